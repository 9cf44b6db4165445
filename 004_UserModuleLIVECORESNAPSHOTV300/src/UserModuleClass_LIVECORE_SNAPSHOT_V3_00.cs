/*
 * Builds snapshot image URLs from a configured address and routes them to 384 string outputs. The
 * routing follows 384 analog source selections, laid out as eight preview and eight main screens
 * of 24 layers each. A push on REFRESH_ALL fills a 42-entry URL table, republishes 40 of its
 * entries, writes a URL for every layer and then pulses a completion output. After that, a change
 * on one selection input rewrites only the matching URL output. The shared flag MODULE_READY
 * enforces this order: until a refresh has finished, selection changes only post a status message.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
namespace UserModule_LIVECORE_SNAPSHOT_V3_00
{
    /// <summary>
    /// The signals are grouped into sixteen pairs of 24-element arrays with matching screen names,
    /// so element n of a *_LAYER_SOURCE_FB input selects the text for element n of the
    /// *_LAYER_SNAPSHOT_URL output with the same prefix. All handlers share the fields in the
    /// variables region, including the loop counter and the changed-layer index.
    /// </summary>
    public class UserModuleClass_LIVECORE_SNAPSHOT_V3_00 : SplusObject
    {
        //*******************************************************
        #region constants
        const uint REFRESH_ALL__DigitalInput__ = 0;
        /// <summary>
        /// Analog input numbers: each of the sixteen selection arrays takes a block of 24
        /// consecutive numbers starting at its constant, so the blocks cover 0 to 383 with no gaps
        /// or overlaps.
        /// </summary>
        const uint PREVIEW_SCREEN0_LAYER_SOURCE_FB__AnalogSerialInput__ = 0;
        /// <summary>
        /// Each step is 24 because each array has 24 layers. For example, PREVIEW_SCREEN1 uses 24
        /// to 47, and its element n gets number 24 + n - 1.
        /// </summary>
        const uint PREVIEW_SCREEN1_LAYER_SOURCE_FB__AnalogSerialInput__ = 24;
        const uint PREVIEW_SCREEN2_LAYER_SOURCE_FB__AnalogSerialInput__ = 48;
        const uint PREVIEW_SCREEN3_LAYER_SOURCE_FB__AnalogSerialInput__ = 72;
        const uint PREVIEW_SCREEN4_LAYER_SOURCE_FB__AnalogSerialInput__ = 96;
        const uint PREVIEW_SCREEN5_LAYER_SOURCE_FB__AnalogSerialInput__ = 120;
        const uint PREVIEW_SCREEN6_LAYER_SOURCE_FB__AnalogSerialInput__ = 144;
        const uint PREVIEW_SCREEN7_LAYER_SOURCE_FB__AnalogSerialInput__ = 168;
        /// <summary>
        /// The main screen blocks continue where the preview blocks stop, so MAIN_SCREEN0 starts at
        /// 8 × 24 = 192 and MAIN_SCREEN7 ends at 360 + 23 = 383.
        /// </summary>
        const uint MAIN_SCREEN0_LAYER_SOURCE_FB__AnalogSerialInput__ = 192;
        const uint MAIN_SCREEN1_LAYER_SOURCE_FB__AnalogSerialInput__ = 216;
        const uint MAIN_SCREEN2_LAYER_SOURCE_FB__AnalogSerialInput__ = 240;
        const uint MAIN_SCREEN3_LAYER_SOURCE_FB__AnalogSerialInput__ = 264;
        const uint MAIN_SCREEN4_LAYER_SOURCE_FB__AnalogSerialInput__ = 288;
        const uint MAIN_SCREEN5_LAYER_SOURCE_FB__AnalogSerialInput__ = 312;
        const uint MAIN_SCREEN6_LAYER_SOURCE_FB__AnalogSerialInput__ = 336;
        const uint MAIN_SCREEN7_LAYER_SOURCE_FB__AnalogSerialInput__ = 360;
        /// <summary>
        /// Digital inputs, digital outputs, analog inputs, string outputs and parameters each go
        /// into their own base-class list, so each numbering space is separate and can start at 0.
        /// </summary>
        const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        /// <summary>
        /// String output numbers mirror the analog input layout exactly, so a URL output shares its
        /// number with the selection input that feeds it. PREVIEW_SCREEN0 element 1 is input 0 and
        /// output 0.
        /// </summary>
        const uint PREVIEW_SCREEN0_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 0;
        const uint PREVIEW_SCREEN1_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 24;
        const uint PREVIEW_SCREEN2_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 48;
        const uint PREVIEW_SCREEN3_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 72;
        const uint PREVIEW_SCREEN4_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 96;
        const uint PREVIEW_SCREEN5_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 120;
        const uint PREVIEW_SCREEN6_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 144;
        const uint PREVIEW_SCREEN7_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 168;
        /// <summary>
        /// The main screen URL outputs again start at 192, matching the main screen inputs.
        /// </summary>
        const uint MAIN_SCREEN0_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 192;
        const uint MAIN_SCREEN1_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 216;
        const uint MAIN_SCREEN2_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 240;
        const uint MAIN_SCREEN3_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 264;
        const uint MAIN_SCREEN4_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 288;
        const uint MAIN_SCREEN5_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 312;
        const uint MAIN_SCREEN6_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 336;
        const uint MAIN_SCREEN7_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ = 360;
        /// <summary>
        /// The 40 published source URLs follow the last screen block and occupy 384 to 423. Table
        /// entry 41 has no output of its own.
        /// </summary>
        const uint SOURCE_URL_TXT__AnalogSerialOutput__ = 384;
        /// <summary>
        /// The single status text output sits right after them, at 384 + 40 = 424.
        /// </summary>
        const uint MESSAGE_TXT__AnalogSerialOutput__ = 424;
        /// <summary>
        /// This is the only parameter the module registers, and it uses number 10 in
        /// m_ParameterList.
        /// </summary>
        const uint ADRESSE_IP__Parameter__ = 10;
        #endregion
        
        
        //*******************************************************
        #region variables
        DigitalInput REFRESH_ALL;
        /// <summary>
        /// Per-screen layer source selections, 24 per array and indexed 1 to 24. A value of 0 means
        /// the empty image; any other value picks the SOURCE_URL entry with that index.
        /// </summary>
        InOutArray<AnalogInput> PREVIEW_SCREEN0_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> PREVIEW_SCREEN1_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> PREVIEW_SCREEN2_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> PREVIEW_SCREEN3_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> PREVIEW_SCREEN4_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> PREVIEW_SCREEN5_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> PREVIEW_SCREEN6_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> PREVIEW_SCREEN7_LAYER_SOURCE_FB;
        /// <summary>
        /// Main screen selections follow the same rule as the preview ones. The refresh reads them
        /// in the same pass, after the preview set for each layer.
        /// </summary>
        InOutArray<AnalogInput> MAIN_SCREEN0_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> MAIN_SCREEN1_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> MAIN_SCREEN2_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> MAIN_SCREEN3_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> MAIN_SCREEN4_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> MAIN_SCREEN5_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> MAIN_SCREEN6_LAYER_SOURCE_FB;
        InOutArray<AnalogInput> MAIN_SCREEN7_LAYER_SOURCE_FB;
        /// <summary>
        /// High while a REFRESH_ALL pass runs. It is raised before any URL is built and dropped
        /// only after the completion pulse and the short pause that follows it.
        /// </summary>
        DigitalOutput REFRESH_IN_PROGRESS_FB;
        /// <summary>
        /// Pulsed once near the end of each completed refresh, after every URL output has been
        /// written, so anything driven by it sees the URLs already in place.
        /// </summary>
        DigitalOutput NEXT_MODULE_REFRESH_OS;
        /// <summary>
        /// Resolved URL per layer: element n of each array carries the table entry chosen by
        /// element n of the matching *_LAYER_SOURCE_FB array.
        /// </summary>
        InOutArray<StringOutput> PREVIEW_SCREEN0_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> PREVIEW_SCREEN1_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> PREVIEW_SCREEN2_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> PREVIEW_SCREEN3_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> PREVIEW_SCREEN4_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> PREVIEW_SCREEN5_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> PREVIEW_SCREEN6_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> PREVIEW_SCREEN7_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> MAIN_SCREEN0_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> MAIN_SCREEN1_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> MAIN_SCREEN2_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> MAIN_SCREEN3_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> MAIN_SCREEN4_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> MAIN_SCREEN5_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> MAIN_SCREEN6_LAYER_SNAPSHOT_URL;
        InOutArray<StringOutput> MAIN_SCREEN7_LAYER_SNAPSHOT_URL;
        /// <summary>
        /// Copies of SOURCE_URL entries 1 to 40, rewritten on each refresh, so the built URLs can
        /// also be seen outside the module.
        /// </summary>
        InOutArray<StringOutput> SOURCE_URL_TXT;
        /// <summary>
        /// One-element array. Only index 1 is written, with an initializing, initialized or not
        /// initialized status text.
        /// </summary>
        InOutArray<StringOutput> MESSAGE_TXT;
        StringParameter ADRESSE_IP;
        /// <summary>
        /// Gate shared by all sixteen change handlers. It is 0 from construction (the C# default)
        /// and during a refresh, and 1 once a refresh has completed. The handlers act only when it
        /// equals 1.
        /// </summary>
        ushort MODULE_READY;
        /// <summary>
        /// Loop counter for all four refresh loops. Because it is a field rather than a local, it
        /// keeps the last loop's exit value, 25, after a refresh.
        /// </summary>
        ushort REFRESH_ALL_COUNT;
        /// <summary>
        /// Index of the changed element. Each change handler sets it from the event and then uses
        /// it to read the input and write the matching output.
        /// </summary>
        ushort ASKED_LAYER;
        /// <summary>
        /// URL table with 42 entries: 1 to 24 hold capture_in_ images, 25 to 32 capture_fr_
        /// thumbnails, 33 to 40 capture_lg_ thumbnails, and 41 the empty image used for selection
        /// 0. Entry 0 is never written or read by the shown code.
        /// </summary>
        CrestronString [] SOURCE_URL;
        CrestronString EMPTY_URL;
        /// <summary>
        /// Empty structure created in LogosSplusInitialize and handed to the base class as its
        /// NVRAM block.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        #endregion
        
        
        //*******************************************************
        #region event handlers
        
        object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ ) // handles event
            { 
            // Handles a push on REFRESH_ALL. It clears the ready flag, rebuilds every SOURCE_URL
            // entry from ADRESSE_IP, republishes entries 1 to 40, resolves all 384 layer URLs from
            // the current selection inputs, and then signals completion. Keep the steps in this
            // order: the layer loop reads SOURCE_URL, so running it earlier would publish stale or
            // not yet built entries.
            SignalEventArgs args = (SignalEventArgs)__EventInfo__;
            try
            {
                // Sets up the execution context for this event. The same call opens every handler
                // in this class and pairs with ObjectFinallyHandler in the finally block.
                SplusExecutionContext __context__ = SplusThreadStartCode(args);
                
                __context__.SourceCodeLine = 142;
                // Dropping the flag first makes every change handler reject input while the table
                // is rebuilt, so none of them reads half-built URLs.
                MODULE_READY = (ushort) (0) ; 
                __context__.SourceCodeLine = 143;
                // Raised before any work so the busy state stays visible for the whole pass,
                // including the pauses at the end.
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) (1) ; 
                __context__.SourceCodeLine = 144;
                // This status text stays on MESSAGE_TXT until the pass finishes.
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot initializing"  ) ; 
                __context__.SourceCodeLine = 149;
                ushort __FN_FOREND_VAL__1 = (ushort)(24); 
                ushort __FN_FORSTART_VAL__1 = (ushort) (1);
                int __FN_FORSTEP_VAL__1 = (int)(1); 
                // With a positive step, the generated condition reduces to 1 ≤ count ≤ 24, so this
                // loop runs 24 times. The reversed branch would apply only to a negative step.
                for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 151;
                    // Index n gets capture_in_n.bmp under /assets/Snapshots; for example, entry 3
                    // ends in capture_in_3.bmp.
                    SOURCE_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( "http://" + (CrestronString)ADRESSE_IP + "/assets/Snapshots/capture_in_" + Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) )
                        + ".bmp"  ) ; 
                    __context__.SourceCodeLine = 152;
                    // The same text goes to the matching SOURCE_URL_TXT output, so entries 1 to 24
                    // are also visible outside.
                    SOURCE_URL_TXT [ REFRESH_ALL_COUNT ]  .UpdateValue ( "http://" + (CrestronString)ADRESSE_IP + "/assets/Snapshots/capture_in_" + Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) )
                        + ".bmp"  ) ; 
                    __context__.SourceCodeLine = 149;
                    } 
                
                __context__.SourceCodeLine = 154;
                ushort __FN_FOREND_VAL__2 = (ushort)(32); 
                ushort __FN_FORSTART_VAL__2 = (ushort) (25);
                int __FN_FORSTEP_VAL__2 = (int)(1); 
                // Runs for 25 to 32, eight entries, continuing the numbering right after the first
                // block.
                for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__2) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__2) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__2) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__2) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__2) 
                    { 
                    __context__.SourceCodeLine = 156;
                    // Subtracting 24 restarts the file number at 1, so entry 25 gets
                    // capture_fr_1.bmp and entry 32 gets capture_fr_8.bmp, both under
                    // /assets/Stills/thumbnails.
                    SOURCE_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( "http://" + (CrestronString)ADRESSE_IP + "/assets/Stills/thumbnails/capture_fr_" + Functions.ItoA (  (int) ( (REFRESH_ALL_COUNT - 24) ) )
                        + ".bmp"  ) ; 
                    __context__.SourceCodeLine = 157;
                    SOURCE_URL_TXT [ REFRESH_ALL_COUNT ]  .UpdateValue ( "http://" + (CrestronString)ADRESSE_IP + "/assets/Stills/thumbnails/capture_fr_" + Functions.ItoA (  (int) ( (REFRESH_ALL_COUNT - 24) ) )
                        + ".bmp"  ) ; 
                    __context__.SourceCodeLine = 154;
                    } 
                
                __context__.SourceCodeLine = 159;
                ushort __FN_FOREND_VAL__3 = (ushort)(40); 
                ushort __FN_FORSTART_VAL__3 = (ushort) (33);
                int __FN_FORSTEP_VAL__3 = (int)(1); 
                // Runs for 33 to 40, the last eight entries that also have a SOURCE_URL_TXT
                // output.
                for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__3) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__3) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__3) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__3) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__3) 
                    { 
                    __context__.SourceCodeLine = 161;
                    // Subtracting 32 restarts the numbering again: entry 33 gets capture_lg_1.bmp
                    // and entry 40 gets capture_lg_8.bmp.
                    SOURCE_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( "http://" + (CrestronString)ADRESSE_IP + "/assets/Stills/thumbnails/capture_lg_" + Functions.ItoA (  (int) ( (REFRESH_ALL_COUNT - 32) ) )
                        + ".bmp"  ) ; 
                    __context__.SourceCodeLine = 162;
                    SOURCE_URL_TXT [ REFRESH_ALL_COUNT ]  .UpdateValue ( "http://" + (CrestronString)ADRESSE_IP + "/assets/Stills/thumbnails/capture_lg_" + Functions.ItoA (  (int) ( (REFRESH_ALL_COUNT - 32) ) )
                        + ".bmp"  ) ; 
                    __context__.SourceCodeLine = 159;
                    } 
                
                __context__.SourceCodeLine = 165;
                // Entry 41 holds the empty image and becomes the URL for any layer whose selection
                // is 0. It is built here but not copied to SOURCE_URL_TXT, which has only 40
                // outputs.
                SOURCE_URL [ 41 ]  .UpdateValue ( "http://" + (CrestronString)ADRESSE_IP + "/assets/Stills/reserved/empty.jpg"  ) ; 
                __context__.SourceCodeLine = 168;
                ushort __FN_FOREND_VAL__4 = (ushort)(24); 
                ushort __FN_FORSTART_VAL__4 = (ushort) (1);
                int __FN_FORSTEP_VAL__4 = (int)(1); 
                // Walks the 24 layer indexes once. For each index, it resolves that layer on all
                // eight preview screens, yields, then resolves it on all eight main screens and
                // yields again.
                for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__4; (__FN_FORSTEP_VAL__4 > 0)  ? ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__4) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__4) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__4) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__4) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__4) 
                    { 
                    __context__.SourceCodeLine = 170;
                    // Selection 0 maps to the empty image at entry 41; any other value is used
                    // directly as the SOURCE_URL index. For example, if element 5 of this array
                    // reads 27, output element 5 receives entry 27, the capture_fr_3.bmp URL.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN0_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 171;
                        // UpdateValue puts the stored entry's text on the output. The same two-way
                        // choice repeats below for every screen.
                        PREVIEW_SCREEN0_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 173;
                        // The input value is used unchanged as the array index, so the table
                        // positions 1 to 41 are what the nonzero selections point at. A value of
                        // 41 therefore gives the same empty image as 0.
                        PREVIEW_SCREEN0_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN0_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 175;
                    // Preview screen 1 for the same layer index. Each screen has its own input and
                    // output array, but all of them read the one SOURCE_URL table.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN1_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 176;
                        PREVIEW_SCREEN1_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 178;
                        PREVIEW_SCREEN1_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN1_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 180;
                    // Screens 2 to 7 follow the identical pattern. Adding a screen means adding
                    // its constant blocks, its two arrays, their initialization and registration,
                    // a branch pair here and a change handler.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN2_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 181;
                        PREVIEW_SCREEN2_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 183;
                        PREVIEW_SCREEN2_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN2_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 185;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN3_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 186;
                        PREVIEW_SCREEN3_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 188;
                        PREVIEW_SCREEN3_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN3_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 190;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN4_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 191;
                        PREVIEW_SCREEN4_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 193;
                        PREVIEW_SCREEN4_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN4_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 195;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN5_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 196;
                        PREVIEW_SCREEN5_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 198;
                        PREVIEW_SCREEN5_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN5_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 200;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN6_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 201;
                        PREVIEW_SCREEN6_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 203;
                        PREVIEW_SCREEN6_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN6_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 205;
                    // Last preview screen for this layer. After it, the loop yields before the
                    // main screens are resolved.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN7_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 206;
                        PREVIEW_SCREEN7_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 208;
                        PREVIEW_SCREEN7_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN7_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 218;
                    // Lets other pending logic run after the eight preview outputs for this layer
                    // have been written, before the main screen half starts.
                    Functions.ProcessLogic ( ) ; 
                    __context__.SourceCodeLine = 220;
                    // Main screen 0 uses the same selection-to-URL rule as the preview screens,
                    // reading its own input array at the same layer index.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN0_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 221;
                        MAIN_SCREEN0_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 223;
                        MAIN_SCREEN0_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN0_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 225;
                    // Main screen 1, with the same rule and index; the output array pairs with
                    // MAIN_SCREEN1_LAYER_SOURCE_FB.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN1_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 226;
                        MAIN_SCREEN1_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 228;
                        MAIN_SCREEN1_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN1_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 230;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN2_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 231;
                        MAIN_SCREEN2_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 233;
                        MAIN_SCREEN2_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN2_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 235;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN3_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 236;
                        MAIN_SCREEN3_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 238;
                        MAIN_SCREEN3_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN3_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 240;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN4_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 241;
                        MAIN_SCREEN4_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 243;
                        MAIN_SCREEN4_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN4_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 245;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN5_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 246;
                        MAIN_SCREEN5_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 248;
                        MAIN_SCREEN5_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN5_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 250;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN6_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 251;
                        MAIN_SCREEN6_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 253;
                        MAIN_SCREEN6_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN6_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 255;
                    // Last main screen for this layer. The layer index advances only after the
                    // yield below.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN7_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 256;
                        MAIN_SCREEN7_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 258;
                        MAIN_SCREEN7_LAYER_SNAPSHOT_URL [ REFRESH_ALL_COUNT ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN7_LAYER_SOURCE_FB[ REFRESH_ALL_COUNT ] .UshortValue ]  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 269;
                    // Second yield per layer, after the main screen half, so one full pass makes 2
                    // × 24 = 48 of these calls.
                    Functions.ProcessLogic ( ) ; 
                    __context__.SourceCodeLine = 168;
                    } 
                
                __context__.SourceCodeLine = 272;
                // Pause after the last layer, before the status text changes to initialized.
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 273;
                // The status changes only after every layer output has been written and the pause
                // has elapsed.
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot initialized"  ) ; 
                __context__.SourceCodeLine = 274;
                // One pulse on NEXT_MODULE_REFRESH_OS, sent while REFRESH_IN_PROGRESS_FB is still
                // high and after every URL output has been written.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                __context__.SourceCodeLine = 275;
                // Short pause between the pulse and dropping the busy flag, so the flag falls
                // after the pulse has been issued.
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 276;
                // The busy flag drops before MODULE_READY returns to 1, so for a moment neither
                // the busy flag nor the ready gate is set.
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) (0) ; 
                __context__.SourceCodeLine = 277;
                // Only now do the change handlers start acting on selection changes. If the body
                // throws before this line, the flag stays 0 and REFRESH_IN_PROGRESS_FB stays 1.
                // Changes then keep being answered with the not initialized message until a later
                // push completes.
                MODULE_READY = (ushort) (1) ; 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(args); }
            // Returns the module instance, as every handler in this class does. The catch block
            // above routes any exception to ObjectCatchHandler instead of letting it escape.
            return this;
            
        }
        
    /// <summary>
    /// Handles a change on any of the 24 PREVIEW_SCREEN0 selection inputs by rewriting the one
    /// matching URL output. For example, if element 7 changes to 27 after a refresh, ASKED_LAYER
    /// becomes 7 and PREVIEW_SCREEN0_LAYER_SNAPSHOT_URL element 7 gets SOURCE_URL entry 27, the
    /// capture_fr_3.bmp URL. If it changes to 0, the element gets the empty image at entry 41.
    /// </summary>
    object PREVIEW_SCREEN0_LAYER_SOURCE_FB_OnChange_1 ( Object __EventInfo__ ) // handles event
        { 
        SignalEventArgs args = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(args);
            
            __context__.SourceCodeLine = 283;
            // Changes that arrive before the first completed refresh, or during one, are neither
            // queued nor replayed; they only set the status text. A refresh reads each input just
            // once, as it passes that layer.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 285;
                // GetLastModifiedArrayIndex gives the position of the element that raised the
                // event, on the same 1-to-24 scale the arrays are filled on. The result is stored
                // in the shared ASKED_LAYER field.
                ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
                __context__.SourceCodeLine = 286;
                // The input is read again here rather than taken from the event, using the index
                // just stored.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN0_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 287;
                    PREVIEW_SCREEN0_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 289;
                    // Nonzero values index SOURCE_URL directly, so the output shows whatever the
                    // last refresh stored at that position.
                    PREVIEW_SCREEN0_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN0_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 292;
                // While MODULE_READY is 0, the output for this layer is left unchanged.
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
                } 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(args); }
        return this;
        
    }
    
/// <summary>
/// Same rule for PREVIEW_SCREEN1: once the module is ready, a change on element n copies
/// SOURCE_URL[value] (or entry 41 for 0) to PREVIEW_SCREEN1_LAYER_SNAPSHOT_URL element n.
/// </summary>
object PREVIEW_SCREEN1_LAYER_SOURCE_FB_OnChange_2 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 297;
        // All sixteen change handlers share this ready test and the ASKED_LAYER field; only the
        // arrays they read and write differ.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 299;
            // The stored index is shared with the other fifteen handlers; it is set and used
            // within this one call.
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 300;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN1_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 301;
                PREVIEW_SCREEN1_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 303;
                // Same direct lookup: value 12 selects capture_in_12.bmp, and value 41 selects the
                // empty image just as 0 does.
                PREVIEW_SCREEN1_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN1_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 306;
            // Not ready: only the status text is written, and this layer's output keeps its
            // previous value.
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// PREVIEW_SCREEN2 version. For example, element 7, string output 48 + 6 = 54, receives the URL
/// picked by analog input 54.
/// </summary>
object PREVIEW_SCREEN2_LAYER_SOURCE_FB_OnChange_3 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 311;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 313;
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 314;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN2_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 315;
                PREVIEW_SCREEN2_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 317;
                // Value 30 selects capture_fr_6.bmp, since 30 - 24 = 6.
                PREVIEW_SCREEN2_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN2_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 320;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// PREVIEW_SCREEN3 version, reading inputs 72 to 95 and writing the outputs with the same numbers.
/// </summary>
object PREVIEW_SCREEN3_LAYER_SOURCE_FB_OnChange_4 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 325;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 327;
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 328;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN3_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 329;
                PREVIEW_SCREEN3_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 331;
                // Value 40 selects the last capture_lg_ entry, capture_lg_8.bmp, since 40 - 32 =
                // 8.
                PREVIEW_SCREEN3_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN3_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 334;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// PREVIEW_SCREEN4 version, covering inputs and outputs 96 to 119.
/// </summary>
object PREVIEW_SCREEN4_LAYER_SOURCE_FB_OnChange_5 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 339;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 341;
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 342;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN4_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 343;
                PREVIEW_SCREEN4_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 345;
                // Value 24 selects capture_in_24.bmp, the last entry of the first block.
                PREVIEW_SCREEN4_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN4_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 348;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// PREVIEW_SCREEN5 version, covering inputs and outputs 120 to 143.
/// </summary>
object PREVIEW_SCREEN5_LAYER_SOURCE_FB_OnChange_6 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 353;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 355;
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 356;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN5_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 357;
                PREVIEW_SCREEN5_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 359;
                // Value 33 selects capture_lg_1.bmp, the first entry of the third block.
                PREVIEW_SCREEN5_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN5_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 362;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// PREVIEW_SCREEN6 version, covering inputs and outputs 144 to 167.
/// </summary>
object PREVIEW_SCREEN6_LAYER_SOURCE_FB_OnChange_7 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 367;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 369;
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 370;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN6_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 371;
                PREVIEW_SCREEN6_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 373;
                // Value 25 selects capture_fr_1.bmp, the first entry of the second block.
                PREVIEW_SCREEN6_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN6_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 376;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// PREVIEW_SCREEN7 version, the last preview handler, covering inputs and outputs 168 to 191.
/// </summary>
object PREVIEW_SCREEN7_LAYER_SOURCE_FB_OnChange_8 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 381;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 383;
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 384;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREVIEW_SCREEN7_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 385;
                PREVIEW_SCREEN7_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 387;
                // Value 1 selects capture_in_1.bmp, the first table entry that is ever written.
                PREVIEW_SCREEN7_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ PREVIEW_SCREEN7_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 390;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// MAIN_SCREEN0 version, the first main screen handler, covering inputs and outputs 192 to 215.
/// Unlike the refresh, a single change touches only one output and makes no ProcessLogic call.
/// </summary>
object MAIN_SCREEN0_LAYER_SOURCE_FB_OnChange_9 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 398;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 400;
            // As in the preview handlers, the element index comes from this event and overwrites
            // whatever an earlier handler left in ASKED_LAYER.
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 401;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN0_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 402;
                MAIN_SCREEN0_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 404;
                // Value 32 selects capture_fr_8.bmp, the last entry of the second block.
                MAIN_SCREEN0_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN0_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 407;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// MAIN_SCREEN1 version, covering inputs and outputs 216 to 239.
/// </summary>
object MAIN_SCREEN1_LAYER_SOURCE_FB_OnChange_10 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 412;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 414;
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 415;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN1_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 416;
                MAIN_SCREEN1_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 418;
                // Value 36 selects capture_lg_4.bmp, since 36 - 32 = 4.
                MAIN_SCREEN1_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN1_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 421;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// MAIN_SCREEN2 version, covering inputs and outputs 240 to 263.
/// </summary>
object MAIN_SCREEN2_LAYER_SOURCE_FB_OnChange_11 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 426;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 428;
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 429;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN2_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 430;
                MAIN_SCREEN2_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 432;
                // Value 10 selects capture_in_10.bmp, since the first block uses the index as the
                // file number.
                MAIN_SCREEN2_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN2_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 435;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// MAIN_SCREEN3 version, covering inputs and outputs 264 to 287.
/// </summary>
object MAIN_SCREEN3_LAYER_SOURCE_FB_OnChange_12 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 440;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 442;
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 443;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN3_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 444;
                MAIN_SCREEN3_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 446;
                MAIN_SCREEN3_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN3_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 449;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// MAIN_SCREEN4 version, covering inputs and outputs 288 to 311.
/// </summary>
object MAIN_SCREEN4_LAYER_SOURCE_FB_OnChange_13 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 454;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 456;
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 457;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN4_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 458;
                MAIN_SCREEN4_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 460;
                MAIN_SCREEN4_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN4_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 463;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// MAIN_SCREEN5 version, covering inputs and outputs 312 to 335.
/// </summary>
object MAIN_SCREEN5_LAYER_SOURCE_FB_OnChange_14 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 468;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 470;
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 471;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN5_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 472;
                MAIN_SCREEN5_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 474;
                MAIN_SCREEN5_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN5_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 477;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// MAIN_SCREEN6 version, covering inputs and outputs 336 to 359.
/// </summary>
object MAIN_SCREEN6_LAYER_SOURCE_FB_OnChange_15 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 482;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 484;
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 485;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN6_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 486;
                MAIN_SCREEN6_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 488;
                MAIN_SCREEN6_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN6_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 491;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

/// <summary>
/// MAIN_SCREEN7 version, the last handler, covering inputs and outputs 360 to 383.
/// </summary>
object MAIN_SCREEN7_LAYER_SOURCE_FB_OnChange_16 ( Object __EventInfo__ ) // handles event
    { 
    SignalEventArgs args = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(args);
        
        __context__.SourceCodeLine = 496;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 498;
            ASKED_LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( args ) ) ; 
            __context__.SourceCodeLine = 499;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAIN_SCREEN7_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 500;
                MAIN_SCREEN7_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ 41 ]  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 502;
                MAIN_SCREEN7_LAYER_SNAPSHOT_URL [ ASKED_LAYER ]  .UpdateValue ( SOURCE_URL [ MAIN_SCREEN7_LAYER_SOURCE_FB[ ASKED_LAYER ] .UshortValue ]  ) ; 
                } 
            
            } 
        
        else 
            { 
            // Its not-ready path writes the same message as the other fifteen handlers, so the
            // text does not say which input was rejected.
            __context__.SourceCodeLine = 505;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module Snapshot not initialized"  ) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(args); }
    return this;
    
}

    
    
    #endregion
    
    
    //*******************************************************
    #region local functions   
        #endregion
        
        
    //*******************************************************
    #region override functions   
         
        public override void LogosSplusInitialize()
        {

           // Creates every signal object, registers each one under its number in the base-class
           // lists, allocates the URL table and attaches the handlers. The table and signals must
           // exist before any event reaches a handler, because each handler reads and writes
           // several of them.
           _SplusNVRAM = new SplusNVRAM( this );
           // ASCII string object created with size 70, like the table entries below.
           EMPTY_URL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 70, this );
            // 42 slots, so indexes up to 41 can be used directly with the same numbers the
            // selections carry.
            SOURCE_URL  = new CrestronString[ 42 ];
            for( uint i = 0; i < 42; i++ )
            {
                // Each entry is an ASCII string created with size 70 and owned by this module
                // instance.
                SOURCE_URL [i] = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 70, this );
            }
            // REFRESH_ALL is registered under digital input 0 so its pushes can reach the handler
            // attached below.
            REFRESH_ALL = new DigitalInput( REFRESH_ALL__DigitalInput__, this );
            m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
            
            // The two digital outputs take numbers 0 and 1 in the output list.
            REFRESH_IN_PROGRESS_FB = new DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
            
            NEXT_MODULE_REFRESH_OS = new DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
            m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
            
            // Each selection array has 24 elements, filled at positions 1 to 24. Position i+1 gets
            // analog input number base + i, with the array base passed as the second argument. For
            // example, PREVIEW_SCREEN0 position 1 is input 0 and position 24 is input 23.
            PREVIEW_SCREEN0_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN0_LAYER_SOURCE_FB[i+1] = new AnalogInput( PREVIEW_SCREEN0_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN0_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                // Each element is also added to m_AnalogInputList under the same number it was
                // created with.
                m_AnalogInputList.Add( PREVIEW_SCREEN0_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN0_LAYER_SOURCE_FB[i+1] );
            }
            
            // PREVIEW_SCREEN1 fills numbers 24 to 47 the same way, with base 24 as the second
            // argument.
            PREVIEW_SCREEN1_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN1_LAYER_SOURCE_FB[i+1] = new AnalogInput( PREVIEW_SCREEN1_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN1_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( PREVIEW_SCREEN1_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN1_LAYER_SOURCE_FB[i+1] );
            }
            
            PREVIEW_SCREEN2_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN2_LAYER_SOURCE_FB[i+1] = new AnalogInput( PREVIEW_SCREEN2_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN2_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( PREVIEW_SCREEN2_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN2_LAYER_SOURCE_FB[i+1] );
            }
            
            PREVIEW_SCREEN3_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN3_LAYER_SOURCE_FB[i+1] = new AnalogInput( PREVIEW_SCREEN3_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN3_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( PREVIEW_SCREEN3_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN3_LAYER_SOURCE_FB[i+1] );
            }
            
            PREVIEW_SCREEN4_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN4_LAYER_SOURCE_FB[i+1] = new AnalogInput( PREVIEW_SCREEN4_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN4_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( PREVIEW_SCREEN4_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN4_LAYER_SOURCE_FB[i+1] );
            }
            
            PREVIEW_SCREEN5_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN5_LAYER_SOURCE_FB[i+1] = new AnalogInput( PREVIEW_SCREEN5_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN5_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( PREVIEW_SCREEN5_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN5_LAYER_SOURCE_FB[i+1] );
            }
            
            PREVIEW_SCREEN6_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN6_LAYER_SOURCE_FB[i+1] = new AnalogInput( PREVIEW_SCREEN6_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN6_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( PREVIEW_SCREEN6_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN6_LAYER_SOURCE_FB[i+1] );
            }
            
            PREVIEW_SCREEN7_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN7_LAYER_SOURCE_FB[i+1] = new AnalogInput( PREVIEW_SCREEN7_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN7_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( PREVIEW_SCREEN7_LAYER_SOURCE_FB__AnalogSerialInput__ + i, PREVIEW_SCREEN7_LAYER_SOURCE_FB[i+1] );
            }
            
            // Main screen inputs repeat the pattern from 192; element 1 of MAIN_SCREEN0 is input
            // 192.
            MAIN_SCREEN0_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN0_LAYER_SOURCE_FB[i+1] = new AnalogInput( MAIN_SCREEN0_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN0_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( MAIN_SCREEN0_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN0_LAYER_SOURCE_FB[i+1] );
            }
            
            MAIN_SCREEN1_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN1_LAYER_SOURCE_FB[i+1] = new AnalogInput( MAIN_SCREEN1_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN1_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( MAIN_SCREEN1_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN1_LAYER_SOURCE_FB[i+1] );
            }
            
            MAIN_SCREEN2_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN2_LAYER_SOURCE_FB[i+1] = new AnalogInput( MAIN_SCREEN2_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN2_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( MAIN_SCREEN2_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN2_LAYER_SOURCE_FB[i+1] );
            }
            
            MAIN_SCREEN3_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN3_LAYER_SOURCE_FB[i+1] = new AnalogInput( MAIN_SCREEN3_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN3_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( MAIN_SCREEN3_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN3_LAYER_SOURCE_FB[i+1] );
            }
            
            MAIN_SCREEN4_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN4_LAYER_SOURCE_FB[i+1] = new AnalogInput( MAIN_SCREEN4_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN4_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( MAIN_SCREEN4_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN4_LAYER_SOURCE_FB[i+1] );
            }
            
            MAIN_SCREEN5_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN5_LAYER_SOURCE_FB[i+1] = new AnalogInput( MAIN_SCREEN5_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN5_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( MAIN_SCREEN5_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN5_LAYER_SOURCE_FB[i+1] );
            }
            
            MAIN_SCREEN6_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN6_LAYER_SOURCE_FB[i+1] = new AnalogInput( MAIN_SCREEN6_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN6_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( MAIN_SCREEN6_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN6_LAYER_SOURCE_FB[i+1] );
            }
            
            // Last input block, numbers 360 to 383.
            MAIN_SCREEN7_LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN7_LAYER_SOURCE_FB[i+1] = new AnalogInput( MAIN_SCREEN7_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN7_LAYER_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( MAIN_SCREEN7_LAYER_SOURCE_FB__AnalogSerialInput__ + i, MAIN_SCREEN7_LAYER_SOURCE_FB[i+1] );
            }
            
            // URL output arrays use the same 24-element, 1-based layout. StringOutput takes only
            // the number and the module, so PREVIEW_SCREEN0 position 1 is output 0.
            PREVIEW_SCREEN0_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN0_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( PREVIEW_SCREEN0_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                // Each output is added to m_StringOutputList under its number, sharing that list
                // with SOURCE_URL_TXT and MESSAGE_TXT.
                m_StringOutputList.Add( PREVIEW_SCREEN0_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, PREVIEW_SCREEN0_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            PREVIEW_SCREEN1_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN1_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( PREVIEW_SCREEN1_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PREVIEW_SCREEN1_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, PREVIEW_SCREEN1_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            PREVIEW_SCREEN2_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN2_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( PREVIEW_SCREEN2_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PREVIEW_SCREEN2_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, PREVIEW_SCREEN2_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            PREVIEW_SCREEN3_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN3_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( PREVIEW_SCREEN3_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PREVIEW_SCREEN3_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, PREVIEW_SCREEN3_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            PREVIEW_SCREEN4_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN4_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( PREVIEW_SCREEN4_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PREVIEW_SCREEN4_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, PREVIEW_SCREEN4_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            PREVIEW_SCREEN5_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN5_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( PREVIEW_SCREEN5_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PREVIEW_SCREEN5_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, PREVIEW_SCREEN5_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            PREVIEW_SCREEN6_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN6_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( PREVIEW_SCREEN6_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PREVIEW_SCREEN6_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, PREVIEW_SCREEN6_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            PREVIEW_SCREEN7_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                PREVIEW_SCREEN7_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( PREVIEW_SCREEN7_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PREVIEW_SCREEN7_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, PREVIEW_SCREEN7_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            // Main screen outputs start at 192, mirroring the main screen inputs.
            MAIN_SCREEN0_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN0_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( MAIN_SCREEN0_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MAIN_SCREEN0_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, MAIN_SCREEN0_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            MAIN_SCREEN1_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN1_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( MAIN_SCREEN1_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MAIN_SCREEN1_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, MAIN_SCREEN1_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            MAIN_SCREEN2_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN2_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( MAIN_SCREEN2_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MAIN_SCREEN2_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, MAIN_SCREEN2_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            MAIN_SCREEN3_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN3_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( MAIN_SCREEN3_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MAIN_SCREEN3_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, MAIN_SCREEN3_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            MAIN_SCREEN4_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN4_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( MAIN_SCREEN4_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MAIN_SCREEN4_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, MAIN_SCREEN4_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            MAIN_SCREEN5_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN5_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( MAIN_SCREEN5_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MAIN_SCREEN5_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, MAIN_SCREEN5_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            MAIN_SCREEN6_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN6_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( MAIN_SCREEN6_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MAIN_SCREEN6_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, MAIN_SCREEN6_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            // Last URL output block, numbers 360 to 383.
            MAIN_SCREEN7_LAYER_SNAPSHOT_URL = new InOutArray<StringOutput>( 24, this );
            for( uint i = 0; i < 24; i++ )
            {
                MAIN_SCREEN7_LAYER_SNAPSHOT_URL[i+1] = new StringOutput( MAIN_SCREEN7_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MAIN_SCREEN7_LAYER_SNAPSHOT_URL__AnalogSerialOutput__ + i, MAIN_SCREEN7_LAYER_SNAPSHOT_URL[i+1] );
            }
            
            // 40 outputs numbered 384 to 423; after a refresh, position n carries SOURCE_URL entry
            // n.
            SOURCE_URL_TXT = new InOutArray<StringOutput>( 40, this );
            for( uint i = 0; i < 40; i++ )
            {
                SOURCE_URL_TXT[i+1] = new StringOutput( SOURCE_URL_TXT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SOURCE_URL_TXT__AnalogSerialOutput__ + i, SOURCE_URL_TXT[i+1] );
            }
            
            // Single status output, number 424, reached as MESSAGE_TXT[1].
            MESSAGE_TXT = new InOutArray<StringOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                MESSAGE_TXT[i+1] = new StringOutput( MESSAGE_TXT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MESSAGE_TXT__AnalogSerialOutput__ + i, MESSAGE_TXT[i+1] );
            }
            
            // The parameter is created with number 10 and cast to a string when the refresh builds
            // URLs.
            ADRESSE_IP = new StringParameter( ADRESSE_IP__Parameter__, this );
            m_ParameterList.Add( ADRESSE_IP__Parameter__, ADRESSE_IP );
            
            
            // Handlers are attached only after every signal above exists. REFRESH_ALL reacts to a
            // push only.
            REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
            // Every element of an array gets the same handler, which then asks the event which
            // element changed. That makes 24 registrations per array and 16 × 24 = 384 in all.
            for( uint i = 0; i < 24; i++ )
                PREVIEW_SCREEN0_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PREVIEW_SCREEN0_LAYER_SOURCE_FB_OnChange_1, false ) );
                
            for( uint i = 0; i < 24; i++ )
                PREVIEW_SCREEN1_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PREVIEW_SCREEN1_LAYER_SOURCE_FB_OnChange_2, false ) );
                
            for( uint i = 0; i < 24; i++ )
                PREVIEW_SCREEN2_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PREVIEW_SCREEN2_LAYER_SOURCE_FB_OnChange_3, false ) );
                
            for( uint i = 0; i < 24; i++ )
                PREVIEW_SCREEN3_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PREVIEW_SCREEN3_LAYER_SOURCE_FB_OnChange_4, false ) );
                
            for( uint i = 0; i < 24; i++ )
                PREVIEW_SCREEN4_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PREVIEW_SCREEN4_LAYER_SOURCE_FB_OnChange_5, false ) );
                
            for( uint i = 0; i < 24; i++ )
                PREVIEW_SCREEN5_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PREVIEW_SCREEN5_LAYER_SOURCE_FB_OnChange_6, false ) );
                
            for( uint i = 0; i < 24; i++ )
                PREVIEW_SCREEN6_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PREVIEW_SCREEN6_LAYER_SOURCE_FB_OnChange_7, false ) );
                
            for( uint i = 0; i < 24; i++ )
                PREVIEW_SCREEN7_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PREVIEW_SCREEN7_LAYER_SOURCE_FB_OnChange_8, false ) );
                
            // Main screen arrays are wired to handlers 9 to 16, in the same screen order as their
            // declarations.
            for( uint i = 0; i < 24; i++ )
                MAIN_SCREEN0_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( MAIN_SCREEN0_LAYER_SOURCE_FB_OnChange_9, false ) );
                
            for( uint i = 0; i < 24; i++ )
                MAIN_SCREEN1_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( MAIN_SCREEN1_LAYER_SOURCE_FB_OnChange_10, false ) );
                
            for( uint i = 0; i < 24; i++ )
                MAIN_SCREEN2_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( MAIN_SCREEN2_LAYER_SOURCE_FB_OnChange_11, false ) );
                
            for( uint i = 0; i < 24; i++ )
                MAIN_SCREEN3_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( MAIN_SCREEN3_LAYER_SOURCE_FB_OnChange_12, false ) );
                
            for( uint i = 0; i < 24; i++ )
                MAIN_SCREEN4_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( MAIN_SCREEN4_LAYER_SOURCE_FB_OnChange_13, false ) );
                
            for( uint i = 0; i < 24; i++ )
                MAIN_SCREEN5_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( MAIN_SCREEN5_LAYER_SOURCE_FB_OnChange_14, false ) );
                
            for( uint i = 0; i < 24; i++ )
                MAIN_SCREEN6_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( MAIN_SCREEN6_LAYER_SOURCE_FB_OnChange_15, false ) );
                
            // Last of the sixteen change registrations; no handler is attached to any output.
            for( uint i = 0; i < 24; i++ )
                MAIN_SCREEN7_LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( MAIN_SCREEN7_LAYER_SOURCE_FB_OnChange_16, false ) );
                
            // Builds the attribute list for the empty NVRAM structure before it is handed to the
            // base class below.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // Assigns the structure to the base-class NVRAM member.
            NVRAM = _SplusNVRAM;
            
        }
        
        /// <summary>
        /// Second initialization stage. It does nothing here, so all setup happens in
        /// LogosSplusInitialize.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            
            
        }
        
        /// <summary>
        /// Passes the instance name, reference ID and string encoding straight to SplusObject.
        /// Signals are created later in LogosSplusInitialize, not here.
        /// </summary>
        public UserModuleClass_LIVECORE_SNAPSHOT_V3_00 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        


/// <summary>
/// Returns 1 when the object reference is null and 0 otherwise, the same integer style the wrapper
/// classes use.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
         /// <summary>
         /// Static, so one critical section is shared by every instance of this module class.
         /// </summary>
         static CCriticalSection g_criticalSection = new CCriticalSection();
    #endregion
        
}}
    
    
    
    //************************************************************************************

/*
 * Connects the control program to a device over a serial text link. Button presses and analog
 * values become comma-separated command lines on TO_LIVECORE, each ending in a line feed. Replies
 * arrive on FROM_LIVECORE as lines ending in carriage return plus line feed, and TRAITE_RX parses
 * them into digital, analog and text feedback. A push on REFRESH_ALL queries the screen state,
 * every preset and every widget, then sets MODULE_READY; the screen, preset and source handlers
 * send nothing until it is set. Feedback outputs change only when replies are parsed, never when
 * commands are sent.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharp.Reflection;

namespace UserModule_LIVECORE_MONITORING_V3_00
{
    /// <summary>
    /// One module instance. Its I/O objects, the parse scratch fields and the two state flags are
    /// shared by all of the event handlers below, and the handlers exchange information only
    /// through them.
    /// </summary>
    public class UserModuleClass_LIVECORE_MONITORING_V3_00 : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Inputs from the control program. The three digital inputs act only on a push. The analog
        /// inputs act on every change of value.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput REFRESH_ALL;
        Crestron.Logos.SplusObjects.DigitalInput FULL_SCREEN_PB;
        Crestron.Logos.SplusObjects.DigitalInput MOSAIC_SCREEN_PB;
        Crestron.Logos.SplusObjects.AnalogInput MONITORING_PRESET_SET;
        Crestron.Logos.SplusObjects.AnalogInput FULL_SCREEN_SOURCE_SET;
        /// <summary>
        /// Twelve analog inputs, one per widget. Element k (1-based) asks for a source on device
        /// widget k-1.
        /// </summary>
        InOutArray<AnalogInput> WIDGET_SOURCE_SET;
        /// <summary>
        /// Only element 1 exists. Incoming text collects here until TRAITE_RX removes complete CR
        /// LF lines, so a partial line waits for the rest of its text.
        /// </summary>
        InOutArray<BufferInput> FROM_LIVECORE;
        Crestron.Logos.SplusObjects.DigitalOutput REFRESH_IN_PROGRESS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput NEXT_MODULE_REFRESH_OS;
        Crestron.Logos.SplusObjects.DigitalOutput FULL_SCREEN_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MOSAIC_SCREEN_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MONITORING_PRESET_LOADING_FB;
        /// <summary>
        /// Element k is 1 when device preset k-1 has reported both a width and a height above zero.
        /// MONITORING_PRESET_SET refuses any preset whose element is 0.
        /// </summary>
        InOutArray<DigitalOutput> MONITORING_PRESET_AVAILABLE_FB;
        /// <summary>
        /// Only element 1 exists. It takes the value of the last MOihc reply that names this
        /// machine.
        /// </summary>
        InOutArray<DigitalOutput> MONITORING_HDCP_STATE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput MONITORING_PRESET_FB;
        Crestron.Logos.SplusObjects.AnalogOutput FULL_SCREEN_SOURCE_FB;
        InOutArray<AnalogOutput> WIDGET_SOURCE_FB;
        /// <summary>
        /// Width, height and maximum-widget outputs each have 8 elements. Elements 1 to 8 hold the
        /// values reported for device presets 0 to 7.
        /// </summary>
        InOutArray<AnalogOutput> MONITORING_PRESET_WIDTH_FB;
        InOutArray<AnalogOutput> MONITORING_PRESET_HEIGHT_FB;
        InOutArray<AnalogOutput> MONITORING_PRESET_MAX_WIDGET_FB;
        InOutArray<StringOutput> MESSAGE_TXT;
        /// <summary>
        /// Only element 1 exists. A single UpdateValue can carry several line-feed-terminated
        /// commands at once.
        /// </summary>
        InOutArray<StringOutput> TO_LIVECORE;
        /// <summary>
        /// Machine number. It is written at the start of most commands. Replies for screen state,
        /// sources, preset loading and MOihc are applied only when the number they carry equals it.
        /// </summary>
        UShortParameter NUM_MACHINE;
        /// <summary>
        /// 0 from the start of a refresh until its end. It also starts at 0, so no command is sent
        /// before the first REFRESH_ALL push has completed.
        /// </summary>
        ushort MODULE_READY = 0;
        /// <summary>
        /// Loop counter shared by both loops in the REFRESH_ALL handler.
        /// </summary>
        ushort REFRESH_ALL_COUNT = 0;
        CrestronString REFRESH_DATA_TO_SEND;
        /// <summary>
        /// Set to 1 while TRAITE_RX is running. FROM_LIVECORE_OnChange_6 reads it to avoid starting
        /// a second pass over the same buffer.
        /// </summary>
        ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// DATA1 to DATA3 hold the numeric fields of the reply line being parsed. Each line
        /// overwrites them, so they mean nothing outside TRAITE_RX.
        /// </summary>
        ushort DATA1 = 0;
        ushort DATA2 = 0;
        ushort DATA3 = 0;
        /// <summary>
        /// One reply line at a time, taken from FROM_LIVECORE. It is sized for 50 characters.
        /// </summary>
        CrestronString STRING_TO_PARSE;
        /// <summary>
        /// Receives each piece cut off STRING_TO_PARSE. Between cuts it also holds the field that
        /// Atoi reads.
        /// </summary>
        CrestronString TRASH;
        ushort ASKED_MONITORING_PRESET = 0;
        ushort ASKED_WIDGET = 0;
        
        /// <summary>
        /// Refresh sequence. It sends all state queries to the device in a fixed order, spaced by
        /// delays, and marks the module ready only at the end. Replies are handled separately as
        /// they arrive, through FROM_LIVECORE_OnChange_6.
        /// </summary>
        private object REFRESH_ALL_OnPush_0(object __EventInfo__)
        { 
            SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
                
            
                __context__.SourceCodeLine = 231;
                // Cleared first, so that the screen, preset and source handlers reject commands
                // while the queries are being sent.
                MODULE_READY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 232;
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 233;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring initializing"  ) ; 
                __context__.SourceCodeLine = 235;
                // Screen queries carry only the machine number before the tag, with no value. For
                // machine 2 the first line is "2,MLfen" and a line feed, followed by MLfes and
                // MOihc lines in the same form, each with a pause after it.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",MLfen" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 236;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 237;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",MLfes" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 238;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 239;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",MOihc" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 240;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 242;
                REFRESH_ALL_COUNT = (ushort) ( 0 ) ; 
                {
                    ushort __FN_FROM_VAL__ = (ushort)( 0 ) ;
                    ushort __FN_TO_VAL__ = (ushort)( 7 ) ; 
                    int __FN_STEP_VAL__ = (int)( 1 ) ; 
                    // Runs REFRESH_ALL_COUNT from 0 to 7 inclusive. The step is positive, so only
                    // the first half of the condition is ever tested.
                    for ( REFRESH_ALL_COUNT  = __FN_FROM_VAL__; (__FN_STEP_VAL__ > 0)  ? ( (REFRESH_ALL_COUNT  >= __FN_FROM_VAL__) && (REFRESH_ALL_COUNT  <= __FN_TO_VAL__) ) : ( (REFRESH_ALL_COUNT  <= __FN_FROM_VAL__) && (REFRESH_ALL_COUNT  >= __FN_TO_VAL__) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_STEP_VAL__) 
                        { 
                        __context__.SourceCodeLine = 244;
                        // Three preset queries in one string. They begin with the preset index,
                        // not the machine number. For index 3 the lines are "3,MMouw", "3,MMouh"
                        // and "3,MMmax", each ending in a line feed.
                        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_ALL_COUNT) )  + ",MMouw" + Functions.Chr (  (int) ( 10 ) )  + Functions.ItoA (  (int) ( REFRESH_ALL_COUNT) )  + ",MMouh" + Functions.Chr (  (int) ( 10 ) )  + Functions.ItoA (  (int) ( REFRESH_ALL_COUNT) )  + ",MMmax" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                        __context__.SourceCodeLine = 245;
                        Functions.Delay (  (int) ( 1 ) ) ; 
                        __context__.SourceCodeLine = 242;
                        } 
                    
                    }
                    
                __context__.SourceCodeLine = 248;
                REFRESH_ALL_COUNT = (ushort) ( 0 ) ; 
                {
                    ushort __FN_FROM_VAL__ = (ushort)( 0 ) ;
                    ushort __FN_TO_VAL__ = (ushort)( 11 ) ; 
                    int __FN_STEP_VAL__ = (int)( 1 ) ; 
                    // Runs from 0 to 11, once for each of the 12 widgets.
                    for ( REFRESH_ALL_COUNT  = __FN_FROM_VAL__; (__FN_STEP_VAL__ > 0)  ? ( (REFRESH_ALL_COUNT  >= __FN_FROM_VAL__) && (REFRESH_ALL_COUNT  <= __FN_TO_VAL__) ) : ( (REFRESH_ALL_COUNT  <= __FN_FROM_VAL__) && (REFRESH_ALL_COUNT  >= __FN_TO_VAL__) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_STEP_VAL__) 
                        { 
                        __context__.SourceCodeLine = 250;
                        // For machine 1 and widget 4 this sends "1,4,MLces" and a line feed.
                        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + "," + Functions.ItoA (  (int) ( REFRESH_ALL_COUNT) )  + ",MLces" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                        __context__.SourceCodeLine = 251;
                        Functions.Delay (  (int) ( 1 ) ) ; 
                        __context__.SourceCodeLine = 248;
                        } 
                    
                    }
                    
                __context__.SourceCodeLine = 254;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring initialized"  ) ; 
                __context__.SourceCodeLine = 255;
                // The wait is fixed. Readiness is set after this pause and does not depend on any
                // reply having arrived, so feedback may still be filling in after MODULE_READY
                // becomes 1.
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 256;
                // Pulses NEXT_MODULE_REFRESH_OS once all queries have been sent and before the
                // busy flag drops.
                Functions.Pulse (  (int) ( 1 ), NEXT_MODULE_REFRESH_OS  ) ; 
                __context__.SourceCodeLine = 257;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 258;
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 259;
                // Set last, after REFRESH_IN_PROGRESS_FB is cleared. Commands are accepted only
                // once the whole sequence has run.
                MODULE_READY = (ushort) ( 1 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArgs__); }
            // Every handler follows the same pattern. Exceptions go to ObjectCatchHandler,
            // ObjectFinallyHandler always runs with the event arguments, and the handler returns
            // the instance.
            return this;
            
        }
        
    /// <summary>
    /// Reply parser. It drains every complete CR LF line from FROM_LIVECORE[1] and routes each line
    /// by the first tag found in it. The line is cut into comma-separated numbers with Remove, and
    /// the numbers go to the matching feedback outputs. Lines with no known tag are removed and
    /// ignored.
    /// </summary>
    private void TRAITE_RX (  SplusExecutionContext __context__ ) 
        { 
        
        __context__.SourceCodeLine = 129;
        TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 130;
        // Find is checked again before each pass. Lines that arrive while the loop is running are
        // handled in the same call, and a trailing partial line stays in the buffer.
        while ( Functions.TestForTrue  ( ( Functions.Find( "\u000D\u000A" , FROM_LIVECORE [ 1 ] ))  ) ) 
            { 
            __context__.SourceCodeLine = 133;
            // Remove returns the text up to and including the CR LF and deletes it from the
            // buffer. The CR LF therefore stays at the end of STRING_TO_PARSE behind the last
            // field.
            STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\u000D\u000A" , FROM_LIVECORE [ 1 ] )  ) ; 
            __context__.SourceCodeLine = 135;
            // Tags are tested in a fixed order and only the first match is handled. A line
            // containing two tags is parsed as the earlier one in this chain.
            if ( Functions.TestForTrue  ( ( Functions.Find( "MMouw" , STRING_TO_PARSE ))  ) ) 
                { 
                __context__.SourceCodeLine = 137;
                // The first Remove drops everything up to and including the tag. The second Remove
                // takes "<preset>,". For example, "MMouw3,1920" gives TRASH "3,", DATA1 3 and
                // DATA2 1920, so WIDTH_FB[4] becomes 1920.
                TRASH  .UpdateValue ( Functions.Remove ( "MMouw" , STRING_TO_PARSE )  ) ; 
                __context__.SourceCodeLine = 138;
                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                __context__.SourceCodeLine = 139;
                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                __context__.SourceCodeLine = 140;
                DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                __context__.SourceCodeLine = 141;
                // Device presets count from 0 and the output arrays from 1, hence DATA1 + 1. A
                // preset index of 8 or more has no element, and the line is dropped.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 < 8 ))  ) ) 
                    { 
                    MONITORING_PRESET_WIDTH_FB [ (DATA1 + 1) ]  .Value = (ushort) ( DATA2 ) ; 
                    __context__.SourceCodeLine = 142;
                    // Width and height arrive in separate replies. The available flag rises only
                    // when the second of the pair is above zero, and it falls again if either is
                    // reported as 0.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt ( MONITORING_PRESET_WIDTH_FB[ DATA1 + 1 ] .Value > 0 )) && Functions.TestForTrue( Functions.BoolToInt ( MONITORING_PRESET_HEIGHT_FB[ DATA1 + 1 ] .Value > 0 )) )) )  ) 
                        { 
                        __context__.SourceCodeLine = 143;
                        MONITORING_PRESET_AVAILABLE_FB [ (DATA1 + 1) ]  .Value = (ushort) ( 1 ) ; 
                        } 
                
                    else 
                        {
                        __context__.SourceCodeLine = 145;
                        MONITORING_PRESET_AVAILABLE_FB [ (DATA1 + 1) ]  .Value = (ushort) ( 0 ) ; 
                        }
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 147;
                // Same layout as MMouw, but stored in the height outputs. The available flag is
                // re-evaluated from both arrays in the same way.
                if ( Functions.TestForTrue  ( ( Functions.Find( "MMouh" , STRING_TO_PARSE ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 149;
                    TRASH  .UpdateValue ( Functions.Remove ( "MMouh" , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 150;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 151;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 152;
                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 153;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 < 8 ))  ) ) 
                        { 
                        MONITORING_PRESET_HEIGHT_FB [ (DATA1 + 1) ]  .Value = (ushort) ( DATA2 ) ; 
                        __context__.SourceCodeLine = 154;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt ( MONITORING_PRESET_WIDTH_FB[ DATA1 + 1 ] .Value > 0 )) && Functions.TestForTrue( Functions.BoolToInt ( MONITORING_PRESET_HEIGHT_FB[ DATA1 + 1 ] .Value > 0 )) )) )  ) 
                            { 
                            __context__.SourceCodeLine = 155;
                            MONITORING_PRESET_AVAILABLE_FB [ (DATA1 + 1) ]  .Value = (ushort) ( 1 ) ; 
                            } 
                    
                        else 
                            {
                            __context__.SourceCodeLine = 157;
                            MONITORING_PRESET_AVAILABLE_FB [ (DATA1 + 1) ]  .Value = (ushort) ( 0 ) ; 
                            }
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 159;
                    // Reports the maximum widget count per preset. It has no effect on
                    // MONITORING_PRESET_AVAILABLE_FB.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "MMmax" , STRING_TO_PARSE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 161;
                        TRASH  .UpdateValue ( Functions.Remove ( "MMmax" , STRING_TO_PARSE )  ) ; 
                        __context__.SourceCodeLine = 162;
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                        __context__.SourceCodeLine = 163;
                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                        __context__.SourceCodeLine = 164;
                        DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                        __context__.SourceCodeLine = 165;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 < 8 ))  ) ) 
                            { 
                            MONITORING_PRESET_MAX_WIDGET_FB [ (DATA1 + 1) ]  .Value = (ushort) ( DATA2 ) ; 
                            } 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 167;
                        // The MMloa reply carries three comma-separated fields,
                        // "<preset>,<machine>,<loading>". The first two fields are taken from
                        // TRASH. The third has no comma after it, so it is read from what
                        // STRING_TO_PARSE still holds.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "MMloa" , STRING_TO_PARSE ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 169;
                            TRASH  .UpdateValue ( Functions.Remove ( "MMloa" , STRING_TO_PARSE )  ) ; 
                            __context__.SourceCodeLine = 170;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                            __context__.SourceCodeLine = 171;
                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 172;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                            __context__.SourceCodeLine = 173;
                            DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 174;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                            __context__.SourceCodeLine = 175;
                            DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                            __context__.SourceCodeLine = 176;
                            // For machine 1, "MMloa2,1,1" sets MONITORING_PRESET_FB to 3, the
                            // 1-based preset, and MONITORING_PRESET_LOADING_FB to 1. A reply
                            // naming another machine changes nothing.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA2 == NUM_MACHINE.Value))  ) ) 
                                { 
                                __context__.SourceCodeLine = 178;
                                MONITORING_PRESET_FB.Value = (ushort) ( (DATA1 + 1) ) ; 
                                __context__.SourceCodeLine = 179;
                                MONITORING_PRESET_LOADING_FB  .Value = (ushort) ( DATA3 ) ; 
                                }
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 182;
                            // The line reads "MLfen<machine>,<state>". For machine 1, "MLfen1,1"
                            // sets FULL_SCREEN_FB to 1 and MOSAIC_SCREEN_FB to 0. A state of 0
                            // sets them the other way round, so the two outputs always reflect the
                            // same reply.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "MLfen" , STRING_TO_PARSE ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 184;
                                TRASH  .UpdateValue ( Functions.Remove ( "MLfen" , STRING_TO_PARSE )  ) ; 
                                __context__.SourceCodeLine = 185;
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                __context__.SourceCodeLine = 186;
                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                __context__.SourceCodeLine = 187;
                                DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                __context__.SourceCodeLine = 188;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == NUM_MACHINE.Value))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 190;
                                    FULL_SCREEN_FB.Value = (ushort) ( DATA2 ) ; 
                                    __context__.SourceCodeLine = 191;
                                    MOSAIC_SCREEN_FB.Value = (ushort) ( Functions.Not( FULL_SCREEN_FB  .Value ) ) ; 
                                    }
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 194;
                                // The source field is 0-based. For machine 1, "MLfes1,4" sets
                                // FULL_SCREEN_SOURCE_FB to 5, matching the 1-based numbering that
                                // FULL_SCREEN_SOURCE_SET uses.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "MLfes" , STRING_TO_PARSE ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 196;
                                    TRASH  .UpdateValue ( Functions.Remove ( "MLfes" , STRING_TO_PARSE )  ) ; 
                                    __context__.SourceCodeLine = 197;
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                    __context__.SourceCodeLine = 198;
                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                    __context__.SourceCodeLine = 199;
                                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                    __context__.SourceCodeLine = 200;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == NUM_MACHINE.Value))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 201;
                                        FULL_SCREEN_SOURCE_FB.Value = (ushort) ( (DATA2 + 1) ) ; 
                                        }
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 203;
                                    // The MLces reply reads "<machine>,<widget>,<source>", and
                                    // both the widget and the source are 0-based. For example,
                                    // "1,2,5" for machine 1 sets WIDGET_SOURCE_FB[3] to 6. A
                                    // widget index of 12 or more has no element and is dropped.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "MLces" , STRING_TO_PARSE ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 205;
                                        TRASH  .UpdateValue ( Functions.Remove ( "MLces" , STRING_TO_PARSE )  ) ; 
                                        __context__.SourceCodeLine = 206;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                        __context__.SourceCodeLine = 207;
                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        __context__.SourceCodeLine = 208;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                        __context__.SourceCodeLine = 209;
                                        DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        __context__.SourceCodeLine = 210;
                                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                        __context__.SourceCodeLine = 211;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt (DATA1 == NUM_MACHINE.Value)) && Functions.TestForTrue( Functions.BoolToInt ( DATA2 < 12 )) ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 212;
                                            WIDGET_SOURCE_FB [ (DATA2 + 1) ]  .Value = (ushort) ( (DATA3 + 1) ) ; 
                                            }
                                        
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 214;
                                        // The line reads "MOihc<machine>,<value>". The value is
                                        // copied unchanged to the single MONITORING_HDCP_STATE_FB
                                        // element.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "MOihc" , STRING_TO_PARSE ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 216;
                                            TRASH  .UpdateValue ( Functions.Remove ( "MOihc" , STRING_TO_PARSE )  ) ; 
                                            __context__.SourceCodeLine = 217;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                            __context__.SourceCodeLine = 218;
                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            __context__.SourceCodeLine = 219;
                                            DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                            __context__.SourceCodeLine = 220;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == NUM_MACHINE.Value))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 221;
                                                MONITORING_HDCP_STATE_FB [ 1]  .Value = (ushort) ( DATA2 ) ; 
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 130;
            } 
        
        __context__.SourceCodeLine = 224;
        // Cleared only when the buffer holds no complete line, so the next FROM_LIVECORE change
        // starts a fresh pass.
        TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
        
        }
        
    /// <summary>
    /// Switches to full screen. The MLfen command is sent between "0MLupd" and "1MLupd" lines. For
    /// machine 1 the lines are "1,0MLupd", "1,1MLfen" and "1,1MLupd". FULL_SCREEN_FB changes only
    /// when the MLfen reply is parsed.
    /// </summary>
    private object FULL_SCREEN_PB_OnPush_1(object __EventInfo__)
    { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
        
            __context__.SourceCodeLine = 264;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 266;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",0MLupd" + Functions.Chr (  (int) ( 10 ) )  + Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",1MLfen" + Functions.Chr (  (int) ( 10 ) )  + Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",1MLupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
/// <summary>
/// Same three-line frame as FULL_SCREEN_PB_OnPush_1, but with "0MLfen". The MLfen reply then sets
/// MOSAIC_SCREEN_FB to 1.
/// </summary>
private object MOSAIC_SCREEN_PB_OnPush_2(object __EventInfo__)
    { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
        
            __context__.SourceCodeLine = 272;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 274;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",0MLupd" + Functions.Chr (  (int) ( 10 ) )  + Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",0MLfen" + Functions.Chr (  (int) ( 10 ) )  + Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",1MLupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
/// <summary>
/// Loads a monitoring preset numbered 1 to 8. A value set while MODULE_READY is 0 only produces a
/// message and is not sent later.
/// </summary>
private object MONITORING_PRESET_SET_OnChange_3(object __EventInfo__)
    { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
        
            __context__.SourceCodeLine = 281;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 283;
                // The && operators short-circuit, so MONITORING_PRESET_AVAILABLE_FB is indexed
                // only after the value has passed the 1 to 8 check.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( MONITORING_PRESET_SET  .UshortValue >= 1 )) && Functions.TestForTrue( Functions.BoolToInt( MONITORING_PRESET_SET  .UshortValue <= 8 )) )) && Functions.TestForTrue( Functions.BoolToInt( MONITORING_PRESET_AVAILABLE_FB[ MONITORING_PRESET_SET  .UshortValue ] .Value == 1 )) )) )  ) 
                    {
                    __context__.SourceCodeLine = 284;
                    // The device preset is 0-based. For a value of 3 on machine 2 this sends
                    // "2,2,1MMloa". The first field is the preset and the second is the machine,
                    // the reverse of most other commands.
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( MONITORING_PRESET_SET  .UshortValue - 1) )  + "," + Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",1MMloa" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 286;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Asked preset not available"  ) ; 
                    }
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 289;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring not initialized"  ) ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
/// <summary>
/// Picks the full-screen source, numbered 1 to 56. Any other value, including 0, only sets the
/// "Asked source not available" message.
/// </summary>
private object FULL_SCREEN_SOURCE_SET_OnChange_4(object __EventInfo__)
    { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
        
            __context__.SourceCodeLine = 294;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 296;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( FULL_SCREEN_SOURCE_SET  .UshortValue >= 1 )) && Functions.TestForTrue( Functions.BoolToInt( FULL_SCREEN_SOURCE_SET  .UshortValue <= 56 )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 297;
                    // For machine 1 and source 5 the lines are "1,0MLupd", "1,4MLfes" and
                    // "1,1MLupd". Here the value comes straight before the tag, with no comma.
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",0MLupd" + Functions.Chr (  (int) ( 10 ) )  + Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + "," + Functions.ItoA (  (int) ( FULL_SCREEN_SOURCE_SET  .UshortValue - 1) )  + "MLfes" + Functions.Chr (  (int) ( 10 ) )  + Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",1MLupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 299;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Asked source not available"  ) ; 
                    }
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 302;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring not initialized"  ) ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
/// <summary>
/// Picks the source for one widget. All twelve WIDGET_SOURCE_SET inputs run this handler.
/// </summary>
private object WIDGET_SOURCE_SET_OnChange_5(object __EventInfo__)
    { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
        
            __context__.SourceCodeLine = 307;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 309;
                // 1-based number of the WIDGET_SOURCE_SET element whose change started this event.
                // It is stored in a field shared by the whole instance.
                ASKED_WIDGET = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
                __context__.SourceCodeLine = 310;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( WIDGET_SOURCE_SET [ ASKED_WIDGET] .UshortValue >= 1 )) && Functions.TestForTrue( Functions.BoolToInt( WIDGET_SOURCE_SET [ ASKED_WIDGET] .UshortValue <= 56 )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 311;
                    // Widget and source are both sent 0-based. For machine 2, widget 3 and source
                    // 10 the middle line is "2,2,9MLces", framed by the same 0MLupd and 1MLupd
                    // lines.
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",0MLupd" + Functions.Chr (  (int) ( 10 ) )  + Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + "," + Functions.ItoA (  (int) ( ASKED_WIDGET - 1) )  + "," + Functions.ItoA (  (int) ( WIDGET_SOURCE_SET[ ASKED_WIDGET ] .UshortValue - 1) )  + "MLces" + Functions.Chr (  (int) ( 10 ) )  + Functions.ItoA (  (int) ( NUM_MACHINE  .Value ) )  + ",1MLupd" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 313;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Asked source not available"  ) ; 
                    }
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 316;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module monitoring not initialized"  ) ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
/// <summary>
/// Runs on every change of FROM_LIVECORE[1]. When a TRAITE_RX pass is already running it does
/// nothing. The new text stays in the buffer, and the running pass picks it up through its Find
/// check.
/// </summary>
private object FROM_LIVECORE_OnChange_6(object __EventInfo__)
    { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
        
            __context__.SourceCodeLine = 322;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TRAITE_BUFFER_IN_PROGRESS == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 323;
                TRAITE_RX ( __context__ ) ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    

    
    /// <summary>
    /// Builds every string, input, output and parameter, registers each one under its number, and
    /// then attaches the event handlers. The I/O objects referenced by the handlers are created
    /// here, so this must run before any event.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Capacities: STRING_TO_PARSE holds one reply line of up to 50 characters, and TRASH has
        // 1000, the same as the FROM_LIVECORE buffer.
        REFRESH_DATA_TO_SEND  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 250, this );
        STRING_TO_PARSE  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 50, this );
        TRASH  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1000, this );
        
        REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
        m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
        
        FULL_SCREEN_PB = new Crestron.Logos.SplusObjects.DigitalInput( FULL_SCREEN_PB__DigitalInput__, this );
        m_DigitalInputList.Add( FULL_SCREEN_PB__DigitalInput__, FULL_SCREEN_PB );
        
        MOSAIC_SCREEN_PB = new Crestron.Logos.SplusObjects.DigitalInput( MOSAIC_SCREEN_PB__DigitalInput__, this );
        m_DigitalInputList.Add( MOSAIC_SCREEN_PB__DigitalInput__, MOSAIC_SCREEN_PB );
        
        REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
        
        NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
        m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
        
        FULL_SCREEN_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FULL_SCREEN_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( FULL_SCREEN_FB__DigitalOutput__, FULL_SCREEN_FB );
        
        MOSAIC_SCREEN_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MOSAIC_SCREEN_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MOSAIC_SCREEN_FB__DigitalOutput__, MOSAIC_SCREEN_FB );
        
        MONITORING_PRESET_LOADING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MONITORING_PRESET_LOADING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MONITORING_PRESET_LOADING_FB__DigitalOutput__, MONITORING_PRESET_LOADING_FB );
        
        // Array element i+1 is registered under number base+i. With base 5,
        // MONITORING_PRESET_AVAILABLE_FB[1] to [8] use digital output numbers 5 to 12.
        MONITORING_PRESET_AVAILABLE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            MONITORING_PRESET_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MONITORING_PRESET_AVAILABLE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( MONITORING_PRESET_AVAILABLE_FB__DigitalOutput__ + i, MONITORING_PRESET_AVAILABLE_FB[i+1] );
        }
        
        MONITORING_HDCP_STATE_FB = new InOutArray<DigitalOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            MONITORING_HDCP_STATE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MONITORING_HDCP_STATE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( MONITORING_HDCP_STATE_FB__DigitalOutput__ + i, MONITORING_HDCP_STATE_FB[i+1] );
        }
        
        MONITORING_PRESET_SET = new Crestron.Logos.SplusObjects.AnalogInput( MONITORING_PRESET_SET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( MONITORING_PRESET_SET__AnalogSerialInput__, MONITORING_PRESET_SET );
        
        FULL_SCREEN_SOURCE_SET = new Crestron.Logos.SplusObjects.AnalogInput( FULL_SCREEN_SOURCE_SET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( FULL_SCREEN_SOURCE_SET__AnalogSerialInput__, FULL_SCREEN_SOURCE_SET );
        
        WIDGET_SOURCE_SET = new InOutArray<AnalogInput>( 12, this );
        for( uint i = 0; i < 12; i++ )
        {
            // Unlike the other arrays, each widget input also receives the array's first number,
            // 2, as a second argument.
            WIDGET_SOURCE_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( WIDGET_SOURCE_SET__AnalogSerialInput__ + i, WIDGET_SOURCE_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( WIDGET_SOURCE_SET__AnalogSerialInput__ + i, WIDGET_SOURCE_SET[i+1] );
        }
        
        MONITORING_PRESET_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MONITORING_PRESET_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( MONITORING_PRESET_FB__AnalogSerialOutput__, MONITORING_PRESET_FB );
        
        FULL_SCREEN_SOURCE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( FULL_SCREEN_SOURCE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( FULL_SCREEN_SOURCE_FB__AnalogSerialOutput__, FULL_SCREEN_SOURCE_FB );
        
        WIDGET_SOURCE_FB = new InOutArray<AnalogOutput>( 12, this );
        for( uint i = 0; i < 12; i++ )
        {
            WIDGET_SOURCE_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( WIDGET_SOURCE_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( WIDGET_SOURCE_FB__AnalogSerialOutput__ + i, WIDGET_SOURCE_FB[i+1] );
        }
        
        MONITORING_PRESET_WIDTH_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            MONITORING_PRESET_WIDTH_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( MONITORING_PRESET_WIDTH_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( MONITORING_PRESET_WIDTH_FB__AnalogSerialOutput__ + i, MONITORING_PRESET_WIDTH_FB[i+1] );
        }
        
        MONITORING_PRESET_HEIGHT_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            MONITORING_PRESET_HEIGHT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( MONITORING_PRESET_HEIGHT_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( MONITORING_PRESET_HEIGHT_FB__AnalogSerialOutput__ + i, MONITORING_PRESET_HEIGHT_FB[i+1] );
        }
        
        MONITORING_PRESET_MAX_WIDGET_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            MONITORING_PRESET_MAX_WIDGET_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( MONITORING_PRESET_MAX_WIDGET_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( MONITORING_PRESET_MAX_WIDGET_FB__AnalogSerialOutput__ + i, MONITORING_PRESET_MAX_WIDGET_FB[i+1] );
        }
        
        MESSAGE_TXT = new InOutArray<StringOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            MESSAGE_TXT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( MESSAGE_TXT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( MESSAGE_TXT__AnalogSerialOutput__ + i, MESSAGE_TXT[i+1] );
        }
        
        TO_LIVECORE = new InOutArray<StringOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            TO_LIVECORE[i+1] = new Crestron.Logos.SplusObjects.StringOutput( TO_LIVECORE__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( TO_LIVECORE__AnalogSerialOutput__ + i, TO_LIVECORE[i+1] );
        }
        
        FROM_LIVECORE = new InOutArray<BufferInput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            // The incoming buffer is created with a capacity of 1000 characters.
            FROM_LIVECORE[i+1] = new Crestron.Logos.SplusObjects.BufferInput( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE__AnalogSerialInput__, 1000, this );
            m_StringInputList.Add( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE[i+1] );
        }
        
        NUM_MACHINE = new Crestron.Logos.SplusObjects.UShortParameter( NUM_MACHINE__Parameter__, this );
        m_ParameterList.Add( NUM_MACHINE__Parameter__, NUM_MACHINE );
        
        
        // Digital inputs trigger on push only, and the analog inputs trigger on every value
        // change.
        REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
        FULL_SCREEN_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FULL_SCREEN_PB_OnPush_1, false ) );
        MOSAIC_SCREEN_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( MOSAIC_SCREEN_PB_OnPush_2, false ) );
        MONITORING_PRESET_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( MONITORING_PRESET_SET_OnChange_3, false ) );
        FULL_SCREEN_SOURCE_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( FULL_SCREEN_SOURCE_SET_OnChange_4, false ) );
        // The same handler goes on all 12 widget inputs. It finds out which element changed
        // through GetLastModifiedArrayIndex.
        for( uint i = 0; i < 12; i++ )
            WIDGET_SOURCE_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDGET_SOURCE_SET_OnChange_5, false ) );
            
        // The serial change handler on FROM_LIVECORE[1] is the only path into TRAITE_RX.
        for( uint i = 0; i < 1; i++ )
            FROM_LIVECORE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_LIVECORE_OnChange_6, false ) );
            
        // The NVRAM structure declares no members, so it stores no values.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    public UserModuleClass_LIVECORE_MONITORING_V3_00 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Each kind of signal (digital input, analog or serial input, digital output, analog or serial
    /// output, parameter) has its own numbering, starting at 0.
    /// </summary>
    const uint REFRESH_ALL__DigitalInput__ = 0;
    const uint FULL_SCREEN_PB__DigitalInput__ = 1;
    const uint MOSAIC_SCREEN_PB__DigitalInput__ = 2;
    const uint MONITORING_PRESET_SET__AnalogSerialInput__ = 0;
    const uint FULL_SCREEN_SOURCE_SET__AnalogSerialInput__ = 1;
    /// <summary>
    /// WIDGET_SOURCE_SET takes 12 consecutive numbers, 2 to 13, which is why FROM_LIVECORE starts
    /// at 14.
    /// </summary>
    const uint WIDGET_SOURCE_SET__AnalogSerialInput__ = 2;
    const uint FROM_LIVECORE__AnalogSerialInput__ = 14;
    const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
    const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
    const uint FULL_SCREEN_FB__DigitalOutput__ = 2;
    const uint MOSAIC_SCREEN_FB__DigitalOutput__ = 3;
    const uint MONITORING_PRESET_LOADING_FB__DigitalOutput__ = 4;
    /// <summary>
    /// The 8 preset-available outputs take 5 to 12, so MONITORING_HDCP_STATE_FB comes next at 13.
    /// </summary>
    const uint MONITORING_PRESET_AVAILABLE_FB__DigitalOutput__ = 5;
    const uint MONITORING_HDCP_STATE_FB__DigitalOutput__ = 13;
    const uint MONITORING_PRESET_FB__AnalogSerialOutput__ = 0;
    const uint FULL_SCREEN_SOURCE_FB__AnalogSerialOutput__ = 1;
    /// <summary>
    /// The 12 widget feedbacks take 2 to 13. Width takes 14 to 21, height 22 to 29 and maximum
    /// widgets 30 to 37, leaving 38 for MESSAGE_TXT and 39 for TO_LIVECORE.
    /// </summary>
    const uint WIDGET_SOURCE_FB__AnalogSerialOutput__ = 2;
    const uint MONITORING_PRESET_WIDTH_FB__AnalogSerialOutput__ = 14;
    const uint MONITORING_PRESET_HEIGHT_FB__AnalogSerialOutput__ = 22;
    const uint MONITORING_PRESET_MAX_WIDGET_FB__AnalogSerialOutput__ = 30;
    const uint MESSAGE_TXT__AnalogSerialOutput__ = 38;
    const uint TO_LIVECORE__AnalogSerialOutput__ = 39;
    const uint NUM_MACHINE__Parameter__ = 10;
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise.
    /// </summary>
    public int IsNull( object obj )
    {    return (obj == null) ? 1 : 0; }
    
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
    }
    
    SplusNVRAM _SplusNVRAM = null;
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    /// <summary>
    /// Wraps CMutex so that WaitForMutex returns 1 or 0 instead of a bool.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
}
}

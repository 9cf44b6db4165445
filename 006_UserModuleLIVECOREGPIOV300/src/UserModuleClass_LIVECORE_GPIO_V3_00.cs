/*
 * Controls the general-purpose inputs and outputs of two units, called master (0) and slave (1)
 * here, over a text link. Button pushes and analog levels become command lines on TO_LIVECORE.
 * Reply lines gathered in FROM_LIVECORE are parsed by TRAITE_RX into digital and analog feedback.
 * REFRESH_ALL_OnPush_0 must run first: every command handler checks MODULE_READY, which is set
 * only at the end of a refresh that queries every input, output and mode. The toggle handlers read
 * the feedback that TRAITE_RX writes to choose which state to request, so the parsed feedback is
 * the state that links the two directions.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_LIVECORE_GPIO_V3_00
{
    /// <summary>
    /// Every event handler starts with SplusThreadStartCode and ends in ObjectFinallyHandler.
    /// Exceptions go to ObjectCatchHandler, so a failing handler stops there without taking down
    /// the module. The handlers share the instance fields below, so a value such as DATA1 or
    /// ASKED_GPI_OUT holds whatever the most recent handler wrote.
    /// </summary>
    public class UserModuleClass_LIVECORE_GPIO_V3_00 : SplusObject 
    {
        /// <summary>
        /// Static, so one critical-section object is shared by every instance of this module rather
        /// than one per instance.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Signal numbers are 0-based offsets within each signal kind. An array takes consecutive
        /// numbers from its base, so the digital inputs run: 0 refresh, 1–8 master take-screen
        /// pushes, 9–16 slave take-screen pushes, 17–21 master output toggles, 22–26 slave output
        /// toggles. Each base must equal the previous base plus that array's size, or two signals
        /// would collide in the input lists.
        /// </summary>
        const uint REFRESH_ALL__DigitalInput__ = 0;
        const uint GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB__DigitalInput__ = 1;
        const uint GPIO_IN_SLAVE_TAKE_SCREENX_TOGGLE_PB__DigitalInput__ = 9;
        const uint GPIO_OUT_MASTER_TOGGLE_PB__DigitalInput__ = 17;
        const uint GPIO_OUT_SLAVE_TOGGLE_PB__DigitalInput__ = 22;
        const uint GPIO_OUT_MASTER_MODE_SET__AnalogSerialInput__ = 0;
        const uint GPIO_OUT_SLAVE_MODE_SET__AnalogSerialInput__ = 5;
        const uint FROM_LIVECORE__AnalogSerialInput__ = 10;
        /// <summary>
        /// Digital outputs follow the same packing: 0–5 single flags, 6–13 and 14–21 for the two
        /// eight-element take-screen arrays, then four five-element output arrays at 22, 27, 32 and
        /// 37, ending at 41.
        /// </summary>
        const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        const uint GPIO_IN_MASTER_AVAILABLE_FB__DigitalOutput__ = 2;
        const uint GPIO_IN_MASTER_STATUS_FB__DigitalOutput__ = 3;
        const uint GPIO_IN_SLAVE_AVAILABLE_FB__DigitalOutput__ = 4;
        const uint GPIO_IN_SLAVE_STATUS_FB__DigitalOutput__ = 5;
        const uint GPIO_IN_MASTER_TAKE_SCREEN_FB__DigitalOutput__ = 6;
        const uint GPIO_IN_SLAVE_TAKE_SCREEN_FB__DigitalOutput__ = 14;
        const uint GPIO_OUT_MASTER_AVAILABLE_FB__DigitalOutput__ = 22;
        const uint GPIO_OUT_MASTER_STATUS_FB__DigitalOutput__ = 27;
        const uint GPIO_OUT_SLAVE_AVAILABLE_FB__DigitalOutput__ = 32;
        const uint GPIO_OUT_SLAVE_STATUS_FB__DigitalOutput__ = 37;
        /// <summary>
        /// Analog and string outputs share one numbering: the mode feedback arrays take 0–4 and
        /// 5–9, then the message text takes 10 and the command line to the device takes 11.
        /// </summary>
        const uint GPIO_OUT_MASTER_MODE_FB__AnalogSerialOutput__ = 0;
        const uint GPIO_OUT_SLAVE_MODE_FB__AnalogSerialOutput__ = 5;
        const uint MESSAGE_TXT__AnalogSerialOutput__ = 10;
        const uint TO_LIVECORE__AnalogSerialOutput__ = 11;
        
        Crestron.Logos.SplusObjects.DigitalInput REFRESH_ALL;
        /// <summary>
        /// Each InOutArray is 1-based: element i+1 is bound to signal base+i in
        /// LogosSplusInitialize. GetLastModifiedArrayIndex therefore returns 1 for the first
        /// button.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> GPIO_IN_SLAVE_TAKE_SCREENX_TOGGLE_PB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> GPIO_OUT_MASTER_TOGGLE_PB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> GPIO_OUT_SLAVE_TOGGLE_PB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogInput> GPIO_OUT_MASTER_MODE_SET;
        InOutArray<Crestron.Logos.SplusObjects.AnalogInput> GPIO_OUT_SLAVE_MODE_SET;
        /// <summary>
        /// Buffer input that collects incoming text. TRAITE_RX consumes only whole CR LF lines from
        /// its front and leaves any trailing partial line in place for the next change event.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.BufferInput> FROM_LIVECORE;
        Crestron.Logos.SplusObjects.DigitalOutput REFRESH_IN_PROGRESS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput NEXT_MODULE_REFRESH_OS;
        Crestron.Logos.SplusObjects.DigitalOutput GPIO_IN_MASTER_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput GPIO_IN_MASTER_STATUS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput GPIO_IN_SLAVE_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput GPIO_IN_SLAVE_STATUS_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> GPIO_IN_MASTER_TAKE_SCREEN_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> GPIO_IN_SLAVE_TAKE_SCREEN_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> GPIO_OUT_MASTER_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> GPIO_OUT_MASTER_STATUS_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> GPIO_OUT_SLAVE_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> GPIO_OUT_SLAVE_STATUS_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> GPIO_OUT_MASTER_MODE_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> GPIO_OUT_SLAVE_MODE_FB;
        InOutArray<Crestron.Logos.SplusObjects.StringOutput> MESSAGE_TXT;
        /// <summary>
        /// Single string output. Each UpdateValue sends one or more LF-terminated command lines to
        /// the device.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.StringOutput> TO_LIVECORE;
        
        CrestronString REFRESH_DATA_TO_SEND;
        /// <summary>
        /// 0 until a refresh finishes, and forced back to 0 at the start of each refresh. While it
        /// is 0, every command handler only posts "Module GPIO not initialized". An exception
        /// during a refresh leaves it at 0 until the next successful refresh.
        /// </summary>
        ushort MODULE_READY = 0;
        /// <summary>
        /// Loop counter shared by the four query loops in REFRESH_ALL_OnPush_0. Each loop reassigns
        /// it from 0, so its value after a refresh is one past the last loop's end.
        /// </summary>
        ushort REFRESH_ALL_COUNT = 0;
        /// <summary>
        /// Re-entry guard for TRAITE_RX. It is 1 while a parse pass runs and is tested in
        /// FROM_LIVECORE_OnChange_7.
        /// </summary>
        ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// Scratch fields for the numbers parsed from one reply line. Each parse block overwrites
        /// DATA1 and DATA2 before reading them, and only the GPits block uses DATA3.
        /// </summary>
        ushort DATA1 = 0;
        ushort DATA2 = 0;
        ushort DATA3 = 0;
        /// <summary>
        /// Holds one reply line taken from the buffer, declared with room for 50 characters. The
        /// parse blocks cut prefixes off it in place, so later blocks see only what earlier ones
        /// left.
        /// </summary>
        CrestronString STRING_TO_PARSE;
        /// <summary>
        /// Receives each prefix cut from STRING_TO_PARSE. Some cuts are discarded; others carry the
        /// number just before a comma, which Atoi then reads.
        /// </summary>
        CrestronString TRASH;
        /// <summary>
        /// Last button index, 1-based, set by the take-screen handlers (IN) and by the output
        /// toggle and mode handlers (OUT). Each handler sets and reads its field within one call.
        /// </summary>
        ushort ASKED_GPI_IN = 0;
        ushort ASKED_GPI_OUT = 0;
        SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Drains complete lines from FROM_LIVECORE and routes each to feedback by the tag it
        /// contains: GPiav and GPist set a unit-wide input flag, GPits sets one input's take-screen
        /// flag, and GPoav, GPofa and GPomo set one output's availability, status or mode. A line
        /// with no known tag is consumed and dropped. The six tag checks run one after another on
        /// the same line rather than as alternatives.
        /// </summary>
        private void TRAITE_RX (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 109;
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 110;
            // The loop runs while the buffer holds a whole line, so replies that arrive while it
            // is parsing are handled in the same pass. The OnChange handler only starts this
            // method when no pass is already running.
            while ( Functions.TestForTrue  ( ( Functions.Find( "\u000D\u000A" , FROM_LIVECORE[ 1 ] ))  ) ) 
                { 
                __context__.SourceCodeLine = 113;
                // Takes one line up to and including the first CR LF out of the receive buffer. A
                // partial line at the end stays in the buffer until a later change completes it.
                STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\u000D\u000A" , FROM_LIVECORE [ 1 ], (int)( 1 ) )  ) ; 
                __context__.SourceCodeLine = 115;
                // For a line such as "GPiav1,1" plus CR LF, the first Remove discards "GPiav". The
                // second leaves "1," in TRASH and "1" plus CR LF in STRING_TO_PARSE. So DATA1 = 1
                // (unit) and DATA2 = 1 (value), and the slave input-available flag goes high.
                if ( Functions.TestForTrue  ( ( Functions.Find( "GPiav" , STRING_TO_PARSE ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 117;
                    TRASH  .UpdateValue ( Functions.Remove ( "GPiav" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 118;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 119;
                    // Atoi takes the number out of text that still carries the comma or the CR LF,
                    // so those trailing characters do not affect the result.
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 120;
                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 121;
                    // Only unit numbers 0 and 1 are mapped. Any other DATA1 parses but changes no
                    // output.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 122;
                        GPIO_IN_MASTER_AVAILABLE_FB  .Value = (ushort) ( DATA2 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 123;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 124;
                            GPIO_IN_SLAVE_AVAILABLE_FB  .Value = (ushort) ( DATA2 ) ; 
                            } 
                        
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 126;
                // Same two-field layout as GPiav, but the value goes to the unit-wide input status
                // flag of unit 0 or 1.
                if ( Functions.TestForTrue  ( ( Functions.Find( "GPist" , STRING_TO_PARSE ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 128;
                    TRASH  .UpdateValue ( Functions.Remove ( "GPist" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 129;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 130;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 131;
                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 132;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 133;
                        GPIO_IN_MASTER_STATUS_FB  .Value = (ushort) ( DATA2 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 134;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 135;
                            GPIO_IN_SLAVE_STATUS_FB  .Value = (ushort) ( DATA2 ) ; 
                            } 
                        
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 137;
                // Three fields: unit, input number and value. For "GPits0,3,1", DATA1 = 0, the
                // second comma cut gives DATA2 = 3, and the rest gives DATA3 = 1. Master
                // take-screen feedback element 4 is then set to 1.
                if ( Functions.TestForTrue  ( ( Functions.Find( "GPits" , STRING_TO_PARSE ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 139;
                    TRASH  .UpdateValue ( Functions.Remove ( "GPits" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 140;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 141;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 142;
                    // This second comma cut is what separates the input number from the value. The
                    // other tags carry only two fields, so they stop after one comma.
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 143;
                    DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 144;
                    DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 145;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 146;
                        // The +1 converts the device's 0-based input number to the array's 1-based
                        // element: input 0 maps to element 1 and input 7 to element 8, matching
                        // the 0–7 range that the refresh queries.
                        GPIO_IN_MASTER_TAKE_SCREEN_FB [ (DATA2 + 1)] .Value = (ushort) ( DATA3 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 147;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA1 == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 148;
                            GPIO_IN_SLAVE_TAKE_SCREEN_FB [ (DATA2 + 1)] .Value = (ushort) ( DATA3 ) ; 
                            } 
                        
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 150;
                // Outputs use one flat number across both units. For "GPoav7,1", DATA1 = 7 is not
                // below 5, so it maps to slave element 7 − 4 = 3. DATA1 = 2 maps to master element
                // 3.
                if ( Functions.TestForTrue  ( ( Functions.Find( "GPoav" , STRING_TO_PARSE ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 152;
                    TRASH  .UpdateValue ( Functions.Remove ( "GPoav" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 153;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 154;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 155;
                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 156;
                    // Outputs 0–4 belong to the master and 5 upward to the slave. This is the
                    // inverse of the toggle and mode handlers, which send element − 1 for the
                    // master and element + 4 for the slave.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (DATA1 < 5) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 157;
                        GPIO_OUT_MASTER_AVAILABLE_FB [ (DATA1 + 1)] .Value = (ushort) ( DATA2 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 159;
                        GPIO_OUT_SLAVE_AVAILABLE_FB [ (DATA1 - 4)] .Value = (ushort) ( DATA2 ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 161;
                // Output status reply, split the same way as GPoav. Its value is what
                // GPIO_OUT_MASTER_TOGGLE_PB_OnPush_3 and GPIO_OUT_SLAVE_TOGGLE_PB_OnPush_4 read to
                // decide whether to request 0 or 1.
                if ( Functions.TestForTrue  ( ( Functions.Find( "GPofa" , STRING_TO_PARSE ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 163;
                    TRASH  .UpdateValue ( Functions.Remove ( "GPofa" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 164;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 165;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 166;
                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 167;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (DATA1 < 5) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 168;
                        GPIO_OUT_MASTER_STATUS_FB [ (DATA1 + 1)] .Value = (ushort) ( DATA2 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 170;
                        GPIO_OUT_SLAVE_STATUS_FB [ (DATA1 - 4)] .Value = (ushort) ( DATA2 ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 172;
                // Output mode reply. DATA2 is written straight to an analog output, so the mode
                // number passes through unchanged. For "GPomo6,2", slave mode feedback element 2
                // becomes 2.
                if ( Functions.TestForTrue  ( ( Functions.Find( "GPomo" , STRING_TO_PARSE ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 174;
                    TRASH  .UpdateValue ( Functions.Remove ( "GPomo" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 175;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 176;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 177;
                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 178;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (DATA1 < 5) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 179;
                        GPIO_OUT_MASTER_MODE_FB [ (DATA1 + 1)] .Value = (ushort) ( DATA2 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 181;
                        GPIO_OUT_SLAVE_MODE_FB [ (DATA1 - 4)] .Value = (ushort) ( DATA2 ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 110;
                } 
            
            __context__.SourceCodeLine = 184;
            // The flag is cleared only after the last whole line. Exit through an exception would
            // leave it set, and FROM_LIVECORE_OnChange_7 would then never call TRAITE_RX again.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Full state query that gates the rest of the module. It drops MODULE_READY and raises the
        /// in-progress flag, then sends queries in a fixed order: input availability and status for
        /// both units, take-screen state for inputs 0–7 on both units, and availability, status and
        /// mode for outputs 0–9. Replies arrive asynchronously and are handled by TRAITE_RX while
        /// this runs. At the end it pulses NEXT_MODULE_REFRESH_OS so another module can start its
        /// own refresh, then marks itself ready.
        /// </summary>
        object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 191;
                // Cleared first so that button pushes arriving mid-refresh are refused rather than
                // acting on half-updated feedback.
                MODULE_READY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 192;
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 193;
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module GPIO initializing"  ) ; 
                __context__.SourceCodeLine = 195;
                // Each query line is a unit or output number, then the tag, ended by LF (Chr 10).
                // Replies are split on CR LF instead, so the two directions use different
                // terminators.
                TO_LIVECORE [ 1 ]  .UpdateValue ( "0,GPiav" + Functions.Chr( 10 ) + "1,GPiav" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 196;
                // Delay counts hundredths of a second, so 10 is a 100 ms pause between query
                // batches. The whole refresh waits about 2×10 + 8×1 + 3×10×1 + 100 + 10 = 168
                // hundredths, roughly 1.7 s.
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 197;
                TO_LIVECORE [ 1 ]  .UpdateValue ( "0,GPist" + Functions.Chr( 10 ) + "1,GPist" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 198;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 200;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)7; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                // Runs REFRESH_ALL_COUNT from 0 to 7 inclusive: eight inputs per unit, matching
                // the eight-element take-screen arrays that GPits replies index as number + 1.
                for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 202;
                    // Two lines per step, one for unit 0 and one for unit 1, each followed by a 10
                    // ms pause.
                    TO_LIVECORE [ 1 ]  .UpdateValue ( "0," + Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) ) + ",GPits" + Functions.Chr( 10 )  ) ; 
                    __context__.SourceCodeLine = 203;
                    TO_LIVECORE [ 1 ]  .UpdateValue ( "1," + Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) ) + ",GPits" + Functions.Chr( 10 )  ) ; 
                    __context__.SourceCodeLine = 204;
                    Functions.Delay (  (int) ( 1 ) ) ; 
                    __context__.SourceCodeLine = 200;
                    } 
                
                __context__.SourceCodeLine = 207;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__2 = (ushort)9; 
                int __FN_FORSTEP_VAL__2 = (int)1; 
                // Counts 0 to 9 inclusive, ten outputs in the flat numbering: 0–4 are master
                // elements 1–5 and 5–9 are slave elements 1–5.
                for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__2) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__2) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__2) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__2) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__2) 
                    { 
                    __context__.SourceCodeLine = 209;
                    TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) ) + ",GPoav" + Functions.Chr( 10 )  ) ; 
                    __context__.SourceCodeLine = 210;
                    Functions.Delay (  (int) ( 1 ) ) ; 
                    __context__.SourceCodeLine = 207;
                    } 
                
                __context__.SourceCodeLine = 212;
                ushort __FN_FORSTART_VAL__3 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__3 = (ushort)9; 
                int __FN_FORSTEP_VAL__3 = (int)1; 
                // Same 0–9 sweep for output status. It must complete before the output toggles can
                // choose a direction from current status feedback.
                for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__3) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__3) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__3) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__3) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__3) 
                    { 
                    __context__.SourceCodeLine = 214;
                    TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) ) + ",GPofa" + Functions.Chr( 10 )  ) ; 
                    __context__.SourceCodeLine = 215;
                    Functions.Delay (  (int) ( 1 ) ) ; 
                    __context__.SourceCodeLine = 212;
                    } 
                
                __context__.SourceCodeLine = 217;
                ushort __FN_FORSTART_VAL__4 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__4 = (ushort)9; 
                int __FN_FORSTEP_VAL__4 = (int)1; 
                // Last sweep, querying the mode of all ten outputs so the mode feedback arrays are
                // filled.
                for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__4; (__FN_FORSTEP_VAL__4 > 0)  ? ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__4) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__4) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__4) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__4) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__4) 
                    { 
                    __context__.SourceCodeLine = 219;
                    TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) ) + ",GPomo" + Functions.Chr( 10 )  ) ; 
                    __context__.SourceCodeLine = 220;
                    Functions.Delay (  (int) ( 1 ) ) ; 
                    __context__.SourceCodeLine = 217;
                    } 
                
                __context__.SourceCodeLine = 223;
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module GPIO initialized"  ) ; 
                __context__.SourceCodeLine = 224;
                // One-second pause after the last query, giving the final replies time to arrive
                // before the next module is started.
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 225;
                // Pulses the output high for one hundredth of a second, so the next module in a
                // chain sees a single rising edge.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                __context__.SourceCodeLine = 226;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 227;
                // The in-progress flag drops before MODULE_READY is set. Both change only if no
                // exception occurred above.
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 228;
                MODULE_READY = (ushort) ( 1 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Toggles the take-screen state of one master input. The pushed element number picks the
    /// input; the current feedback picks the requested value, 0 if it shows 1, otherwise 1. The
    /// request is refused if the module is not ready or if the master unit's single input-available
    /// flag is low.
    /// </summary>
    object GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB_OnPush_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 233;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 235;
                // 1-based element of the eight-button array that fired, used both to read feedback
                // and, minus 1, as the device input number.
                ASKED_GPI_IN = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 236;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GPIO_IN_MASTER_AVAILABLE_FB.Value == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 238;
                    // The new value comes from the last GPits reply parsed for this input. If no
                    // reply has set it, the feedback is 0 and the push requests 1.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GPIO_IN_MASTER_TAKE_SCREEN_FB[ ASKED_GPI_IN ].Value == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 239;
                        // For element 3 with feedback 1 this sends "0,2,0GPits" and LF. Here the
                        // value sits directly before the tag, unlike the refresh query
                        // "0,2,GPits".
                        TO_LIVECORE [ 1 ]  .UpdateValue ( "0," + Functions.ItoA (  (int) ( (ASKED_GPI_IN - 1) ) ) + ",0GPits" + Functions.Chr( 10 )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 241;
                        TO_LIVECORE [ 1 ]  .UpdateValue ( "0," + Functions.ItoA (  (int) ( (ASKED_GPI_IN - 1) ) ) + ",1GPits" + Functions.Chr( 10 )  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 244;
                    // Input availability is one flag per unit, so a low flag refuses every master
                    // input button, not just this one.
                    MESSAGE_TXT [ 1 ]  .UpdateValue ( "GPIO not available"  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 247;
                // Reached for any push before the first refresh completes, or while a refresh is
                // running.
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module GPIO not initialized"  ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Mirror of the master input toggle for unit 1: same feedback-driven choice, with the slave
/// availability flag and the slave take-screen feedback, and lines prefixed "1,".
/// </summary>
object GPIO_IN_SLAVE_TAKE_SCREENX_TOGGLE_PB_OnPush_2 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 252;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 254;
            ASKED_GPI_IN = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 255;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GPIO_IN_SLAVE_AVAILABLE_FB.Value == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 257;
                // Element 5 with feedback 0 gives "1,4,1GPits" and LF.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GPIO_IN_SLAVE_TAKE_SCREEN_FB[ ASKED_GPI_IN ].Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 258;
                    TO_LIVECORE [ 1 ]  .UpdateValue ( "1," + Functions.ItoA (  (int) ( (ASKED_GPI_IN - 1) ) ) + ",0GPits" + Functions.Chr( 10 )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 260;
                    TO_LIVECORE [ 1 ]  .UpdateValue ( "1," + Functions.ItoA (  (int) ( (ASKED_GPI_IN - 1) ) ) + ",1GPits" + Functions.Chr( 10 )  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 263;
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "GPIO not available"  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 266;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module GPIO not initialized"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Toggles one master output. Unlike inputs, availability is checked per output element, and the
/// requested value is the inverse of that output's status feedback.
/// </summary>
object GPIO_OUT_MASTER_TOGGLE_PB_OnPush_3 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 271;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 273;
            // 1-based element of the five master output buttons. Minus 1, it gives flat output
            // numbers 0–4.
            ASKED_GPI_OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 274;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GPIO_OUT_MASTER_AVAILABLE_FB[ ASKED_GPI_OUT ].Value == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 276;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GPIO_OUT_MASTER_STATUS_FB[ ASKED_GPI_OUT ].Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 277;
                    // Element 1 with status 0 sends "0,1GPofa" and LF: output 0, requested value 1
                    // before the tag.
                    TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_GPI_OUT - 1) ) ) + ",0GPofa" + Functions.Chr( 10 )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 279;
                    TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_GPI_OUT - 1) ) ) + ",1GPofa" + Functions.Chr( 10 )  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 282;
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "GPIO not available"  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 285;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module GPIO not initialized"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Toggles one slave output the same way. The element is shifted by +4 into the flat numbering, so
/// slave element 1 is output 5 and element 5 is output 9.
/// </summary>
object GPIO_OUT_SLAVE_TOGGLE_PB_OnPush_4 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 290;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 292;
            ASKED_GPI_OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 293;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GPIO_OUT_SLAVE_AVAILABLE_FB[ ASKED_GPI_OUT ].Value == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 295;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GPIO_OUT_SLAVE_STATUS_FB[ ASKED_GPI_OUT ].Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 296;
                    // The +4 matches the parse side, where flat numbers 5 and up map back to
                    // element number − 4. Element 2 sends output 6, and a reply for 6 lands on
                    // element 2 again.
                    TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_GPI_OUT + 4) ) ) + ",0GPofa" + Functions.Chr( 10 )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 298;
                    TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_GPI_OUT + 4) ) ) + ",1GPofa" + Functions.Chr( 10 )  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 301;
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "GPIO not available"  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 304;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module GPIO not initialized"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends a new mode for one master output whenever its analog input changes. The level is sent
/// as-is, and a change while not ready is only reported, not queued.
/// </summary>
object GPIO_OUT_MASTER_MODE_SET_OnChange_5 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 310;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 312;
            ASKED_GPI_OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 313;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GPIO_OUT_MASTER_AVAILABLE_FB[ ASKED_GPI_OUT ].Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 314;
                // Element 2 set to 3 sends "1,3GPomo" and LF. The level goes out as its decimal
                // text with no range check here, so the device decides what values mean.
                TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_GPI_OUT - 1) ) ) + "," + Functions.ItoA (  (int) ( GPIO_OUT_MASTER_MODE_SET[ ASKED_GPI_OUT ].UshortValue ) ) + "GPomo" + Functions.Chr( 10 )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 316;
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "GPIO not available"  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 319;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module GPIO not initialized"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Slave counterpart of the mode handler, using the +4 offset. Element 1 set to 2 sends "5,2GPomo"
/// and LF.
/// </summary>
object GPIO_OUT_SLAVE_MODE_SET_OnChange_6 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 324;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 326;
            ASKED_GPI_OUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 327;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GPIO_OUT_SLAVE_AVAILABLE_FB[ ASKED_GPI_OUT ].Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 328;
                TO_LIVECORE [ 1 ]  .UpdateValue ( Functions.ItoA (  (int) ( (ASKED_GPI_OUT + 4) ) ) + "," + Functions.ItoA (  (int) ( GPIO_OUT_SLAVE_MODE_SET[ ASKED_GPI_OUT ].UshortValue ) ) + "GPomo" + Functions.Chr( 10 )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 330;
                MESSAGE_TXT [ 1 ]  .UpdateValue ( "GPIO not available"  ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 333;
            MESSAGE_TXT [ 1 ]  .UpdateValue ( "Module GPIO not initialized"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs on every change of the receive buffer. A parse pass is started only when none is running;
/// the running pass keeps looping while whole lines remain, which covers text that arrived
/// meanwhile.
/// </summary>
object FROM_LIVECORE_OnChange_7 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 339;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TRAITE_BUFFER_IN_PROGRESS == 0 ))  ) ) 
            {
            __context__.SourceCodeLine = 340;
            TRAITE_RX (  __context__  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Builds every signal object, registers each in the framework's list under its signal number, and
/// then attaches the event handlers. Arrays are filled from element 1 because InOutArray is
/// 1-based.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    // Fixed capacities in characters: 250 for REFRESH_DATA_TO_SEND, 50 for one reply line, 1000
    // for the cut prefixes.
    REFRESH_DATA_TO_SEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
    STRING_TO_PARSE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    TRASH  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1000, this );
    
    REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
    m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
    
    GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        // The first constructor argument is this element's own signal number, base + i. The second
        // is the array's base, shared by all eight elements.
        GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB__DigitalInput__ + i, GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB__DigitalInput__, this );
        m_DigitalInputList.Add( GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB__DigitalInput__ + i, GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB[i+1] );
    }
    
    GPIO_IN_SLAVE_TAKE_SCREENX_TOGGLE_PB = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        GPIO_IN_SLAVE_TAKE_SCREENX_TOGGLE_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( GPIO_IN_SLAVE_TAKE_SCREENX_TOGGLE_PB__DigitalInput__ + i, GPIO_IN_SLAVE_TAKE_SCREENX_TOGGLE_PB__DigitalInput__, this );
        m_DigitalInputList.Add( GPIO_IN_SLAVE_TAKE_SCREENX_TOGGLE_PB__DigitalInput__ + i, GPIO_IN_SLAVE_TAKE_SCREENX_TOGGLE_PB[i+1] );
    }
    
    GPIO_OUT_MASTER_TOGGLE_PB = new InOutArray<DigitalInput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        GPIO_OUT_MASTER_TOGGLE_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( GPIO_OUT_MASTER_TOGGLE_PB__DigitalInput__ + i, GPIO_OUT_MASTER_TOGGLE_PB__DigitalInput__, this );
        m_DigitalInputList.Add( GPIO_OUT_MASTER_TOGGLE_PB__DigitalInput__ + i, GPIO_OUT_MASTER_TOGGLE_PB[i+1] );
    }
    
    GPIO_OUT_SLAVE_TOGGLE_PB = new InOutArray<DigitalInput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        GPIO_OUT_SLAVE_TOGGLE_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( GPIO_OUT_SLAVE_TOGGLE_PB__DigitalInput__ + i, GPIO_OUT_SLAVE_TOGGLE_PB__DigitalInput__, this );
        m_DigitalInputList.Add( GPIO_OUT_SLAVE_TOGGLE_PB__DigitalInput__ + i, GPIO_OUT_SLAVE_TOGGLE_PB[i+1] );
    }
    
    REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
    
    NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
    m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
    
    GPIO_IN_MASTER_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( GPIO_IN_MASTER_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( GPIO_IN_MASTER_AVAILABLE_FB__DigitalOutput__, GPIO_IN_MASTER_AVAILABLE_FB );
    
    GPIO_IN_MASTER_STATUS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( GPIO_IN_MASTER_STATUS_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( GPIO_IN_MASTER_STATUS_FB__DigitalOutput__, GPIO_IN_MASTER_STATUS_FB );
    
    GPIO_IN_SLAVE_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( GPIO_IN_SLAVE_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( GPIO_IN_SLAVE_AVAILABLE_FB__DigitalOutput__, GPIO_IN_SLAVE_AVAILABLE_FB );
    
    GPIO_IN_SLAVE_STATUS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( GPIO_IN_SLAVE_STATUS_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( GPIO_IN_SLAVE_STATUS_FB__DigitalOutput__, GPIO_IN_SLAVE_STATUS_FB );
    
    GPIO_IN_MASTER_TAKE_SCREEN_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        // Output elements take only their own signal number: base 6 gives signals 6–13, and the
        // slave array continues at 14–21.
        GPIO_IN_MASTER_TAKE_SCREEN_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( GPIO_IN_MASTER_TAKE_SCREEN_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( GPIO_IN_MASTER_TAKE_SCREEN_FB__DigitalOutput__ + i, GPIO_IN_MASTER_TAKE_SCREEN_FB[i+1] );
    }
    
    GPIO_IN_SLAVE_TAKE_SCREEN_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        GPIO_IN_SLAVE_TAKE_SCREEN_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( GPIO_IN_SLAVE_TAKE_SCREEN_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( GPIO_IN_SLAVE_TAKE_SCREEN_FB__DigitalOutput__ + i, GPIO_IN_SLAVE_TAKE_SCREEN_FB[i+1] );
    }
    
    GPIO_OUT_MASTER_AVAILABLE_FB = new InOutArray<DigitalOutput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        GPIO_OUT_MASTER_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( GPIO_OUT_MASTER_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( GPIO_OUT_MASTER_AVAILABLE_FB__DigitalOutput__ + i, GPIO_OUT_MASTER_AVAILABLE_FB[i+1] );
    }
    
    GPIO_OUT_MASTER_STATUS_FB = new InOutArray<DigitalOutput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        GPIO_OUT_MASTER_STATUS_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( GPIO_OUT_MASTER_STATUS_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( GPIO_OUT_MASTER_STATUS_FB__DigitalOutput__ + i, GPIO_OUT_MASTER_STATUS_FB[i+1] );
    }
    
    GPIO_OUT_SLAVE_AVAILABLE_FB = new InOutArray<DigitalOutput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        GPIO_OUT_SLAVE_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( GPIO_OUT_SLAVE_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( GPIO_OUT_SLAVE_AVAILABLE_FB__DigitalOutput__ + i, GPIO_OUT_SLAVE_AVAILABLE_FB[i+1] );
    }
    
    GPIO_OUT_SLAVE_STATUS_FB = new InOutArray<DigitalOutput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        GPIO_OUT_SLAVE_STATUS_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( GPIO_OUT_SLAVE_STATUS_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( GPIO_OUT_SLAVE_STATUS_FB__DigitalOutput__ + i, GPIO_OUT_SLAVE_STATUS_FB[i+1] );
    }
    
    GPIO_OUT_MASTER_MODE_SET = new InOutArray<AnalogInput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        GPIO_OUT_MASTER_MODE_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( GPIO_OUT_MASTER_MODE_SET__AnalogSerialInput__ + i, GPIO_OUT_MASTER_MODE_SET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( GPIO_OUT_MASTER_MODE_SET__AnalogSerialInput__ + i, GPIO_OUT_MASTER_MODE_SET[i+1] );
    }
    
    GPIO_OUT_SLAVE_MODE_SET = new InOutArray<AnalogInput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        GPIO_OUT_SLAVE_MODE_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( GPIO_OUT_SLAVE_MODE_SET__AnalogSerialInput__ + i, GPIO_OUT_SLAVE_MODE_SET__AnalogSerialInput__, this );
        m_AnalogInputList.Add( GPIO_OUT_SLAVE_MODE_SET__AnalogSerialInput__ + i, GPIO_OUT_SLAVE_MODE_SET[i+1] );
    }
    
    GPIO_OUT_MASTER_MODE_FB = new InOutArray<AnalogOutput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        GPIO_OUT_MASTER_MODE_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( GPIO_OUT_MASTER_MODE_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( GPIO_OUT_MASTER_MODE_FB__AnalogSerialOutput__ + i, GPIO_OUT_MASTER_MODE_FB[i+1] );
    }
    
    GPIO_OUT_SLAVE_MODE_FB = new InOutArray<AnalogOutput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        GPIO_OUT_SLAVE_MODE_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( GPIO_OUT_SLAVE_MODE_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( GPIO_OUT_SLAVE_MODE_FB__AnalogSerialOutput__ + i, GPIO_OUT_SLAVE_MODE_FB[i+1] );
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
        // The receive buffer holds up to 1000 characters. TRAITE_RX removes lines from its front,
        // which keeps room for new input.
        FROM_LIVECORE[i+1] = new Crestron.Logos.SplusObjects.BufferInput( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE__AnalogSerialInput__, 1000, this );
        m_StringInputList.Add( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE[i+1] );
    }
    
    
    // Handlers are attached only after every signal exists. Each array element gets the same
    // handler, which learns the element from GetLastModifiedArrayIndex.
    REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
    for( uint i = 0; i < 8; i++ )
        GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( GPIO_IN_MASTER_TAKE_SCREENX_TOGGLE_PB_OnPush_1, false ) );
        
    for( uint i = 0; i < 8; i++ )
        GPIO_IN_SLAVE_TAKE_SCREENX_TOGGLE_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( GPIO_IN_SLAVE_TAKE_SCREENX_TOGGLE_PB_OnPush_2, false ) );
        
    for( uint i = 0; i < 5; i++ )
        GPIO_OUT_MASTER_TOGGLE_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( GPIO_OUT_MASTER_TOGGLE_PB_OnPush_3, false ) );
        
    for( uint i = 0; i < 5; i++ )
        GPIO_OUT_SLAVE_TOGGLE_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( GPIO_OUT_SLAVE_TOGGLE_PB_OnPush_4, false ) );
        
    // Mode inputs react to any analog change rather than a push, so each new level sends one GPomo
    // command.
    for( uint i = 0; i < 5; i++ )
        GPIO_OUT_MASTER_MODE_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( GPIO_OUT_MASTER_MODE_SET_OnChange_5, false ) );
        
    for( uint i = 0; i < 5; i++ )
        GPIO_OUT_SLAVE_MODE_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( GPIO_OUT_SLAVE_MODE_SET_OnChange_6, false ) );
        
    // Serial change on the buffer input is the only path into TRAITE_RX.
    for( uint i = 0; i < 1; i++ )
        FROM_LIVECORE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_LIVECORE_OnChange_7, false ) );
        
    // Registers the NVRAM structure's attributes and then hands it to the base class. The
    // structure defines no fields of its own.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Nothing to set up on this second initialization path; all wiring happens in
/// LogosSplusInitialize.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to the SplusObject base;
/// signals are created later in LogosSplusInitialize.
/// </summary>
public UserModuleClass_LIVECORE_GPIO_V3_00 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// Non-volatile storage structure for this module. It declares no members, so it holds no persisted
/// values.
/// </summary>
[SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    /// <summary>
    /// Returns 1 for a null reference and 0 otherwise, giving an integer result instead of a bool.
    /// </summary>
    public int IsNull ( object obj ){ return (obj == null) ? 1 : 0; }
    
/// <summary>
/// Hides the CEvent members with versions that return 1 or 0 in place of true or false; Close
/// passes straight through.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() : base() {}
    public new void Close() { base.Close(); }
    public new int Reset() { return base.Reset() ? 1 : 0; }
    public new int Set() { return base.Set() ? 1 : 0; }
    public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Same integer-result wrapping for CMutex: WaitForMutex returns 1 or 0, and ReleaseMutex and Close
/// pass straight through.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
    public new void Close() { base.Close(); }
    public new void ReleaseMutex() { base.ReleaseMutex(); }
    public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
 }

}

}

/*
 * Controls the screen presets of one screen, whose index comes from the NUM_SCREEN parameter, by
 * sending text commands to an external device and reading its replies. Outgoing commands are
 * newline-ended strings on TO_LIVECORE. Replies collect in the FROM_LIVECORE buffer, where
 * TRAITE_RX cuts them into CR LF lines and handles each by the first keyword it finds. A
 * REFRESH_ALL push queries all 144 preset slots, the group state and the preset ids of slots 0 and
 * 1, and only then sets MODULE_READY. After that, a preset-set input starts a request that
 * TRAITE_RX moves forward step by step as the replies arrive, using the ASKED_* and LOAD_AND_TAKE
 * fields.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_LIVECORE_SCREEN_PRESET_V3_00
{
    /// <summary>
    /// SIMPL+ module class. The platform calls LogosSplusInitialize to create and wire every join,
    /// then runs the event handlers below on their own threads. All module state is kept in
    /// instance fields that the handlers and TRAITE_RX read and write. The only coordination
    /// between them is the MODULE_READY and TRAITE_BUFFER_IN_PROGRESS flags.
    /// </summary>
    public class UserModuleClass_LIVECORE_SCREEN_PRESET_V3_00 : SplusObject
    {
        /// <summary>
        /// Static, so every instance of this module shares this one object.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Join numbers for each signal kind are counted separately, so digital input 0 and analog
        /// input 0 do not collide.
        /// </summary>
        private const uint REFRESH_ALL__DigitalInput__ = 0;
        private const uint MAIN_SCREEN_PRESET_SET__AnalogSerialInput__ = 0;
        private const uint PREVIEW_SCREEN_PRESET_SET__AnalogSerialInput__ = 1;
        private const uint PREVIEW_SCREEN_PRESET_SET_TAKE__AnalogSerialInput__ = 2;
        private const uint FROM_LIVECORE__AnalogSerialInput__ = 3;
        private const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        private const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        /// <summary>
        /// SCREEN_PRESET_AVAILABLE_FB is 144 outputs wide, which puts it on joins 3 to 146. The
        /// next array therefore starts at 147.
        /// </summary>
        private const uint SCREEN_PRESET_LOADING_FB__DigitalOutput__ = 2;
        private const uint SCREEN_PRESET_AVAILABLE_FB__DigitalOutput__ = 3;
        private const uint PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB__DigitalOutput__ = 147;
        /// <summary>
        /// The single take-in-progress output sits on 147, so SCREEN_PRESET_IS_PL_FB's 144 outputs
        /// run from 148 to 291.
        /// </summary>
        private const uint SCREEN_PRESET_IS_PL_FB__DigitalOutput__ = 148;
        private const uint MAIN_SCREEN_PRESET_FB__AnalogSerialOutput__ = 0;
        private const uint PREVIEW_SCREEN_PRESET_FB__AnalogSerialOutput__ = 1;
        /// <summary>
        /// Width feedback takes joins 2 to 145 and height feedback takes 146 to 289, so the string
        /// outputs start at 290. Analog and string outputs share one numbering.
        /// </summary>
        private const uint SCREEN_PRESET_WIDTH_FB__AnalogSerialOutput__ = 2;
        private const uint SCREEN_PRESET_HEIGHT_FB__AnalogSerialOutput__ = 146;
        private const uint MESSAGE_TXT__AnalogSerialOutput__ = 290;
        private const uint TO_LIVECORE__AnalogSerialOutput__ = 291;
        /// <summary>
        /// The parameter's join is counted apart from the inputs and outputs.
        /// </summary>
        private const uint NUM_SCREEN__Parameter__ = 10;
        
        DigitalInput REFRESH_ALL;
        AnalogInput MAIN_SCREEN_PRESET_SET;
        AnalogInput PREVIEW_SCREEN_PRESET_SET;
        AnalogInput PREVIEW_SCREEN_PRESET_SET_TAKE;
        /// <summary>
        /// Declared as an array but built with one element. Every use indexes element 1, because
        /// InOutArray is 1-based.
        /// </summary>
        InOutArray<BufferInput> FROM_LIVECORE;
        DigitalOutput REFRESH_IN_PROGRESS_FB;
        DigitalOutput NEXT_MODULE_REFRESH_OS;
        DigitalOutput SCREEN_PRESET_LOADING_FB;
        /// <summary>
        /// These 144-wide arrays are indexed by the device's 0-based preset index plus one, so
        /// preset index 0 is element 1 and index 143 is element 144.
        /// </summary>
        InOutArray<DigitalOutput> SCREEN_PRESET_AVAILABLE_FB;
        InOutArray<DigitalOutput> PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB;
        InOutArray<DigitalOutput> SCREEN_PRESET_IS_PL_FB;
        AnalogOutput MAIN_SCREEN_PRESET_FB;
        AnalogOutput PREVIEW_SCREEN_PRESET_FB;
        InOutArray<AnalogOutput> SCREEN_PRESET_WIDTH_FB;
        InOutArray<AnalogOutput> SCREEN_PRESET_HEIGHT_FB;
        /// <summary>
        /// One-element arrays like this are always addressed as element 1.
        /// </summary>
        InOutArray<StringOutput> MESSAGE_TXT;
        InOutArray<StringOutput> TO_LIVECORE;
        /// <summary>
        /// The device's 0-based screen index. It is put into outgoing commands and compared against
        /// the screen field of PIpid, PIwus and GC replies. User messages show it plus one.
        /// </summary>
        UShortParameter NUM_SCREEN;
        /// <summary>
        /// Set to 0 at the start of REFRESH_ALL and to 1 at its end. The three set handlers act
        /// only while it is 1, so no request is accepted before the first full refresh.
        /// </summary>
        ushort MODULE_READY = 0;
        /// <summary>
        /// Loop counter for the 0 to 143 slot query in REFRESH_ALL. It is a field, not a local.
        /// </summary>
        ushort REFRESH_ALL_COUNT = 0;
        /// <summary>
        /// Holds up to 250 characters. It is used to build the four-line PIpid/PIwus query that is
        /// sent after a load or load-and-take reply.
        /// </summary>
        CrestronString REFRESH_DATA_TO_SEND;
        /// <summary>
        /// Set to 1 while TRAITE_RX is draining the buffer. FROM_LIVECORE_OnChange_4 checks it so
        /// that a second drain does not start while one is already running.
        /// </summary>
        ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// Scratch numbers reused by every reply branch. Each branch sets the ones it needs before
        /// reading them, and nothing carries over between lines.
        /// </summary>
        ushort DATA1 = 0;
        ushort DATA2 = 0;
        ushort DATA3 = 0;
        ushort DATA4 = 0;
        /// <summary>
        /// Preset index taken from the last PMmet reply. The PMprf branch later reports it, plus
        /// one, as main or preview feedback.
        /// </summary>
        ushort PRESET_DESTINATION = 0;
        /// <summary>
        /// Holds one reply line, at most 50 characters, including its CR LF. The parse branches cut
        /// fields off the front of it in place.
        /// </summary>
        CrestronString STRING_TO_PARSE;
        /// <summary>
        /// Receives each piece cut from STRING_TO_PARSE. Field values are read from it with Atoi.
        /// </summary>
        CrestronString TRASH;
        /// <summary>
        /// The 1-based preset number of the pending request, or 0 when nothing is pending.
        /// LOAD_SCREEN_PRESET sets it back to 0 after it sends the load.
        /// </summary>
        ushort ASKED_SCREEN_PRESET = 0;
        /// <summary>
        /// 100 asks for the main destination and 101 for preview. SET_DESTINATION subtracts 100 to
        /// get the wire value 0 or 1, then resets this to 0. A value above 10 means a request is
        /// pending and its destination has not yet been sent.
        /// </summary>
        ushort ASKED_SCREEN_PRESET_DESTINATION = 0;
        /// <summary>
        /// Destination from the last PMprf reply. 0 sends the preset to main feedback; any other
        /// value sends it to preview.
        /// </summary>
        ushort SCREEN_PRESET_DESTINATION_FB = 0;
        ushort ASKED_SCREEN = 0;
        /// <summary>
        /// 1 makes LOAD_SCREEN_PRESET send the load-and-take command instead of a plain load. Only
        /// the take handler sets it, and each load resets it to 0.
        /// </summary>
        ushort LOAD_AND_TAKE = 0;
        /// <summary>
        /// 1-based preset ids reported by PIpid for slots 0 and 1, or 0 after a matching PIwus
        /// reply. The compute methods pick one of them for each feedback.
        /// </summary>
        ushort SCREEN_PRESET_A = 0;
        ushort SCREEN_PRESET_B = 0;
        /// <summary>
        /// Group state values from GCpdn and GCpup replies. UD_STATUS decides which one each
        /// compute method reads.
        /// </summary>
        ushort GROUPDOWN_STATUS = 0;
        ushort GROUPUP_STATUS = 0;
        /// <summary>
        /// Scratch choice between slot A (0) and slot B (any other value). It is overwritten by
        /// each compute call.
        /// </summary>
        ushort PRESETTYPE = 0;
        /// <summary>
        /// Value from the GCsta reply. Even values 0, 2 and 4 make main read GROUPDOWN_STATUS; odd
        /// values 1, 3 and 5 make preview read it.
        /// </summary>
        ushort UD_STATUS = 0;
        ushort WAIT_FOR_PIXXX = 0;
        /// <summary>
        /// Has no members, but LogosSplusInitialize still creates it and assigns it to NVRAM.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        /// <summary>
        /// Sets MAIN_SCREEN_PRESET_FB from SCREEN_PRESET_A or SCREEN_PRESET_B. UD_STATUS picks
        /// which group value decides, and that value picks the slot. Every PIpid, PIwus and GC
        /// reply calls this together with COMPUTEPRESETIDFORPREVIEW.
        /// </summary>
        private void COMPUTEPRESETIDFORMAIN (SplusExecutionContext __context__)
        {
            
            __context__.SourceCodeLine = 133;
            // Example: UD_STATUS 2 with GROUPDOWN_STATUS 1 makes PRESETTYPE 1, so main shows
            // SCREEN_PRESET_B. Any UD_STATUS other than 0, 2 or 4, including 6 and above, uses
            // GROUPUP_STATUS.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(  ( UD_STATUS == 0 ) ) ) || Functions.TestForTrue( Functions.BoolToInt(  ( UD_STATUS == 2 ) ) ) ) ) || Functions.TestForTrue( Functions.BoolToInt(  ( UD_STATUS == 4 ) ) ) ))) ) 
                { 
                __context__.SourceCodeLine = 134;
                PRESETTYPE = (ushort) ( GROUPDOWN_STATUS ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 136;
                PRESETTYPE = (ushort) ( GROUPUP_STATUS ) ; 
                } 
            
            __context__.SourceCodeLine = 138;
            // Only 0 selects slot A. Every other group value, whether 1 or larger, selects slot B.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  ( PRESETTYPE == 0 ) ))) ) 
                { 
                __context__.SourceCodeLine = 139;
                MAIN_SCREEN_PRESET_FB  .Value = (ushort) ( SCREEN_PRESET_A ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 141;
                MAIN_SCREEN_PRESET_FB  .Value = (ushort) ( SCREEN_PRESET_B ) ; 
                } 
            
            
        }
        
    /// <summary>
    /// Works like COMPUTEPRESETIDFORMAIN but writes PREVIEW_SCREEN_PRESET_FB and tests the odd
    /// UD_STATUS values. So for UD_STATUS 0 to 5, main and preview read opposite group values, and
    /// for 6 or more both read GROUPUP_STATUS.
    /// </summary>
    private void COMPUTEPRESETIDFORPREVIEW (SplusExecutionContext __context__)
        {
            
            __context__.SourceCodeLine = 146;
            // Example: UD_STATUS 0 fails this test, so preview reads GROUPUP_STATUS while main
            // reads GROUPDOWN_STATUS.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(  ( UD_STATUS == 1 ) ) ) || Functions.TestForTrue( Functions.BoolToInt(  ( UD_STATUS == 3 ) ) ) ) ) || Functions.TestForTrue( Functions.BoolToInt(  ( UD_STATUS == 5 ) ) ) ))) ) 
                { 
                __context__.SourceCodeLine = 147;
                PRESETTYPE = (ushort) ( GROUPDOWN_STATUS ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 149;
                PRESETTYPE = (ushort) ( GROUPUP_STATUS ) ; 
                } 
            
            __context__.SourceCodeLine = 151;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  ( PRESETTYPE == 0 ) ))) ) 
                { 
                __context__.SourceCodeLine = 152;
                PREVIEW_SCREEN_PRESET_FB  .Value = (ushort) ( SCREEN_PRESET_A ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 154;
                PREVIEW_SCREEN_PRESET_FB  .Value = (ushort) ( SCREEN_PRESET_B ) ; 
                } 
            
            
        }
        
    /// <summary>
    /// Sends the PMscf command with this module's screen index, e.g. "3PMscf" plus a line feed when
    /// NUM_SCREEN is 3. The PMscf reply is what calls SET_DESTINATION.
    /// </summary>
    private void SET_SCREEN (SplusExecutionContext __context__)
        {
            
            __context__.SourceCodeLine = 190;
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( NUM_SCREEN.Value )  + "PMscf" + Functions.Chr( 10 )  ) ; 
            
        }
        
    /// <summary>
    /// Sends the destination of the pending request as a PMprf command. It is called only from the
    /// PMscf reply branch, and only while the destination is above 10.
    /// </summary>
    private void SET_DESTINATION (SplusExecutionContext __context__)
        {
            
            __context__.SourceCodeLine = 195;
            // Example: 100 becomes "0PMprf" for main and 101 becomes "1PMprf" for preview. The
            // cast to int means a value below 100 would give a negative number, which the caller's
            // check rules out.
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( (int)( ASKED_SCREEN_PRESET_DESTINATION - 100 ) )  + "PMprf" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 196;
            // Reset to 0 right after sending, so later PMscf or PMmet replies fail the above-10
            // test and the destination is not sent twice.
            ASKED_SCREEN_PRESET_DESTINATION = (ushort) ( 0 ) ; 
            
        }
        
    /// <summary>
    /// Last step of a request. It sends a plain load, or a load-and-take when LOAD_AND_TAKE is 1,
    /// then clears both request fields so no later PMprf reply can load again.
    /// </summary>
    private void LOAD_SCREEN_PRESET (SplusExecutionContext __context__)
        {
            
            __context__.SourceCodeLine = 201;
            // Both branches send the same fixed target "1", whatever destination was asked for.
            // Only the command keyword changes.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  ( LOAD_AND_TAKE == 0 ) ))) ) 
                { 
                __context__.SourceCodeLine = 203;
                TO_LIVECORE [ 1] .UpdateValue ( "1PMloa" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 204;
                ASKED_SCREEN_PRESET = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 208;
                TO_LIVECORE [ 1] .UpdateValue ( "1PMlot" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 209;
                ASKED_SCREEN_PRESET = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 211;
            // Reset here so that a take request does not turn a later plain preview request into a
            // take.
            LOAD_AND_TAKE = (ushort) ( 0 ) ; 
            
        }
        
    /// <summary>
    /// Parses every complete reply line in FROM_LIVECORE[1]. It updates feedback and state and can
    /// move a pending request forward by calling SET_SCREEN, SET_DESTINATION or LOAD_SCREEN_PRESET.
    /// Keywords are tested in a fixed order, and the first one found anywhere in the line decides
    /// the branch. A line with no known keyword is dropped.
    /// </summary>
    private void TRAITE_RX (SplusExecutionContext __context__)
        {
            
            __context__.SourceCodeLine = 216;
            // Set before the loop so that serial-change events arriving during the parse skip
            // starting another drain.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 217;
            // Drains every complete line in the buffer. A line is taken up to and including its CR
            // LF; a partial line with no CR LF ends the loop and stays for the next event.
            while ( Functions.TestForTrue  ( ( Functions.Find( "\u000D\u000A", FROM_LIVECORE[1] ))) ) 
                { 
                __context__.SourceCodeLine = 220;
                // Remove takes the text up to and including the first CR LF out of the buffer. The
                // copy in STRING_TO_PARSE keeps that CR LF.
                STRING_TO_PARSE  .UpdateValue ( Functions.Remove( "\u000D\u000A", FROM_LIVECORE[1], 1)  ) ; 
                __context__.SourceCodeLine = 222;
                // Width reply, laid out as keyword, preset index, comma, value. Example:
                // "PMscw5,1920" gives DATA1 5 and DATA2 1920, which sets SCREEN_PRESET_WIDTH_FB[6]
                // to 1920.
                if ( Functions.TestForTrue  ( ( Functions.Find( "PMscw" , STRING_TO_PARSE , 1 ))) ) 
                    { 
                    __context__.SourceCodeLine = 224;
                    // Everything through the keyword is removed, so any text before the keyword is
                    // thrown away as well.
                    TRASH  .UpdateValue ( Functions.Remove( "PMscw" , STRING_TO_PARSE , 1)  ) ; 
                    __context__.SourceCodeLine = 225;
                    // TRASH now holds the index and its comma, e.g. "5,". STRING_TO_PARSE keeps
                    // the value and the line end.
                    TRASH  .UpdateValue ( Functions.Remove( "," , STRING_TO_PARSE , 1)  ) ; 
                    __context__.SourceCodeLine = 226;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 227;
                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 228;
                    SCREEN_PRESET_WIDTH_FB [ DATA1 + 1]  .Value = (ushort) ( DATA2 ) ; 
                    __context__.SourceCodeLine = 229;
                    // A preset counts as available only when both its width and its height are
                    // above zero. Width and height arrive in separate replies, so it turns on with
                    // whichever of the two comes second. An index above 143 is out of the arrays'
                    // range.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(  ( SCREEN_PRESET_WIDTH_FB[ DATA1 + 1 ].Value > 0 ) )) && Functions.TestForTrue( Functions.BoolToInt(  ( SCREEN_PRESET_HEIGHT_FB[ DATA1 + 1 ].Value > 0 ) )) ))) ) 
                        { 
                        __context__.SourceCodeLine = 230;
                        SCREEN_PRESET_AVAILABLE_FB [ DATA1 + 1]  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 232;
                        SCREEN_PRESET_AVAILABLE_FB [ DATA1 + 1]  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 234;
                    // Height reply, parsed the same way as width. It re-checks availability with
                    // the stored width, so the order of the two replies does not matter.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PMsch" , STRING_TO_PARSE , 1 ))) ) 
                        { 
                        __context__.SourceCodeLine = 236;
                        TRASH  .UpdateValue ( Functions.Remove( "PMsch" , STRING_TO_PARSE , 1)  ) ; 
                        __context__.SourceCodeLine = 237;
                        TRASH  .UpdateValue ( Functions.Remove( "," , STRING_TO_PARSE , 1)  ) ; 
                        __context__.SourceCodeLine = 238;
                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                        __context__.SourceCodeLine = 239;
                        DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                        __context__.SourceCodeLine = 240;
                        SCREEN_PRESET_HEIGHT_FB [ DATA1 + 1]  .Value = (ushort) ( DATA2 ) ; 
                        __context__.SourceCodeLine = 241;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(  ( SCREEN_PRESET_WIDTH_FB[ DATA1 + 1 ].Value > 0 ) )) && Functions.TestForTrue( Functions.BoolToInt(  ( SCREEN_PRESET_HEIGHT_FB[ DATA1 + 1 ].Value > 0 ) )) ))) ) 
                            { 
                            __context__.SourceCodeLine = 242;
                            SCREEN_PRESET_AVAILABLE_FB [ DATA1 + 1]  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 244;
                            SCREEN_PRESET_AVAILABLE_FB [ DATA1 + 1]  .Value = (ushort) ( 0 ) ; 
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 248;
                        // PL reply, laid out as index, comma, value. The value is written straight
                        // to SCREEN_PRESET_IS_PL_FB for that index, and this branch does not
                        // re-check availability.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "PMsip" , STRING_TO_PARSE , 1 ))) ) 
                            { 
                            __context__.SourceCodeLine = 250;
                            TRASH  .UpdateValue ( Functions.Remove( "PMsip" , STRING_TO_PARSE , 1)  ) ; 
                            __context__.SourceCodeLine = 251;
                            TRASH  .UpdateValue ( Functions.Remove( "," , STRING_TO_PARSE , 1)  ) ; 
                            __context__.SourceCodeLine = 252;
                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 253;
                            DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                            __context__.SourceCodeLine = 254;
                            SCREEN_PRESET_IS_PL_FB [ DATA1 + 1]  .Value = (ushort) ( DATA2 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 258;
                            // Reply to a PMmet query. The number after the keyword is kept as
                            // PRESET_DESTINATION.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "PMmet" , STRING_TO_PARSE , 1 ))) ) 
                                { 
                                __context__.SourceCodeLine = 260;
                                TRASH  .UpdateValue ( Functions.Remove( "PMmet" , STRING_TO_PARSE , 1)  ) ; 
                                __context__.SourceCodeLine = 261;
                                PRESET_DESTINATION = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                __context__.SourceCodeLine = 263;
                                // Resends the screen selection only while a request is pending and
                                // its destination has not been sent. Once SET_DESTINATION has
                                // zeroed the destination, a PMmet reply just updates
                                // PRESET_DESTINATION.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( ASKED_SCREEN_PRESET > 0 )) && Functions.TestForTrue( Functions.BoolToInt( ASKED_SCREEN_PRESET_DESTINATION > 10 )) ))) ) 
                                    { 
                                    __context__.SourceCodeLine = 264;
                                    SET_SCREEN ( __context__ ) ; 
                                    } 
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 266;
                                // The PMscf reply carries nothing this branch reads; only its
                                // arrival matters.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "PMscf" , STRING_TO_PARSE , 1 ))) ) 
                                    { 
                                    __context__.SourceCodeLine = 268;
                                    // Example: after a main request (preset 5, destination 100),
                                    // the first PMscf reply sends "0PMprf". Later PMscf replies
                                    // find the destination at 0 and do nothing.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( ASKED_SCREEN_PRESET > 0 )) && Functions.TestForTrue( Functions.BoolToInt( ASKED_SCREEN_PRESET_DESTINATION > 10 )) ))) ) 
                                        { 
                                        __context__.SourceCodeLine = 269;
                                        SET_DESTINATION ( __context__ ) ; 
                                        } 
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 271;
                                    // Destination reply. It records which destination the device
                                    // reports, then may update feedback and finish the request.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "PMprf" , STRING_TO_PARSE , 1 ))) ) 
                                        { 
                                        __context__.SourceCodeLine = 273;
                                        TRASH  .UpdateValue ( Functions.Remove( "PMprf" , STRING_TO_PARSE , 1)  ) ; 
                                        __context__.SourceCodeLine = 274;
                                        DATA1 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                        __context__.SourceCodeLine = 275;
                                        SCREEN_PRESET_DESTINATION_FB = (ushort) ( DATA1 ) ; 
                                        __context__.SourceCodeLine = 276;
                                        // The feedback update runs only while
                                        // ASKED_SCREEN_PRESET_DESTINATION is non-zero.
                                        // SET_DESTINATION zeroes it before it sends PMprf.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  ( ASKED_SCREEN_PRESET_DESTINATION > 0 ) ))) ) 
                                            { 
                                            __context__.SourceCodeLine = 278;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  ( SCREEN_PRESET_DESTINATION_FB == 0 ) ))) ) 
                                                { 
                                                __context__.SourceCodeLine = 279;
                                                // The device's 0-based index plus one gives the
                                                // 1-based feedback. Example: PRESET_DESTINATION 4
                                                // shows as 5.
                                                MAIN_SCREEN_PRESET_FB.Value = (ushort) ( (PRESET_DESTINATION + 1) ) ; 
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 281;
                                                PREVIEW_SCREEN_PRESET_FB.Value = (ushort) ( (PRESET_DESTINATION + 1) ) ; 
                                                } 
                                            
                                            } 
                                        
                                        __context__.SourceCodeLine = 283;
                                        // A pending preset makes this PMprf reply the trigger for
                                        // the actual load command.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  ( ASKED_SCREEN_PRESET > 0 ) ))) ) 
                                            { 
                                            __context__.SourceCodeLine = 284;
                                            LOAD_SCREEN_PRESET ( __context__ ) ; 
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 286;
                                        // Load state reply: the number is shown on
                                        // SCREEN_PRESET_LOADING_FB.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "PMloa" , STRING_TO_PARSE , 1 ))) ) 
                                            { 
                                            __context__.SourceCodeLine = 288;
                                            TRASH  .UpdateValue ( Functions.Remove( "PMloa" , STRING_TO_PARSE , 1)  ) ; 
                                            __context__.SourceCodeLine = 289;
                                            DATA1 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                            __context__.SourceCodeLine = 290;
                                            SCREEN_PRESET_LOADING_FB.Value = (ushort) ( DATA1 ) ; 
                                            __context__.SourceCodeLine = 291;
                                            // 0 is treated as finished loading. The preset ids of
                                            // slots 0 and 1 are queried again so that main and
                                            // preview feedback follow the new state.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  ( DATA1 == 0 ) ))) ) 
                                                { 
                                                __context__.SourceCodeLine = 293;
                                                // Example with NUM_SCREEN 2: the four lines
                                                // "2,0,PIpid", "2,1,PIpid", "2,0,PIwus" and
                                                // "2,1,PIwus", each ended with a line feed, sent as
                                                // one string.
                                                REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA( NUM_SCREEN.Value )  + ",0,PIpid" + Functions.Chr( 10 )  ) ; 
                                                __context__.SourceCodeLine = 294;
                                                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA( NUM_SCREEN.Value )  + ",1,PIpid" + Functions.Chr( 10 )  ) ; 
                                                __context__.SourceCodeLine = 295;
                                                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA( NUM_SCREEN.Value )  + ",0,PIwus" + Functions.Chr( 10 )  ) ; 
                                                __context__.SourceCodeLine = 296;
                                                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA( NUM_SCREEN.Value )  + ",1,PIwus" + Functions.Chr( 10 )  ) ; 
                                                __context__.SourceCodeLine = 297;
                                                // One UpdateValue sends all four queries together.
                                                // Their replies come back through the PIpid and
                                                // PIwus branches.
                                                TO_LIVECORE [ 1] .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                                                } 
                                            
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 300;
                                            // Load-and-take reply. It mirrors the PMloa branch but
                                            // drives the take-in-progress output, and it sends the
                                            // same four-line query when the value drops to 0.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "PMlot" , STRING_TO_PARSE , 1 ))) ) 
                                                { 
                                                __context__.SourceCodeLine = 302;
                                                TRASH  .UpdateValue ( Functions.Remove( "PMlot" , STRING_TO_PARSE , 1)  ) ; 
                                                __context__.SourceCodeLine = 303;
                                                DATA1 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                __context__.SourceCodeLine = 304;
                                                PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB [ 1]  .Value = (ushort) ( DATA1 ) ; 
                                                __context__.SourceCodeLine = 305;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  ( DATA1 == 0 ) ))) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 307;
                                                    REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA( NUM_SCREEN.Value )  + ",0,PIpid" + Functions.Chr( 10 )  ) ; 
                                                    __context__.SourceCodeLine = 308;
                                                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA( NUM_SCREEN.Value )  + ",1,PIpid" + Functions.Chr( 10 )  ) ; 
                                                    __context__.SourceCodeLine = 309;
                                                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA( NUM_SCREEN.Value )  + ",0,PIwus" + Functions.Chr( 10 )  ) ; 
                                                    __context__.SourceCodeLine = 310;
                                                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA( NUM_SCREEN.Value )  + ",1,PIwus" + Functions.Chr( 10 )  ) ; 
                                                    __context__.SourceCodeLine = 311;
                                                    TO_LIVECORE [ 1] .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                                                    } 
                                                
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 314;
                                                // Slot preset id reply, laid out as screen, comma,
                                                // slot, comma, id after the keyword. Example:
                                                // "PIpid2,1,7" with NUM_SCREEN 2 sets
                                                // SCREEN_PRESET_B to 8.
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "PIpid" , STRING_TO_PARSE , 1 ))) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 316;
                                                    TRASH  .UpdateValue ( Functions.Remove( "PIpid" , STRING_TO_PARSE , 1)  ) ; 
                                                    __context__.SourceCodeLine = 317;
                                                    TRASH  .UpdateValue ( Functions.Remove( "," , STRING_TO_PARSE , 1)  ) ; 
                                                    __context__.SourceCodeLine = 318;
                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    __context__.SourceCodeLine = 319;
                                                    TRASH  .UpdateValue ( Functions.Remove( "," , STRING_TO_PARSE , 1)  ) ; 
                                                    __context__.SourceCodeLine = 320;
                                                    DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    __context__.SourceCodeLine = 321;
                                                    DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                    __context__.SourceCodeLine = 322;
                                                    // Replies for other screens are parsed and then
                                                    // ignored, so several modules can share one reply
                                                    // stream.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  ( DATA1 == NUM_SCREEN.Value ) ))) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 324;
                                                        // Only slots 0 and 1 are stored. Any other slot
                                                        // changes nothing, but both feedbacks are still
                                                        // recomputed.
                                                        switch ((int)DATA2)
                                                        { 
                                                        case 0 : 
                                                            
                                                            { 
                                                            __context__.SourceCodeLine = 328;
                                                            // Plus one turns the device's 0-based id into the
                                                            // 1-based numbering used by the feedback outputs.
                                                            // This keeps 0 free for the cleared state that PIwus
                                                            // sets.
                                                            SCREEN_PRESET_A = (ushort) ( (DATA3 + 1) ) ; 
                                                            } 
                                                            
                                                            break; 
                                                        case 1 : 
                                                            
                                                            { 
                                                            __context__.SourceCodeLine = 329;
                                                            SCREEN_PRESET_B = (ushort) ( (DATA3 + 1) ) ; 
                                                            } 
                                                            
                                                            break; 
                                                        } 
                                                        
                                                        __context__.SourceCodeLine = 331;
                                                        // Main and preview are recomputed together after any
                                                        // change, because either one may be showing slot A
                                                        // or slot B.
                                                        COMPUTEPRESETIDFORMAIN ( __context__ ) ; 
                                                        __context__.SourceCodeLine = 332;
                                                        COMPUTEPRESETIDFORPREVIEW ( __context__ ) ; 
                                                        } 
                                                    
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 340;
                                                    // Slot usage reply with the same three-field layout
                                                    // as PIpid. A last field of 0 for this screen clears
                                                    // that slot's id to 0. Non-zero values are ignored
                                                    // here.
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "PIwus" , STRING_TO_PARSE , 1 ))) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 342;
                                                        TRASH  .UpdateValue ( Functions.Remove( "PIwus" , STRING_TO_PARSE , 1)  ) ; 
                                                        __context__.SourceCodeLine = 343;
                                                        TRASH  .UpdateValue ( Functions.Remove( "," , STRING_TO_PARSE , 1)  ) ; 
                                                        __context__.SourceCodeLine = 344;
                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 345;
                                                        TRASH  .UpdateValue ( Functions.Remove( "," , STRING_TO_PARSE , 1)  ) ; 
                                                        __context__.SourceCodeLine = 346;
                                                        DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 347;
                                                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                        __context__.SourceCodeLine = 348;
                                                        // Both the screen and the value must match. Example:
                                                        // "PIwus2,0,0" for screen 2 clears SCREEN_PRESET_A.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(  ( DATA1 == NUM_SCREEN.Value ) )) && Functions.TestForTrue( Functions.BoolToInt(  ( DATA3 == 0 ) ) ) ))) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 350;
                                                            switch ((int)DATA2)
                                                            { 
                                                            case 0 : 
                                                                
                                                                { 
                                                                __context__.SourceCodeLine = 354;
                                                                SCREEN_PRESET_A = (ushort) ( 0 ) ; 
                                                                } 
                                                                
                                                                break; 
                                                            case 1 : 
                                                                
                                                                { 
                                                                __context__.SourceCodeLine = 355;
                                                                SCREEN_PRESET_B = (ushort) ( 0 ) ; 
                                                                } 
                                                                
                                                                break; 
                                                            } 
                                                            
                                                            __context__.SourceCodeLine = 357;
                                                            COMPUTEPRESETIDFORMAIN ( __context__ ) ; 
                                                            __context__.SourceCodeLine = 358;
                                                            COMPUTEPRESETIDFORPREVIEW ( __context__ ) ; 
                                                            } 
                                                        
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 366;
                                                        // Group state reply: screen, comma, value. A
                                                        // matching screen stores the value as UD_STATUS,
                                                        // which changes which group value each feedback
                                                        // reads.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "GCsta" , STRING_TO_PARSE , 1 ))) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 370;
                                                            TRASH  .UpdateValue ( Functions.Remove( "GCsta" , STRING_TO_PARSE , 1)  ) ; 
                                                            __context__.SourceCodeLine = 371;
                                                            TRASH  .UpdateValue ( Functions.Remove( "," , STRING_TO_PARSE , 1)  ) ; 
                                                            __context__.SourceCodeLine = 372;
                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                            __context__.SourceCodeLine = 373;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  ( DATA1 == NUM_SCREEN.Value ) ))) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 375;
                                                                UD_STATUS = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                __context__.SourceCodeLine = 381;
                                                                COMPUTEPRESETIDFORMAIN ( __context__ ) ; 
                                                                __context__.SourceCodeLine = 382;
                                                                COMPUTEPRESETIDFORPREVIEW ( __context__ ) ; 
                                                                } 
                                                            
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 386;
                                                            // Group-down reply, same layout. It stores
                                                            // GROUPDOWN_STATUS for this screen and recomputes
                                                            // both feedbacks.
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "GCpdn" , STRING_TO_PARSE , 1 ))) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 390;
                                                                TRASH  .UpdateValue ( Functions.Remove( "GCpdn" , STRING_TO_PARSE , 1)  ) ; 
                                                                __context__.SourceCodeLine = 391;
                                                                TRASH  .UpdateValue ( Functions.Remove( "," , STRING_TO_PARSE , 1)  ) ; 
                                                                __context__.SourceCodeLine = 392;
                                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                __context__.SourceCodeLine = 393;
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  ( DATA1 == NUM_SCREEN.Value ) ))) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 395;
                                                                    GROUPDOWN_STATUS = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                    __context__.SourceCodeLine = 396;
                                                                    COMPUTEPRESETIDFORMAIN ( __context__ ) ; 
                                                                    __context__.SourceCodeLine = 397;
                                                                    COMPUTEPRESETIDFORPREVIEW ( __context__ ) ; 
                                                                    } 
                                                                
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 426;
                                                                // Group-up reply, same layout. It is the last
                                                                // keyword tested, so a line with none of the
                                                                // keywords falls through without any effect.
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "GCpup" , STRING_TO_PARSE , 1 ))) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 430;
                                                                    TRASH  .UpdateValue ( Functions.Remove( "GCpup" , STRING_TO_PARSE , 1)  ) ; 
                                                                    __context__.SourceCodeLine = 431;
                                                                    TRASH  .UpdateValue ( Functions.Remove( "," , STRING_TO_PARSE , 1)  ) ; 
                                                                    __context__.SourceCodeLine = 432;
                                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                    __context__.SourceCodeLine = 433;
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  ( DATA1 == NUM_SCREEN.Value ) ))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 435;
                                                                        GROUPUP_STATUS = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                        __context__.SourceCodeLine = 436;
                                                                        COMPUTEPRESETIDFORMAIN ( __context__ ) ; 
                                                                        __context__.SourceCodeLine = 437;
                                                                        COMPUTEPRESETIDFORPREVIEW ( __context__ ) ; 
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 217;
                } 
            
            __context__.SourceCodeLine = 466;
            // Cleared only after the last whole line is parsed; while it is 1, new data events skip
            // TRAITE_RX because the running loop will drain the new lines as well.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
            
        }
        
    /// <summary>
    /// Full refresh, run on each rising edge of REFRESH_ALL. It blocks requests, queries
    /// destinations, all 144 preset slots, group state and slot ids with short Delays between them,
    /// then signals the next module and reopens requests. The replies are handled later by
    /// TRAITE_RX, not here.
    /// </summary>
    object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__);
            
            __context__.SourceCodeLine = 473;
            // Cleared first so that preset-set inputs are rejected for the whole refresh,
            // including the Delays.
            MODULE_READY = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 474;
            REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 477;
            // NUM_SCREEN plus one shows the screen as 1-based, e.g. "Module Screen3" for index 2.
            MESSAGE_TXT [ 1] .UpdateValue ( "Module Screen" + Functions.ItoA( (NUM_SCREEN.Value + 1) )  + " presets initializing"  ) ; 
            __context__.SourceCodeLine = 478;
            SET_SCREEN ( __context__ ) ; 
            __context__.SourceCodeLine = 479;
            Functions.Delay(  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 480;
            // Queries each destination's current preset in turn: select destination 0, then PMmet,
            // then destination 1, then PMmet.
            TO_LIVECORE [ 1] .UpdateValue ( "0PMprf" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 481;
            Functions.Delay(  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 482;
            TO_LIVECORE [ 1] .UpdateValue ( "PMmet" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 483;
            Functions.Delay(  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 484;
            TO_LIVECORE [ 1] .UpdateValue ( "1PMprf" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 485;
            Functions.Delay(  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 486;
            TO_LIVECORE [ 1] .UpdateValue ( "PMmet" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 488;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 143 ) ;
            ushort __FN_FORSTEP_VAL__1 = (ushort)1;
            // Counts 0 to 143 inclusive, which is 144 passes, one for each preset slot. The end
            // value is far below the ushort limit, so the counter cannot wrap.
            for ( REFRESH_ALL_COUNT  = 0; (__FN_FORSTEP_VAL__1 > 0)  ? ((REFRESH_ALL_COUNT  >= 0) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__1)) : ((REFRESH_ALL_COUNT  <= 0) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__1)); REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 490;
                // Asks width, height and PL for one slot in a single string. Example: pass 5 sends
                // "5,PMscw", "5,PMsch" and "5,PMsip", each ended with a line feed.
                TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( (int)( REFRESH_ALL_COUNT ) )  + ",PMscw" + Functions.Chr( 10 )  + Functions.ItoA( (int)( REFRESH_ALL_COUNT ) )  + ",PMsch" + Functions.Chr( 10 )  + Functions.ItoA( (int)( REFRESH_ALL_COUNT ) )  + ",PMsip" + Functions.Chr( 10 )  ) ; 
                __context__.SourceCodeLine = 491;
                // A Delay of 2 per pass comes to 288 Delay units for the whole slot sweep.
                Functions.Delay(  (int) ( 2 ) ) ; 
                __context__.SourceCodeLine = 488;
                } 
            
            __context__.SourceCodeLine = 494;
            // Group state queries for this screen. Their replies set UD_STATUS, GROUPDOWN_STATUS
            // and GROUPUP_STATUS.
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( NUM_SCREEN.Value )  + ",GCsta" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 495;
            Functions.Delay(  (int) ( 2 ) ) ; 
            __context__.SourceCodeLine = 497;
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( NUM_SCREEN.Value )  + ",GCpdn" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 498;
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( NUM_SCREEN.Value )  + ",GCpup" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 499;
            Functions.Delay(  (int) ( 2 ) ) ; 
            __context__.SourceCodeLine = 501;
            // Slot 0 and slot 1 id queries. Their PIpid replies fill SCREEN_PRESET_A and
            // SCREEN_PRESET_B.
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( NUM_SCREEN.Value )  + ",0,PIpid" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 502;
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( NUM_SCREEN.Value )  + ",0,PIwus" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 503;
            Functions.Delay(  (int) ( 2 ) ) ; 
            __context__.SourceCodeLine = 504;
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( NUM_SCREEN.Value )  + ",1,PIpid" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 505;
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( NUM_SCREEN.Value )  + ",1,PIwus" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 506;
            Functions.Delay(  (int) ( 2 ) ) ; 
            __context__.SourceCodeLine = 508;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module Screen" + Functions.ItoA( (NUM_SCREEN.Value + 1) )  + " presets initialized"  ) ; 
            __context__.SourceCodeLine = 509;
            Functions.Delay(  (int) ( 100 ) ) ; 
            __context__.SourceCodeLine = 510;
            // Pulses for 1 so that a module wired to this output can start its own refresh after
            // this one. Several modules can be chained this way.
            Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
            __context__.SourceCodeLine = 511;
            Functions.Delay(  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 512;
            REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 513;
            // Set last, after the next module has been signalled, so requests are accepted again
            // only when this whole sequence has run.
            MODULE_READY = (ushort) ( 1 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Starts a main-destination request for a 1-based preset in 1 to 144. The request moves on only as
/// device replies come into TRAITE_RX.
/// </summary>
private object MAIN_SCREEN_PRESET_SET_OnChange_1 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__);
        
        __context__.SourceCodeLine = 518;
        // Out-of-range values, including 0, and any value received while MODULE_READY is 0 only
        // post a message.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(  ( MODULE_READY == 1 ) )) && Functions.TestForTrue( Functions.BoolToInt(  ( MAIN_SCREEN_PRESET_SET  .UshortValue > 0 ) ) ) )) && Functions.TestForTrue( Functions.BoolToInt(  ( MAIN_SCREEN_PRESET_SET  .UshortValue < 145 ) ) ) ))) ) 
            { 
            __context__.SourceCodeLine = 520;
            ASKED_SCREEN_PRESET = (ushort) ( MAIN_SCREEN_PRESET_SET  .UshortValue ) ; 
            __context__.SourceCodeLine = 521;
            // 100 marks the main destination. It is also above 10, which is what the PMscf and
            // PMmet reply branches check before moving on.
            ASKED_SCREEN_PRESET_DESTINATION = (ushort) ( 100 ) ; 
            __context__.SourceCodeLine = 522;
            // Selects this screen first, so the PMscf reply can trigger SET_DESTINATION.
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( NUM_SCREEN.Value )  + "PMscf" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 523;
            // The preset is sent 0-based. Example: input 5 sends "4PMmet".
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( (int)( ASKED_SCREEN_PRESET - 1 ) )  + "PMmet" + Functions.Chr( 10 )  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 526;
            // One message covers both the not-ready case and the out-of-range case.
            MESSAGE_TXT [ 1] .UpdateValue ( "Module Screen" + Functions.ItoA( (NUM_SCREEN.Value + 1) )  + " presets not initialized OR asked preset not available"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same flow as the main handler but with destination 101, which is sent as "1PMprf", for a plain
/// load.
/// </summary>
private object PREVIEW_SCREEN_PRESET_SET_OnChange_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__);
        
        __context__.SourceCodeLine = 531;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(  ( MODULE_READY == 1 ) )) && Functions.TestForTrue( Functions.BoolToInt(  ( PREVIEW_SCREEN_PRESET_SET  .UshortValue > 0 ) ) ) )) && Functions.TestForTrue( Functions.BoolToInt(  ( PREVIEW_SCREEN_PRESET_SET  .UshortValue < 145 ) ) ) ))) ) 
            { 
            __context__.SourceCodeLine = 533;
            ASKED_SCREEN_PRESET = (ushort) ( PREVIEW_SCREEN_PRESET_SET  .UshortValue ) ; 
            __context__.SourceCodeLine = 534;
            ASKED_SCREEN_PRESET_DESTINATION = (ushort) ( 101 ) ; 
            __context__.SourceCodeLine = 535;
            // Explicitly cleared so that a plain preview request always ends in "1PMloa".
            LOAD_AND_TAKE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 536;
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( NUM_SCREEN.Value )  + "PMscf" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 537;
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( (int)( ASKED_SCREEN_PRESET - 1 ) )  + "PMmet" + Functions.Chr( 10 )  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 540;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module Screen" + Functions.ItoA( (NUM_SCREEN.Value + 1) )  + " presets not initialized OR asked preset not available"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Preview request that ends in a load-and-take: LOAD_AND_TAKE 1 makes LOAD_SCREEN_PRESET send
/// "1PMlot".
/// </summary>
private object PREVIEW_SCREEN_PRESET_SET_TAKE_OnChange_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__);
        
        __context__.SourceCodeLine = 545;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(  ( MODULE_READY == 1 ) )) && Functions.TestForTrue( Functions.BoolToInt(  ( PREVIEW_SCREEN_PRESET_SET_TAKE  .UshortValue > 0 ) ) ) )) && Functions.TestForTrue( Functions.BoolToInt(  ( PREVIEW_SCREEN_PRESET_SET_TAKE  .UshortValue < 145 ) ) ) ))) ) 
            { 
            __context__.SourceCodeLine = 547;
            ASKED_SCREEN_PRESET = (ushort) ( PREVIEW_SCREEN_PRESET_SET_TAKE  .UshortValue ) ; 
            __context__.SourceCodeLine = 548;
            ASKED_SCREEN_PRESET_DESTINATION = (ushort) ( 101 ) ; 
            __context__.SourceCodeLine = 549;
            // The PMlot reply then drives PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB and, when
            // it reaches 0, queries the slot ids again.
            LOAD_AND_TAKE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 550;
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( NUM_SCREEN.Value )  + "PMscf" + Functions.Chr( 10 )  ) ; 
            __context__.SourceCodeLine = 551;
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA( (int)( ASKED_SCREEN_PRESET - 1 ) )  + "PMmet" + Functions.Chr( 10 )  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 554;
            MESSAGE_TXT [ 1] .UpdateValue ( "Module Screen" + Functions.ItoA( (NUM_SCREEN.Value + 1) )  + " presets not initialized OR asked preset not available"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs on every change to FROM_LIVECORE[1]. Data that arrives while a drain is running is skipped
/// here, because that drain's loop keeps going until no CR LF is left in the buffer.
/// </summary>
private object FROM_LIVECORE_OnChange_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__);
        
        __context__.SourceCodeLine = 560;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  ( TRAITE_BUFFER_IN_PROGRESS == 0 ) ))) ) 
            { 
            __context__.SourceCodeLine = 561;
            TRAITE_RX ( __context__ ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Builds every string, input, output and parameter on its join number and registers it with the
/// base class lists. It then attaches the five event handlers. The join constants above must stay
/// in step with the array widths used here.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    // Capacities: 250 for the refresh query, 50 for one reply line and 1000 for the removed
    // pieces.
    REFRESH_DATA_TO_SEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
    STRING_TO_PARSE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    TRASH  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1000, this );
    REFRESH_ALL = new DigitalInput( REFRESH_ALL__DigitalInput__, this );
    m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
    
    REFRESH_IN_PROGRESS_FB = new DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
    
    NEXT_MODULE_REFRESH_OS = new DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
    m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
    
    SCREEN_PRESET_LOADING_FB = new DigitalOutput( SCREEN_PRESET_LOADING_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SCREEN_PRESET_LOADING_FB__DigitalOutput__, SCREEN_PRESET_LOADING_FB );
    
    // Element i+1 gets join base plus i, so array element 1 sits on the base join. Example:
    // SCREEN_PRESET_AVAILABLE_FB[144] is digital output 146.
    SCREEN_PRESET_AVAILABLE_FB = new InOutArray<DigitalOutput>( 144, this );
    for( uint i = 0; i < 144; i++ )
    {
        SCREEN_PRESET_AVAILABLE_FB[i+1] = new DigitalOutput( SCREEN_PRESET_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( SCREEN_PRESET_AVAILABLE_FB__DigitalOutput__ + i, SCREEN_PRESET_AVAILABLE_FB[i+1] );
    }
    
    PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB = new InOutArray<DigitalOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB[i+1] = new DigitalOutput( PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB__DigitalOutput__ + i, PREVIEW_SCREEN_PRESET_SET_TAKE_IN_PROGRESS_FB[i+1] );
    }
    
    SCREEN_PRESET_IS_PL_FB = new InOutArray<DigitalOutput>( 144, this );
    for( uint i = 0; i < 144; i++ )
    {
        SCREEN_PRESET_IS_PL_FB[i+1] = new DigitalOutput( SCREEN_PRESET_IS_PL_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( SCREEN_PRESET_IS_PL_FB__DigitalOutput__ + i, SCREEN_PRESET_IS_PL_FB[i+1] );
    }
    
    MAIN_SCREEN_PRESET_SET = new AnalogInput( MAIN_SCREEN_PRESET_SET__AnalogSerialInput__, this );
    m_AnalogInputList.Add( MAIN_SCREEN_PRESET_SET__AnalogSerialInput__, MAIN_SCREEN_PRESET_SET );
    
    PREVIEW_SCREEN_PRESET_SET = new AnalogInput( PREVIEW_SCREEN_PRESET_SET__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PREVIEW_SCREEN_PRESET_SET__AnalogSerialInput__, PREVIEW_SCREEN_PRESET_SET );
    
    PREVIEW_SCREEN_PRESET_SET_TAKE = new AnalogInput( PREVIEW_SCREEN_PRESET_SET_TAKE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PREVIEW_SCREEN_PRESET_SET_TAKE__AnalogSerialInput__, PREVIEW_SCREEN_PRESET_SET_TAKE );
    
    MAIN_SCREEN_PRESET_FB = new AnalogOutput( MAIN_SCREEN_PRESET_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( MAIN_SCREEN_PRESET_FB__AnalogSerialOutput__, MAIN_SCREEN_PRESET_FB );
    
    PREVIEW_SCREEN_PRESET_FB = new AnalogOutput( PREVIEW_SCREEN_PRESET_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PREVIEW_SCREEN_PRESET_FB__AnalogSerialOutput__, PREVIEW_SCREEN_PRESET_FB );
    
    SCREEN_PRESET_WIDTH_FB = new InOutArray<AnalogOutput>( 144, this );
    for( uint i = 0; i < 144; i++ )
    {
        SCREEN_PRESET_WIDTH_FB[i+1] = new AnalogOutput( SCREEN_PRESET_WIDTH_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( SCREEN_PRESET_WIDTH_FB__AnalogSerialOutput__ + i, SCREEN_PRESET_WIDTH_FB[i+1] );
    }
    
    SCREEN_PRESET_HEIGHT_FB = new InOutArray<AnalogOutput>( 144, this );
    for( uint i = 0; i < 144; i++ )
    {
        SCREEN_PRESET_HEIGHT_FB[i+1] = new AnalogOutput( SCREEN_PRESET_HEIGHT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( SCREEN_PRESET_HEIGHT_FB__AnalogSerialOutput__ + i, SCREEN_PRESET_HEIGHT_FB[i+1] );
    }
    
    MESSAGE_TXT = new InOutArray<StringOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        MESSAGE_TXT[i+1] = new StringOutput( MESSAGE_TXT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( MESSAGE_TXT__AnalogSerialOutput__ + i, MESSAGE_TXT[i+1] );
    }
    
    TO_LIVECORE = new InOutArray<StringOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        TO_LIVECORE[i+1] = new StringOutput( TO_LIVECORE__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( TO_LIVECORE__AnalogSerialOutput__ + i, TO_LIVECORE[i+1] );
    }
    
    FROM_LIVECORE = new InOutArray<BufferInput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        // The reply buffer holds up to 1000 characters. Incomplete lines wait here until their CR
        // LF arrives.
        FROM_LIVECORE[i+1] = new BufferInput( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE__AnalogSerialInput__, 1000, this );
        m_StringInputList.Add( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE[i+1] );
    }
    
    NUM_SCREEN = new UShortParameter( NUM_SCREEN__Parameter__, this );
    m_ParameterList.Add( NUM_SCREEN__Parameter__, NUM_SCREEN );
    
    
    // The false argument is passed the same way to all five handler wrappers.
    REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
    MAIN_SCREEN_PRESET_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( MAIN_SCREEN_PRESET_SET_OnChange_1, false ) );
    PREVIEW_SCREEN_PRESET_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( PREVIEW_SCREEN_PRESET_SET_OnChange_2, false ) );
    PREVIEW_SCREEN_PRESET_SET_TAKE.OnAnalogChange.Add( new InputChangeHandlerWrapper( PREVIEW_SCREEN_PRESET_SET_TAKE_OnChange_3, false ) );
    // Only the single reply buffer gets a serial-change handler. Every received chunk goes to
    // FROM_LIVECORE_OnChange_4.
    for( uint i = 0; i < 1; i++ )
        FROM_LIVECORE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_LIVECORE_OnChange_4, false ) );
    
    
    // Runs after all signals exist; the empty SplusNVRAM is then installed as the module's NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Empty: this module has no SIMPL# setup step.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference id and string encoding to SplusObject. All join setup
/// happens in LogosSplusInitialize.
/// </summary>
public UserModuleClass_LIVECORE_SCREEN_PRESET_V3_00 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// Returns 1 for null and 0 otherwise, as an integer rather than a bool.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }

/// <summary>
/// Empty non-volatile structure. No field of this module is kept in NVRAM.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
};

/// <summary>
/// Thin wrapper over CEvent that returns int 1 or 0 instead of bool from Reset, Set and Wait.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() : base() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}

/// <summary>
/// Thin wrapper over CMutex that returns int 1 or 0 from WaitForMutex. Close and ReleaseMutex only
/// call the base.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}

}
}

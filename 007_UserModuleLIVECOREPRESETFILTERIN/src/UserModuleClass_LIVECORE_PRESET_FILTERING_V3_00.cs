/*
 * Keeps twelve filter flags, a scaler-enable flag and a saved-in-memory flag in step with a unit
 * reached through the TO_LIVECORE string output and the FROM_LIVECORE buffered input. Toggle, on
 * and off pushes change one flag locally, and SET_FILTERS then packs all twelve flags into a bit
 * mask (weights 1 to 2048) sent as one PMcat command line; the all-on and all-off pushes send 4095
 * or 0 directly. Incoming text is split at CR LF by TRAITE_RX, which routes each line by its
 * PMcat, PMlse or PMfim keyword, with TRAITE_FILTERS unpacking the mask onto the feedback outputs.
 * Command pushes are refused with a message until REFRESH_ALL has run to its end and set
 * MODULE_READY. That refresh also sends bare PMcat and PMlse lines and then pulses
 * NEXT_MODULE_REFRESH_OS.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_LIVECORE_PRESET_FILTERING_V3_00
{
    /// <summary>
    /// Each signal handler below starts its own execution context through SplusThreadStartCode, and
    /// all of them read and write the same instance fields (MODULE_READY, DATA1, the parse strings
    /// and the feedback outputs). State is therefore shared across events rather than passed
    /// between calls.
    /// </summary>
    public class UserModuleClass_LIVECORE_PRESET_FILTERING_V3_00 : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        
        /// <summary>
        /// A push runs the refresh sequence, and that sequence is the only code that sets
        /// MODULE_READY to 1; until it has run once, every other command input only posts a
        /// message.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput REFRESH_ALL;
        Crestron.Logos.SplusObjects.DigitalInput SCALER_ENABLE_TOGGLE;
        /// <summary>
        /// The two toggles at this point each flip a single flag and send it with its own keyword,
        /// PMlse or PMfim, rather than through the shared filter mask.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput FILTERS_SAVED_IN_MEMORY_TOGGLE;
        /// <summary>
        /// ALL_ON_PB and ALL_OFF_PB send a fixed mask of 4095 or 0 and leave the local flags alone;
        /// the flags change only when a PMcat line comes back.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput ALL_ON_PB;
        Crestron.Logos.SplusObjects.DigitalInput ALL_OFF_PB;
        /// <summary>
        /// The twelve toggle inputs, in this order, map to mask weights 1, 2, 4, 8, 16, 32, 64,
        /// 128, 256, 512, 1024 and 2048, matching the feedback outputs and the order used by
        /// SET_FILTERS and TRAITE_FILTERS.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput FILTER_SOURCE_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_POS_SIZE_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_TRANSPARENCY_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_CROP_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_BORDER_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_TRANSITION_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_EFFECTS_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_TIMING_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_SPEED_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_FLY_CURVE_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_NATIVE_TOGGLE;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_CUT_FILL_TOGGLE;
        /// <summary>
        /// Each on input forces its flag to 1 and resends the mask, so pushing it again sends the
        /// same value a second time instead of flipping it.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput FILTER_SOURCE_ON_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_POS_SIZE_ON_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_TRANSPARENCY_ON_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_CROP_ON_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_BORDER_ON_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_TRANSITION_ON_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_EFFECTS_ON_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_TIMING_ON_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_SPEED_ON_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_FLY_CURVE_ON_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_NATIVE_ON_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_CUT_FILL_ON_PB;
        /// <summary>
        /// Each off input forces its flag to 0 and resends the mask; when the flag is already 0,
        /// the unchanged mask is still sent.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput FILTER_SOURCE_OFF_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_POS_SIZE_OFF_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_TRANSPARENCY_OFF_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_CROP_OFF_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_BORDER_OFF_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_TRANSITION_OFF_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_EFFECTS_OFF_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_TIMING_OFF_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_SPEED_OFF_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_FLY_CURVE_OFF_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_NATIVE_OFF_PB;
        Crestron.Logos.SplusObjects.DigitalInput FILTER_CUT_FILL_OFF_PB;
        /// <summary>
        /// Holds one buffered serial input. Received text accumulates in it until TRAITE_RX removes
        /// complete CR LF terminated lines, and a partial line stays behind for the next change
        /// event.
        /// </summary>
        InOutArray<BufferInput> FROM_LIVECORE;
        /// <summary>
        /// High from the start of the REFRESH_ALL handler until just before MODULE_READY goes back
        /// to 1.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput REFRESH_IN_PROGRESS_FB;
        /// <summary>
        /// Pulsed once near the end of each refresh, after the queries have been sent and the wait
        /// has passed.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput NEXT_MODULE_REFRESH_OS;
        /// <summary>
        /// Set from the number on a received PMlse line, and flipped locally by
        /// SCALER_ENABLE_TOGGLE before the new value is sent.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput SCALER_ENABLE_FB;
        /// <summary>
        /// Set from the number on a received PMfim line, and flipped locally by
        /// FILTERS_SAVED_IN_MEMORY_TOGGLE before the new value is sent.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput FILTERS_SAVED_IN_MEMORY_FB;
        /// <summary>
        /// ALL_ON_FB and ALL_OFF_FB are written only by TRAITE_FILTERS: on for a received mask of
        /// exactly 4095, or exactly 0.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput ALL_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput ALL_OFF_FB;
        /// <summary>
        /// The twelve flag outputs double as the module's stored filter state. SET_FILTERS reads
        /// them back to build the outgoing mask, so any flag that is wrong here also goes out wrong
        /// in the next command.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_SOURCE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_POS_SIZE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TRANSPARENCY_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_CROP_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_BORDER_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TRANSITION_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_EFFECTS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_TIMING_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_SPEED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_FLY_CURVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_NATIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FILTER_CUT_FILL_FB;
        /// <summary>
        /// One-element string output arrays, indexed from 1 as in every use below. MESSAGE_TXT
        /// carries status text and TO_LIVECORE carries each command line.
        /// </summary>
        InOutArray<StringOutput> MESSAGE_TXT;
        InOutArray<StringOutput> TO_LIVECORE;
        /// <summary>
        /// Starts at 0 and is set to 0 again at the start of every refresh, so command inputs are
        /// refused while a refresh runs as well as before the first one.
        /// </summary>
        ushort MODULE_READY = 0;
        ushort REFRESH_ALL_COUNT = 0;
        CrestronString REFRESH_DATA_TO_SEND;
        /// <summary>
        /// Set to 1 while TRAITE_RX is draining the buffer, so that a change event arriving in the
        /// meantime does not start a second parse loop over the same buffer.
        /// </summary>
        ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// Holds the last number parsed from any keyword line. It is reused by all three keyword
        /// branches, so its meaning depends on which keyword was matched last.
        /// </summary>
        ushort DATA1 = 0;
        /// <summary>
        /// Receives one complete line removed from the input buffer, including its trailing CR LF,
        /// and is cut down further to the text after the keyword.
        /// </summary>
        CrestronString STRING_TO_PARSE;
        /// <summary>
        /// Receives the text removed ahead of and including the keyword; that text is not read
        /// afterwards.
        /// </summary>
        CrestronString TRASH;
        /// <summary>
        /// Holds the packed mask built by SET_FILTERS. Each flag is 0 or 1, so the largest sum is
        /// 4095, well inside the ushort range.
        /// </summary>
        ushort VALUE_TO_SEND = 0;
        
        /// <summary>
        /// Unpacks DATA1 onto the twelve flag outputs. Masking with a power of two and dividing by
        /// the same power yields 0 or 1 for that bit; for example, DATA1 = 5 gives source 1,
        /// position/size 0 and transparency 1, and every higher flag 0. It is called only from the
        /// PMcat branch of TRAITE_RX, after DATA1 has been parsed.
        /// </summary>
        private void TRAITE_FILTERS (SplusExecutionContext __context__)
            { 
            __context__.SourceCodeLine = 124;
            FILTER_SOURCE_FB  .Value = (ushort) ( (DATA1 & 1) ) ; 
            __context__.SourceCodeLine = 125;
            // Dividing by the mask weight shifts the tested bit down to 1, so the output receives
            // 0 or 1 rather than the raw weight (2 & 2 = 2, and 2 / 2 = 1).
            FILTER_POS_SIZE_FB  .Value = (ushort) ( (DATA1 & 2) / 2 ) ; 
            __context__.SourceCodeLine = 126;
            FILTER_TRANSPARENCY_FB  .Value = (ushort) ( (DATA1 & 4) / 4 ) ; 
            __context__.SourceCodeLine = 127;
            FILTER_CROP_FB  .Value = (ushort) ( (DATA1 & 8) / 8 ) ; 
            __context__.SourceCodeLine = 128;
            FILTER_BORDER_FB  .Value = (ushort) ( (DATA1 & 16) / 16 ) ; 
            __context__.SourceCodeLine = 129;
            FILTER_TRANSITION_FB  .Value = (ushort) ( (DATA1 & 32) / 32 ) ; 
            __context__.SourceCodeLine = 130;
            FILTER_EFFECTS_FB  .Value = (ushort) ( (DATA1 & 64) / 64 ) ; 
            __context__.SourceCodeLine = 131;
            FILTER_TIMING_FB  .Value = (ushort) ( (DATA1 & 128) / 128 ) ; 
            __context__.SourceCodeLine = 132;
            FILTER_SPEED_FB  .Value = (ushort) ( (DATA1 & 256) / 256 ) ; 
            __context__.SourceCodeLine = 133;
            FILTER_FLY_CURVE_FB  .Value = (ushort) ( (DATA1 & 512) / 512 ) ; 
            __context__.SourceCodeLine = 134;
            FILTER_NATIVE_FB  .Value = (ushort) ( (DATA1 & 1024) / 1024 ) ; 
            __context__.SourceCodeLine = 135;
            // Bits above 2048 are never tested, so only bits 0 through 11 reach the individual
            // flags.
            FILTER_CUT_FILL_FB  .Value = (ushort) ( (DATA1 & 2048) / 2048 ) ; 
            __context__.SourceCodeLine = 137;
            // 4095 is 1 + 2 + 4 + ... + 2048, meaning all twelve bits set. Only that exact value
            // lights ALL_ON_FB; for example, 4094 (everything but source) leaves it at 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == 4095))  ) ) 
                { 
                __context__.SourceCodeLine = 138;
                ALL_ON_FB  .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 140;
                ALL_ON_FB  .Value = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 142;
            // Only a mask of exactly 0 sets ALL_OFF_FB. Any single set bit, such as 1024 for
            // native, clears it.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA1 == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 143;
                ALL_OFF_FB  .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 145;
                ALL_OFF_FB  .Value = (ushort) ( 0 ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Builds the outgoing mask from the current twelve flag outputs, adding each flag times
        /// its weight, and sends it as the number followed by PMcat and a line feed. For example,
        /// source and crop on with all others off gives 1 + 8 = 9 and sends "9PMcat" plus a line
        /// feed. Callers must update the flag they change before calling, because the whole mask is
        /// read back from the outputs.
        /// </summary>
        private void SET_FILTERS (SplusExecutionContext __context__)
            { 
            __context__.SourceCodeLine = 150;
            // The sum starts from the source flag at weight 1. Each following step adds the next
            // flag at double the previous weight, so the bit order matches what TRAITE_FILTERS
            // unpacks.
            VALUE_TO_SEND = (ushort) ( FILTER_SOURCE_FB  .Value ) ; 
            __context__.SourceCodeLine = 151;
            VALUE_TO_SEND = (ushort) ( (VALUE_TO_SEND + (FILTER_POS_SIZE_FB  .Value * 2)) ) ; 
            __context__.SourceCodeLine = 152;
            VALUE_TO_SEND = (ushort) ( (VALUE_TO_SEND + (FILTER_TRANSPARENCY_FB  .Value * 4)) ) ; 
            __context__.SourceCodeLine = 153;
            VALUE_TO_SEND = (ushort) ( (VALUE_TO_SEND + (FILTER_CROP_FB  .Value * 8)) ) ; 
            __context__.SourceCodeLine = 154;
            VALUE_TO_SEND = (ushort) ( (VALUE_TO_SEND + (FILTER_BORDER_FB  .Value * 16)) ) ; 
            __context__.SourceCodeLine = 155;
            VALUE_TO_SEND = (ushort) ( (VALUE_TO_SEND + (FILTER_TRANSITION_FB  .Value * 32)) ) ; 
            __context__.SourceCodeLine = 156;
            VALUE_TO_SEND = (ushort) ( (VALUE_TO_SEND + (FILTER_EFFECTS_FB  .Value * 64)) ) ; 
            __context__.SourceCodeLine = 157;
            VALUE_TO_SEND = (ushort) ( (VALUE_TO_SEND + (FILTER_TIMING_FB  .Value * 128)) ) ; 
            __context__.SourceCodeLine = 158;
            VALUE_TO_SEND = (ushort) ( (VALUE_TO_SEND + (FILTER_SPEED_FB  .Value * 256)) ) ; 
            __context__.SourceCodeLine = 159;
            VALUE_TO_SEND = (ushort) ( (VALUE_TO_SEND + (FILTER_FLY_CURVE_FB  .Value * 512)) ) ; 
            __context__.SourceCodeLine = 160;
            VALUE_TO_SEND = (ushort) ( (VALUE_TO_SEND + (FILTER_NATIVE_FB  .Value * 1024)) ) ; 
            __context__.SourceCodeLine = 161;
            // Cut/fill is the highest weight, 2048. With every flag at 1 the running total reaches
            // 4095 at this step.
            VALUE_TO_SEND = (ushort) ( (VALUE_TO_SEND + (FILTER_CUT_FILL_FB  .Value * 2048)) ) ; 
            __context__.SourceCodeLine = 162;
            // ItoA writes the mask in decimal, and Chr(10) adds a line feed terminator. Every
            // filter command goes out as a single string on the one TO_LIVECORE element.
            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( VALUE_TO_SEND ) ) + "PMcat" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            
            }
            
        /// <summary>
        /// Drains every complete CR LF terminated line from the input buffer and dispatches each
        /// one by keyword. A PMcat line sets DATA1 and unpacks it through TRAITE_FILTERS, and PMlse
        /// and PMfim lines set the scaler and saved-in-memory outputs directly. Lines with none of
        /// the three keywords are removed and dropped. Text without a CR LF yet stays in the buffer
        /// for the next call.
        /// </summary>
        private void TRAITE_RX (SplusExecutionContext __context__)
            { 
            __context__.SourceCodeLine = 168;
            // Raised before the loop so that FROM_LIVECORE_OnChange skips starting another pass.
            // Text arriving meanwhile is still handled, because the loop checks the buffer again
            // on every pass.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 169;
            // Find returns the position of CR LF or 0, so the loop runs while at least one whole
            // line is buffered and stops when only a partial line or nothing remains.
            while ( Functions.TestForTrue  ( ( Functions.Find( "\r\n" , FROM_LIVECORE[ 1 ] ))  ) ) 
                { 
                __context__.SourceCodeLine = 172;
                // Remove takes everything from the start of the buffer up to and including the
                // first CR LF out of the buffer, so each pass consumes exactly one line. If the
                // line is "PMcat9\r\n", STRING_TO_PARSE receives that whole text.
                STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\r\n" , FROM_LIVECORE [ 1 ] , 1 )  ) ; 
                __context__.SourceCodeLine = 174;
                // Keywords are tested in the order PMcat, PMlse, PMfim, and only the first one
                // found in a line is acted on.
                if ( Functions.TestForTrue  ( ( Functions.Find( "PMcat" , STRING_TO_PARSE ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 176;
                    // Strips the text up to and including "PMcat", leaving only what follows it.
                    // For "PMcat9\r\n" this leaves "9\r\n", so the number must follow the keyword
                    // to be read.
                    TRASH  .UpdateValue ( Functions.Remove ( "PMcat" , STRING_TO_PARSE , 1 )  ) ; 
                    __context__.SourceCodeLine = 177;
                    // Atoi reads the decimal number from the remaining text. For "9\r\n" DATA1
                    // becomes 9, which TRAITE_FILTERS turns into source and crop on.
                    DATA1 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 178;
                    TRAITE_FILTERS (  __context__  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 180;
                    // Reached only when the line has no PMcat. The same strip-then-Atoi steps read
                    // the number that follows PMlse.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PMlse" , STRING_TO_PARSE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 182;
                        TRASH  .UpdateValue ( Functions.Remove ( "PMlse" , STRING_TO_PARSE , 1 )  ) ; 
                        __context__.SourceCodeLine = 183;
                        DATA1 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                        __context__.SourceCodeLine = 184;
                        // The parsed number goes straight to the scaler feedback without being
                        // masked to one bit.
                        SCALER_ENABLE_FB  .Value = (ushort) ( DATA1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 186;
                        // Reached only when neither PMcat nor PMlse is in the line; a line
                        // matching none of the three falls through with no output changed.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "PMfim" , STRING_TO_PARSE ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 188;
                            TRASH  .UpdateValue ( Functions.Remove ( "PMfim" , STRING_TO_PARSE , 1 )  ) ; 
                            __context__.SourceCodeLine = 189;
                            DATA1 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                            __context__.SourceCodeLine = 190;
                            // The parsed number goes straight to the saved-in-memory feedback, the
                            // same way the PMlse value goes to the scaler output.
                            FILTERS_SAVED_IN_MEMORY_FB  .Value = (ushort) ( DATA1 ) ; 
                            } 
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 169;
                } 
            
            __context__.SourceCodeLine = 193;
            // Cleared only after the buffer holds no complete line, so the next change event can
            // start a fresh pass.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Runs the initialization sequence. It marks the module not ready and busy, sends bare
        /// PMcat and PMlse lines, waits so that the replies can come back through
        /// FROM_LIVECORE_OnChange, then pulses NEXT_MODULE_REFRESH_OS and finally marks the module
        /// ready. The serial handler does not check MODULE_READY, so replies update the feedback
        /// while this sequence is still waiting.
        /// </summary>
        object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                __context__.SourceCodeLine = 200;
                // Cleared first so that command pushes made during the refresh are refused with
                // the not-initialized message instead of sending a mask built from stale flags.
                MODULE_READY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 201;
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 202;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering initializing"  ) ; 
                __context__.SourceCodeLine = 204;
                // Both query lines go out with no number in front, unlike the commands sent later.
                TO_LIVECORE [ 1]  .UpdateValue ( "PMcat" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 205;
                // A short wait between the two query lines, so they leave as separate strings
                // rather than back to back.
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 206;
                TO_LIVECORE [ 1]  .UpdateValue ( "PMlse" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 208;
                // The longest wait in the sequence, placed before the completion message and the
                // chain pulse so that replies to both queries have time to arrive.
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 209;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering initialized"  ) ; 
                __context__.SourceCodeLine = 210;
                // Pulses the chain output so that whatever is wired to it can begin its own
                // refresh once this module's queries are done.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS  ) ; 
                __context__.SourceCodeLine = 211;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 212;
                // Busy feedback drops only after a further short wait that follows the pulse.
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 213;
                // Set last, so the module accepts commands only after the whole sequence,
                // including the chain pulse, has completed. If the handler stops early through the
                // catch path, MODULE_READY stays 0.
                MODULE_READY = (ushort) ( 1 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Flips the scaler flag and sends its new value ahead of PMlse. From 0 the output becomes 1
    /// and "1PMlse" plus a line feed is sent; pushing again sends "0PMlse". Before the first
    /// complete refresh it only posts the not-initialized message.
    /// </summary>
    object SCALER_ENABLE_TOGGLE_OnPush_1 ( Object __EventInfo__ )
    { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
            __context__.SourceCodeLine = 219;
            // The same readiness gate opens every command handler, and the else branch always
            // posts the same status text without sending anything.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 221;
                // Not returns 1 for 0 and 0 for any nonzero value, so the output flips even if a
                // PMlse reply had stored a number other than 1.
                SCALER_ENABLE_FB  .Value = (ushort) ( Functions.Not( SCALER_ENABLE_FB  .Value ) ) ; 
                __context__.SourceCodeLine = 222;
                // The value sent is read back from the output just written, so the command always
                // matches the local feedback.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( SCALER_ENABLE_FB  .Value ) ) + "PMlse" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 225;
                // No state changes on this path, so a refused push leaves the flags and the unit
                // untouched.
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Flips the saved-in-memory flag and sends it with the PMfim keyword in the same
/// number-then-keyword form, for example "1PMfim" plus a line feed after flipping from 0. This
/// value stays outside the twelve-bit mask and is never touched by SET_FILTERS.
/// </summary>
object FILTERS_SAVED_IN_MEMORY_TOGGLE_OnPush_2 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 230;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 232;
            // The flip uses the current output value, which may have been set by an earlier PMfim
            // reply.
            FILTERS_SAVED_IN_MEMORY_FB  .Value = (ushort) ( Functions.Not( FILTERS_SAVED_IN_MEMORY_FB  .Value ) ) ; 
            __context__.SourceCodeLine = 233;
            // Only this flag goes out; the filter mask is not resent.
            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( FILTERS_SAVED_IN_MEMORY_FB  .Value ) ) + "PMfim" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 236;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends a fixed mask of 4095, every one of the twelve weights, without touching the local flags.
/// The flag outputs and ALL_ON_FB change only when a PMcat line arrives and TRAITE_FILTERS unpacks
/// it.
/// </summary>
object ALL_ON_PB_OnPush_3 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 242;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 243;
            // The fixed string equals what SET_FILTERS would build with every flag at 1.
            TO_LIVECORE [ 1]  .UpdateValue ( "4095PMcat" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 245;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends a mask of 0 without changing the local flags. Until a PMcat reply is unpacked, the flag
/// outputs keep their old values, and a later single-flag push resends them from those values.
/// </summary>
object ALL_OFF_PB_OnPush_4 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 250;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 251;
            // The fixed string equals what SET_FILTERS would build with every flag at 0.
            TO_LIVECORE [ 1]  .UpdateValue ( "0PMcat" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 253;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the source flag (weight 1) and sends the whole mask. With every other flag off, flipping
/// from 0 sends "1PMcat" and flipping back sends "0PMcat".
/// </summary>
object FILTER_SOURCE_TOGGLE_OnPush_5 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 258;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 260;
            FILTER_SOURCE_FB  .Value = (ushort) ( Functions.Not( FILTER_SOURCE_FB  .Value ) ) ; 
            __context__.SourceCodeLine = 261;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 264;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the position/size flag (weight 2) and resends the mask. If only source is on, flipping
/// this flag on sends 1 + 2 = 3.
/// </summary>
object FILTER_POS_SIZE_TOGGLE_OnPush_6 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 269;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 271;
            FILTER_POS_SIZE_FB  .Value = (ushort) ( Functions.Not( FILTER_POS_SIZE_FB  .Value ) ) ; 
            __context__.SourceCodeLine = 272;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 275;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the transparency flag (weight 4) and resends the mask. With source already on, turning it
/// on sends 5, and turning it off again sends 1.
/// </summary>
object FILTER_TRANSPARENCY_TOGGLE_OnPush_7 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 280;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 282;
            FILTER_TRANSPARENCY_FB  .Value = (ushort) ( Functions.Not( FILTER_TRANSPARENCY_FB  .Value ) ) ; 
            __context__.SourceCodeLine = 283;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 286;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the crop flag (weight 8) and resends the mask. From an all-off state this sends 8; with
/// position/size also on it sends 10.
/// </summary>
object FILTER_CROP_TOGGLE_OnPush_8 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 291;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 293;
            FILTER_CROP_FB  .Value = (ushort) ( Functions.Not( FILTER_CROP_FB  .Value ) ) ; 
            __context__.SourceCodeLine = 294;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 297;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the border flag (weight 16) and resends the full mask. With every other flag on, turning
/// border off sends 4095 - 16 = 4079.
/// </summary>
object FILTER_BORDER_TOGGLE_OnPush_9 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 302;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 304;
            FILTER_BORDER_FB  .Value = (ushort) ( Functions.Not( FILTER_BORDER_FB  .Value ) ) ; 
            __context__.SourceCodeLine = 305;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 308;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the transition flag (weight 32) and resends the mask. From all off this sends 32, and a
/// second push sends 0.
/// </summary>
object FILTER_TRANSITION_TOGGLE_OnPush_10 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 313;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 315;
            FILTER_TRANSITION_FB  .Value = (ushort) ( Functions.Not( FILTER_TRANSITION_FB  .Value ) ) ; 
            __context__.SourceCodeLine = 316;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 319;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the effects flag (weight 64) and resends the mask. With crop on as well, turning effects
/// on sends 8 + 64 = 72.
/// </summary>
object FILTER_EFFECTS_TOGGLE_OnPush_11 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 324;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 326;
            FILTER_EFFECTS_FB  .Value = (ushort) ( Functions.Not( FILTER_EFFECTS_FB  .Value ) ) ; 
            __context__.SourceCodeLine = 327;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 330;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the timing flag (weight 128) and resends the full mask built from all twelve current
/// outputs.
/// </summary>
object FILTER_TIMING_TOGGLE_OnPush_12 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 335;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 337;
            FILTER_TIMING_FB  .Value = (ushort) ( Functions.Not( FILTER_TIMING_FB  .Value ) ) ; 
            __context__.SourceCodeLine = 338;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 341;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the speed flag (weight 256) and resends the mask. With timing on as well, turning speed on
/// sends 128 + 256 = 384.
/// </summary>
object FILTER_SPEED_TOGGLE_OnPush_13 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 346;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 348;
            FILTER_SPEED_FB  .Value = (ushort) ( Functions.Not( FILTER_SPEED_FB  .Value ) ) ; 
            __context__.SourceCodeLine = 349;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 352;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the fly-curve flag (weight 512) and resends the mask. From all off this sends 512.
/// </summary>
object FILTER_FLY_CURVE_TOGGLE_OnPush_14 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 357;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 359;
            FILTER_FLY_CURVE_FB  .Value = (ushort) ( Functions.Not( FILTER_FLY_CURVE_FB  .Value ) ) ; 
            __context__.SourceCodeLine = 360;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 363;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the native flag (weight 1024) and resends the mask. With source on as well, turning native
/// on sends 1025.
/// </summary>
object FILTER_NATIVE_TOGGLE_OnPush_15 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 368;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 370;
            FILTER_NATIVE_FB  .Value = (ushort) ( Functions.Not( FILTER_NATIVE_FB  .Value ) ) ; 
            __context__.SourceCodeLine = 371;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 374;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the cut/fill flag (weight 2048), the highest bit, and resends the mask. With the other
/// eleven flags on, turning it on reaches 4095.
/// </summary>
object FILTER_CUT_FILL_TOGGLE_OnPush_16 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 379;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 381;
            FILTER_CUT_FILL_FB  .Value = (ushort) ( Functions.Not( FILTER_CUT_FILL_FB  .Value ) ) ; 
            __context__.SourceCodeLine = 382;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 385;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the source flag to 1 and resends the mask. Unlike the toggle, repeated pushes keep
/// sending the same value, for example 1 each time from an otherwise all-off state.
/// </summary>
object FILTER_SOURCE_ON_PB_OnPush_17 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 391;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 393;
            FILTER_SOURCE_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 394;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 397;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the position/size flag (weight 2) to 1 and resends the mask. If it was already on, the
/// mask sent is unchanged.
/// </summary>
object FILTER_POS_SIZE_ON_PB_OnPush_18 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 402;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 404;
            FILTER_POS_SIZE_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 405;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 408;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the transparency flag (weight 4) to 1 and resends the mask. With source on as well, it
/// sends 5 whether or not transparency was on before.
/// </summary>
object FILTER_TRANSPARENCY_ON_PB_OnPush_19 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 413;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 415;
            FILTER_TRANSPARENCY_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 416;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 419;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the crop flag (weight 8) to 1 and resends the mask built from all current flag outputs.
/// </summary>
object FILTER_CROP_ON_PB_OnPush_20 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 424;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 426;
            FILTER_CROP_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 427;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 430;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the border flag (weight 16) to 1 and resends the mask. From all off this sends 16.
/// </summary>
object FILTER_BORDER_ON_PB_OnPush_21 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 435;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 437;
            FILTER_BORDER_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 438;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 441;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the transition flag (weight 32) to 1 and resends the mask. With border on as well, it
/// sends 48.
/// </summary>
object FILTER_TRANSITION_ON_PB_OnPush_22 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 446;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 448;
            FILTER_TRANSITION_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 449;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 452;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the effects flag (weight 64) to 1 and resends the mask built from all current flag
/// outputs.
/// </summary>
object FILTER_EFFECTS_ON_PB_OnPush_23 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 457;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 459;
            FILTER_EFFECTS_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 460;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 463;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the timing flag (weight 128) to 1 and resends the mask. From all off this sends 128.
/// </summary>
object FILTER_TIMING_ON_PB_OnPush_24 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 468;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 470;
            FILTER_TIMING_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 471;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 474;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the speed flag (weight 256) to 1 and resends the mask. With timing on as well, it sends
/// 384.
/// </summary>
object FILTER_SPEED_ON_PB_OnPush_25 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 479;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 481;
            FILTER_SPEED_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 482;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 485;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the fly-curve flag (weight 512) to 1 and resends the mask built from all current flag
/// outputs.
/// </summary>
object FILTER_FLY_CURVE_ON_PB_OnPush_26 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 490;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 492;
            FILTER_FLY_CURVE_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 493;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 496;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the native flag (weight 1024) to 1 and resends the mask. From all off this sends 1024.
/// </summary>
object FILTER_NATIVE_ON_PB_OnPush_27 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 501;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 503;
            FILTER_NATIVE_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 504;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 507;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the cut/fill flag (weight 2048) to 1 and resends the mask. If the other eleven are
/// already on, this sends 4095.
/// </summary>
object FILTER_CUT_FILL_ON_PB_OnPush_28 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 512;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 514;
            FILTER_CUT_FILL_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 515;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 518;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the source flag to 0 and resends the mask. From the all-on value 4095 this sends 4094.
/// </summary>
object FILTER_SOURCE_OFF_PB_OnPush_29 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 524;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 526;
            FILTER_SOURCE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 527;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 530;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the position/size flag (weight 2) to 0 and resends the mask. With source and
/// position/size on, this sends 1.
/// </summary>
object FILTER_POS_SIZE_OFF_PB_OnPush_30 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 535;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 537;
            FILTER_POS_SIZE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 538;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 541;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the transparency flag (weight 4) to 0 and resends the mask built from all current flag
/// outputs.
/// </summary>
object FILTER_TRANSPARENCY_OFF_PB_OnPush_31 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 546;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 548;
            FILTER_TRANSPARENCY_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 549;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 552;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the crop flag (weight 8) to 0 and resends the mask. From a mask of 9 (source and crop)
/// this sends 1.
/// </summary>
object FILTER_CROP_OFF_PB_OnPush_32 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 557;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 559;
            FILTER_CROP_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 560;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 563;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the border flag (weight 16) to 0 and resends the mask. From 4095 this sends 4079.
/// </summary>
object FILTER_BORDER_OFF_PB_OnPush_33 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 568;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 570;
            FILTER_BORDER_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 571;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 574;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the transition flag (weight 32) to 0 and resends the mask built from all current flag
/// outputs.
/// </summary>
object FILTER_TRANSITION_OFF_PB_OnPush_34 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 579;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 581;
            FILTER_TRANSITION_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 582;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 585;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the effects flag (weight 64) to 0 and resends the mask. From 72 (crop and effects) this
/// sends 8.
/// </summary>
object FILTER_EFFECTS_OFF_PB_OnPush_35 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 590;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 592;
            FILTER_EFFECTS_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 593;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 596;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the timing flag (weight 128) to 0 and resends the mask built from all current flag
/// outputs.
/// </summary>
object FILTER_TIMING_OFF_PB_OnPush_36 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 601;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 603;
            FILTER_TIMING_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 604;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 607;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the speed flag (weight 256) to 0 and resends the mask. From 384 (timing and speed) this
/// sends 128.
/// </summary>
object FILTER_SPEED_OFF_PB_OnPush_37 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 612;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 614;
            FILTER_SPEED_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 615;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 618;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the fly-curve flag (weight 512) to 0 and resends the mask built from all current flag
/// outputs.
/// </summary>
object FILTER_FLY_CURVE_OFF_PB_OnPush_38 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 623;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 625;
            FILTER_FLY_CURVE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 626;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 629;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the native flag (weight 1024) to 0 and resends the mask. From 1025 (source and native)
/// this sends 1.
/// </summary>
object FILTER_NATIVE_OFF_PB_OnPush_39 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 634;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 636;
            FILTER_NATIVE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 637;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 640;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forces the cut/fill flag (weight 2048) to 0 and resends the mask. From 4095 this sends 2047,
/// which also ends the all-on state once the reply is unpacked.
/// </summary>
object FILTER_CUT_FILL_OFF_PB_OnPush_40 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 645;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
            { 
            __context__.SourceCodeLine = 647;
            FILTER_CUT_FILL_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 648;
            SET_FILTERS (  __context__  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 651;
            MESSAGE_TXT [ 1]  .UpdateValue ( "Module presets filtering not initialized"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs on every change of the buffered input and starts a drain pass only when none is already
/// running. It is not gated on MODULE_READY, so replies to the refresh queries are handled during
/// the refresh itself.
/// </summary>
object FROM_LIVECORE_OnChange_41 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 657;
        // When a pass is already draining, this event does nothing: the running loop re-checks the
        // buffer and picks up the newly appended text.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TRAITE_BUFFER_IN_PROGRESS == 0))  ) ) 
            {
            __context__.SourceCodeLine = 658;
            TRAITE_RX (  __context__  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Creates every signal object, registers each one in the base class lists under its index
/// constant, and attaches the push and serial-change handlers. Signals must exist before their
/// handlers are added, and the handlers rely on these objects being non-null when they run.
/// </summary>
public override void LogosSplusInitialize()
{
    // The NVRAM structure declares no members, so nothing in this module is kept across restarts;
    // MODULE_READY and every flag start from their declared values.
    _SplusNVRAM = new SplusNVRAM( this );
    
    // Fixed-capacity ASCII strings: 250 characters for the refresh buffer, 50 for one parsed line
    // and 200 for discarded text. A received line is held in the 50-character string while it is
    // parsed.
    REFRESH_DATA_TO_SEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
    STRING_TO_PARSE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    TRASH  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 200, this );
    
    // Each digital input is built with its index constant and registered in m_DigitalInputList
    // under that same index. Index and field must stay paired here and in the constants below.
    REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
    m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
    
    SCALER_ENABLE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( SCALER_ENABLE_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( SCALER_ENABLE_TOGGLE__DigitalInput__, SCALER_ENABLE_TOGGLE );
    
    FILTERS_SAVED_IN_MEMORY_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( FILTERS_SAVED_IN_MEMORY_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( FILTERS_SAVED_IN_MEMORY_TOGGLE__DigitalInput__, FILTERS_SAVED_IN_MEMORY_TOGGLE );
    
    ALL_ON_PB = new Crestron.Logos.SplusObjects.DigitalInput( ALL_ON_PB__DigitalInput__, this );
    m_DigitalInputList.Add( ALL_ON_PB__DigitalInput__, ALL_ON_PB );
    
    ALL_OFF_PB = new Crestron.Logos.SplusObjects.DigitalInput( ALL_OFF_PB__DigitalInput__, this );
    m_DigitalInputList.Add( ALL_OFF_PB__DigitalInput__, ALL_OFF_PB );
    
    FILTER_SOURCE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_SOURCE_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_SOURCE_TOGGLE__DigitalInput__, FILTER_SOURCE_TOGGLE );
    
    FILTER_POS_SIZE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_POS_SIZE_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_POS_SIZE_TOGGLE__DigitalInput__, FILTER_POS_SIZE_TOGGLE );
    
    FILTER_TRANSPARENCY_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_TRANSPARENCY_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_TRANSPARENCY_TOGGLE__DigitalInput__, FILTER_TRANSPARENCY_TOGGLE );
    
    FILTER_CROP_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_CROP_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_CROP_TOGGLE__DigitalInput__, FILTER_CROP_TOGGLE );
    
    FILTER_BORDER_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_BORDER_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_BORDER_TOGGLE__DigitalInput__, FILTER_BORDER_TOGGLE );
    
    FILTER_TRANSITION_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_TRANSITION_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_TRANSITION_TOGGLE__DigitalInput__, FILTER_TRANSITION_TOGGLE );
    
    FILTER_EFFECTS_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_EFFECTS_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_EFFECTS_TOGGLE__DigitalInput__, FILTER_EFFECTS_TOGGLE );
    
    FILTER_TIMING_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_TIMING_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_TIMING_TOGGLE__DigitalInput__, FILTER_TIMING_TOGGLE );
    
    FILTER_SPEED_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_SPEED_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_SPEED_TOGGLE__DigitalInput__, FILTER_SPEED_TOGGLE );
    
    FILTER_FLY_CURVE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_FLY_CURVE_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_FLY_CURVE_TOGGLE__DigitalInput__, FILTER_FLY_CURVE_TOGGLE );
    
    FILTER_NATIVE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_NATIVE_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_NATIVE_TOGGLE__DigitalInput__, FILTER_NATIVE_TOGGLE );
    
    FILTER_CUT_FILL_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_CUT_FILL_TOGGLE__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_CUT_FILL_TOGGLE__DigitalInput__, FILTER_CUT_FILL_TOGGLE );
    
    FILTER_SOURCE_ON_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_SOURCE_ON_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_SOURCE_ON_PB__DigitalInput__, FILTER_SOURCE_ON_PB );
    
    FILTER_POS_SIZE_ON_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_POS_SIZE_ON_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_POS_SIZE_ON_PB__DigitalInput__, FILTER_POS_SIZE_ON_PB );
    
    FILTER_TRANSPARENCY_ON_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_TRANSPARENCY_ON_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_TRANSPARENCY_ON_PB__DigitalInput__, FILTER_TRANSPARENCY_ON_PB );
    
    FILTER_CROP_ON_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_CROP_ON_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_CROP_ON_PB__DigitalInput__, FILTER_CROP_ON_PB );
    
    FILTER_BORDER_ON_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_BORDER_ON_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_BORDER_ON_PB__DigitalInput__, FILTER_BORDER_ON_PB );
    
    FILTER_TRANSITION_ON_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_TRANSITION_ON_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_TRANSITION_ON_PB__DigitalInput__, FILTER_TRANSITION_ON_PB );
    
    FILTER_EFFECTS_ON_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_EFFECTS_ON_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_EFFECTS_ON_PB__DigitalInput__, FILTER_EFFECTS_ON_PB );
    
    FILTER_TIMING_ON_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_TIMING_ON_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_TIMING_ON_PB__DigitalInput__, FILTER_TIMING_ON_PB );
    
    FILTER_SPEED_ON_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_SPEED_ON_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_SPEED_ON_PB__DigitalInput__, FILTER_SPEED_ON_PB );
    
    FILTER_FLY_CURVE_ON_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_FLY_CURVE_ON_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_FLY_CURVE_ON_PB__DigitalInput__, FILTER_FLY_CURVE_ON_PB );
    
    FILTER_NATIVE_ON_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_NATIVE_ON_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_NATIVE_ON_PB__DigitalInput__, FILTER_NATIVE_ON_PB );
    
    FILTER_CUT_FILL_ON_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_CUT_FILL_ON_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_CUT_FILL_ON_PB__DigitalInput__, FILTER_CUT_FILL_ON_PB );
    
    FILTER_SOURCE_OFF_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_SOURCE_OFF_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_SOURCE_OFF_PB__DigitalInput__, FILTER_SOURCE_OFF_PB );
    
    FILTER_POS_SIZE_OFF_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_POS_SIZE_OFF_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_POS_SIZE_OFF_PB__DigitalInput__, FILTER_POS_SIZE_OFF_PB );
    
    FILTER_TRANSPARENCY_OFF_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_TRANSPARENCY_OFF_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_TRANSPARENCY_OFF_PB__DigitalInput__, FILTER_TRANSPARENCY_OFF_PB );
    
    FILTER_CROP_OFF_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_CROP_OFF_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_CROP_OFF_PB__DigitalInput__, FILTER_CROP_OFF_PB );
    
    FILTER_BORDER_OFF_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_BORDER_OFF_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_BORDER_OFF_PB__DigitalInput__, FILTER_BORDER_OFF_PB );
    
    FILTER_TRANSITION_OFF_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_TRANSITION_OFF_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_TRANSITION_OFF_PB__DigitalInput__, FILTER_TRANSITION_OFF_PB );
    
    FILTER_EFFECTS_OFF_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_EFFECTS_OFF_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_EFFECTS_OFF_PB__DigitalInput__, FILTER_EFFECTS_OFF_PB );
    
    FILTER_TIMING_OFF_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_TIMING_OFF_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_TIMING_OFF_PB__DigitalInput__, FILTER_TIMING_OFF_PB );
    
    FILTER_SPEED_OFF_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_SPEED_OFF_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_SPEED_OFF_PB__DigitalInput__, FILTER_SPEED_OFF_PB );
    
    FILTER_FLY_CURVE_OFF_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_FLY_CURVE_OFF_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_FLY_CURVE_OFF_PB__DigitalInput__, FILTER_FLY_CURVE_OFF_PB );
    
    FILTER_NATIVE_OFF_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_NATIVE_OFF_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_NATIVE_OFF_PB__DigitalInput__, FILTER_NATIVE_OFF_PB );
    
    FILTER_CUT_FILL_OFF_PB = new Crestron.Logos.SplusObjects.DigitalInput( FILTER_CUT_FILL_OFF_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FILTER_CUT_FILL_OFF_PB__DigitalInput__, FILTER_CUT_FILL_OFF_PB );
    
    // The digital outputs follow the same pattern in their own list, numbered from 0 independently
    // of the inputs.
    REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
    
    NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
    m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
    
    SCALER_ENABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SCALER_ENABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SCALER_ENABLE_FB__DigitalOutput__, SCALER_ENABLE_FB );
    
    FILTERS_SAVED_IN_MEMORY_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTERS_SAVED_IN_MEMORY_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FILTERS_SAVED_IN_MEMORY_FB__DigitalOutput__, FILTERS_SAVED_IN_MEMORY_FB );
    
    ALL_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ALL_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( ALL_ON_FB__DigitalOutput__, ALL_ON_FB );
    
    ALL_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ALL_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( ALL_OFF_FB__DigitalOutput__, ALL_OFF_FB );
    
    FILTER_SOURCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_SOURCE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FILTER_SOURCE_FB__DigitalOutput__, FILTER_SOURCE_FB );
    
    FILTER_POS_SIZE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_POS_SIZE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FILTER_POS_SIZE_FB__DigitalOutput__, FILTER_POS_SIZE_FB );
    
    FILTER_TRANSPARENCY_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TRANSPARENCY_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FILTER_TRANSPARENCY_FB__DigitalOutput__, FILTER_TRANSPARENCY_FB );
    
    FILTER_CROP_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_CROP_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FILTER_CROP_FB__DigitalOutput__, FILTER_CROP_FB );
    
    FILTER_BORDER_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_BORDER_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FILTER_BORDER_FB__DigitalOutput__, FILTER_BORDER_FB );
    
    FILTER_TRANSITION_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TRANSITION_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FILTER_TRANSITION_FB__DigitalOutput__, FILTER_TRANSITION_FB );
    
    FILTER_EFFECTS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_EFFECTS_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FILTER_EFFECTS_FB__DigitalOutput__, FILTER_EFFECTS_FB );
    
    FILTER_TIMING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_TIMING_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FILTER_TIMING_FB__DigitalOutput__, FILTER_TIMING_FB );
    
    FILTER_SPEED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_SPEED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FILTER_SPEED_FB__DigitalOutput__, FILTER_SPEED_FB );
    
    FILTER_FLY_CURVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_FLY_CURVE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FILTER_FLY_CURVE_FB__DigitalOutput__, FILTER_FLY_CURVE_FB );
    
    FILTER_NATIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_NATIVE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FILTER_NATIVE_FB__DigitalOutput__, FILTER_NATIVE_FB );
    
    FILTER_CUT_FILL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FILTER_CUT_FILL_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FILTER_CUT_FILL_FB__DigitalOutput__, FILTER_CUT_FILL_FB );
    
    // A one-element array whose single entry is stored at index 1, matching the MESSAGE_TXT[1]
    // uses in the handlers; the loop runs once, for i = 0.
    MESSAGE_TXT = new InOutArray<StringOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        MESSAGE_TXT[i+1] = new StringOutput( MESSAGE_TXT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( MESSAGE_TXT__AnalogSerialOutput__ + i, MESSAGE_TXT[i+1] );
    }
    
    // Built like MESSAGE_TXT, but registered under the next string-output index, 1, so the two
    // outputs stay distinct.
    TO_LIVECORE = new InOutArray<StringOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        TO_LIVECORE[i+1] = new StringOutput( TO_LIVECORE__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( TO_LIVECORE__AnalogSerialOutput__ + i, TO_LIVECORE[i+1] );
    }
    
    // The buffered input is created with a 200-character capacity. Its single element is also
    // registered in the string-input list through a cast to StringInput.
    FROM_LIVECORE = new InOutArray<BufferInput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        // The receive buffer that TRAITE_RX drains; it can hold up to 200 characters of
        // unprocessed text between passes.
        FROM_LIVECORE[i+1] = new BufferInput( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE__AnalogSerialInput__, 200, this );
        m_StringInputList.Add( FROM_LIVECORE__AnalogSerialInput__ + i, (StringInput)FROM_LIVECORE[i+1] );
    }
    
    // Each push handler is attached to OnDigitalPush, so the handlers run on the rising edge of an
    // input only.
    REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
    SCALER_ENABLE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SCALER_ENABLE_TOGGLE_OnPush_1, false ) );
    FILTERS_SAVED_IN_MEMORY_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTERS_SAVED_IN_MEMORY_TOGGLE_OnPush_2, false ) );
    ALL_ON_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( ALL_ON_PB_OnPush_3, false ) );
    ALL_OFF_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( ALL_OFF_PB_OnPush_4, false ) );
    FILTER_SOURCE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_SOURCE_TOGGLE_OnPush_5, false ) );
    FILTER_POS_SIZE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_POS_SIZE_TOGGLE_OnPush_6, false ) );
    FILTER_TRANSPARENCY_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_TRANSPARENCY_TOGGLE_OnPush_7, false ) );
    FILTER_CROP_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_CROP_TOGGLE_OnPush_8, false ) );
    FILTER_BORDER_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_BORDER_TOGGLE_OnPush_9, false ) );
    FILTER_TRANSITION_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_TRANSITION_TOGGLE_OnPush_10, false ) );
    FILTER_EFFECTS_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_EFFECTS_TOGGLE_OnPush_11, false ) );
    FILTER_TIMING_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_TIMING_TOGGLE_OnPush_12, false ) );
    FILTER_SPEED_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_SPEED_TOGGLE_OnPush_13, false ) );
    FILTER_FLY_CURVE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_FLY_CURVE_TOGGLE_OnPush_14, false ) );
    FILTER_NATIVE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_NATIVE_TOGGLE_OnPush_15, false ) );
    FILTER_CUT_FILL_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_CUT_FILL_TOGGLE_OnPush_16, false ) );
    FILTER_SOURCE_ON_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_SOURCE_ON_PB_OnPush_17, false ) );
    FILTER_POS_SIZE_ON_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_POS_SIZE_ON_PB_OnPush_18, false ) );
    FILTER_TRANSPARENCY_ON_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_TRANSPARENCY_ON_PB_OnPush_19, false ) );
    FILTER_CROP_ON_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_CROP_ON_PB_OnPush_20, false ) );
    FILTER_BORDER_ON_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_BORDER_ON_PB_OnPush_21, false ) );
    FILTER_TRANSITION_ON_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_TRANSITION_ON_PB_OnPush_22, false ) );
    FILTER_EFFECTS_ON_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_EFFECTS_ON_PB_OnPush_23, false ) );
    FILTER_TIMING_ON_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_TIMING_ON_PB_OnPush_24, false ) );
    FILTER_SPEED_ON_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_SPEED_ON_PB_OnPush_25, false ) );
    FILTER_FLY_CURVE_ON_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_FLY_CURVE_ON_PB_OnPush_26, false ) );
    FILTER_NATIVE_ON_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_NATIVE_ON_PB_OnPush_27, false ) );
    FILTER_CUT_FILL_ON_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_CUT_FILL_ON_PB_OnPush_28, false ) );
    FILTER_SOURCE_OFF_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_SOURCE_OFF_PB_OnPush_29, false ) );
    FILTER_POS_SIZE_OFF_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_POS_SIZE_OFF_PB_OnPush_30, false ) );
    FILTER_TRANSPARENCY_OFF_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_TRANSPARENCY_OFF_PB_OnPush_31, false ) );
    FILTER_CROP_OFF_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_CROP_OFF_PB_OnPush_32, false ) );
    FILTER_BORDER_OFF_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_BORDER_OFF_PB_OnPush_33, false ) );
    FILTER_TRANSITION_OFF_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_TRANSITION_OFF_PB_OnPush_34, false ) );
    FILTER_EFFECTS_OFF_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_EFFECTS_OFF_PB_OnPush_35, false ) );
    FILTER_TIMING_OFF_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_TIMING_OFF_PB_OnPush_36, false ) );
    FILTER_SPEED_OFF_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_SPEED_OFF_PB_OnPush_37, false ) );
    FILTER_FLY_CURVE_OFF_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_FLY_CURVE_OFF_PB_OnPush_38, false ) );
    FILTER_NATIVE_OFF_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_NATIVE_OFF_PB_OnPush_39, false ) );
    FILTER_CUT_FILL_OFF_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( FILTER_CUT_FILL_OFF_PB_OnPush_40, false ) );
    // Attaches the drain handler to every change of the single buffered input, one registration
    // per array element.
    for( uint i = 0; i < 1; i++ )
        FROM_LIVECORE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_LIVECORE_OnChange_41, false ) );
    
    // Builds the attribute list for the empty NVRAM structure and then publishes it to the base
    // class through NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Has no body; all setup is done in LogosSplusInitialize.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference identifier and string encoding straight to SplusObject;
/// fields get their values later, in LogosSplusInitialize.
/// </summary>
public UserModuleClass_LIVECORE_PRESET_FILTERING_V3_00 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType )
{}




/// <summary>
/// Indexes of the digital inputs, 0 through 40. Each one is the key used when the input is
/// registered, and the order matches the field declarations.
/// </summary>
const uint REFRESH_ALL__DigitalInput__ = 0;
const uint SCALER_ENABLE_TOGGLE__DigitalInput__ = 1;
const uint FILTERS_SAVED_IN_MEMORY_TOGGLE__DigitalInput__ = 2;
const uint ALL_ON_PB__DigitalInput__ = 3;
const uint ALL_OFF_PB__DigitalInput__ = 4;
const uint FILTER_SOURCE_TOGGLE__DigitalInput__ = 5;
const uint FILTER_POS_SIZE_TOGGLE__DigitalInput__ = 6;
const uint FILTER_TRANSPARENCY_TOGGLE__DigitalInput__ = 7;
const uint FILTER_CROP_TOGGLE__DigitalInput__ = 8;
const uint FILTER_BORDER_TOGGLE__DigitalInput__ = 9;
const uint FILTER_TRANSITION_TOGGLE__DigitalInput__ = 10;
const uint FILTER_EFFECTS_TOGGLE__DigitalInput__ = 11;
const uint FILTER_TIMING_TOGGLE__DigitalInput__ = 12;
const uint FILTER_SPEED_TOGGLE__DigitalInput__ = 13;
const uint FILTER_FLY_CURVE_TOGGLE__DigitalInput__ = 14;
const uint FILTER_NATIVE_TOGGLE__DigitalInput__ = 15;
const uint FILTER_CUT_FILL_TOGGLE__DigitalInput__ = 16;
const uint FILTER_SOURCE_ON_PB__DigitalInput__ = 17;
const uint FILTER_POS_SIZE_ON_PB__DigitalInput__ = 18;
const uint FILTER_TRANSPARENCY_ON_PB__DigitalInput__ = 19;
const uint FILTER_CROP_ON_PB__DigitalInput__ = 20;
const uint FILTER_BORDER_ON_PB__DigitalInput__ = 21;
const uint FILTER_TRANSITION_ON_PB__DigitalInput__ = 22;
const uint FILTER_EFFECTS_ON_PB__DigitalInput__ = 23;
const uint FILTER_TIMING_ON_PB__DigitalInput__ = 24;
const uint FILTER_SPEED_ON_PB__DigitalInput__ = 25;
const uint FILTER_FLY_CURVE_ON_PB__DigitalInput__ = 26;
const uint FILTER_NATIVE_ON_PB__DigitalInput__ = 27;
const uint FILTER_CUT_FILL_ON_PB__DigitalInput__ = 28;
const uint FILTER_SOURCE_OFF_PB__DigitalInput__ = 29;
const uint FILTER_POS_SIZE_OFF_PB__DigitalInput__ = 30;
const uint FILTER_TRANSPARENCY_OFF_PB__DigitalInput__ = 31;
const uint FILTER_CROP_OFF_PB__DigitalInput__ = 32;
const uint FILTER_BORDER_OFF_PB__DigitalInput__ = 33;
const uint FILTER_TRANSITION_OFF_PB__DigitalInput__ = 34;
const uint FILTER_EFFECTS_OFF_PB__DigitalInput__ = 35;
const uint FILTER_TIMING_OFF_PB__DigitalInput__ = 36;
const uint FILTER_SPEED_OFF_PB__DigitalInput__ = 37;
const uint FILTER_FLY_CURVE_OFF_PB__DigitalInput__ = 38;
const uint FILTER_NATIVE_OFF_PB__DigitalInput__ = 39;
const uint FILTER_CUT_FILL_OFF_PB__DigitalInput__ = 40;
/// <summary>
/// The single buffered serial input registers at index 0 of the string-input numbering.
/// </summary>
const uint FROM_LIVECORE__AnalogSerialInput__ = 0;
/// <summary>
/// Digital output indexes run from 0 through 17, counted separately from the inputs.
/// </summary>
const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
const uint SCALER_ENABLE_FB__DigitalOutput__ = 2;
const uint FILTERS_SAVED_IN_MEMORY_FB__DigitalOutput__ = 3;
const uint ALL_ON_FB__DigitalOutput__ = 4;
const uint ALL_OFF_FB__DigitalOutput__ = 5;
const uint FILTER_SOURCE_FB__DigitalOutput__ = 6;
const uint FILTER_POS_SIZE_FB__DigitalOutput__ = 7;
const uint FILTER_TRANSPARENCY_FB__DigitalOutput__ = 8;
const uint FILTER_CROP_FB__DigitalOutput__ = 9;
const uint FILTER_BORDER_FB__DigitalOutput__ = 10;
const uint FILTER_TRANSITION_FB__DigitalOutput__ = 11;
const uint FILTER_EFFECTS_FB__DigitalOutput__ = 12;
const uint FILTER_TIMING_FB__DigitalOutput__ = 13;
const uint FILTER_SPEED_FB__DigitalOutput__ = 14;
const uint FILTER_FLY_CURVE_FB__DigitalOutput__ = 15;
const uint FILTER_NATIVE_FB__DigitalOutput__ = 16;
const uint FILTER_CUT_FILL_FB__DigitalOutput__ = 17;
/// <summary>
/// Status text is string output 0 and commands are string output 1; the initialization loops add
/// the element offset i, which is always 0 here.
/// </summary>
const uint MESSAGE_TXT__AnalogSerialOutput__ = 0;
const uint TO_LIVECORE__AnalogSerialOutput__ = 1;

/// <summary>
/// Returns 1 for a null reference and 0 otherwise, giving integer truth values for use in
/// conditions.
/// </summary>
public int IsNull ( object obj )
{
    return (obj == null) ? 1 : 0;
}

/// <summary>
/// Assigned in LogosSplusInitialize before it is handed to the base class NVRAM property.
/// </summary>
SplusNVRAM _SplusNVRAM = null;

/// <summary>
/// A structure with no fields, so registering it stores no data.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}


/// <summary>
/// Wraps CEvent so that Reset, Set and Wait return 1 or 0 in place of a bool; Wait returns 1 only
/// when the underlying Wait returns true within the timeout.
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
/// Wraps CMutex the same way, with WaitForMutex returning 1 when the base call returns true and 0
/// when it returns false.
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

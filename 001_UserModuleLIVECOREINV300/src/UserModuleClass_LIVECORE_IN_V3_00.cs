/*
 * Drives up to 24 inputs of an external unit over one serial pair: requests go out on TO_LIVECORE
 * as LF-terminated text lines, and replies collect in the FROM_LIVECORE buffer. REFRESH_ALL
 * queries every input in phases and sets MODULE_READY at the end. Until then the per-input push
 * and plug-select handlers only post a message. TRAITE_RX splits the buffer into CR LF lines,
 * matches each to a reply tag and writes the parsed values to per-input feedback outputs. It
 * builds names and format labels one character at a time in MEM_IN_NAME and MEM_IN_SIGNAL_FORMAT.
 * Input numbers on the wire are zero-based, while the signal arrays here are one-based.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.SimplSharpPro;                       	// For Basic SIMPL#Pro classes
using Crestron.SimplSharpPro.CrestronThread;        	// For Threading
using Crestron.SimplSharpPro.Diagnostics;		    	// For System Monitor Access
using Crestron.SimplSharpPro.DeviceSupport;         	// For Generic Device Support
using Crestron.SimplSharpPro.UI;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;


namespace UserModule_LIVECORE_IN_V3_00
{
    /// <summary>
    /// Keeps all signals and all parse state as instance fields, so every handler and helper below
    /// shares one set of scratch values (DATA1 to DATA4, the loop counters and the string buffers).
    /// The event handlers attached in LogosSplusInitialize and the FunctionMain override are the
    /// ways in from outside.
    /// </summary>
    public class UserModuleClass_LIVECORE_IN_V3_00 : SplusObject
    {
        #region struct
        /// <summary>
        /// Declares no fields, so nothing is held in non-volatile memory. An instance is still
        /// created during initialization and assigned to the base NVRAM property.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        /// <summary>
        /// Passes the owning module to the base structure and adds nothing else.
        /// </summary>
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {  }
        }
        /// <summary>
        /// Stays null until LogosSplusInitialize creates it, fills its attribute list and hands it
        /// to NVRAM.
        /// </summary>
        private SplusNVRAM _SplusNVRAM = null;

        /// <summary>
        /// Wraps CEvent so that results come back as 1 or 0 integers instead of bool. This matches
        /// the integer truth tests (TestForTrue, BoolToInt) used throughout the class.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            public new void Close() { base.Close(); }
            /// <summary>
            /// Returns 1 when the base Reset reports success and 0 otherwise.
            /// </summary>
            public new int Reset() { return base.Reset() ? 1 : 0; }
            public new int Set() { return base.Set() ? 1 : 0; }
            /// <summary>
            /// The timeout is passed to the base Wait unchanged. A result of 1 means the event was
            /// signalled within the timeout, and 0 means it was not.
            /// </summary>
            public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
            
        /// <summary>
        /// Same integer-result wrapping as __CEvent__, applied to CMutex.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            /// <summary>
            /// Returns 1 when the base wait obtains the mutex and 0 otherwise.
            /// </summary>
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
         /// <summary>
         /// Integer form of a null test: 1 for a null reference and 0 for anything else, so the
         /// result can feed the same 1/0 conditions as the flags in this class.
         /// </summary>
         public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }

        /// <summary>
        /// Static, so this one lock object is shared by every instance of the module class in the
        /// program.
        /// </summary>
        private static CCriticalSection g_criticalSection = new CCriticalSection();
        #endregion

        #region Aliases
        /// <summary>
        /// Digital input numbers. REFRESH_ALL takes 0, and each 24-wide push array follows from its
        /// base: CHECK_INPUT_INFOS_PB 1-24, IN_AUTO_SETTING_PB 25-48, IN_AUTO_CENTER_PB 49-72,
        /// IN_FREEZE_PB 73-96. Element k of an array uses base + k - 1, so moving one base means
        /// moving every base after it to keep the ranges apart.
        /// </summary>
        private const uint REFRESH_ALL__DigitalInput__ = 0;
        private const uint CHECK_INPUT_INFOS_PB__DigitalInput__ = 1;
        private const uint IN_AUTO_SETTING_PB__DigitalInput__ = 25;
        private const uint IN_AUTO_CENTER_PB__DigitalInput__ = 49;
        private const uint IN_FREEZE_PB__DigitalInput__ = 73;
        /// <summary>
        /// Analog and serial inputs share one numbering. IN_PLUG_SELECT fills 0-23, so the single
        /// FROM_LIVECORE buffer sits at 24.
        /// </summary>
        private const uint IN_PLUG_SELECT__AnalogSerialInput__ = 0;
        private const uint FROM_LIVECORE__AnalogSerialInput__ = 24;
        /// <summary>
        /// Digital outputs: the two single signals take 0 and 1. Fourteen 24-wide arrays then
        /// follow every 24 numbers, starting with IN_AVAILABLE_FB at 2-25 and ending with
        /// IN_USED_IN_ONE_PREVIEW_FB at 314-337.
        /// </summary>
        private const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        private const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        private const uint IN_AVAILABLE_FB__DigitalOutput__ = 2;
        private const uint IN_PLUG0_AVAILABLE_FB__DigitalOutput__ = 26;
        private const uint IN_PLUG1_AVAILABLE_FB__DigitalOutput__ = 50;
        private const uint IN_PLUG2_AVAILABLE_FB__DigitalOutput__ = 74;
        private const uint IN_PLUG3_AVAILABLE_FB__DigitalOutput__ = 98;
        private const uint IN_PLUG4_AVAILABLE_FB__DigitalOutput__ = 122;
        private const uint IN_PLUG5_AVAILABLE_FB__DigitalOutput__ = 146;
        private const uint IN_SIGNAL_DETECTED_FB__DigitalOutput__ = 170;
        private const uint IN_AUTO_SETTING_FB__DigitalOutput__ = 194;
        private const uint IN_AUTO_CENTER_FB__DigitalOutput__ = 218;
        private const uint IN_HDCP_FB__DigitalOutput__ = 242;
        private const uint IN_FREEZE_FB__DigitalOutput__ = 266;
        private const uint IN_USED_IN_ONE_PROGRAM_FB__DigitalOutput__ = 290;
        private const uint IN_USED_IN_ONE_PREVIEW_FB__DigitalOutput__ = 314;
        /// <summary>
        /// Analog and serial outputs share a numbering too. Six 24-wide arrays start at 0, 24, 48,
        /// 72, 96 and 120, leaving 144 for the single MESSAGE_TXT and 145 for the single
        /// TO_LIVECORE.
        /// </summary>
        private const uint IN_ACTIVE_PLUG_FB__AnalogSerialOutput__ = 0;
        private const uint IN_SIGNAL_FORMAT_FB__AnalogSerialOutput__ = 24;
        private const uint IN_SIGNAL_WIDTH_FB__AnalogSerialOutput__ = 48;
        private const uint IN_SIGNAL_HEIGHT_FB__AnalogSerialOutput__ = 72;
        private const uint AUTO_CENTER_PROGRESS_FB__AnalogSerialOutput__ = 96;
        private const uint IN_NAME_FB__AnalogSerialOutput__ = 120;
        private const uint MESSAGE_TXT__AnalogSerialOutput__ = 144;
        private const uint TO_LIVECORE__AnalogSerialOutput__ = 145;
        #endregion

        #region Variables
        /// <summary>
        /// A push starts the phased full refresh in REFRESH_ALL_OnPush_0. It is the only way
        /// MODULE_READY becomes 1.
        /// </summary>
        DigitalInput REFRESH_ALL;
        /// <summary>
        /// For the per-input push arrays, element k acts on wire input k - 1. Each handler gets k
        /// from GetLastModifiedArrayIndex and subtracts one.
        /// </summary>
        InOutArray<DigitalInput> CHECK_INPUT_INFOS_PB;
        InOutArray<DigitalInput> IN_AUTO_SETTING_PB;
        InOutArray<DigitalInput> IN_AUTO_CENTER_PB;
        InOutArray<DigitalInput> IN_FREEZE_PB;
        /// <summary>
        /// Element k carries the plug number wanted for wire input k - 1. Only the values 0 to 5
        /// select a plug availability array.
        /// </summary>
        InOutArray<AnalogInput> IN_PLUG_SELECT;
        /// <summary>
        /// Single buffered serial input of up to 5000 characters. Replies pile up here, and
        /// TRAITE_RX removes complete CR LF lines from the front.
        /// </summary>
        InOutArray<BufferInput> FROM_LIVECORE;

        /// <summary>
        /// Set to 1 while REFRESH_ALL or CHECK_INPUT_INFOS_PB is sending. TRAITE_RX reads it to
        /// decide whether an INplg reply should start a new query of that input.
        /// </summary>
        DigitalOutput REFRESH_IN_PROGRESS_FB;
        /// <summary>
        /// Pulsed once, at the end of a REFRESH_ALL run.
        /// </summary>
        DigitalOutput NEXT_MODULE_REFRESH_OS;
        /// <summary>
        /// Set from INava replies. The later REFRESH_ALL phases and the four per-input push
        /// handlers check it before sending anything for an input.
        /// </summary>
        InOutArray<DigitalOutput> IN_AVAILABLE_FB;
        /// <summary>
        /// One array per plug number 0-5, set by INpav replies. IN_PLUG_SELECT_OnChange_5 reads
        /// them to refuse a plug that has not been reported available.
        /// </summary>
        InOutArray<DigitalOutput> IN_PLUG0_AVAILABLE_FB;
        InOutArray<DigitalOutput> IN_PLUG1_AVAILABLE_FB;
        InOutArray<DigitalOutput> IN_PLUG2_AVAILABLE_FB;
        InOutArray<DigitalOutput> IN_PLUG3_AVAILABLE_FB;
        InOutArray<DigitalOutput> IN_PLUG4_AVAILABLE_FB;
        InOutArray<DigitalOutput> IN_PLUG5_AVAILABLE_FB;
        /// <summary>
        /// Set from ISsva replies. REFRESH_ALL sends the width, height, HDCP, freeze and TA queries
        /// only for inputs where both this and IN_AVAILABLE_FB read 1.
        /// </summary>
        InOutArray<DigitalOutput> IN_SIGNAL_DETECTED_FB;
        InOutArray<DigitalOutput> IN_AUTO_SETTING_FB;
        InOutArray<DigitalOutput> IN_AUTO_CENTER_FB;
        InOutArray<DigitalOutput> IN_HDCP_FB;
        /// <summary>
        /// Changed only by INfrz replies. IN_FREEZE_PB_OnPush_4 toggles against the value held
        /// here.
        /// </summary>
        InOutArray<DigitalOutput> IN_FREEZE_FB;
        InOutArray<DigitalOutput> IN_USED_IN_ONE_PROGRAM_FB;
        InOutArray<DigitalOutput> IN_USED_IN_ONE_PREVIEW_FB;
        /// <summary>
        /// Holds the plug number from the last INplg reply for each input. GET_IN_INFOS and the two
        /// label helpers put it in their plug field, and IScfn replies for any other plug are
        /// dropped.
        /// </summary>
        InOutArray<AnalogOutput> IN_ACTIVE_PLUG_FB;
        InOutArray<StringOutput> IN_SIGNAL_FORMAT_FB;
        InOutArray<AnalogOutput> IN_SIGNAL_WIDTH_FB;
        InOutArray<AnalogOutput> IN_SIGNAL_HEIGHT_FB;
        /// <summary>
        /// Holds the INaip reply value multiplied by 655.
        /// </summary>
        InOutArray<AnalogOutput> AUTO_CENTER_PROGRESS_FB;
        /// <summary>
        /// Holds the name assembled in MEM_IN_NAME; it is rewritten after every accepted character.
        /// </summary>
        InOutArray<StringOutput> IN_NAME_FB;
        /// <summary>
        /// Single status text line, overwritten by each refusal or progress message.
        /// </summary>
        InOutArray<StringOutput> MESSAGE_TXT;
        /// <summary>
        /// Single outgoing serial line. One UpdateValue sends one string, which may hold several
        /// LF-terminated requests.
        /// </summary>
        InOutArray<StringOutput> TO_LIVECORE;
        
		/// <summary>
		/// Starts at 0 and is cleared again at the start of every REFRESH_ALL run. It becomes 1
		/// only when a run finishes, and the per-input handlers refuse all work while it is 0.
		/// </summary>
		private ushort MODULE_READY = 0;
		/// <summary>
		/// Zero-based wire input taken from the last pushed or changed array element. Because it is
		/// a field and not a local, the handler that ran most recently sets it.
		/// </summary>
		private ushort ASKED_INPUT = 0;
		private CrestronString FUNCTION_DATA;
		/// <summary>
		/// Loop counter shared by REFRESH_ALL, which counts 0-23, and FunctionMain, which counts
		/// 1-24.
		/// </summary>
		private ushort REFRESH_INPUT_COUNT = 0;
		/// <summary>
		/// 250-character build buffer for multi-line requests. Each batch starts over through a
		/// plain assignment or an empty UpdateValue before lines are appended.
		/// </summary>
		private CrestronString REFRESH_DATA_TO_SEND;
		/// <summary>
		/// Set to 1 while TRAITE_RX is draining FROM_LIVECORE, so further serial-change events
		/// return without starting a second parse.
		/// </summary>
		private ushort TRAITE_BUFFER_IN_PROGRESS = 0;
		/// <summary>
		/// Scratch values for the reply being parsed. Their meaning depends on the tag branch:
		/// input number, plug, character position or value.
		/// </summary>
		private ushort DATA1 = 0;
		private ushort DATA2 = 0;
		private ushort DATA3 = 0;
		private ushort DATA4 = 0;
		/// <summary>
		/// Holds the reply line currently being parsed, including its trailing CR LF. Successive
		/// Remove calls consume it from the front.
		/// </summary>
		private CrestronString STRING_TO_PARSE;
		/// <summary>
		/// Takes each prefix removed from STRING_TO_PARSE. Most branches read their numeric fields
		/// from it with Atoi.
		/// </summary>
		private CrestronString TRASH;
		/// <summary>
		/// Character index 0-15, used as the loop counter by both label request helpers.
		/// </summary>
		private ushort GET_INFOS_COUNT = 0;
		/// <summary>
		/// Holds the availability of the requested plug, set to 0 before the lookup so that an
		/// unmatched plug reads as unavailable.
		/// </summary>
		private ushort PLUG_SEL_AVAILABILITY = 0;

		/// <summary>
		/// Per-input names under construction, indexed by wire input + 1, 16 characters each.
		/// </summary>
		CrestronString[] MEM_IN_NAME;
		/// <summary>
		/// Holds the text before the character being replaced in a name; 16 characters like the
		/// name itself.
		/// </summary>
		private CrestronString LEFT_PART_IN_NAME;
		/// <summary>
		/// Holds the text after the replaced character, read from position DATA3 + 1 onward.
		/// </summary>
		private CrestronString RIGHT_PART_IN_NAME;
		/// <summary>
		/// Per-input signal format labels, indexed by wire input + 1 and built the same way as the
		/// names.
		/// </summary>
		CrestronString[] MEM_IN_SIGNAL_FORMAT;
		private CrestronString LEFT_PART_IN_SIGNAL_FORMAT;
		private CrestronString RIGHT_PART_IN_SIGNAL_FORMAT;
		/// <summary>
		/// Set to 1 once position 1 of a name or format has arrived with a non-zero code. While it
		/// is 0, later positions and terminators are ignored, so a label can only be built starting
		/// from its first character.
		/// </summary>
		ushort[] MEM_IN_NAME_VALIDITY;
		ushort[] MEM_IN_FORMAT_VALIDITY;

        #endregion

        #region Functions
        
        /// <summary>
        /// Sends seven requests for one input in a single UpdateValue. Five have the form
        /// input,plug,tag for ISsva, ISiwi, ISihe, IShdc and INfrz, and two are inputTAopr and
        /// inputTAopw with no comma. The plug comes from IN_ACTIVE_PLUG_FB, so it names the right
        /// plug only after an INplg reply for this input has been parsed. For input 3 on plug 1,
        /// the buffer begins '3,1,ISsva' LF '3,1,ISiwi' LF.
        /// </summary>
        private void GET_IN_INFOS (  SplusExecutionContext __context__, ushort INPUT ) 
            { 
            __context__.SourceCodeLine = 134;
            // A plain assignment, not an append, so this batch starts clean and leftovers from an
            // earlier batch are dropped.
            REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1] .Value ) ) + "," + "ISsva" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 135;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1] .Value ) ) + "," + "ISiwi" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 136;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1] .Value ) ) + "," + "ISihe" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 137;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1] .Value ) ) + "," + "IShdc" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 138;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1] .Value ) ) + "," + "INfrz" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 139;
            // The TA lines carry only the input number in front of the tag. For input 23 with a
            // one-digit plug, the whole batch comes to 71 characters: five 11-character lines and
            // two 8-character lines.
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "TAopr" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 140;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "TAopw" + Functions.Chr ( 10 )  ) ; 
            __context__.SourceCodeLine = 141;
            // Everything goes out in one send, with no pause between the seven requests.
            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
            }
        
        /// <summary>
        /// Asks for the 16 characters of an input's signal format label, sending one IScfn request
        /// per index 0-15 in a single batch. The characters come back one per reply, and TRAITE_RX
        /// splices them into MEM_IN_SIGNAL_FORMAT. This helper only starts the exchange and returns
        /// at once.
        /// </summary>
        private void GET_IN_SIGNAL_FORMAT_LABEL (  SplusExecutionContext __context__, ushort INPUT ) 
            { 
            __context__.SourceCodeLine = 145;
            // Emptied first, because every line in the loop below is appended.
            REFRESH_DATA_TO_SEND  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 146;
            // An end value of 15 with a step of 1 covers indexes 0 to 15 inclusive, one per
            // position of the 16-character label buffers. The step is a positive constant, so only
            // the ascending half of the loop test ever applies.
            ushort __FN_FOREND_VAL__1 = (ushort)(15); 
            ushort __FN_FORSTEP_VAL__1 = (ushort)(1); 
            for ( GET_INFOS_COUNT  = (ushort) ( 0 ) ;
             (__FN_FORSTEP_VAL__1 > 0)  ? ( (GET_INFOS_COUNT  >= 0 ) && (GET_INFOS_COUNT  <= __FN_FOREND_VAL__1) ) : ( (GET_INFOS_COUNT  <= 0 ) && (GET_INFOS_COUNT  >= __FN_FOREND_VAL__1) ) ; 
            GET_INFOS_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 148;
                // Each line reads input,plug,index,IScfn. For input 23 on plug 5, lines are 13
                // characters with LF for indexes 0-9 and 14 for 10-15, so 214 in all, which fits
                // within 250.
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1] .Value ) ) + "," + Functions.ItoA (  (int) ( GET_INFOS_COUNT ) ) + ",IScfn" + Functions.Chr ( 10 )  ) ; 
                }
            
            __context__.SourceCodeLine = 150;
            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
            }
        
        /// <summary>
        /// Same 16-request pattern as GET_IN_SIGNAL_FORMAT_LABEL, but tagged LBInp. Replies build
        /// the input's name in MEM_IN_NAME and IN_NAME_FB.
        /// </summary>
        private void GET_IN_LABEL (  SplusExecutionContext __context__, ushort INPUT ) 
            { 
            __context__.SourceCodeLine = 155;
            REFRESH_DATA_TO_SEND  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 156;
            ushort __FN_FOREND_VAL__1 = (ushort)(15); 
            ushort __FN_FORSTEP_VAL__1 = (ushort)(1); 
            for ( GET_INFOS_COUNT  = (ushort) ( 0 ) ;
             (__FN_FORSTEP_VAL__1 > 0)  ? ( (GET_INFOS_COUNT  >= 0 ) && (GET_INFOS_COUNT  <= __FN_FOREND_VAL__1) ) : ( (GET_INFOS_COUNT  <= 0 ) && (GET_INFOS_COUNT  >= __FN_FOREND_VAL__1) ) ; 
            GET_INFOS_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 158;
                // For input 2 on plug 0, the batch runs from '2,0,0,LBInp' to '2,0,15,LBInp', each
                // followed by LF.
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1] .Value ) ) + "," + Functions.ItoA (  (int) ( GET_INFOS_COUNT ) ) + ",LBInp" + Functions.Chr ( 10 )  ) ; 
                }
            
            __context__.SourceCodeLine = 160;
            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
            }
        
        /// <summary>
        /// Queries every input in six phases of inputs 0-23, with a pause after each send, then
        /// reports completion. Each phase depends on feedback that TRAITE_RX writes as replies
        /// arrive. Phase 1 fills IN_AVAILABLE_FB and the plug arrays, phase 2 fills
        /// IN_ACTIVE_PLUG_FB, and phase 3 fills IN_SIGNAL_DETECTED_FB. Later phases read those
        /// values to choose what to ask, so a reordered phase would read older or default feedback.
        /// </summary>
        object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // Starts the event context. The finally block below returns the event through
                // ObjectFinallyHandler even if a step throws, and any exception goes to
                // ObjectCatchHandler instead of out of the handler.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                	__context__.SourceCodeLine = 421;
                    // Cleared first so that the per-input handlers refuse commands for the whole
                    // run. It is set again only as the last step.
                    MODULE_READY = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 422;
                    // While this is 1, an INplg reply parsed by TRAITE_RX does not start the
                    // per-input query helpers. Phase 2's INplg replies therefore add no traffic on
                    // top of phases 3-6.
                    REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 423;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module input initializing"  ) ; 
                    __context__.SourceCodeLine = 425;
                    // Phase 1 asks every input without checking availability, since availability
                    // is what it asks for. Each input gets one INava line and one INpav line per
                    // plug 0-5.
                    ushort __FN_FOREND_VAL__1 = (ushort)(23); 
                    ushort __FN_FORSTEP_VAL__1 = (ushort)(1); 
                    for ( REFRESH_INPUT_COUNT  = (ushort) ( 0 ) ;
                     (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_INPUT_COUNT  >= 0 ) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_INPUT_COUNT  <= 0 ) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__1) ) ; 
                    REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 427;
                        // For input 4, the batch is '4,INava' and then '4,0,INpav' through
                        // '4,5,INpav', each ending in LF. Input 23 gives the longest batch: 9 + 6
                        // × 11 = 75 characters.
                        REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + ",INava" + Functions.Chr ( 10 )  ) ; 
                        __context__.SourceCodeLine = 428;
                        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + ",0" + ",INpav" + Functions.Chr ( 10 )  ) ; 
                        __context__.SourceCodeLine = 429;
                        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + ",1" + ",INpav" + Functions.Chr ( 10 )  ) ; 
                        __context__.SourceCodeLine = 430;
                        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + ",2" + ",INpav" + Functions.Chr ( 10 )  ) ; 
                        __context__.SourceCodeLine = 431;
                        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + ",3" + ",INpav" + Functions.Chr ( 10 )  ) ; 
                        __context__.SourceCodeLine = 432;
                        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + ",4" + ",INpav" + Functions.Chr ( 10 )  ) ; 
                        __context__.SourceCodeLine = 433;
                        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + ",5" + ",INpav" + Functions.Chr ( 10 )  ) ; 
                        __context__.SourceCodeLine = 434;
                        // One send per input, followed by a pause before the next input's batch.
                        TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                        __context__.SourceCodeLine = 435;
                        Functions.Delay (  (int) ( 25 ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 438;
                    // Phase 2 asks 'n,INplg' only for inputs that phase 1 reported available;
                    // unavailable inputs are skipped with no pause. The replies set
                    // IN_ACTIVE_PLUG_FB, which phases 3-6 place in their plug field.
                    ushort __FN_FOREND_VAL__2 = (ushort)(23); 
                    ushort __FN_FORSTEP_VAL__2 = (ushort)(1); 
                    for ( REFRESH_INPUT_COUNT  = (ushort) ( 0 ) ;
                     (__FN_FORSTEP_VAL__2 > 0)  ? ( (REFRESH_INPUT_COUNT  >= 0 ) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__2) ) : ( (REFRESH_INPUT_COUNT  <= 0 ) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__2) ) ; 
                    REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 440;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IN_AVAILABLE_FB[ REFRESH_INPUT_COUNT + 1] .Value == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 442;
                            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "," + "INplg" + Functions.Chr ( 10 )  ) ; 
                            __context__.SourceCodeLine = 443;
                            Functions.Delay (  (int) ( 10 ) ) ; 
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 447;
                    // Phase 3 sends only the ISsva request for each available input, so
                    // IN_SIGNAL_DETECTED_FB is current before phase 4 tests it.
                    ushort __FN_FOREND_VAL__3 = (ushort)(23); 
                    ushort __FN_FORSTEP_VAL__3 = (ushort)(1); 
                    for ( REFRESH_INPUT_COUNT  = (ushort) ( 0 ) ;
                     (__FN_FORSTEP_VAL__3 > 0)  ? ( (REFRESH_INPUT_COUNT  >= 0 ) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__3) ) : ( (REFRESH_INPUT_COUNT  <= 0 ) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__3) ) ; 
                    REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__3) 
                        { 
                        __context__.SourceCodeLine = 449;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IN_AVAILABLE_FB[ REFRESH_INPUT_COUNT + 1] .Value == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 451;
                            // Assigned, not appended, so only this one request goes out for the
                            // input.
                            REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ REFRESH_INPUT_COUNT + 1] .Value ) ) + "," + "ISsva" + Functions.Chr ( 10 )  ) ; 
                            __context__.SourceCodeLine = 452;
                            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                            __context__.SourceCodeLine = 453;
                            Functions.Delay (  (int) ( 10 ) ) ; 
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 457;
                    // Phase 4 sends the same requests as GET_IN_INFOS except the ISsva line. It
                    // covers only inputs that are both available and showing a signal; the others
                    // keep their earlier width, height, HDCP, freeze and TA feedback.
                    ushort __FN_FOREND_VAL__4 = (ushort)(23); 
                    ushort __FN_FORSTEP_VAL__4 = (ushort)(1); 
                    for ( REFRESH_INPUT_COUNT  = (ushort) ( 0 ) ;
                     (__FN_FORSTEP_VAL__4 > 0)  ? ( (REFRESH_INPUT_COUNT  >= 0 ) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__4) ) : ( (REFRESH_INPUT_COUNT  <= 0 ) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__4) ) ; 
                    REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__4) 
                        { 
                        __context__.SourceCodeLine = 459;
                        // Both feedback values must be exactly 1; any other value skips the input.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( IN_AVAILABLE_FB[ REFRESH_INPUT_COUNT + 1] .Value == 1 )) && Functions.TestForTrue( Functions.BoolToInt( IN_SIGNAL_DETECTED_FB[ REFRESH_INPUT_COUNT + 1] .Value ==1 )) ) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 461;
                            REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ REFRESH_INPUT_COUNT + 1] .Value ) ) + "," + "ISiwi" + Functions.Chr ( 10 )  ) ; 
                            __context__.SourceCodeLine = 462;
                            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ REFRESH_INPUT_COUNT + 1] .Value ) ) + "," + "ISihe" + Functions.Chr ( 10 )  ) ; 
                            __context__.SourceCodeLine = 463;
                            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ REFRESH_INPUT_COUNT + 1] .Value ) ) + "," + "IShdc" + Functions.Chr ( 10 )  ) ; 
                            __context__.SourceCodeLine = 464;
                            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ REFRESH_INPUT_COUNT + 1] .Value ) ) + "," + "INfrz" + Functions.Chr ( 10 )  ) ; 
                            __context__.SourceCodeLine = 465;
                            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "TAopr" + Functions.Chr ( 10 )  ) ; 
                            __context__.SourceCodeLine = 466;
                            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "TAopw" + Functions.Chr ( 10 )  ) ; 
                            __context__.SourceCodeLine = 467;
                            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                            __context__.SourceCodeLine = 468;
                            Functions.Delay (  (int) ( 25 ) ) ; 
                            }
                        
                        }
                    
                    // Phase 5 requests the 16-character name of every available input. The pause
                    // of 30 after each batch is the longest per-input pause in this handler.
                    __context__.SourceCodeLine = 472;
                    ushort __FN_FOREND_VAL__5 = (ushort)(23); 
                    ushort __FN_FORSTEP_VAL__5 = (ushort)(1); 
                    for ( REFRESH_INPUT_COUNT  = (ushort) ( 0 ) ;
                     (__FN_FORSTEP_VAL__5 > 0)  ? ( (REFRESH_INPUT_COUNT  >= 0 ) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__5) ) : ( (REFRESH_INPUT_COUNT  <= 0 ) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__5) ) ; 
                    REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__5) 
                        { 
                        __context__.SourceCodeLine = 474;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IN_AVAILABLE_FB[ REFRESH_INPUT_COUNT + 1] .Value == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 476;
                            // The helper builds and sends its own batch in REFRESH_DATA_TO_SEND,
                            // replacing whatever phase 4 left there.
                            GET_IN_LABEL (  __context__ , (ushort)( REFRESH_INPUT_COUNT )) ; 
                            __context__.SourceCodeLine = 477;
                            Functions.Delay (  (int) ( 30 ) ) ; 
                            }
                        
                        }
                    
                    // Phase 6 requests the 16-character signal format label of every available
                    // input, with the same 30 pause.
                    __context__.SourceCodeLine = 481;
                    ushort __FN_FOREND_VAL__6 = (ushort)(23); 
                    ushort __FN_FORSTEP_VAL__6 = (ushort)(1); 
                    for ( REFRESH_INPUT_COUNT  = (ushort) ( 0 ) ;
                     (__FN_FORSTEP_VAL__6 > 0)  ? ( (REFRESH_INPUT_COUNT  >= 0 ) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__6) ) : ( (REFRESH_INPUT_COUNT  <= 0 ) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__6) ) ; 
                    REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__6) 
                        { 
                        __context__.SourceCodeLine = 483;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IN_AVAILABLE_FB[ REFRESH_INPUT_COUNT + 1] .Value == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 485;
                            GET_IN_SIGNAL_FORMAT_LABEL (  __context__ , (ushort)( REFRESH_INPUT_COUNT )) ; 
                            __context__.SourceCodeLine = 486;
                            Functions.Delay (  (int) ( 30 ) ) ; 
                            }
                        
                        }
                    
                    // A final pause after the last format batch, before completion is reported.
                    __context__.SourceCodeLine = 490;
                    Functions.Delay (  (int) ( 100 ) ) ; 
                    __context__.SourceCodeLine = 491;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module input initialized"  ) ; 
                    __context__.SourceCodeLine = 492;
                    // Signals completion by setting NEXT_MODULE_REFRESH_OS high and then low again
                    // within this step.
                    Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                    __context__.SourceCodeLine = 493;
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 494;
                    // Cleared only after the pulse and the short pause. From here on, INplg
                    // replies again start the per-input query helpers.
                    REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 495;
                    // Set last, so the per-input handlers begin accepting commands only after
                    // every phase has been sent.
                    MODULE_READY = (ushort) ( 1 ) ; 
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }

        /// <summary>
        /// Re-queries one input on demand: general information through GET_IN_INFOS and the name
        /// through GET_IN_LABEL. The signal format label is not requested on this path. The request
        /// is refused with a message until a REFRESH_ALL run has completed.
        /// </summary>
        object CHECK_INPUT_INFOS_PB_OnPush_1 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                	__context__.SourceCodeLine = 501;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 503;
                        // GetLastModifiedArrayIndex gives the one-based element that was pushed,
                        // and subtracting one gives the wire number. Pushing element 5 sends
                        // requests for input 4 and reads IN_AVAILABLE_FB[5].
                        ASKED_INPUT = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                        __context__.SourceCodeLine = 505;
                        // Raised around the two sends so that an INplg reply parsed meanwhile does
                        // not start a second query of the input. It is cleared afterwards whether
                        // or not the input was available.
                        REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 506;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IN_AVAILABLE_FB[ ASKED_INPUT + 1] .Value == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 508;
                            // Order matters only for the traffic. Both helpers send at once
                            // without waiting, so the name requests follow the information
                            // requests immediately.
                            GET_IN_INFOS (  __context__ , (ushort)( ASKED_INPUT )) ; 
                            __context__.SourceCodeLine = 509;
                            GET_IN_LABEL (  __context__ , (ushort)( ASKED_INPUT )) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 512;
                            MESSAGE_TXT [ 1]  .UpdateValue ( "Input not available"  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 514;
                        REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 518;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
                        } 
                    
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Sends 'n,1INasi' for an available input. The 1 is fixed in the text, so every push sends
        /// the same request, and IN_AUTO_SETTING_FB changes only when the INasi reply is parsed.
        /// </summary>
        object IN_AUTO_SETTING_PB_OnPush_2 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                	__context__.SourceCodeLine = 525;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 527;
                        ASKED_INPUT = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                        __context__.SourceCodeLine = 528;
                        // Tests the feedback value for non-zero rather than comparing it with 1 as
                        // CHECK_INPUT_INFOS_PB does.
                        if ( Functions.TestForTrue  ( ( IN_AVAILABLE_FB[ ASKED_INPUT + 1] .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 530;
                            // For the pushed element 1, the line sent is '0,1INasi' LF.
                            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( ASKED_INPUT ) ) + ",1" + "INasi" + Functions.Chr ( 10 )  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 534;
                            MESSAGE_TXT [ 1]  .UpdateValue ( "Input not available"  ) ; 
                            }
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 539;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
                        } 
                    
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same shape as the auto setting handler, but sends 'n,2INain'. IN_AUTO_CENTER_FB follows
        /// only from the INain reply.
        /// </summary>
        object IN_AUTO_CENTER_PB_OnPush_3 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                	__context__.SourceCodeLine = 545;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 547;
                        ASKED_INPUT = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                        __context__.SourceCodeLine = 548;
                        if ( Functions.TestForTrue  ( ( IN_AVAILABLE_FB[ ASKED_INPUT + 1] .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 550;
                            // The 2 is fixed in the text. For the pushed element 3, the line sent
                            // is '2,2INain' LF.
                            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( ASKED_INPUT ) ) + ",2" + "INain" + Functions.Chr ( 10 )  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 554;
                            MESSAGE_TXT [ 1]  .UpdateValue ( "Input not available"  ) ; 
                            }
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 559;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
                        } 
                    
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Toggles freeze for an available input based on the last reported state in IN_FREEZE_FB.
        /// It refuses the request when the module is not ready or the input is not available.
        /// </summary>
        object IN_FREEZE_PB_OnPush_4 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                	__context__.SourceCodeLine = 566;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 568;
                        ASKED_INPUT = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                        __context__.SourceCodeLine = 569;
                        if ( Functions.TestForTrue  ( ( IN_AVAILABLE_FB[ ASKED_INPUT + 1] .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 571;
                            // Asks for the opposite of the state shown: input 3 shown frozen sends
                            // '3,0INfrz', otherwise '3,1INfrz'. IN_FREEZE_FB changes only when an
                            // INfrz reply is parsed, so two quick pushes before a reply send the
                            // same request twice.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IN_FREEZE_FB[ ASKED_INPUT + 1] .Value == 1 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 572;
                                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( ASKED_INPUT ) ) + ",0INfrz" + Functions.Chr ( 10 )  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 574;
                                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( ASKED_INPUT ) ) + ",1INfrz" + Functions.Chr ( 10 )  ) ; 
                                }
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 578;
                            MESSAGE_TXT [ 1]  .UpdateValue ( "Input not available"  ) ; 
                            }
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 583;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
                        } 
                    
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Checks that the requested plug is reported available for that input, then sends
        /// 'n,pINplg'. The INplg reply updates IN_ACTIVE_PLUG_FB. Outside a refresh, TRAITE_RX then
        /// re-queries the whole input for the new plug.
        /// </summary>
        object IN_PLUG_SELECT_OnChange_5 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                	__context__.SourceCodeLine = 589;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 591;
                        ASKED_INPUT = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                        // A plug number above 5 matches no branch below and stays unavailable.
                        PLUG_SEL_AVAILABILITY = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 592;
                        // A chain of six tests on the same analog value picks the array to read.
                        // Setting element 2 to 3 reads IN_PLUG3_AVAILABLE_FB[2] for wire input 1.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IN_PLUG_SELECT[ ASKED_INPUT + 1] .UshortValue ==0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 594;
                            PLUG_SEL_AVAILABILITY = (ushort) ( IN_PLUG0_AVAILABLE_FB[ ASKED_INPUT + 1] .Value ) ; 
                            }
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 595;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IN_PLUG_SELECT[ ASKED_INPUT + 1] .UshortValue ==1 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 595;
                                PLUG_SEL_AVAILABILITY = (ushort) ( IN_PLUG1_AVAILABLE_FB[ ASKED_INPUT + 1] .Value ) ; 
                                }
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 596;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IN_PLUG_SELECT[ ASKED_INPUT + 1] .UshortValue ==2 ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 596;
                                    PLUG_SEL_AVAILABILITY = (ushort) ( IN_PLUG2_AVAILABLE_FB[ ASKED_INPUT + 1] .Value ) ; 
                                    }
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 597;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IN_PLUG_SELECT[ ASKED_INPUT + 1] .UshortValue ==3 ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 597;
                                        PLUG_SEL_AVAILABILITY = (ushort) ( IN_PLUG3_AVAILABLE_FB[ ASKED_INPUT + 1] .Value ) ; 
                                        }
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 598;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IN_PLUG_SELECT[ ASKED_INPUT + 1] .UshortValue ==4 ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 598;
                                            PLUG_SEL_AVAILABILITY = (ushort) ( IN_PLUG4_AVAILABLE_FB[ ASKED_INPUT + 1] .Value ) ; 
                                            }
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 599;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IN_PLUG_SELECT[ ASKED_INPUT + 1] .UshortValue ==5 ))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 599;
                                                PLUG_SEL_AVAILABILITY = (ushort) ( IN_PLUG5_AVAILABLE_FB[ ASKED_INPUT + 1] .Value ) ; 
                                                }
                                            
                                            } 
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 602;
                        // Only an exact 1 sends the request. Wire input 1 asking for an available
                        // plug 3 sends '1,3INplg' LF, with no comma between the plug and the tag.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PLUG_SEL_AVAILABILITY == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 604;
                            TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( ASKED_INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_PLUG_SELECT[ ASKED_INPUT + 1] .UshortValue ) ) + "INplg" + Functions.Chr ( 10 )  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 608;
                            MESSAGE_TXT [ 1]  .UpdateValue ( "Plug not available"  ) ; 
                            }
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 613;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
                        } 
                    
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Runs on every change to the buffer, even when no whole line has arrived yet. If a parse
        /// is already running, it returns at once and leaves the new data to that loop, which
        /// checks the buffer for CR LF again before each line.
        /// </summary>
        object FROM_LIVECORE_OnChange_6 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                	__context__.SourceCodeLine = 619;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TRAITE_BUFFER_IN_PROGRESS == 0 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 620;
                        TRAITE_RX (  __context__  ) ; 
                        }
                    
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Pulls one CR LF-terminated reply at a time out of FROM_LIVECORE and sends it to the
        /// branch for the first reply code it contains. The loop runs while the buffer holds a whole
        /// line; a partial line stays there until a later change completes it.
        /// </summary>
        private void TRAITE_RX (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 165;
            // Set before the loop so that FROM_LIVECORE_OnChange_6 stays out while lines are being
            // consumed.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 166;
            while ( Functions.TestForTrue  ( ( Functions.Find( "\x0D\x0A" , FROM_LIVECORE[ 1 ] ))  ) ) 
                { 
                __context__.SourceCodeLine = 169;
                // Remove returns the text up to and including the first CR LF and takes it off the
                // buffer. STRING_TO_PARSE therefore still ends in CR LF, and the last field of
                // each branch is read in front of that CR.
                STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\x0D\x0A" , FROM_LIVECORE [ 1 ] , (int)( 1 ) )  ) ; 
                __context__.SourceCodeLine = 171;
                // Tags are tested in a fixed order, and only the first match is handled. Replies
                // put the tag before their comma-separated fields, the reverse of the requests,
                // which end with the tag.
                if ( Functions.TestForTrue  ( ( Functions.Find( "INava" , STRING_TO_PARSE , 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 173;
                    // Removing up to and including the tag discards it along with anything before
                    // it on the line. TRASH is overwritten by the next Remove.
                    TRASH  .UpdateValue ( Functions.Remove ( "INava" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 174;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 175;
                    // For 'INava4,1' CR LF, the comma removal leaves '4,', which Atoi reads as 4.
                    // The next byte, '1', minus 48 gives 1, so IN_AVAILABLE_FB[5] becomes 1. Read
                    // this way, the value is only ever a single digit.
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 176;
                    // Byte gives the character code at a position, and 48 is the code of '0', so
                    // the digits 0-9 map to 0-9.
                    DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                    __context__.SourceCodeLine = 177;
                    // The wire input is zero-based, hence the + 1 into the one-based array.
                    IN_AVAILABLE_FB[ DATA1 + 1] .Value = (ushort) ( DATA2 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 179;
                    // INpav carries the input, then the plug digit at position 1 and the value
                    // digit at position 3, with the comma between them skipped. 'INpav5,2,1' sets
                    // IN_PLUG2_AVAILABLE_FB[6] to 1.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "INpav" , STRING_TO_PARSE , 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 181;
                        TRASH  .UpdateValue ( Functions.Remove ( "INpav" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                        __context__.SourceCodeLine = 182;
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                        __context__.SourceCodeLine = 183;
                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                        __context__.SourceCodeLine = 184;
                        DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                        __context__.SourceCodeLine = 185;
                        DATA3 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 3 ) ) - 48) ) ; 
                        __context__.SourceCodeLine = 186;
                        // A plug digit outside 0-5 matches none of the tests below and changes
                        // nothing.
                        ushort __SWTCH_1__ = ((ushort)( DATA2 )); 
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SWTCH_1__ == 0 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 188;
                            IN_PLUG0_AVAILABLE_FB[ DATA1 + 1] .Value = (ushort) ( DATA3 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SWTCH_1__ == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 189;
                            IN_PLUG1_AVAILABLE_FB[ DATA1 + 1] .Value = (ushort) ( DATA3 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SWTCH_1__ == 2 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 190;
                            IN_PLUG2_AVAILABLE_FB[ DATA1 + 1] .Value = (ushort) ( DATA3 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SWTCH_1__ == 3 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 191;
                            IN_PLUG3_AVAILABLE_FB[ DATA1 + 1] .Value = (ushort) ( DATA3 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SWTCH_1__ == 4 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 192;
                            IN_PLUG4_AVAILABLE_FB[ DATA1 + 1] .Value = (ushort) ( DATA3 ) ; 
                            }
                        
                        else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SWTCH_1__ == 5 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 193;
                            IN_PLUG5_AVAILABLE_FB[ DATA1 + 1] .Value = (ushort) ( DATA3 ) ; 
                            }
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 196;
                        // INplg stores the one-digit active plug: 'INplg7,3' sets
                        // IN_ACTIVE_PLUG_FB[8] to 3.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "INplg" , STRING_TO_PARSE , 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 198;
                            TRASH  .UpdateValue ( Functions.Remove ( "INplg" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 199;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                            __context__.SourceCodeLine = 200;
                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 201;
                            DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                            __context__.SourceCodeLine = 202;
                            IN_ACTIVE_PLUG_FB[ DATA1 + 1] .Value = (ushort) ( DATA2 ) ; 
                            __context__.SourceCodeLine = 203;
                            // Outside REFRESH_ALL and CHECK_INPUT_INFOS_PB, a plug change
                            // re-queries the whole input: information, name and format label, in
                            // three sends back to back. The helpers read the IN_ACTIVE_PLUG_FB
                            // value written just above, so they ask about the new plug.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( REFRESH_IN_PROGRESS_FB  .Value == 0 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 205;
                                GET_IN_INFOS (  __context__ , (ushort)( DATA1 )) ; 
                                __context__.SourceCodeLine = 206;
                                GET_IN_LABEL (  __context__ , (ushort)( DATA1 )) ; 
                                __context__.SourceCodeLine = 207;
                                GET_IN_SIGNAL_FORMAT_LABEL (  __context__ , (ushort)( DATA1 )) ; 
                                }
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 210;
                            // Stores the digit at position 3 as the input's signal-detected state.
                            // Position 1 holds the plug digit.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "ISsva" , STRING_TO_PARSE , 1 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 212;
                                TRASH  .UpdateValue ( Functions.Remove ( "ISsva" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                __context__.SourceCodeLine = 213;
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                __context__.SourceCodeLine = 214;
                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                __context__.SourceCodeLine = 215;
                                DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                                __context__.SourceCodeLine = 216;
                                DATA3 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 3 ) ) - 48) ) ; 
                                __context__.SourceCodeLine = 217;
                                IN_SIGNAL_DETECTED_FB[ DATA1 + 1] .Value = (ushort) ( DATA3 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 219;
                                // A format label reply carries input, plug, position and character
                                // code. DATA1 is already the input + 1, so it indexes the
                                // one-based arrays directly. A reply whose plug differs from the
                                // current IN_ACTIVE_PLUG_FB is ignored, so characters from another
                                // plug do not mix into the label.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "IScfn" , STRING_TO_PARSE , 1 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 221;
                                    TRASH  .UpdateValue ( Functions.Remove ( "IScfn" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                    __context__.SourceCodeLine = 222;
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                    __context__.SourceCodeLine = 223;
                                    DATA1 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                    __context__.SourceCodeLine = 224;
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                    __context__.SourceCodeLine = 225;
                                    DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                    __context__.SourceCodeLine = 226;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA2 == IN_ACTIVE_PLUG_FB[ (DATA1)] .Value ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 228;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                        __context__.SourceCodeLine = 229;
                                        // The wire position is zero-based, so DATA3 becomes the
                                        // one-based character position: 1 to 16 for the requests
                                        // sent by GET_IN_SIGNAL_FORMAT_LABEL.
                                        DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                        __context__.SourceCodeLine = 230;
                                        // The code field runs up to the CR of the line ending.
                                        // Removing through the CR and reading with Atoi gives the
                                        // character code.
                                        TRASH  .UpdateValue ( Functions.Remove ( "\x0D" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                        __context__.SourceCodeLine = 231;
                                        DATA4 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        __context__.SourceCodeLine = 232;
                                        // Code 0 ends the label. At position 1 it means an empty
                                        // label, shown as 'No label' with validity cleared. At a
                                        // later position it cuts the text before that position and
                                        // appends a CR.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA4 == 0 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 234;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA3 == 1 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 236;
                                                MEM_IN_SIGNAL_FORMAT [ (DATA1)]  .UpdateValue ( "No label"  ) ; 
                                                __context__.SourceCodeLine = 237;
                                                IN_SIGNAL_FORMAT_FB [ (DATA1)]  .UpdateValue ( MEM_IN_SIGNAL_FORMAT [ DATA1]  ) ; 
                                                __context__.SourceCodeLine = 238;
                                                MEM_IN_FORMAT_VALIDITY [ (DATA1)]  = (ushort) ( 0 ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 242;
                                                // A terminator cuts the text only once the label's
                                                // first character has arrived. For a label not yet
                                                // started, it changes nothing.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEM_IN_FORMAT_VALIDITY[ (DATA1)] == 1 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 244;
                                                    // For a stored 'ABCD' and a 0 at position 3, Left
                                                    // keeps 'AB', and the stored label becomes 'AB'
                                                    // followed by CR.
                                                    LEFT_PART_IN_SIGNAL_FORMAT  .UpdateValue ( Functions.Left ( MEM_IN_SIGNAL_FORMAT [ DATA1] ,  (int) ( (DATA3 - 1) ) )  ) ; 
                                                    __context__.SourceCodeLine = 245;
                                                    MEM_IN_SIGNAL_FORMAT [ DATA1]  .UpdateValue ( LEFT_PART_IN_SIGNAL_FORMAT + "\x0D"  ) ; 
                                                    __context__.SourceCodeLine = 246;
                                                    IN_SIGNAL_FORMAT_FB [ (DATA1)]  .UpdateValue ( MEM_IN_SIGNAL_FORMAT [ DATA1]  ) ; 
                                                    } 
                                                
                                                }
                                            
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 252;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA3 == 1 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 254;
                                                // A non-zero code at position 1 starts the label
                                                // over. The stored string becomes just that
                                                // character, discarding the tail of any earlier
                                                // label.
                                                MEM_IN_FORMAT_VALIDITY [ (DATA1)]  = (ushort) ( 1 ) ; 
                                                __context__.SourceCodeLine = 255;
                                                MEM_IN_SIGNAL_FORMAT [ (DATA1)]  .UpdateValue ( Functions.Chr (  (int) ( DATA4 ) )  ) ; 
                                                __context__.SourceCodeLine = 256;
                                                IN_SIGNAL_FORMAT_FB [ (DATA1)]  .UpdateValue ( MEM_IN_SIGNAL_FORMAT [ DATA1]  ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 260;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEM_IN_FORMAT_VALIDITY[ (DATA1)] == 1 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 262;
                                                    // A later position replaces one character: the first
                                                    // DATA3 - 1 characters, then the new character, then
                                                    // the rest from DATA3 + 1. For a stored 'ABXD' with
                                                    // code 67 at position 3, 'AB' + 'C' + 'D' gives
                                                    // 'ABCD'.
                                                    LEFT_PART_IN_SIGNAL_FORMAT  .UpdateValue ( Functions.Left ( MEM_IN_SIGNAL_FORMAT [ DATA1] ,  (int) ( (DATA3 - 1) ) )  ) ; 
                                                    __context__.SourceCodeLine = 263;
                                                    RIGHT_PART_IN_SIGNAL_FORMAT  .UpdateValue ( Functions.Mid ( MEM_IN_SIGNAL_FORMAT [ DATA1] ,  (int) ( (DATA3 + 1) ) , (int)( 16 ) )  ) ; 
                                                    __context__.SourceCodeLine = 264;
                                                    MEM_IN_SIGNAL_FORMAT [ DATA1]  .UpdateValue ( LEFT_PART_IN_SIGNAL_FORMAT + Functions.Chr (  (int) ( DATA4 ) ) + RIGHT_PART_IN_SIGNAL_FORMAT  ) ; 
                                                    __context__.SourceCodeLine = 265;
                                                    // The output is rewritten after every accepted
                                                    // character, so the label shows up as it is built.
                                                    IN_SIGNAL_FORMAT_FB [ (DATA1)]  .UpdateValue ( MEM_IN_SIGNAL_FORMAT [ DATA1]  ) ; 
                                                    } 
                                                
                                                }
                                            
                                            }
                                        
                                        } 
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 271;
                                    // The fields are input, then plug, then the width, which Atoi
                                    // reads from the rest of the line. Unlike the byte-position
                                    // branches, multi-digit values are read here: 'ISiwi2,0,1920'
                                    // CR LF sets IN_SIGNAL_WIDTH_FB[3] to 1920.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "ISiwi" , STRING_TO_PARSE , 1 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 273;
                                        TRASH  .UpdateValue ( Functions.Remove ( "ISiwi" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                        __context__.SourceCodeLine = 274;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                        __context__.SourceCodeLine = 275;
                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        __context__.SourceCodeLine = 276;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                        __context__.SourceCodeLine = 277;
                                        DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        __context__.SourceCodeLine = 278;
                                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                        __context__.SourceCodeLine = 279;
                                        IN_SIGNAL_WIDTH_FB[ DATA1 + 1] .Value = (ushort) ( DATA3 ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 281;
                                        // Same input, plug and value layout as ISiwi, feeding the
                                        // height output.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "ISihe" , STRING_TO_PARSE , 1 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 283;
                                            TRASH  .UpdateValue ( Functions.Remove ( "ISihe" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                            __context__.SourceCodeLine = 284;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                            __context__.SourceCodeLine = 285;
                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            __context__.SourceCodeLine = 286;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                            __context__.SourceCodeLine = 287;
                                            DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            __context__.SourceCodeLine = 288;
                                            DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                            __context__.SourceCodeLine = 289;
                                            IN_SIGNAL_HEIGHT_FB[ DATA1 + 1] .Value = (ushort) ( DATA3 ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 291;
                                            // Builds the name character by character, like the
                                            // IScfn branch, into MEM_IN_NAME, IN_NAME_FB and
                                            // MEM_IN_NAME_VALIDITY. No plug check is made: a name
                                            // reply is accepted whatever its plug field holds.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "LBInp" , STRING_TO_PARSE , 1 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 293;
                                                TRASH  .UpdateValue ( Functions.Remove ( "LBInp" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                __context__.SourceCodeLine = 294;
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                __context__.SourceCodeLine = 295;
                                                // Already the input + 1, so it indexes MEM_IN_NAME
                                                // and IN_NAME_FB directly.
                                                DATA1 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                __context__.SourceCodeLine = 296;
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                __context__.SourceCodeLine = 297;
                                                DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                __context__.SourceCodeLine = 298;
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                __context__.SourceCodeLine = 299;
                                                DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                                __context__.SourceCodeLine = 300;
                                                TRASH  .UpdateValue ( Functions.Remove ( "\x0D" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                __context__.SourceCodeLine = 301;
                                                DATA4 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                __context__.SourceCodeLine = 303;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA4 == 0 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 305;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA3 == 1 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 307;
                                                        // An empty name, signalled by a terminator at
                                                        // position 1, shows as 'No label' and clears
                                                        // validity. Later characters are then ignored until
                                                        // a new first character arrives.
                                                        MEM_IN_NAME [ (DATA1)]  .UpdateValue ( "No label"  ) ; 
                                                        __context__.SourceCodeLine = 308;
                                                        IN_NAME_FB [ (DATA1)]  .UpdateValue ( MEM_IN_NAME [ DATA1]  ) ; 
                                                        __context__.SourceCodeLine = 309;
                                                        MEM_IN_NAME_VALIDITY [ (DATA1)]  = (ushort) ( 0 ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 313;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEM_IN_NAME_VALIDITY[ (DATA1)] == 1 ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 315;
                                                            // Cuts the name before the terminator's position and
                                                            // appends a CR, as the format label branch does.
                                                            LEFT_PART_IN_NAME  .UpdateValue ( Functions.Left ( MEM_IN_NAME [ DATA1] ,  (int) ( (DATA3 - 1) ) )  ) ; 
                                                            __context__.SourceCodeLine = 316;
                                                            MEM_IN_NAME [ DATA1]  .UpdateValue ( LEFT_PART_IN_NAME + "\x0D"  ) ; 
                                                            __context__.SourceCodeLine = 317;
                                                            IN_NAME_FB [ (DATA1)]  .UpdateValue ( MEM_IN_NAME [ DATA1]  ) ; 
                                                            } 
                                                        
                                                        }
                                                    
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 323;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA3 == 1 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 325;
                                                        // A first character marks the name valid and
                                                        // replaces the whole stored name with that one
                                                        // character.
                                                        MEM_IN_NAME_VALIDITY [ (DATA1)]  = (ushort) ( 1 ) ; 
                                                        __context__.SourceCodeLine = 326;
                                                        MEM_IN_NAME [ (DATA1)]  .UpdateValue ( Functions.Chr (  (int) ( DATA4 ) )  ) ; 
                                                        __context__.SourceCodeLine = 327;
                                                        IN_NAME_FB [ (DATA1)]  .UpdateValue ( MEM_IN_NAME [ DATA1]  ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 331;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEM_IN_NAME_VALIDITY[ (DATA1)] == 1 ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 333;
                                                            // Splices the new character at position DATA3
                                                            // between the text before it and the text after it,
                                                            // up to 16 characters.
                                                            LEFT_PART_IN_NAME  .UpdateValue ( Functions.Left ( MEM_IN_NAME [ DATA1] ,  (int) ( (DATA3 - 1) ) )  ) ; 
                                                            __context__.SourceCodeLine = 334;
                                                            RIGHT_PART_IN_NAME  .UpdateValue ( Functions.Mid ( MEM_IN_NAME [ DATA1] ,  (int) ( (DATA3 + 1) ) , (int)( 16 ) )  ) ; 
                                                            __context__.SourceCodeLine = 335;
                                                            MEM_IN_NAME [ DATA1]  .UpdateValue ( LEFT_PART_IN_NAME + Functions.Chr (  (int) ( DATA4 ) ) + RIGHT_PART_IN_NAME  ) ; 
                                                            __context__.SourceCodeLine = 336;
                                                            IN_NAME_FB [ (DATA1)]  .UpdateValue ( MEM_IN_NAME [ DATA1]  ) ; 
                                                            } 
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 342;
                                                // Same input, plug and value layout as ISiwi. The
                                                // parsed number is written to a digital output.
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "IShdc" , STRING_TO_PARSE , 1 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 344;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "IShdc" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                    __context__.SourceCodeLine = 345;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                    __context__.SourceCodeLine = 346;
                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    __context__.SourceCodeLine = 347;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                    __context__.SourceCodeLine = 348;
                                                    DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    __context__.SourceCodeLine = 349;
                                                    DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                    __context__.SourceCodeLine = 350;
                                                    IN_HDCP_FB[ DATA1 + 1] .Value = (ushort) ( DATA3 ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 352;
                                                    // The third field becomes IN_AUTO_SETTING_FB. This
                                                    // branch is the only place that output changes.
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "INasi" , STRING_TO_PARSE , 1 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 354;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "INasi" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                        __context__.SourceCodeLine = 355;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                        __context__.SourceCodeLine = 356;
                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 357;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                        __context__.SourceCodeLine = 358;
                                                        DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 359;
                                                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                        __context__.SourceCodeLine = 360;
                                                        IN_AUTO_SETTING_FB[ DATA1 + 1] .Value = (ushort) ( DATA3 ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 362;
                                                        // The third field becomes IN_AUTO_CENTER_FB. Only
                                                        // this branch writes it.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "INain" , STRING_TO_PARSE , 1 ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 364;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "INain" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                            __context__.SourceCodeLine = 365;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                            __context__.SourceCodeLine = 366;
                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                            __context__.SourceCodeLine = 367;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                            __context__.SourceCodeLine = 368;
                                                            DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                            __context__.SourceCodeLine = 369;
                                                            DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                            __context__.SourceCodeLine = 370;
                                                            IN_AUTO_CENTER_FB[ DATA1 + 1] .Value = (ushort) ( DATA3 ) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 372;
                                                            // Progress arrives as input, plug and value.
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "INaip" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 374;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "INaip" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                                __context__.SourceCodeLine = 375;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                                __context__.SourceCodeLine = 376;
                                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                __context__.SourceCodeLine = 377;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                                __context__.SourceCodeLine = 378;
                                                                DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                __context__.SourceCodeLine = 379;
                                                                DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                __context__.SourceCodeLine = 380;
                                                                // Scales the value by 655: 50 gives 32750, and 100
                                                                // gives 65500, just under 65535, the largest value
                                                                // an analog output can take.
                                                                AUTO_CENTER_PROGRESS_FB[ DATA1 + 1] .Value = (ushort) ( (DATA3 * 655) ) ; 
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 382;
                                                                // Reads the input, drops the second field, and takes
                                                                // the rest with Atoi as the freeze state. The freeze
                                                                // push handler bases its next toggle on the stored
                                                                // value.
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "INfrz" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 384;
                                                                    TRASH  .UpdateValue ( Functions.Remove ( "INfrz" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                                    __context__.SourceCodeLine = 385;
                                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                                    __context__.SourceCodeLine = 386;
                                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                    __context__.SourceCodeLine = 387;
                                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                                    __context__.SourceCodeLine = 388;
                                                                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                    __context__.SourceCodeLine = 389;
                                                                    IN_FREEZE_FB[ DATA1 + 1] .Value = (ushort) ( DATA2 ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 391;
                                                                    // Reads the input, drops the second field, and takes
                                                                    // the rest as the value.
                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "TAopr" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 393;
                                                                        TRASH  .UpdateValue ( Functions.Remove ( "TAopr" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                                        __context__.SourceCodeLine = 394;
                                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                                        __context__.SourceCodeLine = 395;
                                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                        __context__.SourceCodeLine = 396;
                                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                                        __context__.SourceCodeLine = 397;
                                                                        DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                        __context__.SourceCodeLine = 398;
                                                                        // Only input numbers 1 to 24 are written, each to
                                                                        // the element with that same index; 0 and numbers
                                                                        // above 24 are ignored.
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( DATA1 >= 1 )) && Functions.TestForTrue( Functions.BoolToInt( DATA1 <= 24 )) ) )  ) ) 
                                                                            {
                                                                            __context__.SourceCodeLine = 399;
                                                                            IN_USED_IN_ONE_PROGRAM_FB [ (DATA1)]  .Value = (ushort) ( DATA2 ) ; 
                                                                            }
                                                                        
                                                                        } 
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 401;
                                                                        // Same layout and range rule as TAopr, feeding
                                                                        // IN_USED_IN_ONE_PREVIEW_FB.
                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "TAopw" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 403;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "TAopw" , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                                            __context__.SourceCodeLine = 404;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                                            __context__.SourceCodeLine = 405;
                                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                            __context__.SourceCodeLine = 406;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , (int)( 1 ) )  ) ; 
                                                                            __context__.SourceCodeLine = 407;
                                                                            DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                            __context__.SourceCodeLine = 408;
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( DATA1 >= 1 )) && Functions.TestForTrue( Functions.BoolToInt( DATA1 <= 24 )) ) )  ) ) 
                                                                                {
                                                                                __context__.SourceCodeLine = 409;
                                                                                IN_USED_IN_ONE_PREVIEW_FB [ (DATA1)]  .Value = (ushort) ( DATA2 ) ; 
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
                        
                        }
                    
                    }
                
                // Back to the loop test. Another line is processed if the buffer, which may have
                // grown since, still holds a CR LF.
                __context__.SourceCodeLine = 166;
                } 
            
            __context__.SourceCodeLine = 412;
            // Cleared only once no whole line is left, so the next serial event starts a new
            // parse run.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Runs once at start-up. Clears both validity flags for slots 1-24 and empties the stored
        /// names, so label and format replies are ignored past position 1 until a first character
        /// arrives.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                	__context__.SourceCodeLine = 629;
                    ushort __FN_FOREND_VAL__1 = (ushort)( 24 ); 
                    ushort __FN_FORSTEP_VAL__1 = (ushort)(1); 
                    // Starts at 1 here to match the one-based memory arrays, unlike the zero-based
                    // loops in REFRESH_ALL.
                    for ( REFRESH_INPUT_COUNT  = (ushort) ( 1 ) ;
                     (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_INPUT_COUNT  >= 1 ) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_INPUT_COUNT  <= 1 ) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__1) ) ; 
                    REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 631;
                        MEM_IN_FORMAT_VALIDITY [ (REFRESH_INPUT_COUNT)]  = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 632;
                        MEM_IN_NAME_VALIDITY [ (REFRESH_INPUT_COUNT)]  = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 633;
                        MEM_IN_NAME [ (REFRESH_INPUT_COUNT)]  .UpdateValue ( ""  ) ; 
                        }
                    
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( ); }
            return __obj__; 
            }
            /// <summary>
            /// Builds every buffer, array and signal, and registers each signal under its number.
            /// The event handlers are attached only at the end, so none of them can run before the
            /// objects it uses exist.
            /// </summary>
            public override void LogosSplusInitialize()
            {
                _SplusNVRAM = new SplusNVRAM( this );
                
                
                
                // Size 25, so that indexes 1 to 24 (wire input + 1) address the arrays directly.
                MEM_IN_NAME_VALIDITY  = new ushort[ 25 ];
                MEM_IN_FORMAT_VALIDITY  = new ushort[ 25 ];
                FUNCTION_DATA  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 50, this );
                // One 250-character build buffer serves every request batch; the 16-line label
                // batches are the longest.
                REFRESH_DATA_TO_SEND  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 250, this );
                // Holds 50 characters. A long reply line such as 'IScfn23,5,15,255' CR LF is 18
                // characters.
                STRING_TO_PARSE  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 50, this );
                // Holds up to 1000 characters, more than a single removed prefix of one reply line
                // can be.
                TRASH  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1000, this );
                // The 16-character halves match the 16 label positions.
                LEFT_PART_IN_NAME  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
                RIGHT_PART_IN_NAME  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
                LEFT_PART_IN_SIGNAL_FORMAT  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
                RIGHT_PART_IN_SIGNAL_FORMAT  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
                // Each of the 25 slots gets its own 16-character string, so the inputs never share
                // label storage.
                MEM_IN_NAME = new CrestronString[ 25 ];
                for( uint i = 0; i < 25; i++ )
                    MEM_IN_NAME [i] = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
                MEM_IN_SIGNAL_FORMAT = new CrestronString[ 25 ];
                for( uint i = 0; i < 25; i++ )
                    MEM_IN_SIGNAL_FORMAT [i] = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
                // Each signal is added to the base class list for its kind under the same number
                // it was constructed with.
                REFRESH_ALL = new DigitalInput( REFRESH_ALL__DigitalInput__, this );
                m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
                
                // InOutArray is one-based: element i + 1 gets number base + i, so
                // CHECK_INPUT_INFOS_PB element 1 is number 1 and element 24 is number 24.
                CHECK_INPUT_INFOS_PB = new InOutArray<DigitalInput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    CHECK_INPUT_INFOS_PB[i+1] = new DigitalInput( CHECK_INPUT_INFOS_PB__DigitalInput__ + i, CHECK_INPUT_INFOS_PB__DigitalInput__, this );
                    m_DigitalInputList.Add( CHECK_INPUT_INFOS_PB__DigitalInput__ + i, CHECK_INPUT_INFOS_PB[i+1] );
                }
                
                IN_AUTO_SETTING_PB = new InOutArray<DigitalInput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_AUTO_SETTING_PB[i+1] = new DigitalInput( IN_AUTO_SETTING_PB__DigitalInput__ + i, IN_AUTO_SETTING_PB__DigitalInput__, this );
                    m_DigitalInputList.Add( IN_AUTO_SETTING_PB__DigitalInput__ + i, IN_AUTO_SETTING_PB[i+1] );
                }
                
                IN_AUTO_CENTER_PB = new InOutArray<DigitalInput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_AUTO_CENTER_PB[i+1] = new DigitalInput( IN_AUTO_CENTER_PB__DigitalInput__ + i, IN_AUTO_CENTER_PB__DigitalInput__, this );
                    m_DigitalInputList.Add( IN_AUTO_CENTER_PB__DigitalInput__ + i, IN_AUTO_CENTER_PB[i+1] );
                }
                
                IN_FREEZE_PB = new InOutArray<DigitalInput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_FREEZE_PB[i+1] = new DigitalInput( IN_FREEZE_PB__DigitalInput__ + i, IN_FREEZE_PB__DigitalInput__, this );
                    m_DigitalInputList.Add( IN_FREEZE_PB__DigitalInput__ + i, IN_FREEZE_PB[i+1] );
                }
                
                // Outputs are constructed with only their own number, unlike the array inputs,
                // which also receive their base.
                REFRESH_IN_PROGRESS_FB = new DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
                m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
                
                NEXT_MODULE_REFRESH_OS = new DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
                m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
                
                // IN_AVAILABLE_FB elements take digital output numbers 2 to 25.
                IN_AVAILABLE_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_AVAILABLE_FB[i+1] = new DigitalOutput( IN_AVAILABLE_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_AVAILABLE_FB__DigitalOutput__ + i, IN_AVAILABLE_FB[i+1] );
                }
                
                IN_PLUG0_AVAILABLE_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_PLUG0_AVAILABLE_FB[i+1] = new DigitalOutput( IN_PLUG0_AVAILABLE_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_PLUG0_AVAILABLE_FB__DigitalOutput__ + i, IN_PLUG0_AVAILABLE_FB[i+1] );
                }
                
                IN_PLUG1_AVAILABLE_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_PLUG1_AVAILABLE_FB[i+1] = new DigitalOutput( IN_PLUG1_AVAILABLE_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_PLUG1_AVAILABLE_FB__DigitalOutput__ + i, IN_PLUG1_AVAILABLE_FB[i+1] );
                }
                
                IN_PLUG2_AVAILABLE_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_PLUG2_AVAILABLE_FB[i+1] = new DigitalOutput( IN_PLUG2_AVAILABLE_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_PLUG2_AVAILABLE_FB__DigitalOutput__ + i, IN_PLUG2_AVAILABLE_FB[i+1] );
                }
                
                IN_PLUG3_AVAILABLE_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_PLUG3_AVAILABLE_FB[i+1] = new DigitalOutput( IN_PLUG3_AVAILABLE_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_PLUG3_AVAILABLE_FB__DigitalOutput__ + i, IN_PLUG3_AVAILABLE_FB[i+1] );
                }
                
                IN_PLUG4_AVAILABLE_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_PLUG4_AVAILABLE_FB[i+1] = new DigitalOutput( IN_PLUG4_AVAILABLE_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_PLUG4_AVAILABLE_FB__DigitalOutput__ + i, IN_PLUG4_AVAILABLE_FB[i+1] );
                }
                
                IN_PLUG5_AVAILABLE_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_PLUG5_AVAILABLE_FB[i+1] = new DigitalOutput( IN_PLUG5_AVAILABLE_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_PLUG5_AVAILABLE_FB__DigitalOutput__ + i, IN_PLUG5_AVAILABLE_FB[i+1] );
                }
                
                IN_SIGNAL_DETECTED_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_SIGNAL_DETECTED_FB[i+1] = new DigitalOutput( IN_SIGNAL_DETECTED_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_SIGNAL_DETECTED_FB__DigitalOutput__ + i, IN_SIGNAL_DETECTED_FB[i+1] );
                }
                
                IN_AUTO_SETTING_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_AUTO_SETTING_FB[i+1] = new DigitalOutput( IN_AUTO_SETTING_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_AUTO_SETTING_FB__DigitalOutput__ + i, IN_AUTO_SETTING_FB[i+1] );
                }
                
                IN_AUTO_CENTER_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_AUTO_CENTER_FB[i+1] = new DigitalOutput( IN_AUTO_CENTER_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_AUTO_CENTER_FB__DigitalOutput__ + i, IN_AUTO_CENTER_FB[i+1] );
                }
                
                IN_HDCP_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_HDCP_FB[i+1] = new DigitalOutput( IN_HDCP_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_HDCP_FB__DigitalOutput__ + i, IN_HDCP_FB[i+1] );
                }
                
                IN_FREEZE_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_FREEZE_FB[i+1] = new DigitalOutput( IN_FREEZE_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_FREEZE_FB__DigitalOutput__ + i, IN_FREEZE_FB[i+1] );
                }
                
                IN_USED_IN_ONE_PROGRAM_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_USED_IN_ONE_PROGRAM_FB[i+1] = new DigitalOutput( IN_USED_IN_ONE_PROGRAM_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_USED_IN_ONE_PROGRAM_FB__DigitalOutput__ + i, IN_USED_IN_ONE_PROGRAM_FB[i+1] );
                }
                
                IN_USED_IN_ONE_PREVIEW_FB = new InOutArray<DigitalOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_USED_IN_ONE_PREVIEW_FB[i+1] = new DigitalOutput( IN_USED_IN_ONE_PREVIEW_FB__DigitalOutput__ + i, this );
                    m_DigitalOutputList.Add( IN_USED_IN_ONE_PREVIEW_FB__DigitalOutput__ + i, IN_USED_IN_ONE_PREVIEW_FB[i+1] );
                }
                
                // IN_PLUG_SELECT elements take analog/serial input numbers 0 to 23.
                IN_PLUG_SELECT = new InOutArray<AnalogInput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_PLUG_SELECT[i+1] = new AnalogInput( IN_PLUG_SELECT__AnalogSerialInput__ + i, IN_PLUG_SELECT__AnalogSerialInput__, this );
                    m_AnalogInputList.Add( IN_PLUG_SELECT__AnalogSerialInput__ + i, IN_PLUG_SELECT[i+1] );
                }
                
                // IN_ACTIVE_PLUG_FB elements take analog/serial output numbers 0 to 23.
                IN_ACTIVE_PLUG_FB = new InOutArray<AnalogOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_ACTIVE_PLUG_FB[i+1] = new AnalogOutput( IN_ACTIVE_PLUG_FB__AnalogSerialOutput__ + i, this );
                    m_AnalogOutputList.Add( IN_ACTIVE_PLUG_FB__AnalogSerialOutput__ + i, IN_ACTIVE_PLUG_FB[i+1] );
                }
                
                IN_SIGNAL_WIDTH_FB = new InOutArray<AnalogOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_SIGNAL_WIDTH_FB[i+1] = new AnalogOutput( IN_SIGNAL_WIDTH_FB__AnalogSerialOutput__ + i, this );
                    m_AnalogOutputList.Add( IN_SIGNAL_WIDTH_FB__AnalogSerialOutput__ + i, IN_SIGNAL_WIDTH_FB[i+1] );
                }
                
                IN_SIGNAL_HEIGHT_FB = new InOutArray<AnalogOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_SIGNAL_HEIGHT_FB[i+1] = new AnalogOutput( IN_SIGNAL_HEIGHT_FB__AnalogSerialOutput__ + i, this );
                    m_AnalogOutputList.Add( IN_SIGNAL_HEIGHT_FB__AnalogSerialOutput__ + i, IN_SIGNAL_HEIGHT_FB[i+1] );
                }
                
                AUTO_CENTER_PROGRESS_FB = new InOutArray<AnalogOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    AUTO_CENTER_PROGRESS_FB[i+1] = new AnalogOutput( AUTO_CENTER_PROGRESS_FB__AnalogSerialOutput__ + i, this );
                    m_AnalogOutputList.Add( AUTO_CENTER_PROGRESS_FB__AnalogSerialOutput__ + i, AUTO_CENTER_PROGRESS_FB[i+1] );
                }
                
                IN_SIGNAL_FORMAT_FB = new InOutArray<StringOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_SIGNAL_FORMAT_FB[i+1] = new StringOutput( IN_SIGNAL_FORMAT_FB__AnalogSerialOutput__ + i, this );
                    m_StringOutputList.Add( IN_SIGNAL_FORMAT_FB__AnalogSerialOutput__ + i, IN_SIGNAL_FORMAT_FB[i+1] );
                }
                
                IN_NAME_FB = new InOutArray<StringOutput>( 24, this );
                for( uint i = 0; i < 24; i++ )
                {
                    IN_NAME_FB[i+1] = new StringOutput( IN_NAME_FB__AnalogSerialOutput__ + i, this );
                    m_StringOutputList.Add( IN_NAME_FB__AnalogSerialOutput__ + i, IN_NAME_FB[i+1] );
                }
                
                // Single-element arrays, read and written as element [1] throughout the class.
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
                    // A 5000-character buffer; replies wait here until TRAITE_RX removes whole
                    // lines from the front.
                    FROM_LIVECORE[i+1] = new BufferInput( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE__AnalogSerialInput__, 5000, this );
                    m_StringInputList.Add( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE[i+1] );
                }
                
                
                // Every element of an array shares one handler, which tells the elements apart
                // with GetLastModifiedArrayIndex.
                REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
                for( uint i = 0; i < 24; i++ )
                    CHECK_INPUT_INFOS_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CHECK_INPUT_INFOS_PB_OnPush_1, false ) );
                
                for( uint i = 0; i < 24; i++ )
                    IN_AUTO_SETTING_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_AUTO_SETTING_PB_OnPush_2, false ) );
                
                for( uint i = 0; i < 24; i++ )
                    IN_AUTO_CENTER_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_AUTO_CENTER_PB_OnPush_3, false ) );
                
                for( uint i = 0; i < 24; i++ )
                    IN_FREEZE_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_FREEZE_PB_OnPush_4, false ) );
                
                for( uint i = 0; i < 24; i++ )
                    IN_PLUG_SELECT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( IN_PLUG_SELECT_OnChange_5, false ) );
                
                // Every serial change on FROM_LIVECORE, partial line or not, reaches
                // FROM_LIVECORE_OnChange_6.
                for( uint i = 0; i < 1; i++ )
                    FROM_LIVECORE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_LIVECORE_OnChange_6, false ) );
                
                // Fills the attribute list of the empty structure before it is assigned to NVRAM.
                _SplusNVRAM.PopulateCustomAttributeList( true );
                
                NVRAM = _SplusNVRAM;
                
            }
            /// <summary>
            /// Nothing is set up here; all initialization is in LogosSplusInitialize.
            /// </summary>
            public override void LogosSimplSharpInitialize()
            {
                
                
            }
            
            /// <summary>
            /// Passes the instance name, reference ID and encoding to SplusObject. All signal
            /// construction happens later, in LogosSplusInitialize.
            /// </summary>
            public UserModuleClass_LIVECORE_IN_V3_00 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) 
                {}
            
        
        #endregion
        
        
    }
    
}

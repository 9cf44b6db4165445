/*
 * Drives a text command link on TO_LIVECORE and FROM_LIVECORE to report on eight frame slots and
 * eight logo slots, numbered 0 to 7 in the commands and 1 to 8 on the outputs. A REFRESH_ALL push
 * sends one validity query per slot, and TRAITE_RX parses each reply line to set the validity
 * output. For a slot whose validity is non-zero, TRAITE_RX also clears the old size and name and
 * sends size and label queries through the GET_* helpers. Size replies land on the width and
 * height outputs, and TAopr and TAopw replies land on the program and preview outputs. Label
 * replies arrive one character per line and are assembled in MEM_FRAME_NAME and MEM_LOGO_NAME
 * before being copied to the name outputs. Per-slot buttons repeat the queries for one slot, but
 * only after a full refresh has set MODULE_READY, and all senders share REFRESH_DATA_TO_SEND, so
 * each helper builds and sends its batch before the next one starts.
 */
using System;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_LIVECORE_FRAME_LOGO_V3_00
{
    /// <summary>
    /// SIMPL+ module class. LogosSplusInitialize creates and registers the signals and handlers,
    /// FunctionMain clears the name memory, and the push and change handlers do the work. All state
    /// lives in instance fields, so the helpers read and write the same DATA, TRASH and string
    /// buffers that the handlers use.
    /// </summary>
    public class UserModuleClass_LIVECORE_FRAME_LOGO_V3_00 : Crestron.Logos.SplusObjects.SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        
        /// <summary>
        /// Join numbers. Each array takes consecutive numbers from its base, so
        /// CHECK_FRAME_INFOS_PB uses 1 to 8 and CHECK_LOGO_INFOS_PB starts at 9, right after it.
        /// </summary>
        private const uint REFRESH_ALL__DigitalInput__ = 0;
        private const uint CHECK_FRAME_INFOS_PB__DigitalInput__ = 1;
        private const uint CHECK_LOGO_INFOS_PB__DigitalInput__ = 9;
        private const uint FROM_LIVECORE__AnalogSerialInput__ = 0;
        /// <summary>
        /// Digital outputs: after the two single outputs, each eight-wide array starts eight above
        /// the previous one. For example, FRAME_VALID_FB is on 2 to 9 and
        /// LOGO_USED_IN_ONE_PREVIEW_FB is on 42 to 49.
        /// </summary>
        private const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        private const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        private const uint FRAME_VALID_FB__DigitalOutput__ = 2;
        private const uint FRAME_USED_IN_ONE_PROGRAM_FB__DigitalOutput__ = 10;
        private const uint FRAME_USED_IN_ONE_PREVIEW_FB__DigitalOutput__ = 18;
        private const uint LOGO_VALID_FB__DigitalOutput__ = 26;
        private const uint LOGO_USED_IN_ONE_PROGRAM_FB__DigitalOutput__ = 34;
        private const uint LOGO_USED_IN_ONE_PREVIEW_FB__DigitalOutput__ = 42;
        /// <summary>
        /// Analog and string outputs share one numbering: the four analog arrays take 0 to 31, the
        /// name arrays 32 to 47, MESSAGE_TXT is 48 and TO_LIVECORE is 49. Changing an array width
        /// means moving every later base.
        /// </summary>
        private const uint FRAME_WIDTH_FB__AnalogSerialOutput__ = 0;
        private const uint FRAME_HEIGHT_FB__AnalogSerialOutput__ = 8;
        private const uint LOGO_WIDTH_FB__AnalogSerialOutput__ = 16;
        private const uint LOGO_HEIGHT_FB__AnalogSerialOutput__ = 24;
        private const uint FRAME_NAME_FB__AnalogSerialOutput__ = 32;
        private const uint LOGO_NAME_FB__AnalogSerialOutput__ = 40;
        private const uint MESSAGE_TXT__AnalogSerialOutput__ = 48;
        private const uint TO_LIVECORE__AnalogSerialOutput__ = 49;
        private DigitalInput REFRESH_ALL;
        private InOutArray<DigitalInput> CHECK_FRAME_INFOS_PB;
        private InOutArray<DigitalInput> CHECK_LOGO_INFOS_PB;
        /// <summary>
        /// Single receive buffer. TRAITE_RX consumes it line by line and leaves any incomplete tail
        /// for a later change event.
        /// </summary>
        private InOutArray<BufferInput> FROM_LIVECORE;
        private DigitalOutput REFRESH_IN_PROGRESS_FB;
        private DigitalOutput NEXT_MODULE_REFRESH_OS;
        private InOutArray<DigitalOutput> FRAME_VALID_FB;
        private InOutArray<DigitalOutput> FRAME_USED_IN_ONE_PROGRAM_FB;
        private InOutArray<DigitalOutput> FRAME_USED_IN_ONE_PREVIEW_FB;
        private InOutArray<DigitalOutput> LOGO_VALID_FB;
        private InOutArray<DigitalOutput> LOGO_USED_IN_ONE_PROGRAM_FB;
        private InOutArray<DigitalOutput> LOGO_USED_IN_ONE_PREVIEW_FB;
        private InOutArray<AnalogOutput> FRAME_WIDTH_FB;
        private InOutArray<AnalogOutput> FRAME_HEIGHT_FB;
        private InOutArray<AnalogOutput> LOGO_WIDTH_FB;
        private InOutArray<AnalogOutput> LOGO_HEIGHT_FB;
        private InOutArray<StringOutput> FRAME_NAME_FB;
        private InOutArray<StringOutput> LOGO_NAME_FB;
        private InOutArray<StringOutput> MESSAGE_TXT;
        /// <summary>
        /// Single send output. Every query or batch is written to element 1 as one string of
        /// newline-terminated commands.
        /// </summary>
        private InOutArray<StringOutput> TO_LIVECORE;
        /// <summary>
        /// Starts at 0, is set to 0 at the start of a full refresh and to 1 at its end. While it is
        /// 0, the per-slot check buttons only post a message, so they are refused after startup
        /// until the first refresh completes.
        /// </summary>
        private ushort MODULE_READY = 0;
        /// <summary>
        /// 0-based slot numbers taken from the last pushed check button and passed to the GET_*
        /// helpers.
        /// </summary>
        private ushort ASKED_FRAME = 0;
        private ushort ASKED_LOGO = 0;
        /// <summary>
        /// Loop counter shared by the REFRESH_ALL handler (0 to 7) and FunctionMain (1 to 8).
        /// Because it is a field, its value after either loop is one past the last index.
        /// </summary>
        private ushort REFRESH_ALL_COUNT = 0;
        private ushort REFRESH_LOGO_COUNT = 0;
        /// <summary>
        /// Outgoing batch built by the GET_* helpers. Each helper overwrites it from scratch and
        /// sends it before returning, so back-to-back helper calls do not mix their commands.
        /// </summary>
        private CrestronString REFRESH_DATA_TO_SEND;
        /// <summary>
        /// Guard flag: 1 while TRAITE_RX is draining FROM_LIVECORE, tested by the change handler
        /// before it starts a drain.
        /// </summary>
        private ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// Scratch numbers for the current reply line, and their meaning changes with each token
        /// branch. DATA1 is the slot, DATA2 is a state digit or the middle field, DATA3 is a size
        /// or a 1-based character position, and DATA4 is a character code.
        /// </summary>
        private ushort DATA1 = 0;
        private ushort DATA2 = 0;
        private ushort DATA3 = 0;
        private ushort DATA4 = 0;
        /// <summary>
        /// Holds one line removed from FROM_LIVECORE, CRLF included, and is cut shorter by each
        /// Remove call in the parser. It is sized at 50 characters.
        /// </summary>
        private CrestronString STRING_TO_PARSE;
        /// <summary>
        /// Receives the prefixes that Remove cuts off STRING_TO_PARSE. Numeric fields are read from
        /// it with Atoi, which ignores the trailing comma or CR.
        /// </summary>
        private CrestronString TRASH;
        private ushort GET_INFOS_COUNT = 0;
        /// <summary>
        /// Character position counter for the label loops in GET_FRAME_LABEL and GET_LOGO_LABEL,
        /// running 0 to 15.
        /// </summary>
        private ushort GET_LABEL_COUNT = 0;
        /// <summary>
        /// One flag per slot, indexed 1 to 8. It is 1 once a non-zero first character has started
        /// the name, and 0 after startup or an empty-label reply; later character replies are
        /// applied only while it is 1.
        /// </summary>
        private ushort [] MEM_FRAME_NAME_VALIDITY;
        private ushort [] MEM_LOGO_NAME_VALIDITY;
        /// <summary>
        /// Names being assembled from label replies, 16 characters each, indexed 1 to 8 like the
        /// name outputs. They are kept apart from the outputs because each name is edited in place
        /// one character at a time.
        /// </summary>
        private CrestronString [] MEM_FRAME_NAME;
        private CrestronString [] MEM_LOGO_NAME;
        /// <summary>
        /// Temporary pieces used when splicing one character into a stored name.
        /// </summary>
        private CrestronString LEFT_PART_NAME;
        private CrestronString RIGHT_PART_NAME;
        private SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Builds and sends one batch of five commands for frame NUM (0 to 7): the validity query,
        /// the two TA queries, and the width and height queries. Replies return through
        /// FROM_LIVECORE and TRAITE_RX, where a non-zero LSval reply triggers a further size and
        /// label round. Example: NUM 2 sends lines starting 2,LSval, 2TAopr, 2TAopw, 2,LSdwi and
        /// 2,LSdhe.
        /// </summary>
        private void GET_FRAME_INFOS (  SplusExecutionContext __context__, ushort NUM ) 
            { 
            
            __context__.SourceCodeLine = 100;
            // The first command starts the batch and discards whatever a previous helper left in
            // the buffer.
            REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM ) ) + "," + "LSval" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 101;
            // The two TA commands put no comma between the number and the token, unlike the other
            // commands.
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) ) + "TAopr" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 102;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) ) + "TAopw" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 103;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) ) + "," + "LSdwi" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 104;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) ) + "," + "LSdhe" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 105;
            // The whole batch goes out as one serial string; nothing here waits for replies.
            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
            
            }
            
        /// <summary>
        /// Logo counterpart of GET_FRAME_INFOS with three commands: validity, width and height. It
        /// sends no TA queries.
        /// </summary>
        private void GET_LOGO_INFOS (  SplusExecutionContext __context__, ushort NUM ) 
            { 
            
            __context__.SourceCodeLine = 110;
            // Starting from a bare assignment rather than appending resets the shared buffer for
            // this batch.
            REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM ) ) + "," + "RSval" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 111;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) ) + "," + "RSdwi" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 112;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) ) + "," + "RSdhe" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 113;
            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
            
            }
            
        /// <summary>
        /// Sends only the width and height queries for frame NUM. TRAITE_RX calls it after an LSval
        /// reply reports a non-zero validity.
        /// </summary>
        private void GET_FRAME_SIZE (  SplusExecutionContext __context__, ushort NUM ) 
            { 
            
            __context__.SourceCodeLine = 118;
            // Starts a new batch with the width and height queries for frame NUM and sends it.
            // The buffer holds 250 characters.
            REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM ) ) + "," + "LSdwi" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 119;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) ) + "," + "LSdhe" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 120;
            // The label batch that TRAITE_RX sends next rebuilds the buffer only after this send
            // has gone out.
            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
            
            }
            
        /// <summary>
        /// Called from TRAITE_RX after a non-zero RSval reply for logo NUM.
        /// </summary>
        private void GET_LOGO_SIZE (  SplusExecutionContext __context__, ushort NUM ) 
            { 
            
            __context__.SourceCodeLine = 125;
            // Logo version of GET_FRAME_SIZE. It starts a new batch in the same way.
            REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM ) ) + "," + "RSdwi" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 126;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) ) + "," + "RSdhe" + Functions.Chr (  (int) ( 10 ) )  ) ; 
            __context__.SourceCodeLine = 127;
            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
            
            }
            
        /// <summary>
        /// Requests the frame label one character at a time: sixteen LBLgS commands for positions 0
        /// to 15 of frame NUM, sent as one batch. Position 0 comes first, so TRAITE_RX resets the
        /// stored name before later positions modify it. Example: NUM 1 yields 1,0,LBLgS through
        /// 1,15,LBLgS, 166 characters in all.
        /// </summary>
        private void GET_FRAME_LABEL (  SplusExecutionContext __context__, ushort NUM ) 
            { 
            
            __context__.SourceCodeLine = 132;
            // Empties the buffer so the loop below can append from scratch.
            REFRESH_DATA_TO_SEND  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 133;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)15; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            // Start, end and step are fixed at 0, 15 and 1, so only the upward range test applies
            // and the loop runs sixteen times.
            for ( GET_LABEL_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (GET_LABEL_COUNT >= __FN_FORSTART_VAL__1) && (GET_LABEL_COUNT <= __FN_FOREND_VAL__1) ) : ( (GET_LABEL_COUNT <= __FN_FORSTART_VAL__1) && (GET_LABEL_COUNT >= __FN_FOREND_VAL__1) ) ; GET_LABEL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 135;
                // Each line holds slot, position, token and a newline. For example, 2,5,LBLgS asks
                // for the sixth character of frame 2.
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) ) + "," + Functions.ItoA (  (int) ( GET_LABEL_COUNT ) ) + "," + "LBLgS" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 133;
                } 
            
            __context__.SourceCodeLine = 137;
            // One send covers all sixteen positions.
            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
            
            }
            
        /// <summary>
        /// Logo counterpart of GET_FRAME_LABEL. It uses the LBRdS token, which TRAITE_RX routes to
        /// MEM_LOGO_NAME and LOGO_NAME_FB.
        /// </summary>
        private void GET_LOGO_LABEL (  SplusExecutionContext __context__, ushort NUM ) 
            { 
            
            __context__.SourceCodeLine = 142;
            REFRESH_DATA_TO_SEND  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 143;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)15; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( GET_LABEL_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (GET_LABEL_COUNT >= __FN_FORSTART_VAL__1) && (GET_LABEL_COUNT <= __FN_FOREND_VAL__1) ) : ( (GET_LABEL_COUNT <= __FN_FORSTART_VAL__1) && (GET_LABEL_COUNT >= __FN_FOREND_VAL__1) ) ; GET_LABEL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 145;
                // Same slot, position, token layout as the frame label lines.
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) ) + "," + Functions.ItoA (  (int) ( GET_LABEL_COUNT ) ) + "," + "LBRdS" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                __context__.SourceCodeLine = 143;
                } 
            
            __context__.SourceCodeLine = 147;
            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
            
            }
            
        /// <summary>
        /// Parses every complete CRLF-terminated line in FROM_LIVECORE. Each line is matched by
        /// token with Find, then fields are taken left to right with Remove, which returns the text
        /// up to and including the match and deletes it from STRING_TO_PARSE. Results go straight
        /// to the feedback outputs or to the name memory, and non-zero LSval and RSval replies send
        /// new queries from inside the loop.
        /// </summary>
        private void TRAITE_RX (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 152;
            // Marks the drain as running so that FROM_LIVECORE_OnChange_3 does not start a second
            // pass while this loop still owns the buffer. Data that arrives meanwhile is handled
            // by the loop below, because it runs while the buffer holds a complete line.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 153;
            // The loop repeats while the buffer holds at least one CRLF; a partial line stays in
            // the buffer for a later call.
            while ( Functions.TestForTrue  ( ( Functions.Find( "\x0D" + "\x0A" , FROM_LIVECORE [ 1] ))  ) ) 
                { 
                __context__.SourceCodeLine = 156;
                // Takes one line including its CRLF, so the last field read by Atoi still ends in
                // non-digits, which Atoi ignores.
                STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\x0D" + "\x0A" , FROM_LIVECORE [ 1] )  ) ; 
                __context__.SourceCodeLine = 158;
                // LSval reply: after the token come the slot number, a comma and a one-digit
                // validity. Example: if the text after LSval reads 3,1, then DATA1 is 3 and DATA2
                // is 1, so FRAME_VALID_FB[4] is set to 1.
                if ( Functions.TestForTrue  ( ( Functions.Find( "LSval" , STRING_TO_PARSE ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 160;
                    TRASH  .UpdateValue ( Functions.Remove ( "LSval" , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 161;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 162;
                    // TRASH now holds the slot digits and the comma, for example 3, with its
                    // comma, which Atoi reads as 3.
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 163;
                    // Byte reads the character code at position 1 of what remains after the comma.
                    // Subtracting 48, the code of the digit 0, turns a digit character into its
                    // value, so the character 1 gives 1.
                    DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                    __context__.SourceCodeLine = 164;
                    // Slot numbers on the wire are 0-based and the output arrays are 1-based,
                    // hence DATA1 + 1.
                    FRAME_VALID_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( DATA2 ) ; 
                    __context__.SourceCodeLine = 165;
                    // Both branches first clear width, height and name so that values from an
                    // earlier refresh do not remain; only a non-zero validity goes on to ask for
                    // new values.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA2 == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 167;
                        FRAME_WIDTH_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 168;
                        FRAME_HEIGHT_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 169;
                        FRAME_NAME_FB [ ( DATA1 + 1 )]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 173;
                        FRAME_WIDTH_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 174;
                        FRAME_HEIGHT_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 175;
                        FRAME_NAME_FB [ ( DATA1 + 1 )]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 176;
                        // Order matters: the size batch is sent before GET_FRAME_LABEL resets and
                        // refills REFRESH_DATA_TO_SEND.
                        GET_FRAME_SIZE (  __context__ , (ushort)( DATA1 )) ; 
                        __context__.SourceCodeLine = 177;
                        GET_FRAME_LABEL (  __context__ , (ushort)( DATA1 )) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 180;
                // RSval reply: same layout as LSval, applied to the logo outputs. It is a separate
                // if rather than an else, so every line is tested against LSval, RSval, TAopr and
                // TAopw in turn.
                if ( Functions.TestForTrue  ( ( Functions.Find( "RSval" , STRING_TO_PARSE ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 182;
                    TRASH  .UpdateValue ( Functions.Remove ( "RSval" , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 183;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 184;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 185;
                    // Same digit-to-value conversion as in the LSval branch.
                    DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                    __context__.SourceCodeLine = 186;
                    LOGO_VALID_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( DATA2 ) ; 
                    __context__.SourceCodeLine = 187;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA2 == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 189;
                        LOGO_WIDTH_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 190;
                        LOGO_HEIGHT_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 191;
                        LOGO_NAME_FB [ ( DATA1 + 1 )]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 195;
                        LOGO_WIDTH_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 196;
                        LOGO_HEIGHT_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 197;
                        LOGO_NAME_FB [ ( DATA1 + 1 )]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 198;
                        GET_LOGO_SIZE (  __context__ , (ushort)( DATA1 )) ; 
                        __context__.SourceCodeLine = 199;
                        GET_LOGO_LABEL (  __context__ , (ushort)( DATA1 )) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 202;
                // TAopr reply: the field between the token and the comma is a number from 25 to 32
                // for frames or 33 to 40 for logos, followed by a one-digit state. Example: 27
                // with state 1 sets FRAME_USED_IN_ONE_PROGRAM_FB[3] to 1, and 35 sets
                // LOGO_USED_IN_ONE_PROGRAM_FB[3]. Any other number is ignored.
                if ( Functions.TestForTrue  ( ( Functions.Find( "TAopr" , STRING_TO_PARSE ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 204;
                    TRASH  .UpdateValue ( Functions.Remove ( "TAopr" , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 205;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 206;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 207;
                    DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                    __context__.SourceCodeLine = 209;
                    // The range checks keep the subtraction inside 1 to 8 for the eight-wide
                    // outputs.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (DATA1 >= 25) && (DATA1 <= 32) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 210;
                        // Example: DATA1 25 maps to element 1 and 32 maps to element 8.
                        FRAME_USED_IN_ONE_PROGRAM_FB [ ((DATA1 - 24))]  .Value = (ushort) ( DATA2 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 211;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (DATA1 >= 33) && (DATA1 <= 40) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 212;
                            // Example: DATA1 33 maps to element 1 and 40 maps to element 8.
                            LOGO_USED_IN_ONE_PROGRAM_FB [ ((DATA1 - 32))]  .Value = (ushort) ( DATA2 ) ; 
                            } 
                        
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 214;
                // TAopw reply: same layout and ranges as TAopr, routed to the preview outputs.
                if ( Functions.TestForTrue  ( ( Functions.Find( "TAopw" , STRING_TO_PARSE ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 216;
                    TRASH  .UpdateValue ( Functions.Remove ( "TAopw" , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 217;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                    __context__.SourceCodeLine = 218;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 219;
                    DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                    __context__.SourceCodeLine = 221;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (DATA1 >= 25) && (DATA1 <= 32) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 222;
                        // Same offset as the program branch: 25 to 32 become elements 1 to 8.
                        FRAME_USED_IN_ONE_PREVIEW_FB [ ((DATA1 - 24))]  .Value = (ushort) ( DATA2 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 223;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (DATA1 >= 33) && (DATA1 <= 40) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 224;
                            LOGO_USED_IN_ONE_PREVIEW_FB [ ((DATA1 - 32))]  .Value = (ushort) ( DATA2 ) ; 
                            } 
                        
                        }
                    
                    } 
                
                else 
                    { 
                    // This else belongs to the TAopw test, so the size and label tokens below are
                    // examined only on a line without TAopw. They form one else-if chain, so at
                    // most one of them is applied per line.
                    __context__.SourceCodeLine = 226;
                    // LSdwi reply: three comma-separated fields follow the token, where the first
                    // is the slot and the last is the width. Example: if the text after the token
                    // reads 2,0,1920, then FRAME_WIDTH_FB[3] becomes 1920.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "LSdwi" , STRING_TO_PARSE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 228;
                        TRASH  .UpdateValue ( Functions.Remove ( "LSdwi" , STRING_TO_PARSE )  ) ; 
                        __context__.SourceCodeLine = 229;
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                        __context__.SourceCodeLine = 230;
                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                        __context__.SourceCodeLine = 231;
                        // The second Remove takes the middle field, so only what follows it
                        // reaches DATA3.
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                        __context__.SourceCodeLine = 232;
                        DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                        __context__.SourceCodeLine = 233;
                        // Atoi on the rest of the line, CRLF included, reads the final field.
                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                        __context__.SourceCodeLine = 234;
                        FRAME_WIDTH_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( DATA3 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 236;
                        // RSdwi reply: same three-field layout, writing the logo width.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "RSdwi" , STRING_TO_PARSE ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 238;
                            TRASH  .UpdateValue ( Functions.Remove ( "RSdwi" , STRING_TO_PARSE )  ) ; 
                            __context__.SourceCodeLine = 239;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                            __context__.SourceCodeLine = 240;
                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 241;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                            __context__.SourceCodeLine = 242;
                            DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 243;
                            DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                            __context__.SourceCodeLine = 244;
                            LOGO_WIDTH_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( DATA3 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 246;
                            // LSdhe reply: same three-field layout, writing the frame height.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "LSdhe" , STRING_TO_PARSE ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 248;
                                TRASH  .UpdateValue ( Functions.Remove ( "LSdhe" , STRING_TO_PARSE )  ) ; 
                                __context__.SourceCodeLine = 249;
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                __context__.SourceCodeLine = 250;
                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                __context__.SourceCodeLine = 251;
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                __context__.SourceCodeLine = 252;
                                DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                __context__.SourceCodeLine = 253;
                                DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                __context__.SourceCodeLine = 254;
                                FRAME_HEIGHT_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( DATA3 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 256;
                                // RSdhe reply: same three-field layout, writing the logo height.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "RSdhe" , STRING_TO_PARSE ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 258;
                                    TRASH  .UpdateValue ( Functions.Remove ( "RSdhe" , STRING_TO_PARSE )  ) ; 
                                    __context__.SourceCodeLine = 259;
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                    __context__.SourceCodeLine = 260;
                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                    __context__.SourceCodeLine = 261;
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                    __context__.SourceCodeLine = 262;
                                    DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                    __context__.SourceCodeLine = 263;
                                    DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                    __context__.SourceCodeLine = 264;
                                    LOGO_HEIGHT_FB [ ( DATA1 + 1 )]  .Value = (ushort) ( DATA3 ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 266;
                                    // LBLgS reply: slot, character position and character code.
                                    // Both numbers are made 1-based here, so DATA1 indexes
                                    // MEM_FRAME_NAME and FRAME_NAME_FB directly without the + 1
                                    // used by the size branches, and DATA3 is a 1-based string
                                    // position.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "LBLgS" , STRING_TO_PARSE ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 268;
                                        TRASH  .UpdateValue ( Functions.Remove ( "LBLgS" , STRING_TO_PARSE )  ) ; 
                                        __context__.SourceCodeLine = 269;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                        __context__.SourceCodeLine = 270;
                                        DATA1 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                        __context__.SourceCodeLine = 271;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                        __context__.SourceCodeLine = 272;
                                        // Example: position 0 from the query becomes DATA3 1, the
                                        // first character of the name.
                                        DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                        __context__.SourceCodeLine = 273;
                                        // The character code is the field up to the CR of the
                                        // line's CRLF.
                                        TRASH  .UpdateValue ( Functions.Remove ( "\x0D" , STRING_TO_PARSE )  ) ; 
                                        __context__.SourceCodeLine = 274;
                                        DATA4 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        __context__.SourceCodeLine = 275;
                                        // Code 0 marks the end of the label. At position 1 it
                                        // means an empty label; at a later position it cuts the
                                        // stored name there.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA4 == 0 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 277;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA3 == 1 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 279;
                                                // An empty first character stores the text No label
                                                // and clears validity. Character replies that follow
                                                // for this slot are then ignored until a new
                                                // position-0 reply with a non-zero code starts a
                                                // name.
                                                MEM_FRAME_NAME [ DATA1 ]  .UpdateValue ( "No label"  ) ; 
                                                __context__.SourceCodeLine = 280;
                                                FRAME_NAME_FB [ DATA1 ]  .UpdateValue ( MEM_FRAME_NAME [ DATA1 ]  ) ; 
                                                __context__.SourceCodeLine = 281;
                                                // Clearing validity also protects the No label text
                                                // from being truncated or spliced by later replies.
                                                MEM_FRAME_NAME_VALIDITY [ DATA1 ]  = (ushort) ( 0 ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 285;
                                                // Truncation applies only to a name that a non-zero
                                                // first character has started.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEM_FRAME_NAME_VALIDITY [ DATA1 ]  == 1 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 287;
                                                    // Keeps the first DATA3 - 1 characters and ends them
                                                    // with a CR. Example: code 0 at DATA3 4 keeps the
                                                    // first three characters of the stored name.
                                                    LEFT_PART_NAME  .UpdateValue ( Functions.Left ( MEM_FRAME_NAME [ DATA1 ]  ,  (int) ( (DATA3 - 1) ) )  ) ; 
                                                    __context__.SourceCodeLine = 288;
                                                    // The shortened name replaces the stored one and is
                                                    // published on the next line.
                                                    MEM_FRAME_NAME [ DATA1 ]  .UpdateValue ( LEFT_PART_NAME + "\x0D"  ) ; 
                                                    __context__.SourceCodeLine = 289;
                                                    FRAME_NAME_FB [ DATA1 ]  .UpdateValue ( MEM_FRAME_NAME [ DATA1 ]  ) ; 
                                                    } 
                                                
                                                }
                                            
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 295;
                                            // First character: starts a fresh one-character name
                                            // and marks it valid, discarding what the slot held
                                            // before.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA3 == 1 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 297;
                                                // Chr turns the numeric code back into a
                                                // one-character string.
                                                MEM_FRAME_NAME [ DATA1 ]  .UpdateValue ( Functions.Chr (  (int) ( DATA4 ) )  ) ; 
                                                __context__.SourceCodeLine = 298;
                                                FRAME_NAME_FB [ DATA1 ]  .UpdateValue ( MEM_FRAME_NAME [ DATA1 ]  ) ; 
                                                __context__.SourceCodeLine = 299;
                                                // From here on, later positions for this slot are
                                                // accepted.
                                                MEM_FRAME_NAME_VALIDITY [ DATA1 ]  = (ushort) ( 1 ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 303;
                                                // Later characters are applied only to a valid name;
                                                // otherwise the reply is dropped.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEM_FRAME_NAME_VALIDITY [ DATA1 ]  == 1 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 305;
                                                    // Replaces the character at DATA3. The left part is
                                                    // positions 1 to DATA3 - 1, and the right part
                                                    // starts at DATA3 + 1 and runs up to 16 characters.
                                                    // Example: with Cxm stored and the code for a at
                                                    // DATA3 2, the result is C + a + m = Cam; at DATA3
                                                    // 4, Cam grows to four characters.
                                                    LEFT_PART_NAME  .UpdateValue ( Functions.Left ( MEM_FRAME_NAME [ DATA1 ]  ,  (int) ( (DATA3 - 1) ) )  ) ; 
                                                    __context__.SourceCodeLine = 306;
                                                    RIGHT_PART_NAME  .UpdateValue ( Functions.Mid ( MEM_FRAME_NAME [ DATA1 ]  ,  (int) ( (DATA3 + 1) ) ,  (int) ( 16 ) )  ) ; 
                                                    __context__.SourceCodeLine = 307;
                                                    // The result is capped by the 16-character capacity
                                                    // of MEM_FRAME_NAME.
                                                    MEM_FRAME_NAME [ DATA1 ]  .UpdateValue ( LEFT_PART_NAME + Functions.Chr (  (int) ( DATA4 ) ) + RIGHT_PART_NAME  ) ; 
                                                    __context__.SourceCodeLine = 308;
                                                    FRAME_NAME_FB [ DATA1 ]  .UpdateValue ( MEM_FRAME_NAME [ DATA1 ]  ) ; 
                                                    } 
                                                
                                                }
                                            
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 313;
                                        // LBRdS reply: same layout and rules as LBLgS, applied to
                                        // MEM_LOGO_NAME, MEM_LOGO_NAME_VALIDITY and LOGO_NAME_FB.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "LBRdS" , STRING_TO_PARSE ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 315;
                                            TRASH  .UpdateValue ( Functions.Remove ( "LBRdS" , STRING_TO_PARSE )  ) ; 
                                            __context__.SourceCodeLine = 316;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                            __context__.SourceCodeLine = 317;
                                            // As in the frame branch, the slot becomes 1-based
                                            // here, so no + 1 is applied when indexing below.
                                            DATA1 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                            __context__.SourceCodeLine = 318;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE )  ) ; 
                                            __context__.SourceCodeLine = 319;
                                            // 1-based character position within the logo name.
                                            DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                            __context__.SourceCodeLine = 320;
                                            TRASH  .UpdateValue ( Functions.Remove ( "\x0D" , STRING_TO_PARSE )  ) ; 
                                            __context__.SourceCodeLine = 321;
                                            DATA4 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            __context__.SourceCodeLine = 322;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA4 == 0 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 324;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA3 == 1 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 326;
                                                    // Empty logo label: stores No label and clears
                                                    // validity, so later positions for this logo are
                                                    // ignored.
                                                    MEM_LOGO_NAME [ DATA1 ]  .UpdateValue ( "No label"  ) ; 
                                                    __context__.SourceCodeLine = 327;
                                                    LOGO_NAME_FB [ DATA1 ]  .UpdateValue ( MEM_LOGO_NAME [ DATA1 ]  ) ; 
                                                    __context__.SourceCodeLine = 328;
                                                    MEM_LOGO_NAME_VALIDITY [ DATA1 ]  = (ushort) ( 0 ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 332;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEM_LOGO_NAME_VALIDITY [ DATA1 ]  == 1 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 334;
                                                        LEFT_PART_NAME  .UpdateValue ( Functions.Left ( MEM_LOGO_NAME [ DATA1 ]  ,  (int) ( (DATA3 - 1) ) )  ) ; 
                                                        __context__.SourceCodeLine = 335;
                                                        // Cuts the logo name after DATA3 - 1 characters and
                                                        // appends a CR, as in the frame branch.
                                                        MEM_LOGO_NAME [ DATA1 ]  .UpdateValue ( LEFT_PART_NAME + "\x0D"  ) ; 
                                                        __context__.SourceCodeLine = 336;
                                                        LOGO_NAME_FB [ DATA1 ]  .UpdateValue ( MEM_LOGO_NAME [ DATA1 ]  ) ; 
                                                        } 
                                                    
                                                    }
                                                
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 342;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA3 == 1 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 344;
                                                    MEM_LOGO_NAME [ DATA1 ]  .UpdateValue ( Functions.Chr (  (int) ( DATA4 ) )  ) ; 
                                                    __context__.SourceCodeLine = 345;
                                                    LOGO_NAME_FB [ DATA1 ]  .UpdateValue ( MEM_LOGO_NAME [ DATA1 ]  ) ; 
                                                    __context__.SourceCodeLine = 346;
                                                    // Marks the logo name valid so that later positions
                                                    // are spliced in.
                                                    MEM_LOGO_NAME_VALIDITY [ DATA1 ]  = (ushort) ( 1 ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 350;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEM_LOGO_NAME_VALIDITY [ DATA1 ]  == 1 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 352;
                                                        LEFT_PART_NAME  .UpdateValue ( Functions.Left ( MEM_LOGO_NAME [ DATA1 ]  ,  (int) ( (DATA3 - 1) ) )  ) ; 
                                                        __context__.SourceCodeLine = 353;
                                                        RIGHT_PART_NAME  .UpdateValue ( Functions.Mid ( MEM_LOGO_NAME [ DATA1 ]  ,  (int) ( (DATA3 + 1) ) ,  (int) ( 16 ) )  ) ; 
                                                        __context__.SourceCodeLine = 354;
                                                        // Splices the new character at DATA3, keeping the
                                                        // text on both sides.
                                                        MEM_LOGO_NAME [ DATA1 ]  .UpdateValue ( LEFT_PART_NAME + Functions.Chr (  (int) ( DATA4 ) ) + RIGHT_PART_NAME  ) ; 
                                                        __context__.SourceCodeLine = 355;
                                                        LOGO_NAME_FB [ DATA1 ]  .UpdateValue ( MEM_LOGO_NAME [ DATA1 ]  ) ; 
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
                
                __context__.SourceCodeLine = 153;
                } 
            
            __context__.SourceCodeLine = 361;
            // Releases the guard so that the next change event can start a new drain.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Full refresh. It clears MODULE_READY so the check buttons are refused, then sends one
        /// LSval query per frame 0 to 7 and one RSval query per logo 0 to 7 as separate strings
        /// with short delays between them. It then waits, reports completion, pulses
        /// NEXT_MODULE_REFRESH_OS and sets MODULE_READY. Replies, and the size and label queries
        /// they trigger, are handled by TRAITE_RX on change events; nothing here waits for them.
        /// </summary>
        object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 370;
                // Set first so that check buttons pushed during the refresh are refused.
                MODULE_READY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 371;
                // Stays high for the whole handler, delays included.
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 372;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module frame/logo initializing"  ) ; 
                __context__.SourceCodeLine = 374;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)7; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                // REFRESH_ALL_COUNT doubles as the 0-based slot number sent on the wire.
                for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT >= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT <= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 376;
                    // Each query is its own string rather than a batch, and REFRESH_DATA_TO_SEND
                    // is not used here.
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) ) + "," + "LSval" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 377;
                    // Spaces the queries apart; each loop runs eight of these delays.
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 374;
                    } 
                
                __context__.SourceCodeLine = 380;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__2 = (ushort)7; 
                int __FN_FORSTEP_VAL__2 = (int)1; 
                for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (REFRESH_ALL_COUNT >= __FN_FORSTART_VAL__2) && (REFRESH_ALL_COUNT <= __FN_FOREND_VAL__2) ) : ( (REFRESH_ALL_COUNT <= __FN_FORSTART_VAL__2) && (REFRESH_ALL_COUNT >= __FN_FOREND_VAL__2) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__2) 
                    { 
                    __context__.SourceCodeLine = 382;
                    // Same pacing for the eight logo validity queries.
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) ) + "," + "RSval" + Functions.Chr (  (int) ( 10 ) )  ) ; 
                    __context__.SourceCodeLine = 383;
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 380;
                    } 
                
                __context__.SourceCodeLine = 386;
                // Longer pause after the last logo query before reporting completion.
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 387;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module frame/logo initialized"  ) ; 
                __context__.SourceCodeLine = 388;
                // Drives NEXT_MODULE_REFRESH_OS high briefly and back low, once per refresh.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                __context__.SourceCodeLine = 389;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 390;
                // Drops the busy feedback only after the pulse and its short delay.
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 391;
                // Only now are the check buttons accepted.
                MODULE_READY = (ushort) ( 1 ) ; 
                
                
            }
            catch(System.Exception __splus_exception__)
            {
                // Exceptions go to the runtime handler, and the finally block runs the
                // end-of-event code in every case. MODULE_READY stays 0 if an exception stops the
                // handler before its last line.
                ObjectCatchHandler(__splus_exception__);
            }
            finally
            {
                ObjectFinallyHandler( __SignalEventArg__ ); 
                
            }
            return this;
            
            }
            
        /// <summary>
        /// Per-frame check: the index of the pushed button selects the frame. For a valid frame it
        /// sends GET_FRAME_INFOS and then GET_FRAME_LABEL; otherwise it posts Frame not valid.
        /// Validity is read from FRAME_VALID_FB, which only LSval replies set, so a frame that no
        /// reply has reported as valid is refused.
        /// </summary>
        object CHECK_FRAME_INFOS_PB_OnPush_1 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 396;
                // Refused before the first full refresh finishes and during any refresh.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 398;
                    // The 1-based button index minus 1 gives the wire number. Example: the third
                    // button gives ASKED_FRAME 2, checks FRAME_VALID_FB[3] and queries frame 2.
                    ASKED_FRAME = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 400;
                    // High only while the commands are being sent; it drops at the end of this
                    // handler, before any reply is parsed.
                    REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 401;
                    // Reads the output's current value rather than asking again.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FRAME_VALID_FB [ ( ASKED_FRAME + 1 )]  .Value == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 403;
                        // Two separate sends in order; the label batch rebuilds
                        // REFRESH_DATA_TO_SEND only after the info batch has gone out.
                        GET_FRAME_INFOS (  __context__ , (ushort)( ASKED_FRAME )) ; 
                        __context__.SourceCodeLine = 404;
                        GET_FRAME_LABEL (  __context__ , (ushort)( ASKED_FRAME )) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 407;
                        // The busy feedback still pulses high and low on this path.
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Frame not valid"  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 409;
                    REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 413;
                    // Posted instead of any query while MODULE_READY is 0.
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
                    } 
                
                
            }
            catch(System.Exception __splus_exception__)
            {
                ObjectCatchHandler(__splus_exception__);
            }
            finally
            {
                ObjectFinallyHandler( __SignalEventArg__ ); 
                
            }
            return this;
            
            }
            
        /// <summary>
        /// Per-logo check, following the same flow as the frame check: it sends GET_LOGO_INFOS and
        /// then GET_LOGO_LABEL for a logo whose LOGO_VALID_FB is 1, or posts Logo not valid
        /// otherwise.
        /// </summary>
        object CHECK_LOGO_INFOS_PB_OnPush_2 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 419;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 421;
                    // Example: the first button gives ASKED_LOGO 0 and checks LOGO_VALID_FB[1].
                    ASKED_LOGO = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 423;
                    REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 424;
                    // Only RSval replies set this output, so a logo that no reply has reported as
                    // valid is refused.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LOGO_VALID_FB [ ( ASKED_LOGO + 1 )]  .Value == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 426;
                        // The info batch goes out before the label batch rebuilds the shared
                        // buffer.
                        GET_LOGO_INFOS (  __context__ , (ushort)( ASKED_LOGO )) ; 
                        __context__.SourceCodeLine = 427;
                        GET_LOGO_LABEL (  __context__ , (ushort)( ASKED_LOGO )) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 430;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Logo not valid"  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 432;
                    REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 436;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
                    } 
                
                
            }
            catch(System.Exception __splus_exception__)
            {
                ObjectCatchHandler(__splus_exception__);
            }
            finally
            {
                ObjectFinallyHandler( __SignalEventArg__ ); 
                
            }
            return this;
            
            }
            
        /// <summary>
        /// Runs on each change of FROM_LIVECORE. When a drain is already running, the event returns
        /// at once without touching the buffer.
        /// </summary>
        object FROM_LIVECORE_OnChange_3 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 442;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TRAITE_BUFFER_IN_PROGRESS == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 443;
                    TRAITE_RX (  __context__  ) ; 
                    } 
                
                
            }
            catch(System.Exception __splus_exception__)
            {
                ObjectCatchHandler(__splus_exception__);
            }
            finally
            {
                ObjectFinallyHandler( __SignalEventArg__ ); 
                
            }
            return this;
            
            }
            
        /// <summary>
        /// Startup: empties the stored frame and logo names and clears their validity flags for
        /// slots 1 to 8, so label characters are applied only after a fresh position-0 reply.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 452;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)8; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                // Runs 1 to 8 to match the 1-based slot indexing of the name memory.
                for ( REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT >= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT <= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 454;
                    MEM_FRAME_NAME_VALIDITY [ REFRESH_ALL_COUNT ]  = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 455;
                    MEM_LOGO_NAME_VALIDITY [ REFRESH_ALL_COUNT ]  = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 456;
                    MEM_FRAME_NAME [ REFRESH_ALL_COUNT ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 457;
                    MEM_LOGO_NAME [ REFRESH_ALL_COUNT ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 452;
                    } 
                
                
            }
            catch(System.Exception __splus_exception__)
            {
                ObjectCatchHandler(__splus_exception__);
            }
            finally
            {
                ObjectFinallyHandler();
                
            }
            return __obj__;
            
            }
            
        /// <summary>
        /// Creates the working strings with fixed capacities, then creates each input and output
        /// with its join number, adds it to the base class signal lists and attaches the event
        /// handlers.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM( this );
            
            // Nine entries, so slots 1 to 8 can be indexed directly.
            MEM_FRAME_NAME_VALIDITY  = new ushort[ 9 ];
            MEM_LOGO_NAME_VALIDITY  = new ushort[ 9 ];
            // 250 characters covers the largest batch, sixteen label commands of 10 or 11
            // characters each, which totals 166 for a single-digit slot.
            REFRESH_DATA_TO_SEND = new CrestronString( CrestronStringEncoding.eEncodingASCII, 250, this );
            // One parsed line, which the parser trims in place.
            STRING_TO_PARSE = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            TRASH = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1000, this );
            // Each name holds up to 16 characters, matching the sixteen label positions requested.
            MEM_FRAME_NAME  = new CrestronString[ 9 ];
            for( uint i = 0; i < 9; i++ )
                MEM_FRAME_NAME [ i ] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
            MEM_LOGO_NAME  = new CrestronString[ 9 ];
            for( uint i = 0; i < 9; i++ )
                MEM_LOGO_NAME [ i ] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
            // Splice pieces share the 16-character limit of the names.
            LEFT_PART_NAME = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
            RIGHT_PART_NAME = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
            
            // Single input on join 0; a push runs the full refresh.
            REFRESH_ALL = new DigitalInput( REFRESH_ALL__DigitalInput__, this );
            m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
            
            // Element i + 1 gets join base + i, so CHECK_FRAME_INFOS_PB[1] to [8] are joins 1 to
            // 8.
            CHECK_FRAME_INFOS_PB = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHECK_FRAME_INFOS_PB[i+1] = new DigitalInput( CHECK_FRAME_INFOS_PB__DigitalInput__ + i, CHECK_FRAME_INFOS_PB__DigitalInput__, this );
                m_DigitalInputList.Add( CHECK_FRAME_INFOS_PB__DigitalInput__ + i, CHECK_FRAME_INFOS_PB[i+1] );
            }
            
            // CHECK_LOGO_INFOS_PB[1] to [8] are joins 9 to 16.
            CHECK_LOGO_INFOS_PB = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHECK_LOGO_INFOS_PB[i+1] = new DigitalInput( CHECK_LOGO_INFOS_PB__DigitalInput__ + i, CHECK_LOGO_INFOS_PB__DigitalInput__, this );
                m_DigitalInputList.Add( CHECK_LOGO_INFOS_PB__DigitalInput__ + i, CHECK_LOGO_INFOS_PB[i+1] );
            }
            
            // Busy feedback on digital output 0.
            REFRESH_IN_PROGRESS_FB = new DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
            
            // Chain pulse on digital output 1.
            NEXT_MODULE_REFRESH_OS = new DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
            m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
            
            // Outputs follow the same element-to-join rule: FRAME_VALID_FB[1] to [8] are joins 2
            // to 9.
            FRAME_VALID_FB = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                FRAME_VALID_FB[i+1] = new DigitalOutput( FRAME_VALID_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( FRAME_VALID_FB__DigitalOutput__ + i, FRAME_VALID_FB[i+1] );
            }
            
            FRAME_USED_IN_ONE_PROGRAM_FB = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                FRAME_USED_IN_ONE_PROGRAM_FB[i+1] = new DigitalOutput( FRAME_USED_IN_ONE_PROGRAM_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( FRAME_USED_IN_ONE_PROGRAM_FB__DigitalOutput__ + i, FRAME_USED_IN_ONE_PROGRAM_FB[i+1] );
            }
            
            FRAME_USED_IN_ONE_PREVIEW_FB = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                FRAME_USED_IN_ONE_PREVIEW_FB[i+1] = new DigitalOutput( FRAME_USED_IN_ONE_PREVIEW_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( FRAME_USED_IN_ONE_PREVIEW_FB__DigitalOutput__ + i, FRAME_USED_IN_ONE_PREVIEW_FB[i+1] );
            }
            
            LOGO_VALID_FB = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                LOGO_VALID_FB[i+1] = new DigitalOutput( LOGO_VALID_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( LOGO_VALID_FB__DigitalOutput__ + i, LOGO_VALID_FB[i+1] );
            }
            
            LOGO_USED_IN_ONE_PROGRAM_FB = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                LOGO_USED_IN_ONE_PROGRAM_FB[i+1] = new DigitalOutput( LOGO_USED_IN_ONE_PROGRAM_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( LOGO_USED_IN_ONE_PROGRAM_FB__DigitalOutput__ + i, LOGO_USED_IN_ONE_PROGRAM_FB[i+1] );
            }
            
            LOGO_USED_IN_ONE_PREVIEW_FB = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                LOGO_USED_IN_ONE_PREVIEW_FB[i+1] = new DigitalOutput( LOGO_USED_IN_ONE_PREVIEW_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( LOGO_USED_IN_ONE_PREVIEW_FB__DigitalOutput__ + i, LOGO_USED_IN_ONE_PREVIEW_FB[i+1] );
            }
            
            // FRAME_WIDTH_FB[1] to [8] are analog joins 0 to 7.
            FRAME_WIDTH_FB = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                FRAME_WIDTH_FB[i+1] = new AnalogOutput( FRAME_WIDTH_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( FRAME_WIDTH_FB__AnalogSerialOutput__ + i, FRAME_WIDTH_FB[i+1] );
            }
            
            FRAME_HEIGHT_FB = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                FRAME_HEIGHT_FB[i+1] = new AnalogOutput( FRAME_HEIGHT_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( FRAME_HEIGHT_FB__AnalogSerialOutput__ + i, FRAME_HEIGHT_FB[i+1] );
            }
            
            // LOGO_WIDTH_FB[1] to [8] are analog joins 16 to 23.
            LOGO_WIDTH_FB = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                LOGO_WIDTH_FB[i+1] = new AnalogOutput( LOGO_WIDTH_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LOGO_WIDTH_FB__AnalogSerialOutput__ + i, LOGO_WIDTH_FB[i+1] );
            }
            
            LOGO_HEIGHT_FB = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                LOGO_HEIGHT_FB[i+1] = new AnalogOutput( LOGO_HEIGHT_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LOGO_HEIGHT_FB__AnalogSerialOutput__ + i, LOGO_HEIGHT_FB[i+1] );
            }
            
            // FRAME_NAME_FB[1] to [8] are joins 32 to 39 in the shared analog and serial
            // numbering.
            FRAME_NAME_FB = new InOutArray<StringOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                FRAME_NAME_FB[i+1] = new StringOutput( FRAME_NAME_FB__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( FRAME_NAME_FB__AnalogSerialOutput__ + i, FRAME_NAME_FB[i+1] );
            }
            
            // LOGO_NAME_FB[1] to [8] are joins 40 to 47.
            LOGO_NAME_FB = new InOutArray<StringOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                LOGO_NAME_FB[i+1] = new StringOutput( LOGO_NAME_FB__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( LOGO_NAME_FB__AnalogSerialOutput__ + i, LOGO_NAME_FB[i+1] );
            }
            
            // One-element array for status text on join 48, written as element 1.
            MESSAGE_TXT = new InOutArray<StringOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                MESSAGE_TXT[i+1] = new StringOutput( MESSAGE_TXT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MESSAGE_TXT__AnalogSerialOutput__ + i, MESSAGE_TXT[i+1] );
            }
            
            // One-element send array on join 49, written as element 1 by every sender.
            TO_LIVECORE = new InOutArray<StringOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                TO_LIVECORE[i+1] = new StringOutput( TO_LIVECORE__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( TO_LIVECORE__AnalogSerialOutput__ + i, TO_LIVECORE[i+1] );
            }
            
            FROM_LIVECORE = new InOutArray<BufferInput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                // Receive buffer of up to 5000 characters on serial input join 0.
                FROM_LIVECORE[i+1] = new BufferInput( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE__AnalogSerialInput__, 5000, this );
                m_StringInputList.Add( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE[i+1] );
            }
            
            
            // All eight buttons of an array share one handler, which tells them apart with
            // GetLastModifiedArrayIndex.
            REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
            for( uint i = 0; i < 8; i++ )
                CHECK_FRAME_INFOS_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CHECK_FRAME_INFOS_PB_OnPush_1, false ) );
                
            for( uint i = 0; i < 8; i++ )
                CHECK_LOGO_INFOS_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CHECK_LOGO_INFOS_PB_OnPush_2, false ) );
                
            // Each change of the receive buffer runs FROM_LIVECORE_OnChange_3.
            for( uint i = 0; i < 1; i++ )
                FROM_LIVECORE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_LIVECORE_OnChange_3, false ) );
                
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // Hands the NVRAM structure, which declares no members, to the base class.
            NVRAM = _SplusNVRAM;
            
        }
        
        public override void LogosSimplSharpInitialize()
        {
            
            
        }
        
        /// <summary>
        /// Passes the instance name, reference id and encoding to the SplusObject base; all other
        /// setup happens in LogosSplusInitialize.
        /// </summary>
        public UserModuleClass_LIVECORE_FRAME_LOGO_V3_00 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType )
        {}
        
        /// <summary>
        /// Returns 1 for null and 0 otherwise, matching the integer truth values used throughout.
        /// </summary>
        public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
        
        /// <summary>
        /// Wraps CEvent so that each result comes back as 1 or 0 instead of a bool.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public new void Close() { base.Close(); }
            public new int Reset() { return base.Reset() ? 1 : 0; }
            public new int Set() { return base.Set() ? 1 : 0; }
            public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Same int-returning wrapper for CMutex.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        /// <summary>
        /// Empty NVRAM structure; it declares no members.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { }
            
            
        }
        
    }
    
}

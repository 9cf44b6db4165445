/*
 * Controls one numbered screen of a device over a line-based text link. Commands are
 * comma-separated text ending in CR LF, written to TO_LIVECORE. Replies collect in the
 * FROM_LIVECORE buffer, where TRAITE_RX splits them into lines, keeps the lines for this screen
 * and copies their numbers into feedback outputs. A push on REFRESH_ALL queries the screen, layer,
 * SPCtk, SPCtb and label data, pulses NEXT_MODULE_REFRESH_OS and only then sets MODULE_READY,
 * which most control handlers require. Border requests run as a chain of queries and replies,
 * tracked in ASKED_BORDER_STEP and advanced by TRAITE_RX as each reply arrives.
 */
namespace UserModule_LIVECORE_SCREEN_V3_00
{
    using System;
    using System.Collections.Generic;
    using Crestron.Logos.SplusLibrary;
    using Crestron.Logos.SplusObjects;
    using Crestron.SimplSharp;

    /// <summary>
    /// The screen number in NUM_SCREEN starts every outgoing command and is compared with the sixth
    /// character of every reply, so lines carrying another screen number are dropped. All handlers
    /// share the fields below. Scratch fields such as DATA1 to DATA4, TRASH and
    /// REFRESH_DATA_TO_SEND hold only their most recent use, and the ASKED_BORDER fields hold only
    /// the last border request.
    /// </summary>
    public class UserModuleClass_LIVECORE_SCREEN_V3_00 : SplusObject
    {
        
        /// <summary>
        /// SYMBOL_NAME: REFRESH_ALL  
        /// INPUT  
        /// </summary>       
        const uint  REFRESH_ALL__DigitalInput__ = 0;
        
        /// <summary>
        /// SYMBOL_NAME: REFRESH_SCREEN_PB  
        /// INPUT  
        /// </summary>       
        const uint  REFRESH_SCREEN_PB__DigitalInput__ = 1;
        
        /// <summary>
        /// SYMBOL_NAME: CHECK_LAYER_INFOS_PB  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  CHECK_LAYER_INFOS_PB__DigitalInput__ = 2;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_OFF_FOR_MAIN_PB  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_OFF_FOR_MAIN_PB__DigitalInput__ = 26;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_EDGE_FOR_MAIN_PB  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_EDGE_FOR_MAIN_PB__DigitalInput__ = 50;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_SMOTH_FOR_MAIN_PB  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_SMOTH_FOR_MAIN_PB__DigitalInput__ = 74;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB__DigitalInput__ = 98;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB__DigitalInput__ = 122;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_OFF_FOR_PREVIEW_PB  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_OFF_FOR_PREVIEW_PB__DigitalInput__ = 146;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_EDGE_FOR_PREVIEW_PB  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_EDGE_FOR_PREVIEW_PB__DigitalInput__ = 170;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_SMOTH_FOR_PREVIEW_PB  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_SMOTH_FOR_PREVIEW_PB__DigitalInput__ = 194;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB__DigitalInput__ = 218;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB__DigitalInput__ = 242;
        
        /// <summary>
        /// SYMBOL_NAME: SCREEN_TAKE_PB  
        /// INPUT Index: 1-1
        /// </summary>       
        const uint  SCREEN_TAKE_PB__DigitalInput__ = 266;
        
        /// <summary>
        /// SYMBOL_NAME: BACKGROUND_INPUT_FOR_MAIN_SEL  
        /// INPUT Index: 1-1
        /// </summary>       
        const uint  BACKGROUND_INPUT_FOR_MAIN_SEL__AnalogSerialInput__ = 0;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_INPUT_FOR_MAIN_SEL  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_INPUT_FOR_MAIN_SEL__AnalogSerialInput__ = 1;
        
        /// <summary>
        /// SYMBOL_NAME: RESERVED_FOR_FUTURE_VERSION1  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  RESERVED_FOR_FUTURE_VERSION1__AnalogSerialInput__ = 25;
        
        /// <summary>
        /// SYMBOL_NAME: RESERVED_FOR_FUTURE_VERSION2  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  RESERVED_FOR_FUTURE_VERSION2__AnalogSerialInput__ = 49;
        
        /// <summary>
        /// SYMBOL_NAME: RESERVED_FOR_FUTURE_VERSION3  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  RESERVED_FOR_FUTURE_VERSION3__AnalogSerialInput__ = 73;
        
        /// <summary>
        /// SYMBOL_NAME: BACKGROUND_INPUT_FOR_PREVIEW_SEL  
        /// INPUT Index: 1-1
        /// </summary>       
        const uint  BACKGROUND_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__ = 97;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_INPUT_FOR_PREVIEW_SEL  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__ = 98;
        
        /// <summary>
        /// SYMBOL_NAME: RESERVED_FOR_FUTURE_VERSION4  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  RESERVED_FOR_FUTURE_VERSION4__AnalogSerialInput__ = 122;
        
        /// <summary>
        /// SYMBOL_NAME: RESERVED_FOR_FUTURE_VERSION5  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  RESERVED_FOR_FUTURE_VERSION5__AnalogSerialInput__ = 146;
        
        /// <summary>
        /// SYMBOL_NAME: RESERVED_FOR_FUTURE_VERSION6  
        /// INPUT Index: 1-24
        /// </summary>       
        const uint  RESERVED_FOR_FUTURE_VERSION6__AnalogSerialInput__ = 170;
        
        /// <summary>
        /// SYMBOL_NAME: SCREEN_TBAR_SET  
        /// INPUT Index: 1-1
        /// </summary>       
        const uint  SCREEN_TBAR_SET__AnalogSerialInput__ = 194;
        
        /// <summary>
        /// SYMBOL_NAME: FROM_LIVECORE  
        /// INPUT Index: 1-1
        /// </summary>       
        const uint  FROM_LIVECORE__AnalogSerialInput__ = 195;
        
        /// <summary>
        /// SYMBOL_NAME: REFRESH_IN_PROGRESS_FB  
        /// OUTPUT  
        /// </summary>       
        const uint  REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        
        /// <summary>
        /// SYMBOL_NAME: NEXT_MODULE_REFRESH_OS  
        /// OUTPUT  
        /// </summary>       
        const uint  NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        
        /// <summary>
        /// SYMBOL_NAME: SCREEN_AVAILABLE_FB  
        /// OUTPUT  
        /// </summary>       
        const uint  SCREEN_AVAILABLE_FB__DigitalOutput__ = 2;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_STATUT_FOR_MAIN_FB  
        /// OUTPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_STATUT_FOR_MAIN_FB__DigitalOutput__ = 3;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_STATUT_FOR_PREVIEW_FB  
        /// OUTPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_STATUT_FOR_PREVIEW_FB__DigitalOutput__ = 27;
        
        /// <summary>
        /// SYMBOL_NAME: SCREEN_TAKE_FB  
        /// OUTPUT Index: 1-1
        /// </summary>       
        const uint  SCREEN_TAKE_FB__DigitalOutput__ = 51;
        
        /// <summary>
        /// SYMBOL_NAME: SCREEN_IS_PL_FB  
        /// OUTPUT Index: 1-1
        /// </summary>       
        const uint  SCREEN_IS_PL_FB__DigitalOutput__ = 52;
        
        /// <summary>
        /// SYMBOL_NAME: SCREEN_Z_MIXING_STATUS_FB  
        /// OUTPUT Index: 1-1
        /// </summary>       
        const uint  SCREEN_Z_MIXING_STATUS_FB__DigitalOutput__ = 53;
        
        /// <summary>
        /// SYMBOL_NAME: NB_LAYER_VALID_FB  
        /// OUTPUT  
        /// </summary>       
        const uint  NB_LAYER_VALID_FB__AnalogSerialOutput__ = 0;
        
        /// <summary>
        /// SYMBOL_NAME: SCREEN_WIDTH_FB  
        /// OUTPUT  
        /// </summary>       
        const uint  SCREEN_WIDTH_FB__AnalogSerialOutput__ = 1;
        
        /// <summary>
        /// SYMBOL_NAME: SCREEN_HEIGHT_FB  
        /// OUTPUT  
        /// </summary>       
        const uint  SCREEN_HEIGHT_FB__AnalogSerialOutput__ = 2;
        
        /// <summary>
        /// SYMBOL_NAME: BACKGROUND_INPUT_FOR_MAIN_FB  
        /// OUTPUT Index: 1-1
        /// </summary>       
        const uint  BACKGROUND_INPUT_FOR_MAIN_FB__AnalogSerialOutput__ = 3;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_INPUT_FOR_MAIN_FB  
        /// OUTPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_INPUT_FOR_MAIN_FB__AnalogSerialOutput__ = 4;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_STYLE_FOR_MAIN_FB  
        /// OUTPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_STYLE_FOR_MAIN_FB__AnalogSerialOutput__ = 28;
        
        /// <summary>
        /// SYMBOL_NAME: RESERVED_FOR_FUTURE_VERSION7  
        /// OUTPUT Index: 1-24
        /// </summary>       
        const uint  RESERVED_FOR_FUTURE_VERSION7__AnalogSerialOutput__ = 52;
        
        /// <summary>
        /// SYMBOL_NAME: RESERVED_FOR_FUTURE_VERSION8  
        /// OUTPUT Index: 1-24
        /// </summary>       
        const uint  RESERVED_FOR_FUTURE_VERSION8__AnalogSerialOutput__ = 76;
        
        /// <summary>
        /// SYMBOL_NAME: RESERVED_FOR_FUTURE_VERSION9  
        /// OUTPUT Index: 1-24
        /// </summary>       
        const uint  RESERVED_FOR_FUTURE_VERSION9__AnalogSerialOutput__ = 100;
        
        /// <summary>
        /// SYMBOL_NAME: BACKGROUND_INPUT_FOR_PREVIEW_FB  
        /// OUTPUT Index: 1-1
        /// </summary>       
        const uint  BACKGROUND_INPUT_FOR_PREVIEW_FB__AnalogSerialOutput__ = 124;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_INPUT_FOR_PREVIEW_FB  
        /// OUTPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_INPUT_FOR_PREVIEW_FB__AnalogSerialOutput__ = 125;
        
        /// <summary>
        /// SYMBOL_NAME: LAYER_BORDER_STYLE_FOR_PREVIEW_FB  
        /// OUTPUT Index: 1-24
        /// </summary>       
        const uint  LAYER_BORDER_STYLE_FOR_PREVIEW_FB__AnalogSerialOutput__ = 149;
        
        /// <summary>
        /// SYMBOL_NAME: RESERVED_FOR_FUTURE_VERSION10  
        /// OUTPUT Index: 1-24
        /// </summary>       
        const uint  RESERVED_FOR_FUTURE_VERSION10__AnalogSerialOutput__ = 173;
        
        /// <summary>
        /// SYMBOL_NAME: RESERVED_FOR_FUTURE_VERSION11  
        /// OUTPUT Index: 1-24
        /// </summary>       
        const uint  RESERVED_FOR_FUTURE_VERSION11__AnalogSerialOutput__ = 197;
        
        /// <summary>
        /// SYMBOL_NAME: RESERVED_FOR_FUTURE_VERSION12  
        /// OUTPUT Index: 1-24
        /// </summary>       
        const uint  RESERVED_FOR_FUTURE_VERSION12__AnalogSerialOutput__ = 221;
        
        /// <summary>
        /// SYMBOL_NAME: SCREEN_TBAR_FB  
        /// OUTPUT Index: 1-1
        /// </summary>       
        const uint  SCREEN_TBAR_FB__AnalogSerialOutput__ = 245;
        
        /// <summary>
        /// SYMBOL_NAME: SCREEN_NAME_FB  
        /// OUTPUT Index: 1-1
        /// </summary>       
        const uint  SCREEN_NAME_FB__AnalogSerialOutput__ = 246;
        
        /// <summary>
        /// SYMBOL_NAME: MESSAGE_TXT  
        /// OUTPUT Index: 1-1
        /// </summary>       
        const uint  MESSAGE_TXT__AnalogSerialOutput__ = 247;
        
        /// <summary>
        /// SYMBOL_NAME: TO_LIVECORE  
        /// OUTPUT Index: 1-1
        /// </summary>       
        const uint  TO_LIVECORE__AnalogSerialOutput__ = 248;
        
        /// <summary>
        /// SYMBOL_NAME: NUM_SCREEN  
        /// </summary>       
        const uint  NUM_SCREEN__Parameter__ = 10;
        
        /// <summary>
        /// A push starts the full refresh in REFRESH_ALL_OnPush_0, the only handler that sets
        /// MODULE_READY to 1. Until that refresh has run to its end, the take, SPCtb, layer,
        /// background and border handlers reject input.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput REFRESH_ALL;
        /// <summary>
        /// A push re-reads the layer count, size, layer data, SPCtk, SPCtb and label, but only
        /// while SCREEN_AVAILABLE_FB is 1. Unlike REFRESH_ALL, it neither checks nor changes
        /// MODULE_READY and sends no pulse on NEXT_MODULE_REFRESH_OS.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput REFRESH_SCREEN_PB;
        /// <summary>
        /// 24 push inputs addressed 1 to 24. The handler turns the pushed index into a 0-based
        /// layer number, so element 5 asks for layer 4.
        /// </summary>
        InOutArray<DigitalInput> CHECK_LAYER_INFOS_PB;
        /// <summary>
        /// Ten arrays of 24 inputs, five for MAIN and five for PREVIEW, each with its own handler.
        /// The handlers differ only in the ASKED_BORDER_DESTINATION they store (1 for MAIN, 2 for
        /// PREVIEW) and in ASKED_BORDER_FUNCTION_PARAM (0 OFF, 1 EDGE, 2 SMOTH, 3 SMOTH_EDGE, 4
        /// SHADOW_EDGE).
        /// </summary>
        InOutArray<DigitalInput> LAYER_BORDER_OFF_FOR_MAIN_PB;
        InOutArray<DigitalInput> LAYER_BORDER_EDGE_FOR_MAIN_PB;
        InOutArray<DigitalInput> LAYER_BORDER_SMOTH_FOR_MAIN_PB;
        InOutArray<DigitalInput> LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB;
        InOutArray<DigitalInput> LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB;
        InOutArray<DigitalInput> LAYER_BORDER_OFF_FOR_PREVIEW_PB;
        InOutArray<DigitalInput> LAYER_BORDER_EDGE_FOR_PREVIEW_PB;
        InOutArray<DigitalInput> LAYER_BORDER_SMOTH_FOR_PREVIEW_PB;
        InOutArray<DigitalInput> LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB;
        InOutArray<DigitalInput> LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB;
        /// <summary>
        /// Single-element array. A push sends a set command carrying the value 1 and the keyword
        /// SPCtk.
        /// </summary>
        InOutArray<DigitalInput> SCREEN_TAKE_PB;
        /// <summary>
        /// Single value. Only 0 to 8 is forwarded, as an SPPNi set command; a larger value shows
        /// "Background not valid".
        /// </summary>
        InOutArray<AnalogInput> BACKGROUND_INPUT_FOR_MAIN_SEL;
        /// <summary>
        /// One value per layer. A change on element k sends an SPPEi set command for layer k-1
        /// carrying the new value.
        /// </summary>
        InOutArray<AnalogInput> LAYER_INPUT_FOR_MAIN_SEL;
        InOutArray<AnalogInput> RESERVED_FOR_FUTURE_VERSION1;
        InOutArray<AnalogInput> RESERVED_FOR_FUTURE_VERSION2;
        InOutArray<AnalogInput> RESERVED_FOR_FUTURE_VERSION3;
        InOutArray<AnalogInput> BACKGROUND_INPUT_FOR_PREVIEW_SEL;
        InOutArray<AnalogInput> LAYER_INPUT_FOR_PREVIEW_SEL;
        InOutArray<AnalogInput> RESERVED_FOR_FUTURE_VERSION4;
        InOutArray<AnalogInput> RESERVED_FOR_FUTURE_VERSION5;
        InOutArray<AnalogInput> RESERVED_FOR_FUTURE_VERSION6;
        /// <summary>
        /// Single value, forwarded without a range check as an SPCtb set command.
        /// </summary>
        InOutArray<AnalogInput> SCREEN_TBAR_SET;
        /// <summary>
        /// Receives the reply stream into a buffer of 5000 characters. TRAITE_RX removes the text
        /// one complete line at a time.
        /// </summary>
        InOutArray<BufferInput> FROM_LIVECORE;
        /// <summary>
        /// Set to 1 while REFRESH_ALL, REFRESH_SCREEN_PB or CHECK_LAYER_INFOS_PB is sending, and
        /// back to 0 when each finishes sending. It does not wait for the replies.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput REFRESH_IN_PROGRESS_FB;
        /// <summary>
        /// Pulsed once, for one hundredth of a second, near the end of REFRESH_ALL_OnPush_0.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput NEXT_MODULE_REFRESH_OS;
        /// <summary>
        /// Set from SPise replies: 0 when the reply value is 0, and 1 for any other value.
        /// REFRESH_SCREEN_PB and the layer, background and border handlers act only when it is 1.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput SCREEN_AVAILABLE_FB;
        InOutArray<DigitalOutput> LAYER_BORDER_STATUT_FOR_MAIN_FB;
        InOutArray<DigitalOutput> LAYER_BORDER_STATUT_FOR_PREVIEW_FB;
        InOutArray<DigitalOutput> SCREEN_TAKE_FB;
        InOutArray<DigitalOutput> SCREEN_IS_PL_FB;
        InOutArray<DigitalOutput> SCREEN_Z_MIXING_STATUS_FB;
        /// <summary>
        /// Set from SCmly replies; it bounds every layer request. A 0-based layer k is handled only
        /// while k+1 is at most this value. With 3, the refresh loops ask for layers 0, 1 and 2,
        /// and the per-layer handlers accept elements 1 to 3 only.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput NB_LAYER_VALID_FB;
        Crestron.Logos.SplusObjects.AnalogOutput SCREEN_WIDTH_FB;
        Crestron.Logos.SplusObjects.AnalogOutput SCREEN_HEIGHT_FB;
        /// <summary>
        /// Written by SPPNi replies whose second field is 0. Replies with any other value in that
        /// field go to BACKGROUND_INPUT_FOR_PREVIEW_FB instead.
        /// </summary>
        InOutArray<AnalogOutput> BACKGROUND_INPUT_FOR_MAIN_FB;
        /// <summary>
        /// Written by SPPEi replies whose second field is 0, at element layer+1, so a reply for
        /// layer 0 lands in element 1.
        /// </summary>
        InOutArray<AnalogOutput> LAYER_INPUT_FOR_MAIN_FB;
        InOutArray<AnalogOutput> LAYER_BORDER_STYLE_FOR_MAIN_FB;
        InOutArray<AnalogOutput> RESERVED_FOR_FUTURE_VERSION7;
        InOutArray<AnalogOutput> RESERVED_FOR_FUTURE_VERSION8;
        InOutArray<AnalogOutput> RESERVED_FOR_FUTURE_VERSION9;
        InOutArray<AnalogOutput> BACKGROUND_INPUT_FOR_PREVIEW_FB;
        InOutArray<AnalogOutput> LAYER_INPUT_FOR_PREVIEW_FB;
        InOutArray<AnalogOutput> LAYER_BORDER_STYLE_FOR_PREVIEW_FB;
        InOutArray<AnalogOutput> RESERVED_FOR_FUTURE_VERSION10;
        InOutArray<AnalogOutput> RESERVED_FOR_FUTURE_VERSION11;
        InOutArray<AnalogOutput> RESERVED_FOR_FUTURE_VERSION12;
        InOutArray<AnalogOutput> SCREEN_TBAR_FB;
        /// <summary>
        /// Carries MEM_SCREEN_NAME after each LBScr reply that changes it.
        /// </summary>
        InOutArray<StringOutput> SCREEN_NAME_FB;
        /// <summary>
        /// Status and error text written by the refresh and input handlers.
        /// </summary>
        InOutArray<StringOutput> MESSAGE_TXT;
        /// <summary>
        /// Every command is the screen number, a comma, its fields, a keyword and CR LF. Queries
        /// put a comma before the keyword ("0,0,2,SPPEi"); set commands put the value straight
        /// before it ("0,0,2,7SPPEi"). Several commands may be joined in one update.
        /// </summary>
        InOutArray<StringOutput> TO_LIVECORE;
        /// <summary>
        /// Used as the first field of every command. TRAITE_RX compares one reply character with
        /// NUM_SCREEN + 48, the code of its decimal digit, so 3 matches '3'. The MESSAGE_TXT texts
        /// show NUM_SCREEN + 1 instead.
        /// </summary>
        UShortParameter NUM_SCREEN;
        /// <summary>
        /// 0 from the start of REFRESH_ALL_OnPush_0 until its last step, then 1. It starts at 0, so
        /// before the first full refresh only REFRESH_ALL, REFRESH_SCREEN_PB and incoming data are
        /// acted on.
        /// </summary>
        ushort MODULE_READY = 0;
        /// <summary>
        /// 0-based layer taken from the array index of the last pushed or changed element. All
        /// layer handlers share it, so each push overwrites it.
        /// </summary>
        ushort ASKED_LAYER = 0;
        /// <summary>
        /// Loop counter kept in a field. Both refresh handlers use it to step through layers 0 to
        /// 23.
        /// </summary>
        ushort REFRESH_ALL_COUNT = 0;
        /// <summary>
        /// Assembly buffer of 250 characters for batched commands. Each builder starts with a plain
        /// assignment and then appends, so the buffer holds only the batch being built.
        /// </summary>
        CrestronString REFRESH_DATA_TO_SEND;
        ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// Scratch numbers filled per reply line by TRAITE_RX. Each branch uses them differently:
        /// DATA2 picks MAIN or PREVIEW for SPPNi and SPPEi, and DATA4 is a character code for
        /// LBScr. They carry no meaning from one line to the next.
        /// </summary>
        ushort DATA1 = 0;
        ushort DATA2 = 0;
        ushort DATA3 = 0;
        ushort DATA4 = 0;
        /// <summary>
        /// One reply line, including its CR LF, in at most 50 characters. Fields are cut from its
        /// front during parsing until only the last field is left.
        /// </summary>
        CrestronString STRING_TO_PARSE;
        /// <summary>
        /// Receives each piece cut from STRING_TO_PARSE. Its text is used only as input to Atoi.
        /// </summary>
        CrestronString TRASH;
        ushort GET_INFOS_COUNT = 0;
        /// <summary>
        /// Label position 0 to 15, used by the refresh loops to request LBScr entries.
        /// </summary>
        ushort GET_LABEL_COUNT = 0;
        ushort [] MEM_LAYER_BORDER_STYLE_FOR_MAIN_FB;
        ushort [] MEM_LAYER_BORDER_STYLE_FOR_PREVIEW_FB;
        /// <summary>
        /// Border request state. 1 is set by a border handler, 2 once the GCsta query is sent, 3
        /// once the GCpdn or GCpup query is sent, and 0 after the PRbst command. TRAITE_RX acts on
        /// GCsta only at 2 and on GCpdn or GCpup only at 3, so replies that arrive out of order are
        /// dropped. A new border push resets the state to 1 and restarts the chain.
        /// </summary>
        ushort ASKED_BORDER_STEP = 0;
        /// <summary>
        /// 1 from the MAIN handlers and 2 from the PREVIEW handlers. ASK_AB_STATUS tests only for
        /// 1, so 2 takes its other branch.
        /// </summary>
        ushort ASKED_BORDER_DESTINATION = 0;
        /// <summary>
        /// Selects the command sent by BORDER_FUNCTION. Every border handler stores 0, the only
        /// value with a branch.
        /// </summary>
        ushort ASKED_BORDER_FUNCTION = 0;
        /// <summary>
        /// Style number 0 to 4, placed as the last field before the PRbst keyword.
        /// </summary>
        ushort ASKED_BORDER_FUNCTION_PARAM = 0;
        /// <summary>
        /// The layer captured when the border chain starts. It keeps its value while
        /// CHECK_LAYER_INFOS_PB or layer-input changes overwrite ASKED_LAYER during the wait for
        /// replies.
        /// </summary>
        ushort ASKED_BORDER_LAYER = 0;
        /// <summary>
        /// Last number of the GCsta reply. Together with ASKED_BORDER_DESTINATION it decides
        /// between GCpdn and GCpup.
        /// </summary>
        ushort UD_STATUS = 0;
        /// <summary>
        /// Last number of the GCpdn or GCpup reply. It becomes the second field of the PRbst
        /// command, the slot where GET_LAYER_INFOS puts 0 or 1.
        /// </summary>
        ushort AB_STATUS = 0;
        /// <summary>
        /// 1 once an LBScr reply for position 1 carried a non-zero character. Later positions are
        /// written into MEM_SCREEN_NAME only while it is 1. REFRESH_ALL resets it to 0, and so does
        /// a zero code at position 1.
        /// </summary>
        ushort MEM_SCREEN_NAME_VALIDITY = 0;
        /// <summary>
        /// Label built one character per LBScr reply, 16 characters at most. REFRESH_ALL resets it
        /// to a single space.
        /// </summary>
        CrestronString MEM_SCREEN_NAME;
        /// <summary>
        /// Temporary pieces used to splice one character into MEM_SCREEN_NAME.
        /// </summary>
        CrestronString LEFT_PART_NAME;
        CrestronString RIGHT_PART_NAME;
        
        /// <summary>
        /// Structure with no members. LogosSplusInitialize creates it and assigns it to the base
        /// NVRAM property.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {

            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            

            
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Wraps the base event methods so Reset, Set and Wait return 1 or 0 instead of a bool.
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
        /// Same wrapping for the mutex: WaitForMutex returns 1 or 0.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        
        /// <summary>
        /// Static, so one section is shared by every instance of this class.
        /// </summary>
        private static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// First step of the border chain: sends the GCsta query for this screen. TRAITE_RX handles
        /// the reply and calls ASK_AB_STATUS only while the step is 2.
        /// </summary>
        void ASK_UD_STATUS (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 204;
            TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "GCsta"   + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
            __context__.SourceCodeLine = 205;
            // The state moves to 2 only from 1, so a call made outside a border request still
            // sends the query but changes no state.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ASKED_BORDER_STEP == 1 ) ))  ) 
                {
                __context__.SourceCodeLine = 206;
                ASKED_BORDER_STEP = (ushort) ( 2 ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Second step: picks the next query from the destination and UD_STATUS, sends it and moves
        /// the state to 3. For destination 1, UD_STATUS 0, 2 or 4 gives GCpdn. For any other
        /// destination, UD_STATUS 1, 3 or 5 gives GCpdn. Every other case, including values above
        /// 5, gives GCpup.
        /// </summary>
        void ASK_AB_STATUS (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 211;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ASKED_BORDER_DESTINATION == 1 ) ))  ) 
                { 
                __context__.SourceCodeLine = 213;
                // Example: destination 1 with UD_STATUS 2 sends GCpdn; with UD_STATUS 3 it sends
                // GCpup.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( UD_STATUS == 0 ) ) || Functions.TestForTrue ( Functions.BoolToInt( UD_STATUS == 2 ) ) )  ) || Functions.TestForTrue ( Functions.BoolToInt( UD_STATUS == 4 ) ) )  ) )  ) 
                    { 
                    __context__.SourceCodeLine = 214;
                    TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "GCpdn"   + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 216;
                    TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "GCpup"   + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 220;
                // Destination 2 reverses the grouping. Example: UD_STATUS 3 sends GCpdn, while 4
                // or 6 sends GCpup.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( UD_STATUS == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt( UD_STATUS == 3 ) ) )  ) || Functions.TestForTrue ( Functions.BoolToInt( UD_STATUS == 5 ) ) )  ) )  ) 
                    { 
                    __context__.SourceCodeLine = 221;
                    TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "GCpdn"   + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 223;
                    TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "GCpup"   + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                    } 
                
                } 
            
            // At step 3, TRAITE_RX accepts either a GCpdn or a GCpup reply; it does not check
            // which of the two was asked for.
            __context__.SourceCodeLine = 225;
            ASKED_BORDER_STEP = (ushort) ( 3 ) ; 
            
            
            }
            
        /// <summary>
        /// Last step of the border chain: sends the PRbst set command followed by a GCupd command,
        /// then ends the chain.
        /// </summary>
        void BORDER_FUNCTION (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 230;
            int __SPLS_TMPVAR__SWTCH_8__ = System.Convert.ToInt32( ( ASKED_BORDER_FUNCTION ) ) ;
            
                { 
                // Only ASKED_BORDER_FUNCTION 0 has a branch, and every border handler stores 0.
                if ( __SPLS_TMPVAR__SWTCH_8__ == ( 0 ) ) 
                    { 
                    __context__.SourceCodeLine = 234;
                    // Example: NUM_SCREEN 0, AB_STATUS 1, layer 3 and style 2 give "0,1,3,2PRbst"
                    // then "1GCupd", each followed by CR LF. The second command starts with a
                    // literal 1, not the screen number.
                    TO_LIVECORE [ 1] .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( AB_STATUS ) ) + "," + Functions.ItoA (  (int) ( ASKED_BORDER_LAYER ) ) + "," + Functions.ItoA (  (int) ( ASKED_BORDER_FUNCTION_PARAM ) ) + "PRbst"  + Functions.Chr (  13 )+ Functions.Chr (  10 ) + "1GCupd"   + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                    } 
                
                } 
                
            // The reset runs whatever ASKED_BORDER_FUNCTION holds, so a value with no branch still
            // ends the chain, just without sending anything.
            __context__.SourceCodeLine = 237;
            ASKED_BORDER_STEP = (ushort) ( 0 ) ; 
            
            
            }
            
        /// <summary>
        /// Queries one 0-based layer with SPPEi, SPPNi and PRbst, each for field 0 and field 1: six
        /// lines sent together. TRAITE_RX routes the SPPEi and SPPNi replies to MAIN or PREVIEW
        /// feedback by that second field. Example: NUM_SCREEN 1 and layer 2 start with
        /// "1,0,2,SPPEi". Each line is 13 characters for one-digit numbers, 78 in all, well inside
        /// the 250-character buffer.
        /// </summary>
        void GET_LAYER_INFOS (  SplusExecutionContext __context__, ushort LAYER ) 
            { 
            __context__.SourceCodeLine = 242;
            // The first line is assigned rather than appended, which discards any earlier batch;
            // the next five append.
            REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "0"  + "," + Functions.ItoA (  (int) ( LAYER ) ) + "," + "SPPEi"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
            __context__.SourceCodeLine = 243;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "1"  + "," + Functions.ItoA (  (int) ( LAYER ) ) + "," + "SPPEi"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
            __context__.SourceCodeLine = 244;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "0"  + "," + Functions.ItoA (  (int) ( LAYER ) ) + "," + "SPPNi"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
            __context__.SourceCodeLine = 245;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "1"  + "," + Functions.ItoA (  (int) ( LAYER ) ) + "," + "SPPNi"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
            __context__.SourceCodeLine = 246;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "0"  + "," + Functions.ItoA (  (int) ( LAYER ) ) + "," + "PRbst"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
            __context__.SourceCodeLine = 247;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "1"  + "," + Functions.ItoA (  (int) ( LAYER ) ) + "," + "PRbst"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
            __context__.SourceCodeLine = 248;
            // All six lines go out in a single update of TO_LIVECORE.
            TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND ) ; 
            
            
            }
            
        /// <summary>
        /// Parses every complete line in FROM_LIVECORE. A line is dropped unless its sixth
        /// character is this screen's digit. A kept line is matched against keywords in a fixed
        /// order, and only the first match is handled. The matched line is consumed from the front:
        /// Remove up to the keyword, then up to each comma, with Atoi reading each piece and the
        /// remainder. Lines with no known keyword are discarded. Some branches send further
        /// commands from inside the parse.
        /// </summary>
        void TRAITE_RX (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 253;
            // This flag keeps a second change event from starting another parse while this one
            // runs. The while loop below drains every complete line, so data that arrives during
            // parsing is still handled in this pass; a partial line waits for its CR LF.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 254;
            // Find returns 0 when the buffer holds no CR LF, which ends the loop.
            while ( Functions.TestForTrue  ( ( Functions.Find( "\x0D\x0A" , FROM_LIVECORE [ 1] ) ))  ) 
                { 
                __context__.SourceCodeLine = 256;
                // Remove cuts the buffer's front up to and including the first CR LF, so
                // STRING_TO_PARSE keeps the terminator. Atoi stops at the CR, so the last field
                // still parses.
                STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\x0D\x0A" , FROM_LIVECORE [ 1] ,1)  ) ; 
                __context__.SourceCodeLine = 257;
                // Byte is 1-based. With NUM_SCREEN 2, the line is kept only if its sixth character
                // has code 50, '2'. Because a single character is compared, this identifies screen
                // numbers 0 to 9.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (byte)( Byte( STRING_TO_PARSE , (int)( 6 ) ) ) == NUM_SCREEN  .Value + 48 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 261;
                    // SPPNi reply. After the keyword, the first field goes to DATA1, the second
                    // picks MAIN (0) or PREVIEW (any other value), and the remainder is the
                    // background number. Example: a remainder of "1,0,5" sets
                    // BACKGROUND_INPUT_FOR_MAIN_FB to 5.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "SPPNi" , STRING_TO_PARSE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 263;
                        // Cuts everything through the keyword, screen prefix included, so the
                        // comma searches start right after it.
                        TRASH  .UpdateValue ( Functions.Remove ( "SPPNi" , STRING_TO_PARSE ,1)  ) ; 
                        __context__.SourceCodeLine = 264;
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                        __context__.SourceCodeLine = 265;
                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                        __context__.SourceCodeLine = 266;
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                        __context__.SourceCodeLine = 267;
                        DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                        __context__.SourceCodeLine = 268;
                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                        __context__.SourceCodeLine = 269;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA2 == 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 270;
                            BACKGROUND_INPUT_FOR_MAIN_FB [ 1]  .Value = (ushort) ( DATA3 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 272;
                            BACKGROUND_INPUT_FOR_PREVIEW_FB [ 1]  .Value = (ushort) ( DATA3 ) ; 
                            }
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 274;
                        // SPPEi reply: four numbers after the keyword. DATA2 picks MAIN or
                        // PREVIEW, DATA3 is the 0-based layer and the remainder is the value.
                        // Example: "1,1,2,9" sets LAYER_INPUT_FOR_PREVIEW_FB element 3 to 9.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "SPPEi" , STRING_TO_PARSE ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 276;
                            TRASH  .UpdateValue ( Functions.Remove ( "SPPEi" , STRING_TO_PARSE ,1)  ) ; 
                            __context__.SourceCodeLine = 277;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                            __context__.SourceCodeLine = 278;
                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 279;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                            __context__.SourceCodeLine = 280;
                            DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 281;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                            __context__.SourceCodeLine = 282;
                            DATA3 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 283;
                            DATA4 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                            __context__.SourceCodeLine = 284;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA2 == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 285;
                                // Adding 1 converts the 0-based layer to the 1-based index of the
                                // 24-element output arrays.
                                LAYER_INPUT_FOR_MAIN_FB[ DATA3 + 1] . Value = (ushort) ( DATA4 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 287;
                                LAYER_INPUT_FOR_PREVIEW_FB[ DATA3 + 1] . Value = (ushort) ( DATA4 ) ; 
                                }
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 289;
                            // GCsta reply: its last number becomes UD_STATUS and triggers the next
                            // query of the border chain.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "GCsta" , STRING_TO_PARSE ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 291;
                                // Outside step 2 nothing is read, but the line has already been
                                // removed from the buffer and the branches below are not tried.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ASKED_BORDER_STEP == 2 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 293;
                                    TRASH  .UpdateValue ( Functions.Remove ( "GCsta" , STRING_TO_PARSE ,1)  ) ; 
                                    __context__.SourceCodeLine = 294;
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                                    __context__.SourceCodeLine = 295;
                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                    __context__.SourceCodeLine = 296;
                                    UD_STATUS = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                    __context__.SourceCodeLine = 297;
                                    // Sends GCpdn or GCpup and moves the state to 3, all from
                                    // inside this parse.
                                    ASK_AB_STATUS (  __context__  ) ; 
                                    } 
                                
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 300;
                                // GCpdn reply, accepted only at step 3. Its last number becomes
                                // AB_STATUS and the PRbst command is sent at once.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "GCpdn" , STRING_TO_PARSE ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 302;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ASKED_BORDER_STEP == 3 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 304;
                                        TRASH  .UpdateValue ( Functions.Remove ( "GCpdn" , STRING_TO_PARSE ,1)  ) ; 
                                        __context__.SourceCodeLine = 305;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                                        __context__.SourceCodeLine = 306;
                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        __context__.SourceCodeLine = 307;
                                        AB_STATUS = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                        __context__.SourceCodeLine = 308;
                                        BORDER_FUNCTION (  __context__ ) ; 
                                        } 
                                    
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 311;
                                    // GCpup reply, handled exactly as GCpdn above.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "GCpup" , STRING_TO_PARSE ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 313;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ASKED_BORDER_STEP == 3 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 315;
                                            TRASH  .UpdateValue ( Functions.Remove ( "GCpup" , STRING_TO_PARSE ,1)  ) ; 
                                            __context__.SourceCodeLine = 316;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                                            __context__.SourceCodeLine = 317;
                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            __context__.SourceCodeLine = 318;
                                            AB_STATUS = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                            __context__.SourceCodeLine = 319;
                                            BORDER_FUNCTION (  __context__ ) ; 
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 324;
                                        // SPCtk reply. SCREEN_TAKE_FB is set from the first
                                        // character after the next comma, read as a digit: "1"
                                        // gives 1 and "0" gives 0.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "SPCtk" , STRING_TO_PARSE ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 326;
                                            TRASH  .UpdateValue ( Functions.Remove ( "SPCtk" , STRING_TO_PARSE ,1)  ) ; 
                                            __context__.SourceCodeLine = 327;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                                            __context__.SourceCodeLine = 328;
                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            __context__.SourceCodeLine = 329;
                                            // Subtracting 48 turns the character code into its
                                            // digit value; '1' is 49, giving 1.
                                            DATA2 = (ushort) ( Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48 ) ; 
                                            __context__.SourceCodeLine = 330;
                                            SCREEN_TAKE_FB [ 1]  .Value = (ushort) ( DATA2 ) ; 
                                            __context__.SourceCodeLine = 331;
                                            // When the value is 0, PIpid and PIwus are queried for
                                            // fields 0 and 1 in one four-line batch. The batch is
                                            // built in REFRESH_DATA_TO_SEND, starting with an
                                            // assignment.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA2 == 0 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 333;
                                                REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "0"  + "," + "PIpid"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                                                __context__.SourceCodeLine = 334;
                                                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "1"  + "," + "PIpid"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                                                __context__.SourceCodeLine = 335;
                                                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "0"  + "," + "PIwus"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                                                __context__.SourceCodeLine = 336;
                                                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "1"  + "," + "PIwus"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                                                __context__.SourceCodeLine = 337;
                                                TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND ) ; 
                                                } 
                                            
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 340;
                                            // SPCtb reply: the last number goes straight to
                                            // SCREEN_TBAR_FB.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "SPCtb" , STRING_TO_PARSE ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 342;
                                                TRASH  .UpdateValue ( Functions.Remove ( "SPCtb" , STRING_TO_PARSE ,1)  ) ; 
                                                __context__.SourceCodeLine = 343;
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                                                __context__.SourceCodeLine = 344;
                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                __context__.SourceCodeLine = 345;
                                                DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                __context__.SourceCodeLine = 346;
                                                SCREEN_TBAR_FB [ 1]  .Value = (ushort) ( DATA2 ) ; 
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 348;
                                                // SCmly reply: the last number becomes
                                                // NB_LAYER_VALID_FB, which the refresh loops and
                                                // layer handlers use as the count of layers.
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "SCmly" , STRING_TO_PARSE ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 350;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "SCmly" , STRING_TO_PARSE ,1)  ) ; 
                                                    __context__.SourceCodeLine = 351;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                                                    __context__.SourceCodeLine = 352;
                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    __context__.SourceCodeLine = 353;
                                                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                    __context__.SourceCodeLine = 354;
                                                    NB_LAYER_VALID_FB  .Value = (ushort) ( DATA2 ) ; 
                                                    } 
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 356;
                                                    // SPise reply: only zero versus non-zero is kept.
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "SPise" , STRING_TO_PARSE ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 358;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "SPise" , STRING_TO_PARSE ,1)  ) ; 
                                                        __context__.SourceCodeLine = 359;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                                                        __context__.SourceCodeLine = 360;
                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 361;
                                                        DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                        __context__.SourceCodeLine = 362;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA2 == 0 ))  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 363;
                                                            SCREEN_AVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 365;
                                                            SCREEN_AVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                                                            }
                                                        
                                                        } 
                                                    
                                                    else 
                                                        { 
                                                        __context__.SourceCodeLine = 367;
                                                        // PEsps reply: the last number is copied to
                                                        // SCREEN_IS_PL_FB.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "PEsps" , STRING_TO_PARSE ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 369;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "PEsps" , STRING_TO_PARSE ,1)  ) ; 
                                                            __context__.SourceCodeLine = 370;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                                                            __context__.SourceCodeLine = 371;
                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                            __context__.SourceCodeLine = 372;
                                                            DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                            __context__.SourceCodeLine = 373;
                                                            SCREEN_IS_PL_FB [ 1]  .Value = (ushort) ( DATA2 ) ; 
                                                            } 
                                                        
                                                        else 
                                                            { 
                                                            __context__.SourceCodeLine = 375;
                                                            // PEzms reply: the last number is copied to
                                                            // SCREEN_Z_MIXING_STATUS_FB.
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "PEzms" , STRING_TO_PARSE ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 377;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "PEzms" , STRING_TO_PARSE ,1)  ) ; 
                                                                __context__.SourceCodeLine = 378;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                                                                __context__.SourceCodeLine = 379;
                                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                __context__.SourceCodeLine = 380;
                                                                DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                __context__.SourceCodeLine = 381;
                                                                SCREEN_Z_MIXING_STATUS_FB [ 1]  .Value = (ushort) ( DATA2 ) ; 
                                                                } 
                                                            
                                                            else 
                                                                { 
                                                                __context__.SourceCodeLine = 383;
                                                                // SCssh reply: the last number is copied to
                                                                // SCREEN_WIDTH_FB.
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "SCssh" , STRING_TO_PARSE ))  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 385;
                                                                    TRASH  .UpdateValue ( Functions.Remove ( "SCssh" , STRING_TO_PARSE ,1)  ) ; 
                                                                    __context__.SourceCodeLine = 386;
                                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                                                                    __context__.SourceCodeLine = 387;
                                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                    __context__.SourceCodeLine = 388;
                                                                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                    __context__.SourceCodeLine = 389;
                                                                    SCREEN_WIDTH_FB  .Value = (ushort) ( DATA2 ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    { 
                                                                    __context__.SourceCodeLine = 391;
                                                                    // SCssv reply: the last number is copied to
                                                                    // SCREEN_HEIGHT_FB.
                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "SCssv" , STRING_TO_PARSE ))  ) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 393;
                                                                        TRASH  .UpdateValue ( Functions.Remove ( "SCssv" , STRING_TO_PARSE ,1)  ) ; 
                                                                        __context__.SourceCodeLine = 394;
                                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                                                                        __context__.SourceCodeLine = 395;
                                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                        __context__.SourceCodeLine = 396;
                                                                        DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                        __context__.SourceCodeLine = 397;
                                                                        SCREEN_HEIGHT_FB  .Value = (ushort) ( DATA2 ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 399;
                                                                        // LBScr reply: three numbers after the keyword. The
                                                                        // first is stored in DATA1 plus 1 and not read again
                                                                        // here. The second is a 0-based character position,
                                                                        // made 1-based. The third is a character code that
                                                                        // starts, extends or ends MEM_SCREEN_NAME, which is
                                                                        // then shown on SCREEN_NAME_FB.
                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "LBScr" , STRING_TO_PARSE ))  ) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 401;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "LBScr" , STRING_TO_PARSE ,1)  ) ; 
                                                                            __context__.SourceCodeLine = 402;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                                                                            __context__.SourceCodeLine = 403;
                                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) + 1 ) ; 
                                                                            __context__.SourceCodeLine = 404;
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ,1)  ) ; 
                                                                            __context__.SourceCodeLine = 405;
                                                                            // A reply for position 0 gives DATA3 = 1, the first
                                                                            // character of the name.
                                                                            DATA3 = (ushort) ( Functions.Atoi( TRASH ) + 1 ) ; 
                                                                            __context__.SourceCodeLine = 406;
                                                                            // The last field is cut up to its CR rather than
                                                                            // read from the remainder, unlike the other
                                                                            // branches.
                                                                            TRASH  .UpdateValue ( Functions.Remove ( "\x0D" , STRING_TO_PARSE ,1)  ) ; 
                                                                            __context__.SourceCodeLine = 407;
                                                                            DATA4 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                            __context__.SourceCodeLine = 408;
                                                                            // Code 0 ends the label. At position 1 the name
                                                                            // becomes "No label" and later characters are
                                                                            // ignored. At a later position, the name is cut to
                                                                            // the characters before it and a CR is appended.
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA4 == 0 ))  ) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 410;
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA3 == 1 ))  ) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 412;
                                                                                    MEM_SCREEN_NAME  .UpdateValue ( "No label"  ) ; 
                                                                                    __context__.SourceCodeLine = 413;
                                                                                    SCREEN_NAME_FB [ 1]  .UpdateValue ( MEM_SCREEN_NAME  ) ; 
                                                                                    __context__.SourceCodeLine = 414;
                                                                                    MEM_SCREEN_NAME_VALIDITY = (ushort) ( 0 ) ; 
                                                                                    } 
                                                                                
                                                                                else 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 418;
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEM_SCREEN_NAME_VALIDITY == 1 ))  ) ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 420;
                                                                                        // Example: name "ABCDE" with a 0 at position 4 keeps
                                                                                        // Left 3, "ABC", then adds CR.
                                                                                        LEFT_PART_NAME  .UpdateValue ( Functions.Left( MEM_SCREEN_NAME , (int)( (DATA3 - 1) ) )  ) ; 
                                                                                        __context__.SourceCodeLine = 421;
                                                                                        MEM_SCREEN_NAME  .UpdateValue ( LEFT_PART_NAME + "\x0D"  ) ; 
                                                                                        __context__.SourceCodeLine = 422;
                                                                                        SCREEN_NAME_FB [ 1]  .UpdateValue ( MEM_SCREEN_NAME  ) ; 
                                                                                        } 
                                                                                    
                                                                                    } 
                                                                                
                                                                                } 
                                                                            
                                                                            else 
                                                                                { 
                                                                                __context__.SourceCodeLine = 428;
                                                                                // A non-zero code at position 1 starts a new
                                                                                // one-character name, whatever was stored before,
                                                                                // and lets later positions be written.
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA3 == 1 ))  ) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 430;
                                                                                    MEM_SCREEN_NAME  .UpdateValue ( Functions.Chr( (int) ( DATA4 ) )  ) ; 
                                                                                    __context__.SourceCodeLine = 431;
                                                                                    SCREEN_NAME_FB [ 1]  .UpdateValue ( MEM_SCREEN_NAME  ) ; 
                                                                                    __context__.SourceCodeLine = 432;
                                                                                    MEM_SCREEN_NAME_VALIDITY = (ushort) ( 1 ) ; 
                                                                                    } 
                                                                                
                                                                                else 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 436;
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEM_SCREEN_NAME_VALIDITY == 1 ))  ) ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 438;
                                                                                        // The splice keeps the characters before the
                                                                                        // position, puts the new one there and keeps those
                                                                                        // after it. Example: "ABXD" with code 67 at position
                                                                                        // 3 gives "AB" + "C" + "D". With "AB" the right part
                                                                                        // is empty, giving "ABC".
                                                                                        LEFT_PART_NAME  .UpdateValue ( Functions.Left( MEM_SCREEN_NAME , (int)( (DATA3 - 1) ) )  ) ; 
                                                                                        __context__.SourceCodeLine = 439;
                                                                                        // Mid from DATA3+1 takes up to 16 characters, the
                                                                                        // full capacity of the name.
                                                                                        RIGHT_PART_NAME  .UpdateValue ( Functions.Mid( MEM_SCREEN_NAME , (int)( (DATA3 + 1) ) , (int)( 16 ) )  ) ; 
                                                                                        __context__.SourceCodeLine = 440;
                                                                                        MEM_SCREEN_NAME  .UpdateValue ( LEFT_PART_NAME + Functions.Chr( (int) ( DATA4 ) ) + RIGHT_PART_NAME  ) ; 
                                                                                        __context__.SourceCodeLine = 441;
                                                                                        SCREEN_NAME_FB [ 1]  .UpdateValue ( MEM_SCREEN_NAME  ) ; 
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
                        
                        } 
                    
                    } 
                
                } 
            
            // Cleared once no complete line is left in the buffer.
            __context__.SourceCodeLine = 450;
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
            
            
            }
            
        /// <summary>
        /// Full refresh run as one event, where order matters. The first batch includes SCmly, and
        /// the layer loop reads NB_LAYER_VALID_FB set by that reply. Without the 1 s wait, the loop
        /// would read the count from an earlier refresh, 0 on the first run, and query no layer.
        /// While this event waits in Delay, the FROM_LIVECORE event parses replies. The loops then
        /// query each valid layer, SPCtk, SPCtb and the 16 label positions, and the module is
        /// marked ready last.
        /// </summary>
        object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 460;
                // Cleared first so the control handlers refuse input while the refresh runs.
                MODULE_READY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 461;
                // Label state reset so that LBScr replies rebuild the name from position 1.
                MEM_SCREEN_NAME_VALIDITY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 462;
                MEM_SCREEN_NAME  .UpdateValue ( " "  ) ; 
                __context__.SourceCodeLine = 463;
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 464;
                // The screen is shown 1-based: NUM_SCREEN 0 gives "Module screen1  initializing".
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen" + Functions.ItoA ( (NUM_SCREEN  .Value + 1) )  + "  initializing"  ) ; 
                __context__.SourceCodeLine = 466;
                // One batch of six queries: SCmly, SCssh, SCssv, SPise, PEsps and PEzms.
                REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "SCmly"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 467;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "SCssh"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 468;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "SCssv"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 469;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "SPise"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 470;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "PEsps"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 471;
                REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "PEzms"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 472;
                TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND ) ; 
                __context__.SourceCodeLine = 475;
                // Delay counts hundredths of a second, so 100 is 1 s. This wait is what lets the
                // SCmly reply reach NB_LAYER_VALID_FB before the loop.
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 477;
                ushort __FN_FOREND_VAL__1 = (ushort)( 23 ); 
                ushort __FN_FORSTEP_VAL__1 = (ushort)( 1 ); 
                // Loop over layers 0 to 23. The break below ends it at the first layer beyond
                // NB_LAYER_VALID_FB.
                for ( REFRESH_ALL_COUNT  = (ushort) ( 0 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT  >= 0) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT  <= 0) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 479;
                    // Example: with 3 valid layers, layers 0, 1 and 2 are queried and the loop
                    // stops at 3.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (REFRESH_ALL_COUNT  + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 481;
                        GET_LAYER_INFOS (  __context__ , (ushort)( REFRESH_ALL_COUNT )) ; 
                        __context__.SourceCodeLine = 482;
                        // A wait of 0.3 s separates the six-line batches of successive layers.
                        Functions.Delay (  (int) ( 30 ) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 485;
                        break ; 
                        } 
                    
                    __context__.SourceCodeLine = 477;
                    } 
                
                __context__.SourceCodeLine = 488;
                Functions.Delay (  (int) ( 30 ) ) ; 
                __context__.SourceCodeLine = 489;
                // SPCtk and SPCtb are queried 0.3 s apart; their replies set SCREEN_TAKE_FB and
                // SCREEN_TBAR_FB.
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "SPCtk"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 490;
                Functions.Delay (  (int) ( 30 ) ) ; 
                __context__.SourceCodeLine = 491;
                TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "SPCtb"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                __context__.SourceCodeLine = 493;
                Functions.Delay (  (int) ( 30 ) ) ; 
                __context__.SourceCodeLine = 495;
                // Emptied because the label loop only appends.
                REFRESH_DATA_TO_SEND  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 496;
                ushort __FN_FOREND_VAL__2 = (ushort)( 15 ); 
                ushort __FN_FORSTEP_VAL__2 = (ushort)( 1 ); 
                // Positions 0 to 15 go out as 16 lines in one batch. With a one-digit screen
                // number the batch is 10 × 11 + 6 × 12 = 182 characters, within the 250 capacity.
                for ( GET_LABEL_COUNT  = (ushort) ( 0 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (GET_LABEL_COUNT  >= 0) && (GET_LABEL_COUNT  <= __FN_FOREND_VAL__2) ) : ( (GET_LABEL_COUNT  <= 0) && (GET_LABEL_COUNT  >= __FN_FOREND_VAL__2) ) ; GET_LABEL_COUNT  += (ushort)__FN_FORSTEP_VAL__2) 
                    { 
                    __context__.SourceCodeLine = 498;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( GET_LABEL_COUNT ) ) + "," + "LBScr"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                    __context__.SourceCodeLine = 496;
                    } 
                
                __context__.SourceCodeLine = 500;
                // The replies to these lines are parsed by the LBScr branch of TRAITE_RX.
                TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND ) ; 
                __context__.SourceCodeLine = 502;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen" + Functions.ItoA ( (NUM_SCREEN  .Value + 1) )  + " initialized"  ) ; 
                __context__.SourceCodeLine = 503;
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 504;
                // Pulse(1, ...) drives the output for one hundredth of a second, after the 1 s
                // wait above.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                __context__.SourceCodeLine = 505;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 506;
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 507;
                // Set ready only after every query is sent; replies still in transit are parsed as
                // they arrive.
                MODULE_READY = (ushort) ( 1 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// A shorter refresh with the same loops, gated on SCREEN_AVAILABLE_FB instead of MODULE_READY.
    /// Its first batch sends only SCmly, SCssh and SCssv. It leaves MODULE_READY and the label
    /// state unchanged and sends no pulse on NEXT_MODULE_REFRESH_OS.
    /// </summary>
    object REFRESH_SCREEN_PB_OnPush_1 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 512;
                // When the screen is not available, nothing is sent and no message is shown.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 514;
                    REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 516;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "SCmly"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                    __context__.SourceCodeLine = 517;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "SCssh"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                    __context__.SourceCodeLine = 518;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "SCssv"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                    __context__.SourceCodeLine = 519;
                    TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND ) ; 
                    __context__.SourceCodeLine = 521;
                    // The same 1 s wait lets the SCmly reply update NB_LAYER_VALID_FB before the
                    // layer loop reads it.
                    Functions.Delay (  (int) ( 100 ) ) ; 
                    __context__.SourceCodeLine = 523;
                    ushort __FN_FOREND_VAL__1 = (ushort)( 23 ); 
                    ushort __FN_FORSTEP_VAL__1 = (ushort)( 1 ); 
                    for ( REFRESH_ALL_COUNT  = (ushort) ( 0 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_ALL_COUNT  >= 0) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT  <= 0) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 525;
                        // Same bound as in the full refresh: stops at the first layer past
                        // NB_LAYER_VALID_FB.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (REFRESH_ALL_COUNT  + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 527;
                            GET_LAYER_INFOS (  __context__ , (ushort)( REFRESH_ALL_COUNT )) ; 
                            __context__.SourceCodeLine = 528;
                            Functions.Delay (  (int) ( 30 ) ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 531;
                            break ; 
                            } 
                        
                        __context__.SourceCodeLine = 523;
                        } 
                    
                    __context__.SourceCodeLine = 533;
                    // Two 0.3 s waits back to back give 0.6 s before the SPCtk query.
                    Functions.Delay (  (int) ( 30 ) ) ; 
                    __context__.SourceCodeLine = 535;
                    Functions.Delay (  (int) ( 30 ) ) ; 
                    __context__.SourceCodeLine = 536;
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "SPCtk"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                    __context__.SourceCodeLine = 537;
                    Functions.Delay (  (int) ( 30 ) ) ; 
                    __context__.SourceCodeLine = 538;
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "SPCtb"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                    __context__.SourceCodeLine = 540;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 541;
                    ushort __FN_FOREND_VAL__2 = (ushort)( 15 ); 
                    ushort __FN_FORSTEP_VAL__2 = (ushort)( 1 ); 
                    for ( GET_LABEL_COUNT  = (ushort) ( 0 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (GET_LABEL_COUNT  >= 0) && (GET_LABEL_COUNT  <= __FN_FOREND_VAL__2) ) : ( (GET_LABEL_COUNT  <= 0) && (GET_LABEL_COUNT  >= __FN_FOREND_VAL__2) ) ; GET_LABEL_COUNT  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 543;
                        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( GET_LABEL_COUNT ) ) + "," + "LBScr"  + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                        __context__.SourceCodeLine = 541;
                        } 
                    
                    __context__.SourceCodeLine = 545;
                    TO_LIVECORE [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND ) ; 
                    __context__.SourceCodeLine = 547;
                    // Cleared right after the label batch is sent, while replies may still be
                    // arriving.
                    REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Runs on every change of the FROM_LIVECORE buffer input.
    /// </summary>
    object FROM_LIVECORE_OnChange_2 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 555;
                // If a parse is already running, the event returns at once. The running TRAITE_RX
                // loop picks up the new bytes because it keeps going while FROM_LIVECORE holds a whole
                // line.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TRAITE_BUFFER_IN_PROGRESS == 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 556;
                    TRAITE_RX (  __context__  ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Shared by all 24 elements. The pushed element picks the layer, which is queried through
    /// GET_LAYER_INFOS if it lies within NB_LAYER_VALID_FB.
    /// </summary>
    object CHECK_LAYER_INFOS_PB_OnPush_3 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 566;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 568;
                    // GetLastModifiedArrayIndex is 1-based, so element 1 gives layer 0 and element
                    // 24 gives layer 23.
                    ASKED_LAYER = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 570;
                    REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 571;
                    // Example: with 4 valid layers, elements 1 to 4 are accepted and element 5
                    // shows "Layer not valid".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ASKED_LAYER + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 573;
                        GET_LAYER_INFOS (  __context__ , (ushort)( ASKED_LAYER )) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 576;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                        } 
                    
                    // Cleared in the same event with no delay, so the feedback marks only the time
                    // spent building and sending the batch.
                    __context__.SourceCodeLine = 578;
                    REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 582;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Needs MODULE_READY only, not SCREEN_AVAILABLE_FB. With NUM_SCREEN 0 it sends "0,1SPCtk" plus
    /// CR LF. When the module is not ready it does nothing and shows no message.
    /// </summary>
    object SCREEN_TAKE_PB_OnPush_4 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 588;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 590;
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "1" + "SPCtk"   + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Needs MODULE_READY only. The analog value is sent in decimal: 512 on screen 0 gives
    /// "0,512SPCtb". When the module is not ready nothing is sent and no message is shown.
    /// </summary>
    object SCREEN_TBAR_SET_OnChange_5 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 596;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 598;
                    TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + Functions.ItoA (  (int) ( SCREEN_TBAR_SET[ 1 ] .UshortValue ) ) + "SPCtb"   + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Shared by all 24 elements. A change on element k sets layer k-1 of field 0 to that element's
    /// value. Example: screen 1 with element 3 changed to 7 sends "1,0,2,7SPPEi".
    /// </summary>
    object LAYER_INPUT_FOR_MAIN_SEL_OnChange_6 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 606;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 608;
                    ASKED_LAYER = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 609;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ASKED_LAYER + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 610;
                        // The value is read back from the element that fired, at ASKED_LAYER + 1.
                        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "0" + "," + Functions.ItoA (  (int) ( ASKED_LAYER ) ) + "," + Functions.ItoA (  (int) ( LAYER_INPUT_FOR_MAIN_SEL[ (ASKED_LAYER + 1) ] .UshortValue ) ) + "SPPEi"   + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 612;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 615;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Starts the border chain for the pushed layer with destination 1 and style 0. This handler
    /// sends only the GCsta query; the rest of the chain runs from TRAITE_RX as replies arrive.
    /// </summary>
    object LAYER_BORDER_OFF_FOR_MAIN_PB_OnPush_7 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 620;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 622;
                    ASKED_LAYER = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 623;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ASKED_LAYER + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 625;
                        ASKED_BORDER_DESTINATION = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 626;
                        ASKED_BORDER_FUNCTION = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 627;
                        ASKED_BORDER_FUNCTION_PARAM = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 628;
                        // Copied because ASKED_LAYER is overwritten by any later layer push while
                        // the chain waits for replies.
                        ASKED_BORDER_LAYER = (ushort) ( ASKED_LAYER ) ; 
                        __context__.SourceCodeLine = 629;
                        // The step must be 1 before ASK_UD_STATUS is called, because that method
                        // moves the state to 2 only from 1.
                        ASKED_BORDER_STEP = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 630;
                        ASK_UD_STATUS (  __context__  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 633;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 636;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same as the OFF handler for MAIN, but with style 1.
    /// </summary>
    object LAYER_BORDER_EDGE_FOR_MAIN_PB_OnPush_8 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 641;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 643;
                    ASKED_LAYER = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 644;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ASKED_LAYER + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 646;
                        ASKED_BORDER_DESTINATION = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 647;
                        ASKED_BORDER_FUNCTION = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 648;
                        // Style 1 ends up as the last field of the PRbst command.
                        ASKED_BORDER_FUNCTION_PARAM = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 649;
                        ASKED_BORDER_LAYER = (ushort) ( ASKED_LAYER ) ; 
                        __context__.SourceCodeLine = 650;
                        ASKED_BORDER_STEP = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 651;
                        ASK_UD_STATUS (  __context__  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 654;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 657;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same as the OFF handler for MAIN, but with style 2.
    /// </summary>
    object LAYER_BORDER_SMOTH_FOR_MAIN_PB_OnPush_9 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 662;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 664;
                    ASKED_LAYER = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 665;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ASKED_LAYER + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 667;
                        ASKED_BORDER_DESTINATION = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 668;
                        ASKED_BORDER_FUNCTION = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 669;
                        ASKED_BORDER_FUNCTION_PARAM = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 670;
                        ASKED_BORDER_LAYER = (ushort) ( ASKED_LAYER ) ; 
                        __context__.SourceCodeLine = 671;
                        ASKED_BORDER_STEP = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 672;
                        ASK_UD_STATUS (  __context__  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 675;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 678;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same as the OFF handler for MAIN, but with style 3.
    /// </summary>
    object LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB_OnPush_10 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 683;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 685;
                    ASKED_LAYER = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 686;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ASKED_LAYER + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 688;
                        ASKED_BORDER_DESTINATION = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 689;
                        ASKED_BORDER_FUNCTION = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 690;
                        ASKED_BORDER_FUNCTION_PARAM = (ushort) ( 3 ) ; 
                        __context__.SourceCodeLine = 691;
                        ASKED_BORDER_LAYER = (ushort) ( ASKED_LAYER ) ; 
                        __context__.SourceCodeLine = 692;
                        ASKED_BORDER_STEP = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 693;
                        ASK_UD_STATUS (  __context__  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 696;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 699;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same as the OFF handler for MAIN, but with style 4.
    /// </summary>
    object LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB_OnPush_11 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 704;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 706;
                    ASKED_LAYER = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 707;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ASKED_LAYER + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 709;
                        ASKED_BORDER_DESTINATION = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 710;
                        ASKED_BORDER_FUNCTION = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 711;
                        ASKED_BORDER_FUNCTION_PARAM = (ushort) ( 4 ) ; 
                        __context__.SourceCodeLine = 712;
                        ASKED_BORDER_LAYER = (ushort) ( ASKED_LAYER ) ; 
                        __context__.SourceCodeLine = 713;
                        ASKED_BORDER_STEP = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 714;
                        ASK_UD_STATUS (  __context__  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 717;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 720;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Values 0 to 8 are sent as an SPPNi set for field 0, followed by a GCupd command that starts
    /// with a literal 1. Example: value 4 on screen 0 sends "0,0,4SPPNi" then "1GCupd".
    /// </summary>
    object BACKGROUND_INPUT_FOR_MAIN_SEL_OnChange_12 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 725;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 727;
                    // The limit of 8 is inclusive, and since the value is unsigned, 0 is the
                    // lowest value accepted.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( BACKGROUND_INPUT_FOR_MAIN_SEL[ 1 ] .UshortValue <= 8 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 728;
                        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "0" + "," + Functions.ItoA (  (int) ( BACKGROUND_INPUT_FOR_MAIN_SEL[ 1 ] .UshortValue ) ) + "SPPNi"   + Functions.Chr (  13 )+ Functions.Chr (  10 ) + "1GCupd"   + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 730;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Background not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 733;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same as the MAIN layer handler, but with field 1. Example: screen 1 with element 3 changed
    /// to 7 sends "1,1,2,7SPPEi".
    /// </summary>
    object LAYER_INPUT_FOR_PREVIEW_SEL_OnChange_13 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 740;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 742;
                    ASKED_LAYER = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 743;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ASKED_LAYER + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 744;
                        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "1" + "," + Functions.ItoA (  (int) ( ASKED_LAYER ) ) + "," + Functions.ItoA (  (int) ( LAYER_INPUT_FOR_PREVIEW_SEL[ (ASKED_LAYER + 1) ] .UshortValue ) ) + "SPPEi"   + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 746;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 749;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Destination 2 with style 0; otherwise the same as the MAIN border handlers. For this
    /// destination, ASK_AB_STATUS picks GCpdn when UD_STATUS is 1, 3 or 5.
    /// </summary>
    object LAYER_BORDER_OFF_FOR_PREVIEW_PB_OnPush_14 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 754;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 756;
                    ASKED_LAYER = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 757;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ASKED_LAYER + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 759;
                        ASKED_BORDER_DESTINATION = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 760;
                        ASKED_BORDER_FUNCTION = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 761;
                        ASKED_BORDER_FUNCTION_PARAM = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 762;
                        ASKED_BORDER_LAYER = (ushort) ( ASKED_LAYER ) ; 
                        __context__.SourceCodeLine = 763;
                        ASKED_BORDER_STEP = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 764;
                        ASK_UD_STATUS (  __context__  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 767;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 770;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Destination 2 with style 1.
    /// </summary>
    object LAYER_BORDER_EDGE_FOR_PREVIEW_PB_OnPush_15 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 775;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 777;
                    ASKED_LAYER = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 778;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ASKED_LAYER + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 780;
                        ASKED_BORDER_DESTINATION = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 781;
                        ASKED_BORDER_FUNCTION = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 782;
                        ASKED_BORDER_FUNCTION_PARAM = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 783;
                        ASKED_BORDER_LAYER = (ushort) ( ASKED_LAYER ) ; 
                        __context__.SourceCodeLine = 784;
                        ASKED_BORDER_STEP = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 785;
                        ASK_UD_STATUS (  __context__  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 788;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 791;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Destination 2 with style 2.
    /// </summary>
    object LAYER_BORDER_SMOTH_FOR_PREVIEW_PB_OnPush_16 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 796;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 798;
                    ASKED_LAYER = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 799;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ASKED_LAYER + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 801;
                        ASKED_BORDER_DESTINATION = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 802;
                        ASKED_BORDER_FUNCTION = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 803;
                        ASKED_BORDER_FUNCTION_PARAM = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 804;
                        ASKED_BORDER_LAYER = (ushort) ( ASKED_LAYER ) ; 
                        __context__.SourceCodeLine = 805;
                        ASKED_BORDER_STEP = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 806;
                        ASK_UD_STATUS (  __context__  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 809;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 812;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Destination 2 with style 3.
    /// </summary>
    object LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB_OnPush_17 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 817;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 819;
                    ASKED_LAYER = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 820;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ASKED_LAYER + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 822;
                        ASKED_BORDER_DESTINATION = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 823;
                        ASKED_BORDER_FUNCTION = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 824;
                        ASKED_BORDER_FUNCTION_PARAM = (ushort) ( 3 ) ; 
                        __context__.SourceCodeLine = 825;
                        ASKED_BORDER_LAYER = (ushort) ( ASKED_LAYER ) ; 
                        __context__.SourceCodeLine = 826;
                        ASKED_BORDER_STEP = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 827;
                        ASK_UD_STATUS (  __context__  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 830;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 833;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Destination 2 with style 4.
    /// </summary>
    object LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB_OnPush_18 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 838;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 840;
                    ASKED_LAYER = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 841;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ASKED_LAYER + 1) <= NB_LAYER_VALID_FB  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 843;
                        ASKED_BORDER_DESTINATION = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 844;
                        ASKED_BORDER_FUNCTION = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 845;
                        ASKED_BORDER_FUNCTION_PARAM = (ushort) ( 4 ) ; 
                        __context__.SourceCodeLine = 846;
                        ASKED_BORDER_LAYER = (ushort) ( ASKED_LAYER ) ; 
                        __context__.SourceCodeLine = 847;
                        ASKED_BORDER_STEP = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 848;
                        ASK_UD_STATUS (  __context__  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 851;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Layer not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 854;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same range check (0 to 8) as the MAIN background handler, sent with field 1 and followed by
    /// the same "1GCupd" command.
    /// </summary>
    object BACKGROUND_INPUT_FOR_PREVIEW_SEL_OnChange_19 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 859;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( SCREEN_AVAILABLE_FB  .Value == 1 ))  ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 861;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( BACKGROUND_INPUT_FOR_PREVIEW_SEL[ 1 ] .UshortValue <= 8 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 862;
                        TO_LIVECORE [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN  .Value ) ) + "," + "1" + "," + Functions.ItoA (  (int) ( BACKGROUND_INPUT_FOR_PREVIEW_SEL[ 1 ] .UshortValue ) ) + "SPPNi"   + Functions.Chr (  13 )+ Functions.Chr (  10 ) + "1GCupd"   + Functions.Chr (  13 )+ Functions.Chr (  10 )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 864;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Background not valid"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 867;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module screen not initialized OR Screen not available"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Creates every string buffer and signal object and registers each one in the base-class lists
    /// under its join number. Event handlers are attached only after all signals exist.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        // Arrays of 25 elements, so that the 1-based indexes 1 to 24 are usable.
        MEM_LAYER_BORDER_STYLE_FOR_MAIN_FB  = new ushort[ 25 ];
        MEM_LAYER_BORDER_STYLE_FOR_PREVIEW_FB  = new ushort[ 25 ];
        // Capacities: 250 for command batches, 50 for one reply line, 1000 for removed pieces, and
        // 16 for the label and its two splice parts.
        REFRESH_DATA_TO_SEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
        STRING_TO_PARSE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
        TRASH  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1000, this );
        MEM_SCREEN_NAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
        LEFT_PART_NAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
        RIGHT_PART_NAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
        REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
        m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
        
        REFRESH_SCREEN_PB = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_SCREEN_PB__DigitalInput__, this );
        m_DigitalInputList.Add( REFRESH_SCREEN_PB__DigitalInput__, REFRESH_SCREEN_PB );
        
        // Each 24-element array takes 24 consecutive join numbers from its base.
        // CHECK_LAYER_INFOS_PB at 2 uses 2 to 25, and the next array starts at 26.
        CHECK_LAYER_INFOS_PB = new InOutArray<DigitalInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            // Element i+1 gets join number base + i; the second argument passes the array's base.
            CHECK_LAYER_INFOS_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CHECK_LAYER_INFOS_PB__DigitalInput__ + i, CHECK_LAYER_INFOS_PB__DigitalInput__, this );
            m_DigitalInputList.Add( CHECK_LAYER_INFOS_PB__DigitalInput__ + i, CHECK_LAYER_INFOS_PB[i+1] );
        }
        
        LAYER_BORDER_OFF_FOR_MAIN_PB = new InOutArray<DigitalInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_OFF_FOR_MAIN_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_OFF_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_OFF_FOR_MAIN_PB__DigitalInput__, this );
            m_DigitalInputList.Add( LAYER_BORDER_OFF_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_OFF_FOR_MAIN_PB[i+1] );
        }
        
        LAYER_BORDER_EDGE_FOR_MAIN_PB = new InOutArray<DigitalInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_EDGE_FOR_MAIN_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_EDGE_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_EDGE_FOR_MAIN_PB__DigitalInput__, this );
            m_DigitalInputList.Add( LAYER_BORDER_EDGE_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_EDGE_FOR_MAIN_PB[i+1] );
        }
        
        LAYER_BORDER_SMOTH_FOR_MAIN_PB = new InOutArray<DigitalInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_SMOTH_FOR_MAIN_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_SMOTH_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_FOR_MAIN_PB__DigitalInput__, this );
            m_DigitalInputList.Add( LAYER_BORDER_SMOTH_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_FOR_MAIN_PB[i+1] );
        }
        
        LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB = new InOutArray<DigitalInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB__DigitalInput__, this );
            m_DigitalInputList.Add( LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB[i+1] );
        }
        
        LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB = new InOutArray<DigitalInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB__DigitalInput__, this );
            m_DigitalInputList.Add( LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB__DigitalInput__ + i, LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB[i+1] );
        }
        
        LAYER_BORDER_OFF_FOR_PREVIEW_PB = new InOutArray<DigitalInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_OFF_FOR_PREVIEW_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_OFF_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_OFF_FOR_PREVIEW_PB__DigitalInput__, this );
            m_DigitalInputList.Add( LAYER_BORDER_OFF_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_OFF_FOR_PREVIEW_PB[i+1] );
        }
        
        LAYER_BORDER_EDGE_FOR_PREVIEW_PB = new InOutArray<DigitalInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_EDGE_FOR_PREVIEW_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_EDGE_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_EDGE_FOR_PREVIEW_PB__DigitalInput__, this );
            m_DigitalInputList.Add( LAYER_BORDER_EDGE_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_EDGE_FOR_PREVIEW_PB[i+1] );
        }
        
        LAYER_BORDER_SMOTH_FOR_PREVIEW_PB = new InOutArray<DigitalInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_SMOTH_FOR_PREVIEW_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_SMOTH_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_FOR_PREVIEW_PB__DigitalInput__, this );
            m_DigitalInputList.Add( LAYER_BORDER_SMOTH_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_FOR_PREVIEW_PB[i+1] );
        }
        
        LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB = new InOutArray<DigitalInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB__DigitalInput__, this );
            m_DigitalInputList.Add( LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB[i+1] );
        }
        
        LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB = new InOutArray<DigitalInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB__DigitalInput__, this );
            m_DigitalInputList.Add( LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB__DigitalInput__ + i, LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB[i+1] );
        }
        
        SCREEN_TAKE_PB = new InOutArray<DigitalInput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            SCREEN_TAKE_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SCREEN_TAKE_PB__DigitalInput__ + i, SCREEN_TAKE_PB__DigitalInput__, this );
            m_DigitalInputList.Add( SCREEN_TAKE_PB__DigitalInput__ + i, SCREEN_TAKE_PB[i+1] );
        }
        
        // Digital outputs have their own numbering, starting again at 0.
        REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
        
        NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
        m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
        
        SCREEN_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_AVAILABLE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SCREEN_AVAILABLE_FB__DigitalOutput__, SCREEN_AVAILABLE_FB );
        
        LAYER_BORDER_STATUT_FOR_MAIN_FB = new InOutArray<DigitalOutput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_STATUT_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( LAYER_BORDER_STATUT_FOR_MAIN_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( LAYER_BORDER_STATUT_FOR_MAIN_FB__DigitalOutput__ + i, LAYER_BORDER_STATUT_FOR_MAIN_FB[i+1] );
        }
        
        LAYER_BORDER_STATUT_FOR_PREVIEW_FB = new InOutArray<DigitalOutput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_STATUT_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( LAYER_BORDER_STATUT_FOR_PREVIEW_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( LAYER_BORDER_STATUT_FOR_PREVIEW_FB__DigitalOutput__ + i, LAYER_BORDER_STATUT_FOR_PREVIEW_FB[i+1] );
        }
        
        SCREEN_TAKE_FB = new InOutArray<DigitalOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            SCREEN_TAKE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_TAKE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( SCREEN_TAKE_FB__DigitalOutput__ + i, SCREEN_TAKE_FB[i+1] );
        }
        
        SCREEN_IS_PL_FB = new InOutArray<DigitalOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            SCREEN_IS_PL_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_IS_PL_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( SCREEN_IS_PL_FB__DigitalOutput__ + i, SCREEN_IS_PL_FB[i+1] );
        }
        
        SCREEN_Z_MIXING_STATUS_FB = new InOutArray<DigitalOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            SCREEN_Z_MIXING_STATUS_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_Z_MIXING_STATUS_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( SCREEN_Z_MIXING_STATUS_FB__DigitalOutput__ + i, SCREEN_Z_MIXING_STATUS_FB[i+1] );
        }
        
        // Analog inputs have their own numbering from 0. FROM_LIVECORE continues it at 195, after
        // SCREEN_TBAR_SET at 194.
        BACKGROUND_INPUT_FOR_MAIN_SEL = new InOutArray<AnalogInput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            BACKGROUND_INPUT_FOR_MAIN_SEL[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( BACKGROUND_INPUT_FOR_MAIN_SEL__AnalogSerialInput__ + i, BACKGROUND_INPUT_FOR_MAIN_SEL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( BACKGROUND_INPUT_FOR_MAIN_SEL__AnalogSerialInput__ + i, BACKGROUND_INPUT_FOR_MAIN_SEL[i+1] );
        }
        
        LAYER_INPUT_FOR_MAIN_SEL = new InOutArray<AnalogInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_INPUT_FOR_MAIN_SEL[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LAYER_INPUT_FOR_MAIN_SEL__AnalogSerialInput__ + i, LAYER_INPUT_FOR_MAIN_SEL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( LAYER_INPUT_FOR_MAIN_SEL__AnalogSerialInput__ + i, LAYER_INPUT_FOR_MAIN_SEL[i+1] );
        }
        
        RESERVED_FOR_FUTURE_VERSION1 = new InOutArray<AnalogInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            RESERVED_FOR_FUTURE_VERSION1[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( RESERVED_FOR_FUTURE_VERSION1__AnalogSerialInput__ + i, RESERVED_FOR_FUTURE_VERSION1__AnalogSerialInput__, this );
            m_AnalogInputList.Add( RESERVED_FOR_FUTURE_VERSION1__AnalogSerialInput__ + i, RESERVED_FOR_FUTURE_VERSION1[i+1] );
        }
        
        RESERVED_FOR_FUTURE_VERSION2 = new InOutArray<AnalogInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            RESERVED_FOR_FUTURE_VERSION2[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( RESERVED_FOR_FUTURE_VERSION2__AnalogSerialInput__ + i, RESERVED_FOR_FUTURE_VERSION2__AnalogSerialInput__, this );
            m_AnalogInputList.Add( RESERVED_FOR_FUTURE_VERSION2__AnalogSerialInput__ + i, RESERVED_FOR_FUTURE_VERSION2[i+1] );
        }
        
        RESERVED_FOR_FUTURE_VERSION3 = new InOutArray<AnalogInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            RESERVED_FOR_FUTURE_VERSION3[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( RESERVED_FOR_FUTURE_VERSION3__AnalogSerialInput__ + i, RESERVED_FOR_FUTURE_VERSION3__AnalogSerialInput__, this );
            m_AnalogInputList.Add( RESERVED_FOR_FUTURE_VERSION3__AnalogSerialInput__ + i, RESERVED_FOR_FUTURE_VERSION3[i+1] );
        }
        
        BACKGROUND_INPUT_FOR_PREVIEW_SEL = new InOutArray<AnalogInput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            BACKGROUND_INPUT_FOR_PREVIEW_SEL[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( BACKGROUND_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__ + i, BACKGROUND_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( BACKGROUND_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__ + i, BACKGROUND_INPUT_FOR_PREVIEW_SEL[i+1] );
        }
        
        LAYER_INPUT_FOR_PREVIEW_SEL = new InOutArray<AnalogInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_INPUT_FOR_PREVIEW_SEL[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LAYER_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__ + i, LAYER_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( LAYER_INPUT_FOR_PREVIEW_SEL__AnalogSerialInput__ + i, LAYER_INPUT_FOR_PREVIEW_SEL[i+1] );
        }
        
        RESERVED_FOR_FUTURE_VERSION4 = new InOutArray<AnalogInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            RESERVED_FOR_FUTURE_VERSION4[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( RESERVED_FOR_FUTURE_VERSION4__AnalogSerialInput__ + i, RESERVED_FOR_FUTURE_VERSION4__AnalogSerialInput__, this );
            m_AnalogInputList.Add( RESERVED_FOR_FUTURE_VERSION4__AnalogSerialInput__ + i, RESERVED_FOR_FUTURE_VERSION4[i+1] );
        }
        
        RESERVED_FOR_FUTURE_VERSION5 = new InOutArray<AnalogInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            RESERVED_FOR_FUTURE_VERSION5[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( RESERVED_FOR_FUTURE_VERSION5__AnalogSerialInput__ + i, RESERVED_FOR_FUTURE_VERSION5__AnalogSerialInput__, this );
            m_AnalogInputList.Add( RESERVED_FOR_FUTURE_VERSION5__AnalogSerialInput__ + i, RESERVED_FOR_FUTURE_VERSION5[i+1] );
        }
        
        RESERVED_FOR_FUTURE_VERSION6 = new InOutArray<AnalogInput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            RESERVED_FOR_FUTURE_VERSION6[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( RESERVED_FOR_FUTURE_VERSION6__AnalogSerialInput__ + i, RESERVED_FOR_FUTURE_VERSION6__AnalogSerialInput__, this );
            m_AnalogInputList.Add( RESERVED_FOR_FUTURE_VERSION6__AnalogSerialInput__ + i, RESERVED_FOR_FUTURE_VERSION6[i+1] );
        }
        
        SCREEN_TBAR_SET = new InOutArray<AnalogInput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            SCREEN_TBAR_SET[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( SCREEN_TBAR_SET__AnalogSerialInput__ + i, SCREEN_TBAR_SET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SCREEN_TBAR_SET__AnalogSerialInput__ + i, SCREEN_TBAR_SET[i+1] );
        }
        
        // Analog outputs number from 0. The string outputs SCREEN_NAME_FB, MESSAGE_TXT and
        // TO_LIVECORE continue the same numbering at 246 to 248.
        NB_LAYER_VALID_FB = new Crestron.Logos.SplusObjects.AnalogOutput( NB_LAYER_VALID_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( NB_LAYER_VALID_FB__AnalogSerialOutput__, NB_LAYER_VALID_FB );
        
        SCREEN_WIDTH_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SCREEN_WIDTH_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SCREEN_WIDTH_FB__AnalogSerialOutput__, SCREEN_WIDTH_FB );
        
        SCREEN_HEIGHT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SCREEN_HEIGHT_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SCREEN_HEIGHT_FB__AnalogSerialOutput__, SCREEN_HEIGHT_FB );
        
        BACKGROUND_INPUT_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            BACKGROUND_INPUT_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( BACKGROUND_INPUT_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( BACKGROUND_INPUT_FOR_MAIN_FB__AnalogSerialOutput__ + i, BACKGROUND_INPUT_FOR_MAIN_FB[i+1] );
        }
        
        LAYER_INPUT_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_INPUT_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_INPUT_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( LAYER_INPUT_FOR_MAIN_FB__AnalogSerialOutput__ + i, LAYER_INPUT_FOR_MAIN_FB[i+1] );
        }
        
        LAYER_BORDER_STYLE_FOR_MAIN_FB = new InOutArray<AnalogOutput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_STYLE_FOR_MAIN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_BORDER_STYLE_FOR_MAIN_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( LAYER_BORDER_STYLE_FOR_MAIN_FB__AnalogSerialOutput__ + i, LAYER_BORDER_STYLE_FOR_MAIN_FB[i+1] );
        }
        
        RESERVED_FOR_FUTURE_VERSION7 = new InOutArray<AnalogOutput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            RESERVED_FOR_FUTURE_VERSION7[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( RESERVED_FOR_FUTURE_VERSION7__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( RESERVED_FOR_FUTURE_VERSION7__AnalogSerialOutput__ + i, RESERVED_FOR_FUTURE_VERSION7[i+1] );
        }
        
        RESERVED_FOR_FUTURE_VERSION8 = new InOutArray<AnalogOutput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            RESERVED_FOR_FUTURE_VERSION8[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( RESERVED_FOR_FUTURE_VERSION8__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( RESERVED_FOR_FUTURE_VERSION8__AnalogSerialOutput__ + i, RESERVED_FOR_FUTURE_VERSION8[i+1] );
        }
        
        RESERVED_FOR_FUTURE_VERSION9 = new InOutArray<AnalogOutput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            RESERVED_FOR_FUTURE_VERSION9[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( RESERVED_FOR_FUTURE_VERSION9__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( RESERVED_FOR_FUTURE_VERSION9__AnalogSerialOutput__ + i, RESERVED_FOR_FUTURE_VERSION9[i+1] );
        }
        
        BACKGROUND_INPUT_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            BACKGROUND_INPUT_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( BACKGROUND_INPUT_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( BACKGROUND_INPUT_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, BACKGROUND_INPUT_FOR_PREVIEW_FB[i+1] );
        }
        
        LAYER_INPUT_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_INPUT_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_INPUT_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( LAYER_INPUT_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, LAYER_INPUT_FOR_PREVIEW_FB[i+1] );
        }
        
        LAYER_BORDER_STYLE_FOR_PREVIEW_FB = new InOutArray<AnalogOutput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            LAYER_BORDER_STYLE_FOR_PREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_BORDER_STYLE_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( LAYER_BORDER_STYLE_FOR_PREVIEW_FB__AnalogSerialOutput__ + i, LAYER_BORDER_STYLE_FOR_PREVIEW_FB[i+1] );
        }
        
        RESERVED_FOR_FUTURE_VERSION10 = new InOutArray<AnalogOutput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            RESERVED_FOR_FUTURE_VERSION10[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( RESERVED_FOR_FUTURE_VERSION10__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( RESERVED_FOR_FUTURE_VERSION10__AnalogSerialOutput__ + i, RESERVED_FOR_FUTURE_VERSION10[i+1] );
        }
        
        RESERVED_FOR_FUTURE_VERSION11 = new InOutArray<AnalogOutput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            RESERVED_FOR_FUTURE_VERSION11[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( RESERVED_FOR_FUTURE_VERSION11__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( RESERVED_FOR_FUTURE_VERSION11__AnalogSerialOutput__ + i, RESERVED_FOR_FUTURE_VERSION11[i+1] );
        }
        
        RESERVED_FOR_FUTURE_VERSION12 = new InOutArray<AnalogOutput>( 24, this );
        for( uint i = 0; i < 24; i++ )
        {
            RESERVED_FOR_FUTURE_VERSION12[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( RESERVED_FOR_FUTURE_VERSION12__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( RESERVED_FOR_FUTURE_VERSION12__AnalogSerialOutput__ + i, RESERVED_FOR_FUTURE_VERSION12[i+1] );
        }
        
        SCREEN_TBAR_FB = new InOutArray<AnalogOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            SCREEN_TBAR_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SCREEN_TBAR_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( SCREEN_TBAR_FB__AnalogSerialOutput__ + i, SCREEN_TBAR_FB[i+1] );
        }
        
        SCREEN_NAME_FB = new InOutArray<StringOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            SCREEN_NAME_FB[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SCREEN_NAME_FB__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( SCREEN_NAME_FB__AnalogSerialOutput__ + i, SCREEN_NAME_FB[i+1] );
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
            // The buffer holds up to 5000 characters and keeps any text that TRAITE_RX has not yet
            // removed.
            FROM_LIVECORE[i+1] = new Crestron.Logos.SplusObjects.BufferInput( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE__AnalogSerialInput__, 5000, this );
            m_StringInputList.Add( FROM_LIVECORE__AnalogSerialInput__ + i, FROM_LIVECORE[i+1] );
        }
        
        NUM_SCREEN = new UShortParameter( NUM_SCREEN__Parameter__, this );
        m_ParameterList.Add( NUM_SCREEN__Parameter__, NUM_SCREEN );
        
        // One handler method per input group; every element of an array gets its own wrapper
        // around the same method.
        REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
        REFRESH_SCREEN_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_SCREEN_PB_OnPush_1, false ) );
        for( uint i = 0; i < 1; i++ )
            FROM_LIVECORE[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_LIVECORE_OnChange_2, false ) );
        
        // All 24 wrappers call the same method, which tells the elements apart with
        // GetLastModifiedArrayIndex.
        for( uint i = 0; i < 24; i++ )
            CHECK_LAYER_INFOS_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CHECK_LAYER_INFOS_PB_OnPush_3, false ) );
        
        for( uint i = 0; i < 1; i++ )
            SCREEN_TAKE_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SCREEN_TAKE_PB_OnPush_4, false ) );
        
        for( uint i = 0; i < 1; i++ )
            SCREEN_TBAR_SET[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( SCREEN_TBAR_SET_OnChange_5, false ) );
        
        for( uint i = 0; i < 24; i++ )
            LAYER_INPUT_FOR_MAIN_SEL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYER_INPUT_FOR_MAIN_SEL_OnChange_6, false ) );
        
        for( uint i = 0; i < 24; i++ )
            LAYER_BORDER_OFF_FOR_MAIN_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_OFF_FOR_MAIN_PB_OnPush_7, false ) );
        
        for( uint i = 0; i < 24; i++ )
            LAYER_BORDER_EDGE_FOR_MAIN_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_EDGE_FOR_MAIN_PB_OnPush_8, false ) );
        
        for( uint i = 0; i < 24; i++ )
            LAYER_BORDER_SMOTH_FOR_MAIN_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_SMOTH_FOR_MAIN_PB_OnPush_9, false ) );
        
        for( uint i = 0; i < 24; i++ )
            LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_SMOTH_EDGE_FOR_MAIN_PB_OnPush_10, false ) );
        
        for( uint i = 0; i < 24; i++ )
            LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_SHADOW_EDGE_FOR_MAIN_PB_OnPush_11, false ) );
        
        for( uint i = 0; i < 1; i++ )
            BACKGROUND_INPUT_FOR_MAIN_SEL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( BACKGROUND_INPUT_FOR_MAIN_SEL_OnChange_12, false ) );
        
        for( uint i = 0; i < 24; i++ )
            LAYER_INPUT_FOR_PREVIEW_SEL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYER_INPUT_FOR_PREVIEW_SEL_OnChange_13, false ) );
        
        for( uint i = 0; i < 24; i++ )
            LAYER_BORDER_OFF_FOR_PREVIEW_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_OFF_FOR_PREVIEW_PB_OnPush_14, false ) );
        
        for( uint i = 0; i < 24; i++ )
            LAYER_BORDER_EDGE_FOR_PREVIEW_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_EDGE_FOR_PREVIEW_PB_OnPush_15, false ) );
        
        for( uint i = 0; i < 24; i++ )
            LAYER_BORDER_SMOTH_FOR_PREVIEW_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_SMOTH_FOR_PREVIEW_PB_OnPush_16, false ) );
        
        for( uint i = 0; i < 24; i++ )
            LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_SMOTH_EDGE_FOR_PREVIEW_PB_OnPush_17, false ) );
        
        for( uint i = 0; i < 24; i++ )
            LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( LAYER_BORDER_SHADOW_EDGE_FOR_PREVIEW_PB_OnPush_18, false ) );
        
        for( uint i = 0; i < 1; i++ )
            BACKGROUND_INPUT_FOR_PREVIEW_SEL[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( BACKGROUND_INPUT_FOR_PREVIEW_SEL_OnChange_19, false ) );
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Empty: all setup happens in LogosSplusInitialize.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes its arguments to the base class; signals and buffers are created later, in
    /// LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_LIVECORE_SCREEN_V3_00 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise.
    /// </summary>
    public int IsNull( object obj )
    { 
        return (obj == null) ? 1 : 0;
    }
    
}

}

/*
 * Drives up to ten video inputs of a device over one serial link. Button pushes and analog changes
 * become comma-separated ASCII commands written to TO_MIDRA, and CR LF terminated replies arriving
 * on FROM_MIDRA are parsed into per-input digital, analog and string feedback. Each command is its
 * arguments followed by a five-letter mnemonic, and several commands are often joined into a
 * single write. REFRESH_ALL must run first: until it completes, MODULE_READY stays 0 and every
 * button and plug-select handler only reports "Module not initialized". Device input numbers are
 * 0-based in the protocol while every signal array is 1-based, which is why +1 and -1 recur
 * throughout.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MIDRA_IN_VIDEO_V1_10
{
    /// <summary>
    /// Holds every signal, buffer and scratch field in one object. The event handlers write
    /// commands, and TRAITE_RX turns replies into feedback. Several handlers read that feedback
    /// back, so the output signals double as the state shared between sending and receiving. For
    /// example, the refresh phases and the plug-select check both read availability that only
    /// parsed replies can set.
    /// </summary>
    public class UserModuleClass_MIDRA_IN_VIDEO_V1_10 : SplusObject
    {
        /// <summary>
        /// Each constant is the first join position of a signal or a group of ten. The digital
        /// inputs run REFRESH_ALL at 0, CHECK_INPUT_INFOS_PB at 1–10, IN_AUTO_SETTING_PB at 11–20,
        /// IN_AUTO_CENTER_PB at 21–30 and IN_FREEZE_PB at 31–40. Resizing a group without moving
        /// the next base would make two signals claim the same position.
        /// </summary>
        private const uint REFRESH_ALL__DigitalInput__ = 0;
        private const uint CHECK_INPUT_INFOS_PB__DigitalInput__ = 1;
        private const uint IN_AUTO_SETTING_PB__DigitalInput__ = 11;
        private const uint IN_AUTO_CENTER_PB__DigitalInput__ = 21;
        private const uint IN_FREEZE_PB__DigitalInput__ = 31;
        /// <summary>
        /// Analog and serial inputs share one position range: IN_PLUG_SELECT takes 0–9 and
        /// FROM_MIDRA takes 10.
        /// </summary>
        private const uint IN_PLUG_SELECT__AnalogSerialInput__ = 0;
        private const uint FROM_MIDRA__AnalogSerialInput__ = 10;
        /// <summary>
        /// The digital outputs start with two single signals at 0 and 1, then ten groups of ten
        /// from IN_AVAILABLE_FB at 2–11 up to IN_FREEZE_FB at 92–101.
        /// </summary>
        private const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        private const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        private const uint IN_AVAILABLE_FB__DigitalOutput__ = 2;
        private const uint IN_PLUG0_AVAILABLE_FB__DigitalOutput__ = 12;
        private const uint IN_PLUG1_AVAILABLE_FB__DigitalOutput__ = 22;
        private const uint IN_PLUG2_AVAILABLE_FB__DigitalOutput__ = 32;
        private const uint IN_PLUG3_AVAILABLE_FB__DigitalOutput__ = 42;
        private const uint IN_SIGNAL_DETECTED_FB__DigitalOutput__ = 52;
        private const uint IN_AUTO_SETTING_FB__DigitalOutput__ = 62;
        private const uint IN_AUTO_CENTER_FB__DigitalOutput__ = 72;
        private const uint IN_HDCP_FB__DigitalOutput__ = 82;
        private const uint IN_FREEZE_FB__DigitalOutput__ = 92;
        /// <summary>
        /// Analog and string outputs share one position range: the six analog groups cover 0–59,
        /// IN_FORMAT_NAME_FB covers 60–69, MESSAGE_TXT is 70 and TO_MIDRA is 71.
        /// </summary>
        private const uint IN_ACTIVE_PLUG_FB__AnalogSerialOutput__ = 0;
        private const uint IN_SIGNAL_FORMAT_FB__AnalogSerialOutput__ = 10;
        private const uint IN_SIGNAL_WIDTH_FB__AnalogSerialOutput__ = 20;
        private const uint IN_SIGNAL_HEIGHT_FB__AnalogSerialOutput__ = 30;
        private const uint AUTO_CENTER_PROGRESS_FB__AnalogSerialOutput__ = 40;
        private const uint AUTO_SETTING_PROGRESS_FB__AnalogSerialOutput__ = 50;
        private const uint IN_FORMAT_NAME_FB__AnalogSerialOutput__ = 60;
        private const uint MESSAGE_TXT__AnalogSerialOutput__ = 70;
        private const uint TO_MIDRA__AnalogSerialOutput__ = 71;
        private Crestron.Logos.SplusObjects.DigitalInput REFRESH_ALL;
        /// <summary>
        /// Every ten-element InOutArray is addressed 1 to 10, so element k belongs to device input
        /// k-1. MESSAGE_TXT, TO_MIDRA and FROM_MIDRA hold one element each and are always used as
        /// element 1.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> CHECK_INPUT_INFOS_PB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> IN_AUTO_SETTING_PB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> IN_AUTO_CENTER_PB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> IN_FREEZE_PB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogInput> IN_PLUG_SELECT;
        InOutArray<Crestron.Logos.SplusObjects.BufferInput> FROM_MIDRA;
        Crestron.Logos.SplusObjects.DigitalOutput REFRESH_IN_PROGRESS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput NEXT_MODULE_REFRESH_OS;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> IN_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> IN_PLUG0_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> IN_PLUG1_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> IN_PLUG2_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> IN_PLUG3_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> IN_SIGNAL_DETECTED_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> IN_AUTO_SETTING_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> IN_AUTO_CENTER_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> IN_HDCP_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> IN_FREEZE_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> IN_ACTIVE_PLUG_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> IN_SIGNAL_FORMAT_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> IN_SIGNAL_WIDTH_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> IN_SIGNAL_HEIGHT_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> AUTO_CENTER_PROGRESS_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> AUTO_SETTING_PROGRESS_FB;
        InOutArray<Crestron.Logos.SplusObjects.StringOutput> IN_FORMAT_NAME_FB;
        InOutArray<Crestron.Logos.SplusObjects.StringOutput> MESSAGE_TXT;
        InOutArray<Crestron.Logos.SplusObjects.StringOutput> TO_MIDRA;
        /// <summary>
        /// Gate for all push and change handlers, which send nothing unless it equals 1. The
        /// refresh handler sets it to 0 at its start and back to 1 only as its very last step.
        /// </summary>
        private ushort MODULE_READY = 0;
        /// <summary>
        /// Shared by the button and plug-select handlers, and overwritten by each event. Most
        /// handlers store the 0-based device input here, but the freeze handler stores the 1-based
        /// element index.
        /// </summary>
        private ushort ASKED_INPUT = 0;
        /// <summary>
        /// Loop counter for all five refresh phases. It runs 0 to 9 and is a field rather than a
        /// local.
        /// </summary>
        private ushort REFRESH_INPUT_COUNT = 0;
        /// <summary>
        /// Counter for the start-up loop in FunctionMain, running 1 to 10.
        /// </summary>
        private ushort INIT_INPUT_COUNT = 0;
        /// <summary>
        /// ASCII buffer of 250 characters where commands are joined before a single TO_MIDRA write.
        /// The refresh handler, GET_IN_INFOS and GET_IN_FORMAT_LABEL all build in it, so each
        /// helper call replaces whatever text its caller had built.
        /// </summary>
        CrestronString REFRESH_DATA_TO_SEND;
        /// <summary>
        /// Set to 1 while TRAITE_RX drains the serial buffer and to 0 when it finishes. The
        /// FROM_MIDRA handler checks it to avoid starting a second drain.
        /// </summary>
        private ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// DATA1 to DATA4 are scratch values for the reply parser and are rewritten for every line.
        /// DATA1 is usually the input number; what the others hold depends on which mnemonic
        /// matched.
        /// </summary>
        private ushort DATA1 = 0;
        private ushort DATA2 = 0;
        private ushort DATA3 = 0;
        private ushort DATA4 = 0;
        /// <summary>
        /// One complete reply line, CR LF included, with up to 50 characters. The parser then cuts
        /// fields off its front until only the last value remains.
        /// </summary>
        CrestronString STRING_TO_PARSE;
        /// <summary>
        /// Receives whatever each Remove cuts off. After the cut up to a comma, TRASH holds a field
        /// such as "3," and Atoi on it yields the number.
        /// </summary>
        CrestronString TRASH;
        /// <summary>
        /// Character index 0 to 15 used by GET_IN_FORMAT_LABEL. It is separate from
        /// REFRESH_INPUT_COUNT so the refresh loop that calls that helper keeps its own count.
        /// </summary>
        private ushort GET_INFOS_COUNT = 0;
        /// <summary>
        /// Availability of the plug chosen on a plug-select input, copied from one of the four plug
        /// feedback arrays.
        /// </summary>
        private ushort PLUG_SEL_AVAILABILITY = 0;
        /// <summary>
        /// Per-input label assembled one character at a time from IScfn replies. It is indexed by
        /// input+1, so entries 1 to 10 are the ones used; each entry holds up to 16 characters.
        /// </summary>
        CrestronString[ ] MEM_IN_NAME;
        /// <summary>
        /// Temporaries holding the text before and after the insertion point while a label
        /// character is spliced in.
        /// </summary>
        CrestronString LEFT_PART_IN_NAME;
        CrestronString RIGHT_PART_IN_NAME;
        private SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Rebuilds all feedback in five timed phases over inputs 0 to 9: availability, active
        /// plug, signal presence, format details, then labels. Each phase relies on replies to the
        /// previous phase having been parsed by TRAITE_RX while this handler waits in Delay, whose
        /// unit is hundredths of a second. While it runs, MODULE_READY is 0 so the other handlers
        /// refuse. REFRESH_IN_PROGRESS_FB is 1, so INplg replies do not fire their own per-input
        /// queries.
        /// </summary>
        object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            // Every handler follows this pattern: exceptions go to ObjectCatchHandler instead of
            // propagating, ObjectFinallyHandler runs on every exit, and the handler returns this.
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 322;
                // Cleared first, so any button or plug-select event arriving during the refresh is
                // answered with "Module not initialized" instead of sending commands that would
                // mix with the refresh traffic.
                MODULE_READY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 323;
                // Besides showing progress, this flag makes the INplg branch of TRAITE_RX skip its
                // automatic GET_IN_INFOS and GET_IN_FORMAT_LABEL calls. The later phases send
                // those queries themselves.
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 324;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module input initializing"  ) ; 
                __context__.SourceCodeLine = 326;
                // Sent alone, followed by a 5-unit (50 ms) pause before the per-input queries
                // begin.
                TO_MIDRA [ 1]  .UpdateValue ( "SGswm"  ) ; 
                __context__.SourceCodeLine = 327;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 331;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)9;
                int __FN_FORSTEP_VAL__1 = (int)1;
                // Runs the counter from 0 to 9 inclusive. The step is fixed at +1, so only the
                // first half of the condition applies, and the loop stops when the counter reaches
                // 10. The four later loops follow the same pattern.
                for ( REFRESH_INPUT_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_INPUT_COUNT  >= __FN_FORSTART_VAL__1) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_INPUT_COUNT  <= __FN_FORSTART_VAL__1) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__1) ) ; REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 333;
                    // Builds five queries for one input in a single string. For input 3 the full
                    // write is "3,INava3,0,INpav3,1,INpav3,2,INpav3,3,INpav", which asks for the
                    // input's availability and for that of each of its four plugs.
                    REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + ",INava"  ) ; 
                    __context__.SourceCodeLine = 334;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + ",0," + "INpav"  ) ; 
                    __context__.SourceCodeLine = 335;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + ",1," + "INpav"  ) ; 
                    __context__.SourceCodeLine = 336;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + ",2," + "INpav"  ) ; 
                    __context__.SourceCodeLine = 337;
                    REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + ",3," + "INpav"  ) ; 
                    __context__.SourceCodeLine = 343;
                    TO_MIDRA [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                    __context__.SourceCodeLine = 344;
                    // A 25-unit (250 ms) pause per input, so this phase alone takes at least 2.5
                    // seconds. Replies arriving meanwhile are parsed by TRAITE_RX and set
                    // IN_AVAILABLE_FB, which the next phases read.
                    Functions.Delay (  (int) ( 25 ) ) ; 
                    __context__.SourceCodeLine = 331;
                    } 
                
                __context__.SourceCodeLine = 349;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__2 = (ushort)9;
                int __FN_FORSTEP_VAL__2 = (int)1;
                for ( REFRESH_INPUT_COUNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (REFRESH_INPUT_COUNT  >= __FN_FORSTART_VAL__2) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__2) ) : ( (REFRESH_INPUT_COUNT  <= __FN_FORSTART_VAL__2) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__2) ) ; REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__2) 
                    { 
                    __context__.SourceCodeLine = 351;
                    // IN_AVAILABLE_FB is written only by parsed INava replies. An input whose
                    // reply has not yet been parsed is skipped here and in every later phase of
                    // this run.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IN_AVAILABLE_FB[ REFRESH_INPUT_COUNT + 1 ].Value == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 353;
                        // Query form without a plug number; for input 2 it sends "2,INplg". The
                        // plug-select handler sends the setting form, such as "2,1INplg". The
                        // reply sets IN_ACTIVE_PLUG_FB, which phases 3 and 4 use.
                        TO_MIDRA [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "," + "INplg"  ) ; 
                        __context__.SourceCodeLine = 354;
                        Functions.Delay (  (int) ( 10 ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 349;
                    } 
                
                __context__.SourceCodeLine = 360;
                ushort __FN_FORSTART_VAL__3 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__3 = (ushort)9;
                int __FN_FORSTEP_VAL__3 = (int)1;
                for ( REFRESH_INPUT_COUNT  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (REFRESH_INPUT_COUNT  >= __FN_FORSTART_VAL__3) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__3) ) : ( (REFRESH_INPUT_COUNT  <= __FN_FORSTART_VAL__3) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__3) ) ; REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__3) 
                    { 
                    __context__.SourceCodeLine = 362;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IN_AVAILABLE_FB[ REFRESH_INPUT_COUNT + 1 ].Value == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 364;
                        // Uses the active plug learned in phase 2. For input 1 on plug 2 this
                        // sends "1,2,ISsva", and the reply sets IN_SIGNAL_DETECTED_FB, which gates
                        // phase 4.
                        REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ REFRESH_INPUT_COUNT + 1 ].Value ) ) + "," + "ISsva"  ) ; 
                        __context__.SourceCodeLine = 365;
                        TO_MIDRA [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                        __context__.SourceCodeLine = 366;
                        Functions.Delay (  (int) ( 10 ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 360;
                    } 
                
                __context__.SourceCodeLine = 372;
                ushort __FN_FORSTART_VAL__4 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__4 = (ushort)9;
                int __FN_FORSTEP_VAL__4 = (int)1;
                for ( REFRESH_INPUT_COUNT  = __FN_FORSTART_VAL__4; (__FN_FORSTEP_VAL__4 > 0)  ? ( (REFRESH_INPUT_COUNT  >= __FN_FORSTART_VAL__4) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__4) ) : ( (REFRESH_INPUT_COUNT  <= __FN_FORSTART_VAL__4) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__4) ) ; REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__4) 
                    { 
                    __context__.SourceCodeLine = 374;
                    // Only inputs that are both available and report a detected signal are asked
                    // for format, size, HDCP and freeze state.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IN_AVAILABLE_FB[ REFRESH_INPUT_COUNT + 1 ].Value == 1 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( IN_SIGNAL_DETECTED_FB[ REFRESH_INPUT_COUNT + 1 ].Value == 1 ))  )  ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 376;
                        // The string starts with a carriage return (Chr 13) ahead of the first
                        // command. For input 0 on plug 1 the write is CR +
                        // "0,1,IScfo0,1,ISiwi0,1,ISihe0,1,IShdc0,INfrz".
                        REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.Chr (  (int) ( 13 ) ) + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ REFRESH_INPUT_COUNT + 1 ].Value ) ) + "," + "IScfo"  ) ; 
                        __context__.SourceCodeLine = 377;
                        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ REFRESH_INPUT_COUNT + 1 ].Value ) ) + "," + "ISiwi"  ) ; 
                        __context__.SourceCodeLine = 378;
                        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ REFRESH_INPUT_COUNT + 1 ].Value ) ) + "," + "ISihe"  ) ; 
                        __context__.SourceCodeLine = 379;
                        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ REFRESH_INPUT_COUNT + 1 ].Value ) ) + "," + "IShdc"  ) ; 
                        __context__.SourceCodeLine = 380;
                        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( REFRESH_INPUT_COUNT ) ) + "," + "INfrz"  ) ; 
                        __context__.SourceCodeLine = 381;
                        TO_MIDRA [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
                        __context__.SourceCodeLine = 382;
                        Functions.Delay (  (int) ( 25 ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 372;
                    } 
                
                __context__.SourceCodeLine = 388;
                ushort __FN_FORSTART_VAL__5 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__5 = (ushort)9;
                int __FN_FORSTEP_VAL__5 = (int)1;
                for ( REFRESH_INPUT_COUNT  = __FN_FORSTART_VAL__5; (__FN_FORSTEP_VAL__5 > 0)  ? ( (REFRESH_INPUT_COUNT  >= __FN_FORSTART_VAL__5) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__5) ) : ( (REFRESH_INPUT_COUNT  <= __FN_FORSTART_VAL__5) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__5) ) ; REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__5) 
                    { 
                    __context__.SourceCodeLine = 390;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IN_AVAILABLE_FB[ REFRESH_INPUT_COUNT + 1 ].Value == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 392;
                        // GET_IN_FORMAT_LABEL builds and writes its own 16-command string. The
                        // 30-unit (300 ms) pause gives label replies time to arrive before the
                        // next input's requests.
                        GET_IN_FORMAT_LABEL (  __context__ , (ushort)( REFRESH_INPUT_COUNT )) ; 
                        __context__.SourceCodeLine = 393;
                        Functions.Delay (  (int) ( 30 ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 388;
                    } 
                
                __context__.SourceCodeLine = 397;
                // A final 100-unit (1 second) pause before reporting completion, leaving time for
                // the last replies to be parsed.
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 398;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module input initialized"  ) ; 
                __context__.SourceCodeLine = 399;
                // A one-unit pulse, sent only after every phase has finished sending. Anything
                // driven by this output therefore starts after this module's refresh traffic.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                __context__.SourceCodeLine = 400;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 401;
                // The busy feedback clears before the ready flag is set. Both are reached only on
                // normal completion: if an exception ends the handler early, control goes to the
                // catch block and MODULE_READY stays 0.
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 402;
                MODULE_READY = (ushort) ( 1 ) ; 
                
                
            }
            catch(System.Exception __splus_exception__)
            {
                ObjectCatchHandler(__splus_exception__);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
                }
            return this;
            
        }
        
    /// <summary>
    /// Re-queries the info and label of the one input whose button was pushed, after checking that
    /// the module is ready and the input is available.
    /// </summary>
    object CHECK_INPUT_INFOS_PB_OnPush_1 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 408;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 410;
                    // GetLastModifiedArrayIndex returns the 1-based element that fired, and
                    // subtracting 1 gives the device input. For example, pushing element 4 gives
                    // ASKED_INPUT 3, which is then checked against IN_AVAILABLE_FB[4].
                    ASKED_INPUT = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 412;
                    // Raises the same busy feedback as a full refresh while the two query strings
                    // are sent. It is cleared right after the writes, without waiting for any
                    // reply.
                    REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 413;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IN_AVAILABLE_FB[ ASKED_INPUT + 1 ].Value == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 415;
                        // Two separate TO_MIDRA writes with no pause between them. The second
                        // helper overwrites REFRESH_DATA_TO_SEND after the first has already been
                        // sent.
                        GET_IN_INFOS (  __context__ , (ushort)( ASKED_INPUT )) ; 
                        __context__.SourceCodeLine = 416;
                        GET_IN_FORMAT_LABEL (  __context__ , (ushort)( ASKED_INPUT )) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 419;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Input not available"  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 421;
                    REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 425;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
                    } 
                
                
            }
            catch(System.Exception __splus_exception__)
            {
                ObjectCatchHandler(__splus_exception__);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
                }
            return this;
            
        }
        
    /// <summary>
    /// Starts auto setting for the pushed input if the module is ready and the input is available.
    /// Replies are parsed as INasi for IN_AUTO_SETTING_FB and INapi for AUTO_SETTING_PROGRESS_FB.
    /// </summary>
    object IN_AUTO_SETTING_PB_OnPush_2 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 432;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 434;
                    ASKED_INPUT = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 435;
                    // TestForTrue accepts any nonzero value, whereas the CHECK handler compares
                    // the same feedback to 1.
                    if ( Functions.TestForTrue  ( ( IN_AVAILABLE_FB[ ASKED_INPUT + 1 ].Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 437;
                        // For element 1 this sends "0,1INasi". The value sits directly before the
                        // mnemonic with no comma, unlike the query commands.
                        TO_MIDRA [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( ASKED_INPUT ) ) + "," + "1INasi"  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 441;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Input not available"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 446;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
                    } 
                
                
            }
            catch(System.Exception __splus_exception__)
            {
                ObjectCatchHandler(__splus_exception__);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
                }
            return this;
            
        }
        
    /// <summary>
    /// Sends the per-input command that ends in "INain". Replies set IN_AUTO_CENTER_FB, and
    /// progress arrives as INaip lines.
    /// </summary>
    object IN_AUTO_CENTER_PB_OnPush_3 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 452;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 454;
                    ASKED_INPUT = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 455;
                    if ( Functions.TestForTrue  ( ( IN_AVAILABLE_FB[ ASKED_INPUT + 1 ].Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 457;
                        // For element 4 this sends "3,2INain", laid out like the auto-setting
                        // command.
                        TO_MIDRA [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( ASKED_INPUT ) ) + "," + "2INain"  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 461;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Input not available"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 466;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
                    } 
                
                
            }
            catch(System.Exception __splus_exception__)
            {
                ObjectCatchHandler(__splus_exception__);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
                }
            return this;
            
        }
        
    /// <summary>
    /// Toggles freeze on the pushed input: it reads the current IN_FREEZE_FB and requests the
    /// opposite state.
    /// </summary>
    object IN_FREEZE_PB_OnPush_4 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 472;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 474;
                    // Unlike the other button handlers, the index stays 1-based here. The feedback
                    // arrays are indexed with ASKED_INPUT directly, and the command subtracts 1 to
                    // get the device input.
                    ASKED_INPUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 475;
                    if ( Functions.TestForTrue  ( ( IN_AVAILABLE_FB[ ASKED_INPUT ].Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 477;
                        // Element 3 with IN_FREEZE_FB[3] at 1 sends "2,0INfrz", and with it at 0
                        // sends "2,1INfrz". The feedback changes only when an INfrz reply is
                        // parsed, so two pushes before that reply send the same command twice.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IN_FREEZE_FB[ ASKED_INPUT ].Value == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 478;
                            TO_MIDRA [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( ASKED_INPUT - 1 ) ) + "," + "0INfrz"  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 480;
                            TO_MIDRA [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( ASKED_INPUT - 1 ) ) + "," + "1INfrz"  ) ; 
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 484;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Input not available"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 489;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
                    } 
                
                
            }
            catch(System.Exception __splus_exception__)
            {
                ObjectCatchHandler(__splus_exception__);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
                }
            return this;
            
        }
        
    /// <summary>
    /// Fires on any change of a plug-select analog. Only values 0 to 3 name a plug; any other value
    /// reads as not available. The command goes out only when the chosen plug's availability
    /// feedback is 1.
    /// </summary>
    object IN_PLUG_SELECT_OnChange_5 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 496;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE_READY == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 498;
                    // For example, a change on element 5 gives ASKED_INPUT 4.
                    ASKED_INPUT = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                    __context__.SourceCodeLine = 499;
                    // Continuing that example, a value of 2 reads IN_PLUG2_AVAILABLE_FB[5]. If
                    // that is 1, the handler sends "4,2INplg".
                    switch ((int)IN_PLUG_SELECT[ ASKED_INPUT + 1 ] .UshortValue)
                    
                        { 
                        case (int)0 : 
                        
                            { 
                            __context__.SourceCodeLine = 501;
                            PLUG_SEL_AVAILABILITY = (ushort) ( IN_PLUG0_AVAILABLE_FB[ ASKED_INPUT + 1 ].Value ) ; 
                            break ; 
                            } 
                        
                        case (int)1 : 
                        
                            { 
                            __context__.SourceCodeLine = 502;
                            PLUG_SEL_AVAILABILITY = (ushort) ( IN_PLUG1_AVAILABLE_FB[ ASKED_INPUT + 1 ].Value ) ; 
                            break ; 
                            } 
                        
                        case (int)2 : 
                        
                            { 
                            __context__.SourceCodeLine = 503;
                            PLUG_SEL_AVAILABILITY = (ushort) ( IN_PLUG2_AVAILABLE_FB[ ASKED_INPUT + 1 ].Value ) ; 
                            break ; 
                            } 
                        
                        case (int)3 : 
                        
                            { 
                            __context__.SourceCodeLine = 504;
                            PLUG_SEL_AVAILABILITY = (ushort) ( IN_PLUG3_AVAILABLE_FB[ ASKED_INPUT + 1 ].Value ) ; 
                            break ; 
                            } 
                        
                        default : 
                        
                            { 
                            __context__.SourceCodeLine = 505;
                            PLUG_SEL_AVAILABILITY = (ushort) ( 0 ) ; 
                            break ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 507;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PLUG_SEL_AVAILABILITY == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 509;
                        // The INplg reply then sets IN_ACTIVE_PLUG_FB for the input. Outside a
                        // refresh, it also triggers a fresh GET_IN_INFOS and label request for the
                        // new plug.
                        TO_MIDRA [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( ASKED_INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_PLUG_SELECT[ ASKED_INPUT + 1 ] .UshortValue ) ) + "INplg"  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 513;
                        MESSAGE_TXT [ 1]  .UpdateValue ( "Plug not available"  ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 518;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized"  ) ; 
                    } 
                
                
            }
            catch(System.Exception __splus_exception__)
            {
                ObjectCatchHandler(__splus_exception__);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
                }
            return this;
            
        }
        
    /// <summary>
    /// Queues six queries for one input and sends them in one write: five carry the input and its
    /// current active plug, and the freeze query carries only the input. For input 2 on plug 0 the
    /// write is "2,0,ISsva2,0,IScfo2,0,ISiwi2,0,ISihe2,0,IShdc2,INfrz". INPUT must be 0 to 9
    /// because it indexes ten-element arrays as INPUT+1.
    /// </summary>
    private void GET_IN_INFOS ( SplusExecutionContext __context__, ushort INPUT ) 
        {
        
        __context__.SourceCodeLine = 114;
        REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1 ].Value ) ) + "," + "ISsva"  ) ; 
        __context__.SourceCodeLine = 115;
        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1 ].Value ) ) + "," + "IScfo"  ) ; 
        __context__.SourceCodeLine = 116;
        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1 ].Value ) ) + "," + "ISiwi"  ) ; 
        __context__.SourceCodeLine = 117;
        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1 ].Value ) ) + "," + "ISihe"  ) ; 
        __context__.SourceCodeLine = 118;
        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1 ].Value ) ) + "," + "IShdc"  ) ; 
        __context__.SourceCodeLine = 119;
        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "," + "INfrz"  ) ; 
        __context__.SourceCodeLine = 120;
        TO_MIDRA [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
        
        }
        
    /// <summary>
    /// Requests the 16 label characters, indexes 0 to 15, for one input on its active plug in a
    /// single write. For input 1 on plug 0 the write runs "1,0,0,IScfn1,0,1,IScfn" through
    /// "1,0,15,IScfn". The longest such string is 182 characters, which fits the 250-character
    /// buffer.
    /// </summary>
    private void GET_IN_FORMAT_LABEL ( SplusExecutionContext __context__, ushort INPUT ) 
        {
        int __FN_FORSTEP_VAL__1 = 0;
        
        __context__.SourceCodeLine = 125;
        // Emptied first because the loop only appends. Without this, text left by a previous
        // caller would be sent again ahead of the label queries.
        REFRESH_DATA_TO_SEND  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 126;
        ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
        ushort __FN_FOREND_VAL__1 = (ushort)15;
        __FN_FORSTEP_VAL__1 = (int)1;
        for ( GET_INFOS_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (GET_INFOS_COUNT  >= __FN_FORSTART_VAL__1) && (GET_INFOS_COUNT  <= __FN_FOREND_VAL__1) ) : ( (GET_INFOS_COUNT  <= __FN_FORSTART_VAL__1) && (GET_INFOS_COUNT  >= __FN_FOREND_VAL__1) ) ; GET_INFOS_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 128;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1 ].Value ) ) + "," + Functions.ItoA (  (int) ( GET_INFOS_COUNT ) ) + "," + "IScfn"  ) ; 
            __context__.SourceCodeLine = 126;
            } 
        
        __context__.SourceCodeLine = 130;
        TO_MIDRA [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
        
        }
        
    /// <summary>
    /// Runs on every change of the FROM_MIDRA buffer and starts TRAITE_RX only when no drain is
    /// running.
    /// </summary>
    object FROM_MIDRA_OnChange_6 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 524;
                // A drain already in progress searches the buffer again for a complete line on
                // each pass, so data that arrives now is still processed by it.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TRAITE_BUFFER_IN_PROGRESS == 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 525;
                    TRAITE_RX (  __context__  ) ; 
                    }
                
                
            }
            catch(System.Exception __splus_exception__)
            {
                ObjectCatchHandler(__splus_exception__);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
                }
            return this;
            
        }
        
    /// <summary>
    /// Drains every complete reply line from FROM_MIDRA. Each line is dispatched on the first
    /// mnemonic it contains, tested in a fixed order, and the fields after that mnemonic are
    /// written to the matching feedback. A line containing none of the mnemonics is dropped without
    /// effect. Callers enter only when TRAITE_BUFFER_IN_PROGRESS is 0.
    /// </summary>
    private void TRAITE_RX ( SplusExecutionContext __context__ ) 
        {
        
        __context__.SourceCodeLine = 135;
        TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 136;
        // A partial line without its CR LF stays in the buffer for the next change event.
        while ( Functions.TestForTrue  ( ( Functions.Find( "\u000D\u000A" , FROM_MIDRA [ 1] ))  ) ) 
            { 
            __context__.SourceCodeLine = 139;
            // Remove returns the text up to and including the first CR LF and deletes it from the
            // buffer. The loop therefore ends once only a partial line remains.
            STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\u000D\u000A" , FROM_MIDRA [ 1] , 1 )  ) ; 
            __context__.SourceCodeLine = 141;
            // Mnemonics are tested in this order: INava, INpav, INplg, ISsva, IScfo, ISiwi, ISihe,
            // IScfn, IShdc, INasi, INain, INaip, INapi, INfrz. Only the first one found in the
            // line is handled.
            if ( Functions.TestForTrue  ( ( Functions.Find( "INava" , STRING_TO_PARSE , 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 143;
                // The first Remove drops everything through the mnemonic. The second cuts the
                // input field and its comma into TRASH, leaving STRING_TO_PARSE starting at the
                // value. If the text after the mnemonic is "3,1", DATA1 becomes 3, DATA2 becomes
                // 1, and IN_AVAILABLE_FB[4] is set to 1.
                TRASH  .UpdateValue ( Functions.Remove ( "INava" , STRING_TO_PARSE , 1 )  ) ; 
                __context__.SourceCodeLine = 144;
                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                __context__.SourceCodeLine = 145;
                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                __context__.SourceCodeLine = 146;
                // Byte reads one character by 1-based position, and subtracting 48 turns an ASCII
                // digit into its value. This branch therefore reads a single-digit value only.
                DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                __context__.SourceCodeLine = 147;
                IN_AVAILABLE_FB [ DATA1 + 1]  .Value = (ushort) ( DATA2 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 149;
                if ( Functions.TestForTrue  ( ( Functions.Find( "INpav" , STRING_TO_PARSE , 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 151;
                    TRASH  .UpdateValue ( Functions.Remove ( "INpav" , STRING_TO_PARSE , 1 )  ) ; 
                    __context__.SourceCodeLine = 152;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                    __context__.SourceCodeLine = 153;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 154;
                    // Plug and value are single digits at positions 1 and 3, with the comma at
                    // position 2. Given "2,1,0" after the mnemonic, DATA1 is 2, DATA2 is 1 and
                    // DATA3 is 0, so IN_PLUG1_AVAILABLE_FB[3] becomes 0. A plug digit outside 0 to
                    // 3 matches no case and nothing is written.
                    DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                    __context__.SourceCodeLine = 155;
                    DATA3 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 3 ) ) - 48) ) ; 
                    __context__.SourceCodeLine = 156;
                    switch ((int)DATA2)
                    
                        { 
                        case (int)0 : 
                        
                            { 
                            __context__.SourceCodeLine = 158;
                            IN_PLUG0_AVAILABLE_FB [ DATA1 + 1]  .Value = (ushort) ( DATA3 ) ; 
                            break ; 
                            } 
                        
                        case (int)1 : 
                        
                            { 
                            __context__.SourceCodeLine = 159;
                            IN_PLUG1_AVAILABLE_FB [ DATA1 + 1]  .Value = (ushort) ( DATA3 ) ; 
                            break ; 
                            } 
                        
                        case (int)2 : 
                        
                            { 
                            __context__.SourceCodeLine = 160;
                            IN_PLUG2_AVAILABLE_FB [ DATA1 + 1]  .Value = (ushort) ( DATA3 ) ; 
                            break ; 
                            } 
                        
                        case (int)3 : 
                        
                            { 
                            __context__.SourceCodeLine = 161;
                            IN_PLUG3_AVAILABLE_FB [ DATA1 + 1]  .Value = (ushort) ( DATA3 ) ; 
                            break ; 
                            } 
                        
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 164;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "INplg" , STRING_TO_PARSE , 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 166;
                        TRASH  .UpdateValue ( Functions.Remove ( "INplg" , STRING_TO_PARSE , 1 )  ) ; 
                        __context__.SourceCodeLine = 167;
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                        __context__.SourceCodeLine = 168;
                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                        __context__.SourceCodeLine = 169;
                        DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                        __context__.SourceCodeLine = 170;
                        // Given "4,2" after the mnemonic, IN_ACTIVE_PLUG_FB[5] becomes 2. The plug
                        // is read as a single digit.
                        IN_ACTIVE_PLUG_FB [ DATA1 + 1]  .Value = (ushort) ( DATA2 ) ; 
                        __context__.SourceCodeLine = 171;
                        // Outside a refresh, an active-plug reply immediately re-queries that
                        // input's info and label using the plug value just written. During a
                        // refresh the phases send those queries themselves.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( REFRESH_IN_PROGRESS_FB.Value == 0 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 173;
                            GET_IN_INFOS (  __context__ , (ushort)( DATA1 )) ; 
                            __context__.SourceCodeLine = 174;
                            GET_IN_FORMAT_LABEL (  __context__ , (ushort)( DATA1 )) ; 
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 177;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "ISsva" , STRING_TO_PARSE , 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 179;
                            TRASH  .UpdateValue ( Functions.Remove ( "ISsva" , STRING_TO_PARSE , 1 )  ) ; 
                            __context__.SourceCodeLine = 180;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                            __context__.SourceCodeLine = 181;
                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 182;
                            DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                            __context__.SourceCodeLine = 183;
                            // Same single-digit layout as INpav. The plug at position 1 is read
                            // but unused, and the digit at position 3 becomes
                            // IN_SIGNAL_DETECTED_FB.
                            DATA3 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 3 ) ) - 48) ) ; 
                            __context__.SourceCodeLine = 184;
                            IN_SIGNAL_DETECTED_FB [ DATA1 + 1]  .Value = (ushort) ( DATA3 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 186;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "IScfo" , STRING_TO_PARSE , 1 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 188;
                                TRASH  .UpdateValue ( Functions.Remove ( "IScfo" , STRING_TO_PARSE , 1 )  ) ; 
                                __context__.SourceCodeLine = 189;
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                __context__.SourceCodeLine = 190;
                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                __context__.SourceCodeLine = 191;
                                // Unlike the single-digit branches, all three fields go through
                                // Atoi, so multi-digit values work. Given "0,1,12", DATA1 is 0,
                                // DATA2 is the plug 1 and is unused, and IN_SIGNAL_FORMAT_FB[1]
                                // becomes 12.
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                __context__.SourceCodeLine = 192;
                                DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                __context__.SourceCodeLine = 193;
                                DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                __context__.SourceCodeLine = 194;
                                IN_SIGNAL_FORMAT_FB [ DATA1 + 1]  .Value = (ushort) ( DATA3 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 196;
                                if ( Functions.TestForTrue  ( ( Functions.Find( "ISiwi" , STRING_TO_PARSE , 1 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 198;
                                    TRASH  .UpdateValue ( Functions.Remove ( "ISiwi" , STRING_TO_PARSE , 1 )  ) ; 
                                    __context__.SourceCodeLine = 199;
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                    __context__.SourceCodeLine = 200;
                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                    __context__.SourceCodeLine = 201;
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                    __context__.SourceCodeLine = 202;
                                    DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                    __context__.SourceCodeLine = 203;
                                    DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                    __context__.SourceCodeLine = 204;
                                    // Same three-field layout as IScfo. For example, "0,1,1920"
                                    // sets IN_SIGNAL_WIDTH_FB[1] to 1920.
                                    IN_SIGNAL_WIDTH_FB [ DATA1 + 1]  .Value = (ushort) ( DATA3 ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 206;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "ISihe" , STRING_TO_PARSE , 1 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 208;
                                        TRASH  .UpdateValue ( Functions.Remove ( "ISihe" , STRING_TO_PARSE , 1 )  ) ; 
                                        __context__.SourceCodeLine = 209;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                        __context__.SourceCodeLine = 210;
                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        __context__.SourceCodeLine = 211;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                        __context__.SourceCodeLine = 212;
                                        DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        __context__.SourceCodeLine = 213;
                                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                        __context__.SourceCodeLine = 214;
                                        // Same layout for the height feedback. For example,
                                        // "0,1,1080" sets IN_SIGNAL_HEIGHT_FB[1] to 1080.
                                        IN_SIGNAL_HEIGHT_FB [ DATA1 + 1]  .Value = (ushort) ( DATA3 ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 216;
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "IScfn" , STRING_TO_PARSE , 1 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 218;
                                            TRASH  .UpdateValue ( Functions.Remove ( "IScfn" , STRING_TO_PARSE , 1 )  ) ; 
                                            __context__.SourceCodeLine = 219;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                            __context__.SourceCodeLine = 220;
                                            // Adds 1 at parse time, so DATA1 is already the
                                            // 1-based index used directly on MEM_IN_NAME and
                                            // IN_FORMAT_NAME_FB. Input 0 goes to entry 1.
                                            DATA1 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                            __context__.SourceCodeLine = 221;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                            __context__.SourceCodeLine = 222;
                                            DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            __context__.SourceCodeLine = 223;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                            __context__.SourceCodeLine = 224;
                                            // The character index also gets 1 added, so index 0
                                            // becomes position 1. The branches below test that
                                            // position.
                                            DATA3 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                                            __context__.SourceCodeLine = 225;
                                            // The last field runs up to the carriage return rather
                                            // than a comma. Atoi then reads it as a character
                                            // code.
                                            TRASH  .UpdateValue ( Functions.Remove ( "\u000D" , STRING_TO_PARSE , 1 )  ) ; 
                                            __context__.SourceCodeLine = 226;
                                            DATA4 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            __context__.SourceCodeLine = 227;
                                            // A zero code at position 1 sets the label to "No
                                            // label". A zero code at any later position changes
                                            // nothing, so the label keeps the characters already
                                            // built.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA4 == 0 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 229;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA3 == 1 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 231;
                                                    MEM_IN_NAME [ (int) ( DATA1 ) ]  .UpdateValue ( "No label"  ) ; 
                                                    __context__.SourceCodeLine = 232;
                                                    IN_FORMAT_NAME_FB [ (int)( DATA1 ) ]  .UpdateValue ( MEM_IN_NAME [ (int) ( DATA1 ) ]  ) ; 
                                                    } 
                                                
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 237;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA3 == 1 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 239;
                                                    // A character at position 1 replaces the whole
                                                    // stored label with that single character. This
                                                    // discards the previous label, so a fresh request
                                                    // rebuilds it from scratch.
                                                    MEM_IN_NAME [ (int) ( DATA1 ) ]  .UpdateValue ( Functions.Chr (  (int) ( DATA4 ) )  ) ; 
                                                    __context__.SourceCodeLine = 240;
                                                    IN_FORMAT_NAME_FB [ (int)( DATA1 ) ]  .UpdateValue ( MEM_IN_NAME [ (int) ( DATA1 ) ]  ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 244;
                                                    // Keeps the first DATA3 characters, inserts the new
                                                    // one after them, then appends the rest. With the
                                                    // label "AB" and index 2 (DATA3 3), Left gives "AB",
                                                    // Mid from 4 gives nothing, and the result is "AB"
                                                    // plus the new character. Characters arriving in
                                                    // index order therefore build the label left to
                                                    // right.
                                                    LEFT_PART_IN_NAME  .UpdateValue ( Functions.Left ( MEM_IN_NAME [ (int) ( DATA1 ) ] , (int)( DATA3 ) )  ) ; 
                                                    __context__.SourceCodeLine = 245;
                                                    RIGHT_PART_IN_NAME  .UpdateValue ( Functions.Mid ( MEM_IN_NAME [ (int) ( DATA1 ) ] , (int)( (DATA3 + 1) ) , (int)( 16 ) )  ) ; 
                                                    __context__.SourceCodeLine = 246;
                                                    MEM_IN_NAME [ (int) ( DATA1 ) ]  .UpdateValue ( LEFT_PART_IN_NAME + Functions.Chr (  (int) ( DATA4 ) ) + RIGHT_PART_IN_NAME  ) ; 
                                                    __context__.SourceCodeLine = 247;
                                                    IN_FORMAT_NAME_FB [ (int)( DATA1 ) ]  .UpdateValue ( MEM_IN_NAME [ (int) ( DATA1 ) ]  ) ; 
                                                    }
                                                
                                                }
                                            
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 252;
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "IShdc" , STRING_TO_PARSE , 1 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 254;
                                                TRASH  .UpdateValue ( Functions.Remove ( "IShdc" , STRING_TO_PARSE , 1 )  ) ; 
                                                __context__.SourceCodeLine = 255;
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                                __context__.SourceCodeLine = 256;
                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                __context__.SourceCodeLine = 257;
                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                                __context__.SourceCodeLine = 258;
                                                DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                __context__.SourceCodeLine = 259;
                                                DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                __context__.SourceCodeLine = 260;
                                                // Same three-field layout as IScfo, writing
                                                // IN_HDCP_FB. For example, "1,0,1" sets
                                                // IN_HDCP_FB[2] to 1.
                                                IN_HDCP_FB [ DATA1 + 1]  .Value = (ushort) ( DATA3 ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 262;
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "INasi" , STRING_TO_PARSE , 1 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 264;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "INasi" , STRING_TO_PARSE , 1 )  ) ; 
                                                    __context__.SourceCodeLine = 265;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                                    __context__.SourceCodeLine = 266;
                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    __context__.SourceCodeLine = 267;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                                    __context__.SourceCodeLine = 268;
                                                    DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    __context__.SourceCodeLine = 269;
                                                    DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                    __context__.SourceCodeLine = 270;
                                                    // Same layout. The last field becomes
                                                    // IN_AUTO_SETTING_FB for the input.
                                                    IN_AUTO_SETTING_FB [ DATA1 + 1]  .Value = (ushort) ( DATA3 ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 272;
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "INain" , STRING_TO_PARSE , 1 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 274;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "INain" , STRING_TO_PARSE , 1 )  ) ; 
                                                        __context__.SourceCodeLine = 275;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                                        __context__.SourceCodeLine = 276;
                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 277;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                                        __context__.SourceCodeLine = 278;
                                                        DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 279;
                                                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                        __context__.SourceCodeLine = 280;
                                                        IN_AUTO_CENTER_FB [ DATA1 + 1]  .Value = (ushort) ( DATA3 ) ; 
                                                        __context__.SourceCodeLine = 281;
                                                        // A zero state also resets that input's progress to
                                                        // 0, so the progress feedback does not stay at its
                                                        // last value after the process ends.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATA3 == 0 ))  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 282;
                                                            AUTO_CENTER_PROGRESS_FB [ DATA1 + 1]  .Value = (ushort) ( 0 ) ; 
                                                            }
                                                        
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 284;
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "INaip" , STRING_TO_PARSE , 1 ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 286;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "INaip" , STRING_TO_PARSE , 1 )  ) ; 
                                                            __context__.SourceCodeLine = 287;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                                            __context__.SourceCodeLine = 288;
                                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                            __context__.SourceCodeLine = 289;
                                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                                            __context__.SourceCodeLine = 290;
                                                            DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                            __context__.SourceCodeLine = 291;
                                                            DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                            __context__.SourceCodeLine = 292;
                                                            // Scales the value by 655, mapping 0–100 onto
                                                            // 0–65500, close to the 65535 analog maximum. For
                                                            // example, 50 gives 32750.
                                                            AUTO_CENTER_PROGRESS_FB [ DATA1 + 1]  .Value = (ushort) ( (DATA3 * 655) ) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 294;
                                                            // Auto-setting progress, parsed and scaled exactly as
                                                            // INaip and written to the auto-setting output.
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "INapi" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 296;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "INapi" , STRING_TO_PARSE , 1 )  ) ; 
                                                                __context__.SourceCodeLine = 297;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                                                __context__.SourceCodeLine = 298;
                                                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                __context__.SourceCodeLine = 299;
                                                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                                                __context__.SourceCodeLine = 300;
                                                                DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                __context__.SourceCodeLine = 301;
                                                                DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                __context__.SourceCodeLine = 302;
                                                                AUTO_SETTING_PROGRESS_FB [ DATA1 + 1]  .Value = (ushort) ( (DATA3 * 655) ) ; 
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 304;
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "INfrz" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 306;
                                                                    TRASH  .UpdateValue ( Functions.Remove ( "INfrz" , STRING_TO_PARSE , 1 )  ) ; 
                                                                    __context__.SourceCodeLine = 307;
                                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                                                    __context__.SourceCodeLine = 308;
                                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                                    __context__.SourceCodeLine = 309;
                                                                    // Only two fields here: given "2,1" after the
                                                                    // mnemonic, IN_FREEZE_FB[3] becomes 1. The freeze
                                                                    // button handler reads this value to decide its next
                                                                    // command.
                                                                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                    __context__.SourceCodeLine = 310;
                                                                    IN_FREEZE_FB [ DATA1 + 1]  .Value = (ushort) ( DATA2 ) ; 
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
            
            // Loops back to search for another complete line, including text that arrived while
            // this line was being handled.
            __context__.SourceCodeLine = 136;
            } 
        
        __context__.SourceCodeLine = 313;
        // Cleared only after no complete line is left, so the next serial event starts a new drain.
        TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
        
        }
        
        /// <summary>
        /// Runs at start-up and sets labels 1 to 10, both the stored copy and the output, to a
        /// single space. The other entries of MEM_IN_NAME are left untouched.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            
            
            try
                {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                __context__.SourceCodeLine = 533;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)10;
                int __FN_FORSTEP_VAL__1 = (int)1;
                for ( INIT_INPUT_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (INIT_INPUT_COUNT  >= __FN_FORSTART_VAL__1) && (INIT_INPUT_COUNT  <= __FN_FOREND_VAL__1) ) : ( (INIT_INPUT_COUNT  <= __FN_FORSTART_VAL__1) && (INIT_INPUT_COUNT  >= __FN_FOREND_VAL__1) ) ; INIT_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 535;
                    MEM_IN_NAME [ (int) ( INIT_INPUT_COUNT ) ]  .UpdateValue ( " "  ) ; 
                    __context__.SourceCodeLine = 536;
                    IN_FORMAT_NAME_FB [ (int)( INIT_INPUT_COUNT ) ]  .UpdateValue ( " "  ) ; 
                    __context__.SourceCodeLine = 533;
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
    /// Allocates the string buffers and every signal, registers each signal under its join
    /// position, then attaches the event handlers.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Fixed capacities: 250 characters for outgoing command strings, 50 for one reply line,
        // 1000 for cut-off text, and 16 for each label part.
        REFRESH_DATA_TO_SEND  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
        STRING_TO_PARSE  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
        TRASH  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1000, this );
        LEFT_PART_IN_NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
        RIGHT_PART_IN_NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
        // Twenty-five label slots of 16 characters each. Only slots 1 to 10 are reached by the
        // shown code.
        MEM_IN_NAME  = new Crestron.Logos.SplusObjects.CrestronString[ 25 ];
        for( uint i = 0; i < 25; i++ )
            MEM_IN_NAME [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
            
        REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
        m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
        
        // Same pattern for every array: ten elements, with element i+1 at join position base+i.
        // The group base is also passed to the constructor.
        CHECK_INPUT_INFOS_PB = new InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            CHECK_INPUT_INFOS_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CHECK_INPUT_INFOS_PB__DigitalInput__ + i, CHECK_INPUT_INFOS_PB__DigitalInput__, this );
            m_DigitalInputList.Add( CHECK_INPUT_INFOS_PB__DigitalInput__ + i, CHECK_INPUT_INFOS_PB[i+1] );
        }
        
        IN_AUTO_SETTING_PB = new InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_AUTO_SETTING_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( IN_AUTO_SETTING_PB__DigitalInput__ + i, IN_AUTO_SETTING_PB__DigitalInput__, this );
            m_DigitalInputList.Add( IN_AUTO_SETTING_PB__DigitalInput__ + i, IN_AUTO_SETTING_PB[i+1] );
        }
        
        IN_AUTO_CENTER_PB = new InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_AUTO_CENTER_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( IN_AUTO_CENTER_PB__DigitalInput__ + i, IN_AUTO_CENTER_PB__DigitalInput__, this );
            m_DigitalInputList.Add( IN_AUTO_CENTER_PB__DigitalInput__ + i, IN_AUTO_CENTER_PB[i+1] );
        }
        
        IN_FREEZE_PB = new InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_FREEZE_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( IN_FREEZE_PB__DigitalInput__ + i, IN_FREEZE_PB__DigitalInput__, this );
            m_DigitalInputList.Add( IN_FREEZE_PB__DigitalInput__ + i, IN_FREEZE_PB[i+1] );
        }
        
        REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
        
        NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
        m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
        
        IN_AVAILABLE_FB = new InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IN_AVAILABLE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( IN_AVAILABLE_FB__DigitalOutput__ + i, IN_AVAILABLE_FB[i+1] );
        }
        
        IN_PLUG0_AVAILABLE_FB = new InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_PLUG0_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IN_PLUG0_AVAILABLE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( IN_PLUG0_AVAILABLE_FB__DigitalOutput__ + i, IN_PLUG0_AVAILABLE_FB[i+1] );
        }
        
        IN_PLUG1_AVAILABLE_FB = new InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_PLUG1_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IN_PLUG1_AVAILABLE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( IN_PLUG1_AVAILABLE_FB__DigitalOutput__ + i, IN_PLUG1_AVAILABLE_FB[i+1] );
        }
        
        IN_PLUG2_AVAILABLE_FB = new InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_PLUG2_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IN_PLUG2_AVAILABLE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( IN_PLUG2_AVAILABLE_FB__DigitalOutput__ + i, IN_PLUG2_AVAILABLE_FB[i+1] );
        }
        
        IN_PLUG3_AVAILABLE_FB = new InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_PLUG3_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IN_PLUG3_AVAILABLE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( IN_PLUG3_AVAILABLE_FB__DigitalOutput__ + i, IN_PLUG3_AVAILABLE_FB[i+1] );
        }
        
        IN_SIGNAL_DETECTED_FB = new InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_SIGNAL_DETECTED_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IN_SIGNAL_DETECTED_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( IN_SIGNAL_DETECTED_FB__DigitalOutput__ + i, IN_SIGNAL_DETECTED_FB[i+1] );
        }
        
        IN_AUTO_SETTING_FB = new InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_AUTO_SETTING_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IN_AUTO_SETTING_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( IN_AUTO_SETTING_FB__DigitalOutput__ + i, IN_AUTO_SETTING_FB[i+1] );
        }
        
        IN_AUTO_CENTER_FB = new InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_AUTO_CENTER_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IN_AUTO_CENTER_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( IN_AUTO_CENTER_FB__DigitalOutput__ + i, IN_AUTO_CENTER_FB[i+1] );
        }
        
        IN_HDCP_FB = new InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_HDCP_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IN_HDCP_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( IN_HDCP_FB__DigitalOutput__ + i, IN_HDCP_FB[i+1] );
        }
        
        IN_FREEZE_FB = new InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_FREEZE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IN_FREEZE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( IN_FREEZE_FB__DigitalOutput__ + i, IN_FREEZE_FB[i+1] );
        }
        
        IN_PLUG_SELECT = new InOutArray<Crestron.Logos.SplusObjects.AnalogInput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_PLUG_SELECT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( IN_PLUG_SELECT__AnalogSerialInput__ + i, IN_PLUG_SELECT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( IN_PLUG_SELECT__AnalogSerialInput__ + i, IN_PLUG_SELECT[i+1] );
        }
        
        IN_ACTIVE_PLUG_FB = new InOutArray<Crestron.Logos.SplusObjects.AnalogOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_ACTIVE_PLUG_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( IN_ACTIVE_PLUG_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( IN_ACTIVE_PLUG_FB__AnalogSerialOutput__ + i, IN_ACTIVE_PLUG_FB[i+1] );
        }
        
        IN_SIGNAL_FORMAT_FB = new InOutArray<Crestron.Logos.SplusObjects.AnalogOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_SIGNAL_FORMAT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( IN_SIGNAL_FORMAT_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( IN_SIGNAL_FORMAT_FB__AnalogSerialOutput__ + i, IN_SIGNAL_FORMAT_FB[i+1] );
        }
        
        IN_SIGNAL_WIDTH_FB = new InOutArray<Crestron.Logos.SplusObjects.AnalogOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_SIGNAL_WIDTH_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( IN_SIGNAL_WIDTH_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( IN_SIGNAL_WIDTH_FB__AnalogSerialOutput__ + i, IN_SIGNAL_WIDTH_FB[i+1] );
        }
        
        IN_SIGNAL_HEIGHT_FB = new InOutArray<Crestron.Logos.SplusObjects.AnalogOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_SIGNAL_HEIGHT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( IN_SIGNAL_HEIGHT_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( IN_SIGNAL_HEIGHT_FB__AnalogSerialOutput__ + i, IN_SIGNAL_HEIGHT_FB[i+1] );
        }
        
        AUTO_CENTER_PROGRESS_FB = new InOutArray<Crestron.Logos.SplusObjects.AnalogOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            AUTO_CENTER_PROGRESS_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( AUTO_CENTER_PROGRESS_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( AUTO_CENTER_PROGRESS_FB__AnalogSerialOutput__ + i, AUTO_CENTER_PROGRESS_FB[i+1] );
        }
        
        AUTO_SETTING_PROGRESS_FB = new InOutArray<Crestron.Logos.SplusObjects.AnalogOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            AUTO_SETTING_PROGRESS_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( AUTO_SETTING_PROGRESS_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( AUTO_SETTING_PROGRESS_FB__AnalogSerialOutput__ + i, AUTO_SETTING_PROGRESS_FB[i+1] );
        }
        
        IN_FORMAT_NAME_FB = new InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_FORMAT_NAME_FB[i+1] = new Crestron.Logos.SplusObjects.StringOutput( IN_FORMAT_NAME_FB__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( IN_FORMAT_NAME_FB__AnalogSerialOutput__ + i, IN_FORMAT_NAME_FB[i+1] );
        }
        
        MESSAGE_TXT = new InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            MESSAGE_TXT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( MESSAGE_TXT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( MESSAGE_TXT__AnalogSerialOutput__ + i, MESSAGE_TXT[i+1] );
        }
        
        TO_MIDRA = new InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            TO_MIDRA[i+1] = new Crestron.Logos.SplusObjects.StringOutput( TO_MIDRA__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( TO_MIDRA__AnalogSerialOutput__ + i, TO_MIDRA[i+1] );
        }
        
        FROM_MIDRA = new InOutArray<Crestron.Logos.SplusObjects.BufferInput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            // The receive buffer holds up to 5000 characters. TRAITE_RX removes complete lines
            // from it and leaves any partial line.
            FROM_MIDRA[i+1] = new Crestron.Logos.SplusObjects.BufferInput( FROM_MIDRA__AnalogSerialInput__ + i, FROM_MIDRA__AnalogSerialInput__, 5000, this );
            m_StringInputList.Add( FROM_MIDRA__AnalogSerialInput__ + i, FROM_MIDRA[i+1] );
        }
        
        
        // Every element of an array shares one handler. The handler finds the element that fired
        // with GetLastModifiedArrayIndex, while REFRESH_ALL has a handler of its own.
        REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
        for( uint i = 0; i < 10; i++ )
            CHECK_INPUT_INFOS_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CHECK_INPUT_INFOS_PB_OnPush_1, false ) );
            
        for( uint i = 0; i < 10; i++ )
            IN_AUTO_SETTING_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_AUTO_SETTING_PB_OnPush_2, false ) );
            
        for( uint i = 0; i < 10; i++ )
            IN_AUTO_CENTER_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_AUTO_CENTER_PB_OnPush_3, false ) );
            
        for( uint i = 0; i < 10; i++ )
            IN_FREEZE_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_FREEZE_PB_OnPush_4, false ) );
            
        // Plug select reacts to any analog change, not only to a push. Setting the same value
        // again does not fire it.
        for( uint i = 0; i < 10; i++ )
            IN_PLUG_SELECT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( IN_PLUG_SELECT_OnChange_5, false ) );
            
        for( uint i = 0; i < 1; i++ )
            FROM_MIDRA[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_MIDRA_OnChange_6, false ) );
        
        
        // The NVRAM structure declares no fields, so no state of this module persists through it.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes instance name, reference and string encoding to the base class unchanged.
    /// </summary>
    public UserModuleClass_MIDRA_IN_VIDEO_V1_10 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
     /// <summary>
     /// Returns 1 for null and 0 otherwise.
     /// </summary>
     public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
     
     
    /// <summary>
    /// Empty structure attached as the module's NVRAM.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    /// <summary>
    /// Wraps the event type so each boolean result comes back as 1 or 0.
    /// </summary>
    public class __CEvent__ : Crestron.SimplSharp.CEvent
    {
        public __CEvent__() : base() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    
    /// <summary>
    /// Wraps the mutex type in the same way, turning the boolean wait result into 1 or 0.
    /// </summary>
    public class __CMutex__ : Crestron.SimplSharp.CMutex
    {
        public __CMutex__() : base() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
}
}

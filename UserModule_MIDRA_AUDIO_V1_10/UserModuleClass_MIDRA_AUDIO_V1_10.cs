/*
 * Bridges control-system signals to an audio device over a pair of serial strings. Button presses,
 * level changes and source selections are turned into command strings on TO_MIDRA, and
 * CR/LF-terminated replies collected in FROM_MIDRA are parsed by TRAITE_RX into digital and analog
 * feedback. REFRESH_ALL must run first: it clears MODULE_READY, walks every input and output with
 * paced queries, then sets MODULE_READY to 1. Until that happens, each command handler only posts
 * "Module not initialized". The DATA1 to DATA4, TRASH and STRING_TO_PARSE fields are scratch space
 * shared by the parser.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MIDRA_AUDIO_V1_10
{
    public class UserModuleClass_MIDRA_AUDIO_V1_10 : SplusObject
    {
        /// <summary>
        /// Digital input join offsets. Array inputs take consecutive numbers from their base, so
        /// CHECK_INPUT_INFOS_PB spans 4 to 21, IN_AUDIO_MUTE_PB 22 to 39 and OUT_AUDIO_MUTE_PB 40
        /// and 41. The three video mode feedbacks follow at 42, 43 and 44.
        /// </summary>
        private const uint REFRESH_ALL__DigitalInput__ = 0;
        private const uint AUDIO_MODE_NO_AUDIO_PB__DigitalInput__ = 1;
        private const uint AUDIO_MODE_ROUTING_PB__DigitalInput__ = 2;
        private const uint AUDIO_MODE_PRESET_PB__DigitalInput__ = 3;
        private const uint CHECK_INPUT_INFOS_PB__DigitalInput__ = 4;
        private const uint IN_AUDIO_MUTE_PB__DigitalInput__ = 22;
        private const uint OUT_AUDIO_MUTE_PB__DigitalInput__ = 40;
        private const uint VIDEO_MODE_MIXEUR_FB__DigitalInput__ = 42;
        private const uint VIDEO_MODE_MATRIX_FB__DigitalInput__ = 43;
        private const uint VIDEO_MODE_QUAD_FB__DigitalInput__ = 44;
        /// <summary>
        /// Analog and serial input offsets share one numbering. IN_VOLUME spans 0 to 17, OUT_VOLUME
        /// 18 and 19, IN_ACTIVE_PLUG_FB 20 to 29 and SELECT_AUDIO_FOR_OUTPUT 30 and 31, and the
        /// FROM_MIDRA buffer sits at 32.
        /// </summary>
        private const uint IN_VOLUME__AnalogSerialInput__ = 0;
        private const uint OUT_VOLUME__AnalogSerialInput__ = 18;
        private const uint IN_ACTIVE_PLUG_FB__AnalogSerialInput__ = 20;
        private const uint SELECT_AUDIO_FOR_OUTPUT__AnalogSerialInput__ = 30;
        private const uint FROM_MIDRA__AnalogSerialInput__ = 32;
        /// <summary>
        /// Digital output offsets. IN_AUDIO_SUPPORTED_FB spans 5 to 14, IN_AUDIO_DETECTED_FB 15 to
        /// 24, IN_AUDIO_MUTE_FB 25 to 42 and OUT_AUDIO_MUTE_FB 43 and 44.
        /// </summary>
        private const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        private const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        private const uint AUDIO_MODE_NO_AUDIO_FB__DigitalOutput__ = 2;
        private const uint AUDIO_MODE_ROUTING_FB__DigitalOutput__ = 3;
        private const uint AUDIO_MODE_PRESET_FB__DigitalOutput__ = 4;
        private const uint IN_AUDIO_SUPPORTED_FB__DigitalOutput__ = 5;
        private const uint IN_AUDIO_DETECTED_FB__DigitalOutput__ = 15;
        private const uint IN_AUDIO_MUTE_FB__DigitalOutput__ = 25;
        private const uint OUT_AUDIO_MUTE_FB__DigitalOutput__ = 43;
        /// <summary>
        /// Analog and serial output offsets. IN_AUDIO_TYPE_FB spans 0 to 9, IN_VOLUME_FB 10 to 27,
        /// OUT_VOLUME_FB 28 and 29 and SELECTED_AUDIO_FOR_OUTPUT_FB 30 and 31. MESSAGE_TXT is at 32
        /// and TO_MIDRA at 33.
        /// </summary>
        private const uint IN_AUDIO_TYPE_FB__AnalogSerialOutput__ = 0;
        private const uint IN_VOLUME_FB__AnalogSerialOutput__ = 10;
        private const uint OUT_VOLUME_FB__AnalogSerialOutput__ = 28;
        private const uint SELECTED_AUDIO_FOR_OUTPUT_FB__AnalogSerialOutput__ = 30;
        private const uint MESSAGE_TXT__AnalogSerialOutput__ = 32;
        private const uint TO_MIDRA__AnalogSerialOutput__ = 33;
        private Crestron.Logos.SplusObjects.DigitalInput REFRESH_ALL;
        private Crestron.Logos.SplusObjects.DigitalInput AUDIO_MODE_NO_AUDIO_PB;
        private Crestron.Logos.SplusObjects.DigitalInput AUDIO_MODE_ROUTING_PB;
        private Crestron.Logos.SplusObjects.DigitalInput AUDIO_MODE_PRESET_PB;
        /// <summary>
        /// InOutArray slots are 1-based, as filled in LogosSplusInitialize with i+1. Any device
        /// index that is zero-based has to be shifted by one before it is used here.
        /// </summary>
        private InOutArray<Crestron.Logos.SplusObjects.DigitalInput> CHECK_INPUT_INFOS_PB;
        private InOutArray<Crestron.Logos.SplusObjects.DigitalInput> IN_AUDIO_MUTE_PB;
        private InOutArray<Crestron.Logos.SplusObjects.DigitalInput> OUT_AUDIO_MUTE_PB;
        /// <summary>
        /// The video mode inputs have no event handlers. They are only read when a preset selection
        /// is sent or a preset reply is parsed, to choose the index layout.
        /// </summary>
        private InOutArray<Crestron.Logos.SplusObjects.DigitalInput> VIDEO_MODE_MIXEUR_FB;
        private InOutArray<Crestron.Logos.SplusObjects.DigitalInput> VIDEO_MODE_MATRIX_FB;
        private InOutArray<Crestron.Logos.SplusObjects.DigitalInput> VIDEO_MODE_QUAD_FB;
        private InOutArray<Crestron.Logos.SplusObjects.AnalogInput> IN_VOLUME;
        private InOutArray<Crestron.Logos.SplusObjects.AnalogInput> OUT_VOLUME;
        private InOutArray<Crestron.Logos.SplusObjects.AnalogInput> IN_ACTIVE_PLUG_FB;
        private InOutArray<Crestron.Logos.SplusObjects.AnalogInput> SELECT_AUDIO_FOR_OUTPUT;
        private InOutArray<Crestron.Logos.SplusObjects.BufferInput> FROM_MIDRA;
        private Crestron.Logos.SplusObjects.DigitalOutput REFRESH_IN_PROGRESS_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput NEXT_MODULE_REFRESH_OS;
        private Crestron.Logos.SplusObjects.DigitalOutput AUDIO_MODE_NO_AUDIO_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput AUDIO_MODE_ROUTING_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput AUDIO_MODE_PRESET_FB;
        private InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> IN_AUDIO_SUPPORTED_FB;
        private InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> IN_AUDIO_DETECTED_FB;
        private InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> IN_AUDIO_MUTE_FB;
        private InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> OUT_AUDIO_MUTE_FB;
        private InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> IN_AUDIO_TYPE_FB;
        private InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> IN_VOLUME_FB;
        private InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> OUT_VOLUME_FB;
        private InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> SELECTED_AUDIO_FOR_OUTPUT_FB;
        private InOutArray<Crestron.Logos.SplusObjects.StringOutput> MESSAGE_TXT;
        private InOutArray<Crestron.Logos.SplusObjects.StringOutput> TO_MIDRA;
        /// <summary>
        /// Set to 1 only at the end of REFRESH_ALL_OnPush_0 and cleared at its start. Every command
        /// handler checks it before sending anything.
        /// </summary>
        private ushort MODULE_READY = 0;
        /// <summary>
        /// Holds the 1-based array index of the last input that fired. It is sent to the device
        /// unchanged, because input numbers in the mute and level commands are 1-based too.
        /// </summary>
        private ushort ASKED_INPUT = 0;
        /// <summary>
        /// Holds an output index. Its meaning depends on the handler: the mute and volume handlers
        /// store the zero-based device number, while SELECT_AUDIO_FOR_OUTPUT_OnChange_9 stores the
        /// 1-based array index.
        /// </summary>
        private ushort ASKED_OUTPUT = 0;
        /// <summary>
        /// The loop counter for both refresh loops. It is a field rather than a local, so its value
        /// persists after the refresh ends.
        /// </summary>
        private ushort REFRESH_INPUT_COUNT = 0;
        /// <summary>
        /// A 250-character scratch string used to build multi-query batches before they are written
        /// to TO_MIDRA in one update.
        /// </summary>
        private CrestronString REFRESH_DATA_TO_SEND;
        /// <summary>
        /// A re-entrancy flag for TRAITE_RX, tested by FROM_MIDRA_OnChange_10.
        /// </summary>
        private ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// DATA1 to DATA4 hold the numeric fields of the reply currently being parsed. They are
        /// overwritten by every reply, so they carry nothing from one line to the next.
        /// </summary>
        private ushort DATA1 = 0;
        private ushort DATA2 = 0;
        private ushort DATA3 = 0;
        private ushort DATA4 = 0;
        /// <summary>
        /// Holds the single reply line taken out of FROM_MIDRA. The parser then consumes it from
        /// the front with successive Remove calls.
        /// </summary>
        private CrestronString STRING_TO_PARSE;
        /// <summary>
        /// Receives the text that each Remove cuts off the front of STRING_TO_PARSE. Only the parts
        /// passed to Atoi are ever read.
        /// </summary>
        private CrestronString TRASH;
        private ushort GET_INFOS_COUNT = 0;
        private SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Sends three input queries in one string for zero-based input INPUT, each carrying the
        /// value read from IN_ACTIVE_PLUG_FB slot INPUT+1. For example, INPUT 0 with plug value 2
        /// builds "0,2,ISaud0,2,ISaus0,2,ISaut". No separator is placed between the queries.
        /// </summary>
        private void GET_AUDIO_INFOS(SplusExecutionContext __context__, ushort INPUT)
        {

            __context__.SourceCodeLine = 111;
            // This first assignment replaces the previous contents of the scratch string. The next
            // two lines append to it.
            REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA ( (int)( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1 ] .UshortValue ) ) + "," + "ISaud"  ) ; 
            __context__.SourceCodeLine = 112;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA ( (int)( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1 ] .UshortValue ) ) + "," + "ISaus"  ) ; 
            __context__.SourceCodeLine = 113;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA ( (int)( INPUT ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ INPUT + 1 ] .UshortValue ) ) + "," + "ISaut"  ) ; 
            __context__.SourceCodeLine = 114;
            // All three queries go out as a single update of the serial output.
            TO_MIDRA [ 1] .UpdateValue ( REFRESH_DATA_TO_SEND ) ; 
            
        }
        
        /// <summary>
        /// Queries mute and level for one input, sent in a single update. For example, INPUT 5
        /// produces "5,AUimu5,AUile". The number is used unshifted, so it must already be the
        /// 1-based input that the mute and level replies index by.
        /// </summary>
        private void GET_INPUT_AUDIO_INFOS(SplusExecutionContext __context__, ushort INPUT)
        {

            __context__.SourceCodeLine = 119;
            REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA ( (int)( INPUT ) ) + "," + "AUimu"  ) ; 
            __context__.SourceCodeLine = 120;
            REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA ( (int)( INPUT ) ) + "," + "AUile"  ) ; 
            __context__.SourceCodeLine = 121;
            TO_MIDRA [ 1] .UpdateValue ( REFRESH_DATA_TO_SEND ) ; 
            
        }
        
        /// <summary>
        /// Drains FROM_MIDRA one CR/LF-terminated reply at a time and turns each into feedback.
        /// TRAITE_BUFFER_IN_PROGRESS stays 1 for the whole drain, so FROM_MIDRA_OnChange_10 does
        /// not start a second pass while this one runs. Data that arrives meanwhile is picked up by
        /// the same while loop, because it searches the buffer again for a complete reply after
        /// every reply. A partial reply stays in the buffer for the next change event.
        /// </summary>
        private void TRAITE_RX(SplusExecutionContext __context__)
        {

            __context__.SourceCodeLine = 126;
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 127;
            while ( Functions.TestForTrue  ( ( Functions.Find( "\r\n" , FROM_MIDRA[ 1 ] ))  ) ) 
                { 
                __context__.SourceCodeLine = 130;
                // Remove returns everything up to and including the first CR/LF. This leaves one
                // complete line, with its terminator, in STRING_TO_PARSE, while any later bytes
                // stay in the buffer.
                STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\r\n" , FROM_MIDRA[ 1 ] ))  ; 
                __context__.SourceCodeLine = 132;
                // The keys are tested in a fixed order, and only the first one found in the line
                // is handled. A line containing none of the keys is simply dropped.
                if ( Functions.TestForTrue  ( ( Functions.Find( "ISaud" , STRING_TO_PARSE ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 134;
                    // Removing through the key discards any text before it as well, so the index
                    // field must come right after the key.
                    TRASH  .UpdateValue ( Functions.Remove ( "ISaud" , STRING_TO_PARSE ))  ; 
                    __context__.SourceCodeLine = 135;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ))  ; 
                    __context__.SourceCodeLine = 136;
                    // The reply index is zero-based, so one is added to reach the 1-based feedback
                    // arrays. For example, "0," sets slot 1.
                    DATA1 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                    __context__.SourceCodeLine = 137;
                    // The third character after the first comma is read as one ASCII digit. For
                    // example, a remainder of "2,1" gives '1' (49) minus 48, which is 1.
                    DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 3 ) ) - 48) ) ; 
                    __context__.SourceCodeLine = 138;
                    IN_AUDIO_DETECTED_FB [ DATA1]. Value = (ushort) ( DATA2 ) ; 
                    __context__.SourceCodeLine = 139;
                    // Outside a refresh, a detection reply triggers the supported and type queries
                    // for the same input. During a refresh, GET_AUDIO_INFOS has already sent them.
                    if ( Functions.TestForTrue  ( (Functions.BoolToInt (REFRESH_IN_PROGRESS_FB  .Value == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 141;
                        // DATA1 - 1 restores the zero-based number the device used. The plug value
                        // is read from the same 1-based slot that was just updated.
                        REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA ( (int)( DATA1 - 1 ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ DATA1 ] .UshortValue ) ) + "," + "ISaus"  ) ; 
                        __context__.SourceCodeLine = 142;
                        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA ( (int)( DATA1 - 1 ) ) + "," + Functions.ItoA (  (int) ( IN_ACTIVE_PLUG_FB[ DATA1 ] .UshortValue ) ) + "," + "ISaut"  ) ; 
                        __context__.SourceCodeLine = 143;
                        TO_MIDRA [ 1] .UpdateValue ( REFRESH_DATA_TO_SEND ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 146;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "ISaus" , STRING_TO_PARSE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 148;
                        TRASH  .UpdateValue ( Functions.Remove ( "ISaus" , STRING_TO_PARSE ))  ; 
                        __context__.SourceCodeLine = 149;
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ))  ; 
                        __context__.SourceCodeLine = 150;
                        // This is the same index shift and single-digit read as the detection
                        // reply, but it feeds IN_AUDIO_SUPPORTED_FB.
                        DATA1 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                        __context__.SourceCodeLine = 151;
                        DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 3 ) ) - 48) ) ; 
                        __context__.SourceCodeLine = 152;
                        IN_AUDIO_SUPPORTED_FB [ DATA1]. Value = (ushort) ( DATA2 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 154;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "ISaut" , STRING_TO_PARSE ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 156;
                            TRASH  .UpdateValue ( Functions.Remove ( "ISaut" , STRING_TO_PARSE ))  ; 
                            __context__.SourceCodeLine = 157;
                            // The type reply has one more comma-separated field to skip. Whatever
                            // follows the second comma is parsed as a whole integer, not as a
                            // single digit.
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ))  ; 
                            __context__.SourceCodeLine = 158;
                            DATA1 = (ushort) ( (Functions.Atoi( TRASH ) + 1) ) ; 
                            __context__.SourceCodeLine = 159;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ))  ; 
                            __context__.SourceCodeLine = 160;
                            DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                            __context__.SourceCodeLine = 161;
                            IN_AUDIO_TYPE_FB [ DATA1]. Value = (ushort) ( DATA2 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 163;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "AUimu" , STRING_TO_PARSE ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 165;
                                TRASH  .UpdateValue ( Functions.Remove ( "AUimu" , STRING_TO_PARSE ))  ; 
                                __context__.SourceCodeLine = 166;
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ))  ; 
                                __context__.SourceCodeLine = 167;
                                // Input mute and level indices are not shifted: the refresh asks
                                // for inputs 1 to 18, and those numbers match the 1-based slots
                                // directly.
                                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                __context__.SourceCodeLine = 168;
                                // In the mute reply, the digit is the first character after the
                                // comma.
                                DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                                __context__.SourceCodeLine = 169;
                                IN_AUDIO_MUTE_FB [ DATA1]. Value = (ushort) ( DATA2 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 171;
                                if ( Functions.TestForTrue  ( ( Functions.Find( "AUile" , STRING_TO_PARSE ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 173;
                                    TRASH  .UpdateValue ( Functions.Remove ( "AUile" , STRING_TO_PARSE ))  ; 
                                    __context__.SourceCodeLine = 174;
                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ))  ; 
                                    __context__.SourceCodeLine = 175;
                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                    __context__.SourceCodeLine = 176;
                                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                    __context__.SourceCodeLine = 177;
                                    // Scales the device level up to the 16-bit analog range. For
                                    // example, 100 becomes 25700 and 255 becomes 65535.
                                    // IN_VOLUME_OnChange_7 divides by the same 257.
                                    IN_VOLUME_FB [ DATA1]. Value = (ushort) ( (DATA2 * 257) ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 179;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "AUomu" , STRING_TO_PARSE ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 181;
                                        TRASH  .UpdateValue ( Functions.Remove ( "AUomu" , STRING_TO_PARSE ))  ; 
                                        __context__.SourceCodeLine = 182;
                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ))  ; 
                                        __context__.SourceCodeLine = 183;
                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                        __context__.SourceCodeLine = 184;
                                        DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                                        __context__.SourceCodeLine = 185;
                                        // Output numbers are zero-based, so output 0 updates slot
                                        // 1 and output 1 updates slot 2.
                                        OUT_AUDIO_MUTE_FB [ DATA1 + 1]. Value = (ushort) ( DATA2 ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 187;
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "AUomv" , STRING_TO_PARSE ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 189;
                                            TRASH  .UpdateValue ( Functions.Remove ( "AUomv" , STRING_TO_PARSE ))  ; 
                                            __context__.SourceCodeLine = 190;
                                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ))  ; 
                                            __context__.SourceCodeLine = 191;
                                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                            __context__.SourceCodeLine = 192;
                                            DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                            __context__.SourceCodeLine = 193;
                                            // A level of 192 reads as full scale, 65535, rather
                                            // than 192 × 341 = 65472. Any other level is
                                            // multiplied by 341, so 96 becomes 32736.
                                            if ( Functions.TestForTrue  ( (Functions.BoolToInt (DATA2 == 192))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 194;
                                                OUT_VOLUME_FB[ DATA1 + 1 ] .Value = (ushort) ( 65535 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 196;
                                                OUT_VOLUME_FB[ DATA1 + 1 ] .Value = (ushort) ( (DATA2 * 341) ) ; 
                                                }
                                            
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 198;
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "SGsam" , STRING_TO_PARSE ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 200;
                                                TRASH  .UpdateValue ( Functions.Remove ( "SGsam" , STRING_TO_PARSE ))  ; 
                                                __context__.SourceCodeLine = 201;
                                                // The mode is the single digit right after the key,
                                                // so no comma-separated index is parsed here.
                                                DATA1 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                                                __context__.SourceCodeLine = 202;
                                                // All three mode feedbacks are cleared first, so at
                                                // most one is on afterwards. A digit other than 0, 1
                                                // or 2 leaves all three off.
                                                AUDIO_MODE_NO_AUDIO_FB.Value = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 203;
                                                AUDIO_MODE_ROUTING_FB.Value = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 204;
                                                AUDIO_MODE_PRESET_FB.Value = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 205;
                                                // The mapping is 0 for no audio, 1 for preset and 2
                                                // for routing. These are the same digits that the
                                                // three mode buttons send.
                                                int __SPLS_TMPVAR__SWTCH_1__ = ((int)DATA1);
                                                
                                                    { 
                                                    if  ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == 0))) 
                                                        {
                                                        __context__.SourceCodeLine = 207;
                                                        AUDIO_MODE_NO_AUDIO_FB.Value = (ushort) ( 1 ) ; 
                                                        }
                                                    
                                                    else if  ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == 1))) 
                                                        {
                                                        __context__.SourceCodeLine = 208;
                                                        AUDIO_MODE_PRESET_FB.Value = (ushort) ( 1 ) ; 
                                                        }
                                                    
                                                    else if  ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == 2))) 
                                                        {
                                                        __context__.SourceCodeLine = 209;
                                                        AUDIO_MODE_ROUTING_FB.Value = (ushort) ( 1 ) ; 
                                                        }
                                                    
                                                    } 
                                                    
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 212;
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "AUodi" , STRING_TO_PARSE ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 214;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "AUodi" , STRING_TO_PARSE ))  ; 
                                                    __context__.SourceCodeLine = 215;
                                                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ))  ; 
                                                    __context__.SourceCodeLine = 216;
                                                    // The routing reply carries a zero-based output and
                                                    // a source number. The output is shifted by one into
                                                    // SELECTED_AUDIO_FOR_OUTPUT_FB.
                                                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                    __context__.SourceCodeLine = 217;
                                                    DATA2 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                    __context__.SourceCodeLine = 218;
                                                    SELECTED_AUDIO_FOR_OUTPUT_FB[ DATA1 + 1 ] .Value = (ushort) ( DATA2 ) ; 
                                                    } 
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 220;
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "PRinp" , STRING_TO_PARSE ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 222;
                                                        // This reply carries four comma-separated integers.
                                                        // The first three come from TRASH after each comma,
                                                        // and the fourth is whatever remains of the line.
                                                        TRASH  .UpdateValue ( Functions.Remove ( "PRinp" , STRING_TO_PARSE ))  ; 
                                                        __context__.SourceCodeLine = 223;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ))  ; 
                                                        __context__.SourceCodeLine = 224;
                                                        DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 225;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ))  ; 
                                                        __context__.SourceCodeLine = 226;
                                                        DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 227;
                                                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE ))  ; 
                                                        __context__.SourceCodeLine = 228;
                                                        DATA3 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                                                        __context__.SourceCodeLine = 229;
                                                        DATA4 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                        __context__.SourceCodeLine = 230;
                                                        // Only replies whose third field is 7 are used. That
                                                        // is the same value
                                                        // SELECT_AUDIO_FOR_OUTPUT_OnChange_9 sends in preset
                                                        // mode.
                                                        if ( Functions.TestForTrue  ( (Functions.BoolToInt (DATA3 == 7))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 232;
                                                            // In mixer or quad video mode, only lines whose
                                                            // first field is 0 count, and the second field picks
                                                            // the output. For example, "0,1,7,3" sets slot 2 to
                                                            // 3.
                                                            if ( Functions.TestForTrue  ( (Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( VIDEO_MODE_MIXEUR_FB[ 1 ] .Value == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt( VIDEO_MODE_QUAD_FB[ 1 ] .Value == 1 ) )))  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 234;
                                                                if ( Functions.TestForTrue  ( (Functions.BoolToInt (DATA1 == 0))  ) ) 
                                                                    {
                                                                    __context__.SourceCodeLine = 235;
                                                                    SELECTED_AUDIO_FOR_OUTPUT_FB[ DATA2 + 1 ] .Value = (ushort) ( DATA4 ) ; 
                                                                    }
                                                                
                                                                }
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 237;
                                                                // In matrix mode the layout is reversed: the second
                                                                // field must be 0 and the first field picks the
                                                                // output. For example, "1,0,7,3" sets slot 2 to 3.
                                                                // With no video mode feedback on, the reply is
                                                                // ignored.
                                                                if ( Functions.TestForTrue  ( (Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( VIDEO_MODE_MATRIX_FB[ 1 ] .Value == 1 ) ) && Functions.TestForTrue ( Functions.BoolToInt( DATA2 == 0 ) )))  ) ) 
                                                                    {
                                                                    __context__.SourceCodeLine = 239;
                                                                    SELECTED_AUDIO_FOR_OUTPUT_FB[ DATA1 + 1 ] .Value = (ushort) ( DATA4 ) ; 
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
                
                __context__.SourceCodeLine = 127;
                } 
            __context__.SourceCodeLine = 244;
            // This is reached only when no complete line is left in the buffer.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
            
        }
        
        /// <summary>
        /// Full refresh sequence. Each query is followed by a Delay so that requests go out paced
        /// rather than all at once. The handler then pulses NEXT_MODULE_REFRESH_OS so that another
        /// module can start its own refresh.
        /// </summary>
        object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 253;
                // Clearing the flag first makes every command handler refuse work while the
                // refresh is sending. It returns to 1 only on the last line of this handler.
                MODULE_READY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 254;
                // While this feedback is 1, ISaud replies do not trigger their own follow-up
                // queries, because this sequence sends them.
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 255;
                MESSAGE_TXT [ 1] .UpdateValue ( "Module audio initializing" ) ; 
                __context__.SourceCodeLine = 258;
                // Ten inputs, 0 to 9, are queried zero-based. This matches IN_ACTIVE_PLUG_FB slots
                // 1 to 10 through the INPUT+1 read in GET_AUDIO_INFOS.
                ushort __FN_FOREND_VAL__1 = (ushort)9;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                int __FN_FORSTEP_VAL__1 = (int)1;
                for ( REFRESH_INPUT_COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (REFRESH_INPUT_COUNT  >= __FN_FORSTART_VAL__1) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_INPUT_COUNT  <= __FN_FORSTART_VAL__1) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__1) ) ; REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__1)
                    { 
                    __context__.SourceCodeLine = 261;
                    GET_AUDIO_INFOS ( __context__ , (ushort)( REFRESH_INPUT_COUNT )) ; 
                    __context__.SourceCodeLine = 262;
                    Functions.Delay (  (int) ( 30 ) ) ; 
                    __context__.SourceCodeLine = 258;
                    } 
                
                __context__.SourceCodeLine = 264;
                // Mute and level are queried for inputs 1 to 18, which matches the 18 slots of
                // IN_AUDIO_MUTE_FB and IN_VOLUME_FB.
                ushort __FN_FOREND_VAL__2 = (ushort)18;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                int __FN_FORSTEP_VAL__2 = (int)1;
                for ( REFRESH_INPUT_COUNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (REFRESH_INPUT_COUNT  >= __FN_FORSTART_VAL__2) && (REFRESH_INPUT_COUNT  <= __FN_FOREND_VAL__2) ) : ( (REFRESH_INPUT_COUNT  <= __FN_FORSTART_VAL__2) && (REFRESH_INPUT_COUNT  >= __FN_FOREND_VAL__2) ) ; REFRESH_INPUT_COUNT  += (ushort)__FN_FORSTEP_VAL__2)
                    { 
                    __context__.SourceCodeLine = 266;
                    GET_INPUT_AUDIO_INFOS ( __context__ , (ushort)( REFRESH_INPUT_COUNT )) ; 
                    __context__.SourceCodeLine = 267;
                    Functions.Delay (  (int) ( 30 ) ) ; 
                    __context__.SourceCodeLine = 264;
                    } 
                
                __context__.SourceCodeLine = 270;
                // Mute and level are queried for the two outputs by their zero-based numbers 0 and
                // 1. The replies land in feedback slots 1 and 2.
                TO_MIDRA [ 1] .UpdateValue ( "0,AUomu" ) ; 
                __context__.SourceCodeLine = 271;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 272;
                TO_MIDRA [ 1] .UpdateValue ( "1,AUomu" ) ; 
                __context__.SourceCodeLine = 273;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 274;
                TO_MIDRA [ 1] .UpdateValue ( "0,AUomv" ) ; 
                __context__.SourceCodeLine = 275;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 276;
                TO_MIDRA [ 1] .UpdateValue ( "1,AUomv" ) ; 
                __context__.SourceCodeLine = 277;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 279;
                // This query fetches the current audio mode, which the SGsam branch of TRAITE_RX
                // turns into the three mode feedbacks.
                TO_MIDRA [ 1] .UpdateValue ( "SGsam" ) ; 
                __context__.SourceCodeLine = 280;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 282;
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 283;
                MESSAGE_TXT [ 1] .UpdateValue ( "Module audio initialized" ) ; 
                __context__.SourceCodeLine = 284;
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 285;
                // The chain pulse goes out before REFRESH_IN_PROGRESS_FB drops and before
                // MODULE_READY is set.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                __context__.SourceCodeLine = 286;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 287;
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 288;
                MODULE_READY = (ushort) ( 1 ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Re-queries mute and level for one input on demand. The array index is sent unshifted, as in
    /// the refresh loop.
    /// </summary>
    object CHECK_INPUT_INFOS_PB_OnPush_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 295;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 297;
                ASKED_INPUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 299;
                // The feedback is raised only around the send and drops as soon as the string is
                // written. It does not wait for the replies.
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 300;
                GET_INPUT_AUDIO_INFOS ( __context__ , (ushort)( ASKED_INPUT )) ; 
                __context__.SourceCodeLine = 301;
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 305;
                MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
                } 
            
            }
            
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Toggles the mute on one input based on the current feedback. If the feedback is 1, it sends
    /// "N,0AUimu", otherwise "N,1AUimu". The feedback changes only when the device's AUimu reply is
    /// parsed.
    /// </summary>
    object IN_AUDIO_MUTE_PB_OnPush_2 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 312;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 314;
                ASKED_INPUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 315;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt (IN_AUDIO_MUTE_FB[ (int)ASKED_INPUT]  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 316;
                    TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA (  (int) ( ASKED_INPUT ) ) + "," + "0AUimu"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 318;
                    TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA (  (int) ( ASKED_INPUT ) ) + "," + "1AUimu"  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 322;
                MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
                } 
            
            }
            
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Toggles the mute on one of the two outputs. Array index 1 or 2 becomes device output 0 or 1,
    /// and the feedback is read back at ASKED_OUTPUT+1.
    /// </summary>
    object OUT_AUDIO_MUTE_PB_OnPush_3 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 328;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 330;
                ASKED_OUTPUT = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                __context__.SourceCodeLine = 331;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt (OUT_AUDIO_MUTE_FB[ ASKED_OUTPUT + 1]  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 332;
                    TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA (  (int) ( ASKED_OUTPUT ) ) + "," + "0AUomu"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 334;
                    TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA (  (int) ( ASKED_OUTPUT ) ) + "," + "1AUomu"  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 338;
                MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
                } 
            
            }
            
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Each mode button sends its digit: 0 for no audio here, 2 for routing and 1 for preset below.
    /// This matches the digits the SGsam reply is decoded with.
    /// </summary>
    object AUDIO_MODE_NO_AUDIO_PB_OnPush_4 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 345;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 347;
                TO_MIDRA [ 1] .UpdateValue ( "0SGsam" ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 351;
                MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
                } 
            
            }
            
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    object AUDIO_MODE_ROUTING_PB_OnPush_5 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 356;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 358;
                TO_MIDRA [ 1] .UpdateValue ( "2SGsam" ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 362;
                MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
                } 
            
            }
            
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    object AUDIO_MODE_PRESET_PB_OnPush_6 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 367;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 369;
                TO_MIDRA [ 1] .UpdateValue ( "1SGsam" ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 373;
                MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
                } 
            
            }
            
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Converts the 16-bit analog value into the device level by integer division. For example,
    /// 32768 / 257 = 127 on input 3 sends "3,127AUile". The reply is scaled back by 257.
    /// </summary>
    object IN_VOLUME_OnChange_7 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 381;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 383;
                ASKED_INPUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 384;
                TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA (  (int) ( ASKED_INPUT ) ) + "," + Functions.ItoA (  (int) ( (IN_VOLUME[ ASKED_INPUT ] .UshortValue / 257) ) ) + "AUile"  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 388;
                MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
                } 
            
            }
            
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Array index 1 or 2 becomes device output 0 or 1. The level is the analog value divided by
    /// 341, so 65535 gives 192, the value that the parser maps back to full scale.
    /// </summary>
    object OUT_VOLUME_OnChange_8 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 394;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 396;
                ASKED_OUTPUT = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                __context__.SourceCodeLine = 397;
                TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA (  (int) ( ASKED_OUTPUT ) ) + "," + Functions.ItoA (  (int) ( (OUT_VOLUME[ ASKED_OUTPUT + 1 ] .UshortValue / 341) ) ) + "AUomv"  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 401;
                MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
                } 
            
            }
            
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends a source selection for one output, using a format that depends on the current audio
    /// mode feedback. If none of the three mode feedbacks is on, the change is dropped without a
    /// message.
    /// </summary>
    object SELECT_AUDIO_FOR_OUTPUT_OnChange_9 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 408;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 410;
                // Unlike the other output handlers, this keeps the 1-based index. It subtracts one
                // only where a zero-based output number is written into the command.
                ASKED_OUTPUT = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 412;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt (AUDIO_MODE_NO_AUDIO_FB.Value == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 414;
                    MESSAGE_TXT [ 1] .UpdateValue ( "Not available in No Audio mode" ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 416;
                    if ( Functions.TestForTrue  ( (Functions.BoolToInt (AUDIO_MODE_ROUTING_FB.Value == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 418;
                        // Only source values 0 to 10 are sent. Anything larger posts "Value Not
                        // available" instead.
                        if ( Functions.TestForTrue  ( (Functions.BoolToInt ( (SELECT_AUDIO_FOR_OUTPUT[ ASKED_OUTPUT ] .UshortValue < 11))  ) ) ) 
                            { 
                            __context__.SourceCodeLine = 419;
                            // In routing mode, output 2 with source 4 sends "1,4AUodi".
                            TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA ( (int)( ASKED_OUTPUT - 1 ) ) + "," + Functions.ItoA (  (int) ( SELECT_AUDIO_FOR_OUTPUT[ ASKED_OUTPUT ] .UshortValue ) ) + "AUodi"  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 421;
                            MESSAGE_TXT [ 1] .UpdateValue ( "Value Not available" ) ; 
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 423;
                        if ( Functions.TestForTrue  ( (Functions.BoolToInt (AUDIO_MODE_PRESET_FB.Value == 1))  ) ) 
                            { 
                            __context__.SourceCodeLine = 425;
                            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( (SELECT_AUDIO_FOR_OUTPUT[ ASKED_OUTPUT ] .UshortValue < 11))  ) ) ) 
                                { 
                                __context__.SourceCodeLine = 427;
                                if ( Functions.TestForTrue  ( (Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( VIDEO_MODE_MIXEUR_FB[ 1 ] .Value == 1 ) ) || Functions.TestForTrue ( Functions.BoolToInt( VIDEO_MODE_QUAD_FB[ 1 ] .Value == 1 ) )))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 429;
                                    // In mixer or quad video mode, the output is placed in the
                                    // second field after a fixed 0. For example, output 2 with
                                    // source 3 sends "0,1,7,3PRinp0,1PUscu".
                                    if ( Functions.TestForTrue  ( (Functions.BoolToInt (ASKED_OUTPUT == 1))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 430;
                                        TO_MIDRA [ 1] .UpdateValue ( "0,0,7," + Functions.ItoA (  (int) ( SELECT_AUDIO_FOR_OUTPUT[ ASKED_OUTPUT ] .UshortValue ) ) + "PRinp" + "0,1PUscu"  ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 432;
                                        TO_MIDRA [ 1] .UpdateValue ( "0,1,7," + Functions.ItoA (  (int) ( SELECT_AUDIO_FOR_OUTPUT[ ASKED_OUTPUT ] .UshortValue ) ) + "PRinp" + "0,1PUscu"  ) ; 
                                        } 
                                    
                                    }
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 434;
                                    if ( Functions.TestForTrue  ( (Functions.BoolToInt (VIDEO_MODE_MATRIX_FB[ 1 ] .Value == 1))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 436;
                                        // In matrix video mode, the output goes in the first
                                        // field. For example, output 2 with source 3 sends
                                        // "1,0,7,3PRinp1,1PUscu". This is the layout the PRinp
                                        // parser expects in matrix mode.
                                        TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA (  (int) ( ASKED_OUTPUT - 1 ) ) + ",0,7," + Functions.ItoA (  (int) ( SELECT_AUDIO_FOR_OUTPUT[ ASKED_OUTPUT ] .UshortValue ) ) + "PRinp" + Functions.ItoA (  (int) ( ASKED_OUTPUT - 1 ) ) + ",1PUscu"  ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 439;
                                        MESSAGE_TXT [ 1] .UpdateValue ( "Video mode not initialized. Check video mode FB to audio module" ) ; 
                                        } 
                                    
                                    } 
                                
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 442;
                                MESSAGE_TXT [ 1] .UpdateValue ( "Value Not available" ) ; 
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 447;
                MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
                } 
            
            }
            
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    object FROM_MIDRA_OnChange_10 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 454;
            // A change that arrives during a drain is not processed here. Its bytes remain in the
            // buffer, and the running TRAITE_RX loop reaches them.
            if ( Functions.TestForTrue  ( (Functions.BoolToInt (TRAITE_BUFFER_IN_PROGRESS == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 455;
                TRAITE_RX ( __context__ ) ; 
                } 
            
            }
            
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Builds every signal object, registers each one under its join number in the base class lists
    /// and attaches the event handlers. The handlers can fire only after this registration.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        REFRESH_DATA_TO_SEND  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 250, this );
        // Every parsed reply line passes through this 50-character string, while the scratch
        // string TRASH has room for 1000.
        STRING_TO_PARSE  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 50, this );
        TRASH  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1000, this );
        
        REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
        m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
        
        AUDIO_MODE_NO_AUDIO_PB = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_MODE_NO_AUDIO_PB__DigitalInput__, this );
        m_DigitalInputList.Add( AUDIO_MODE_NO_AUDIO_PB__DigitalInput__, AUDIO_MODE_NO_AUDIO_PB );
        
        AUDIO_MODE_ROUTING_PB = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_MODE_ROUTING_PB__DigitalInput__, this );
        m_DigitalInputList.Add( AUDIO_MODE_ROUTING_PB__DigitalInput__, AUDIO_MODE_ROUTING_PB );
        
        AUDIO_MODE_PRESET_PB = new Crestron.Logos.SplusObjects.DigitalInput( AUDIO_MODE_PRESET_PB__DigitalInput__, this );
        m_DigitalInputList.Add( AUDIO_MODE_PRESET_PB__DigitalInput__, AUDIO_MODE_PRESET_PB );
        
        // Each array element gets its own join number, base + i, at slot i+1. The base is passed
        // as well, which lets GetLastModifiedArrayIndex report the slot inside a handler.
        CHECK_INPUT_INFOS_PB = new InOutArray<DigitalInput>( 18, this );
        for( uint i = 0; i < 18; i++ )
        {
            CHECK_INPUT_INFOS_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CHECK_INPUT_INFOS_PB__DigitalInput__ + i, CHECK_INPUT_INFOS_PB__DigitalInput__, this );
            m_DigitalInputList.Add( CHECK_INPUT_INFOS_PB__DigitalInput__ + i, CHECK_INPUT_INFOS_PB[i+1] );
        }
        
        IN_AUDIO_MUTE_PB = new InOutArray<DigitalInput>( 18, this );
        for( uint i = 0; i < 18; i++ )
        {
            IN_AUDIO_MUTE_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( IN_AUDIO_MUTE_PB__DigitalInput__ + i, IN_AUDIO_MUTE_PB__DigitalInput__, this );
            m_DigitalInputList.Add( IN_AUDIO_MUTE_PB__DigitalInput__ + i, IN_AUDIO_MUTE_PB[i+1] );
        }
        
        OUT_AUDIO_MUTE_PB = new InOutArray<DigitalInput>( 2, this );
        for( uint i = 0; i < 2; i++ )
        {
            OUT_AUDIO_MUTE_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( OUT_AUDIO_MUTE_PB__DigitalInput__ + i, OUT_AUDIO_MUTE_PB__DigitalInput__, this );
            m_DigitalInputList.Add( OUT_AUDIO_MUTE_PB__DigitalInput__ + i, OUT_AUDIO_MUTE_PB[i+1] );
        }
        
        VIDEO_MODE_MIXEUR_FB = new InOutArray<DigitalInput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            VIDEO_MODE_MIXEUR_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MODE_MIXEUR_FB__DigitalInput__ + i, VIDEO_MODE_MIXEUR_FB__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_MODE_MIXEUR_FB__DigitalInput__ + i, VIDEO_MODE_MIXEUR_FB[i+1] );
        }
        
        VIDEO_MODE_MATRIX_FB = new InOutArray<DigitalInput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            VIDEO_MODE_MATRIX_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MODE_MATRIX_FB__DigitalInput__ + i, VIDEO_MODE_MATRIX_FB__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_MODE_MATRIX_FB__DigitalInput__ + i, VIDEO_MODE_MATRIX_FB[i+1] );
        }
        
        VIDEO_MODE_QUAD_FB = new InOutArray<DigitalInput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            VIDEO_MODE_QUAD_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MODE_QUAD_FB__DigitalInput__ + i, VIDEO_MODE_QUAD_FB__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_MODE_QUAD_FB__DigitalInput__ + i, VIDEO_MODE_QUAD_FB[i+1] );
        }
        
        REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
        
        NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
        m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
        
        AUDIO_MODE_NO_AUDIO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AUDIO_MODE_NO_AUDIO_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( AUDIO_MODE_NO_AUDIO_FB__DigitalOutput__, AUDIO_MODE_NO_AUDIO_FB );
        
        AUDIO_MODE_ROUTING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AUDIO_MODE_ROUTING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( AUDIO_MODE_ROUTING_FB__DigitalOutput__, AUDIO_MODE_ROUTING_FB );
        
        AUDIO_MODE_PRESET_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AUDIO_MODE_PRESET_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( AUDIO_MODE_PRESET_FB__DigitalOutput__, AUDIO_MODE_PRESET_FB );
        
        IN_AUDIO_SUPPORTED_FB = new InOutArray<DigitalOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_AUDIO_SUPPORTED_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IN_AUDIO_SUPPORTED_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( IN_AUDIO_SUPPORTED_FB__DigitalOutput__ + i, IN_AUDIO_SUPPORTED_FB[i+1] );
        }
        
        IN_AUDIO_DETECTED_FB = new InOutArray<DigitalOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_AUDIO_DETECTED_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IN_AUDIO_DETECTED_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( IN_AUDIO_DETECTED_FB__DigitalOutput__ + i, IN_AUDIO_DETECTED_FB[i+1] );
        }
        
        IN_AUDIO_MUTE_FB = new InOutArray<DigitalOutput>( 18, this );
        for( uint i = 0; i < 18; i++ )
        {
            IN_AUDIO_MUTE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IN_AUDIO_MUTE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( IN_AUDIO_MUTE_FB__DigitalOutput__ + i, IN_AUDIO_MUTE_FB[i+1] );
        }
        
        OUT_AUDIO_MUTE_FB = new InOutArray<DigitalOutput>( 2, this );
        for( uint i = 0; i < 2; i++ )
        {
            OUT_AUDIO_MUTE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( OUT_AUDIO_MUTE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUT_AUDIO_MUTE_FB__DigitalOutput__ + i, OUT_AUDIO_MUTE_FB[i+1] );
        }
        
        IN_VOLUME = new InOutArray<AnalogInput>( 18, this );
        for( uint i = 0; i < 18; i++ )
        {
            IN_VOLUME[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( IN_VOLUME__AnalogSerialInput__ + i, IN_VOLUME__AnalogSerialInput__, this );
            m_AnalogInputList.Add( IN_VOLUME__AnalogSerialInput__ + i, IN_VOLUME[i+1] );
        }
        
        OUT_VOLUME = new InOutArray<AnalogInput>( 2, this );
        for( uint i = 0; i < 2; i++ )
        {
            OUT_VOLUME[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( OUT_VOLUME__AnalogSerialInput__ + i, OUT_VOLUME__AnalogSerialInput__, this );
            m_AnalogInputList.Add( OUT_VOLUME__AnalogSerialInput__ + i, OUT_VOLUME[i+1] );
        }
        
        IN_ACTIVE_PLUG_FB = new InOutArray<AnalogInput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_ACTIVE_PLUG_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( IN_ACTIVE_PLUG_FB__AnalogSerialInput__ + i, IN_ACTIVE_PLUG_FB__AnalogSerialInput__, this );
            m_AnalogInputList.Add( IN_ACTIVE_PLUG_FB__AnalogSerialInput__ + i, IN_ACTIVE_PLUG_FB[i+1] );
        }
        
        SELECT_AUDIO_FOR_OUTPUT = new InOutArray<AnalogInput>( 2, this );
        for( uint i = 0; i < 2; i++ )
        {
            SELECT_AUDIO_FOR_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( SELECT_AUDIO_FOR_OUTPUT__AnalogSerialInput__ + i, SELECT_AUDIO_FOR_OUTPUT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SELECT_AUDIO_FOR_OUTPUT__AnalogSerialInput__ + i, SELECT_AUDIO_FOR_OUTPUT[i+1] );
        }
        
        IN_AUDIO_TYPE_FB = new InOutArray<AnalogOutput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            IN_AUDIO_TYPE_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( IN_AUDIO_TYPE_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( IN_AUDIO_TYPE_FB__AnalogSerialOutput__ + i, IN_AUDIO_TYPE_FB[i+1] );
        }
        
        IN_VOLUME_FB = new InOutArray<AnalogOutput>( 18, this );
        for( uint i = 0; i < 18; i++ )
        {
            IN_VOLUME_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( IN_VOLUME_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( IN_VOLUME_FB__AnalogSerialOutput__ + i, IN_VOLUME_FB[i+1] );
        }
        
        OUT_VOLUME_FB = new InOutArray<AnalogOutput>( 2, this );
        for( uint i = 0; i < 2; i++ )
        {
            OUT_VOLUME_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( OUT_VOLUME_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( OUT_VOLUME_FB__AnalogSerialOutput__ + i, OUT_VOLUME_FB[i+1] );
        }
        
        SELECTED_AUDIO_FOR_OUTPUT_FB = new InOutArray<AnalogOutput>( 2, this );
        for( uint i = 0; i < 2; i++ )
        {
            SELECTED_AUDIO_FOR_OUTPUT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SELECTED_AUDIO_FOR_OUTPUT_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( SELECTED_AUDIO_FOR_OUTPUT_FB__AnalogSerialOutput__ + i, SELECTED_AUDIO_FOR_OUTPUT_FB[i+1] );
        }
        
        MESSAGE_TXT = new InOutArray<StringOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            MESSAGE_TXT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( MESSAGE_TXT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( MESSAGE_TXT__AnalogSerialOutput__ + i, MESSAGE_TXT[i+1] );
        }
        
        TO_MIDRA = new InOutArray<StringOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            TO_MIDRA[i+1] = new Crestron.Logos.SplusObjects.StringOutput( TO_MIDRA__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( TO_MIDRA__AnalogSerialOutput__ + i, TO_MIDRA[i+1] );
        }
        
        FROM_MIDRA = new InOutArray<BufferInput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            // The incoming buffer holds up to 5000 characters and accumulates data until TRAITE_RX
            // removes complete lines.
            FROM_MIDRA[i+1] = new Crestron.Logos.SplusObjects.BufferInput( FROM_MIDRA__AnalogSerialInput__ + i, FROM_MIDRA__AnalogSerialInput__, 5000, this );
            m_StringInputList.Add( FROM_MIDRA__AnalogSerialInput__ + i, FROM_MIDRA[i+1] );
        }
        
        
        // Only pushes, analog changes and serial changes are hooked. The video mode inputs and
        // IN_ACTIVE_PLUG_FB get no handlers and are read only when they are needed.
        REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
        for( uint i = 0; i < 18; i++ )
            CHECK_INPUT_INFOS_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CHECK_INPUT_INFOS_PB_OnPush_1, false ) );
            
        for( uint i = 0; i < 18; i++ )
            IN_AUDIO_MUTE_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_AUDIO_MUTE_PB_OnPush_2, false ) );
            
        for( uint i = 0; i < 2; i++ )
            OUT_AUDIO_MUTE_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( OUT_AUDIO_MUTE_PB_OnPush_3, false ) );
            
        AUDIO_MODE_NO_AUDIO_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_MODE_NO_AUDIO_PB_OnPush_4, false ) );
        AUDIO_MODE_ROUTING_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_MODE_ROUTING_PB_OnPush_5, false ) );
        AUDIO_MODE_PRESET_PB.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUDIO_MODE_PRESET_PB_OnPush_6, false ) );
        for( uint i = 0; i < 18; i++ )
            IN_VOLUME[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( IN_VOLUME_OnChange_7, false ) );
            
        for( uint i = 0; i < 2; i++ )
            OUT_VOLUME[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( OUT_VOLUME_OnChange_8, false ) );
            
        for( uint i = 0; i < 2; i++ )
            SELECT_AUDIO_FOR_OUTPUT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( SELECT_AUDIO_FOR_OUTPUT_OnChange_9, false ) );
            
        for( uint i = 0; i < 1; i++ )
            FROM_MIDRA[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_MIDRA_OnChange_10, false ) );
            
        
        // The NVRAM structure declares no fields, so nothing is kept between restarts.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference id and string encoding to the base class. All signal
    /// setup happens in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_MIDRA_AUDIO_V1_10 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    /// <summary>
    /// Returns 1 for null and 0 otherwise, giving an integer result rather than a bool.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
    
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {} 
        
    }
    
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool. Wait passes its
    /// timeout in milliseconds straight through.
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
     /// Wraps CMutex in the same way, so that WaitForMutex reports 1 on success and 0 otherwise.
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

/*
 * Controls a device over a text link: pushes on the digital inputs become commands on TO_MIDRA,
 * and CR LF terminated replies in FROM_MIDRA are parsed by TRAITE_RX into digital, analog and
 * string feedback. Replies are routed only by the prefix each line contains and are never matched
 * to the query that caused them. REFRESH_ALL_OnPush_0 clears MODULE_READY, sends 117 queries 50 ms
 * apart and sets it again about 7 s later. The mode, take, quick frame, freeze and ping handlers
 * refuse to send while it is clear. LogosSplusInitialize binds each signal to its join number and
 * wires the handlers.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MIDRA_GENERAL_V1_10
{
    /// <summary>
    /// Each instance keeps its own copy of every signal and field below, and all of its handlers
    /// share them. The parser's scratch values, the version decode accumulators and the refresh
    /// loop counter are fields rather than locals, so they hold whatever the last call left behind.
    /// Every code path that reads one of them assigns it first in the same pass, which is why a
    /// leftover value never leaks from one reply or one loop into the next.
    /// </summary>
    public class UserModuleClass_MIDRA_GENERAL_V1_10 : Crestron.Logos.SplusObjects.SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// The eleven digital inputs from REFRESH_ALL down to FREEZE_ALL_PB take joins 0 to 10, in
        /// exactly the order they are declared here. Ten of them get a push handler in
        /// LogosSplusInitialize and do nothing on release. TAKE_AVAILABLE_FB gets no handler at all
        /// and is only read as a level by the Take All push.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput REFRESH_ALL;
        Crestron.Logos.SplusObjects.DigitalInput PING;
        Crestron.Logos.SplusObjects.DigitalInput SHUTDOWN_PB;
        Crestron.Logos.SplusObjects.DigitalInput WAKE_UP_PB;
        Crestron.Logos.SplusObjects.DigitalInput VIDEO_MODE_MIXER_PB;
        Crestron.Logos.SplusObjects.DigitalInput VIDEO_MODE_MATRIX_PB;
        Crestron.Logos.SplusObjects.DigitalInput VIDEO_MODE_QUAD_PB;
        Crestron.Logos.SplusObjects.DigitalInput TAKE_ALL_PB;
        /// <summary>
        /// Despite its _FB suffix this is an input. Its level at the moment TAKE_ALL_PB is pushed
        /// decides whether "1GCtal" is sent or the not-available message is posted. Raising or
        /// dropping it on its own sends nothing and runs no handler, so a push made just before it
        /// goes high is refused and has to be repeated.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput TAKE_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.DigitalInput QUICK_FRAME_ALL_PB;
        Crestron.Logos.SplusObjects.DigitalInput FREEZE_ALL_PB;
        /// <summary>
        /// Only one buffer input exists, and it is always used as FROM_MIDRA[1]. Received text
        /// accumulates in it, and TRAITE_RX removes it one complete line at a time. Bytes after the
        /// last CR LF stay in place across events, so a reply split over two receptions is parsed
        /// as one line once its terminator arrives.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.BufferInput> FROM_MIDRA;
        /// <summary>
        /// Goes high as the first step of a refresh. It goes low only after the 117 queries at 50
        /// ms each, the 200 ms settling wait, the completion pulse and one further second, so it
        /// stays high for a little over 7 s. It is the only output that tells outside logic that a
        /// refresh is still running.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput REFRESH_IN_PROGRESS_FB;
        /// <summary>
        /// Pulsed once per refresh, after the "Module general initialized" message and before the
        /// final second of waiting. Anything driven by it therefore starts while
        /// REFRESH_IN_PROGRESS_FB is still high and MODULE_READY is still 0.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput NEXT_MODULE_REFRESH_OS;
        /// <summary>
        /// Follows SBsta replies only, through Atoi of the number after the prefix, so it shows the
        /// last state the device reported rather than the last request sent. A shutdown or wake
        /// push changes it only when one of that handler's follow-up SBsta polls, or a later ping,
        /// is answered.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput DEVICE_STANDBY_FB;
        /// <summary>
        /// Set from the number that follows a star, in any reply line that no earlier prefix test
        /// claimed. PING sends a bare star inside its combined query, and the refresh sends one as
        /// its very last query, so both paths refresh this output.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput DEVICE_READY_FB;
        /// <summary>
        /// TAKE_ALL_FB, QUICK_FRAME_ALL_FB and FREEZE_ALL_FB are written only from GCtal, CTqfl and
        /// GCfra replies. The quick frame and freeze push handlers read their own feedback back to
        /// choose the next request, so those two outputs double as toggle state. A push made before
        /// the previous reply arrives sends the same request again.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput TAKE_ALL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput QUICK_FRAME_ALL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FREEZE_ALL_FB;
        /// <summary>
        /// The fourteen flags from MIXER_MODE_AVAILABLE_FB to FRAME_ONLY_AVAILABLE_FB are written
        /// only by DF replies. Eleven of them are written by their own prefix, and DFmmt writes the
        /// three matrix type flags together. The parser never clears a flag unless its own prefix
        /// is answered, so each flag keeps its previous state until the next reply for that prefix
        /// arrives.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput MIXER_MODE_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MATRIX_MODE_AVAILABLE_FB;
        /// <summary>
        /// BASIC, MEDIUM and COMPLEX are cleared together on every DFmmt reply, and then at most
        /// one of them is set. A type digit outside 0 to 2 therefore leaves all three low instead
        /// of keeping the previous type.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput MATRIX_MODE_TYPE_BASIC_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MATRIX_MODE_TYPE_MEDIUM_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MATRIX_MODE_TYPE_COMPLEX_FB;
        Crestron.Logos.SplusObjects.DigitalOutput QUAD_MODE_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput ESB_MODE_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MULTI_ESB_MODE_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MOSAIC_DISPLAY_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput OSD_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput LAYER_FLIP_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BACKGROUND_RESIZE_AVAILABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput FRAME_ONLY_AVAILABLE_FB;
        /// <summary>
        /// The four layer arrays hold 8 outputs each, reached as [1] to [8], one array per mode
        /// from mixer to soft edge. The refresh asks for layers 0 to 7 of modes 0 to 3, 32 queries
        /// in all, so a full refresh asks once about each of these 32 entries.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> MIXER_MODE_LAYERS_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> MATRIX_MODE_LAYERS_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> QUAD_MODE_LAYERS_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> SOFT_EDGE_MODE_LAYERS_AVAILABLE_FB;
        /// <summary>
        /// Five entries, one per border style. The refresh asks about each with "n,DFbda" for n
        /// from 0 to 4. An entry changes only when a DFbda reply names its style, so a style the
        /// device does not answer for keeps its previous state.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> BORDER_STYLE_AVAILABLE_FB;
        /// <summary>
        /// Eight arrays of 7 entries each, one array per transition target, 56 outputs in all on
        /// joins 58 to 113. The refresh asks "t,g,DFtra" for every transition t from 0 to 6 and
        /// every target g from 0 to 7. The target digit of each reply decides which of these arrays
        /// receives its state.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> FRAME_TRANSITION_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> PIP1_TRANSITION_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> PIP2_TRANSITION_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> PIP3_TRANSITION_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> PIP4_TRANSITION_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> LOGO1_TRANSITION_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> LOGO2_TRANSITION_AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> AUDIO_TRANSITION_AVAILABLE_FB;
        /// <summary>
        /// One-entry arrays, always addressed at [1]. They report the video mode confirmed by the
        /// last SGswm reply, not the mode last requested, because the three mode push handlers only
        /// send a request and never touch these outputs.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> VIDEO_MODE_MIXER_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> VIDEO_MODE_MATRIX_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> VIDEO_MODE_QUAD_FB;
        /// <summary>
        /// Two outputs on joins 117 and 118, for device outputs 0 and 1. Only an OUhwa reply writes
        /// them, so a warning stays shown until a later OUhwa reply for the same output reports 0.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> OUTPUT_HDCP_WARNING_FB;
        /// <summary>
        /// Updated only by replies containing SBprg. Neither the refresh nor the shutdown and wake
        /// handlers send an SBprg query, so this output changes only when such a reply reaches the
        /// buffer. It carries the whole number read by Atoi, not a single digit.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput STANDBY_PROGRESSION;
        /// <summary>
        /// Holds the number from the last VEvar reply and gates Take All, Quick Frame All and
        /// Freeze All, which need it above 1. If no VEvar reply has raised it above 1, those three
        /// pushes post a firmware message and send nothing, even while MODULE_READY is set.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput CMD_SET_VER;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_TYPE__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput CMD_SET_VER__DOLLAR__;
        /// <summary>
        /// UPDATER_VER$ is rebuilt on every VEupd reply as "Beta " or "Release " followed by three
        /// dot-separated numbers taken from the decoded 32-bit word. No numeric output carries the
        /// same value.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput UPDATER_VER__DOLLAR__;
        /// <summary>
        /// SERIAL_NUM$ receives the DIdsn text as it stands, with no numeric conversion, so leading
        /// zeros and values beyond the 16-bit range reach it intact.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput SERIAL_NUM__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput RESERVED2__DOLLAR__;
        /// <summary>
        /// MESSAGE_TXT[1] is the single status text. Every refused push overwrites it with its
        /// reason, and the refresh writes an initializing and an initialized message, so it shows
        /// whichever event wrote last. No code path clears it.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.StringOutput> MESSAGE_TXT;
        /// <summary>
        /// Every command leaves through TO_MIDRA[1] as a bare string, and this module adds no
        /// terminator to it. PING packs three queries into one string. The refresh sends one query
        /// per update with a 50 ms pause between updates, and the standby handlers leave seconds
        /// between theirs.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.StringOutput> TO_MIDRA;
        /// <summary>
        /// Gates the mode, take, quick frame, freeze and ping handlers. It starts at 0 and is set
        /// to 1 in only one place, the end of REFRESH_ALL_OnPush_0. Those commands are therefore
        /// refused until the first full refresh has run to completion, and again from the moment
        /// any later refresh starts.
        /// </summary>
        ushort MODULE_READY = 0;
        /// <summary>
        /// One counter serves every loop in the refresh. It is a field, not a local, and each loop
        /// sets it to its start value on entry, so the count one loop ended on never leaks into the
        /// next loop's queries.
        /// </summary>
        ushort REFRESH_ALL_COUNT = 0;
        CrestronString REFRESH_DATA_TO_SEND;
        ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// DATA1, DATA2 and DATA3 hold single digits read from the current reply, each a character
        /// code minus 48, plus one where the value becomes a 1-based array index. Every branch
        /// assigns them before it reads them, so a digit left by one reply never steers the next.
        /// </summary>
        ushort DATA1 = 0;
        ushort DATA2 = 0;
        ushort DATA3 = 0;
        /// <summary>
        /// STRING_TO_PARSE holds one reply line at a time. Each branch cuts it down in place with
        /// Remove, so after a branch has run it no longer holds the whole line, and each later step
        /// reads only what the earlier steps left.
        /// </summary>
        CrestronString STRING_TO_PARSE;
        /// <summary>
        /// TRASH receives whatever each Remove cuts off. Most of that is the prefix and any text
        /// before it, which is thrown away. In the VEvar, DIdsn and VEupd branches it also carries
        /// the extracted value to the outputs. Every Remove overwrites it, so its content means
        /// something only right after the step that wrote it.
        /// </summary>
        CrestronString TRASH;
        ushort GET_LABEL_COUNT = 0;
        CrestronString [] MEM_DEVICE_NAME;
        CrestronString LEFT_PART_NAME;
        CrestronString RIGHT_PART_NAME;
        /// <summary>
        /// UPDATER_VER_WORD is the 32-bit word decoded digit by digit from a VEupd reply.
        /// UPDATER_VER_HIGH and UPDATER_VER_LOW are its upper and lower 16 bits. The word is reset
        /// at the start of each decode, and the halves are overwritten before they are formatted.
        /// </summary>
        uint UPDATER_VER_WORD = 0;
        ushort UPDATER_VER_HIGH = 0;
        ushort UPDATER_VER_LOW = 0;
        /// <summary>
        /// TRAITE_RX_COUNT walks the characters of a VEupd value from 1 up to its length. It is 16
        /// bits wide, and TRASH never holds more than 1000 characters, so the count always fits.
        /// </summary>
        ushort TRAITE_RX_COUNT = 0;
        /// <summary>
        /// PUISSANCE is the place value of the digit being added: 1 for the last character, 10 for
        /// the one before it, and so on. For a ten-digit value, the most a 32-bit word needs, the
        /// last place value used is 1000000000, which still fits in 32 bits.
        /// </summary>
        uint PUISSANCE = 0;
        /// <summary>
        /// Drains FROM_MIDRA[1] one CR LF terminated reply at a time and maps each reply onto the
        /// outputs. The loop runs while the buffer holds a complete line, so replies that arrive
        /// while a line is being parsed are handled in the same call, and a partial line waits for
        /// the next change event.
        /// </summary>
        private void TRAITE_RX( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
        {
            // DEVICE_CODE is the only local in the parser and is used by the DEV branch alone.
            // Every other value TRAITE_RX works with lives in a field.
            int DEVICE_CODE = 0;
            
            
            __context__.SourceCodeLine = 156;
            // This flag lets FROM_MIDRA_OnChange_10 skip entering the parser a second time while
            // this loop is still draining the buffer. It must be cleared at the end, or no later
            // reply would ever be parsed.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 157;
            // Find returns the 1-based position of the first CR LF, or 0 when there is none, so
            // the loop stops as soon as no complete line is left. With an empty buffer or only a
            // partial line, the body never runs and the call only sets and clears the busy flag.
            while ( Functions.TestForTrue ( Functions.Find( "\x0D\x0A" , FROM_MIDRA[ 1 ] ))) 
                { 
                __context__.SourceCodeLine = 160;
                // Remove returns everything up to and including the first CR LF, so each line
                // keeps its terminator. The value parsers below strip those two trailing
                // characters before using the text. STRING_TO_PARSE holds 50 characters, so a
                // longer line does not fit.
                STRING_TO_PARSE  .UpdateValue ( Functions.Remove( "\x0D\x0A" , FROM_MIDRA [ 1 ] , 1 )  ) ; 
                __context__.SourceCodeLine = 163;
                // Each prefix is found anywhere in the line, not only at its start, and the first
                // match in this chain wins. Keep the more specific prefixes ahead of the bare "*"
                // test, because a reply that contains a star would otherwise be read as the ready
                // status.
                if ( Functions.TestForTrue  ( ( Functions.Find( "DEV" , STRING_TO_PARSE , 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 165;
                    // Remove cuts everything up to and including "DEV" out of the line, so any
                    // text in front of the prefix is discarded along with it. For "DEV258"
                    // followed by CR LF, TRASH gets "DEV" and STRING_TO_PARSE is left as "258"
                    // plus the terminator, which Atoi then reads.
                    TRASH  .UpdateValue ( Functions.Remove( "DEV" , STRING_TO_PARSE , 1 )  ) ; 
                    __context__.SourceCodeLine = 166;
                    // Atoi reads the digits that follow "DEV". Only codes 257 to 262 give a name.
                    // Any other code leaves DEVICE_TYPE$ at its previous value.
                    DEVICE_CODE = (int) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 168;
                    // The codes are tested one after another, and the tests exclude each other, so
                    // one reply writes DEVICE_TYPE$ at most once. For 258 the first test fails,
                    // the second matches, and the second name in the list is written.
                    if ( Functions.TestForTrue  ( ( DEVICE_CODE  ==  257 )  ) ) 
                        {
                        __context__.SourceCodeLine = 168;
                        DEVICE_TYPE__DOLLAR__  .UpdateValue ( "Eikos2" ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 169;
                        if ( Functions.TestForTrue  ( ( DEVICE_CODE  ==  258 )  ) ) 
                            {
                            __context__.SourceCodeLine = 169;
                            DEVICE_TYPE__DOLLAR__  .UpdateValue ( "Saphyr" ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 170;
                            if ( Functions.TestForTrue  ( ( DEVICE_CODE  ==  259 )  ) ) 
                                {
                                __context__.SourceCodeLine = 170;
                                DEVICE_TYPE__DOLLAR__  .UpdateValue ( "Pulse2" ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 171;
                                if ( Functions.TestForTrue  ( ( DEVICE_CODE  ==  260 )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 171;
                                    DEVICE_TYPE__DOLLAR__  .UpdateValue ( "SmartMatriX2" ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 172;
                                    if ( Functions.TestForTrue  ( ( DEVICE_CODE  ==  261 )  ) ) 
                                        {
                                        __context__.SourceCodeLine = 172;
                                        DEVICE_TYPE__DOLLAR__  .UpdateValue ( "QuickMatriX" ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 173;
                                        if ( Functions.TestForTrue  ( ( DEVICE_CODE  ==  262 )  ) ) 
                                            {
                                            __context__.SourceCodeLine = 173;
                                            DEVICE_TYPE__DOLLAR__  .UpdateValue ( "QuickVu" ) ; 
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 176;
                    // For "VEvar3" followed by CR LF, the prefix is removed, the next step cuts
                    // "3" into TRASH, CMD_SET_VER$ becomes "3" and CMD_SET_VER becomes 3, which
                    // opens the take, freeze and quick frame commands. A reply of "VEvar1" sets
                    // both outputs to 1 and keeps those commands refused.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "VEvar" , STRING_TO_PARSE , 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 178;
                        // This drops the prefix. The next Remove then takes all but the last two
                        // characters, which are the CR LF. The bare value ends up in TRASH, and
                        // STRING_TO_PARSE is left holding only the terminator.
                        TRASH  .UpdateValue ( Functions.Remove( "VEvar" , STRING_TO_PARSE , 1 )  ) ; 
                        __context__.SourceCodeLine = 179;
                        // Length minus 2 strips only the CR LF, so any other text inside the value
                        // reaches CMD_SET_VER$ unchanged. Atoi then reads the number from that
                        // same text, and a value with no digits gives 0, which keeps the gated
                        // commands refused.
                        TRASH  .UpdateValue ( Functions.Remove( (int)( Functions.Length( STRING_TO_PARSE ) - 2 ),  STRING_TO_PARSE )  ) ; 
                        __context__.SourceCodeLine = 180;
                        CMD_SET_VER__DOLLAR__  .UpdateValue ( TRASH ) ; 
                        __context__.SourceCodeLine = 181;
                        // The same digits drive both the string and the analog output. The analog
                        // value is what the take, freeze and quick frame handlers compare against
                        // 1.
                        CMD_SET_VER  .Value = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 183;
                        // For "DIdsn12345" followed by CR LF, the prefix is removed, the
                        // terminator is cut away, TRASH ends up holding "12345", and that text
                        // becomes SERIAL_NUM$ unchanged.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "DIdsn" , STRING_TO_PARSE , 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 185;
                            TRASH  .UpdateValue ( Functions.Remove( "DIdsn" , STRING_TO_PARSE , 1 )  ) ; 
                            __context__.SourceCodeLine = 187;
                            // This strips the CR LF as in the VEvar branch. The result is kept as
                            // text so that a value too large for a 16-bit analog output can still
                            // be shown.
                            TRASH  .UpdateValue ( Functions.Remove( (int)( Functions.Length( STRING_TO_PARSE ) - 2 ),  STRING_TO_PARSE )  ) ; 
                            __context__.SourceCodeLine = 189;
                            // A reply that contains 4294967295, the largest 32-bit unsigned value,
                            // is reported as "Unknown" instead of as a serial number.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "4294967295" , TRASH , 1 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 190;
                                SERIAL_NUM__DOLLAR__  .UpdateValue ( "Unknown" ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 192;
                                SERIAL_NUM__DOLLAR__  .UpdateValue ( TRASH ) ; 
                                } 
                            
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 197;
                            // The VEupd value is decoded into the UPDATER_VER$ text only, and no
                            // analog output receives the version. The decode works on TRASH, which
                            // holds the value cut out by the next two steps.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "VEupd" , STRING_TO_PARSE , 1 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 199;
                                TRASH  .UpdateValue ( Functions.Remove( "VEupd" , STRING_TO_PARSE , 1 )  ) ; 
                                __context__.SourceCodeLine = 200;
                                // After this step TRASH holds the decimal text of a 32-bit word.
                                // It is parsed by hand into a uint just below, so that values
                                // above 65535 keep every bit.
                                TRASH  .UpdateValue ( Functions.Remove( (int)( Functions.Length( STRING_TO_PARSE ) - 2 ),  STRING_TO_PARSE )  ) ; 
                                __context__.SourceCodeLine = 203;
                                // Both accumulators are reset here because they are fields that
                                // still hold the previous reply's result. Without these two lines,
                                // the new digits would be added onto the old total and multiplied
                                // by a place value left over from the last decode.
                                UPDATER_VER_WORD = (uint) ( 0 ) ; 
                                __context__.SourceCodeLine = 204;
                                PUISSANCE = (uint) ( 1 ) ; 
                                __context__.SourceCodeLine = 205;
                                int __FN_FORSTART_VAL__1 = (int) ( 1 ) ; 
                                // The upper bound is read once, before the loop starts, and TRASH
                                // does not change inside the loop, so the body runs once per
                                // character. An empty value gives a bound of 0: the body never
                                // runs, the word stays 0, and the text becomes "Release 0.0.0".
                                int __FN_FOREND_VAL__1 = (int)Functions.Length( TRASH ); 
                                int __FN_FORSTEP_VAL__1 = (int)1; 
                                // The loop walks the digits from right to left, multiplying each
                                // one by a power of ten that grows as it goes. For "123": '3'
                                // gives 3×1, '2' gives 2×10 and '1' gives 1×100, for a total of
                                // 123. Each character is treated as a digit by subtracting 48. A
                                // character that is not a digit adds a wrong amount and raises no
                                // error.
                                for ( TRAITE_RX_COUNT  = (ushort) ( __FN_FORSTART_VAL__1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ?  ( (TRAITE_RX_COUNT  >= __FN_FORSTART_VAL__1) && (TRAITE_RX_COUNT  <= __FN_FOREND_VAL__1) ) : ( (TRAITE_RX_COUNT  <= __FN_FORSTART_VAL__1) && (TRAITE_RX_COUNT  >= __FN_FOREND_VAL__1) ) ; TRAITE_RX_COUNT  += (ushort) ( __FN_FORSTEP_VAL__1 ) ) 
                                    { 
                                    __context__.SourceCodeLine = 207;
                                    // The position read is Length minus count plus 1. For "123",
                                    // the first pass reads position 3, the second position 2 and
                                    // the third position 1. Multiplying by PUISSANCE before it is
                                    // raised gives the last character a weight of 1.
                                    UPDATER_VER_WORD = (uint) ( UPDATER_VER_WORD + (Byte( TRASH , (int)( ( Functions.Length( TRASH ) - TRAITE_RX_COUNT ) + 1 ) ) - 48) * PUISSANCE ) ; 
                                    __context__.SourceCodeLine = 208;
                                    PUISSANCE = (uint) ( PUISSANCE * 10 ) ; 
                                    __context__.SourceCodeLine = 205;
                                    } 
                                
                                __context__.SourceCodeLine = 212;
                                // If bit 31 of the word is set, the version is reported as "Beta"
                                // and the bit is cleared before decoding, so 2147483648 is
                                // "Beta 0.0.0".
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( UPDATER_VER_WORD >= 2147483648U ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 214;
                                    // Clearing bit 31 before the split keeps the flag out of the
                                    // printed numbers. The first number comes from bits 24 to 31
                                    // of the word, so without this subtraction every beta would
                                    // show 128 more than its real first number.
                                    UPDATER_VER_WORD = (uint) ( UPDATER_VER_WORD - 2147483648U ) ; 
                                    __context__.SourceCodeLine = 215;
                                    // HighWord gives bits 16 to 31 and LowWord gives bits 0 to 15.
                                    // The high half is split again with masks: its top byte
                                    // becomes the first number and its bottom byte the second. The
                                    // whole low half becomes the third number, so the third number
                                    // can reach 65535.
                                    UPDATER_VER_HIGH = (ushort) ( Functions.HighWord( UPDATER_VER_WORD ) ) ; 
                                    __context__.SourceCodeLine = 216;
                                    UPDATER_VER_LOW = (ushort) ( Functions.LowWord( UPDATER_VER_WORD ) ) ; 
                                    __context__.SourceCodeLine = 217;
                                    // The high word carries two bytes and the low word carries one
                                    // 16-bit part. For example, 2164391939 becomes 16908291, which
                                    // is 0x01020003, and that is shown as "Beta 1.2.3".
                                    UPDATER_VER__DOLLAR__  .UpdateValue ( "Beta " + Functions.ItoA( (int)( ( UPDATER_VER_HIGH & 65280 ) >> 8 ) ) + "." + Functions.ItoA( (int)( UPDATER_VER_HIGH & 255 ) ) + "." + Functions.ItoA( (int)( UPDATER_VER_LOW ) ) ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 221;
                                    // Without bit 31 the word is split the same way. A word of
                                    // 65536 gives "Release 0.1.0", and a word of 1 gives "Release
                                    // 0.0.1". A word of 0, which an empty value produces, gives
                                    // "Release 0.0.0".
                                    UPDATER_VER_HIGH = (ushort) ( Functions.HighWord( UPDATER_VER_WORD ) ) ; 
                                    __context__.SourceCodeLine = 222;
                                    UPDATER_VER_LOW = (ushort) ( Functions.LowWord( UPDATER_VER_WORD ) ) ; 
                                    __context__.SourceCodeLine = 223;
                                    // This is the same layout without bit 31. For example,
                                    // 16908291 gives "Release 1.2.3".
                                    UPDATER_VER__DOLLAR__  .UpdateValue ( "Release " + Functions.ItoA( (int)( ( UPDATER_VER_HIGH & 65280 ) >> 8 ) ) + "." + Functions.ItoA( (int)( UPDATER_VER_HIGH & 255 ) ) + "." + Functions.ItoA( (int)( UPDATER_VER_LOW ) ) ) ; 
                                    } 
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 226;
                                // For "DFmix1" followed by CR LF, Atoi reads 1 from the text left
                                // after the prefix, and the output goes high. "DFmix0" drives it
                                // low. The CR LF stays in the text here because Atoi reads only
                                // the number.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "DFmix" , STRING_TO_PARSE , 1 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 228;
                                    TRASH  .UpdateValue ( Functions.Remove( "DFmix" , STRING_TO_PARSE , 1 )  ) ; 
                                    __context__.SourceCodeLine = 229;
                                    // This branch and the DF branches after it write Atoi of the
                                    // text after the prefix to one digital output, so any non-zero
                                    // number turns the output on.
                                    MIXER_MODE_AVAILABLE_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 231;
                                    // No DF prefix is contained in another, so "DFmat" cannot
                                    // match a "DFmmt" reply even though both start with DF and end
                                    // with t. Among the DF branches, the order of the tests
                                    // therefore does not change which branch a reply reaches.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "DFmat" , STRING_TO_PARSE , 1 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 233;
                                        TRASH  .UpdateValue ( Functions.Remove( "DFmat" , STRING_TO_PARSE , 1 )  ) ; 
                                        __context__.SourceCodeLine = 234;
                                        MATRIX_MODE_AVAILABLE_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 236;
                                        // When nothing but the terminator follows the prefix, Atoi
                                        // finds no number and returns 0. A bare "DFqua" line
                                        // therefore drives QUAD_MODE_AVAILABLE_FB low instead of
                                        // leaving it as it was.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "DFqua" , STRING_TO_PARSE , 1 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 238;
                                            TRASH  .UpdateValue ( Functions.Remove( "DFqua" , STRING_TO_PARSE , 1 )  ) ; 
                                            __context__.SourceCodeLine = 239;
                                            QUAD_MODE_AVAILABLE_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 241;
                                            // DFseb and DFmeb are separate prefixes that feed two
                                            // separate flags, and the refresh asks for them back
                                            // to back, one 50 ms pause apart.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "DFseb" , STRING_TO_PARSE , 1 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 243;
                                                TRASH  .UpdateValue ( Functions.Remove( "DFseb" , STRING_TO_PARSE , 1 )  ) ; 
                                                __context__.SourceCodeLine = 244;
                                                ESB_MODE_AVAILABLE_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 246;
                                                // The two prefixes differ in their third letter, so
                                                // a reply carrying "DFmeb" never satisfies the
                                                // "DFseb" test above, and a "DFseb" reply never
                                                // reaches this one.
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "DFmeb" , STRING_TO_PARSE , 1 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 248;
                                                    TRASH  .UpdateValue ( Functions.Remove( "DFmeb" , STRING_TO_PARSE , 1 )  ) ; 
                                                    __context__.SourceCodeLine = 249;
                                                    MULTI_ESB_MODE_AVAILABLE_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 251;
                                                    // The output only tells zero from non-zero, so an
                                                    // Atoi result of 2 or 10 drives
                                                    // MOSAIC_DISPLAY_AVAILABLE_FB high just as 1 does.
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "DFmos" , STRING_TO_PARSE , 1 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 253;
                                                        TRASH  .UpdateValue ( Functions.Remove( "DFmos" , STRING_TO_PARSE , 1 )  ) ; 
                                                        __context__.SourceCodeLine = 254;
                                                        MOSAIC_DISPLAY_AVAILABLE_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 256;
                                                        // For "DFosd0" followed by CR LF the flag goes low.
                                                        // Each reply replaces the previous value outright,
                                                        // so the flag keeps no memory of earlier replies.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "DFosd" , STRING_TO_PARSE , 1 ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 258;
                                                            TRASH  .UpdateValue ( Functions.Remove( "DFosd" , STRING_TO_PARSE , 1 )  ) ; 
                                                            __context__.SourceCodeLine = 259;
                                                            OSD_AVAILABLE_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 261;
                                                            // DFvdo feeds VIDEO_OUT_AVAILABLE_FB only. It is
                                                            // separate from the per-output HDCP warnings, which
                                                            // come from OUhwa replies.
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "DFvdo" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 263;
                                                                TRASH  .UpdateValue ( Functions.Remove( "DFvdo" , STRING_TO_PARSE , 1 )  ) ; 
                                                                __context__.SourceCodeLine = 264;
                                                                VIDEO_OUT_AVAILABLE_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 266;
                                                                // Nothing inside the module reads
                                                                // LAYER_FLIP_AVAILABLE_FB back, so this reply serves
                                                                // outside logic alone and steers no handler here.
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "DFflp" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 268;
                                                                    TRASH  .UpdateValue ( Functions.Remove( "DFflp" , STRING_TO_PARSE , 1 )  ) ; 
                                                                    __context__.SourceCodeLine = 269;
                                                                    LAYER_FLIP_AVAILABLE_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 271;
                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "DFsiz" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 273;
                                                                        TRASH  .UpdateValue ( Functions.Remove( "DFsiz" , STRING_TO_PARSE , 1 )  ) ; 
                                                                        __context__.SourceCodeLine = 274;
                                                                        BACKGROUND_RESIZE_AVAILABLE_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 276;
                                                                        // DFfro is the last single-flag prefix that the
                                                                        // refresh queries before its border, layer and
                                                                        // transition loops begin. It is sent 750 ms after
                                                                        // the push, as the sixteenth query.
                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "DFfro" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 278;
                                                                            TRASH  .UpdateValue ( Functions.Remove( "DFfro" , STRING_TO_PARSE , 1 )  ) ; 
                                                                            __context__.SourceCodeLine = 279;
                                                                            FRAME_ONLY_AVAILABLE_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 281;
                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "DFbda" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 283;
                                                                                TRASH  .UpdateValue ( Functions.Remove( "DFbda" , STRING_TO_PARSE , 1 )  ) ; 
                                                                                __context__.SourceCodeLine = 284;
                                                                                // The reply is read as single characters: character
                                                                                // 1 is the style index, character 3 is its state,
                                                                                // and the comma sits between them. One is added to
                                                                                // the index because the output arrays start at 1.
                                                                                // For example, "2,1" sets
                                                                                // BORDER_STYLE_AVAILABLE_FB[3] to 1. Only indexes 0
                                                                                // to 4 land in the 5 outputs.
                                                                                DATA1 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) + 1 ) ; 
                                                                                __context__.SourceCodeLine = 285;
                                                                                // The state is a single character as well, so "2,1"
                                                                                // gives 1 and "2,0" gives 0. A two-digit state would
                                                                                // be cut to its first digit, and the separator is
                                                                                // expected as exactly one character at position 2.
                                                                                DATA2 = (ushort) ( Byte( STRING_TO_PARSE , (int)( 3 ) ) - 48 ) ; 
                                                                                __context__.SourceCodeLine = 286;
                                                                                BORDER_STYLE_AVAILABLE_FB[ DATA1 ] .Value = (ushort) ( DATA2 ) ; 
                                                                                } 
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 288;
                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "DFlay" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 290;
                                                                                    TRASH  .UpdateValue ( Functions.Remove( "DFlay" , STRING_TO_PARSE , 1 )  ) ; 
                                                                                    __context__.SourceCodeLine = 291;
                                                                                    // The layout is mode,layer,state, each field one
                                                                                    // character at positions 1, 3 and 5. The mode picks
                                                                                    // the array (0 mixer, 1 matrix, 2 quad, 3 soft
                                                                                    // edge), and the layer is shifted by one to match
                                                                                    // the 1-based arrays. For example, "1,3,1" sets
                                                                                    // MATRIX_MODE_LAYERS_AVAILABLE_FB[4]. Layers 0 to 7
                                                                                    // fit the 8 outputs, and a mode above 3 is ignored.
                                                                                    DATA1 = (ushort) ( Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48 ) ; 
                                                                                    __context__.SourceCodeLine = 292;
                                                                                    DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 3 ) ) - 48) + 1 ) ; 
                                                                                    __context__.SourceCodeLine = 293;
                                                                                    DATA3 = (ushort) ( Byte( STRING_TO_PARSE , (int)( 5 ) ) - 48 ) ; 
                                                                                    __context__.SourceCodeLine = 294;
                                                                                    // Only the mode digit picks the array. Layer and
                                                                                    // state are both computed before the mode is tested,
                                                                                    // so for a mode outside 0 to 3 they are read, then
                                                                                    // left unused, and no output changes.
                                                                                    if ( Functions.TestForTrue  ( (int) ( DATA1 )  ==  0 )  ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 296;
                                                                                        MIXER_MODE_LAYERS_AVAILABLE_FB[ DATA2 ] .Value = (ushort) ( DATA3 ) ; 
                                                                                        } 
                                                                                    
                                                                                    else 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 297;
                                                                                        // Mode 1 goes to the matrix array. For "1,0,1",
                                                                                        // layer 0 lands in
                                                                                        // MATRIX_MODE_LAYERS_AVAILABLE_FB[1] and drives it
                                                                                        // high.
                                                                                        if ( Functions.TestForTrue  ( (int) ( DATA1 )  ==  1 )  ) 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 297;
                                                                                            MATRIX_MODE_LAYERS_AVAILABLE_FB[ DATA2 ] .Value = (ushort) ( DATA3 ) ; 
                                                                                            } 
                                                                                        
                                                                                        else 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 298;
                                                                                            if ( Functions.TestForTrue  ( (int) ( DATA1 )  ==  2 )  ) 
                                                                                                { 
                                                                                                __context__.SourceCodeLine = 298;
                                                                                                QUAD_MODE_LAYERS_AVAILABLE_FB[ DATA2 ] .Value = (ushort) ( DATA3 ) ; 
                                                                                                } 
                                                                                            
                                                                                            else 
                                                                                                { 
                                                                                                __context__.SourceCodeLine = 299;
                                                                                                // For "3,7,0", layer 7 lands in
                                                                                                // SOFT_EDGE_MODE_LAYERS_AVAILABLE_FB[8], the last
                                                                                                // entry, and drives it low.
                                                                                                if ( Functions.TestForTrue  ( (int) ( DATA1 )  ==  3 )  ) 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 299;
                                                                                                    SOFT_EDGE_MODE_LAYERS_AVAILABLE_FB[ DATA2 ] .Value = (ushort) ( DATA3 ) ; 
                                                                                                    }
                                                                                                
                                                                                                } 
                                                                                            
                                                                                            } 
                                                                                        
                                                                                        }
                                                                                    
                                                                                    } 
                                                                                
                                                                                else 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 302;
                                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "DFtra" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 304;
                                                                                        TRASH  .UpdateValue ( Functions.Remove( "DFtra" , STRING_TO_PARSE , 1 )  ) ; 
                                                                                        __context__.SourceCodeLine = 305;
                                                                                        // The layout is transition,target,state, each field
                                                                                        // one character. The transition index is shifted by
                                                                                        // one. The target picks the array: 0 is frame, 1 to
                                                                                        // 4 are PIP 1 to 4, 5 and 6 are logo 1 and 2, and 7
                                                                                        // is audio. For example, "4,2,1" sets
                                                                                        // PIP2_TRANSITION_AVAILABLE_FB[5]. Indexes 0 to 6
                                                                                        // fit the 7 outputs.
                                                                                        DATA1 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) + 1 ) ; 
                                                                                        __context__.SourceCodeLine = 306;
                                                                                        DATA2 = (ushort) ( Byte( STRING_TO_PARSE , (int)( 3 ) ) - 48 ) ; 
                                                                                        __context__.SourceCodeLine = 307;
                                                                                        DATA3 = (ushort) ( Byte( STRING_TO_PARSE , (int)( 5 ) ) - 48 ) ; 
                                                                                        __context__.SourceCodeLine = 308;
                                                                                        // Unlike DFlay, here the second field picks the
                                                                                        // array and the first field becomes the index. The
                                                                                        // query sends the fields in the same order,
                                                                                        // transition first and target second.
                                                                                        if ( Functions.TestForTrue  ( (int) ( DATA2 )  ==  0 )  ) 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 310;
                                                                                            FRAME_TRANSITION_AVAILABLE_FB[ DATA1 ] .Value = (ushort) ( DATA3 ) ; 
                                                                                            } 
                                                                                        
                                                                                        else 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 311;
                                                                                            // Target 1 is the first PIP array. For "0,1,1",
                                                                                            // transition 0 lands in
                                                                                            // PIP1_TRANSITION_AVAILABLE_FB[1] and drives it
                                                                                            // high.
                                                                                            if ( Functions.TestForTrue  ( (int) ( DATA2 )  ==  1 )  ) 
                                                                                                { 
                                                                                                __context__.SourceCodeLine = 311;
                                                                                                PIP1_TRANSITION_AVAILABLE_FB[ DATA1 ] .Value = (ushort) ( DATA3 ) ; 
                                                                                                } 
                                                                                            
                                                                                            else 
                                                                                                { 
                                                                                                __context__.SourceCodeLine = 312;
                                                                                                if ( Functions.TestForTrue  ( (int) ( DATA2 )  ==  2 )  ) 
                                                                                                    { 
                                                                                                    __context__.SourceCodeLine = 312;
                                                                                                    PIP2_TRANSITION_AVAILABLE_FB[ DATA1 ] .Value = (ushort) ( DATA3 ) ; 
                                                                                                    } 
                                                                                                
                                                                                                else 
                                                                                                    { 
                                                                                                    __context__.SourceCodeLine = 313;
                                                                                                    if ( Functions.TestForTrue  ( (int) ( DATA2 )  ==  3 )  ) 
                                                                                                        { 
                                                                                                        __context__.SourceCodeLine = 313;
                                                                                                        PIP3_TRANSITION_AVAILABLE_FB[ DATA1 ] .Value = (ushort) ( DATA3 ) ; 
                                                                                                        } 
                                                                                                    
                                                                                                    else 
                                                                                                        { 
                                                                                                        __context__.SourceCodeLine = 314;
                                                                                                        if ( Functions.TestForTrue  ( (int) ( DATA2 )  ==  4 )  ) 
                                                                                                            { 
                                                                                                            __context__.SourceCodeLine = 314;
                                                                                                            PIP4_TRANSITION_AVAILABLE_FB[ DATA1 ] .Value = (ushort) ( DATA3 ) ; 
                                                                                                            } 
                                                                                                        
                                                                                                        else 
                                                                                                            { 
                                                                                                            __context__.SourceCodeLine = 315;
                                                                                                            // Targets 5 and 6 are the two logo arrays. For
                                                                                                            // "6,5,0", transition 6 drives
                                                                                                            // LOGO1_TRANSITION_AVAILABLE_FB[7], the last entry,
                                                                                                            // low.
                                                                                                            if ( Functions.TestForTrue  ( (int) ( DATA2 )  ==  5 )  ) 
                                                                                                                { 
                                                                                                                __context__.SourceCodeLine = 315;
                                                                                                                LOGO1_TRANSITION_AVAILABLE_FB[ DATA1 ] .Value = (ushort) ( DATA3 ) ; 
                                                                                                                } 
                                                                                                            
                                                                                                            else 
                                                                                                                { 
                                                                                                                __context__.SourceCodeLine = 316;
                                                                                                                if ( Functions.TestForTrue  ( (int) ( DATA2 )  ==  6 )  ) 
                                                                                                                    { 
                                                                                                                    __context__.SourceCodeLine = 316;
                                                                                                                    LOGO2_TRANSITION_AVAILABLE_FB[ DATA1 ] .Value = (ushort) ( DATA3 ) ; 
                                                                                                                    } 
                                                                                                                
                                                                                                                else 
                                                                                                                    { 
                                                                                                                    __context__.SourceCodeLine = 317;
                                                                                                                    // Target 7 is the last one tested. A target digit of
                                                                                                                    // 8 or 9 matches no test, so the reply line is
                                                                                                                    // consumed and no output changes.
                                                                                                                    if ( Functions.TestForTrue  ( (int) ( DATA2 )  ==  7 )  ) 
                                                                                                                        {
                                                                                                                        __context__.SourceCodeLine = 317;
                                                                                                                        AUDIO_TRANSITION_AVAILABLE_FB[ DATA1 ] .Value = (ushort) ( DATA3 ) ; 
                                                                                                                        }
                                                                                                                    
                                                                                                                    } 
                                                                                                                
                                                                                                                } 
                                                                                                            
                                                                                                            } 
                                                                                                        
                                                                                                        } 
                                                                                                    
                                                                                                    } 
                                                                                                
                                                                                                } 
                                                                                            
                                                                                            }
                                                                                        
                                                                                        } 
                                                                                    
                                                                                    else 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 320;
                                                                                        // For "SBsta1" followed by CR LF the standby output
                                                                                        // goes high, and "SBsta0" drives it low. PING, the
                                                                                        // refresh and both standby handlers send this query,
                                                                                        // so this branch is where all of their standby
                                                                                        // results land.
                                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "SBsta" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 322;
                                                                                            TRASH  .UpdateValue ( Functions.Remove( "SBsta" , STRING_TO_PARSE , 1 )  ) ; 
                                                                                            __context__.SourceCodeLine = 323;
                                                                                            DEVICE_STANDBY_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                            } 
                                                                                        
                                                                                        else 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 325;
                                                                                            // Here Atoi's result goes to an analog output, so a
                                                                                            // value such as 75 is passed on whole instead of
                                                                                            // being reduced to on or off.
                                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "SBprg" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                                                { 
                                                                                                __context__.SourceCodeLine = 327;
                                                                                                TRASH  .UpdateValue ( Functions.Remove( "SBprg" , STRING_TO_PARSE , 1 )  ) ; 
                                                                                                __context__.SourceCodeLine = 328;
                                                                                                STANDBY_PROGRESSION  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                                } 
                                                                                            
                                                                                            else 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 330;
                                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "*" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                                                    { 
                                                                                                    __context__.SourceCodeLine = 332;
                                                                                                    // Remove takes everything through the first star, so
                                                                                                    // Atoi reads the number that follows it. For "*1"
                                                                                                    // followed by CR LF, DEVICE_READY_FB goes high, and
                                                                                                    // a star with no digit after it gives 0.
                                                                                                    TRASH  .UpdateValue ( Functions.Remove( "*" , STRING_TO_PARSE , 1 )  ) ; 
                                                                                                    __context__.SourceCodeLine = 333;
                                                                                                    // Any reply containing "*" that no earlier prefix
                                                                                                    // matched ends up here.
                                                                                                    DEVICE_READY_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                                    } 
                                                                                                
                                                                                                else 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 335;
                                                                                                    // SGswm and the five prefixes tested after it are
                                                                                                    // reached only when the line contains no star at
                                                                                                    // all, so the star test filters every reply these
                                                                                                    // six branches could see.
                                                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "SGswm" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                                                        { 
                                                                                                        __context__.SourceCodeLine = 337;
                                                                                                        TRASH  .UpdateValue ( Functions.Remove( "SGswm" , STRING_TO_PARSE , 1 )  ) ; 
                                                                                                        __context__.SourceCodeLine = 338;
                                                                                                        // Only the first character is read, as the mode
                                                                                                        // digit.
                                                                                                        DATA1 = (ushort) ( Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48 ) ; 
                                                                                                        __context__.SourceCodeLine = 339;
                                                                                                        // All three mode outputs are cleared first so that
                                                                                                        // at most one is ever high. An unknown mode digit
                                                                                                        // leaves all three low.
                                                                                                        VIDEO_MODE_MIXER_FB [ 1] . Value = (ushort) ( 0 ) ; 
                                                                                                        __context__.SourceCodeLine = 340;
                                                                                                        VIDEO_MODE_MATRIX_FB [ 1] . Value = (ushort) ( 0 ) ; 
                                                                                                        __context__.SourceCodeLine = 341;
                                                                                                        VIDEO_MODE_QUAD_FB [ 1] . Value = (ushort) ( 0 ) ; 
                                                                                                        __context__.SourceCodeLine = 342;
                                                                                                        // For "SGswm2" followed by CR LF, DATA1 is 2, the
                                                                                                        // first two tests fail, and only VIDEO_MODE_QUAD_FB
                                                                                                        // ends high.
                                                                                                        if ( Functions.TestForTrue  ( (int) ( DATA1 )  ==  0 )  ) 
                                                                                                            { 
                                                                                                            __context__.SourceCodeLine = 344;
                                                                                                            VIDEO_MODE_MIXER_FB [ 1] . Value = (ushort) ( 1 ) ; 
                                                                                                            } 
                                                                                                        
                                                                                                        else 
                                                                                                            { 
                                                                                                            __context__.SourceCodeLine = 345;
                                                                                                            if ( Functions.TestForTrue  ( (int) ( DATA1 )  ==  1 )  ) 
                                                                                                                { 
                                                                                                                __context__.SourceCodeLine = 345;
                                                                                                                VIDEO_MODE_MATRIX_FB [ 1] . Value = (ushort) ( 1 ) ; 
                                                                                                                } 
                                                                                                            
                                                                                                            else 
                                                                                                                { 
                                                                                                                __context__.SourceCodeLine = 346;
                                                                                                                if ( Functions.TestForTrue  ( (int) ( DATA1 )  ==  2 )  ) 
                                                                                                                    {
                                                                                                                    __context__.SourceCodeLine = 346;
                                                                                                                    VIDEO_MODE_QUAD_FB [ 1] . Value = (ushort) ( 1 ) ; 
                                                                                                                    }
                                                                                                                
                                                                                                                } 
                                                                                                            
                                                                                                            }
                                                                                                        
                                                                                                        } 
                                                                                                    
                                                                                                    else 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 349;
                                                                                                        // GCfra sets FREEZE_ALL_FB through Atoi, and
                                                                                                        // FREEZE_ALL_PB_OnPush_8 reads that same value to
                                                                                                        // choose between "1GCfra" and "0GCfra" on the next
                                                                                                        // push. Freeze feedback and freeze toggle state are
                                                                                                        // therefore one and the same.
                                                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "GCfra" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                                                            { 
                                                                                                            __context__.SourceCodeLine = 351;
                                                                                                            TRASH  .UpdateValue ( Functions.Remove( "GCfra" , STRING_TO_PARSE , 1 )  ) ; 
                                                                                                            __context__.SourceCodeLine = 352;
                                                                                                            FREEZE_ALL_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                                            } 
                                                                                                        
                                                                                                        else 
                                                                                                            {
                                                                                                            __context__.SourceCodeLine = 354;
                                                                                                            // GCtal feeds TAKE_ALL_FB only. No push handler
                                                                                                            // reads it back, and Take All always requests 1, so
                                                                                                            // it has no toggle.
                                                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "GCtal" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                                                                { 
                                                                                                                __context__.SourceCodeLine = 356;
                                                                                                                TRASH  .UpdateValue ( Functions.Remove( "GCtal" , STRING_TO_PARSE , 1 )  ) ; 
                                                                                                                __context__.SourceCodeLine = 357;
                                                                                                                TAKE_ALL_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                                                } 
                                                                                                            
                                                                                                            else 
                                                                                                                {
                                                                                                                __context__.SourceCodeLine = 359;
                                                                                                                // CTqfl works as GCfra does: its value is both the
                                                                                                                // feedback shown and the toggle state for the next
                                                                                                                // Quick Frame All push.
                                                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "CTqfl" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                                                                    { 
                                                                                                                    __context__.SourceCodeLine = 361;
                                                                                                                    TRASH  .UpdateValue ( Functions.Remove( "CTqfl" , STRING_TO_PARSE , 1 )  ) ; 
                                                                                                                    __context__.SourceCodeLine = 362;
                                                                                                                    QUICK_FRAME_ALL_FB  .Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                                                                                                    } 
                                                                                                                
                                                                                                                else 
                                                                                                                    {
                                                                                                                    __context__.SourceCodeLine = 364;
                                                                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "OUhwa" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                                                                        { 
                                                                                                                        __context__.SourceCodeLine = 366;
                                                                                                                        TRASH  .UpdateValue ( Functions.Remove( "OUhwa" , STRING_TO_PARSE , 1 )  ) ; 
                                                                                                                        __context__.SourceCodeLine = 367;
                                                                                                                        // The output index is a single character shifted by
                                                                                                                        // one, so "0" addresses OUTPUT_HDCP_WARNING_FB[1].
                                                                                                                        // Everything up to and including the comma is then
                                                                                                                        // removed, so the warning state becomes character 1.
                                                                                                                        // Only outputs 0 and 1 fit the array of 2.
                                                                                                                        DATA1 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) + 1 ) ; 
                                                                                                                        __context__.SourceCodeLine = 368;
                                                                                                                        // Here the comma is searched for rather than assumed
                                                                                                                        // at position 2, but the index before it is still
                                                                                                                        // read as exactly one character, so only a
                                                                                                                        // single-digit output number is understood.
                                                                                                                        TRASH  .UpdateValue ( Functions.Remove( "," , STRING_TO_PARSE , 1 )  ) ; 
                                                                                                                        __context__.SourceCodeLine = 369;
                                                                                                                        DATA2 = (ushort) ( Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48 ) ; 
                                                                                                                        __context__.SourceCodeLine = 370;
                                                                                                                        OUTPUT_HDCP_WARNING_FB[ DATA1 ] .Value = (ushort) ( DATA2 ) ; 
                                                                                                                        }
                                                                                                                    else 
                                                                                                                        {
                                                                                                                        __context__.SourceCodeLine = 371;
                                                                                                                        // DFmmt is tested last, after the star branch, so a
                                                                                                                        // DFmmt reply is decoded only when it holds no star.
                                                                                                                        // Its query goes out in the middle of the refresh's
                                                                                                                        // feature queries.
                                                                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "DFmmt" , STRING_TO_PARSE , 1 ))  ) ) 
                                                                                                                            { 
                                                                                                                            __context__.SourceCodeLine = 371;
                                                                                                                            TRASH  .UpdateValue ( Functions.Remove( "DFmmt" , STRING_TO_PARSE , 1 )  ) ; 
                                                                                                                            __context__.SourceCodeLine = 371;
                                                                                                                            // The matrix mode type is one digit: 0 basic, 1 medium, 2 complex.
                                                                                                                            DATA1 = (ushort) ( Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48 ) ; 
                                                                                                                            __context__.SourceCodeLine = 371;
                                                                                                                            MATRIX_MODE_TYPE_BASIC_FB  .Value = (ushort) ( 0 ) ; 
                                                                                                                            __context__.SourceCodeLine = 371;
                                                                                                                            MATRIX_MODE_TYPE_MEDIUM_FB  .Value = (ushort) ( 0 ) ; 
                                                                                                                            __context__.SourceCodeLine = 371;
                                                                                                                            MATRIX_MODE_TYPE_COMPLEX_FB  .Value = (ushort) ( 0 ) ; 
                                                                                                                            __context__.SourceCodeLine = 371;
                                                                                                                            // For "DFmmt1" followed by CR LF, DATA1 is 1, and
                                                                                                                            // after the three clears only
                                                                                                                            // MATRIX_MODE_TYPE_MEDIUM_FB ends high.
                                                                                                                            if ( Functions.TestForTrue  ( (int) ( DATA1 )  ==  0 )  ) 
                                                                                                                                MATRIX_MODE_TYPE_BASIC_FB  .Value = (ushort) ( 1 ) ; 
                                                                                                                            else if ( Functions.TestForTrue  ( (int) ( DATA1 )  ==  1 )  ) 
                                                                                                                                MATRIX_MODE_TYPE_MEDIUM_FB  .Value = (ushort) ( 1 ) ; 
                                                                                                                            else if ( Functions.TestForTrue  ( (int) ( DATA1 )  ==  2 )  ) 
                                                                                                                                MATRIX_MODE_TYPE_COMPLEX_FB  .Value = (ushort) ( 1 ) ; 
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
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                // A line that matched no prefix was already taken out of the buffer by the Remove
                // at the top of the loop, so it is dropped silently and the loop moves on to the
                // next complete line.
                __context__.SourceCodeLine = 157;
                } 
            
            __context__.SourceCodeLine = 373;
            // Cleared only after no complete line is left, so the next change event can start the
            // parser again.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Full refresh: each query is sent in turn with a fixed pause, and the replies are left to
        /// the receive parser. Commands from the other buttons are refused until the whole sequence
        /// has finished.
        /// </summary>
        object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
        {
            
        
            // Every handler below opens the same way. The event argument is cast to
            // SignalEventArgs, SplusThreadStartCode returns the execution context the body runs
            // with, any exception goes to ObjectCatchHandler, and ObjectFinallyHandler always runs
            // with the same arguments. Each handler returns the module object itself.
            Crestron.Logos.SplusObjects.SignalEventArgs __SPLS_TMPVAR__SDCEVENTARGS__1__;
            __SPLS_TMPVAR__SDCEVENTARGS__1__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SDCEVENTARGS__1__);
                
                
                __context__.SourceCodeLine = 382;
                // The module is marked not ready first, so mode, take, freeze, quick frame and
                // ping requests are refused while the feature outputs are being rebuilt.
                MODULE_READY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 383;
                // Raised before the first query is sent, so logic watching it sees the refresh
                // begin before any reply can arrive. The message on the next line reports the same
                // state as text.
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 384;
                MESSAGE_TXT [ 1] .UpdateValue ( "Module general initializing" ) ; 
                __context__.SourceCodeLine = 386;
                // The refresh opens with "?". TRAITE_RX has no branch of its own for this query,
                // so it changes an output only if its reply contains one of the prefixes that do
                // have a branch.
                TO_MIDRA [ 1] .UpdateValue ( "?" ) ; 
                __context__.SourceCodeLine = 387;
                // Functions.Delay counts in hundredths of a second, so each 5 here spaces
                // consecutive queries 50 ms apart.
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 388;
                // VEvar goes out second, 50 ms after "?". Its reply can therefore update
                // CMD_SET_VER long before MODULE_READY returns about 7 s later, and the take,
                // freeze and quick frame gates then read a value from this refresh.
                TO_MIDRA [ 1] .UpdateValue ( "VEvar" ) ; 
                __context__.SourceCodeLine = 389;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 390;
                // VEupd and then DIdsn follow, feeding UPDATER_VER$ and SERIAL_NUM$ through the
                // two decoders in TRAITE_RX. Neither value affects any gate.
                TO_MIDRA [ 1] .UpdateValue ( "VEupd" ) ; 
                __context__.SourceCodeLine = 391;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 392;
                TO_MIDRA [ 1] .UpdateValue ( "DIdsn" ) ; 
                __context__.SourceCodeLine = 393;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 396;
                // Twelve single feature queries run from here down to DFfro, each followed by the
                // same 50 ms pause, and each matches exactly one DF branch in TRAITE_RX.
                TO_MIDRA [ 1] .UpdateValue ( "DFmix" ) ; 
                __context__.SourceCodeLine = 397;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 398;
                TO_MIDRA [ 1] .UpdateValue ( "DFmat" ) ; 
                __context__.SourceCodeLine = 399;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 400;
                TO_MIDRA [ 1] .UpdateValue ( "DFqua" ) ; 
                __context__.SourceCodeLine = 401;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 402;
                TO_MIDRA [ 1] .UpdateValue ( "DFseb" ) ; 
                __context__.SourceCodeLine = 403;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 404;
                TO_MIDRA [ 1] .UpdateValue ( "DFmeb" ) ; 
                __context__.SourceCodeLine = 405;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 406;
                // DFmmt is sent among the feature queries here, although its parser branch is the
                // last one tested. The order in which queries are sent and the order in which
                // prefixes are tested are independent of each other.
                TO_MIDRA [ 1] .UpdateValue ( "DFmmt" ) ; 
                __context__.SourceCodeLine = 407;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 408;
                TO_MIDRA [ 1] .UpdateValue ( "DFmos" ) ; 
                __context__.SourceCodeLine = 409;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 410;
                TO_MIDRA [ 1] .UpdateValue ( "DFosd" ) ; 
                __context__.SourceCodeLine = 411;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 412;
                TO_MIDRA [ 1] .UpdateValue ( "DFvdo" ) ; 
                __context__.SourceCodeLine = 413;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 414;
                TO_MIDRA [ 1] .UpdateValue ( "DFflp" ) ; 
                __context__.SourceCodeLine = 415;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 416;
                TO_MIDRA [ 1] .UpdateValue ( "DFsiz" ) ; 
                __context__.SourceCodeLine = 417;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 418;
                TO_MIDRA [ 1] .UpdateValue ( "DFfro" ) ; 
                __context__.SourceCodeLine = 419;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 421;
                // Border styles 0 to 4 are queried, which matches the 5 outputs of
                // BORDER_STYLE_AVAILABLE_FB.
                int __FN_FORSTART_VAL__1 = (int) ( 0 ) ; 
                int __FN_FOREND_VAL__1 = (int) ( 4 ); 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                // The loop test handles either sign of step, but with a step of +1 only its first
                // half applies. The body runs for 0 to 4, and the loop ends when the counter
                // reaches 5. Every later loop in this handler uses the same form.
                for ( REFRESH_ALL_COUNT  = (ushort) ( __FN_FORSTART_VAL__1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ?  ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__1) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__1) ) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__1 ) ) 
                    { 
                    __context__.SourceCodeLine = 423;
                    // ItoA turns the counter into text, so the third pass sends "2,DFbda". The
                    // query puts the index before the prefix, while the parser reads the index
                    // from the text after the prefix in the reply.
                    TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",DFbda" ) ; 
                    __context__.SourceCodeLine = 424;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 421;
                    } 
                
                __context__.SourceCodeLine = 427;
                // Layers 0 to 7 are queried for mode 0, the mixer. The three loops that follow do
                // the same for modes 1, 2 and 3, matching the four 8-wide layer arrays that the
                // DFlay parser fills.
                int __FN_FORSTART_VAL__2 = (int) ( 0 ) ; 
                int __FN_FOREND_VAL__2 = (int) ( 7 ); 
                int __FN_FORSTEP_VAL__2 = (int)1; 
                for ( REFRESH_ALL_COUNT  = (ushort) ( __FN_FORSTART_VAL__2 ) ; (__FN_FORSTEP_VAL__2 > 0)  ?  ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__2) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__2) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__2) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__2) ) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__2 ) ) 
                    { 
                    __context__.SourceCodeLine = 429;
                    // For mode 0, the fourth pass sends "0,3,DFlay": the mode, then the layer
                    // taken from the counter, then the prefix.
                    TO_MIDRA [ 1] .UpdateValue ( "0," + Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",DFlay" ) ; 
                    __context__.SourceCodeLine = 430;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 427;
                    } 
                
                __context__.SourceCodeLine = 432;
                int __FN_FORSTART_VAL__3 = (int) ( 0 ) ; 
                int __FN_FOREND_VAL__3 = (int) ( 7 ); 
                int __FN_FORSTEP_VAL__3 = (int)1; 
                for ( REFRESH_ALL_COUNT  = (ushort) ( __FN_FORSTART_VAL__3 ) ; (__FN_FORSTEP_VAL__3 > 0)  ?  ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__3) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__3) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__3) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__3) ) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__3 ) ) 
                    { 
                    __context__.SourceCodeLine = 434;
                    // The same eight layers are asked for mode 1, and TRAITE_RX routes the replies
                    // to MATRIX_MODE_LAYERS_AVAILABLE_FB.
                    TO_MIDRA [ 1] .UpdateValue ( "1," + Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",DFlay" ) ; 
                    __context__.SourceCodeLine = 435;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 432;
                    } 
                
                __context__.SourceCodeLine = 437;
                int __FN_FORSTART_VAL__4 = (int) ( 0 ) ; 
                int __FN_FOREND_VAL__4 = (int) ( 7 ); 
                int __FN_FORSTEP_VAL__4 = (int)1; 
                for ( REFRESH_ALL_COUNT  = (ushort) ( __FN_FORSTART_VAL__4 ) ; (__FN_FORSTEP_VAL__4 > 0)  ?  ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__4) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__4) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__4) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__4) ) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__4 ) ) 
                    { 
                    __context__.SourceCodeLine = 439;
                    // Mode 2 is routed to QUAD_MODE_LAYERS_AVAILABLE_FB.
                    TO_MIDRA [ 1] .UpdateValue ( "2," + Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",DFlay" ) ; 
                    __context__.SourceCodeLine = 440;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 437;
                    } 
                
                __context__.SourceCodeLine = 442;
                int __FN_FORSTART_VAL__5 = (int) ( 0 ) ; 
                int __FN_FOREND_VAL__5 = (int) ( 7 ); 
                int __FN_FORSTEP_VAL__5 = (int)1; 
                for ( REFRESH_ALL_COUNT  = (ushort) ( __FN_FORSTART_VAL__5 ) ; (__FN_FORSTEP_VAL__5 > 0)  ?  ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__5) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__5) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__5) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__5) ) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__5 ) ) 
                    { 
                    __context__.SourceCodeLine = 444;
                    // Mode 3, the last layer group, is routed to
                    // SOFT_EDGE_MODE_LAYERS_AVAILABLE_FB.
                    TO_MIDRA [ 1] .UpdateValue ( "3," + Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",DFlay" ) ; 
                    __context__.SourceCodeLine = 445;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 442;
                    } 
                
                __context__.SourceCodeLine = 448;
                // Transitions 0 to 6 are queried for target 0, the frame. The loops that follow
                // cover targets 1 to 7, and every target array holds 7 outputs.
                int __FN_FORSTART_VAL__6 = (int) ( 0 ) ; 
                int __FN_FOREND_VAL__6 = (int) ( 6 ); 
                int __FN_FORSTEP_VAL__6 = (int)1; 
                for ( REFRESH_ALL_COUNT  = (ushort) ( __FN_FORSTART_VAL__6 ) ; (__FN_FORSTEP_VAL__6 > 0)  ?  ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__6) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__6) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__6) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__6) ) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__6 ) ) 
                    { 
                    __context__.SourceCodeLine = 450;
                    // Here the counter is the transition and the target is fixed, so the fifth
                    // pass sends "4,0,DFtra", which asks about transition 4 for the frame target.
                    TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",0,DFtra" ) ; 
                    __context__.SourceCodeLine = 451;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 448;
                    } 
                
                __context__.SourceCodeLine = 453;
                int __FN_FORSTART_VAL__7 = (int) ( 0 ) ; 
                int __FN_FOREND_VAL__7 = (int) ( 6 ); 
                int __FN_FORSTEP_VAL__7 = (int)1; 
                for ( REFRESH_ALL_COUNT  = (ushort) ( __FN_FORSTART_VAL__7 ) ; (__FN_FORSTEP_VAL__7 > 0)  ?  ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__7) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__7) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__7) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__7) ) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__7 ) ) 
                    { 
                    __context__.SourceCodeLine = 455;
                    // Targets 1 to 4 are the four PIP arrays, and each gets its own loop over the
                    // same transitions 0 to 6.
                    TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",1,DFtra" ) ; 
                    __context__.SourceCodeLine = 456;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 453;
                    } 
                
                __context__.SourceCodeLine = 458;
                int __FN_FORSTART_VAL__8 = (int) ( 0 ) ; 
                int __FN_FOREND_VAL__8 = (int) ( 6 ); 
                int __FN_FORSTEP_VAL__8 = (int)1; 
                for ( REFRESH_ALL_COUNT  = (ushort) ( __FN_FORSTART_VAL__8 ) ; (__FN_FORSTEP_VAL__8 > 0)  ?  ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__8) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__8) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__8) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__8) ) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__8 ) ) 
                    { 
                    __context__.SourceCodeLine = 460;
                    TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",2,DFtra" ) ; 
                    __context__.SourceCodeLine = 461;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 458;
                    } 
                
                __context__.SourceCodeLine = 463;
                int __FN_FORSTART_VAL__9 = (int) ( 0 ) ; 
                int __FN_FOREND_VAL__9 = (int) ( 6 ); 
                int __FN_FORSTEP_VAL__9 = (int)1; 
                for ( REFRESH_ALL_COUNT  = (ushort) ( __FN_FORSTART_VAL__9 ) ; (__FN_FORSTEP_VAL__9 > 0)  ?  ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__9) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__9) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__9) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__9) ) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__9 ) ) 
                    { 
                    __context__.SourceCodeLine = 465;
                    TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",3,DFtra" ) ; 
                    __context__.SourceCodeLine = 466;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 463;
                    } 
                
                __context__.SourceCodeLine = 468;
                int __FN_FORSTART_VAL__10 = (int) ( 0 ) ; 
                int __FN_FOREND_VAL__10 = (int) ( 6 ); 
                int __FN_FORSTEP_VAL__10 = (int)1; 
                for ( REFRESH_ALL_COUNT  = (ushort) ( __FN_FORSTART_VAL__10 ) ; (__FN_FORSTEP_VAL__10 > 0)  ?  ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__10) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__10) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__10) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__10) ) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__10 ) ) 
                    { 
                    __context__.SourceCodeLine = 470;
                    TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",4,DFtra" ) ; 
                    __context__.SourceCodeLine = 471;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 468;
                    } 
                
                __context__.SourceCodeLine = 473;
                int __FN_FORSTART_VAL__11 = (int) ( 0 ) ; 
                int __FN_FOREND_VAL__11 = (int) ( 6 ); 
                int __FN_FORSTEP_VAL__11 = (int)1; 
                for ( REFRESH_ALL_COUNT  = (ushort) ( __FN_FORSTART_VAL__11 ) ; (__FN_FORSTEP_VAL__11 > 0)  ?  ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__11) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__11) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__11) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__11) ) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__11 ) ) 
                    { 
                    __context__.SourceCodeLine = 475;
                    // Targets 5 and 6 are the two logo arrays.
                    TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",5,DFtra" ) ; 
                    __context__.SourceCodeLine = 476;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 473;
                    } 
                
                __context__.SourceCodeLine = 478;
                int __FN_FORSTART_VAL__12 = (int) ( 0 ) ; 
                int __FN_FOREND_VAL__12 = (int) ( 6 ); 
                int __FN_FORSTEP_VAL__12 = (int)1; 
                for ( REFRESH_ALL_COUNT  = (ushort) ( __FN_FORSTART_VAL__12 ) ; (__FN_FORSTEP_VAL__12 > 0)  ?  ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__12) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__12) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__12) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__12) ) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__12 ) ) 
                    { 
                    __context__.SourceCodeLine = 480;
                    TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",6,DFtra" ) ; 
                    __context__.SourceCodeLine = 481;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 478;
                    } 
                
                __context__.SourceCodeLine = 483;
                int __FN_FORSTART_VAL__13 = (int) ( 0 ) ; 
                int __FN_FOREND_VAL__13 = (int) ( 6 ); 
                int __FN_FORSTEP_VAL__13 = (int)1; 
                for ( REFRESH_ALL_COUNT  = (ushort) ( __FN_FORSTART_VAL__13 ) ; (__FN_FORSTEP_VAL__13 > 0)  ?  ( (REFRESH_ALL_COUNT  >= __FN_FORSTART_VAL__13) && (REFRESH_ALL_COUNT  <= __FN_FOREND_VAL__13) ) : ( (REFRESH_ALL_COUNT  <= __FN_FORSTART_VAL__13) && (REFRESH_ALL_COUNT  >= __FN_FOREND_VAL__13) ) ; REFRESH_ALL_COUNT  += (ushort) ( __FN_FORSTEP_VAL__13 ) ) 
                    { 
                    __context__.SourceCodeLine = 485;
                    // Target 7 is audio. Its last query is the 109th of the refresh, sent about
                    // 5.4 s after the push.
                    TO_MIDRA [ 1] .UpdateValue ( Functions.ItoA( (int)( REFRESH_ALL_COUNT ) ) + ",7,DFtra" ) ; 
                    __context__.SourceCodeLine = 486;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 483;
                    } 
                
                __context__.SourceCodeLine = 489;
                // The status queries come last, just before the final star, so standby, video mode
                // and the take, quick frame and freeze states reflect the device as it stands at
                // the end of the refresh.
                TO_MIDRA [ 1] .UpdateValue ( "SBsta" ) ; 
                __context__.SourceCodeLine = 490;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 491;
                // SGswm is sent bare here, with no mode digit, unlike the "0SGswm" to "2SGswm"
                // requests sent by the mode push handlers.
                TO_MIDRA [ 1] .UpdateValue ( "SGswm" ) ; 
                __context__.SourceCodeLine = 492;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 493;
                // GCtal, CTqfl and GCfra are sent bare as well, while the push handlers put a 0 or
                // 1 in front to request a state.
                TO_MIDRA [ 1] .UpdateValue ( "GCtal" ) ; 
                __context__.SourceCodeLine = 494;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 495;
                TO_MIDRA [ 1] .UpdateValue ( "CTqfl" ) ; 
                __context__.SourceCodeLine = 496;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 497;
                TO_MIDRA [ 1] .UpdateValue ( "GCfra" ) ; 
                __context__.SourceCodeLine = 498;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 499;
                // One query is sent per output, and only outputs 0 and 1 map onto the two HDCP
                // warning outputs.
                TO_MIDRA [ 1] .UpdateValue ( "0,OUhwa" ) ; 
                __context__.SourceCodeLine = 500;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 501;
                TO_MIDRA [ 1] .UpdateValue ( "1,OUhwa" ) ; 
                __context__.SourceCodeLine = 502;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 503;
                // The star is the last of the 117 queries. Its reply sets DEVICE_READY_FB through
                // the star branch of TRAITE_RX.
                TO_MIDRA [ 1] .UpdateValue ( "*" ) ; 
                __context__.SourceCodeLine = 504;
                Functions.Delay (  (int) ( 5 ) ) ; 
                
                __context__.SourceCodeLine = 506;
                // There is an extra 200 ms before the refresh is reported as done, so the last
                // replies can arrive and be parsed first.
                Functions.Delay (  (int) ( 20 ) ) ; 
                __context__.SourceCodeLine = 507;
                // By this point, 117 queries at 50 ms each have taken 5.85 s. With the 200 ms
                // wait, the message appears about 6.05 s after the push.
                MESSAGE_TXT [ 1] .UpdateValue ( "Module general initialized" ) ; 
                __context__.SourceCodeLine = 508;
                // This pulse lets a chained module start its own refresh after this one.
                // REFRESH_IN_PROGRESS_FB stays high for 1 s more before MODULE_READY is set again.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                __context__.SourceCodeLine = 509;
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 510;
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 511;
                // This is the only place where MODULE_READY becomes 1. If the handler ends early
                // through an exception, ObjectCatchHandler runs and this line is skipped, so the
                // gated commands stay refused until a later refresh completes.
                MODULE_READY = (ushort) ( 1 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SPLS_TMPVAR__SDCEVENTARGS__1__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Standby request, followed by status polls at 2 s and then 6 s, so DEVICE_STANDBY_FB follows
    /// the unit as it goes down. It is not gated by MODULE_READY.
    /// </summary>
    object SHUTDOWN_PB_OnPush_1 ( Object __EventInfo__ )
    {
        
    
        Crestron.Logos.SplusObjects.SignalEventArgs __SPLS_TMPVAR__SDCEVENTARGS__2__;
        __SPLS_TMPVAR__SDCEVENTARGS__2__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SDCEVENTARGS__2__);
            
            __context__.SourceCodeLine = 515;
            // The digit before SBreq gives the requested state: this handler sends 1 and the wake
            // handler sends 0. DEVICE_STANDBY_FB is not touched here and waits for the polls
            // below.
            TO_MIDRA [ 1] .UpdateValue ( "1SBreq" ) ; 
            __context__.SourceCodeLine = 515;
            Functions.Delay (  (int) ( 200 ) ) ; 
            __context__.SourceCodeLine = 515;
            // The first poll goes out 2 s after the request. Its reply updates DEVICE_STANDBY_FB
            // in TRAITE_RX, not in this handler.
            TO_MIDRA [ 1] .UpdateValue ( "SBsta" ) ; 
            __context__.SourceCodeLine = 515;
            Functions.Delay (  (int) ( 400 ) ) ; 
            __context__.SourceCodeLine = 515;
            TO_MIDRA [ 1] .UpdateValue ( "SBsta" ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SPLS_TMPVAR__SDCEVENTARGS__2__ ); }
        return this;
        
    }
    
/// <summary>
/// Wake request. Status is polled 25 s later and again 30 s after that, so feedback catches up as
/// the unit comes back. It is not gated by MODULE_READY.
/// </summary>
object WAKE_UP_PB_OnPush_2 ( Object __EventInfo__ )
{
    
    
Crestron.Logos.SplusObjects.SignalEventArgs __SPLS_TMPVAR__SDCEVENTARGS__3__;
__SPLS_TMPVAR__SDCEVENTARGS__3__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
    SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SDCEVENTARGS__3__);
    
    __context__.SourceCodeLine = 516;
    // Wake sends "0SBreq". Counted from the push, its two polls go out at 25 s and 55 s, and each
    // reply feeds DEVICE_STANDBY_FB the same way the shutdown polls do.
    TO_MIDRA [ 1] .UpdateValue ( "0SBreq" ) ; 
    __context__.SourceCodeLine = 516;
    Functions.Delay (  (int) ( 2500 ) ) ; 
    __context__.SourceCodeLine = 516;
    TO_MIDRA [ 1] .UpdateValue ( "SBsta" ) ; 
    __context__.SourceCodeLine = 516;
    Functions.Delay (  (int) ( 3000 ) ) ; 
    __context__.SourceCodeLine = 516;
    TO_MIDRA [ 1] .UpdateValue ( "SBsta" ) ; 
    
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler( __SPLS_TMPVAR__SDCEVENTARGS__3__ ); }
return this;

}

/// <summary>
/// The digit before SGswm selects the mode: 0 is mixer, 1 is matrix and 2 is quad. This is the same
/// numbering the SGswm reply parser uses.
/// </summary>
object VIDEO_MODE_MIXER_PB_OnPush_3 ( Object __EventInfo__ )
{
    
    
Crestron.Logos.SplusObjects.SignalEventArgs __SPLS_TMPVAR__SDCEVENTARGS__4__;
__SPLS_TMPVAR__SDCEVENTARGS__4__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
    SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SDCEVENTARGS__4__);
    
    __context__.SourceCodeLine = 522;
    // MODULE_READY must be exactly 1. Before the first refresh and during any refresh it is 0, so
    // nothing is sent and only MESSAGE_TXT changes.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
        { 
        __context__.SourceCodeLine = 524;
        // VIDEO_MODE_MIXER_FB is not set here. It changes only when an SGswm reply is parsed, so
        // the feedback shows what the device reports.
        TO_MIDRA [ 1] .UpdateValue ( "0SGswm" ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 528;
        // A refused request is only reported, not queued, so once the module becomes ready the
        // mode button has to be pushed again.
        MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
        } 
    
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler( __SPLS_TMPVAR__SDCEVENTARGS__4__ ); }
return this;

}

/// <summary>
/// Uses the same gate and message as the mixer push. A ready module sends "1SGswm" and leaves
/// VIDEO_MODE_MATRIX_FB to the SGswm reply.
/// </summary>
object VIDEO_MODE_MATRIX_PB_OnPush_4 ( Object __EventInfo__ )
{
    
    
Crestron.Logos.SplusObjects.SignalEventArgs __SPLS_TMPVAR__SDCEVENTARGS__5__;
__SPLS_TMPVAR__SDCEVENTARGS__5__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
    SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SDCEVENTARGS__5__);
    
    __context__.SourceCodeLine = 533;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
        { 
        __context__.SourceCodeLine = 535;
        TO_MIDRA [ 1] .UpdateValue ( "1SGswm" ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 539;
        MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
        } 
    
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler( __SPLS_TMPVAR__SDCEVENTARGS__5__ ); }
return this;

}

/// <summary>
/// Same again, with "2SGswm" for quad.
/// </summary>
object VIDEO_MODE_QUAD_PB_OnPush_5 ( Object __EventInfo__ )
{
    
    
Crestron.Logos.SplusObjects.SignalEventArgs __SPLS_TMPVAR__SDCEVENTARGS__6__;
__SPLS_TMPVAR__SDCEVENTARGS__6__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
    SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SDCEVENTARGS__6__);
    
    __context__.SourceCodeLine = 544;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
        { 
        __context__.SourceCodeLine = 546;
        TO_MIDRA [ 1] .UpdateValue ( "2SGswm" ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 550;
        MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
        } 
    
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler( __SPLS_TMPVAR__SDCEVENTARGS__6__ ); }
return this;

}

/// <summary>
/// Take All is sent only when the module is ready, the command set version read through VEvar is
/// above 1, and the TAKE_AVAILABLE_FB input is high. Each failed check shows its own message
/// instead.
/// </summary>
object TAKE_ALL_PB_OnPush_6 ( Object __EventInfo__ )
{
    
    
Crestron.Logos.SplusObjects.SignalEventArgs __SPLS_TMPVAR__SDCEVENTARGS__7__;
__SPLS_TMPVAR__SDCEVENTARGS__7__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
    SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SDCEVENTARGS__7__);
    
    __context__.SourceCodeLine = 557;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
        { 
        __context__.SourceCodeLine = 559;
        // A command set version of 0 or 1 fails this test and shows the firmware message. A VEvar
        // reply of 2 or more lets the request go on to the availability check.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CMD_SET_VER  .Value > 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 561;
            // TAKE_AVAILABLE_FB is read as a level at push time. Only a value of exactly 1 passes,
            // and any other level posts the not-available message.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TAKE_AVAILABLE_FB  .Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 563;
                // Take All always requests 1. There is no toggle here, unlike quick frame and
                // freeze.
                TO_MIDRA [ 1] .UpdateValue ( "1GCtal" ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 568;
                MESSAGE_TXT [ 1] .UpdateValue ( "Take not available on one ore more screens" ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 574;
            MESSAGE_TXT [ 1] .UpdateValue ( "Take All not available with this command set. Firmware upgrade needed." ) ; 
            } 
        
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 579;
        MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
        } 
    
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler( __SPLS_TMPVAR__SDCEVENTARGS__7__ ); }
return this;

}

/// <summary>
/// Makes the same checks in the same order as Take All, without the availability input: ready, then
/// command set above 1, then a request chosen from the current feedback.
/// </summary>
object QUICK_FRAME_ALL_PB_OnPush_7 ( Object __EventInfo__ )
{
    
    
Crestron.Logos.SplusObjects.SignalEventArgs __SPLS_TMPVAR__SDCEVENTARGS__8__;
__SPLS_TMPVAR__SDCEVENTARGS__8__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
    SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SDCEVENTARGS__8__);
    
    __context__.SourceCodeLine = 586;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
        { 
        __context__.SourceCodeLine = 588;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CMD_SET_VER  .Value > 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 590;
            // This acts as a toggle: the request is the opposite of the current
            // QUICK_FRAME_ALL_FB. That feedback only changes when a CTqfl reply arrives, so two
            // presses before the reply both send the same request.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( QUICK_FRAME_ALL_FB  .Value == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 592;
                TO_MIDRA [ 1] .UpdateValue ( "1CTqfl" ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 596;
                TO_MIDRA [ 1] .UpdateValue ( "0CTqfl" ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 602;
            // With MODULE_READY set but CMD_SET_VER at 0 or 1, this message is posted and nothing
            // is sent.
            MESSAGE_TXT [ 1] .UpdateValue ( "Quick Frame All not available with this command set. Firmware upgrade needed." ) ; 
            } 
        
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 607;
        MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
        } 
    
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler( __SPLS_TMPVAR__SDCEVENTARGS__8__ ); }
return this;

}

/// <summary>
/// Mirrors Quick Frame All, with GCfra in place of CTqfl and FREEZE_ALL_FB as the toggle state.
/// </summary>
object FREEZE_ALL_PB_OnPush_8 ( Object __EventInfo__ )
{
    
    
Crestron.Logos.SplusObjects.SignalEventArgs __SPLS_TMPVAR__SDCEVENTARGS__9__;
__SPLS_TMPVAR__SDCEVENTARGS__9__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
    SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SDCEVENTARGS__9__);
    
    __context__.SourceCodeLine = 614;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
        { 
        __context__.SourceCodeLine = 616;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CMD_SET_VER  .Value > 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 618;
            // This toggles the same way, from FREEZE_ALL_FB, which only a GCfra reply updates.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FREEZE_ALL_FB  .Value == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 620;
                // With FREEZE_ALL_FB at 0 this asks for freeze on, and the else branch asks for it
                // off. FREEZE_ALL_FB itself is left for the GCfra reply to set.
                TO_MIDRA [ 1] .UpdateValue ( "1GCfra" ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 624;
                TO_MIDRA [ 1] .UpdateValue ( "0GCfra" ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 630;
            MESSAGE_TXT [ 1] .UpdateValue ( "Freeze All not available with this command set. Firmware upgrade needed." ) ; 
            } 
        
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 635;
        MESSAGE_TXT [ 1] .UpdateValue ( "Module not initialized" ) ; 
        } 
    
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler( __SPLS_TMPVAR__SDCEVENTARGS__9__ ); }
return this;

}

/// <summary>
/// Ping is gated like the mode commands but, unlike them, posts no message when the module is not
/// ready, so a ping during a refresh is skipped without a trace.
/// </summary>
object PING_OnPush_9 ( Object __EventInfo__ )
{
    
    
Crestron.Logos.SplusObjects.SignalEventArgs __SPLS_TMPVAR__SDCEVENTARGS__10__;
__SPLS_TMPVAR__SDCEVENTARGS__10__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
    SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SDCEVENTARGS__10__);
    
    __context__.SourceCodeLine = 642;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODULE_READY == 1 ))  ) ) 
        { 
        __context__.SourceCodeLine = 643;
        // Three queries go out as one string: ping, standby status and ready status. The replies
        // refresh DEVICE_STANDBY_FB and DEVICE_READY_FB. Nothing is sent before the module is
        // ready.
        TO_MIDRA [ 1] .UpdateValue ( "SYpigSBsta*" ) ; 
        } 
    
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler( __SPLS_TMPVAR__SDCEVENTARGS__10__ ); }
return this;

}

/// <summary>
/// Every change on FROM_MIDRA[1] lands here. The data stays in the buffer, so the handler passes no
/// text, only the execution context that TRAITE_RX needs.
/// </summary>
object FROM_MIDRA_OnChange_10 ( Object __EventInfo__ )
{
    
    
Crestron.Logos.SplusObjects.SignalEventArgs __SPLS_TMPVAR__SDCEVENTARGS__11__;
__SPLS_TMPVAR__SDCEVENTARGS__11__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
    SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SDCEVENTARGS__11__);
    
    __context__.SourceCodeLine = 649;
    // If the parser is already draining the buffer, this event is dropped. The running while loop
    // picks up the new data before it returns.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TRAITE_BUFFER_IN_PROGRESS == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 650;
        TRAITE_RX ( __context__ ) ; 
        } 
    
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler( __SPLS_TMPVAR__SDCEVENTARGS__11__ ); }
return this;

}

/// <summary>
/// Builds every string, signal and array and registers each under its join number. The handlers are
/// attached only at the end, after every signal they read or write has been created.
/// </summary>
public override void LogosSplusInitialize()
{
    // The NVRAM structure is created first. SplusNVRAM declares no fields of its own, so no module
    // value is stored in it.
    _SplusNVRAM = new SplusNVRAM( this );
    
    // STRING_TO_PARSE is limited to 50 characters and TRASH to 1000 characters.
    REFRESH_DATA_TO_SEND  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
    STRING_TO_PARSE  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    TRASH  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1000, this );
    LEFT_PART_NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
    RIGHT_PART_NAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
    MEM_DEVICE_NAME  = new Crestron.Logos.SplusObjects.CrestronString[ 3 ];
    for( uint i = 0; i < 3; i++ )
        MEM_DEVICE_NAME [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
    
    
    // Each input is constructed with its join constant and registered in m_DigitalInputList under
    // that same number.
    REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
    m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
    
    PING = new Crestron.Logos.SplusObjects.DigitalInput( PING__DigitalInput__, this );
    m_DigitalInputList.Add( PING__DigitalInput__, PING );
    
    SHUTDOWN_PB = new Crestron.Logos.SplusObjects.DigitalInput( SHUTDOWN_PB__DigitalInput__, this );
    m_DigitalInputList.Add( SHUTDOWN_PB__DigitalInput__, SHUTDOWN_PB );
    
    WAKE_UP_PB = new Crestron.Logos.SplusObjects.DigitalInput( WAKE_UP_PB__DigitalInput__, this );
    m_DigitalInputList.Add( WAKE_UP_PB__DigitalInput__, WAKE_UP_PB );
    
    VIDEO_MODE_MIXER_PB = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MODE_MIXER_PB__DigitalInput__, this );
    m_DigitalInputList.Add( VIDEO_MODE_MIXER_PB__DigitalInput__, VIDEO_MODE_MIXER_PB );
    
    VIDEO_MODE_MATRIX_PB = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MODE_MATRIX_PB__DigitalInput__, this );
    m_DigitalInputList.Add( VIDEO_MODE_MATRIX_PB__DigitalInput__, VIDEO_MODE_MATRIX_PB );
    
    VIDEO_MODE_QUAD_PB = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MODE_QUAD_PB__DigitalInput__, this );
    m_DigitalInputList.Add( VIDEO_MODE_QUAD_PB__DigitalInput__, VIDEO_MODE_QUAD_PB );
    
    TAKE_ALL_PB = new Crestron.Logos.SplusObjects.DigitalInput( TAKE_ALL_PB__DigitalInput__, this );
    m_DigitalInputList.Add( TAKE_ALL_PB__DigitalInput__, TAKE_ALL_PB );
    
    TAKE_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalInput( TAKE_AVAILABLE_FB__DigitalInput__, this );
    m_DigitalInputList.Add( TAKE_AVAILABLE_FB__DigitalInput__, TAKE_AVAILABLE_FB );
    
    QUICK_FRAME_ALL_PB = new Crestron.Logos.SplusObjects.DigitalInput( QUICK_FRAME_ALL_PB__DigitalInput__, this );
    m_DigitalInputList.Add( QUICK_FRAME_ALL_PB__DigitalInput__, QUICK_FRAME_ALL_PB );
    
    FREEZE_ALL_PB = new Crestron.Logos.SplusObjects.DigitalInput( FREEZE_ALL_PB__DigitalInput__, this );
    m_DigitalInputList.Add( FREEZE_ALL_PB__DigitalInput__, FREEZE_ALL_PB );
    
    // The single digital outputs follow the same pattern on joins 0 to 20, in declaration order.
    REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
    
    NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
    m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
    
    DEVICE_STANDBY_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DEVICE_STANDBY_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( DEVICE_STANDBY_FB__DigitalOutput__, DEVICE_STANDBY_FB );
    
    DEVICE_READY_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DEVICE_READY_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( DEVICE_READY_FB__DigitalOutput__, DEVICE_READY_FB );
    
    TAKE_ALL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( TAKE_ALL_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( TAKE_ALL_FB__DigitalOutput__, TAKE_ALL_FB );
    
    QUICK_FRAME_ALL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( QUICK_FRAME_ALL_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( QUICK_FRAME_ALL_FB__DigitalOutput__, QUICK_FRAME_ALL_FB );
    
    FREEZE_ALL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FREEZE_ALL_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FREEZE_ALL_FB__DigitalOutput__, FREEZE_ALL_FB );
    
    MIXER_MODE_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MIXER_MODE_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MIXER_MODE_AVAILABLE_FB__DigitalOutput__, MIXER_MODE_AVAILABLE_FB );
    
    MATRIX_MODE_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MATRIX_MODE_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MATRIX_MODE_AVAILABLE_FB__DigitalOutput__, MATRIX_MODE_AVAILABLE_FB );
    
    MATRIX_MODE_TYPE_BASIC_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MATRIX_MODE_TYPE_BASIC_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MATRIX_MODE_TYPE_BASIC_FB__DigitalOutput__, MATRIX_MODE_TYPE_BASIC_FB );
    
    MATRIX_MODE_TYPE_MEDIUM_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MATRIX_MODE_TYPE_MEDIUM_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MATRIX_MODE_TYPE_MEDIUM_FB__DigitalOutput__, MATRIX_MODE_TYPE_MEDIUM_FB );
    
    MATRIX_MODE_TYPE_COMPLEX_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MATRIX_MODE_TYPE_COMPLEX_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MATRIX_MODE_TYPE_COMPLEX_FB__DigitalOutput__, MATRIX_MODE_TYPE_COMPLEX_FB );
    
    QUAD_MODE_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( QUAD_MODE_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( QUAD_MODE_AVAILABLE_FB__DigitalOutput__, QUAD_MODE_AVAILABLE_FB );
    
    ESB_MODE_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ESB_MODE_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( ESB_MODE_AVAILABLE_FB__DigitalOutput__, ESB_MODE_AVAILABLE_FB );
    
    MULTI_ESB_MODE_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MULTI_ESB_MODE_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MULTI_ESB_MODE_AVAILABLE_FB__DigitalOutput__, MULTI_ESB_MODE_AVAILABLE_FB );
    
    MOSAIC_DISPLAY_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MOSAIC_DISPLAY_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MOSAIC_DISPLAY_AVAILABLE_FB__DigitalOutput__, MOSAIC_DISPLAY_AVAILABLE_FB );
    
    OSD_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OSD_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( OSD_AVAILABLE_FB__DigitalOutput__, OSD_AVAILABLE_FB );
    
    VIDEO_OUT_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( VIDEO_OUT_AVAILABLE_FB__DigitalOutput__, VIDEO_OUT_AVAILABLE_FB );
    
    LAYER_FLIP_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LAYER_FLIP_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( LAYER_FLIP_AVAILABLE_FB__DigitalOutput__, LAYER_FLIP_AVAILABLE_FB );
    
    BACKGROUND_RESIZE_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BACKGROUND_RESIZE_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BACKGROUND_RESIZE_AVAILABLE_FB__DigitalOutput__, BACKGROUND_RESIZE_AVAILABLE_FB );
    
    FRAME_ONLY_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FRAME_ONLY_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( FRAME_ONLY_AVAILABLE_FB__DigitalOutput__, FRAME_ONLY_AVAILABLE_FB );
    
    // The S+ arrays start at 1, so entry i+1 is bound to join base plus i. Each array's base plus
    // its size must equal the next base: 21 + 8 = 29, and 53 + 5 = 58.
    MIXER_MODE_LAYERS_AVAILABLE_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        MIXER_MODE_LAYERS_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MIXER_MODE_LAYERS_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MIXER_MODE_LAYERS_AVAILABLE_FB__DigitalOutput__ + i, MIXER_MODE_LAYERS_AVAILABLE_FB[i+1] );
    }
    
    // The matrix layer array takes joins 29 to 36, the eight that follow the mixer array.
    MATRIX_MODE_LAYERS_AVAILABLE_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        MATRIX_MODE_LAYERS_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MATRIX_MODE_LAYERS_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MATRIX_MODE_LAYERS_AVAILABLE_FB__DigitalOutput__ + i, MATRIX_MODE_LAYERS_AVAILABLE_FB[i+1] );
    }
    
    QUAD_MODE_LAYERS_AVAILABLE_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        QUAD_MODE_LAYERS_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( QUAD_MODE_LAYERS_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( QUAD_MODE_LAYERS_AVAILABLE_FB__DigitalOutput__ + i, QUAD_MODE_LAYERS_AVAILABLE_FB[i+1] );
    }
    
    SOFT_EDGE_MODE_LAYERS_AVAILABLE_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        SOFT_EDGE_MODE_LAYERS_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SOFT_EDGE_MODE_LAYERS_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( SOFT_EDGE_MODE_LAYERS_AVAILABLE_FB__DigitalOutput__ + i, SOFT_EDGE_MODE_LAYERS_AVAILABLE_FB[i+1] );
    }
    
    // The border array uses only five joins, 53 to 57, so the frame transitions start at 58.
    BORDER_STYLE_AVAILABLE_FB = new InOutArray<DigitalOutput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        BORDER_STYLE_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( BORDER_STYLE_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( BORDER_STYLE_AVAILABLE_FB__DigitalOutput__ + i, BORDER_STYLE_AVAILABLE_FB[i+1] );
    }
    
    // The frame transitions take joins 58 to 64, and each transition array after it starts 7 above
    // the one before.
    FRAME_TRANSITION_AVAILABLE_FB = new InOutArray<DigitalOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        FRAME_TRANSITION_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( FRAME_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( FRAME_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, FRAME_TRANSITION_AVAILABLE_FB[i+1] );
    }
    
    PIP1_TRANSITION_AVAILABLE_FB = new InOutArray<DigitalOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        PIP1_TRANSITION_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( PIP1_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( PIP1_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, PIP1_TRANSITION_AVAILABLE_FB[i+1] );
    }
    
    PIP2_TRANSITION_AVAILABLE_FB = new InOutArray<DigitalOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        PIP2_TRANSITION_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( PIP2_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( PIP2_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, PIP2_TRANSITION_AVAILABLE_FB[i+1] );
    }
    
    PIP3_TRANSITION_AVAILABLE_FB = new InOutArray<DigitalOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        PIP3_TRANSITION_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( PIP3_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( PIP3_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, PIP3_TRANSITION_AVAILABLE_FB[i+1] );
    }
    
    PIP4_TRANSITION_AVAILABLE_FB = new InOutArray<DigitalOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        PIP4_TRANSITION_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( PIP4_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( PIP4_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, PIP4_TRANSITION_AVAILABLE_FB[i+1] );
    }
    
    LOGO1_TRANSITION_AVAILABLE_FB = new InOutArray<DigitalOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        LOGO1_TRANSITION_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( LOGO1_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( LOGO1_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, LOGO1_TRANSITION_AVAILABLE_FB[i+1] );
    }
    
    LOGO2_TRANSITION_AVAILABLE_FB = new InOutArray<DigitalOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        LOGO2_TRANSITION_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( LOGO2_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( LOGO2_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, LOGO2_TRANSITION_AVAILABLE_FB[i+1] );
    }
    
    AUDIO_TRANSITION_AVAILABLE_FB = new InOutArray<DigitalOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        AUDIO_TRANSITION_AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( AUDIO_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( AUDIO_TRANSITION_AVAILABLE_FB__DigitalOutput__ + i, AUDIO_TRANSITION_AVAILABLE_FB[i+1] );
    }
    
    // Single-entry arrays still go through a loop, so the one output sits at [1]. This is why the
    // parser writes VIDEO_MODE_MIXER_FB [1] and not index 0.
    VIDEO_MODE_MIXER_FB = new InOutArray<DigitalOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        VIDEO_MODE_MIXER_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_MODE_MIXER_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( VIDEO_MODE_MIXER_FB__DigitalOutput__ + i, VIDEO_MODE_MIXER_FB[i+1] );
    }
    
    VIDEO_MODE_MATRIX_FB = new InOutArray<DigitalOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        VIDEO_MODE_MATRIX_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_MODE_MATRIX_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( VIDEO_MODE_MATRIX_FB__DigitalOutput__ + i, VIDEO_MODE_MATRIX_FB[i+1] );
    }
    
    VIDEO_MODE_QUAD_FB = new InOutArray<DigitalOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        VIDEO_MODE_QUAD_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_MODE_QUAD_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( VIDEO_MODE_QUAD_FB__DigitalOutput__ + i, VIDEO_MODE_QUAD_FB[i+1] );
    }
    
    // The HDCP pair is bound last among the digital outputs, on joins 117 and 118.
    OUTPUT_HDCP_WARNING_FB = new InOutArray<DigitalOutput>( 2, this );
    for( uint i = 0; i < 2; i++ )
    {
        OUTPUT_HDCP_WARNING_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_HDCP_WARNING_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( OUTPUT_HDCP_WARNING_FB__DigitalOutput__ + i, OUTPUT_HDCP_WARNING_FB[i+1] );
    }
    
    // The two analog outputs go into m_AnalogOutputList and the strings go into
    // m_StringOutputList, although their join constants come from one shared sequence.
    STANDBY_PROGRESSION = new Crestron.Logos.SplusObjects.AnalogOutput( STANDBY_PROGRESSION__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( STANDBY_PROGRESSION__AnalogSerialOutput__, STANDBY_PROGRESSION );
    
    CMD_SET_VER = new Crestron.Logos.SplusObjects.AnalogOutput( CMD_SET_VER__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( CMD_SET_VER__AnalogSerialOutput__, CMD_SET_VER );
    
    DEVICE_TYPE__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEVICE_TYPE__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICE_TYPE__DOLLAR____AnalogSerialOutput__, DEVICE_TYPE__DOLLAR__ );
    
    CMD_SET_VER__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CMD_SET_VER__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( CMD_SET_VER__DOLLAR____AnalogSerialOutput__, CMD_SET_VER__DOLLAR__ );
    
    UPDATER_VER__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( UPDATER_VER__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( UPDATER_VER__DOLLAR____AnalogSerialOutput__, UPDATER_VER__DOLLAR__ );
    
    SERIAL_NUM__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SERIAL_NUM__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( SERIAL_NUM__DOLLAR____AnalogSerialOutput__, SERIAL_NUM__DOLLAR__ );
    
    RESERVED2__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( RESERVED2__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( RESERVED2__DOLLAR____AnalogSerialOutput__, RESERVED2__DOLLAR__ );
    
    // MESSAGE_TXT and TO_MIDRA are one-entry string arrays, so both are addressed as [1] in every
    // handler.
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
        // The receive buffer holds up to 5000 bytes of unparsed replies.
        FROM_MIDRA[i+1] = new Crestron.Logos.SplusObjects.BufferInput( FROM_MIDRA__AnalogSerialInput__ + i, FROM_MIDRA__AnalogSerialInput__, 5000, this );
        m_StringInputList.Add( FROM_MIDRA__AnalogSerialInput__ + i, FROM_MIDRA[i+1] );
    }
    
    
    // Each handler is bound to the push edge only, so releasing a button triggers nothing.
    REFRESH_ALL.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
    // Ten push handlers are attached here. TAKE_AVAILABLE_FB is the only digital input left
    // without one, and no release handler is attached to any input.
    SHUTDOWN_PB.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SHUTDOWN_PB_OnPush_1, false ) );
    WAKE_UP_PB.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( WAKE_UP_PB_OnPush_2, false ) );
    VIDEO_MODE_MIXER_PB.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VIDEO_MODE_MIXER_PB_OnPush_3, false ) );
    VIDEO_MODE_MATRIX_PB.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VIDEO_MODE_MATRIX_PB_OnPush_4, false ) );
    VIDEO_MODE_QUAD_PB.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VIDEO_MODE_QUAD_PB_OnPush_5, false ) );
    TAKE_ALL_PB.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TAKE_ALL_PB_OnPush_6, false ) );
    QUICK_FRAME_ALL_PB.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( QUICK_FRAME_ALL_PB_OnPush_7, false ) );
    FREEZE_ALL_PB.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FREEZE_ALL_PB_OnPush_8, false ) );
    PING.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PING_OnPush_9, false ) );
    
    // The change handler is attached through a cast to StringInput. It runs for each change of
    // FROM_MIDRA[1], and the busy flag decides whether the parser starts.
    for( uint i = 0; i < 1; i++ )
        ((Crestron.Logos.SplusObjects.StringInput)FROM_MIDRA[i+1]).OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FROM_MIDRA_OnChange_10, false ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Left empty, because every part of this module's setup happens in LogosSplusInitialize.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// The constructor only passes the instance name, reference and string encoding to the base class.
/// The signals are created later, in LogosSplusInitialize.
/// </summary>
public UserModuleClass_MIDRA_GENERAL_V1_10 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}


/// <summary>
/// Digital input joins 0 to 10, in the same order as the field declarations.
/// </summary>
const uint REFRESH_ALL__DigitalInput__ = 0;
const uint PING__DigitalInput__ = 1;
const uint SHUTDOWN_PB__DigitalInput__ = 2;
const uint WAKE_UP_PB__DigitalInput__ = 3;
const uint VIDEO_MODE_MIXER_PB__DigitalInput__ = 4;
const uint VIDEO_MODE_MATRIX_PB__DigitalInput__ = 5;
const uint VIDEO_MODE_QUAD_PB__DigitalInput__ = 6;
const uint TAKE_ALL_PB__DigitalInput__ = 7;
const uint TAKE_AVAILABLE_FB__DigitalInput__ = 8;
const uint QUICK_FRAME_ALL_PB__DigitalInput__ = 9;
const uint FREEZE_ALL_PB__DigitalInput__ = 10;
/// <summary>
/// The only serial input, join 0, which serves as the receive buffer.
/// </summary>
const uint FROM_MIDRA__AnalogSerialInput__ = 0;
/// <summary>
/// The single digital outputs take joins 0 to 20, so the arrays begin at 21.
/// </summary>
const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
const uint DEVICE_STANDBY_FB__DigitalOutput__ = 2;
const uint DEVICE_READY_FB__DigitalOutput__ = 3;
const uint TAKE_ALL_FB__DigitalOutput__ = 4;
const uint QUICK_FRAME_ALL_FB__DigitalOutput__ = 5;
const uint FREEZE_ALL_FB__DigitalOutput__ = 6;
const uint MIXER_MODE_AVAILABLE_FB__DigitalOutput__ = 7;
const uint MATRIX_MODE_AVAILABLE_FB__DigitalOutput__ = 8;
const uint MATRIX_MODE_TYPE_BASIC_FB__DigitalOutput__ = 9;
const uint MATRIX_MODE_TYPE_MEDIUM_FB__DigitalOutput__ = 10;
const uint MATRIX_MODE_TYPE_COMPLEX_FB__DigitalOutput__ = 11;
const uint QUAD_MODE_AVAILABLE_FB__DigitalOutput__ = 12;
const uint ESB_MODE_AVAILABLE_FB__DigitalOutput__ = 13;
const uint MULTI_ESB_MODE_AVAILABLE_FB__DigitalOutput__ = 14;
const uint MOSAIC_DISPLAY_AVAILABLE_FB__DigitalOutput__ = 15;
const uint OSD_AVAILABLE_FB__DigitalOutput__ = 16;
const uint VIDEO_OUT_AVAILABLE_FB__DigitalOutput__ = 17;
const uint LAYER_FLIP_AVAILABLE_FB__DigitalOutput__ = 18;
const uint BACKGROUND_RESIZE_AVAILABLE_FB__DigitalOutput__ = 19;
const uint FRAME_ONLY_AVAILABLE_FB__DigitalOutput__ = 20;
/// <summary>
/// These join numbers are contiguous. The layer arrays take 8 each from 21, the border array takes
/// 5 from 53, and the transition arrays take 7 each from 58 up to 113. The single-join mode outputs
/// follow at 114, so resizing any array means shifting every base after it.
/// </summary>
const uint MIXER_MODE_LAYERS_AVAILABLE_FB__DigitalOutput__ = 21;
const uint MATRIX_MODE_LAYERS_AVAILABLE_FB__DigitalOutput__ = 29;
const uint QUAD_MODE_LAYERS_AVAILABLE_FB__DigitalOutput__ = 37;
const uint SOFT_EDGE_MODE_LAYERS_AVAILABLE_FB__DigitalOutput__ = 45;
/// <summary>
/// The border styles end at 57, one below the frame transition base of 58.
/// </summary>
const uint BORDER_STYLE_AVAILABLE_FB__DigitalOutput__ = 53;
const uint FRAME_TRANSITION_AVAILABLE_FB__DigitalOutput__ = 58;
const uint PIP1_TRANSITION_AVAILABLE_FB__DigitalOutput__ = 65;
const uint PIP2_TRANSITION_AVAILABLE_FB__DigitalOutput__ = 72;
const uint PIP3_TRANSITION_AVAILABLE_FB__DigitalOutput__ = 79;
const uint PIP4_TRANSITION_AVAILABLE_FB__DigitalOutput__ = 86;
const uint LOGO1_TRANSITION_AVAILABLE_FB__DigitalOutput__ = 93;
const uint LOGO2_TRANSITION_AVAILABLE_FB__DigitalOutput__ = 100;
/// <summary>
/// The audio array is the last transition array and takes joins 107 to 113.
/// </summary>
const uint AUDIO_TRANSITION_AVAILABLE_FB__DigitalOutput__ = 107;
/// <summary>
/// The three mode outputs take one join each, 114 to 116. That puts the HDCP pair on 117 and 118,
/// the highest digital output joins.
/// </summary>
const uint VIDEO_MODE_MIXER_FB__DigitalOutput__ = 114;
const uint VIDEO_MODE_MATRIX_FB__DigitalOutput__ = 115;
const uint VIDEO_MODE_QUAD_FB__DigitalOutput__ = 116;
const uint OUTPUT_HDCP_WARNING_FB__DigitalOutput__ = 117;
/// <summary>
/// Analog and string outputs share one numbering: the two analog outputs take 0 and 1, the five
/// strings take 2 to 6, MESSAGE_TXT takes 7 and TO_MIDRA takes 8.
/// </summary>
const uint STANDBY_PROGRESSION__AnalogSerialOutput__ = 0;
const uint CMD_SET_VER__AnalogSerialOutput__ = 1;
const uint DEVICE_TYPE__DOLLAR____AnalogSerialOutput__ = 2;
const uint CMD_SET_VER__DOLLAR____AnalogSerialOutput__ = 3;
const uint UPDATER_VER__DOLLAR____AnalogSerialOutput__ = 4;
const uint SERIAL_NUM__DOLLAR____AnalogSerialOutput__ = 5;
const uint RESERVED2__DOLLAR____AnalogSerialOutput__ = 6;
const uint MESSAGE_TXT__AnalogSerialOutput__ = 7;
const uint TO_MIDRA__AnalogSerialOutput__ = 8;

public int IsNull ( object obj )
{
    
    if ( Functions.TestForTrue ( Functions.BoolToInt( obj == null ) ) )
        return 1;
    else
        return 0;
    
    
}

/// <summary>
/// SplusNVRAM declares no members of its own.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

/// <summary>
/// Assigned in LogosSplusInitialize and then exposed through NVRAM.
/// </summary>
SplusNVRAM _SplusNVRAM = null;

public class __CEvent__ : Crestron.SimplSharp.CEvent
{
    public __CEvent__() : base() {}
    public void Close() { base.Close(); }
    public int Reset() { if (base.Reset()) return 1; else return 0; }
    public int Set() { if (base.Set()) return 1; else return 0; }
    public int Wait( int timeOutInMs ) { if (base.Wait( timeOutInMs )) return 1; else return 0; }
}
public class __CMutex__ : Crestron.SimplSharp.CMutex
{
    public __CMutex__() : base() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { if (base.WaitForMutex()) return 1; else return 0; }
}
}

}

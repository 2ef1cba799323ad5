/*
 * Splits the text arriving on FROM_MIDRA into CR LF-terminated lines and forwards each line
 * unchanged to one of eight string outputs. The output is chosen by the first keyword, in a fixed
 * list, that the line contains. FROM_MIDRA_OnChange_0 starts TRAITE_RX on each change unless a
 * pass is already running. TRAITE_RX loops until no complete line is left, handing screen-bound
 * lines to SEND_TO_SCREEN_MODULES or SEND_TO_PRESETS_MODULES, which pick an output from a digit at
 * a fixed position. A '#' in the input drives a busy state held in STATUS___POUND___IN_PROGRESS:
 * '#0' ends it, while any other '#' starts it, empties the buffer and arms a wait whose callback
 * empties the buffer again and ends the busy state; while the busy state is on, complete lines are
 * thrown away instead of routed.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
namespace UserModule_MIDRA_PROC_V1_10
{
    /// <summary>
    /// Its fields are shared by the change handler, TRAITE_RX, the two routing helpers and the wait
    /// callback. Only TRAITE_RX and the callback change the busy flag and empty the input buffer,
    /// and the helpers only write SCREEN_RECEIVED and the outputs. LogosSplusInitialize builds
    /// every input, output, string and the wait delegate before it registers the change handler, so
    /// the first event already finds all of them in place.
    /// </summary>
    public class UserModuleClass_MIDRA_PROC_V1_10 : SplusObject
    {
        
        
        
        /// <summary>
        /// Base join number for the two SCREEN_AVAILABLE inputs; LogosSplusInitialize adds the loop
        /// index to it, so the inputs take joins 0 and 1. Digital inputs, string inputs and string
        /// outputs are registered in three separate lists, so the value 0 reused for each kind does
        /// not collide within any one list.
        /// </summary>
        const uint SCREEN_AVAILABLE__DigitalInput__ = 0;
        /// <summary>
        /// Join number of the single serial input FROM_MIDRA, used both to build the BufferInput
        /// and as its key in m_StringInputList.
        /// </summary>
        const uint FROM_MIDRA__AnalogSerialInput__ = 0;
        /// <summary>
        /// The eight named string outputs take join numbers 0 to 7 in this order. Each value is
        /// both the constructor argument and the key under which LogosSplusInitialize registers the
        /// output, so each value has to stay distinct from the others and from the RESERVED range
        /// that starts right after them.
        /// </summary>
        const uint TO_MODULE_GENERAL__AnalogSerialOutput__ = 0;
        const uint TO_MODULE_IN_VIDEO__AnalogSerialOutput__ = 1;
        const uint TO_MODULE_AUDIO__AnalogSerialOutput__ = 2;
        const uint TO_MODULE_FRAME__AnalogSerialOutput__ = 3;
        const uint TO_MODULE_SCREEN0_LAYER__AnalogSerialOutput__ = 4;
        const uint TO_MODULE_SCREEN1_LAYER__AnalogSerialOutput__ = 5;
        const uint TO_MODULE_SCREEN0_PRESETS__AnalogSerialOutput__ = 6;
        const uint TO_MODULE_SCREEN1_PRESETS__AnalogSerialOutput__ = 7;
        /// <summary>
        /// Start of the RESERVED range: the five RESERVED outputs take 8 + 0 through 8 + 4, that is
        /// joins 8 to 12, directly after TO_MODULE_SCREEN1_PRESETS at 7. Moving any named output
        /// above 7 would make it overlap this range.
        /// </summary>
        const uint RESERVED__AnalogSerialOutput__ = 8;
        /// <summary>
        /// Two digital inputs stored at elements 1 and 2 (i+1 for i = 0 and 1) rather than at 0 and
        /// 1, so any code indexing this array has to start at 1.
        /// </summary>
        InOutArray<DigitalInput> SCREEN_AVAILABLE;
        /// <summary>
        /// Accumulating receive buffer of up to 5000 characters. TRAITE_RX takes one CR
        /// LF-terminated line at a time out of it with Remove; the busy-state logic and the wait
        /// callback empty it with ClearBuffer. Text after the last CR LF stays here until a later
        /// change event brings the rest of that line, and only then is it routed.
        /// </summary>
        BufferInput FROM_MIDRA;
        /// <summary>
        /// Receives every line whose first matching keyword lies in the last group of TRAITE_RX,
        /// from GCtal down to SGswm, which includes any line holding a '*' that matched no earlier
        /// keyword. The line arrives whole, CR LF included.
        /// </summary>
        StringOutput TO_MODULE_GENERAL;
        /// <summary>
        /// Receives the lines whose first matching keyword is one of the fourteen IN and IS
        /// keywords tested between INava and INfrz; no character position is read for them.
        /// </summary>
        StringOutput TO_MODULE_IN_VIDEO;
        /// <summary>
        /// Receives the lines matched by the nine keywords from ISaud to AUodi, and also PRinp
        /// lines whose tenth character is '7'.
        /// </summary>
        StringOutput TO_MODULE_AUDIO;
        /// <summary>
        /// Receives the lines matched by the six PS keywords from PSfrv to PSlsv.
        /// </summary>
        StringOutput TO_MODULE_FRAME;
        /// <summary>
        /// Written by SEND_TO_SCREEN_MODULES when the sixth character of a screen-bound line is
        /// '0'. TO_MODULE_SCREEN1_LAYER below gets the lines whose sixth character is '1', and a
        /// line with any other sixth character reaches neither.
        /// </summary>
        StringOutput TO_MODULE_SCREEN0_LAYER;
        StringOutput TO_MODULE_SCREEN1_LAYER;
        /// <summary>
        /// Written by SEND_TO_PRESETS_MODULES. A GClrq line reaches it when its tenth character is
        /// '0', and every CTsto line is written both here and to TO_MODULE_SCREEN1_PRESETS, in that
        /// order.
        /// </summary>
        StringOutput TO_MODULE_SCREEN0_PRESETS;
        StringOutput TO_MODULE_SCREEN1_PRESETS;
        /// <summary>
        /// Five further string outputs on joins 8 to 12, stored at elements 1 to 5 of the array.
        /// </summary>
        InOutArray<StringOutput> RESERVED;
        /// <summary>
        /// Re-entry guard, 1 while TRAITE_RX is looping and 0 otherwise. The change handler skips
        /// its call while this is 1. Lines that arrive during a pass are still handled, because the
        /// loop re-tests FROM_MIDRA before each line.
        /// </summary>
        ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        ushort TRAITE_COMMANDS_IN_PROGRESS = 0;
        /// <summary>
        /// Busy state for the '#' handling: set to 1 after a '#' followed by anything other than
        /// '0', and back to 0 on '#0' or when the wait callback fires. While it is 1, TRAITE_RX
        /// throws away complete lines instead of routing them.
        /// </summary>
        ushort STATUS___POUND___IN_PROGRESS = 0;
        ushort DATA1 = 0;
        ushort DATA2 = 0;
        ushort DATA3 = 0;
        CrestronString STRING_TO_PARSE;
        /// <summary>
        /// Receives the text that Remove cuts off up to and including a '#'. Each '#' overwrites
        /// it, so it holds only the latest such prefix.
        /// </summary>
        CrestronString TRASH;
        /// <summary>
        /// Screen number that both routing helpers decode from one ASCII digit. It is a field
        /// rather than a local, so each call overwrites it, and only the values 0 and 1 select an
        /// output.
        /// </summary>
        ushort SCREEN_RECEIVED = 0;
        /// <summary>
        /// Serial-change handler for FROM_MIDRA, registered in LogosSplusInitialize. It starts a
        /// parsing pass only when none is running. If one is, this event does nothing and leaves
        /// the new text to that pass's loop, which re-tests the buffer before each line.
        /// </summary>
        object FROM_MIDRA_OnChange_0 ( Object __EventInfo__ )
        
            { 
            // The event argument is cast back to SignalEventArgs so that the same object can be
            // handed to the thread start code and to the finally handler.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__; 
            try
            {
                // The execution context made here is passed down to TRAITE_RX, and from there to
                // the routing helpers, as their first argument.
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                  
                __context__.SourceCodeLine = 303;
                // The guard is tested here rather than inside TRAITE_RX. TRAITE_RX sets the flag
                // to 1 itself, so a second handler that finds it at 1 returns at once, and two
                // passes never consume the same buffer at the same time through this path.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TRAITE_BUFFER_IN_PROGRESS == 0 ) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 304;
                    // TRAITE_RX runs inside the handler, so the handler returns only after the
                    // buffer holds no complete line, or after the busy-state logic has broken out
                    // of the loop.
                    TRAITE_RX (  __context__  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Returns the module object itself. No parsing result comes back this way; all results
            // leave through the string outputs.
            return this;
            
        }
        
    /// <summary>
    /// Delegate for the lock timeout. It is made once in LogosSplusInitialize and passed to
    /// CreateWait each time TIMEOUT___POUND___STATUS arms the wait.
    /// </summary>
    WaitFunction TIME_OUTLOCK_BUFFER_Callback;
    
    /// <summary>
    /// Runs when the TIME_OUTLOCK_BUFFER wait expires without a '#0' having cancelled it. It throws
    /// away whatever FROM_MIDRA holds and ends the busy state, so that the next complete line is
    /// routed normally. It does not start a parsing pass itself.
    /// </summary>
    public void TIME_OUTLOCK_BUFFER_CallbackFn( object stateInfo )
    {
        try
        {
            // stateInfo is the Wait object created by CreateWait. It is used both to set up this
            // callback's execution context and to take the expired wait off the module's list of
            // pending waits.
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            
            __context__.SourceCodeLine = 58;
            // This trace, together with the two in TRAITE_RX, marks each change of the lock:
            // armed, cancelled by '#0', and expired here.
            Trace( "Timeout lock buffer exécuté !!") ; 
            __context__.SourceCodeLine = 59;
            // Text that arrived during the busy state without a CR LF is still in FROM_MIDRA,
            // because TRAITE_RX clears the buffer only once it finds a complete line. Clearing it
            // here keeps that fragment from being joined to the first line received after the busy
            // state ends.
            Functions.ClearBuffer ( FROM_MIDRA ) ; 
            __context__.SourceCodeLine = 60;
            // Ending the busy state lets the next pass route lines again. Nothing is parsed from
            // here: routing resumes only when new text raises a change event.
            STATUS___POUND___IN_PROGRESS = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Arms the lock timeout named TIME_OUTLOCK_BUFFER with a delay of 6000 in the wait's time unit.
/// TRAITE_RX calls it only after setting the busy state and clearing FROM_MIDRA. The wait is
/// stopped early only by the CancelAllWait in TRAITE_RX that runs on '#0'; otherwise
/// TIME_OUTLOCK_BUFFER_CallbackFn runs when it expires.
/// </summary>
private void TIMEOUT___POUND___STATUS (  SplusExecutionContext __context__ ) 
    { 
    __context__.SourceCodeLine = 56;
    // The wait is created by name with the delegate built in LogosSplusInitialize. When it fires,
    // the callback receives the Wait object as stateInfo and removes the wait from the pending
    // list itself.
    CreateWait ( "TIME_OUTLOCK_BUFFER" , 6000 , TIME_OUTLOCK_BUFFER_Callback ) ; 
    }
    
/// <summary>
/// Routes one screen-bound line to a layer output according to its sixth character. TRAITE_RX calls
/// it for the GC, CT, PR and SC keywords it treats as screen lines. The line, trailing CR LF
/// included, is written unchanged; only SCREEN_RECEIVED is changed along the way.
/// </summary>
private void SEND_TO_SCREEN_MODULES (  SplusExecutionContext __context__, CrestronString STRING_TO_PARSE2 ) 
    { 
    __context__.SourceCodeLine = 66;
    // Byte is 1-based and returns the character code, so subtracting 48, the code of '0', turns an
    // ASCII digit into its value. Example: a sixth character '1' (49) gives 49 - 48 = 1. A
    // character below '0', such as ',' (44), gives -4, which the ushort cast wraps to 65532.
    // Position 6 counts from the start of the line, so it is the character right after a
    // five-letter keyword only when that keyword opens the line.
    SCREEN_RECEIVED = (ushort) ( (Byte( STRING_TO_PARSE2 , (int)( 6 ) ) - 48) ) ; 
    __context__.SourceCodeLine = 67;
    
        {
        // Only the values 0 and 1 have a branch. Any other value, including one decoded from a
        // non-digit, leaves both layer outputs untouched, and the line is dropped, because
        // TRAITE_RX has already removed it from FROM_MIDRA.
        int __SPLS_TMPVAR__SWITCH_3__ = (int)((SCREEN_RECEIVED));
        
            { 
            // The switch is an if/else chain on a copy of SCREEN_RECEIVED, so the first matching
            // value wins and no default branch follows.
            if  ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCH_3__ == 0 ) ) ) ) 
                { 
                __context__.SourceCodeLine = 69;
                // Screen 0 gets the whole line, so the receiving module sees the same text as the
                // input, keyword and CR LF included.
                TO_MODULE_SCREEN0_LAYER  .UpdateValue ( STRING_TO_PARSE2  ) ; 
                } 
            
            else if  ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCH_3__ == 1 ) ) ) ) 
                { 
                __context__.SourceCodeLine = 70;
                TO_MODULE_SCREEN1_LAYER  .UpdateValue ( STRING_TO_PARSE2  ) ; 
                } 
            
            
            }
            
        }
        
        
    }
    
/// <summary>
/// Routes a preset line. A GClrq line goes to one screen's preset output, chosen by its tenth
/// character, and a CTsto line goes to both preset outputs. Like SEND_TO_SCREEN_MODULES, it writes
/// the line unchanged and overwrites SCREEN_RECEIVED when it decodes a digit.
/// </summary>
private void SEND_TO_PRESETS_MODULES (  SplusExecutionContext __context__, CrestronString STRING_TO_PARSE2 ) 
    { 
    __context__.SourceCodeLine = 77;
    // GClrq is tested before CTsto, so a line holding both keywords is treated as a GClrq line and
    // is not copied to both outputs.
    if  ( Functions.TestForTrue  ( ( Functions.Find( "GClrq" , STRING_TO_PARSE2 ))  ) ) 
        { 
        __context__.SourceCodeLine = 79;
        // Same digit decoding as in SEND_TO_SCREEN_MODULES, but at position 10: a tenth character
        // '0' (48) gives 0 and '1' (49) gives 1. Any other character selects no output, and the
        // line is dropped.
        SCREEN_RECEIVED = (ushort) ( (Byte( STRING_TO_PARSE2 , (int)( 10 ) ) - 48) ) ; 
        __context__.SourceCodeLine = 81;
        
            {
            int __SPLS_TMPVAR__SWITCH_4__ = (int)((SCREEN_RECEIVED));
            
                { 
                // Example: a GClrq line with '0' as its tenth character goes to
                // TO_MODULE_SCREEN0_PRESETS, and one with '1' there goes to
                // TO_MODULE_SCREEN1_PRESETS.
                if  ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCH_4__ == 0 ) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 83;
                    TO_MODULE_SCREEN0_PRESETS  .UpdateValue ( STRING_TO_PARSE2  ) ; 
                    } 
                
                else if  ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SPLS_TMPVAR__SWITCH_4__ == 1 ) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 84;
                    TO_MODULE_SCREEN1_PRESETS  .UpdateValue ( STRING_TO_PARSE2  ) ; 
                    } 
                
                
                }
                
            }
            
        
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 87;
        // No character position is read for CTsto, so no digit can select a single screen, and the
        // line is sent to both preset outputs.
        if  ( Functions.TestForTrue  ( ( Functions.Find( "CTsto" , STRING_TO_PARSE2 ))  ) ) 
            { 
            __context__.SourceCodeLine = 89;
            // Screen 0 is written before screen 1, so a receiver of both outputs gets the same
            // CTsto line in that order.
            TO_MODULE_SCREEN0_PRESETS  .UpdateValue ( STRING_TO_PARSE2  ) ; 
            __context__.SourceCodeLine = 90;
            TO_MODULE_SCREEN1_PRESETS  .UpdateValue ( STRING_TO_PARSE2  ) ; 
            } 
        
        }
        
    
    }
    
/// <summary>
/// Drains FROM_MIDRA one complete line per loop pass. Each pass first looks for a '#' that governs
/// the busy state. It then either discards the buffer (busy) or removes one line into BUFFER and
/// walks a fixed keyword list, where the first match picks the output. The pass ends when no CR LF
/// is left, when the busy state starts, or when the busy state finds a line to drop. Text without a
/// CR LF stays for a later change event.
/// </summary>
private void TRAITE_RX (  SplusExecutionContext __context__ ) 
    { 
    CrestronString BUFFER;
    // Local holder of up to 50 ASCII characters, made fresh on each call. Each removed line
    // replaces its content, and the outputs and helpers all receive this same object.
    BUFFER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    
    
    __context__.SourceCodeLine = 97;
    // Set before the loop, so that change events raised while lines are being removed skip their
    // own call. It is cleared only after the loop, which every exit reaches, including each break.
    TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
    __context__.SourceCodeLine = 98;
    // Find returns the 1-based position of the text, or 0 when it is absent, and TestForTrue
    // treats any non-zero value as true. The loop therefore runs while at least one full CR
    // LF-terminated line is buffered. The test reads the live buffer, so text that reaches
    // FROM_MIDRA while the loop runs is seen by the next test.
    while ( Functions.TestForTrue  ( ( Functions.Find( "\r\n" , FROM_MIDRA ))  ) ) 
        { 
        __context__.SourceCodeLine = 100;
        // A '#' is handled when it stands in the next line, so complete lines before it are
        // dispatched first. In the busy state the whole pending buffer is searched, so a '#0'
        // behind the lines that are dropped still ends it.
        if  ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.Find( "#" , FROM_MIDRA ) ) && Functions.TestForTrue ( Functions.BoolToInt ( (Functions.Find( "#" , FROM_MIDRA ) < Functions.Find( "\r\n" , FROM_MIDRA )) || (STATUS___POUND___IN_PROGRESS == 1) ) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 102;
            // Example: with ab#0 and CR LF buffered, '#' is at 3 and CR LF at 5, so this branch
            // runs. With xy, CR LF, #1, CR LF buffered, the CR LF at 3 comes before the '#' at 5,
            // so the line xy is routed first, unless the busy state is on.
            Trace( "# trouvé !!") ; 
            __context__.SourceCodeLine = 103;
            // Drops everything up to and including the first '#', and in the busy state any
            // complete lines that arrived ahead of it. TRASH is sized like FROM_MIDRA, so even a
            // prefix covering the whole 5000-character buffer fits.
            TRASH  .UpdateValue ( Functions.Remove ( "#" , FROM_MIDRA )  ) ; 
            __context__.SourceCodeLine = 104;
            // After Remove, position 1 holds the character that followed the '#', and 48 is the
            // code of '0'. Example: with #0, CR LF, C, CR LF buffered, the buffer becomes 0, CR
            // LF, C, CR LF. The busy state ends, and the loop continues: the next pass takes the
            // bare 0 with its CR LF as a line, which matches no keyword and is dropped, and the
            // pass after that routes C.
            if  ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Byte( FROM_MIDRA , (int)( 1 ) ) == 48) ))  ) ) 
                { 
                __context__.SourceCodeLine = 106;
                // The loop does not break on this path, so the complete lines still buffered are
                // routed in the same pass once the busy state is off.
                STATUS___POUND___IN_PROGRESS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 107;
                // CancelAllWait stops every pending wait of this module. The only wait this class
                // creates is TIME_OUTLOCK_BUFFER, so this keeps its callback from clearing
                // FROM_MIDRA after the busy state has already ended.
                CancelAllWait ( ) ; 
                __context__.SourceCodeLine = 108;
                Trace( "Timeout lock buffer annulé !!") ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 112;
                // Example: buffer holds A, CR LF, #1, CR LF, B, CR LF. The first pass routes A. On
                // the second, '#' at 1 comes before CR LF at 3, Remove leaves 1, CR LF, B, CR LF,
                // and the first character is '1', so this path runs, the buffer is cleared and B
                // is never routed.
                STATUS___POUND___IN_PROGRESS = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 113;
                // Everything after the '#' is discarded, including complete lines that followed
                // it. From here until a '#0' or the timeout, no received line is routed: lines
                // without a '#' are cleared by the branch below, and any other '#' lands here
                // again.
                Functions.ClearBuffer ( FROM_MIDRA ) ; 
                __context__.SourceCodeLine = 114;
                // The wait is armed only after the buffer is emptied, so the callback's own
                // ClearBuffer has only text received later to drop. A further non-'0' '#' during
                // the busy state calls this again.
                TIMEOUT___POUND___STATUS ( __context__ ) ; 
                __context__.SourceCodeLine = 115;
                Trace( "Timeout lock buffer activé !!") ; 
                __context__.SourceCodeLine = 116;
                // Leaves the loop: the buffer is now empty, so this pass has nothing left to scan.
                break ; 
                } 
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 121;
            // This branch runs when no '#' stands ahead of the first CR LF, or, in the busy state,
            // when no '#' is anywhere in the buffer. Example: busy state on, with X and CR LF
            // buffered and no '#': the buffer is emptied, so X is never routed, even after the
            // busy state ends.
            if  ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS___POUND___IN_PROGRESS == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 123;
                // Discards all buffered text, including any partial line after the last CR LF, not
                // just the first complete line.
                Functions.ClearBuffer ( FROM_MIDRA ) ; 
                __context__.SourceCodeLine = 124;
                // The pass ends with FROM_MIDRA empty, and the busy state stays on until a '#0'
                // arrives or the timeout fires.
                break ; 
                } 
            
            __context__.SourceCodeLine = 128;
            // Remove cuts everything up to and including the first CR LF out of FROM_MIDRA and
            // returns it. BUFFER therefore holds one line with its terminator, and the positions 6
            // and 10 read by the routing helpers count from that line's first character.
            BUFFER  .UpdateValue ( Functions.Remove ( "\r\n" , FROM_MIDRA )  ) ; 
            __context__.SourceCodeLine = 130;
            // Start of the keyword list. Find matches anywhere in the line and is case-sensitive,
            // and the first keyword found decides the output. The order of these tests therefore
            // matters wherever one line could hold two keywords that lead to different outputs.
            if  ( Functions.TestForTrue  ( ( Functions.Find( "SCmly" , BUFFER ))  ) ) 
                { 
                __context__.SourceCodeLine = 131;
                // The same BUFFER object is passed on, CR LF included; the cast only restates its
                // type.
                SEND_TO_SCREEN_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 132;
                // GCtak, and every other screen keyword down to PRbal, leads to
                // SEND_TO_SCREEN_MODULES. Among them the order does not change the result, since
                // that helper reads only the sixth character. PRinp alone has an extra test first.
                if  ( Functions.TestForTrue  ( ( Functions.Find( "GCtak" , BUFFER ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 133;
                    SEND_TO_SCREEN_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 134;
                    // These tests only ask whether the keyword occurs, so a screen keyword that
                    // sits later in a line still sends it here. Position 6 is then read from the
                    // start of the line, not from the keyword.
                    if  ( Functions.TestForTrue  ( ( Functions.Find( "GCtav" , BUFFER ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 135;
                        SEND_TO_SCREEN_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 136;
                        // Example: a line that starts with GCtio followed by '0' reaches
                        // TO_MODULE_SCREEN0_LAYER, and the same keyword followed by '1' reaches
                        // TO_MODULE_SCREEN1_LAYER.
                        if  ( Functions.TestForTrue  ( ( Functions.Find( "GCtio" , BUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 137;
                            SEND_TO_SCREEN_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 138;
                            // A screen line whose sixth character is neither '0' nor '1' is not
                            // written by SEND_TO_SCREEN_MODULES. Because the else chain stops at
                            // the first match, no later keyword test gets a second chance at that
                            // line.
                            if  ( Functions.TestForTrue  ( ( Functions.Find( "GCtba" , BUFFER ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 139;
                                SEND_TO_SCREEN_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 140;
                                if  ( Functions.TestForTrue  ( ( Functions.Find( "GCfsc" , BUFFER ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 141;
                                    SEND_TO_SCREEN_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 142;
                                    // CTqfa and CTaqf use the same letters in a different order.
                                    // Each is matched as a whole five-character string, so neither
                                    // test matches the other keyword.
                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "CTqfa" , BUFFER ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 143;
                                        SEND_TO_SCREEN_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 144;
                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "CTaqf" , BUFFER ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 145;
                                            SEND_TO_SCREEN_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 146;
                                            // PRinp is the one screen keyword with a second test:
                                            // its tenth character decides between the audio output
                                            // and the screen layer outputs.
                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "PRinp" , BUFFER ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 148;
                                                // 55 is the code of '7'. Example: a PRinp line whose
                                                // tenth character is '7' goes whole to
                                                // TO_MODULE_AUDIO. With any other tenth character,
                                                // it goes to SEND_TO_SCREEN_MODULES, which then
                                                // needs '0' or '1' at position 6.
                                                if  ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Byte( BUFFER , (int)( 10 ) ) == 55) ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 149;
                                                    TO_MODULE_AUDIO  .UpdateValue ( BUFFER  ) ; 
                                                    } 
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 151;
                                                    // Here the sixth character decides. A PRinp line
                                                    // with no '7' at position 10 and neither '0' nor '1'
                                                    // at position 6 reaches no output.
                                                    SEND_TO_SCREEN_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                                                    } 
                                                
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 153;
                                                // GCfrl, PRbst and PRbal are tested after PRinp, so
                                                // a line that contains PRinp together with one of
                                                // them follows the PRinp rule.
                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "GCfrl" , BUFFER ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 154;
                                                    SEND_TO_SCREEN_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 155;
                                                    // PRbst and PRbal share the PR prefix with PRinp but
                                                    // get no tenth-character test; they go straight to
                                                    // the position-6 routing.
                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "PRbst" , BUFFER ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 156;
                                                        SEND_TO_SCREEN_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 157;
                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "PRbal" , BUFFER ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 158;
                                                            SEND_TO_SCREEN_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 162;
                                                            // Start of the group sent to TO_MODULE_IN_VIDEO.
                                                            // Unlike the screen keywords, these lines are
                                                            // forwarded with no position check, so their layout
                                                            // does not affect routing.
                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "INava" , BUFFER ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 163;
                                                                TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 164;
                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "INpav" , BUFFER ))  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 165;
                                                                    TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 166;
                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "INplg" , BUFFER ))  ) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 167;
                                                                        TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 168;
                                                                        // IS keywords are spread over two outputs: ISsva to
                                                                        // IShdc go to the video output, while ISaud, ISaus
                                                                        // and ISaut further down go to the audio output. The
                                                                        // two-letter prefix alone does not decide the
                                                                        // output, so a new IS keyword has to be added to the
                                                                        // group it belongs in.
                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "ISsva" , BUFFER ))  ) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 169;
                                                                            TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 170;
                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "IScfo" , BUFFER ))  ) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 171;
                                                                                TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                                } 
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 172;
                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "ISiwi" , BUFFER ))  ) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 173;
                                                                                    TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                                    } 
                                                                                
                                                                                else 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 174;
                                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "ISihe" , BUFFER ))  ) ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 175;
                                                                                        TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                                        } 
                                                                                    
                                                                                    else 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 176;
                                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "IScfn" , BUFFER ))  ) ) 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 177;
                                                                                            TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                                            } 
                                                                                        
                                                                                        else 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 178;
                                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "IShdc" , BUFFER ))  ) ) 
                                                                                                { 
                                                                                                __context__.SourceCodeLine = 179;
                                                                                                TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                                                } 
                                                                                            
                                                                                            else 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 180;
                                                                                                // INasi, INain, INaip and INapi differ only in their
                                                                                                // last two letters. All four reach the same output,
                                                                                                // so their order among themselves has no effect.
                                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "INasi" , BUFFER ))  ) ) 
                                                                                                    { 
                                                                                                    __context__.SourceCodeLine = 181;
                                                                                                    TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                                                    } 
                                                                                                
                                                                                                else 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 182;
                                                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "INain" , BUFFER ))  ) ) 
                                                                                                        { 
                                                                                                        __context__.SourceCodeLine = 183;
                                                                                                        TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                                                        } 
                                                                                                    
                                                                                                    else 
                                                                                                        {
                                                                                                        __context__.SourceCodeLine = 184;
                                                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "INaip" , BUFFER ))  ) ) 
                                                                                                            { 
                                                                                                            __context__.SourceCodeLine = 185;
                                                                                                            TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                                                            } 
                                                                                                        
                                                                                                        else 
                                                                                                            {
                                                                                                            __context__.SourceCodeLine = 186;
                                                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "INapi" , BUFFER ))  ) ) 
                                                                                                                { 
                                                                                                                __context__.SourceCodeLine = 187;
                                                                                                                TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                                                                } 
                                                                                                            
                                                                                                            else 
                                                                                                                {
                                                                                                                __context__.SourceCodeLine = 188;
                                                                                                                // INfrz is the last video keyword. A line that gets
                                                                                                                // past this test has matched none of the fourteen
                                                                                                                // video keywords and none of the screen keywords
                                                                                                                // above.
                                                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "INfrz" , BUFFER ))  ) ) 
                                                                                                                    { 
                                                                                                                    __context__.SourceCodeLine = 189;
                                                                                                                    TO_MODULE_IN_VIDEO  .UpdateValue ( BUFFER  ) ; 
                                                                                                                    } 
                                                                                                                
                                                                                                                else 
                                                                                                                    {
                                                                                                                    __context__.SourceCodeLine = 192;
                                                                                                                    // Start of the audio group. These tests come after
                                                                                                                    // the screen group, so a PRinp line never reaches
                                                                                                                    // them, and its audio case is decided only by the
                                                                                                                    // '7' test above.
                                                                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "ISaud" , BUFFER ))  ) ) 
                                                                                                                        { 
                                                                                                                        __context__.SourceCodeLine = 193;
                                                                                                                        TO_MODULE_AUDIO  .UpdateValue ( BUFFER  ) ; 
                                                                                                                        } 
                                                                                                                    
                                                                                                                    else 
                                                                                                                        {
                                                                                                                        __context__.SourceCodeLine = 194;
                                                                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "ISaus" , BUFFER ))  ) ) 
                                                                                                                            { 
                                                                                                                            __context__.SourceCodeLine = 195;
                                                                                                                            TO_MODULE_AUDIO  .UpdateValue ( BUFFER  ) ; 
                                                                                                                            } 
                                                                                                                        
                                                                                                                        else 
                                                                                                                            {
                                                                                                                            __context__.SourceCodeLine = 196;
                                                                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "ISaut" , BUFFER ))  ) ) 
                                                                                                                                { 
                                                                                                                                __context__.SourceCodeLine = 197;
                                                                                                                                TO_MODULE_AUDIO  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                } 
                                                                                                                            
                                                                                                                            else 
                                                                                                                                {
                                                                                                                                __context__.SourceCodeLine = 198;
                                                                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "AUimu" , BUFFER ))  ) ) 
                                                                                                                                    { 
                                                                                                                                    __context__.SourceCodeLine = 199;
                                                                                                                                    TO_MODULE_AUDIO  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                    } 
                                                                                                                                
                                                                                                                                else 
                                                                                                                                    {
                                                                                                                                    __context__.SourceCodeLine = 200;
                                                                                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "AUile" , BUFFER ))  ) ) 
                                                                                                                                        { 
                                                                                                                                        __context__.SourceCodeLine = 201;
                                                                                                                                        TO_MODULE_AUDIO  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                        } 
                                                                                                                                    
                                                                                                                                    else 
                                                                                                                                        {
                                                                                                                                        __context__.SourceCodeLine = 202;
                                                                                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "AUomu" , BUFFER ))  ) ) 
                                                                                                                                            { 
                                                                                                                                            __context__.SourceCodeLine = 203;
                                                                                                                                            TO_MODULE_AUDIO  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                            } 
                                                                                                                                        
                                                                                                                                        else 
                                                                                                                                            {
                                                                                                                                            __context__.SourceCodeLine = 204;
                                                                                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "AUomv" , BUFFER ))  ) ) 
                                                                                                                                                { 
                                                                                                                                                __context__.SourceCodeLine = 205;
                                                                                                                                                TO_MODULE_AUDIO  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                } 
                                                                                                                                            
                                                                                                                                            else 
                                                                                                                                                {
                                                                                                                                                __context__.SourceCodeLine = 206;
                                                                                                                                                // SGsam goes to the audio output, while SGswm, much
                                                                                                                                                // further down, goes to TO_MODULE_GENERAL, so the SG
                                                                                                                                                // prefix is split across two outputs.
                                                                                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "SGsam" , BUFFER ))  ) ) 
                                                                                                                                                    { 
                                                                                                                                                    __context__.SourceCodeLine = 207;
                                                                                                                                                    TO_MODULE_AUDIO  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                    } 
                                                                                                                                                
                                                                                                                                                else 
                                                                                                                                                    {
                                                                                                                                                    __context__.SourceCodeLine = 208;
                                                                                                                                                    // Last audio keyword. A line past this test has
                                                                                                                                                    // matched none of the screen, video or audio
                                                                                                                                                    // keywords.
                                                                                                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "AUodi" , BUFFER ))  ) ) 
                                                                                                                                                        { 
                                                                                                                                                        __context__.SourceCodeLine = 209;
                                                                                                                                                        TO_MODULE_AUDIO  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                        } 
                                                                                                                                                    
                                                                                                                                                    
                                                                                                                                                    else 
                                                                                                                                                        {
                                                                                                                                                        __context__.SourceCodeLine = 214;
                                                                                                                                                        // GClrq is tested after every GCt screen keyword. A
                                                                                                                                                        // line that holds GClrq and also, say, GCtak
                                                                                                                                                        // therefore goes to a layer output, not a preset
                                                                                                                                                        // output.
                                                                                                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "GClrq" , BUFFER ))  ) ) 
                                                                                                                                                            { 
                                                                                                                                                            __context__.SourceCodeLine = 215;
                                                                                                                                                            SEND_TO_PRESETS_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                                                                                                                                                            } 
                                                                                                                                                        
                                                                                                                                                        else 
                                                                                                                                                            {
                                                                                                                                                            __context__.SourceCodeLine = 216;
                                                                                                                                                            // A CTsto line reaches SEND_TO_PRESETS_MODULES with
                                                                                                                                                            // no digit check here, and that helper sends it to
                                                                                                                                                            // both preset outputs.
                                                                                                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "CTsto" , BUFFER ))  ) ) 
                                                                                                                                                                { 
                                                                                                                                                                __context__.SourceCodeLine = 217;
                                                                                                                                                                SEND_TO_PRESETS_MODULES (  __context__ , (CrestronString)(BUFFER) ) ; 
                                                                                                                                                                } 
                                                                                                                                                            
                                                                                                                                                            
                                                                                                                                                            else 
                                                                                                                                                                {
                                                                                                                                                                __context__.SourceCodeLine = 221;
                                                                                                                                                                // Start of the six PS keywords, each forwarded whole
                                                                                                                                                                // to TO_MODULE_FRAME with no character position
                                                                                                                                                                // read.
                                                                                                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "PSfrv" , BUFFER ))  ) ) 
                                                                                                                                                                    { 
                                                                                                                                                                    __context__.SourceCodeLine = 222;
                                                                                                                                                                    TO_MODULE_FRAME  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                    } 
                                                                                                                                                                
                                                                                                                                                                else 
                                                                                                                                                                    {
                                                                                                                                                                    __context__.SourceCodeLine = 223;
                                                                                                                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "PSlov" , BUFFER ))  ) ) 
                                                                                                                                                                        { 
                                                                                                                                                                        __context__.SourceCodeLine = 224;
                                                                                                                                                                        TO_MODULE_FRAME  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                        } 
                                                                                                                                                                    
                                                                                                                                                                    else 
                                                                                                                                                                        {
                                                                                                                                                                        __context__.SourceCodeLine = 225;
                                                                                                                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "PSfsh" , BUFFER ))  ) ) 
                                                                                                                                                                            { 
                                                                                                                                                                            __context__.SourceCodeLine = 226;
                                                                                                                                                                            TO_MODULE_FRAME  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                            } 
                                                                                                                                                                        
                                                                                                                                                                        else 
                                                                                                                                                                            {
                                                                                                                                                                            __context__.SourceCodeLine = 227;
                                                                                                                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "PSlsh" , BUFFER ))  ) ) 
                                                                                                                                                                                { 
                                                                                                                                                                                __context__.SourceCodeLine = 228;
                                                                                                                                                                                TO_MODULE_FRAME  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                } 
                                                                                                                                                                            
                                                                                                                                                                            else 
                                                                                                                                                                                {
                                                                                                                                                                                __context__.SourceCodeLine = 229;
                                                                                                                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "PSfsv" , BUFFER ))  ) ) 
                                                                                                                                                                                    { 
                                                                                                                                                                                    __context__.SourceCodeLine = 230;
                                                                                                                                                                                    TO_MODULE_FRAME  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                    } 
                                                                                                                                                                                
                                                                                                                                                                                else 
                                                                                                                                                                                    {
                                                                                                                                                                                    __context__.SourceCodeLine = 231;
                                                                                                                                                                                    // Last frame keyword. From here on, every remaining
                                                                                                                                                                                    // branch writes to TO_MODULE_GENERAL.
                                                                                                                                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "PSlsv" , BUFFER ))  ) ) 
                                                                                                                                                                                        { 
                                                                                                                                                                                        __context__.SourceCodeLine = 232;
                                                                                                                                                                                        TO_MODULE_FRAME  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                        } 
                                                                                                                                                                                    
                                                                                                                                                                                    
                                                                                                                                                                                    else 
                                                                                                                                                                                        {
                                                                                                                                                                                        __context__.SourceCodeLine = 236;
                                                                                                                                                                                        // From GCtal to SGswm every branch writes the same
                                                                                                                                                                                        // output, so the order inside this group only
                                                                                                                                                                                        // decides which test matches, never the destination.
                                                                                                                                                                                        // A keyword meant for another output has to be
                                                                                                                                                                                        // tested above this point to win over the '*' and
                                                                                                                                                                                        // DEV tests for lines that also contain those.
                                                                                                                                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "GCtal" , BUFFER ))  ) ) 
                                                                                                                                                                                            { 
                                                                                                                                                                                            __context__.SourceCodeLine = 237;
                                                                                                                                                                                            TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                            } 
                                                                                                                                                                                        
                                                                                                                                                                                        else 
                                                                                                                                                                                            {
                                                                                                                                                                                            __context__.SourceCodeLine = 238;
                                                                                                                                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "CTqfl" , BUFFER ))  ) ) 
                                                                                                                                                                                                { 
                                                                                                                                                                                                __context__.SourceCodeLine = 239;
                                                                                                                                                                                                TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                } 
                                                                                                                                                                                            
                                                                                                                                                                                            else 
                                                                                                                                                                                                {
                                                                                                                                                                                                __context__.SourceCodeLine = 240;
                                                                                                                                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "GCfra" , BUFFER ))  ) ) 
                                                                                                                                                                                                    { 
                                                                                                                                                                                                    __context__.SourceCodeLine = 241;
                                                                                                                                                                                                    TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                    } 
                                                                                                                                                                                                
                                                                                                                                                                                                else 
                                                                                                                                                                                                    {
                                                                                                                                                                                                    __context__.SourceCodeLine = 242;
                                                                                                                                                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "OUhwa" , BUFFER ))  ) ) 
                                                                                                                                                                                                        { 
                                                                                                                                                                                                        __context__.SourceCodeLine = 243;
                                                                                                                                                                                                        TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                        } 
                                                                                                                                                                                                    
                                                                                                                                                                                                    else 
                                                                                                                                                                                                        {
                                                                                                                                                                                                        __context__.SourceCodeLine = 244;
                                                                                                                                                                                                        // DEV is only three characters long, so it matches
                                                                                                                                                                                                        // any line containing those capitals in that order,
                                                                                                                                                                                                        // even inside a longer word. Such a line still ends
                                                                                                                                                                                                        // at TO_MODULE_GENERAL, the same output that any
                                                                                                                                                                                                        // later test in this group would choose.
                                                                                                                                                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "DEV" , BUFFER ))  ) ) 
                                                                                                                                                                                                            { 
                                                                                                                                                                                                            __context__.SourceCodeLine = 245;
                                                                                                                                                                                                            TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                            } 
                                                                                                                                                                                                        
                                                                                                                                                                                                        else 
                                                                                                                                                                                                            {
                                                                                                                                                                                                            __context__.SourceCodeLine = 246;
                                                                                                                                                                                                            // VEvar, VEupd and DIdsn sit between DEV and the DF
                                                                                                                                                                                                            // keywords. All of them route to TO_MODULE_GENERAL,
                                                                                                                                                                                                            // so moving them within this group changes nothing.
                                                                                                                                                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "VEvar" , BUFFER ))  ) ) 
                                                                                                                                                                                                                { 
                                                                                                                                                                                                                __context__.SourceCodeLine = 247;
                                                                                                                                                                                                                TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                } 
                                                                                                                                                                                                            
                                                                                                                                                                                                            else 
                                                                                                                                                                                                                {
                                                                                                                                                                                                                __context__.SourceCodeLine = 248;
                                                                                                                                                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "VEupd" , BUFFER ))  ) ) 
                                                                                                                                                                                                                    { 
                                                                                                                                                                                                                    __context__.SourceCodeLine = 249;
                                                                                                                                                                                                                    TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                    } 
                                                                                                                                                                                                                
                                                                                                                                                                                                                else 
                                                                                                                                                                                                                    {
                                                                                                                                                                                                                    __context__.SourceCodeLine = 250;
                                                                                                                                                                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "DIdsn" , BUFFER ))  ) ) 
                                                                                                                                                                                                                        { 
                                                                                                                                                                                                                        __context__.SourceCodeLine = 251;
                                                                                                                                                                                                                        TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                        } 
                                                                                                                                                                                                                    
                                                                                                                                                                                                                    else 
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                        __context__.SourceCodeLine = 252;
                                                                                                                                                                                                                        // Start of the fifteen DF keywords, DFmix to DFtra,
                                                                                                                                                                                                                        // all forwarded whole to TO_MODULE_GENERAL.
                                                                                                                                                                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "DFmix" , BUFFER ))  ) ) 
                                                                                                                                                                                                                            { 
                                                                                                                                                                                                                            __context__.SourceCodeLine = 253;
                                                                                                                                                                                                                            TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                            } 
                                                                                                                                                                                                                        
                                                                                                                                                                                                                        else 
                                                                                                                                                                                                                            {
                                                                                                                                                                                                                            __context__.SourceCodeLine = 254;
                                                                                                                                                                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "DFmat" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                { 
                                                                                                                                                                                                                                __context__.SourceCodeLine = 255;
                                                                                                                                                                                                                                TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                } 
                                                                                                                                                                                                                            
                                                                                                                                                                                                                            else 
                                                                                                                                                                                                                                {
                                                                                                                                                                                                                                __context__.SourceCodeLine = 256;
                                                                                                                                                                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "DFqua" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                    { 
                                                                                                                                                                                                                                    __context__.SourceCodeLine = 257;
                                                                                                                                                                                                                                    TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                    } 
                                                                                                                                                                                                                                
                                                                                                                                                                                                                                else 
                                                                                                                                                                                                                                    {
                                                                                                                                                                                                                                    __context__.SourceCodeLine = 258;
                                                                                                                                                                                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "DFseb" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                        { 
                                                                                                                                                                                                                                        __context__.SourceCodeLine = 259;
                                                                                                                                                                                                                                        TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                        } 
                                                                                                                                                                                                                                    
                                                                                                                                                                                                                                    else 
                                                                                                                                                                                                                                        {
                                                                                                                                                                                                                                        __context__.SourceCodeLine = 260;
                                                                                                                                                                                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "DFmeb" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                            { 
                                                                                                                                                                                                                                            __context__.SourceCodeLine = 261;
                                                                                                                                                                                                                                            TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                            } 
                                                                                                                                                                                                                                        
                                                                                                                                                                                                                                        else 
                                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                            __context__.SourceCodeLine = 262;
                                                                                                                                                                                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "DFmmt" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                { 
                                                                                                                                                                                                                                                __context__.SourceCodeLine = 263;
                                                                                                                                                                                                                                                TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                                } 
                                                                                                                                                                                                                                            
                                                                                                                                                                                                                                            else 
                                                                                                                                                                                                                                                {
                                                                                                                                                                                                                                                __context__.SourceCodeLine = 264;
                                                                                                                                                                                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "DFmos" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                    { 
                                                                                                                                                                                                                                                    __context__.SourceCodeLine = 265;
                                                                                                                                                                                                                                                    TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                                    } 
                                                                                                                                                                                                                                                
                                                                                                                                                                                                                                                else 
                                                                                                                                                                                                                                                    {
                                                                                                                                                                                                                                                    __context__.SourceCodeLine = 266;
                                                                                                                                                                                                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "DFosd" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                        { 
                                                                                                                                                                                                                                                        __context__.SourceCodeLine = 267;
                                                                                                                                                                                                                                                        TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                                        } 
                                                                                                                                                                                                                                                    
                                                                                                                                                                                                                                                    else 
                                                                                                                                                                                                                                                        {
                                                                                                                                                                                                                                                        __context__.SourceCodeLine = 268;
                                                                                                                                                                                                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "DFvdo" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                            { 
                                                                                                                                                                                                                                                            __context__.SourceCodeLine = 269;
                                                                                                                                                                                                                                                            TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                                            } 
                                                                                                                                                                                                                                                        
                                                                                                                                                                                                                                                        else 
                                                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                                            __context__.SourceCodeLine = 270;
                                                                                                                                                                                                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "DFflp" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                                { 
                                                                                                                                                                                                                                                                __context__.SourceCodeLine = 271;
                                                                                                                                                                                                                                                                TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                                                } 
                                                                                                                                                                                                                                                            
                                                                                                                                                                                                                                                            else 
                                                                                                                                                                                                                                                                {
                                                                                                                                                                                                                                                                __context__.SourceCodeLine = 272;
                                                                                                                                                                                                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "DFsiz" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                                    { 
                                                                                                                                                                                                                                                                    __context__.SourceCodeLine = 273;
                                                                                                                                                                                                                                                                    TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                                                    } 
                                                                                                                                                                                                                                                                
                                                                                                                                                                                                                                                                else 
                                                                                                                                                                                                                                                                    {
                                                                                                                                                                                                                                                                    __context__.SourceCodeLine = 274;
                                                                                                                                                                                                                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "DFfro" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                                        { 
                                                                                                                                                                                                                                                                        __context__.SourceCodeLine = 275;
                                                                                                                                                                                                                                                                        TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                                                        } 
                                                                                                                                                                                                                                                                    
                                                                                                                                                                                                                                                                    else 
                                                                                                                                                                                                                                                                        {
                                                                                                                                                                                                                                                                        __context__.SourceCodeLine = 276;
                                                                                                                                                                                                                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "DFbda" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                                            { 
                                                                                                                                                                                                                                                                            __context__.SourceCodeLine = 277;
                                                                                                                                                                                                                                                                            TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                                                            } 
                                                                                                                                                                                                                                                                        
                                                                                                                                                                                                                                                                        else 
                                                                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                                                            __context__.SourceCodeLine = 278;
                                                                                                                                                                                                                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "DFlay" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                                                { 
                                                                                                                                                                                                                                                                                __context__.SourceCodeLine = 279;
                                                                                                                                                                                                                                                                                TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                                                                } 
                                                                                                                                                                                                                                                                            
                                                                                                                                                                                                                                                                            else 
                                                                                                                                                                                                                                                                                {
                                                                                                                                                                                                                                                                                __context__.SourceCodeLine = 280;
                                                                                                                                                                                                                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "DFtra" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                                                    { 
                                                                                                                                                                                                                                                                                    __context__.SourceCodeLine = 281;
                                                                                                                                                                                                                                                                                    TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                                                                    } 
                                                                                                                                                                                                                                                                                
                                                                                                                                                                                                                                                                                else 
                                                                                                                                                                                                                                                                                    {
                                                                                                                                                                                                                                                                                    __context__.SourceCodeLine = 282;
                                                                                                                                                                                                                                                                                    // SBsta and SBprg share a prefix but are separated
                                                                                                                                                                                                                                                                                    // by the '*' test. Both reach the same output, so
                                                                                                                                                                                                                                                                                    // that split does not change routing.
                                                                                                                                                                                                                                                                                    if  ( Functions.TestForTrue  ( ( Functions.Find( "SBsta" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                                                        { 
                                                                                                                                                                                                                                                                                        __context__.SourceCodeLine = 283;
                                                                                                                                                                                                                                                                                        TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                                                                        } 
                                                                                                                                                                                                                                                                                    
                                                                                                                                                                                                                                                                                    else 
                                                                                                                                                                                                                                                                                        {
                                                                                                                                                                                                                                                                                        __context__.SourceCodeLine = 284;
                                                                                                                                                                                                                                                                                        // A single '*' anywhere in the line sends it to
                                                                                                                                                                                                                                                                                        // TO_MODULE_GENERAL, which catches lines with none
                                                                                                                                                                                                                                                                                        // of the listed keywords. It comes before SBprg and
                                                                                                                                                                                                                                                                                        // SGswm, which go to the same output, so for them
                                                                                                                                                                                                                                                                                        // the order changes nothing.
                                                                                                                                                                                                                                                                                        if  ( Functions.TestForTrue  ( ( Functions.Find( "*" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                                                            { 
                                                                                                                                                                                                                                                                                            __context__.SourceCodeLine = 285;
                                                                                                                                                                                                                                                                                            TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                                                                            } 
                                                                                                                                                                                                                                                                                        
                                                                                                                                                                                                                                                                                        else 
                                                                                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                                                                            __context__.SourceCodeLine = 286;
                                                                                                                                                                                                                                                                                            if  ( Functions.TestForTrue  ( ( Functions.Find( "SBprg" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                                                                { 
                                                                                                                                                                                                                                                                                                __context__.SourceCodeLine = 287;
                                                                                                                                                                                                                                                                                                TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
                                                                                                                                                                                                                                                                                                } 
                                                                                                                                                                                                                                                                                            
                                                                                                                                                                                                                                                                                            else 
                                                                                                                                                                                                                                                                                                {
                                                                                                                                                                                                                                                                                                __context__.SourceCodeLine = 288;
                                                                                                                                                                                                                                                                                                // Last test. A line that matches nothing, such as an
                                                                                                                                                                                                                                                                                                // empty line of just CR LF, has already been removed
                                                                                                                                                                                                                                                                                                // from FROM_MIDRA and is not forwarded anywhere.
                                                                                                                                                                                                                                                                                                if  ( Functions.TestForTrue  ( ( Functions.Find( "SGswm" , BUFFER ))  ) ) 
                                                                                                                                                                                                                                                                                                    { 
                                                                                                                                                                                                                                                                                                    __context__.SourceCodeLine = 289;
                                                                                                                                                                                                                                                                                                    TO_MODULE_GENERAL  .UpdateValue ( BUFFER  ) ; 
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
        
        // The loop then re-tests the buffer. A routed line never breaks out, so every complete
        // line present is drained in one pass unless a '#' or the busy state stops it.
        __context__.SourceCodeLine = 98;
        }
        
    __context__.SourceCodeLine = 293;
    // Reached after every exit from the loop, including each break, so the next change event can
    // start a pass. Text that arrives after the last loop test but before this reset waits for a
    // later change event.
    TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
    
    
    }
    
/// <summary>
/// Builds all inputs, outputs, strings and the wait delegate, then hooks the FROM_MIDRA change
/// handler. The handler is added only after FROM_MIDRA, the outputs, TRASH and the delegate exist,
/// so its first call finds them ready.
/// </summary>
public override void LogosSplusInitialize()
{
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    // The NVRAM structure declares no members of its own, so nothing specific to this module is
    // stored in it.
    _SplusNVRAM = new SplusNVRAM( this );
    
    // Up to 50 ASCII characters, the same size as the per-call BUFFER in TRAITE_RX.
    STRING_TO_PARSE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    // Built here, before the change handler is registered, because TRAITE_RX writes into it at the
    // first '#' it handles.
    TRASH  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5000, this );
    SCREEN_AVAILABLE = new InOutArray<DigitalInput>( 2, this );
    // Example: i = 0 creates element 1 on join 0, and i = 1 creates element 2 on join 1; the
    // InOutArray is indexed from 1, hence i+1.
    for( uint i = 0; i < 2; i++ )
    {
        SCREEN_AVAILABLE[i+1] = new DigitalInput( SCREEN_AVAILABLE__DigitalInput__ + i, SCREEN_AVAILABLE__DigitalInput__, this );
        // Registered under the join number, not under the array index.
        m_DigitalInputList.Add( SCREEN_AVAILABLE__DigitalInput__ + i, SCREEN_AVAILABLE[i+1] );
    }
    
    
    // Each named output is built with its join constant and registered under the same number. The
    // constants 0 to 7 keep the eight entries distinct.
    TO_MODULE_GENERAL = new StringOutput( TO_MODULE_GENERAL__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_MODULE_GENERAL__AnalogSerialOutput__, TO_MODULE_GENERAL );
    
    TO_MODULE_IN_VIDEO = new StringOutput( TO_MODULE_IN_VIDEO__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_MODULE_IN_VIDEO__AnalogSerialOutput__, TO_MODULE_IN_VIDEO );
    
    TO_MODULE_AUDIO = new StringOutput( TO_MODULE_AUDIO__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_MODULE_AUDIO__AnalogSerialOutput__, TO_MODULE_AUDIO );
    
    TO_MODULE_FRAME = new StringOutput( TO_MODULE_FRAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_MODULE_FRAME__AnalogSerialOutput__, TO_MODULE_FRAME );
    
    // The two layer outputs and the two preset outputs have separate joins, 4 to 7, so a screen's
    // layer lines and preset lines never share an output.
    TO_MODULE_SCREEN0_LAYER = new StringOutput( TO_MODULE_SCREEN0_LAYER__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_MODULE_SCREEN0_LAYER__AnalogSerialOutput__, TO_MODULE_SCREEN0_LAYER );
    
    TO_MODULE_SCREEN1_LAYER = new StringOutput( TO_MODULE_SCREEN1_LAYER__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_MODULE_SCREEN1_LAYER__AnalogSerialOutput__, TO_MODULE_SCREEN1_LAYER );
    
    TO_MODULE_SCREEN0_PRESETS = new StringOutput( TO_MODULE_SCREEN0_PRESETS__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_MODULE_SCREEN0_PRESETS__AnalogSerialOutput__, TO_MODULE_SCREEN0_PRESETS );
    
    TO_MODULE_SCREEN1_PRESETS = new StringOutput( TO_MODULE_SCREEN1_PRESETS__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_MODULE_SCREEN1_PRESETS__AnalogSerialOutput__, TO_MODULE_SCREEN1_PRESETS );
    
    // Five outputs on joins 8 to 12: element 1 is join 8 and element 5 is join 12.
    RESERVED = new InOutArray<StringOutput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        RESERVED[i+1] = new StringOutput( RESERVED__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( RESERVED__AnalogSerialOutput__ + i, RESERVED[i+1] );
    }
    
    
    // The 5000-character capacity bounds how much text can build up in FROM_MIDRA between passes,
    // for example a long stretch with no CR LF.
    FROM_MIDRA = new BufferInput( FROM_MIDRA__AnalogSerialInput__, 5000, this );
    m_StringInputList.Add( FROM_MIDRA__AnalogSerialInput__, FROM_MIDRA );
    
    
    // Made before the handler is registered, so TIMEOUT___POUND___STATUS never passes an unset
    // delegate to CreateWait.
    TIME_OUTLOCK_BUFFER_Callback = new WaitFunction( TIME_OUTLOCK_BUFFER_CallbackFn );
    
    
    // From here on, each serial change on FROM_MIDRA calls FROM_MIDRA_OnChange_0, which is the
    // only caller of TRAITE_RX.
    FROM_MIDRA.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_MIDRA_OnChange_0, false ) );
    
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// No setup happens here; all construction is done in LogosSplusInitialize.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding to the base module; the fields are
/// built later, in LogosSplusInitialize.
/// </summary>
public UserModuleClass_MIDRA_PROC_V1_10 ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}



/// <summary>
/// Returns 1 for null and 0 otherwise, giving an integer result like the other helpers here.
/// </summary>
public int IsNull ( object obj )
{
    return (obj == null) ? 1 : 0;
}

/// <summary>
/// NVRAM container with no fields; it gives LogosSplusInitialize an object to fill and hand over as
/// NVRAM.
/// </summary>
[SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
    }
    
    /// <summary>
    /// Holds the NVRAM object from its creation near the start of LogosSplusInitialize until it is
    /// handed to NVRAM at the end.
    /// </summary>
    SplusNVRAM _SplusNVRAM = null;
    
/// <summary>
/// Thin wrapper over CEvent that turns each boolean result into 1 or 0.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    /// <summary>
    /// Returns 1 when the base Wait returns true within timeOutInMs, otherwise 0.
    /// </summary>
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Gives CMutex the same 1-or-0 wrapping; ReleaseMutex and Close pass straight through.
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

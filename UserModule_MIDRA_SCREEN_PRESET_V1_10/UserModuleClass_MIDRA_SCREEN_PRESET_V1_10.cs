/*
 * Sends preset recall strings for one screen, chosen by the NUM_SCREEN parameter, to a device on
 * the TO_MIDRA serial output, and turns its replies on FROM_MIDRA into preset and loading
 * feedback. Two banks of twelve toggle buttons build the main and preview filter bitmasks, and
 * each recall string carries the current one. A REFRESH_ALL push zeroes the preset feedback, sends
 * a CTsto query, waits, pulses NEXT_MODULE_REFRESH_OS, and only then sets MODULE_READY, which the
 * preset handlers require. All event handlers share the class fields, and
 * TRAITE_BUFFER_IN_PROGRESS keeps the reply parser from being entered while a pass is already
 * running.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Amib.Threading;


namespace UserModule_MIDRA_SCREEN_PRESET_V1_10
{
    /// <summary>
    /// Each instance serves a single screen. Its state lives in fields that the push, change and
    /// serial handlers read and write in turn, with no locking beyond the parse flag.
    /// </summary>
    public class UserModuleClass_MIDRA_SCREEN_PRESET_V1_10 : SplusObject
    {
        /// <summary>
        /// Digital inputs count from their own zero, and arrays take consecutive indices from their
        /// base. REFRESH_ALL is 0, PREVIEW_FILTERS_PB spans 1 to 12 and MAIN_FILTERS_PB spans 13 to
        /// 24, matching the twelve-element loops in LogosSplusInitialize.
        /// </summary>
        private const uint REFRESH_ALL__DigitalInput__ = 0;
        private const uint PREVIEW_FILTERS_PB__DigitalInput__ = 1;
        private const uint MAIN_FILTERS_PB__DigitalInput__ = 13;
        /// <summary>
        /// Analog and serial inputs share one index range: the two preset setpoints are 0 and 1,
        /// and the FROM_MIDRA buffer is 2.
        /// </summary>
        private const uint MAIN_SCREEN_PRESET_SET__AnalogSerialInput__ = 0;
        private const uint PREVIEW_SCREEN_PRESET_SET__AnalogSerialInput__ = 1;
        private const uint FROM_MIDRA__AnalogSerialInput__ = 2;
        /// <summary>
        /// Digital outputs: the three single outputs take 0 to 2, PREVIEW_FILTERS_FB spans 3 to 14
        /// and MAIN_FILTERS_FB spans 15 to 26.
        /// </summary>
        private const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
        private const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
        private const uint SCREEN_PRESET_LOADING_FB__DigitalOutput__ = 2;
        private const uint PREVIEW_FILTERS_FB__DigitalOutput__ = 3;
        private const uint MAIN_FILTERS_FB__DigitalOutput__ = 15;
        /// <summary>
        /// Analog and serial outputs share one range: the two preset feedbacks are 0 and 1,
        /// MESSAGE_TXT is 2 and TO_MIDRA is 3.
        /// </summary>
        private const uint MAIN_SCREEN_PRESET_FB__AnalogSerialOutput__ = 0;
        private const uint PREVIEW_SCREEN_PRESET_FB__AnalogSerialOutput__ = 1;
        private const uint MESSAGE_TXT__AnalogSerialOutput__ = 2;
        private const uint TO_MIDRA__AnalogSerialOutput__ = 3;
        private const uint NUM_SCREEN__Parameter__ = 10;
        
        Crestron.Logos.SplusObjects.DigitalInput REFRESH_ALL;
        /// <summary>
        /// Starts at 0, so preset requests are refused until REFRESH_ALL has run to its end at
        /// least once. It drops back to 0 while any later refresh runs.
        /// </summary>
        ushort MODULE_READY = 0;
        ushort REFRESH_ALL_COUNT = 0;
        /// <summary>
        /// Arrays are indexed 1 to 12. Index 1 acts as a clear-all button, index 12 as a set-all
        /// button, and indices 2 to 11 are the ten individual filters.
        /// </summary>
        InOutArray<DigitalInput> PREVIEW_FILTERS_PB;
        InOutArray<DigitalInput> MAIN_FILTERS_PB;
        Crestron.Logos.SplusObjects.AnalogInput MAIN_SCREEN_PRESET_SET;
        Crestron.Logos.SplusObjects.AnalogInput PREVIEW_SCREEN_PRESET_SET;
        InOutArray<Crestron.Logos.SplusObjects.BufferInput> FROM_MIDRA;
        Crestron.Logos.SplusObjects.DigitalOutput REFRESH_IN_PROGRESS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput NEXT_MODULE_REFRESH_OS;
        Crestron.Logos.SplusObjects.DigitalOutput SCREEN_PRESET_LOADING_FB;
        /// <summary>
        /// Filter feedback in the same 1 to 12 layout. Positions 2 to 11 are the source for the
        /// bitmask, and positions 1 and 12 are recomputed from it.
        /// </summary>
        InOutArray<DigitalOutput> PREVIEW_FILTERS_FB;
        InOutArray<DigitalOutput> MAIN_FILTERS_FB;
        Crestron.Logos.SplusObjects.AnalogOutput MAIN_SCREEN_PRESET_FB;
        Crestron.Logos.SplusObjects.AnalogOutput PREVIEW_SCREEN_PRESET_FB;
        InOutArray<StringOutput> MESSAGE_TXT;
        Crestron.Logos.SplusObjects.CrestronString REFRESH_DATA_TO_SEND;
        /// <summary>
        /// Sent as the first and third field of every recall string. It must equal the third field
        /// of a GClrq reply for the preset feedback to change. Messages show it plus one.
        /// </summary>
        Crestron.Logos.SplusObjects.UShortParameter NUM_SCREEN;
        InOutArray<StringOutput> TO_MIDRA;
        /// <summary>
        /// Set to 1 for the whole of a TRAITE_RX pass so that FROM_MIDRA_OnChange_5 skips starting
        /// a second pass. The running loop re-checks the buffer on every turn, so data arriving
        /// meanwhile is still handled.
        /// </summary>
        ushort TRAITE_BUFFER_IN_PROGRESS = 0;
        /// <summary>
        /// The six comma-separated numbers that follow a GClrq tag, in order. Only DATA2, DATA3 and
        /// DATA4 decide the feedback.
        /// </summary>
        ushort DATA1 = 0;
        ushort DATA2 = 0;
        ushort DATA3 = 0;
        ushort DATA4 = 0;
        ushort DATA5 = 0;
        ushort DATA6 = 0;
        /// <summary>
        /// Holds one line cut from the buffer, including its CR LF, with room for 50 characters.
        /// TRASH receives the text cut off in front of each field.
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString STRING_TO_PARSE;
        Crestron.Logos.SplusObjects.CrestronString TRASH;
        /// <summary>
        /// The last requested preset, 1 to 8, shared by both preset-set handlers.
        /// </summary>
        ushort ASKED_SCREEN_PRESET = 0;
        /// <summary>
        /// Filter bitmasks from 0 to 1023, rebuilt only by SET_PREVIEW_FILTERS and
        /// SET_MAIN_FILTERS. They stay 0 until the first filter button push in their bank.
        /// </summary>
        ushort PREVIEW_FILTERS = 0;
        ushort MAIN_FILTERS = 0;
        ushort PREVIEW_FILTERS_COUNT = 0;
        ushort MAIN_FILTERS_COUNT = 0;
        /// <summary>
        /// The 1-based index of the filter button last pushed, shared by both bank handlers.
        /// </summary>
        ushort ASKED_FILTER = 0;
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Builds the preview bitmask from feedback positions 2 to 11, where position k adds 2 to
        /// the power of k minus 2. For example, positions 2 and 4 on give 1 + 4 = 5. Afterwards
        /// position 12 is high only when all ten are on, and position 1 only when none are, so the
        /// all and none lights follow the ten filters after every push.
        /// </summary>
        private void SET_PREVIEW_FILTERS (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 110;
            PREVIEW_FILTERS = (ushort) ( PREVIEW_FILTERS_FB[ 2 ] .Value ) ; 
            __context__.SourceCodeLine = 111;
            PREVIEW_FILTERS = (ushort) ( (ushort) ( PREVIEW_FILTERS) + (ushort) ( (ushort)( (ushort) ( PREVIEW_FILTERS_FB[ 3 ] .Value) * (ushort)( (ushort) ( 2 ) )) ) ) ; 
            __context__.SourceCodeLine = 112;
            PREVIEW_FILTERS = (ushort) ( (ushort) ( PREVIEW_FILTERS) + (ushort) ( (ushort)( (ushort) ( PREVIEW_FILTERS_FB[ 4 ] .Value) * (ushort)( (ushort) ( 4 ) )) ) ) ; 
            __context__.SourceCodeLine = 113;
            PREVIEW_FILTERS = (ushort) ( (ushort) ( PREVIEW_FILTERS) + (ushort) ( (ushort)( (ushort) ( PREVIEW_FILTERS_FB[ 5 ] .Value) * (ushort)( (ushort) ( 8 ) )) ) ) ; 
            __context__.SourceCodeLine = 114;
            PREVIEW_FILTERS = (ushort) ( (ushort) ( PREVIEW_FILTERS) + (ushort) ( (ushort)( (ushort) ( PREVIEW_FILTERS_FB[ 6 ] .Value) * (ushort)( (ushort) ( 16 ) )) ) ) ; 
            __context__.SourceCodeLine = 115;
            PREVIEW_FILTERS = (ushort) ( (ushort) ( PREVIEW_FILTERS) + (ushort) ( (ushort)( (ushort) ( PREVIEW_FILTERS_FB[ 7 ] .Value) * (ushort)( (ushort) ( 32 ) )) ) ) ; 
            __context__.SourceCodeLine = 116;
            PREVIEW_FILTERS = (ushort) ( (ushort) ( PREVIEW_FILTERS) + (ushort) ( (ushort)( (ushort) ( PREVIEW_FILTERS_FB[ 8 ] .Value) * (ushort)( (ushort) ( 64 ) )) ) ) ; 
            __context__.SourceCodeLine = 117;
            PREVIEW_FILTERS = (ushort) ( (ushort) ( PREVIEW_FILTERS) + (ushort) ( (ushort)( (ushort) ( PREVIEW_FILTERS_FB[ 9 ] .Value) * (ushort)( (ushort) ( 128 ) )) ) ) ; 
            __context__.SourceCodeLine = 118;
            PREVIEW_FILTERS = (ushort) ( (ushort) ( PREVIEW_FILTERS) + (ushort) ( (ushort)( (ushort) ( PREVIEW_FILTERS_FB[ 10 ] .Value) * (ushort)( (ushort) ( 256 ) )) ) ) ; 
            __context__.SourceCodeLine = 119;
            PREVIEW_FILTERS = (ushort) ( (ushort) ( PREVIEW_FILTERS) + (ushort) ( (ushort)( (ushort) ( PREVIEW_FILTERS_FB[ 11 ] .Value) * (ushort)( (ushort) ( 512 ) )) ) ) ; 
            __context__.SourceCodeLine = 120;
            // Ten bits at most add up to 1023, which fits easily in a ushort, so this equality
            // means every one of positions 2 to 11 is set.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt((PREVIEW_FILTERS == (ushort)1023)))  ) ) 
                { 
                __context__.SourceCodeLine = 121;
                PREVIEW_FILTERS_FB [ 12] . Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 123;
                PREVIEW_FILTERS_FB [ 12] . Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 124;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt((PREVIEW_FILTERS == (ushort)0)))  ) ) 
                {
                __context__.SourceCodeLine = 125;
                PREVIEW_FILTERS_FB [ 1] . Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 127;
                PREVIEW_FILTERS_FB [ 1] . Value = (ushort) ( 0 ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Same bit layout as SET_PREVIEW_FILTERS, applied to the main bank.
        /// MAIN_SCREEN_PRESET_SET_OnChange_3 sends the result, so a change to the weights changes
        /// the number the device receives.
        /// </summary>
        private void SET_MAIN_FILTERS (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 132;
            MAIN_FILTERS = (ushort) ( MAIN_FILTERS_FB[ 2 ] .Value ) ; 
            __context__.SourceCodeLine = 133;
            MAIN_FILTERS = (ushort) ( (ushort) ( MAIN_FILTERS) + (ushort) ( (ushort)( (ushort) ( MAIN_FILTERS_FB[ 3 ] .Value) * (ushort)( (ushort) ( 2 ) )) ) ) ; 
            __context__.SourceCodeLine = 134;
            MAIN_FILTERS = (ushort) ( (ushort) ( MAIN_FILTERS) + (ushort) ( (ushort)( (ushort) ( MAIN_FILTERS_FB[ 4 ] .Value) * (ushort)( (ushort) ( 4 ) )) ) ) ; 
            __context__.SourceCodeLine = 135;
            MAIN_FILTERS = (ushort) ( (ushort) ( MAIN_FILTERS) + (ushort) ( (ushort)( (ushort) ( MAIN_FILTERS_FB[ 5 ] .Value) * (ushort)( (ushort) ( 8 ) )) ) ) ; 
            __context__.SourceCodeLine = 136;
            MAIN_FILTERS = (ushort) ( (ushort) ( MAIN_FILTERS) + (ushort) ( (ushort)( (ushort) ( MAIN_FILTERS_FB[ 6 ] .Value) * (ushort)( (ushort) ( 16 ) )) ) ) ; 
            __context__.SourceCodeLine = 137;
            MAIN_FILTERS = (ushort) ( (ushort) ( MAIN_FILTERS) + (ushort) ( (ushort)( (ushort) ( MAIN_FILTERS_FB[ 7 ] .Value) * (ushort)( (ushort) ( 32 ) )) ) ) ; 
            __context__.SourceCodeLine = 138;
            MAIN_FILTERS = (ushort) ( (ushort) ( MAIN_FILTERS) + (ushort) ( (ushort)( (ushort) ( MAIN_FILTERS_FB[ 8 ] .Value) * (ushort)( (ushort) ( 64 ) )) ) ) ; 
            __context__.SourceCodeLine = 139;
            MAIN_FILTERS = (ushort) ( (ushort) ( MAIN_FILTERS) + (ushort) ( (ushort)( (ushort) ( MAIN_FILTERS_FB[ 9 ] .Value) * (ushort)( (ushort) ( 128 ) )) ) ) ; 
            __context__.SourceCodeLine = 140;
            MAIN_FILTERS = (ushort) ( (ushort) ( MAIN_FILTERS) + (ushort) ( (ushort)( (ushort) ( MAIN_FILTERS_FB[ 10 ] .Value) * (ushort)( (ushort) ( 256 ) )) ) ) ; 
            __context__.SourceCodeLine = 141;
            MAIN_FILTERS = (ushort) ( (ushort) ( MAIN_FILTERS) + (ushort) ( (ushort)( (ushort) ( MAIN_FILTERS_FB[ 11 ] .Value) * (ushort)( (ushort) ( 512 ) )) ) ) ; 
            __context__.SourceCodeLine = 142;
            // With positions 2 to 11 all on, 1+2+4+...+512 = 1023 and the all light comes on. Any
            // single position off leaves the sum below 1023.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt((MAIN_FILTERS == (ushort)1023)))  ) ) 
                { 
                __context__.SourceCodeLine = 143;
                MAIN_FILTERS_FB [ 12] . Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 145;
                MAIN_FILTERS_FB [ 12] . Value = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 146;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt((MAIN_FILTERS == (ushort)0)))  ) ) 
                {
                __context__.SourceCodeLine = 147;
                MAIN_FILTERS_FB [ 1] . Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 149;
                MAIN_FILTERS_FB [ 1] . Value = (ushort) ( 0 ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Splits FROM_MIDRA into CR/LF-terminated lines and acts on two reply types, CTsto and
        /// GClrq. The loop runs while the buffer still holds a complete line, so several queued
        /// replies are handled in one pass, and a partial line waits for the next change event.
        /// </summary>
        private void TRAITE_RX (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 154;
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 155;
            // Find returns the position of the first CR LF or 0. The loop ends as soon as no
            // complete line remains, and a trailing partial line stays in the buffer.
            while ( Functions.TestForTrue  ( ( Functions.Find( "\r\n" , FROM_MIDRA[ 1 ] ))  ) ) 
                {
                __context__.SourceCodeLine = 158;
                // Remove returns the text up to and including the first CR LF and cuts it from the
                // buffer, so the line keeps its terminator. The Atoi calls below stop at the
                // digits, so the terminator does no harm.
                STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\r\n" , FROM_MIDRA[ 1 ] , 1 )  ) ; 
                __context__.SourceCodeLine = 160;
                if ( Functions.TestForTrue  ( ( Functions.Find( "CTsto" , STRING_TO_PARSE , 1 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 162;
                    // Cuts everything through the tag, so any text before CTsto is discarded with
                    // it and only the digits after it remain.
                    TRASH  .UpdateValue ( Functions.Remove ( "CTsto" , STRING_TO_PARSE , 1 )  ) ; 
                    __context__.SourceCodeLine = 163;
                    // Atoi reads the first number after the tag. For example, "CTsto1" followed by
                    // CR LF gives 1 and raises the loading feedback, while "CTsto0" gives 0 and
                    // drops it.
                    SCREEN_PRESET_LOADING_FB.Value = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 165;
                // Searches what is left of the same line, so a line holding CTsto before GClrq is
                // handled by both blocks in that order.
                if ( Functions.TestForTrue  ( ( Functions.Find( "GClrq" , STRING_TO_PARSE , 1 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 167;
                    TRASH  .UpdateValue ( Functions.Remove ( "GClrq" , STRING_TO_PARSE , 1 )  ) ; 
                    __context__.SourceCodeLine = 168;
                    // Each comma cut moves one field with its trailing comma into TRASH, and Atoi
                    // reads the number. For example, a remainder of 0,2,0,1,5,1 followed by CR LF
                    // gives DATA1 to DATA5 = 0, 2, 0, 1, 5.
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                    __context__.SourceCodeLine = 169;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 170;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                    __context__.SourceCodeLine = 171;
                    DATA2 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 172;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                    __context__.SourceCodeLine = 173;
                    DATA3 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 174;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                    __context__.SourceCodeLine = 175;
                    DATA4 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 176;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                    __context__.SourceCodeLine = 177;
                    DATA5 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 178;
                    // After five commas only the last field and the terminator remain, so DATA6 is
                    // read from the line itself. In the example above it is 1.
                    DATA6 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 179;
                    // The third field is the screen, which must be this module's NUM_SCREEN, and the
                    // fourth selects the layer, 0 for main and 1 for preview, matching the fields the
                    // recall handlers send. The second field is the zero-based preset, so the +1
                    // restores the 1-based number. For example, on screen 0, fields 0,2,0,1 set the
                    // preview feedback to 3.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(DATA3 == NUM_SCREEN.Value) ) && Functions.TestForTrue( Functions.BoolToInt(DATA4 == (ushort)0) ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 180;
                        MAIN_SCREEN_PRESET_FB.Value = (ushort) ( (ushort) ( DATA2) + (ushort) ( (ushort)( (ushort) ( 1) )) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 181;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(DATA3 == NUM_SCREEN.Value) ) && Functions.TestForTrue( Functions.BoolToInt(DATA4 == (ushort)1) ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 182;
                        PREVIEW_SCREEN_PRESET_FB.Value = (ushort) ( (ushort) ( DATA2) + (ushort) ( (ushort)( (ushort) ( 1) )) ) ; 
                        }
                    
                    }
                
                __context__.SourceCodeLine = 155;
                }
            
            __context__.SourceCodeLine = 185;
            // Cleared after the buffer holds no complete line, so the next FROM_MIDRA change may
            // start a fresh pass.
            TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Runs the refresh sequence. It clears readiness and zeroes the preset feedback, sends
        /// CTsto, waits, reports completion, pulses the next-module output, and finally marks the
        /// module ready. The delays keep this handler busy for the whole sequence.
        /// </summary>
        object REFRESH_ALL_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 192;
                // Cleared first, so preset changes that arrive during the refresh get the
                // not-initialized message instead of a recall string.
                MODULE_READY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 193;
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 194;
                // With NUM_SCREEN at 0 this reads "Module Screen1 presets initializing", because
                // no space is added before the number.
                MESSAGE_TXT [ 1] . UpdateValue ( "Module Screen" + Functions.ItoA (  (int) ( (NUM_SCREEN.Value + 1) )  ) + " presets initializing"  ) ; 
                __context__.SourceCodeLine = 196;
                // Both preset feedbacks read 0 until a GClrq reply for this screen sets them again
                // in TRAITE_RX.
                MAIN_SCREEN_PRESET_FB.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 197;
                PREVIEW_SCREEN_PRESET_FB.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 198;
                // The reply to this query comes back through FROM_MIDRA, where the CTsto branch of
                // TRAITE_RX sets the loading feedback.
                TO_MIDRA [ 1] . UpdateValue ( "CTsto"  ) ; 
                __context__.SourceCodeLine = 199;
                // SIMPL+ Delay counts in hundredths of a second, so these waits total 2.1 s before
                // the next module is pulsed.
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 201;
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 202;
                MESSAGE_TXT [ 1] . UpdateValue ( "Module Screen" + Functions.ItoA (  (int) ( (NUM_SCREEN.Value + 1) )  ) + " presets initialized"  ) ; 
                __context__.SourceCodeLine = 203;
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 204;
                // Drives NEXT_MODULE_REFRESH_OS high for one hundredth of a second, after the
                // completion message and before this module reports itself ready.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                __context__.SourceCodeLine = 205;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 206;
                REFRESH_IN_PROGRESS_FB.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 207;
                // From here on, valid preset requests in the range 1 to 8 are sent to the device.
                MODULE_READY = (ushort) ( 1 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Toggles the pushed preview filter light, applies the clear-all or set-all action when
    /// position 1 or 12 has just turned on, then rebuilds the bitmask. Because SET_PREVIEW_FILTERS
    /// runs last, pushing position 1 while it is already on and every filter is off toggles it off,
    /// then sees a mask of 0 and turns it back on.
    /// </summary>
    object PREVIEW_FILTERS_PB_OnPush_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 212;
            // Gives the 1-based position of the button that fired, because all twelve buttons
            // share this handler.
            ASKED_FILTER = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 214;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt(PREVIEW_FILTERS_FB[ ASKED_FILTER ] .Value == (ushort)1))  ) ) 
                { 
                __context__.SourceCodeLine = 215;
                PREVIEW_FILTERS_FB [ ASKED_FILTER] . Value = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 217;
                PREVIEW_FILTERS_FB [ ASKED_FILTER] . Value = (ushort) ( 1 ) ; 
                } 
            
            __context__.SourceCodeLine = 219;
            // Acts only when clear-all has just turned on. Turning it off leaves positions 2 to 11
            // untouched.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(ASKED_FILTER == (ushort)1) ) && Functions.TestForTrue( Functions.BoolToInt(PREVIEW_FILTERS_FB[ 1 ] .Value == (ushort)1) ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 221;
                PREVIEW_FILTERS_FB [ 2] . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 222;
                PREVIEW_FILTERS_FB [ 3] . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 223;
                PREVIEW_FILTERS_FB [ 4] . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 224;
                PREVIEW_FILTERS_FB [ 5] . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 225;
                PREVIEW_FILTERS_FB [ 6] . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 226;
                PREVIEW_FILTERS_FB [ 7] . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 227;
                PREVIEW_FILTERS_FB [ 8] . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 228;
                PREVIEW_FILTERS_FB [ 9] . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 229;
                PREVIEW_FILTERS_FB [ 10] . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 230;
                PREVIEW_FILTERS_FB [ 11] . Value = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 232;
            // Set-all works the same way: it fills positions 2 to 11 only when it has just turned
            // on. Turning it off clears nothing, and if all ten are still on the rebuild below
            // turns it back on.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(ASKED_FILTER == (ushort)12) ) && Functions.TestForTrue( Functions.BoolToInt(PREVIEW_FILTERS_FB[ 12 ] .Value == (ushort)1) ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 234;
                PREVIEW_FILTERS_FB [ 2] . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 235;
                PREVIEW_FILTERS_FB [ 3] . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 236;
                PREVIEW_FILTERS_FB [ 4] . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 237;
                PREVIEW_FILTERS_FB [ 5] . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 238;
                PREVIEW_FILTERS_FB [ 6] . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 239;
                PREVIEW_FILTERS_FB [ 7] . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 240;
                PREVIEW_FILTERS_FB [ 8] . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 241;
                PREVIEW_FILTERS_FB [ 9] . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 242;
                PREVIEW_FILTERS_FB [ 10] . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 243;
                PREVIEW_FILTERS_FB [ 11] . Value = (ushort) ( 1 ) ; 
                } 
            
            __context__.SourceCodeLine = 245;
            // Must run after the toggle and the clear-all and set-all steps, so that the mask and
            // positions 1 and 12 reflect the final state of this push.
            SET_PREVIEW_FILTERS (  __context__  ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Main-bank twin of PREVIEW_FILTERS_PB_OnPush_1, with the same toggle, clear-all, set-all and
/// rebuild order, acting on MAIN_FILTERS_FB and MAIN_FILTERS.
/// </summary>
object MAIN_FILTERS_PB_OnPush_2 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 250;
        // Gives the 1-based position of the main button that fired. It overwrites the same
        // ASKED_FILTER field that the preview handler uses.
        ASKED_FILTER = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 252;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt(MAIN_FILTERS_FB[ ASKED_FILTER ] .Value == (ushort)1))  ) ) 
            { 
            __context__.SourceCodeLine = 253;
            MAIN_FILTERS_FB [ ASKED_FILTER] . Value = (ushort) ( 0 ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 255;
            MAIN_FILTERS_FB [ ASKED_FILTER] . Value = (ushort) ( 1 ) ; 
            } 
        
        __context__.SourceCodeLine = 257;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(ASKED_FILTER == (ushort)1) ) && Functions.TestForTrue( Functions.BoolToInt(MAIN_FILTERS_FB[ 1 ] .Value == (ushort)1) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 259;
            MAIN_FILTERS_FB [ 2] . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 260;
            MAIN_FILTERS_FB [ 3] . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 261;
            MAIN_FILTERS_FB [ 4] . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 262;
            MAIN_FILTERS_FB [ 5] . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 263;
            MAIN_FILTERS_FB [ 6] . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 264;
            MAIN_FILTERS_FB [ 7] . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 265;
            MAIN_FILTERS_FB [ 8] . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 266;
            MAIN_FILTERS_FB [ 9] . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 267;
            MAIN_FILTERS_FB [ 10] . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 268;
            MAIN_FILTERS_FB [ 11] . Value = (ushort) ( 0 ) ; 
            } 
        
        __context__.SourceCodeLine = 270;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(ASKED_FILTER == (ushort)12) ) && Functions.TestForTrue( Functions.BoolToInt(MAIN_FILTERS_FB[ 12 ] .Value == (ushort)1) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 272;
            MAIN_FILTERS_FB [ 2] . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 273;
            MAIN_FILTERS_FB [ 3] . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 274;
            MAIN_FILTERS_FB [ 4] . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 275;
            MAIN_FILTERS_FB [ 5] . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 276;
            MAIN_FILTERS_FB [ 6] . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 277;
            MAIN_FILTERS_FB [ 7] . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 278;
            MAIN_FILTERS_FB [ 8] . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 279;
            MAIN_FILTERS_FB [ 9] . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 280;
            MAIN_FILTERS_FB [ 10] . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 281;
            MAIN_FILTERS_FB [ 11] . Value = (ushort) ( 1 ) ; 
            } 
        
        __context__.SourceCodeLine = 283;
        // Rebuilds MAIN_FILTERS so that the next main preset recall sends the filters as they now
        // stand.
        SET_MAIN_FILTERS (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Sends a main-layer recall only when the module is ready and the requested preset is 1 to 8. A
/// value of 0 or 9 and above, or any request before the first full refresh, only updates
/// MESSAGE_TXT. The feedback is not changed here; it changes when the GClrq reply arrives.
/// </summary>
object MAIN_SCREEN_PRESET_SET_OnChange_3 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 288;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(MODULE_READY == (ushort)1) ) && Functions.TestForTrue( Functions.BoolToInt( (MAIN_SCREEN_PRESET_SET.UshortValue > 0) ) ) ) ) && Functions.TestForTrue( Functions.BoolToInt( (MAIN_SCREEN_PRESET_SET.UshortValue < 9) ) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 290;
            ASKED_SCREEN_PRESET = (ushort) ( MAIN_SCREEN_PRESET_SET.UshortValue ) ; 
            __context__.SourceCodeLine = 291;
            // Sends the screen, the preset minus one, the screen again, layer 0, the main bitmask,
            // and a fixed suffix. For example, NUM_SCREEN 0, preset 3 and MAIN_FILTERS 5 give
            // "0,2,0,0,5,1GClrq".
            TO_MIDRA [ 1] . UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + "," + Functions.ItoA (  (int) ( (ASKED_SCREEN_PRESET - 1) )  ) + "," + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + "," + Functions.ItoA (  (int) ( 0 ) )  + "," + Functions.ItoA (  (int) ( MAIN_FILTERS ) )  + "," + "1GClrq"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 294;
            MESSAGE_TXT [ 1] . UpdateValue ( "Module Screen" + Functions.ItoA (  (int) ( (NUM_SCREEN.Value + 1) )  ) + " presets not initialized OR asked preset not available"  ) ; 
            }
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }

/// <summary>
/// Preview-layer counterpart of the main handler, with the same readiness and 1 to 8 checks.
/// </summary>
object PREVIEW_SCREEN_PRESET_SET_OnChange_4 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 299;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt(MODULE_READY == (ushort)1) ) && Functions.TestForTrue( Functions.BoolToInt( (PREVIEW_SCREEN_PRESET_SET.UshortValue > 0) ) ) ) ) && Functions.TestForTrue( Functions.BoolToInt( (PREVIEW_SCREEN_PRESET_SET.UshortValue < 9) ) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 301;
            ASKED_SCREEN_PRESET = (ushort) ( PREVIEW_SCREEN_PRESET_SET.UshortValue ) ; 
            __context__.SourceCodeLine = 302;
            // Same layout as the main recall, but layer field 1 and PREVIEW_FILTERS. For example,
            // screen 0, preset 1 and no filters give "0,0,0,1,0,1GClrq".
            TO_MIDRA [ 1] . UpdateValue ( Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + "," + Functions.ItoA (  (int) ( (ASKED_SCREEN_PRESET - 1) )  ) + "," + Functions.ItoA (  (int) ( NUM_SCREEN.Value ) )  + "," + Functions.ItoA (  (int) ( 1 ) )  + "," + Functions.ItoA (  (int) ( PREVIEW_FILTERS ) )  + "," + "1GClrq"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 305;
            MESSAGE_TXT [ 1] . UpdateValue ( "Module Screen" + Functions.ItoA (  (int) ( (NUM_SCREEN.Value + 1) )  ) + " presets not initialized OR asked preset not available"  ) ; 
            }
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }

/// <summary>
/// Fires on each arrival of serial data. It starts a parse pass only when none is running, and
/// relies on the running pass's loop to pick up the new data otherwise.
/// </summary>
object FROM_MIDRA_OnChange_5 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 311;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt(TRAITE_BUFFER_IN_PROGRESS == (ushort)0))  ) ) 
            {
            __context__.SourceCodeLine = 312;
            TRAITE_RX (  __context__  ) ; 
            }
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }

/// <summary>
/// Creates the working strings and every signal at the indices above, registers each in its list,
/// attaches the handlers, and then sets up NVRAM. The signals are built before the handler
/// registration that uses them.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    // Fixed capacities in characters: 250 for REFRESH_DATA_TO_SEND, 50 for one reply line, and
    // 1000 for TRASH, which matches the size of the FROM_MIDRA buffer.
    REFRESH_DATA_TO_SEND  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 250, this );
    STRING_TO_PARSE  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    TRASH  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1000, this );
    REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
    m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
    
    // InOutArray elements are addressed from 1, so the loop fills slots i+1 while the signal index
    // counts up from the array's base.
    PREVIEW_FILTERS_PB = new InOutArray<DigitalInput>( 12, this );
    for( uint i = 0; i < 12; i++ )
    {
        PREVIEW_FILTERS_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( PREVIEW_FILTERS_PB__DigitalInput__ + i, PREVIEW_FILTERS_PB__DigitalInput__, this );
        m_DigitalInputList.Add( PREVIEW_FILTERS_PB__DigitalInput__ + i, PREVIEW_FILTERS_PB[i+1] );
    }
    
    MAIN_FILTERS_PB = new InOutArray<DigitalInput>( 12, this );
    for( uint i = 0; i < 12; i++ )
    {
        MAIN_FILTERS_PB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( MAIN_FILTERS_PB__DigitalInput__ + i, MAIN_FILTERS_PB__DigitalInput__, this );
        m_DigitalInputList.Add( MAIN_FILTERS_PB__DigitalInput__ + i, MAIN_FILTERS_PB[i+1] );
    }
    
    REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
    
    NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
    m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
    
    SCREEN_PRESET_LOADING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SCREEN_PRESET_LOADING_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SCREEN_PRESET_LOADING_FB__DigitalOutput__, SCREEN_PRESET_LOADING_FB );
    
    PREVIEW_FILTERS_FB = new InOutArray<DigitalOutput>( 12, this );
    for( uint i = 0; i < 12; i++ )
    {
        PREVIEW_FILTERS_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( PREVIEW_FILTERS_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( PREVIEW_FILTERS_FB__DigitalOutput__ + i, PREVIEW_FILTERS_FB[i+1] );
    }
    
    MAIN_FILTERS_FB = new InOutArray<DigitalOutput>( 12, this );
    for( uint i = 0; i < 12; i++ )
    {
        MAIN_FILTERS_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MAIN_FILTERS_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MAIN_FILTERS_FB__DigitalOutput__ + i, MAIN_FILTERS_FB[i+1] );
    }
    
    MAIN_SCREEN_PRESET_SET = new Crestron.Logos.SplusObjects.AnalogInput( MAIN_SCREEN_PRESET_SET__AnalogSerialInput__, this );
    m_AnalogInputList.Add( MAIN_SCREEN_PRESET_SET__AnalogSerialInput__, MAIN_SCREEN_PRESET_SET );
    
    PREVIEW_SCREEN_PRESET_SET = new Crestron.Logos.SplusObjects.AnalogInput( PREVIEW_SCREEN_PRESET_SET__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PREVIEW_SCREEN_PRESET_SET__AnalogSerialInput__, PREVIEW_SCREEN_PRESET_SET );
    
    MAIN_SCREEN_PRESET_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MAIN_SCREEN_PRESET_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( MAIN_SCREEN_PRESET_FB__AnalogSerialOutput__, MAIN_SCREEN_PRESET_FB );
    
    PREVIEW_SCREEN_PRESET_FB = new Crestron.Logos.SplusObjects.AnalogOutput( PREVIEW_SCREEN_PRESET_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PREVIEW_SCREEN_PRESET_FB__AnalogSerialOutput__, PREVIEW_SCREEN_PRESET_FB );
    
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
        // A 1000-character buffer that gathers incoming serial text until TRAITE_RX removes
        // complete lines from it.
        FROM_MIDRA[i+1] = new Crestron.Logos.SplusObjects.BufferInput( FROM_MIDRA__AnalogSerialInput__ + i, FROM_MIDRA__AnalogSerialInput__, 1000, this );
        m_StringInputList.Add( FROM_MIDRA__AnalogSerialInput__ + i, FROM_MIDRA[i+1] );
    }
    
    NUM_SCREEN = new Crestron.Logos.SplusObjects.UShortParameter( NUM_SCREEN__Parameter__, this );
    m_ParameterList.Add( NUM_SCREEN__Parameter__, NUM_SCREEN );
    
    // One handler is shared by all twelve elements of each button array. The handler tells the
    // buttons apart with GetLastModifiedArrayIndex.
    REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
    for( uint i = 0; i < 12; i++ )
        PREVIEW_FILTERS_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( PREVIEW_FILTERS_PB_OnPush_1, false ) );
        
    for( uint i = 0; i < 12; i++ )
        MAIN_FILTERS_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MAIN_FILTERS_PB_OnPush_2, false ) );
        
    MAIN_SCREEN_PRESET_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( MAIN_SCREEN_PRESET_SET_OnChange_3, false ) );
    PREVIEW_SCREEN_PRESET_SET.OnAnalogChange.Add( new InputChangeHandlerWrapper( PREVIEW_SCREEN_PRESET_SET_OnChange_4, false ) );
    // The cast to StringInput reaches OnSerialChange, which is where the FROM_MIDRA change handler
    // is attached.
    for( uint i = 0; i < 1; i++ )
        ((Crestron.Logos.SplusObjects.StringInput)FROM_MIDRA[i+1]).OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_MIDRA_OnChange_5, false ) ); 
        
    
    // SplusNVRAM declares no fields, so nothing is kept in non-volatile memory beyond what the
    // base class provides.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to SplusObject. All signal
/// setup happens in LogosSplusInitialize.
/// </summary>
public UserModuleClass_MIDRA_SCREEN_PRESET_V1_10 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// Returns 1 for a null reference and 0 otherwise.
/// </summary>
public int IsNull(object obj){ return (obj == null) ? 1 : 0; }
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

/// <summary>
/// Wraps CEvent so that Reset, Set and Wait report their boolean results as 1 or 0. Wait takes its
/// timeout in milliseconds.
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
/// Wraps CMutex in the same way; WaitForMutex returns 1 when the wait succeeds and 0 otherwise.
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

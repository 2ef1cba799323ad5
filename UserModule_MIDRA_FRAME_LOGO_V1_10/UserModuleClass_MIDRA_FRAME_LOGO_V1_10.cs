/*
 * Queries the device on TO_MIDRA and FROM_MIDRA for whether each of eight frames and eight logos
 * is valid, and for its width and height, and drives digital and analog outputs with the answers.
 * A push on REFRESH_ALL sends sixteen paced validity queries and then pulses
 * NEXT_MODULE_REFRESH_OS. TRAITE_RX parses the replies and asks for the sizes of every slot
 * reported valid. The per-slot check buttons resend size requests for slots already marked valid,
 * but only while MODULE_READY is 1. Frames use device indices 0 to 7 and logos use 8 to 15, mapped
 * onto 1-based output arrays.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MIDRA_FRAME_LOGO_V1_10
{
    /// <summary>
    /// LogosSplusInitialize wires the inputs, outputs and handlers. All the working state below is
    /// kept in fields that every handler and helper reads and writes.
    /// </summary>
    public class UserModuleClass_MIDRA_FRAME_LOGO_V1_10 : SplusObject
    {
        /// <summary>
        /// Declares no fields, so nothing is kept in non-volatile memory. An instance is still
        /// created and assigned to NVRAM during initialization.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {

            public SplusNVRAM(SplusObject __caller__) : base(__caller__)
            {


            }

        }

        #region FUNCTIONS

        /// <summary>
        /// Gives 1 for null and 0 otherwise, the same integer truth form that Functions.TestForTrue
        /// checks elsewhere in this class.
        /// </summary>
        public int IsNull(object obj)
        {
            return (obj == null) ? 1 : 0;
        }

        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait report their outcome as 1 or 0 instead of bool.
        /// Close hides the base method with new and only forwards to it.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() { }

            /// <summary>
            /// Close method - wraps around base CEvent method
            /// </summary>
            public new void Close()
            {

                base.Close();
            }
            /// <summary>
            /// Reset method - wraps around base CEvent method
            /// </summary>
            public int Reset()
            {
                if (!base.Reset()) return 0;
                else return 1;
            }
            /// <summary>
            /// Set method - wraps around base CEvent method
            /// </summary>
            public int Set()
            {
                if (!base.Set()) return 0;
                else return 1;
            }
            /// <summary>
            /// Wait method - wraps around base CEvent method
            /// </summary>
            /// <param name="timeOutInMs">The number of milliseconds to wait before timing out. A value of 0 will only test the event's current state and always return immediately. A value of -1 will cause the method to wait indefinitely</param>
            public int Wait(int timeOutInMs)
            {
                // A timeout gives 0, as does a zero timeout on an event that is not signalled. A
                // result of 1 means the event was signalled.
                if (!base.Wait(timeOutInMs)) return 0;
                else return 1;
            }
        }

        /// <summary>
        /// Gives CMutex the same wrapping: WaitForMutex yields 1 or 0, and Close and ReleaseMutex
        /// hide the base methods with new and only forward to them.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() { }

            /// <summary>
            /// Close method - wraps around base CMutex method
            /// </summary>
            public new void Close()
            {

                base.Close();
            }
            /// <summary>
            /// ReleaseMutex method - wraps around base CMutex method
            /// </summary>
            public new void ReleaseMutex()
            {

                base.ReleaseMutex();
            }
            /// <summary>
            /// WaitForMutex method - wraps around base CMutex method
            /// </summary>
            public int WaitForMutex()
            {
                if (!base.WaitForMutex()) return 0;
                else return 1;
            }
        }
        #endregion


        /// <summary>
        /// Runs a full refresh. It marks the module busy and not ready, sends a validity query for
        /// each of the sixteen slots, waits, and hands the refresh on through
        /// NEXT_MODULE_REFRESH_OS before becoming ready again. Replies are parsed by the FROM_MIDRA
        /// change handler, not here.
        /// </summary>
        object REFRESH_ALL_OnPush_0(Object __EventInfo__)

        {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 164;
                // Commands sent by the check handlers are refused from here until line 185, so a
                // check pressed mid-refresh gets "Module not initialized".
                MODULE_READY = (ushort)(0);
                __context__.SourceCodeLine = 165;
                // Stays high for the whole sequence, about 5.9 s: sixteen 0.3 s gaps, a 1 s wait
                // and a 0.1 s wait.
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ;
                __context__.SourceCodeLine = 166;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module frame/logo initializing" + "" ) ; 
                __context__.SourceCodeLine = 168;
                // Counts 0 through 7 inclusive, which is eight passes. The step is +1, so only the
                // first half of the loop condition can hold, and the loop ends when
                // REFRESH_ALL_COUNT reaches 8.
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)7;
                int __FN_FORSTEP_VAL__1 = (int)1; 
                REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__1; 
                    while (((__FN_FORSTEP_VAL__1 > 0) && (REFRESH_ALL_COUNT >= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT <= __FN_FOREND_VAL__1)) || 
                        ((__FN_FORSTEP_VAL__1 < 0) && (REFRESH_ALL_COUNT <= __FN_FORSTART_VAL__1) && (REFRESH_ALL_COUNT >= __FN_FOREND_VAL__1)))
                {
                    __context__.SourceCodeLine = 170;
                    // Sends, for example, "3,PSfrv" for frame 3. On the device, frames are
                    // numbered 0 to 7, one less than their FRAME_VALID_FB index.
                    TO_MIDRA [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( REFRESH_ALL_COUNT ) ) + ",PSfrv" + "" ) ; 
                    __context__.SourceCodeLine = 171;
                    // The 0.3 s gap paces the queries so that the device is not sent eight
                    // commands at once.
                    Functions.Delay (  (int) ( 30 ) ) ; 
                    __context__.SourceCodeLine = 168;
                    REFRESH_ALL_COUNT  = (ushort) ( (REFRESH_ALL_COUNT + __FN_FORSTEP_VAL__1) ) ; 
                }
                
                __context__.SourceCodeLine = 174;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__2 = (ushort)7;
                int __FN_FORSTEP_VAL__2 = (int)1; 
                REFRESH_ALL_COUNT  = __FN_FORSTART_VAL__2; 
                    while (((__FN_FORSTEP_VAL__2 > 0) && (REFRESH_ALL_COUNT >= __FN_FORSTART_VAL__2) && (REFRESH_ALL_COUNT <= __FN_FOREND_VAL__2)) || 
                        ((__FN_FORSTEP_VAL__2 < 0) && (REFRESH_ALL_COUNT <= __FN_FORSTART_VAL__2) && (REFRESH_ALL_COUNT >= __FN_FOREND_VAL__2)))
                {
                    __context__.SourceCodeLine = 176;
                    // Logos sit at device indices 8 to 15, so a count of 0 sends "8,PSlov".
                    // TRAITE_RX subtracts 8 again when the reply comes back.
                    TO_MIDRA [ 1]  .UpdateValue ( Functions.ItoA (  (int) ( (REFRESH_ALL_COUNT + 8) ) ) + ",PSlov" + "" ) ; 
                    __context__.SourceCodeLine = 177;
                    Functions.Delay (  (int) ( 30 ) ) ; 
                    __context__.SourceCodeLine = 174;
                    REFRESH_ALL_COUNT  = (ushort) ( (REFRESH_ALL_COUNT + __FN_FORSTEP_VAL__2) ) ; 
                }
                
                __context__.SourceCodeLine = 180;
                // Leaves 1 s after the last query before completion is announced, so its reply can
                // still be parsed before the next module is triggered.
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 181;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module frame/logo initialized" + "" ) ; 
                __context__.SourceCodeLine = 182;
                // Drives the output high for one hundredth of a second, so that a module wired
                // after this one can start its own refresh in turn.
                Functions.Pulse ( 1, NEXT_MODULE_REFRESH_OS ) ; 
                __context__.SourceCodeLine = 183;
                // Waits 0.1 s after the pulse before clearing the busy flag and accepting check
                // pushes again.
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 184;
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ;
                __context__.SourceCodeLine = 185;
                MODULE_READY = (ushort)(1);
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Re-requests the width and height of one frame, chosen by which of the eight
    /// CHECK_FRAME_INFOS_PB inputs was pushed. Nothing is sent for a frame whose last validity
    /// reply was not 1.
    /// </summary>
    object CHECK_FRAME_INFOS_PB_OnPush_1(Object __EventInfo__)

    { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 190;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 192;
                // GetLastModifiedArrayIndex is 1-based, so the third button gives ASKED_FRAME 2,
                // which is the device index. FRAME_VALID_FB is then read at 2 + 1 = 3.
                ASKED_FRAME = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
                __context__.SourceCodeLine = 194;
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ;
                __context__.SourceCodeLine = 195;
                // Only TRAITE_RX sets this flag, from a PSfrv reply. Until such a reply has
                // reported 1, the frame is treated as not valid.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (FRAME_VALID_FB [ (ASKED_FRAME + 1) ] .Value == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 197;
                    // The busy flag drops right after the send (line 202), not when the reply
                    // arrives, so it does not cover the wait for sizes.
                    GET_FRAME_INFOS (  __context__ , (ushort) ( ASKED_FRAME )) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 200;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Frame not valid" + "" ) ; 
                    } 
                
                __context__.SourceCodeLine = 202;
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ;
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 206;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized" + "" ) ; 
                }  
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Works like the frame check but for logos. Here the pushed index stays 1-based and is offset by 7
/// to get the device index.
/// </summary>
object CHECK_LOGO_INFOS_PB_OnPush_2(Object __EventInfo__)

    { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 212;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MODULE_READY == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 214;
                // Button 1 gives ASKED_LOGO 1. That value indexes LOGO_VALID_FB directly and
                // becomes device index 1 + 7 = 8, the first logo slot.
                ASKED_LOGO = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 216;
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 1 ) ;
                __context__.SourceCodeLine = 217;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LOGO_VALID_FB [ ASKED_LOGO ] .Value == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 219;
                    GET_LOGO_INFOS (  __context__ , (ushort) ( (ASKED_LOGO + 7) )) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 222;
                    MESSAGE_TXT [ 1]  .UpdateValue ( "Logo not valid" + "" ) ; 
                    } 
                
                __context__.SourceCodeLine = 224;
                // Cleared as soon as the request has gone out, whether or not the logo was valid.
                REFRESH_IN_PROGRESS_FB  .Value = (ushort) ( 0 ) ;
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 228;
                MESSAGE_TXT [ 1]  .UpdateValue ( "Module not initialized" + "" ) ; 
                }  
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Data that arrives while TRAITE_RX is already draining is not lost. The running loop searches the
/// buffer again for a complete line and picks it up, so a second parse never starts in parallel.
/// </summary>
object FROM_MIDRA_OnChange_3(Object __EventInfo__)

    { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 234;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TRAITE_BUFFER_IN_PROGRESS == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 235;
                // TRAITE_RX works directly on the FROM_MIDRA buffer and removes each complete line
                // from it as it goes.
                TRAITE_RX (  __context__  ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    

/// <summary>
/// Creates the working strings and every signal, and registers each signal in the base lists under
/// its join number from the constants below. Then it attaches one handler to each input, so all
/// eight buttons of an array share a single method.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    // Holds the two joined size commands, for example "15,PSlsh15,PSlsv", which is 16 characters
    // of its 250.
    REFRESH_DATA_TO_SEND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 250, this );
    // STRING_TO_PARSE takes one reply line. TRASH receives the prefixes cut off the front of that
    // line.
    STRING_TO_PARSE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
    TRASH  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1000, this );
    LEFT_PART_NAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
    RIGHT_PART_NAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
    MEM_FRAME_NAME = new CrestronString[ 9 ];
    for( uint i = 0; i < 9; i++ )
        MEM_FRAME_NAME [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
    MEM_LOGO_NAME = new CrestronString[ 9 ];
    for( uint i = 0; i < 9; i++ )
        MEM_LOGO_NAME [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
    
    REFRESH_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REFRESH_ALL__DigitalInput__, this );
    m_DigitalInputList.Add( REFRESH_ALL__DigitalInput__, REFRESH_ALL );
    
    CHECK_FRAME_INFOS_PB = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        // InOutArray is 1-based, so element i+1 gets join CHECK_FRAME_INFOS_PB__DigitalInput__ +
        // i. That makes buttons 1 to 8 joins 1 to 8, with the base join passed as the array start.
        CHECK_FRAME_INFOS_PB [i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CHECK_FRAME_INFOS_PB__DigitalInput__ + i, CHECK_FRAME_INFOS_PB__DigitalInput__, this );
        m_DigitalInputList.Add( CHECK_FRAME_INFOS_PB__DigitalInput__ + i, CHECK_FRAME_INFOS_PB [i+1] );
    }
    
    CHECK_LOGO_INFOS_PB = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        // Logo buttons 1 to 8 take joins 9 to 16.
        CHECK_LOGO_INFOS_PB [i+1] = new Crestron.Logos.SplusObjects.DigitalInput( CHECK_LOGO_INFOS_PB__DigitalInput__ + i, CHECK_LOGO_INFOS_PB__DigitalInput__, this );
        m_DigitalInputList.Add( CHECK_LOGO_INFOS_PB__DigitalInput__ + i, CHECK_LOGO_INFOS_PB [i+1] );
    }
    
    REFRESH_IN_PROGRESS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH_IN_PROGRESS_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( REFRESH_IN_PROGRESS_FB__DigitalOutput__, REFRESH_IN_PROGRESS_FB );
    
    NEXT_MODULE_REFRESH_OS = new Crestron.Logos.SplusObjects.DigitalOutput( NEXT_MODULE_REFRESH_OS__DigitalOutput__, this );
    m_DigitalOutputList.Add( NEXT_MODULE_REFRESH_OS__DigitalOutput__, NEXT_MODULE_REFRESH_OS );
    
    FRAME_VALID_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        // Element k, on join 2 + k - 1, reports the validity of device frame k - 1.
        FRAME_VALID_FB [i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( FRAME_VALID_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( FRAME_VALID_FB__DigitalOutput__ + i, FRAME_VALID_FB [i+1] );
    }
    
    LOGO_VALID_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        // Logo validity flags take digital output joins 10 to 17. Element k belongs to device logo
        // index k + 7.
        LOGO_VALID_FB [i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( LOGO_VALID_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( LOGO_VALID_FB__DigitalOutput__ + i, LOGO_VALID_FB [i+1] );
    }
    
    FRAME_WIDTH_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        FRAME_WIDTH_FB [i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( FRAME_WIDTH_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( FRAME_WIDTH_FB__AnalogSerialOutput__ + i, FRAME_WIDTH_FB [i+1] );
    }
    
    FRAME_HEIGHT_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        FRAME_HEIGHT_FB [i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( FRAME_HEIGHT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( FRAME_HEIGHT_FB__AnalogSerialOutput__ + i, FRAME_HEIGHT_FB [i+1] );
    }
    
    LOGO_WIDTH_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        LOGO_WIDTH_FB [i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LOGO_WIDTH_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( LOGO_WIDTH_FB__AnalogSerialOutput__ + i, LOGO_WIDTH_FB [i+1] );
    }
    
    LOGO_HEIGHT_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        LOGO_HEIGHT_FB [i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LOGO_HEIGHT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( LOGO_HEIGHT_FB__AnalogSerialOutput__ + i, LOGO_HEIGHT_FB [i+1] );
    }
    
    MESSAGE_TXT = new InOutArray<StringOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        MESSAGE_TXT [i+1] = new Crestron.Logos.SplusObjects.StringOutput( MESSAGE_TXT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( MESSAGE_TXT__AnalogSerialOutput__ + i, MESSAGE_TXT [i+1] );
    }
    
    TO_MIDRA = new InOutArray<StringOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        TO_MIDRA [i+1] = new Crestron.Logos.SplusObjects.StringOutput( TO_MIDRA__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( TO_MIDRA__AnalogSerialOutput__ + i, TO_MIDRA [i+1] );
    }
    
    FROM_MIDRA = new InOutArray<BufferInput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        // Buffers up to 5000 characters. TRAITE_RX takes complete lines out and leaves any partial
        // line in place for later.
        FROM_MIDRA [i+1] = new Crestron.Logos.SplusObjects.BufferInput( FROM_MIDRA__AnalogSerialInput__ + i, FROM_MIDRA__AnalogSerialInput__, 5000, this );
        m_StringInputList.Add( FROM_MIDRA__AnalogSerialInput__ + i, FROM_MIDRA[i+1] );
    }
    
    
    // The shared button handlers tell the buttons apart with GetLastModifiedArrayIndex, so a
    // single wrapper per element is enough.
    REFRESH_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESH_ALL_OnPush_0, false ) );
    for( uint i = 0; i < 8; i++ )
        CHECK_FRAME_INFOS_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CHECK_FRAME_INFOS_PB_OnPush_1, false ) );
        
    for( uint i = 0; i < 8; i++ )
        CHECK_LOGO_INFOS_PB[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( CHECK_LOGO_INFOS_PB_OnPush_2, false ) );
        
    for( uint i = 0; i < 1; i++ )
        FROM_MIDRA[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_MIDRA_OnChange_3, false ) );
        
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    // Hands the base class the empty structure, so there is nothing to restore.
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Needs no work, since all setup happens in LogosSplusInitialize.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
}

/// <summary>
/// Passes the instance name, reference ID and encoding to SplusObject. Signals are not created
/// until LogosSplusInitialize runs.
/// </summary>
public UserModuleClass_MIDRA_FRAME_LOGO_V1_10 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

/// <summary>
/// Digital input joins: REFRESH_ALL is 0, the frame buttons are 1 to 8 and the logo buttons are 9
/// to 16. Each array starts at the previous start plus its eight members.
/// </summary>
const uint REFRESH_ALL__DigitalInput__ = 0;
const uint CHECK_FRAME_INFOS_PB__DigitalInput__ = 1;
const uint CHECK_LOGO_INFOS_PB__DigitalInput__ = 9;
/// <summary>
/// Digital output joins: the busy flag is 0, the chain pulse is 1, frame validity is 2 to 9 and
/// logo validity is 10 to 17.
/// </summary>
const uint REFRESH_IN_PROGRESS_FB__DigitalOutput__ = 0;
const uint NEXT_MODULE_REFRESH_OS__DigitalOutput__ = 1;
const uint FRAME_VALID_FB__DigitalOutput__ = 2;
const uint LOGO_VALID_FB__DigitalOutput__ = 10;
/// <summary>
/// Analog and serial outputs share one numbering: frame widths 0 to 7, frame heights 8 to 15, logo
/// widths 16 to 23 and logo heights 24 to 31, then MESSAGE_TXT at 32 and TO_MIDRA at 33.
/// </summary>
const uint FRAME_WIDTH_FB__AnalogSerialOutput__ = 0;
const uint FRAME_HEIGHT_FB__AnalogSerialOutput__ = 8;
const uint LOGO_WIDTH_FB__AnalogSerialOutput__ = 16;
const uint LOGO_HEIGHT_FB__AnalogSerialOutput__ = 24;
const uint MESSAGE_TXT__AnalogSerialOutput__ = 32;
const uint TO_MIDRA__AnalogSerialOutput__ = 33;
const uint FROM_MIDRA__AnalogSerialInput__ = 0;

    SplusNVRAM _SplusNVRAM = null;

    DigitalInput REFRESH_ALL;
    InOutArray<DigitalInput> CHECK_FRAME_INFOS_PB;
    InOutArray<DigitalInput> CHECK_LOGO_INFOS_PB;
    InOutArray<BufferInput> FROM_MIDRA;
    DigitalOutput REFRESH_IN_PROGRESS_FB;
    DigitalOutput NEXT_MODULE_REFRESH_OS;
    InOutArray<DigitalOutput> FRAME_VALID_FB;
    InOutArray<DigitalOutput> LOGO_VALID_FB;
    InOutArray<AnalogOutput> FRAME_WIDTH_FB;
    InOutArray<AnalogOutput> FRAME_HEIGHT_FB;
    InOutArray<AnalogOutput> LOGO_WIDTH_FB;
    InOutArray<AnalogOutput> LOGO_HEIGHT_FB;
    InOutArray<StringOutput> MESSAGE_TXT;
    InOutArray<StringOutput> TO_MIDRA;
    /// <summary>
    /// Starts at 0, so the check buttons answer only "Module not initialized" until the first full
    /// refresh finishes.
    /// </summary>
    ushort MODULE_READY = 0;
    /// <summary>
    /// ASKED_FRAME holds the 0-based device index, while ASKED_LOGO holds the 1-based button index
    /// before its offset.
    /// </summary>
    ushort ASKED_FRAME = 0;
    ushort ASKED_LOGO = 0;
    /// <summary>
    /// Serves as the loop variable of both query loops in the refresh handler, and holds 8 when
    /// each loop ends.
    /// </summary>
    ushort REFRESH_ALL_COUNT = 0;
    ushort REFRESH_LOGO_COUNT = 0;
    CrestronString REFRESH_DATA_TO_SEND;
    /// <summary>
    /// Is 1 only while TRAITE_RX is draining the buffer, and it decides whether a change event
    /// starts a drain.
    /// </summary>
    ushort TRAITE_BUFFER_IN_PROGRESS = 0;
    /// <summary>
    /// TRAITE_RX reuses these fields for each line: DATA1 holds the slot index, DATA2 the validity
    /// digit and DATA3 a size.
    /// </summary>
    ushort DATA1 = 0;
    ushort DATA2 = 0;
    ushort DATA3 = 0;
    ushort DATA4 = 0;
    CrestronString STRING_TO_PARSE;
    CrestronString TRASH;
    ushort GET_INFOS_COUNT = 0;
    ushort GET_LABEL_COUNT = 0;
    CrestronString[] MEM_FRAME_NAME;
    CrestronString[] MEM_LOGO_NAME;
    CrestronString LEFT_PART_NAME;
    CrestronString RIGHT_PART_NAME;
    
    /// <summary>
    /// Sends the width and height queries for one frame as a single string. NUM is the device index
    /// 0 to 7, so NUM 3 gives "3,PSfsh3,PSfsv". The replies are handled in the PSfsh and PSfsv
    /// branches of TRAITE_RX.
    /// </summary>
    private void GET_FRAME_INFOS (  SplusExecutionContext __context__, ushort NUM ) 
        { 
        __context__.SourceCodeLine = 82;
        REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM ) ) + ",PSfsh" + "" ) ; 
        __context__.SourceCodeLine = 83;
        // Appends the second command to the first, so both reach TO_MIDRA in one update.
        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) ) + ",PSfsv" + "" ) ; 
        __context__.SourceCodeLine = 84;
        TO_MIDRA [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
        
        }
        
    /// <summary>
    /// Logo counterpart of GET_FRAME_INFOS. NUM must already be the device index 8 to 15, and both
    /// callers add the offset, so 8 gives "8,PSlsh8,PSlsv".
    /// </summary>
    private void GET_LOGO_INFOS (  SplusExecutionContext __context__, ushort NUM ) 
        { 
        __context__.SourceCodeLine = 89;
        REFRESH_DATA_TO_SEND  .UpdateValue ( Functions.ItoA (  (int) ( NUM ) ) + ",PSlsh" + "" ) ; 
        __context__.SourceCodeLine = 90;
        REFRESH_DATA_TO_SEND  .UpdateValue ( REFRESH_DATA_TO_SEND + Functions.ItoA (  (int) ( NUM ) ) + ",PSlsv" + "" ) ; 
        __context__.SourceCodeLine = 91;
        TO_MIDRA [ 1]  .UpdateValue ( REFRESH_DATA_TO_SEND  ) ; 
        
        }
        
    /// <summary>
    /// Drains complete CR LF terminated lines from FROM_MIDRA and routes each line by keyword. Each
    /// branch cuts the text up to and including the keyword, then up to and including the first
    /// comma. A reply shaped like "PSfsh3,1920" therefore leaves "3," in TRASH for the index, and
    /// "1920" plus the line end in STRING_TO_PARSE for the value.
    /// </summary>
    private void TRAITE_RX (  SplusExecutionContext __context__ ) 
        { 
        __context__.SourceCodeLine = 96;
        TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 97;
        // Loops only while a complete line is waiting; a partial line stays for the next change event.
        while ( Functions.TestForTrue  ( ( Functions.Find( "\r\n" , FROM_MIDRA [ 1 ] ))  ) ) 
            { 
            __context__.SourceCodeLine = 100;
            // Remove with a delimiter returns the line, CR LF included, and takes it out of the
            // buffer, so each pass consumes exactly one line.
            STRING_TO_PARSE  .UpdateValue ( Functions.Remove ( "\r\n" , FROM_MIDRA [ 1 ] , 1 )  ) ; 
            __context__.SourceCodeLine = 102;
            // The PSfrv test stands on its own. The PSlov test after it carries the else chain for
            // the four size keywords, so a line with none of these keywords changes no output and
            // is dropped.
            if ( Functions.TestForTrue  ( ( Functions.Find( "PSfrv" , STRING_TO_PARSE , 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 104;
                TRASH  .UpdateValue ( Functions.Remove ( "PSfrv" , STRING_TO_PARSE , 1 )  ) ; 
                __context__.SourceCodeLine = 105;
                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                __context__.SourceCodeLine = 106;
                // For "PSfrv3,1", TRASH is "3," and DATA1 is 3. The character after the comma,
                // '1', minus 48 gives DATA2 = 1, so FRAME_VALID_FB[4] goes high and the sizes of
                // frame 3 are requested.
                DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                __context__.SourceCodeLine = 107;
                DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                __context__.SourceCodeLine = 108;
                // Device frame k is stored at FRAME_VALID_FB[k + 1] because the output array is
                // 1-based. A reply digit of '0' clears the flag and requests no sizes.
                FRAME_VALID_FB [ (DATA1 + 1) ]  .Value = (ushort) ( DATA2 ) ; 
                __context__.SourceCodeLine = 109;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA2 == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 110;
                    // Because sizes are requested as soon as a frame is found valid, a full
                    // refresh also fills the size outputs of every valid frame without a separate
                    // step.
                    GET_FRAME_INFOS (  __context__ , (ushort) ( DATA1 )) ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 112;
            if ( Functions.TestForTrue  ( ( Functions.Find( "PSlov" , STRING_TO_PARSE , 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 114;
                TRASH  .UpdateValue ( Functions.Remove ( "PSlov" , STRING_TO_PARSE , 1 )  ) ; 
                __context__.SourceCodeLine = 115;
                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                __context__.SourceCodeLine = 116;
                // Logo replies carry device indices 8 to 15. "PSlov8,1" gives DATA1 = 0, sets
                // LOGO_VALID_FB[1] and requests the sizes of device index 0 + 8 = 8.
                DATA1 = (ushort) ( (Functions.Atoi( TRASH ) - 8) ) ; 
                __context__.SourceCodeLine = 117;
                DATA2 = (ushort) ( (Byte( STRING_TO_PARSE , (int)( 1 ) ) - 48) ) ; 
                __context__.SourceCodeLine = 118;
                LOGO_VALID_FB [ (DATA1 + 1) ]  .Value = (ushort) ( DATA2 ) ; 
                __context__.SourceCodeLine = 119;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATA2 == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 120;
                    GET_LOGO_INFOS (  __context__ , (ushort) ( (DATA1 + 8) )) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 122;
                // Width reply: "PSfsh3,1920" sets FRAME_WIDTH_FB[4] to 1920. Atoi reads the digits
                // in front of the line end.
                if ( Functions.TestForTrue  ( ( Functions.Find( "PSfsh" , STRING_TO_PARSE , 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 124;
                    TRASH  .UpdateValue ( Functions.Remove ( "PSfsh" , STRING_TO_PARSE , 1 )  ) ; 
                    __context__.SourceCodeLine = 125;
                    TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                    __context__.SourceCodeLine = 126;
                    DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                    __context__.SourceCodeLine = 127;
                    DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                    __context__.SourceCodeLine = 128;
                    FRAME_WIDTH_FB [ (DATA1 + 1) ]  .Value = (ushort) ( DATA3 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 130;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "PSlsh" , STRING_TO_PARSE , 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 132;
                        TRASH  .UpdateValue ( Functions.Remove ( "PSlsh" , STRING_TO_PARSE , 1 )  ) ; 
                        __context__.SourceCodeLine = 133;
                        TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                        __context__.SourceCodeLine = 134;
                        // Logo sizes subtract 7 rather than 8 and index the array without + 1,
                        // which reaches the same element. Device index 8 gives 8 - 7 = 1, the
                        // first LOGO_WIDTH_FB output.
                        DATA1 = (ushort) ( (Functions.Atoi( TRASH ) - 7) ) ; 
                        __context__.SourceCodeLine = 135;
                        DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                        __context__.SourceCodeLine = 136;
                        LOGO_WIDTH_FB [ DATA1 ]  .Value = (ushort) ( DATA3 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 138;
                        // Height reply, parsed the same way as the width: "PSfsv3,1080" sets
                        // FRAME_HEIGHT_FB[4] to 1080.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "PSfsv" , STRING_TO_PARSE , 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 140;
                            TRASH  .UpdateValue ( Functions.Remove ( "PSfsv" , STRING_TO_PARSE , 1 )  ) ; 
                            __context__.SourceCodeLine = 141;
                            TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                            __context__.SourceCodeLine = 142;
                            DATA1 = (ushort) ( Functions.Atoi( TRASH ) ) ; 
                            __context__.SourceCodeLine = 143;
                            DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                            __context__.SourceCodeLine = 144;
                            FRAME_HEIGHT_FB [ (DATA1 + 1) ]  .Value = (ushort) ( DATA3 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 146;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "PSlsv" , STRING_TO_PARSE , 1 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 148;
                                TRASH  .UpdateValue ( Functions.Remove ( "PSlsv" , STRING_TO_PARSE , 1 )  ) ; 
                                __context__.SourceCodeLine = 149;
                                TRASH  .UpdateValue ( Functions.Remove ( "," , STRING_TO_PARSE , 1 )  ) ; 
                                __context__.SourceCodeLine = 150;
                                // Uses the same mapping as the logo width branch, so device index
                                // 15 gives 15 - 7 = 8, the last LOGO_HEIGHT_FB output.
                                DATA1 = (ushort) ( (Functions.Atoi( TRASH ) - 7) ) ; 
                                __context__.SourceCodeLine = 151;
                                DATA3 = (ushort) ( Functions.Atoi( STRING_TO_PARSE ) ) ; 
                                __context__.SourceCodeLine = 152;
                                LOGO_HEIGHT_FB [ DATA1 ]  .Value = (ushort) ( DATA3 ) ; 
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            __context__.SourceCodeLine = 97;
            } 
        
        __context__.SourceCodeLine = 155;
        // Cleared only once no complete line is left, so the next change event can start a new drain.
        TRAITE_BUFFER_IN_PROGRESS = (ushort) ( 0 ) ; 
        
        }
    
}

}

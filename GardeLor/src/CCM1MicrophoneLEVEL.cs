using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace GardeLor
{
    /// <summary>
    /// Class used to represent the Level Control. Level Control
    ///
    /// </summary>
    public class CCM1MicrophoneLEVEL : INotifyPropertyChanged
    {
        #region  Private Properties
        /// <summary>
        /// All values live in this struct field. Setters assign its members in place, and Equals,
        /// the payload methods and the string methods read from it. It starts zeroed, and then
        /// SetDefaultValues runs every value through the setters.
        /// </summary>
        SCM1MicrophoneLEVEL _CM1MicrophoneLEVEL;
        /// <summary>
        /// While this is false, OnPropertyChanged raises nothing. SetPayloadData clears it to fold
        /// the per-field events into one, and sets it back on both the success path and the
        /// exception path.
        /// </summary>
        private bool _SendNotification = true;
        #endregion
        #region Constructors
        public CCM1MicrophoneLEVEL()
        {
            // SetDefaultValues is virtual and called here, so an override in a derived class runs
            // before that class's own constructor body.
            SetDefaultValues();
        }

        public CCM1MicrophoneLEVEL(CCM1MicrophoneLEVEL cm1microphonelevel)
            : this()
        {
            // this() has already applied the defaults. The copy then goes through the setters, so
            // each value is clamped and checked again. A null argument throws
            // NullReferenceException inside SetValues.
            SetValues(cm1microphonelevel);
        }

        /// <summary>
        /// Finalizer used to free up memory if class is no longer used.
        /// </summary>
        ~CCM1MicrophoneLEVEL()
        {
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Instance property used to get and set LEVEL_GAIN_FINE.
        ///
        /// 
        /// </summary>
        public Decimal LEVEL_GAIN_FINE
        {
            get
            {
                return _CM1MicrophoneLEVEL.LEVEL_GAIN_FINE;
            }
            set
            {
                // Out-of-range input is clamped rather than rejected, so 30 becomes 20.00 and -100
                // becomes -65.00. A value in range can still fail the 0.5 step check below, for
                // example 7.25. In that case the old value stays, no event is raised and no
                // exception is thrown.
                Decimal level_gain_fine = value;
            
                if( level_gain_fine > LEVEL_GAIN_FINE_Max )
                {
                    level_gain_fine = LEVEL_GAIN_FINE_Max;
                }
                if( level_gain_fine < LEVEL_GAIN_FINE_Min )
                {
                    level_gain_fine = LEVEL_GAIN_FINE_Min;
                }
            
                if( IsValidLEVEL_GAIN_FINE( level_gain_fine ) == true )
                {
                    _CM1MicrophoneLEVEL.LEVEL_GAIN_FINE = level_gain_fine;
                    // The event fires on every accepted assignment, even when the value is the
                    // same as before.
                    OnPropertyChanged( "LEVEL_GAIN_FINE" );
                }
            }
        }

        /// <summary>
        /// Instance property used to get and set LEVEL_MUTE.
        ///
        /// Mute on, off, last state
        /// </summary>
        public Byte LEVEL_MUTE
        {
            get
            {
                return _CM1MicrophoneLEVEL.LEVEL_MUTE;
            }
            set
            {
                // Same clamp-then-check rule as LEVEL_GAIN_FINE, so 5 becomes 2. With an increment
                // of 1 every value in 0..2 passes, so after clamping the assignment always
                // succeeds.
                Byte level_mute = value;
            
                if( level_mute > LEVEL_MUTE_Max )
                {
                    level_mute = LEVEL_MUTE_Max;
                }
                if( level_mute < LEVEL_MUTE_Min )
                {
                    level_mute = LEVEL_MUTE_Min;
                }
            
                if( IsValidLEVEL_MUTE( level_mute ) == true )
                {
                    _CM1MicrophoneLEVEL.LEVEL_MUTE = level_mute;
                    OnPropertyChanged( "LEVEL_MUTE" );
                }
            }
        }

        /// <summary>
        /// Instance property used to get and set LEVEL_PHAN_PWR.
        ///
        /// Phantom Power On, Off, Last
        /// </summary>
        public Byte LEVEL_PHAN_PWR
        {
            get
            {
                return _CM1MicrophoneLEVEL.LEVEL_PHAN_PWR;
            }
            set
            {
                // Same as LEVEL_MUTE: anything above 2 is stored as 2, and every Byte ends up
                // accepted.
                Byte level_phan_pwr = value;
            
                if( level_phan_pwr > LEVEL_PHAN_PWR_Max )
                {
                    level_phan_pwr = LEVEL_PHAN_PWR_Max;
                }
                if( level_phan_pwr < LEVEL_PHAN_PWR_Min )
                {
                    level_phan_pwr = LEVEL_PHAN_PWR_Min;
                }
            
                if( IsValidLEVEL_PHAN_PWR( level_phan_pwr ) == true )
                {
                    _CM1MicrophoneLEVEL.LEVEL_PHAN_PWR = level_phan_pwr;
                    OnPropertyChanged( "LEVEL_PHAN_PWR" );
                }
            }
        }

        /// <summary>
        /// Instance property used to get and set LEVEL_GAIN_COARSE.
        ///
        /// 
        /// </summary>
        public Byte LEVEL_GAIN_COARSE
        {
            get
            {
                return _CM1MicrophoneLEVEL.LEVEL_GAIN_COARSE;
            }
            set
            {
                // Values above 56 are clamped to 56, and every value in 0..56 passes the check, so
                // any Byte is accepted after clamping.
                Byte level_gain_coarse = value;
            
                if( level_gain_coarse > LEVEL_GAIN_COARSE_Max )
                {
                    level_gain_coarse = LEVEL_GAIN_COARSE_Max;
                }
                if( level_gain_coarse < LEVEL_GAIN_COARSE_Min )
                {
                    level_gain_coarse = LEVEL_GAIN_COARSE_Min;
                }
            
                if( IsValidLEVEL_GAIN_COARSE( level_gain_coarse ) == true )
                {
                    _CM1MicrophoneLEVEL.LEVEL_GAIN_COARSE = level_gain_coarse;
                    OnPropertyChanged( "LEVEL_GAIN_COARSE" );
                }
            }
        }

        /// <summary>
        /// Instance property used to get and set ID.
        ///
        /// 
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _CM1MicrophoneLEVEL.ID;
            }
            set
            {
                // The 255 UInt32 values above ID_Max are clamped down to ID_Max. Every value at or
                // below it passes the check.
                UInt32 id = value;
            
                if( id > ID_Max )
                {
                    id = ID_Max;
                }
                if( id < ID_Min )
                {
                    id = ID_Min;
                }
            
                if( IsValidID( id ) == true )
                {
                    _CM1MicrophoneLEVEL.ID = id;
                    OnPropertyChanged( "ID" );
                }
            }
        }

        #endregion
        #region Static Public Properties
        /// <summary>
        /// Static that returns the maximum value for LEVEL_GAIN_FINE.
        ///
        /// 
        /// </summary>      
        public static Decimal LEVEL_GAIN_FINE_Max
        {
            get
            {
                // This is the upper bound for both the setter clamp and IsValidLEVEL_GAIN_FINE.
                // Together with the -65.00 minimum and the 0.50 step, it gives 171 accepted
                // values.
                return 20.00M;
            }
        }

        /// <summary>
        /// Static that returns the minimum value for LEVEL_GAIN_FINE.
        ///
        /// 
        /// </summary>      
        public static Decimal LEVEL_GAIN_FINE_Min
        {
            get
            {
                return -65.00M;
            }
        }

        /// <summary>
        /// Static that returns the Default value for LEVEL_GAIN_FINE.
        ///
        /// 
        /// </summary>      
        public static Decimal LEVEL_GAIN_FINE_Default
        {
            get
            {
                return 0.00M;
            }
        }

        /// <summary>
        /// Static that returns the Increment value for LEVEL_GAIN_FINE.
        ///
        /// 
        /// </summary>      
        public static Decimal LEVEL_GAIN_FINE_Increment
        {
            get
            {
                // IsValidLEVEL_GAIN_FINE compares in thousandths, so 0.50 becomes a step of 500. A
                // step of 0.0005 or smaller would round to 0, and the modulo would throw
                // DivideByZeroException.
                return 0.50M;
            }
        }

        /// <summary>
        /// Static that returns the Precision value for LEVEL_GAIN_FINE.
        ///
        /// 
        /// </summary>      
        public static byte LEVEL_GAIN_FINE_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Static that indicates whether Level_Gain_Fine is Read Only Or not
        ///
        /// 
        /// </summary>      
        public static bool LEVEL_GAIN_FINE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Static that returns the Array Count if Level_Gain_Fine is an Array Parameter
        ///
        /// 
        /// </summary>      
        public static UInt32 LEVEL_GAIN_FINE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns the Description which is the name of the block for LEVEL_GAIN_FINE
        ///
        /// 
        /// </summary>      
        public static String LEVEL_GAIN_FINE_Description
        {
            get
            {
                return "GAIN_FINE";
            }
        }

        /// <summary>
        /// Static that returns Parameter Number for LEVEL_GAIN_FINE
        ///
        /// 
        /// </summary>      
        public static UInt32 LEVEL_GAIN_FINE_ParameterNumber
        {
            get
            {
                // GetEPAConfigString and GetEPAMacroString write the literal parameter numbers 1,
                // 2, 3 and 5 rather than reading these properties. A change here must be made
                // there as well.
                return 1;
            }
        }

        /// <summary>
        /// Static that returns Parameter MaxSize for LEVEL_GAIN_FINE
        ///
        /// 
        /// </summary>      
        public static UInt32 LEVEL_GAIN_FINE_MaxParameterSize
        {
            get
            {
                // The MaxParameterSize values are the per-field widths of the EPA command payload.
                // GetEPAPayloadLength sums them (8+3+6+6+0 = 23), and the command payload writer
                // and reader both use them, so all three must agree.
                return 8;
            }
        }

        /// <summary>
        /// Static that returns PropertyID use for PropertyNotification
        ///
        /// 
        /// </summary>      
        public static UInt32 LEVEL_GAIN_FINE_PropertyID
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Static that returns the maximum value for LEVEL_MUTE.
        ///
        /// On, Off, Last
        /// </summary>      
        public static Byte LEVEL_MUTE_Max
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Static that returns the minimum value for LEVEL_MUTE.
        ///
        /// On, Off, Last
        /// </summary>      
        public static Byte LEVEL_MUTE_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns the Default value for LEVEL_MUTE.
        ///
        /// On, Off, Last
        /// </summary>      
        public static Byte LEVEL_MUTE_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns the Increment value for LEVEL_MUTE.
        ///
        /// On, Off, Last
        /// </summary>      
        public static Byte LEVEL_MUTE_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Static that returns the Precision value for LEVEL_MUTE.
        ///
        /// On, Off, Last
        /// </summary>      
        public static byte LEVEL_MUTE_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Static that indicates whether Level_MUTE is Read Only Or not
        ///
        /// On, Off, Last
        /// </summary>      
        public static bool LEVEL_MUTE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Static that returns the Array Count if Level_MUTE is an Array Parameter
        ///
        /// On, Off, Last
        /// </summary>      
        public static UInt32 LEVEL_MUTE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns the Description which is the name of the block for LEVEL_MUTE
        ///
        /// On, Off, Last
        /// </summary>      
        public static String LEVEL_MUTE_Description
        {
            get
            {
                return "MUTE";
            }
        }

        /// <summary>
        /// Static that returns Parameter Number for LEVEL_MUTE
        ///
        /// On, Off, Last
        /// </summary>      
        public static UInt32 LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Static that returns Parameter MaxSize for LEVEL_MUTE
        ///
        /// On, Off, Last
        /// </summary>      
        public static UInt32 LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Static that returns PropertyID use for PropertyNotification
        ///
        /// On, Off, Last
        /// </summary>      
        public static UInt32 LEVEL_MUTE_PropertyID
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Static that returns the maximum value for LEVEL_PHAN_PWR.
        ///
        /// On, Off, Last
        /// </summary>      
        public static Byte LEVEL_PHAN_PWR_Max
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Static that returns the minimum value for LEVEL_PHAN_PWR.
        ///
        /// On, Off, Last
        /// </summary>      
        public static Byte LEVEL_PHAN_PWR_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns the Default value for LEVEL_PHAN_PWR.
        ///
        /// On, Off, Last
        /// </summary>      
        public static Byte LEVEL_PHAN_PWR_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns the Increment value for LEVEL_PHAN_PWR.
        ///
        /// On, Off, Last
        /// </summary>      
        public static Byte LEVEL_PHAN_PWR_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Static that returns the Precision value for LEVEL_PHAN_PWR.
        ///
        /// On, Off, Last
        /// </summary>      
        public static byte LEVEL_PHAN_PWR_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Static that indicates whether Level_PHAN_PWR is Read Only Or not
        ///
        /// On, Off, Last
        /// </summary>      
        public static bool LEVEL_PHAN_PWR_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Static that returns the Array Count if Level_PHAN_PWR is an Array Parameter
        ///
        /// On, Off, Last
        /// </summary>      
        public static UInt32 LEVEL_PHAN_PWR_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns the Description which is the name of the block for LEVEL_PHAN_PWR
        ///
        /// On, Off, Last
        /// </summary>      
        public static String LEVEL_PHAN_PWR_Description
        {
            get
            {
                return "PHAN_PWR";
            }
        }

        /// <summary>
        /// Static that returns Parameter Number for LEVEL_PHAN_PWR
        ///
        /// On, Off, Last
        /// </summary>      
        public static UInt32 LEVEL_PHAN_PWR_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Static that returns Parameter MaxSize for LEVEL_PHAN_PWR
        ///
        /// On, Off, Last
        /// </summary>      
        public static UInt32 LEVEL_PHAN_PWR_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Static that returns PropertyID use for PropertyNotification
        ///
        /// On, Off, Last
        /// </summary>      
        public static UInt32 LEVEL_PHAN_PWR_PropertyID
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Static that returns the maximum value for LEVEL_GAIN_COARSE.
        ///
        /// 
        /// </summary>      
        public static Byte LEVEL_GAIN_COARSE_Max
        {
            get
            {
                return 56;
            }
        }

        /// <summary>
        /// Static that returns the minimum value for LEVEL_GAIN_COARSE.
        ///
        /// 
        /// </summary>      
        public static Byte LEVEL_GAIN_COARSE_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns the Default value for LEVEL_GAIN_COARSE.
        ///
        /// 
        /// </summary>      
        public static Byte LEVEL_GAIN_COARSE_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns the Increment value for LEVEL_GAIN_COARSE.
        ///
        /// 
        /// </summary>      
        public static Byte LEVEL_GAIN_COARSE_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Static that returns the Precision value for LEVEL_GAIN_COARSE.
        ///
        /// 
        /// </summary>      
        public static byte LEVEL_GAIN_COARSE_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Static that indicates whether Level_GAIN_COARSE is Read Only Or not
        ///
        /// 
        /// </summary>      
        public static bool LEVEL_GAIN_COARSE_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Static that returns the Array Count if Level_GAIN_COARSE is an Array Parameter
        ///
        /// 
        /// </summary>      
        public static UInt32 LEVEL_GAIN_COARSE_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns the Description which is the name of the block for LEVEL_GAIN_COARSE
        ///
        /// 
        /// </summary>      
        public static String LEVEL_GAIN_COARSE_Description
        {
            get
            {
                return "GAIN_COARSE";
            }
        }

        /// <summary>
        /// Static that returns Parameter Number for LEVEL_GAIN_COARSE
        ///
        /// 
        /// </summary>      
        public static UInt32 LEVEL_GAIN_COARSE_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Static that returns Parameter MaxSize for LEVEL_GAIN_COARSE
        ///
        /// 
        /// </summary>      
        public static UInt32 LEVEL_GAIN_COARSE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Static that returns PropertyID use for PropertyNotification
        ///
        /// 
        /// </summary>      
        public static UInt32 LEVEL_GAIN_COARSE_PropertyID
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Static that returns the maximum value for ID.
        ///
        /// 
        /// </summary>      
        public static UInt32 ID_Max
        {
            get
            {
                // This is 255 below UInt32.MaxValue.
                return 4294967040;
            }
        }

        /// <summary>
        /// Static that returns the minimum value for ID.
        ///
        /// 
        /// </summary>      
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns the Default value for ID.
        ///
        /// 
        /// </summary>      
        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns the Increment value for ID.
        ///
        /// 
        /// </summary>      
        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Static that returns the Precision value for ID.
        ///
        /// 
        /// </summary>      
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Static that indicates whether ID is Read Only Or not
        ///
        /// 
        /// </summary>      
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Static that returns the Array Count if ID is an Array Parameter
        ///
        /// 
        /// </summary>      
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns the Description which is the name of the block for ID
        ///
        /// 
        /// </summary>      
        public static String ID_Description
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Static that returns Parameter Number for ID
        ///
        /// 
        /// </summary>      
        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Static that returns Parameter MaxSize for ID
        ///
        /// 
        /// </summary>      
        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                // ID adds nothing to the EPA payload length because GetEPACommandPayload never
                // writes it. It appears only in the config prefix.
                return 0;
            }
        }

        /// <summary>
        /// Static that returns PropertyID use for PropertyNotification
        ///
        /// 
        /// </summary>      
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 322;
            }
        }

        #endregion

        /// <summary>
        /// Method to set default values to this instance.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // These assignments go through the setters, so each default raises PropertyChanged
            // when a handler is attached and notifications are on.
            LEVEL_GAIN_FINE = (Decimal)0.00M;
            LEVEL_MUTE = (Byte)0;
            LEVEL_PHAN_PWR = (Byte)0;
            LEVEL_GAIN_COARSE = (Byte)0;
            ID = (UInt32)0;
        }

        /// <summary>
        /// Method to copy the values of another instance to this instance.
        /// </summary>
        public void SetValues(CCM1MicrophoneLEVEL cm1microphonelevel)
        {
            // Fields are copied through the setters in this order, and the source's ID is copied
            // along with the levels.
            LEVEL_GAIN_FINE = cm1microphonelevel.LEVEL_GAIN_FINE;
            LEVEL_MUTE = cm1microphonelevel.LEVEL_MUTE;
            LEVEL_PHAN_PWR = cm1microphonelevel.LEVEL_PHAN_PWR;
            LEVEL_GAIN_COARSE = cm1microphonelevel.LEVEL_GAIN_COARSE;
            ID = cm1microphonelevel.ID;
        }

        public override Boolean Equals( Object other )
        {
            // Compares the stored struct fields directly, including ID, so two instances that
            // differ only in ID are not equal.
            return other is CCM1MicrophoneLEVEL &&
             _CM1MicrophoneLEVEL.LEVEL_GAIN_FINE == ((CCM1MicrophoneLEVEL)other)._CM1MicrophoneLEVEL.LEVEL_GAIN_FINE && 
             _CM1MicrophoneLEVEL.LEVEL_MUTE == ((CCM1MicrophoneLEVEL)other)._CM1MicrophoneLEVEL.LEVEL_MUTE && 
             _CM1MicrophoneLEVEL.LEVEL_PHAN_PWR == ((CCM1MicrophoneLEVEL)other)._CM1MicrophoneLEVEL.LEVEL_PHAN_PWR && 
             _CM1MicrophoneLEVEL.LEVEL_GAIN_COARSE == ((CCM1MicrophoneLEVEL)other)._CM1MicrophoneLEVEL.LEVEL_GAIN_COARSE && 
             _CM1MicrophoneLEVEL.ID == ((CCM1MicrophoneLEVEL)other)._CM1MicrophoneLEVEL.ID;
        }
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }
    
        /// <summary>
        /// Method that returns if this instance has valid values.
        /// </summary>
        /// <returns>
        /// <em>true</em> if any value of this object is valid; otherwise <em>false</em>.
        /// </returns>  
        public virtual Boolean IsValid()
        {
            return IsValidLEVEL_GAIN_FINE( _CM1MicrophoneLEVEL.LEVEL_GAIN_FINE ) || IsValidLEVEL_MUTE( _CM1MicrophoneLEVEL.LEVEL_MUTE ) || IsValidLEVEL_PHAN_PWR( _CM1MicrophoneLEVEL.LEVEL_PHAN_PWR ) || IsValidLEVEL_GAIN_COARSE( _CM1MicrophoneLEVEL.LEVEL_GAIN_COARSE ) || IsValidID( _CM1MicrophoneLEVEL.ID );
        }

        /// <summary>
        /// Method that returns a C1Packet~SPayload representation of this instance.
        /// </summary>
        /// <param name="payload">
        /// This parameter is an out parameter that is assigned the C1Packet~SPayload representation of this instance.  
        /// The caller does NOT need to assign or initialize this value.
        /// </param>
        /// <returns>
        /// <em>true</em> if the object was successfully retrieved; otherwise <em>false</em>.
        /// </returns>  
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean result = true;
            // This call is outside the try block, so an exception here propagates instead of
            // yielding false. SetPayloadData accepts only payloads whose header type is 15, which
            // matches the first number passed here.
            C1Packet.InitPayload(out payload, 15, 3);
       
            try
            {
                UInt32 index = 0;
                // The layout is 23 bytes. The fine gain is a 4-byte float at offset 0 inside a
                // 16-byte slot, followed by mute at 16, phantom power at 17 and coarse gain at 18.
                // The ID takes 4 bytes at 19..22. SetPayloadData reads the same offsets.
                UInt32 payloadSize = 23;

                payload.Payload = new Byte[payloadSize];

                // Only 4 bytes are written, so bytes 4..15 keep the zeros from the new array. The
                // float is in the machine's byte order, which matches BitConverter on the read
                // side. Gains on a 0.5 step, for example -12.5, convert to float exactly.
                BitConverter.GetBytes( ( float )_CM1MicrophoneLEVEL.LEVEL_GAIN_FINE ).CopyTo( payload.Payload, index );
                index += 16;

                payload.Payload[index++] = _CM1MicrophoneLEVEL.LEVEL_MUTE;
                payload.Payload[index++] = _CM1MicrophoneLEVEL.LEVEL_PHAN_PWR;
                payload.Payload[index++] = _CM1MicrophoneLEVEL.LEVEL_GAIN_COARSE;

                BitConverter.GetBytes( _CM1MicrophoneLEVEL.ID ).CopyTo( payload.Payload, index );
                // The index ends at 23, equal to payloadSize.
                index += sizeof( UInt32 );

                C1Packet.CalculatePayloadLength( ref payload );
            }
            catch (Exception )
            {
                // Any exception yields false, and the payload may already hold a partly filled
                // array.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Method that sets the values of this instance from a C1Packet~SPayload.
        /// </summary>
        /// <param name="payload">
        /// This parameter is the C1Packet~SPayload representation to set this instance from. 
        /// </param>
        /// <returns>
        /// <em>true</em> if the object was successfully set; otherwise <em>false</em>.
        /// </returns>  
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true )
        {
            Boolean result = true;
			// Any other payload type returns false without changing any value.
			if( payload.Header.PayloadType == 15 )
			{
                try
                {
                    // Notifications are switched off before the first setter runs. The per-field
                    // events are suppressed, and one combined event goes out at the end.
                    if( !sendNotifications )
                    {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;

                    // Reads the 4-byte float at offset 0 and skips the rest of the 16-byte slot.
                    // The value passes through the setter, so a value off the 0.5 step is dropped
                    // and the previous fine gain is kept. A null array or one shorter than 23
                    // bytes throws here or below and ends in the catch.
                    LEVEL_GAIN_FINE = (decimal)BitConverter.ToSingle( payload.Payload, (int)index );
                    index += 16;

                    LEVEL_MUTE = payload.Payload[index++];
                    LEVEL_PHAN_PWR = payload.Payload[index++];
                    LEVEL_GAIN_COARSE = payload.Payload[index++];

                    // With isCopy the current ID is kept, but the index still advances so the
                    // offsets stay fixed.
                    if( !isCopy ) ID = BitConverter.ToUInt32( payload.Payload, (int)index );
                    index += sizeof( UInt32 );

                    if( !sendNotifications )
                    {
                        //Send one notification out, since property changed events were squashed
                        _SendNotification = true;
                        // This event name is not one of the property names. It signals that
                        // several values may have changed at once.
                        OnPropertyChanged( "CM1MicrophoneLEVEL" );
                    }
                }
                catch (Exception )
                {
                    // Restores notifications so a failed parse does not leave them off. Fields
                    // assigned before the exception keep their new values, and no event reports
                    // them.
                    _SendNotification = true;
                    result = false;
                }
			}
			else
			{
			    result = false;
			}
			return result;
        }

        /// <summary>
        /// Method that returns the epa config string for this instance
        /// </summary>
        /// <param name="configString">
        /// This parameter is a ref parameter that is assigned the epa config string of this instance.  
        /// </param>
        /// <returns>
        /// </returns>  
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is "1,<ID>,", for example "1,7," for ID 7.
            String configBeginning = String.Format("{0},{1},",( ushort )1,ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Method that returns the epa config string for this instance
        /// </summary>
        /// <param name="configString">
        /// This parameter is a ref parameter that the epa config string of this instance is appended to.  
        /// </param>
        /// <returns>
        /// </returns>  
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Each line is the prefix, sub-block 1, the parameter number and the value, ending in
            // CRLF. With ID 7 and default values the first line is "1,7,1,1,0.00", because decimal
            // keeps its scale and 0.00M prints two decimals. Values are formatted with the invariant
            // culture. Parameter 4 is never written, and ID has no line of its own.
            configString += String.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n" , configBeginning, ( ushort )1, ( ushort )1, LEVEL_GAIN_FINE );
            configString += String.Format( "{0}{1},{2},{3}\r\n" , configBeginning, ( ushort )1, ( ushort )2, LEVEL_MUTE );
            configString += String.Format( "{0}{1},{2},{3}\r\n" , configBeginning, ( ushort )1, ( ushort )3, LEVEL_PHAN_PWR );
            configString += String.Format( "{0}{1},{2},{3}\r\n" , configBeginning, ( ushort )1, ( ushort )5, LEVEL_GAIN_COARSE );
        }

        /// <summary>
        /// Method that returns the epa config string for this instance
        /// </summary>
        /// <param name="configString">
        /// This parameter is a ref parameter that is assigned the epa config string of this instance.  
        /// </param>
        /// <returns>
        /// </returns>  
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // This assigns rather than appends, and has no trailing comma, unlike the prefix built
            // in GetEPAConfigString.
            configString = String.Format("{0},{1}",( ushort )1,ID);
        }

        /// <summary>
        /// Method that returns the epa config macro command for this instance
        /// </summary>
        /// <param name="prefix">
        /// This parameter used to prefix the macro command.  
        /// </param>
        /// <param name="subBlockNumber">
        /// This parameter indicates what sub block number is requested.  
        /// </param>
        /// <param name="parameterNumber">
        /// This parameter indicates what parameter number is requested.  
        /// </param>
        /// <param name="macrostring">
        /// This parameter is a ref parameter that is assigned the epa macro command of this instance for the requested parameter.  
        /// </param>
        /// <returns>
        /// </returns>  
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Any other sub-block or parameter number, including parameter 4, leaves macrostring
            // unchanged.
            if( subBlockNumber == 1 )
            {
                switch( parameterNumber )
                {
                    case 1:
                        macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN_FINE );
                        break;
                    case 2:
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_MUTE );
                        break;
                    case 3:
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_PHAN_PWR );
                        break;
                    case 5:
                        macrostring = String.Format("{0},{1}", prefix, LEVEL_GAIN_COARSE );
                        break;
                }
            }
        }

        /// <summary>
        /// Method that returns the payload size for this instance
        /// </summary>
        /// <param name="payloadLength">
        /// This parameter is a ref parameter that is assigned the payload length of this instance.  
        /// </param>
        /// <returns>
        /// </returns>  
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
			// 8 + 3 + 6 + 6 + 0 = 23.
			UInt32 payloadSize = LEVEL_GAIN_FINE_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + LEVEL_PHAN_PWR_MaxParameterSize + LEVEL_GAIN_COARSE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadSize);
        }

        /// <summary>
        /// Method that returns the epa command payload for this instance
        /// </summary>
        /// <param name="payload">
        /// This parameter is a ref parameter that the payload of this instance is appended to.  
        /// </param>
        /// <returns>
        /// </returns>  
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Fields are appended in the order fine, mute, phantom, coarse, and this code adds no
            // separator between them. SetEPACommandPayload reads them back in the same order with
            // the same MaxParameterSize values, so both methods must change together. ID is not
            // part of this payload.
            payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_FINE, LEVEL_GAIN_FINE_MaxParameterSize, LEVEL_GAIN_FINE.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)LEVEL_PHAN_PWR, LEVEL_PHAN_PWR_MaxParameterSize, LEVEL_PHAN_PWR.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)LEVEL_GAIN_COARSE, LEVEL_GAIN_COARSE_MaxParameterSize, LEVEL_GAIN_COARSE.ToString().Length);
        }

        /// <summary>
        /// Method that sets this instance from an epa command payload
        /// </summary>
        /// <param name="payload">
        /// This parameter is the payload to set this instance from.  
        /// </param>
        /// <returns>
        /// </returns>  
        public virtual void SetEPACommandPayload(String payload)
        {
             // Each read advances sIndex past one field. There is no try block, so a parse failure
             // propagates and leaves the fields already read at their new values.
             int sIndex = 0;

             LEVEL_GAIN_FINE = C1Packet.ConvertStringToNumber(payload, ref sIndex, LEVEL_GAIN_FINE_MaxParameterSize);
             // Convert.ToByte rounds halves to the nearest even whole number and throws
             // OverflowException outside 0..255. In-range values above a field's maximum are then
             // clamped by its setter.
             LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref sIndex, LEVEL_MUTE_MaxParameterSize));
             LEVEL_PHAN_PWR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref sIndex, LEVEL_PHAN_PWR_MaxParameterSize));
             LEVEL_GAIN_COARSE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref sIndex, LEVEL_GAIN_COARSE_MaxParameterSize));
        }

        /// <summary>
        /// Method that returns if a given value is valid for a given parameter.  LEVEL_GAIN_FINE
        /// </summary>
        /// <param name="level_gain_fine">
        ///  Parameter to see if the value is valid
        /// </param>
        /// <returns>
        /// </returns>  
        protected Boolean IsValidLEVEL_GAIN_FINE( Decimal level_gain_fine )
        {
            Boolean result = true;

            // Values are compared in thousandths, so -12.5 becomes -12500. Convert.ToInt64 rounds
            // halves to even. The setter clamps first, so the multiplication stays well within
            // range.
            if (
                ( Convert.ToInt64(level_gain_fine * 1000 ) < Convert.ToInt64( LEVEL_GAIN_FINE_Min * 1000 ) ) ||
                ( Convert.ToInt64( level_gain_fine * 1000 ) > Convert.ToInt64( LEVEL_GAIN_FINE_Max * 1000 ) )
             )
            {
                result = false;
            }
            else
            {
                // Values off the step are rejected, for example 7.25 gives 7250 % 500 = 250. The
                // maximum is exempt from the step rule, although 20.00 already lies on a step.
                if( 
                    ( Convert.ToInt64( level_gain_fine * 1000 ) % Convert.ToInt64( LEVEL_GAIN_FINE_Increment * 1000) != 0) &&
                    ( level_gain_fine != LEVEL_GAIN_FINE_Max )
                  )
                {
                    result = false;

                }
            }

            return result;
        }

        /// <summary>
        /// Method that returns if a given value is valid for a given parameter.  LEVEL_MUTE
        /// </summary>
        /// <param name="level_mute">
        ///  Parameter to see if the value is valid
        /// </param>
        /// <returns>
        /// </returns>  
        protected Boolean IsValidLEVEL_MUTE( Byte level_mute )
        {
            Boolean result = true;

            if (
                ( level_mute < LEVEL_MUTE_Min ) ||
                ( level_mute > LEVEL_MUTE_Max )
             )
            {
                result = false;
            }
            else
            {
                // With an increment of 1 the modulo is always 0, so only the range decides.
                if( 
                    ( level_mute % LEVEL_MUTE_Increment != 0) &&
                    ( level_mute != LEVEL_MUTE_Max )
                  )
                {
                    result = false;

                }
            }

            return result;
        }

        /// <summary>
        /// Method that returns if a given value is valid for a given parameter.  LEVEL_PHAN_PWR
        /// </summary>
        /// <param name="level_phan_pwr">
        ///  Parameter to see if the value is valid
        /// </param>
        /// <returns>
        /// </returns>  
        protected Boolean IsValidLEVEL_PHAN_PWR( Byte level_phan_pwr )
        {
            Boolean result = true;

            if (
                ( level_phan_pwr < LEVEL_PHAN_PWR_Min ) ||
                ( level_phan_pwr > LEVEL_PHAN_PWR_Max )
             )
            {
                result = false;
            }
            else
            {
                if( 
                    ( level_phan_pwr % LEVEL_PHAN_PWR_Increment != 0) &&
                    ( level_phan_pwr != LEVEL_PHAN_PWR_Max )
                  )
                {
                    result = false;

                }
            }

            return result;
        }

        /// <summary>
        /// Method that returns if a given value is valid for a given parameter.  LEVEL_GAIN_COARSE
        /// </summary>
        /// <param name="level_gain_coarse">
        ///  Parameter to see if the value is valid
        /// </param>
        /// <returns>
        /// </returns>  
        protected Boolean IsValidLEVEL_GAIN_COARSE( Byte level_gain_coarse )
        {
            Boolean result = true;

            if (
                ( level_gain_coarse < LEVEL_GAIN_COARSE_Min ) ||
                ( level_gain_coarse > LEVEL_GAIN_COARSE_Max )
             )
            {
                result = false;
            }
            else
            {
                if( 
                    ( level_gain_coarse % LEVEL_GAIN_COARSE_Increment != 0) &&
                    ( level_gain_coarse != LEVEL_GAIN_COARSE_Max )
                  )
                {
                    result = false;

                }
            }

            return result;
        }

        /// <summary>
        /// Method that returns if a given value is valid for a given parameter.  ID
        /// </summary>
        /// <param name="id">
        ///  Parameter to see if the value is valid
        /// </param>
        /// <returns>
        /// </returns>  
        protected Boolean IsValidID( UInt32 id )
        {
            Boolean result = true;

            if (
                ( id < ID_Min ) ||
                ( id > ID_Max )
             )
            {
                result = false;
            }
            else
            {
                // With an increment of 1 only the range check can fail.
                if( 
                    ( id % ID_Increment != 0) &&
                    ( id != ID_Max )
                  )
                {
                    result = false;

                }
            }

            return result;
        }


        #region OnPropertyChange
        /// <summary>
        /// Event issued when a property value changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Nothing is raised while _SendNotification is false, and suppressed events are not
            // queued for later.
            if (PropertyChanged != null && _SendNotification )
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
        #region private structure
        /// <summary>
        /// Used to represent levelControl in a C type structure
        ///
        /// 
        /// </summary>      
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCM1MicrophoneLEVEL
        {
            /// <summary>
            /// Used to represent level_gain_fine.
            ///
            /// 
            /// </summary>
            public Decimal LEVEL_GAIN_FINE;
            /// <summary>
            /// Used to represent level_mute.
            ///
            /// On, Off, Last
            /// </summary>
            public Byte LEVEL_MUTE;
            /// <summary>
            /// Used to represent level_phan_pwr.
            ///
            /// On, Off, Last
            /// </summary>
            public Byte LEVEL_PHAN_PWR;
            /// <summary>
            /// Used to represent level_gain_coarse.
            ///
            /// 
            /// </summary>
            public Byte LEVEL_GAIN_COARSE;
            /// <summary>
            /// Used to represent id.
            ///
            /// 
            /// </summary>
            public UInt32 ID;
		}
        #endregion
    }
}

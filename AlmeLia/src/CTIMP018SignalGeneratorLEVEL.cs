using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    #region CTIMP018SignalGeneratorLEVEL

    /// <summary>
    /// Implementation of type 1625: TIMP018SignalGeneratorLEVEL.
    /// </summary>
    public class CTIMP018SignalGeneratorLEVEL
        : System.ComponentModel.INotifyPropertyChanged
    {

        #region Definitions

        /// <summary>
        /// Structure containing parameter information.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018SignalGeneratorLEVEL   
        {
          /// <summary>
          /// type.
          /// </summary>
          public byte LEVEL_TYPE;
          /// <summary>
          /// fcy.
          /// </summary>
          public ushort LEVEL_FCY;
          /// <summary>
          /// enable.
          /// </summary>
          public byte LEVEL_ENABLE;
          /// <summary>
          /// gain.
          /// </summary>
          public decimal TIMP018SignalGeneratorLEVEL_LEVEL_GAIN;
          /// <summary>
          /// ID.
          /// </summary>
          public uint ID;
          /// <summary>
          /// Label.
          /// </summary>
          public string Label;
        }

        /// <summary>
        /// Backing store for every property. Setters write it only after clamping and validation.
        /// Equals, IsValid and the payload, config and command methods read it directly. The packet
        /// layout in GetPayloadData is written field by field and does not follow this struct's
        /// layout.
        /// </summary>
        private STIMP018SignalGeneratorLEVEL _TIMP018SignalGeneratorLEVEL;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it to batch a parse
        /// into one notification and sets it back afterwards.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Properties

        /// <summary>
        /// Value of the parameter labeled type.
        /// </summary>
        public byte LEVEL_TYPE
        {
            get
            {
                return _TIMP018SignalGeneratorLEVEL.LEVEL_TYPE;
            }
            set
            {
                // Clamping runs before validation, so an out-of-range byte is stored as the
                // nearest bound rather than rejected: 9 becomes 5 and 0 becomes 1. Every accepted
                // assignment notifies, even when the value is unchanged.
                if (value > LEVEL_TYPE_Max)
                    value = LEVEL_TYPE_Max;
                if (value < LEVEL_TYPE_Min)
                    value = LEVEL_TYPE_Min;
                if (IsValidLEVEL_TYPE(value))
                {
                    _TIMP018SignalGeneratorLEVEL.LEVEL_TYPE = value;
                    OnPropertyChanged("LEVEL_TYPE");
                }
            }
        }
        /// <summary>
        /// Value of the parameter labeled fcy.
        /// </summary>
        public ushort LEVEL_FCY
        {
            get
            {
                return _TIMP018SignalGeneratorLEVEL.LEVEL_FCY;
            }
            set
            {
                // Same clamp-then-validate order: 30000 is stored as 24000 and 5 as 20.
                if (value > LEVEL_FCY_Max)
                    value = LEVEL_FCY_Max;
                if (value < LEVEL_FCY_Min)
                    value = LEVEL_FCY_Min;
                if (IsValidLEVEL_FCY(value))
                {
                    _TIMP018SignalGeneratorLEVEL.LEVEL_FCY = value;
                    OnPropertyChanged("LEVEL_FCY");
                }
            }
        }
        /// <summary>
        /// Value of the parameter labeled enable.
        /// </summary>
        public byte LEVEL_ENABLE
        {
            get
            {
                return _TIMP018SignalGeneratorLEVEL.LEVEL_ENABLE;
            }
            set
            {
                // Any value above 1 is stored as 1, so 255 reads back as 1.
                if (value > LEVEL_ENABLE_Max)
                    value = LEVEL_ENABLE_Max;
                if (value < LEVEL_ENABLE_Min)
                    value = LEVEL_ENABLE_Min;
                if (IsValidLEVEL_ENABLE(value))
                {
                    _TIMP018SignalGeneratorLEVEL.LEVEL_ENABLE = value;
                    OnPropertyChanged("LEVEL_ENABLE");
                }
            }
        }
        /// <summary>
        /// Value of the parameter labeled gain.
        /// </summary>
        public decimal TIMP018SignalGeneratorLEVEL_LEVEL_GAIN
        {
            get
            {
                return _TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_GAIN;
            }
            set
            {
                // Clamping handles the range only. The validator also requires a multiple of 0.5,
                // so 3.2 passes the clamp but fails validation, which keeps the old gain and
                // raises no notification. 25 is clamped to 20 and accepted.
                if (value > TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_Max)
                    value = TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_Max;
                if (value < TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_Min)
                    value = TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_Min;
                if (IsValidTIMP018SignalGeneratorLEVEL_LEVEL_GAIN(value))
                {
                    _TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_GAIN = value;
                    OnPropertyChanged("TIMP018SignalGeneratorLEVEL_LEVEL_GAIN");
                }
            }
        }
        /// <summary>
        /// Value of the parameter labeled ID.
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP018SignalGeneratorLEVEL.ID;
            }
            set
            {
                // Values above ID_Max are stored as ID_Max.
                if (value > ID_Max)
                    value = ID_Max;
                if (value < ID_Min)
                    value = ID_Min;
                if (IsValidID(value))
                {
                    _TIMP018SignalGeneratorLEVEL.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Value of the parameter labeled Label.
        /// </summary>
        public string Label
        {
            get
            {
                return _TIMP018SignalGeneratorLEVEL.Label;
            }
            set
            {
                // Not clamped. A null label or one longer than 255 characters is rejected, and the
                // previous label is kept without notification.
                string localValue = value;
                if (IsValidLabel(localValue))
                {
                    _TIMP018SignalGeneratorLEVEL.Label = localValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion

        #region Metadata

        /// <summary>
        /// Get the parameter maximum.
        /// </summary>
        public static byte LEVEL_TYPE_Max
        {
            // IsValidLEVEL_TYPE repeats 1 and 5 as literals, so change the metadata and the
            // validator together.
            get { return 5; }     
        }
        /// <summary>
        /// Get the parameter minimum.
        /// </summary>
        public static byte LEVEL_TYPE_Min
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get the parameter default.
        /// </summary>
        public static byte LEVEL_TYPE_Default
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get the parameter increment.
        /// </summary>
        public static byte LEVEL_TYPE_Increment
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get the parameter precision.
        /// </summary>
        public static byte LEVEL_TYPE_Precision
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get if the parameter is read-only.
        /// </summary>
        public static bool LEVEL_TYPE_ReadOnly
        {
            get { return false; }     
        }
        /// <summary>
        /// Get the   parameter array count.
        /// </summary>
        public static uint LEVEL_TYPE_ArrayCount
        {
            get { return 0;} 
        }
        /// <summary>
        /// Get the   parameter description.
        /// </summary>
        public static string LEVEL_TYPE_Description
        {
            get { return "TYPE"; }   
        }
        /// <summary>
        /// Get the parameter EPA number.
        /// </summary>
        public static uint LEVEL_TYPE_ParameterNumber
        {
            get { return 1; }   
        }
        /// <summary>
        /// Get the parameter max size.
        /// </summary>
        public static uint LEVEL_TYPE_MaxParameterSize
        {
            // The MaxParameterSize values are the field widths used by GetEPACommandPayload and
            // SetEPACommandPayload, and GetEPAPayloadLength sums them. Changing one changes the
            // text command format.
            get { return 3; }   
        }
        /// <summary>
        /// Get the  parameter ID.
        /// </summary>
        public static uint LEVEL_TYPE_PropertyID
        {
            get { return 1025; }
        }

        /// <summary>
        /// Get the parameter maximum.
        /// </summary>
        public static ushort LEVEL_FCY_Max
        {
            get { return 24000; }     
        }
        /// <summary>
        /// Get the parameter minimum.
        /// </summary>
        public static ushort LEVEL_FCY_Min
        {
            get { return 20; }     
        }
        /// <summary>
        /// Get the parameter default.
        /// </summary>
        public static ushort LEVEL_FCY_Default
        {
            get { return 1000; }     
        }
        /// <summary>
        /// Get the parameter increment.
        /// </summary>
        public static ushort LEVEL_FCY_Increment
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get the parameter precision.
        /// </summary>
        public static byte LEVEL_FCY_Precision
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get if the parameter is read-only.
        /// </summary>
        public static bool LEVEL_FCY_ReadOnly
        {
            get { return false; }     
        }
        /// <summary>
        /// Get the   parameter array count.
        /// </summary>
        public static uint LEVEL_FCY_ArrayCount
        {
            get { return 0;} 
        }
        /// <summary>
        /// Get the   parameter description.
        /// </summary>
        public static string LEVEL_FCY_Description
        {
            get { return "FCY"; }   
        }
        /// <summary>
        /// Get the parameter EPA number.
        /// </summary>
        public static uint LEVEL_FCY_ParameterNumber
        {
            get { return 2; }   
        }
        /// <summary>
        /// Get the parameter max size.
        /// </summary>
        public static uint LEVEL_FCY_MaxParameterSize
        {
            get { return 10; }   
        }
        /// <summary>
        /// Get the  parameter ID.
        /// </summary>
        public static uint LEVEL_FCY_PropertyID
        {
            get { return 1026; }
        }

        /// <summary>
        /// Get the parameter maximum.
        /// </summary>
        public static byte LEVEL_ENABLE_Max
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get the parameter minimum.
        /// </summary>
        public static byte LEVEL_ENABLE_Min
        {
            get { return 0; }     
        }
        /// <summary>
        /// Get the parameter default.
        /// </summary>
        public static byte LEVEL_ENABLE_Default
        {
            get { return 0; }     
        }
        /// <summary>
        /// Get the parameter increment.
        /// </summary>
        public static byte LEVEL_ENABLE_Increment
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get the parameter precision.
        /// </summary>
        public static byte LEVEL_ENABLE_Precision
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get if the parameter is read-only.
        /// </summary>
        public static bool LEVEL_ENABLE_ReadOnly
        {
            get { return false; }     
        }
        /// <summary>
        /// Get the   parameter array count.
        /// </summary>
        public static uint LEVEL_ENABLE_ArrayCount
        {
            get { return 0;} 
        }
        /// <summary>
        /// Get the   parameter description.
        /// </summary>
        public static string LEVEL_ENABLE_Description
        {
            get { return "ENABLE"; }   
        }
        /// <summary>
        /// Get the parameter EPA number.
        /// </summary>
        public static uint LEVEL_ENABLE_ParameterNumber
        {
            get { return 3; }   
        }
        /// <summary>
        /// Get the parameter max size.
        /// </summary>
        public static uint LEVEL_ENABLE_MaxParameterSize
        {
            get { return 3; }   
        }
        /// <summary>
        /// Get the  parameter ID.
        /// </summary>
        public static uint LEVEL_ENABLE_PropertyID
        {
            get { return 1027; }
        }

        /// <summary>
        /// Get the parameter maximum.
        /// </summary>
        public static decimal TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_Max
        {
            // IsValidTIMP018SignalGeneratorLEVEL_LEVEL_GAIN repeats -65, 20 and the 0.5 step as
            // literals, so keep them matched with these properties.
            get { return 20.000M; }     
        }
        /// <summary>
        /// Get the parameter minimum.
        /// </summary>
        public static decimal TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_Min
        {
            get { return -65.000M; }     
        }
        /// <summary>
        /// Get the parameter default.
        /// </summary>
        public static decimal TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_Default
        {
            get { return 0.000M; }     
        }
        /// <summary>
        /// Get the parameter increment.
        /// </summary>
        public static decimal TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_Increment
        {
            get { return 0.500M; }     
        }
        /// <summary>
        /// Get the parameter precision.
        /// </summary>
        public static byte TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_Precision
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get if the parameter is read-only.
        /// </summary>
        public static bool TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_ReadOnly
        {
            get { return false; }     
        }
        /// <summary>
        /// Get the   parameter array count.
        /// </summary>
        public static uint TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_ArrayCount
        {
            get { return 0;} 
        }
        /// <summary>
        /// Get the   parameter description.
        /// </summary>
        public static string TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_Description
        {
            get { return "GAIN"; }   
        }
        /// <summary>
        /// Get the parameter EPA number.
        /// </summary>
        public static uint TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get { return 4; }   
        }
        /// <summary>
        /// Get the parameter max size.
        /// </summary>
        public static uint TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get { return 7; }   
        }
        /// <summary>
        /// Get the  parameter ID.
        /// </summary>
        public static uint TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_PropertyID
        {
            get { return 1042; }
        }

        /// <summary>
        /// Get the parameter maximum.
        /// </summary>
        public static uint ID_Max
        {
            get { return 4294967040; }     
        }
        /// <summary>
        /// Get the parameter minimum.
        /// </summary>
        public static uint ID_Min
        {
            get { return 0; }     
        }
        /// <summary>
        /// Get the parameter default.
        /// </summary>
        public static uint ID_Default
        {
            get { return 0; }     
        }
        /// <summary>
        /// Get the parameter increment.
        /// </summary>
        public static uint ID_Increment
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get the parameter precision.
        /// </summary>
        public static byte ID_Precision
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get if the parameter is read-only.
        /// </summary>
        public static bool ID_ReadOnly
        {
            get { return false; }     
        }
        /// <summary>
        /// Get the   parameter array count.
        /// </summary>
        public static uint ID_ArrayCount
        {
            get { return 0;} 
        }
        /// <summary>
        /// Get the   parameter description.
        /// </summary>
        public static string ID_Description
        {
            get { return ""; }   
        }
        /// <summary>
        /// Get the parameter EPA number.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }   
        }
        /// <summary>
        /// Get the parameter max size.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0; }   
        }
        /// <summary>
        /// Get the  parameter ID.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 1582; }
        }

        /// <summary>
        /// Get the parameter maximum.
        /// </summary>
        public static uint Label_Max
        {
            // Matches the 255-character limit in IsValidLabel.
            get { return 255; }     
        }
        /// <summary>
        /// Get the parameter minimum.
        /// </summary>
        public static uint Label_Min
        {
            get { return 0; }     
        }
        /// <summary>
        /// Get the parameter default.
        /// </summary>
        public static uint Label_Default
        {
            get { return 0; }     
        }
        /// <summary>
        /// Get the parameter increment.
        /// </summary>
        public static uint Label_Increment
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get the parameter precision.
        /// </summary>
        public static byte Label_Precision
        {
            get { return 1; }     
        }
        /// <summary>
        /// Get if the parameter is read-only.
        /// </summary>
        public static bool Label_ReadOnly
        {
            get { return false; }     
        }
        /// <summary>
        /// Get the   parameter array count.
        /// </summary>
        public static uint Label_ArrayCount
        {
            get { return 0;} 
        }
        /// <summary>
        /// Get the   parameter description.
        /// </summary>
        public static string Label_Description
        {
            get { return ""; }   
        }
        /// <summary>
        /// Get the parameter EPA number.
        /// </summary>
        public static uint Label_ParameterNumber
        {
            get { return 0; }   
        }
        /// <summary>
        /// Get the parameter max size.
        /// </summary>
        public static uint Label_MaxParameterSize
        {
            get { return 0; }   
        }
        /// <summary>
        /// Get the  parameter ID.
        /// </summary>
        public static uint Label_PropertyID
        {
            get { return 0x00010002; }
        }

        #endregion

        #region Constructors

        /// <summary>
        ///Constructor for the CTIMP018SignalGeneratorLEVEL class.
        /// </summary>
        public CTIMP018SignalGeneratorLEVEL()
        {
            // Set directly and without notification, so Label is never null even if an override of
            // SetDefaultValues leaves it alone.
            _TIMP018SignalGeneratorLEVEL.Label = string.Empty;

            // This is a virtual call from a constructor, so an override runs before any derived
            // constructor body has executed.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor for CTIMP018SignalGeneratorLEVEL class.
        /// </summary>
        public CTIMP018SignalGeneratorLEVEL(CTIMP018SignalGeneratorLEVEL timp018signalgeneratorlevel)
            : this()
        {
            // Runs after this() has applied the defaults. Each value is copied through the
            // setters, so the copy is clamped and validated again. A null argument throws
            // NullReferenceException.
            SetValues(timp018signalgeneratorlevel);
        }

        #endregion
        #region Destructor

        ~CTIMP018SignalGeneratorLEVEL()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets default values for all fields.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each assignment raises PropertyChanged. Handlers
            // attached before a later reset see six events.
            LEVEL_TYPE = 1;
            LEVEL_FCY = 1000;
            LEVEL_ENABLE = 0;
            TIMP018SignalGeneratorLEVEL_LEVEL_GAIN = 0.000M;
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Sets fields to the values of the input class.
        /// </summary>
        public void SetValues(CTIMP018SignalGeneratorLEVEL timp018signalgeneratorlevel)
        {
            // Copies through the setters. ID and Label are included here, unlike the isCopy path
            // of SetPayloadData.
            LEVEL_TYPE = timp018signalgeneratorlevel.LEVEL_TYPE;
            LEVEL_FCY = timp018signalgeneratorlevel.LEVEL_FCY;
            LEVEL_ENABLE = timp018signalgeneratorlevel.LEVEL_ENABLE;
            TIMP018SignalGeneratorLEVEL_LEVEL_GAIN = timp018signalgeneratorlevel.TIMP018SignalGeneratorLEVEL_LEVEL_GAIN;
            ID = timp018signalgeneratorlevel.ID;
            Label = timp018signalgeneratorlevel.Label;
        }

        /// <summary>
        /// Determines if two CTIMP018SignalGeneratorLEVEL objects are the same.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (other is CTIMP018SignalGeneratorLEVEL)
            {
                // Compares the stored fields directly. Label uses string equality, which is
                // ordinal and case-sensitive. Gain compares decimal values, so 0.0M equals 0.000M.
                if
                (   _TIMP018SignalGeneratorLEVEL.LEVEL_TYPE == 
                    ((CTIMP018SignalGeneratorLEVEL)other)._TIMP018SignalGeneratorLEVEL.LEVEL_TYPE
                    &&
                    _TIMP018SignalGeneratorLEVEL.LEVEL_FCY == 
                    ((CTIMP018SignalGeneratorLEVEL)other)._TIMP018SignalGeneratorLEVEL.LEVEL_FCY
                    &&
                    _TIMP018SignalGeneratorLEVEL.LEVEL_ENABLE == 
                    ((CTIMP018SignalGeneratorLEVEL)other)._TIMP018SignalGeneratorLEVEL.LEVEL_ENABLE
                    &&
                    _TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_GAIN == 
                    ((CTIMP018SignalGeneratorLEVEL)other)._TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_GAIN
                    &&
                    _TIMP018SignalGeneratorLEVEL.ID == 
                    ((CTIMP018SignalGeneratorLEVEL)other)._TIMP018SignalGeneratorLEVEL.ID
                    &&
                    _TIMP018SignalGeneratorLEVEL.Label ==
                    ((CTIMP018SignalGeneratorLEVEL)other)._TIMP018SignalGeneratorLEVEL.Label
                    
                )   
                {
                    return true;
                }

                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// GetHashCode function required to override Equals function.
        /// </summary>
        public override int GetHashCode()
        {
          return base.GetHashCode();
        }

        /// <summary>
        /// Determines if the values are valid.
        /// </summary>
        /// <returns>true if any value is valid, false otherwise.</returns>
        public virtual bool IsValid()
        {
            if(IsValidLEVEL_TYPE(_TIMP018SignalGeneratorLEVEL.LEVEL_TYPE)
            || IsValidLEVEL_FCY(_TIMP018SignalGeneratorLEVEL.LEVEL_FCY)
            || IsValidLEVEL_ENABLE(_TIMP018SignalGeneratorLEVEL.LEVEL_ENABLE)
            || IsValidTIMP018SignalGeneratorLEVEL_LEVEL_GAIN(_TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_GAIN)
            || IsValidID(_TIMP018SignalGeneratorLEVEL.ID)
            || IsValidLabel(_TIMP018SignalGeneratorLEVEL.Label)
              )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the value of the parameters as a TIMP payload.
        /// </summary>
        /// <param name="payload">The output TIMP payload</param>
        /// <returns>true if conversion was successful, false otherwise</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            // Payload type 1625 must match the check at the start of SetPayloadData.
            C1Packet.InitPayload(out payload, 1625, 2);

            try
            {
                var StringPayload = C1Packet.CreateStringPayload(_TIMP018SignalGeneratorLEVEL.Label, 0);
                uint i = 0;
                // The fixed fields take 1 + 2 + 1 + 16 + 4 = 24 bytes, plus the label's string
                // payload. Offsets: type 0, FCY 1–2, enable 3, gain slot 4–19, ID 20–23, label
                // from 24.
                uint PayloadSize = 2*sizeof(byte) + 1*sizeof(UInt16) + 1*sizeof(Decimal) + 1*sizeof(UInt32) + StringPayload.Header.PayloadLength;
                payload.Payload = new byte[PayloadSize];

                payload.Payload[i++] = _TIMP018SignalGeneratorLEVEL.LEVEL_TYPE;
                
                // BitConverter writes in host byte order, and SetPayloadData reads with the same
                // order.
                BitConverter.GetBytes(_TIMP018SignalGeneratorLEVEL.LEVEL_FCY).CopyTo(payload.Payload, (int)i);
                i += sizeof(UInt16);
                

                payload.Payload[i++] = _TIMP018SignalGeneratorLEVEL.LEVEL_ENABLE;
                
                // The gain is written as a 4-byte float at the start of a 16-byte slot, and the
                // other 12 bytes stay zero from the allocation. SetPayloadData reads a float at
                // the same offset and then skips 16, so both sides must change together. Float
                // holds every multiple of 0.5 in -65..20 exactly.
                BitConverter.GetBytes((float)_TIMP018SignalGeneratorLEVEL.TIMP018SignalGeneratorLEVEL_LEVEL_GAIN).CopyTo(payload.Payload, (int)i);
                i += sizeof(Decimal);
                
                
                BitConverter.GetBytes(_TIMP018SignalGeneratorLEVEL.ID).CopyTo(payload.Payload, (int)i);
                i += sizeof(UInt32);
                
                C1Packet.PayloadToByteArray(StringPayload).CopyTo(payload.Payload, (int)i);
                i += StringPayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch (System.Exception)
            {
                // On failure the out parameter still holds whatever InitPayload and the earlier
                // writes put into it.
                ret = false;
            }

            return ret;
        }

        ///  <summary>
        /// Parses data from a TIMP payload and sets the values of the 
        /// parameters.
        /// </summary>
        /// <param name="payload">The TIMP payload</param>
        /// <returns>
        /// true if the payload was successfully parsed and values
        /// were set successfully, false otherwise.
        /// </returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;

            // Any other payload type is rejected without touching a field.
            if (payload.Header.PayloadType == 1625)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint i = 0;
                    // Fields are read in the order and at the offsets GetPayloadData writes.
                    // Values go through the setters, so out-of-range bytes are clamped, and a gain
                    // off the 0.5 grid leaves the previous gain in place.
                    LEVEL_TYPE = payload.Payload[i++];

                    LEVEL_FCY = BitConverter.ToUInt16(payload.Payload, (int)i);
                    i += sizeof(UInt16);

                    LEVEL_ENABLE = payload.Payload[i++];

                    // A 4-byte float is read from the start of the 16-byte gain slot. The cast to
                    // decimal keeps values like -12.5 exact.
                    TIMP018SignalGeneratorLEVEL_LEVEL_GAIN = (System.Decimal)BitConverter.ToSingle(payload.Payload, (int)i);
                    i += sizeof(Decimal);

                    // With isCopy the current ID is kept, but the offset still advances past it,
                    // so the label is read from byte 24 either way.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)i);
                    i += sizeof(UInt32);

                    var StringPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // The label is decoded as UTF-8. Text longer than 255 characters is rejected
                    // by the setter, which keeps the old label.
                    Label = System.Text.Encoding.UTF8.GetString(StringPayload.Payload);

                    // Restores notifications and sends one event under the block's name instead of
                    // one per field.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018SignalGeneratorLEVEL");
                    }
                }
                catch (System.Exception)
                {
                    _SendNotification = true;
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }


        /// <summary>
        /// Gets the EPA config string for this object.
        /// </summary>
        /// <param name="configString">Object's EPA config string</param>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // The prefix is "1,<ID>,", so ID 7 gives "1,7,".
            string s_id = string.Format("{0},{1},", 1, ID);
            GetEPAConfigString(s_id, ref configString);
        }

        /// <summary>
        /// Gets the EPA config string for the blocks. This does not include the TID and ID.
        /// </summary>
        /// <param name="configBeginning">The first characters of the string (e.g. "INSTANCE-XXXXXX", "SET_CONFIG")</param>
        /// <param name="configString">Object's EPA config string</param>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
            // Appends four lines, one per parameter, each as beginning, sub-block 1, parameter
            // number, value. With prefix "1,7," and type 3 the first line is "1,7,1,1,3\r\n". ID
            // and Label are not emitted. string.Format uses the invariant culture, so the gain's
            // decimal separator is '.'. The default gain 0.000M prints as "0.000" because
            // decimal keeps its scale.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, LEVEL_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, LEVEL_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 3, LEVEL_ENABLE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 4, TIMP018SignalGeneratorLEVEL_LEVEL_GAIN);
        }

        /// <summary>
        /// Gets the EPA config group string for this object.
        /// </summary>
        /// <param name="configString">Object's EPA config group string</param>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Replaces configString rather than appending to it. ID 7 gives "1,7".
            configString = string.Format("{0},{1}", 1, ID);
        }

        /// <summary>
        /// Gets the EPA macro string for a particular parameter labeled by subBlockNumber and parameterNumber.
        /// </summary>
        /// <param name="prefix">prefix of macrostring.</param>
        /// <param name="subBlockNumber">subblock number of parameter.</param>
        /// <param name="parameterNumber">parameter number of parameter.</param>
        /// <param name="macrostring">outputted string.</param>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Only sub-block 1 with parameter 1 to 4 is handled. Any other pair leaves macrostring
            // unchanged.
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_ENABLE);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018SignalGeneratorLEVEL_LEVEL_GAIN);
                        break;
                }
            }

        }

        /// <summary>
        /// Gets the maximum payload size.
        /// </summary>
        /// <param name="payloadLength">The maximum payload size.</param>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // 3 + 10 + 3 + 7 + 0 = 23. The label has no share in this total.
            uint PayloadLen =
            LEVEL_TYPE_MaxParameterSize + 
            LEVEL_FCY_MaxParameterSize + 
            LEVEL_ENABLE_MaxParameterSize + 
            TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize + 
            ID_MaxParameterSize;      

            payloadLength = String.Format("{0}", PayloadLen);
        }

        /// <summary>
        /// Gets the current payload as a parsable string.
        /// </summary>
        /// <param name="payload"> as a string</param>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // Field order and widths must match SetEPACommandPayload, which reads the fields back
            // with the same max sizes. ID and Label are not part of the command.
            payload += C1Packet.ConvertNumberToString(LEVEL_TYPE, LEVEL_TYPE_MaxParameterSize, LEVEL_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_FCY, LEVEL_FCY_MaxParameterSize, LEVEL_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_ENABLE, LEVEL_ENABLE_MaxParameterSize, LEVEL_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018SignalGeneratorLEVEL_LEVEL_GAIN, TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP018SignalGeneratorLEVEL_LEVEL_GAIN.ToString().Length);
            
        }

        /// <summary>
        /// Parse the string and set the payload values.
        /// </summary>
        /// <param name="payload">The string to parse.
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Convert.ToByte and Convert.ToUInt16 throw OverflowException for values outside their
            // type before the setter could clamp. Values within the type are clamped as usual.
            // There is no catch here, so parse errors reach the caller.
            LEVEL_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_TYPE_MaxParameterSize));
            LEVEL_FCY = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_FCY_MaxParameterSize));
            LEVEL_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_ENABLE_MaxParameterSize));
            TIMP018SignalGeneratorLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize);
        }


        #endregion

        #region Validation

        /// <summary>
        /// Validates value falls within bounds of parameter.
        /// </summary>
        /// <param name="value">value to validate.</param>
        /// <returns>true if the input value is valid, false otherwise.</returns>
        protected bool IsValidLEVEL_TYPE(byte level_type)
        {
            bool result = true;

            if (level_type < 1 || level_type > 5)
            {
                result = false;
            }
            else if ((level_type - 1) % 1 != 0 && level_type != 5)
            {
                result = false;
            }
            return result;
        }  
        /// <summary>
        /// Validates value falls within bounds of parameter.
        /// </summary>
        /// <param name="value">value to validate.</param>
        /// <returns>true if the input value is valid, false otherwise.</returns>
        protected bool IsValidLEVEL_FCY(ushort level_fcy)
        {
            bool result = true;

            if (level_fcy < 20 || level_fcy > 24000)
            {
                result = false;
            }
            else if ((level_fcy - 20) % 1 != 0 && level_fcy != 24000)
            {
                result = false;
            }
            return result;
        }  
        /// <summary>
        /// Validates value falls within bounds of parameter.
        /// </summary>
        /// <param name="value">value to validate.</param>
        /// <returns>true if the input value is valid, false otherwise.</returns>
        protected bool IsValidLEVEL_ENABLE(byte level_enable)
        {
            bool result = true;

            if (level_enable < 0 || level_enable > 1)
            {
                result = false;
            }
            else if ((level_enable - 0) % 1 != 0 && level_enable != 1)
            {
                result = false;
            }
            return result;
        }  
        /// <summary>
        /// Validates value falls within bounds of parameter.
        /// </summary>
        /// <param name="value">value to validate.</param>
        /// <returns>true if the input value is valid, false otherwise.</returns>
        protected bool IsValidTIMP018SignalGeneratorLEVEL_LEVEL_GAIN(decimal timp018signalgeneratorlevel_level_gain)
        {
            bool result = true;

            // Values are scaled to thousandths and rounded to Int64 before the step test. -12.5
            // becomes -12500, a multiple of 500, and is accepted. 3.2 becomes 3200 and is
            // rejected. Negative remainders are nonzero too: -1.25 gives -1250 % 500 = -250 and
            // fails.
            if ((Convert.ToInt64(timp018signalgeneratorlevel_level_gain*1000) < Convert.ToInt64(-65.000M*1000)) || (Convert.ToInt64(timp018signalgeneratorlevel_level_gain*1000) > Convert.ToInt64(20.000M*1000)))
            {
                result = false;
            }
            else if ((Convert.ToInt64(timp018signalgeneratorlevel_level_gain*1000) % Convert.ToInt64(0.500M*1000)) != 0 && timp018signalgeneratorlevel_level_gain != 20.000M)
            {
                result = false;
            }
            return result;
        }  
        /// <summary>
        /// Validates value falls within bounds of parameter.
        /// </summary>
        /// <param name="value">value to validate.</param>
        /// <returns>true if the input value is valid, false otherwise.</returns>
        protected bool IsValidID(uint id)
        {
            bool result = true;

            if (id < 0 || id > 4294967040)
            {
                result = false;
            }
            else if ((id - 0) % 1 != 0 && id != 4294967040)
            {
                result = false;
            }
            return result;
        }  
        /// <summary>
        /// Validates value falls within bounds of parameter.
        /// </summary>
        /// <param name="value">value to validate.</param>
        /// <returns>true if the input value is valid, false otherwise.</returns>
        protected bool IsValidLabel(string label)
        {
            bool result = true;

            // Null and anything over 255 characters fail. The empty string passes.
            if (label == null || label.Length < 0 || label.Length > 255)
            {
                result = false;
            }
            return result;
        }

        #endregion

        #region Notify Property Changed

        /// <summary>
        /// Notify method called when changes are made to a field.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // No handler is called while _SendNotification is false, which SetPayloadData uses to
            // batch updates.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion

    }
    #endregion
}

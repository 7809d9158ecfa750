using System;
using System.ComponentModel;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    // Class for tracking the TIMP017USBTxLEVEL, level state of the DANTE, TRI/USB.
    public class CTIMP017USBTxLEVEL : INotifyPropertyChanged
    {
        // Default Constructor.
        public CTIMP017USBTxLEVEL()
        {
            // Label must be non-null before the virtual SetDefaultValues runs, because a derived
            // override may not assign it.
            _TIMP017USBTxLEVEL.Label = string.Empty;
            
            // This virtual call runs a derived override before that derived constructor's body has
            // run.
            SetDefaultValues();
        }

        // Copy Constructor.
        public CTIMP017USBTxLEVEL(CTIMP017USBTxLEVEL timp017usbtxlevel) : this()
        {
            // this() applies the defaults first. The copy then goes through the setters, so each
            // value is clamped and validated again. A null argument throws NullReferenceException.
            SetValues(timp017usbtxlevel);
        }

        // Destructor.
        ~CTIMP017USBTxLEVEL()
        {
        }

        //
        // Properties.
        //

        public decimal LEVEL_GAIN
        {
            get
            {
                return _TIMP017USBTxLEVEL.LEVEL_GAIN;
            }
            set
            {
                decimal level_gain = value;

                // Out-of-range values saturate rather than being rejected. For example, 35 becomes
                // 20.000 and -80 becomes -65.000, so only values off the 0.5 step are dropped
                // below.
                if (level_gain > new decimal(20000, 0, 0, false, 3))
                {
                    level_gain = new decimal(20000, 0, 0, false, 3);
                }

                if (level_gain < new decimal(65000, 0, 0, true, 3))
                {
                    level_gain = new decimal(65000, 0, 0, true, 3);
                }

                // An off-step value such as 1.2 fails here. The property keeps its old value and
                // no notification is raised.
                if (IsValidLEVEL_GAIN(level_gain))
                {
                    _TIMP017USBTxLEVEL.LEVEL_GAIN = level_gain;
                    // Raised on every accepted assignment, even when the new value equals the
                    // current one.
                    OnPropertyChanged("LEVEL_GAIN");
                }
            }
        }

        public byte LEVEL_MUTE
        {
            get
            {
                return _TIMP017USBTxLEVEL.LEVEL_MUTE;
            }
            set
            {
                byte level_mute = value;

                // Mute values above 2 saturate to 2, so a received 5 is stored as 2.
                if (level_mute > 2)
                {
                    level_mute = 2;
                }

                if (level_mute < 0)
                {
                    level_mute = 0;
                }

                if (IsValidLEVEL_MUTE(level_mute))
                {
                    _TIMP017USBTxLEVEL.LEVEL_MUTE = level_mute;
                    OnPropertyChanged("LEVEL_MUTE");
                }
            }
        }

        public decimal TIMP017USBTxLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP017USBTxLEVEL.TIMP017USBTxLEVEL_LEVEL_MAX_GAIN;
            }
            set
            {
                decimal timp017usbtxlevel_level_max_gain = value;

                // Clamped independently of MIN_GAIN to the same -65.000..20.000 range and 0.5 step
                // as LEVEL_GAIN.
                if (timp017usbtxlevel_level_max_gain > new decimal(20000, 0, 0, false, 3))
                {
                    timp017usbtxlevel_level_max_gain = new decimal(20000, 0, 0, false, 3);
                }

                if (timp017usbtxlevel_level_max_gain < new decimal(65000, 0, 0, true, 3))
                {
                    timp017usbtxlevel_level_max_gain = new decimal(65000, 0, 0, true, 3);
                }

                if (IsValidTIMP017USBTxLEVEL_LEVEL_MAX_GAIN(timp017usbtxlevel_level_max_gain))
                {
                    _TIMP017USBTxLEVEL.TIMP017USBTxLEVEL_LEVEL_MAX_GAIN = timp017usbtxlevel_level_max_gain;
                    OnPropertyChanged("TIMP017USBTxLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }

        public decimal TIMP017USBTxLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP017USBTxLEVEL.TIMP017USBTxLEVEL_LEVEL_MIN_GAIN;
            }
            set
            {
                decimal timp017usbtxlevel_level_min_gain = value;

                // Clamped independently of MAX_GAIN to the same -65.000..20.000 range and 0.5 step
                // as LEVEL_GAIN.
                if (timp017usbtxlevel_level_min_gain > new decimal(20000, 0, 0, false, 3))
                {
                    timp017usbtxlevel_level_min_gain = new decimal(20000, 0, 0, false, 3);
                }

                if (timp017usbtxlevel_level_min_gain < new decimal(65000, 0, 0, true, 3))
                {
                    timp017usbtxlevel_level_min_gain = new decimal(65000, 0, 0, true, 3);
                }

                if (IsValidTIMP017USBTxLEVEL_LEVEL_MIN_GAIN(timp017usbtxlevel_level_min_gain))
                {
                    _TIMP017USBTxLEVEL.TIMP017USBTxLEVEL_LEVEL_MIN_GAIN = timp017usbtxlevel_level_min_gain;
                    OnPropertyChanged("TIMP017USBTxLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP017USBTxLEVEL.ID;
            }
            set
            {
                uint timp017usbtxlevel_id = value;

                // IDs above ID_Max saturate to 4294967040 instead of being rejected.
                if (timp017usbtxlevel_id > 4294967040)
                {
                    timp017usbtxlevel_id = 4294967040;
                }

                if (timp017usbtxlevel_id < 0)
                {
                    timp017usbtxlevel_id = 0;
                }

                if (IsValidID(timp017usbtxlevel_id))
                {
                    _TIMP017USBTxLEVEL.ID = timp017usbtxlevel_id;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _TIMP017USBTxLEVEL.Label;
            }
            set
            {
                string timp017usbtxlevel_label = value;

                // A null label or one longer than 255 characters is ignored and the old label is
                // kept. An empty string is accepted.
                if (IsValidLabel(timp017usbtxlevel_label))
                {
                    _TIMP017USBTxLEVEL.Label = timp017usbtxlevel_label;
                    OnPropertyChanged("Label");
                }
            }
        }

        // LEVEL GAIN
        // Various values must be set outside of the class. These include a 
        // global hash for the plugin, a protocol ID string, a display ID string,
        // and the remote address or ip. These could be modified within instances 
        // of the class at runtime, but likely wont be.
        // The constant data set for the plugins parameter.
        // GetPayloadData will be used when sending this information to the TIMP017USBTxLEVEL module.
        // SetPayloadData will be used when receiving a response from the TIMP017USBTxLEVEL module.
        // GetEPAConfigString will be used when sending this information to the Blonde distributed config client.
        public static decimal LEVEL_GAIN_Max
        {
            // The last decimal argument is the scale, so (20000, 0, 0, false, 3) is 20.000. This
            // is the same upper bound the setters clamp to.
            get
            {
                return new decimal(20000, 0, 0, false, 3);
            }
        }
        public static decimal LEVEL_GAIN_Min
        {
            get
            {
                // (65000, 0, 0, true, 3) is -65.000, the lower bound the setters clamp to.
                return new decimal(65000, 0, 0, true, 3);
            }
        }
        public static decimal LEVEL_GAIN_Default
        {
            get
            {
                return new decimal(0, 0, 0, false, 3);
            }
        }
        public static decimal LEVEL_GAIN_Increment
        {
            get
            {
                // A step of 0.5. IsValidLEVEL_GAIN rejects values that are not multiples of it.
                return new decimal(500, 0, 0, false, 3);
            }
        }
        public static byte LEVEL_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }
        public static uint LEVEL_GAIN_ParameterNumber
        {
            get
            {
                // Must match case 1 in GetEPAMacroString and the parameter field of the config
                // lines.
                return 1;
            }
        }
        public static uint LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                // Field width used by the command payload. It also counts toward the 22 reported
                // by GetEPAPayloadLength.
                return 7;
            }
        }
        public static uint LEVEL_GAIN_PropertyID
        {
            get
            {
                return 54;
            }
        }

        // LEVEL MUTE
        // Various values must be set outside of the class. These include a 
        // global hash for the plugin, a protocol ID string, a display ID string,
        // and the remote address or ip. These could be modified within instances 
        // of the class at runtime, but likely wont be.
        // The constant data set for the plugins parameter.
        // GetPayloadData will be used when sending this information to the TIMP017USBTxLEVEL module.
        // SetPayloadData will be used when receiving a response from the TIMP017USBTxLEVEL module.
        // GetEPAConfigString will be used when sending this information to the Blonde distributed config client.
        public static byte LEVEL_MUTE_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte LEVEL_MUTE_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte LEVEL_MUTE_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte LEVEL_MUTE_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte LEVEL_MUTE_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool LEVEL_MUTE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_MUTE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_MUTE_Description
        {
            get
            {
                return "MUTE";
            }
        }
        public static uint LEVEL_MUTE_ParameterNumber
        {
            get
            {
                // Must match case 2 in GetEPAMacroString.
                return 2;
            }
        }
        public static uint LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint LEVEL_MUTE_PropertyID
        {
            get
            {
                return 2;
            }
        }

        // TIMP017USBTxLEVEL LEVEL MAX GAIN
        // Various values must be set outside of the class. These include a 
        // global hash for the plugin, a protocol ID string, a display ID string,
        // and the remote address or ip. These could be modified within instances 
        // of the class at runtime, but likely wont be.
        // The constant data set for the plugins parameter.
        // GetPayloadData will be used when sending this information to the TIMP017USBTxLEVEL module.
        // SetPayloadData will be used when receiving a response from the TIMP017USBTxLEVEL module.
        // GetEPAConfigString will be used when sending this information to the Blonde distributed config client.
        public static decimal TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_Max
        {
            get
            {
                return new decimal(20000, 0, 0, false, 3);
            }
        }
        public static decimal TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_Min
        {
            get
            {
                return new decimal(65000, 0, 0, true, 3);
            }
        }
        public static decimal TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_Default
        {
            get
            {
                // The default sits at the top of the range, matching SetDefaultValues.
                return new decimal(20000, 0, 0, false, 3);
            }
        }
        public static decimal TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_Increment
        {
            get
            {
                return new decimal(500, 0, 0, false, 3);
            }
        }
        public static byte TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_Description
        {
            get
            {
                return "MAX_GAIN";
            }
        }
        public static uint TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                // Must match case 5 in GetEPAMacroString.
                return 5;
            }
        }
        public static uint TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 808;
            }
        }

        // TIMP017USBTxLEVEL LEVEL MIN GAIN
        // Various values must be set outside of the class. These include a 
        // global hash for the plugin, a protocol ID string, a display ID string,
        // and the remote address or ip. These could be modified within instances 
        // of the class at runtime, but likely wont be.
        // The constant data set for the plugins parameter.
        // GetPayloadData will be used when sending this information to the TIMP017USBTxLEVEL module.
        // SetPayloadData will be used when receiving a response from the TIMP017USBTxLEVEL module.
        // GetEPAConfigString will be used when sending this information to the Blonde distributed config client.
        public static decimal TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_Max
        {
            get
            {
                return new decimal(20000, 0, 0, false, 3);
            }
        }
        public static decimal TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_Min
        {
            get
            {
                return new decimal(65000, 0, 0, true, 3);
            }
        }
        public static decimal TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_Default
        {
            get
            {
                // The default sits at the bottom of the range, matching SetDefaultValues.
                return new decimal(65000, 0, 0, true, 3);
            }
        }
        public static decimal TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_Increment
        {
            get
            {
                return new decimal(500, 0, 0, false, 3);
            }
        }
        public static byte TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_Description
        {
            get
            {
                return "MIN_GAIN";
            }
        }
        public static uint TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                // Must match case 6 in GetEPAMacroString.
                return 6;
            }
        }
        public static uint TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 809;
            }
        }

        // Numerical ID
        // Various values must be set outside of the class. These include a 
        // global hash for the plugin, a protocol ID string, a display ID string,
        // and the remote address or ip. These could be modified within instances 
        // of the class at runtime, but likely wont be.
        // The constant data set for the plugins parameter.
        public static uint ID_Max
        {
            get
            {
                // Same bound the ID setter clamps to and IsValidID checks.
                return 4294967040;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ID_Description
        {
            get
            {
                return "";
            }
        }
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                // Zero, so the ID adds nothing to GetEPAPayloadLength.
                return 0;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 1582;
            }
        }

        // Label for Device
        // Various values must be set outside of the class. These include a 
        // global hash for the plugin, a protocol ID string, a display ID string,
        // and the remote address or ip. These could be modified within instances 
        // of the class at runtime, but likely wont be.
        // The constant data set for the plugins parameter.
        public static uint Label_Max
        {
            get
            {
                // Same 255-character limit that IsValidLabel enforces.
                return 255;
            }
        }
        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Label_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Label_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string Label_Description
        {
            get
            {
                return "";
            }
        }
        public static uint Label_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_PropertyID
        {
            get
            {
                return 65538;
            }
        }

        //
        // Supporting Functions.
        //

        public virtual void SetDefaultValues()
        {
            // Defaults go through the setters, so each one raises its own PropertyChanged when
            // handlers are attached.
            LEVEL_GAIN = new decimal(0, 0, 0, false, 3);
            LEVEL_MUTE = 0;
            TIMP017USBTxLEVEL_LEVEL_MAX_GAIN = new decimal(20000, 0, 0, false, 3);
            TIMP017USBTxLEVEL_LEVEL_MIN_GAIN = new decimal(65000, 0, 0, true, 3);
            ID = 0;
            Label = "";
        }

        public void SetValues(CTIMP017USBTxLEVEL timp017usbtxlevel)
        {
            // The argument must be non-null. Values are copied in field order, and each assignment
            // raises its own notification.
            LEVEL_GAIN = timp017usbtxlevel.LEVEL_GAIN;
            LEVEL_MUTE = timp017usbtxlevel.LEVEL_MUTE;
            TIMP017USBTxLEVEL_LEVEL_MAX_GAIN = timp017usbtxlevel.TIMP017USBTxLEVEL_LEVEL_MAX_GAIN;
            TIMP017USBTxLEVEL_LEVEL_MIN_GAIN = timp017usbtxlevel.TIMP017USBTxLEVEL_LEVEL_MIN_GAIN;
            ID = timp017usbtxlevel.ID;
            Label = timp017usbtxlevel.Label;
        }

        public override bool Equals(object other)
        {
            // Compares the backing fields directly. Label uses ordinal string equality.
            return other is CTIMP017USBTxLEVEL &&
                _TIMP017USBTxLEVEL.LEVEL_GAIN == ((CTIMP017USBTxLEVEL)other)._TIMP017USBTxLEVEL.LEVEL_GAIN &&
                _TIMP017USBTxLEVEL.LEVEL_MUTE == ((CTIMP017USBTxLEVEL)other)._TIMP017USBTxLEVEL.LEVEL_MUTE &&
                _TIMP017USBTxLEVEL.TIMP017USBTxLEVEL_LEVEL_MAX_GAIN == ((CTIMP017USBTxLEVEL)other)._TIMP017USBTxLEVEL.TIMP017USBTxLEVEL_LEVEL_MAX_GAIN &&
                _TIMP017USBTxLEVEL.TIMP017USBTxLEVEL_LEVEL_MIN_GAIN == ((CTIMP017USBTxLEVEL)other)._TIMP017USBTxLEVEL.TIMP017USBTxLEVEL_LEVEL_MIN_GAIN &&
                _TIMP017USBTxLEVEL.ID == ((CTIMP017USBTxLEVEL)other)._TIMP017USBTxLEVEL.ID &&
                _TIMP017USBTxLEVEL.Label == ((CTIMP017USBTxLEVEL)other)._TIMP017USBTxLEVEL.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return 
                IsValidLEVEL_GAIN(_TIMP017USBTxLEVEL.LEVEL_GAIN) || 
                IsValidLEVEL_MUTE(_TIMP017USBTxLEVEL.LEVEL_MUTE) || 
                IsValidTIMP017USBTxLEVEL_LEVEL_MAX_GAIN(_TIMP017USBTxLEVEL.TIMP017USBTxLEVEL_LEVEL_MAX_GAIN) || 
                IsValidTIMP017USBTxLEVEL_LEVEL_MIN_GAIN(_TIMP017USBTxLEVEL.TIMP017USBTxLEVEL_LEVEL_MIN_GAIN) || 
                IsValidID(_TIMP017USBTxLEVEL.ID) || 
                IsValidLabel(_TIMP017USBTxLEVEL.Label);
        }

        //
        // Serialization Functions.
        //

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // Type 1478 is the only type SetPayloadData accepts, so both places must change
            // together.
            C1Packet.InitPayload(out payload, 1478, 2);

            try
            {
                uint index = 0;

                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP017USBTxLEVEL.Label, 0);
                
                // 53 = 16 (gain) + 1 (mute) + 16 (max) + 16 (min) + 4 (ID). The nested label
                // payload follows it.
                uint payloadSize = 53 + LabelPayload.Header.PayloadLength;

                payload.Payload = new byte[payloadSize];

                // Offsets are gain 0..15, mute 16, max 17..32, min 33..48, ID 49..52 and label
                // from 53. Each float fills only the first 4 bytes of its 16-byte slot.
                BitConverter.GetBytes((float)_TIMP017USBTxLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, index);
                // The other 12 bytes of the slot stay zero from the new array. SetPayloadData
                // skips the same 16 bytes.
                index += 16;

                payload.Payload[index++] = _TIMP017USBTxLEVEL.LEVEL_MUTE;

                BitConverter.GetBytes((float)_TIMP017USBTxLEVEL.TIMP017USBTxLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes((float)_TIMP017USBTxLEVEL.TIMP017USBTxLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, index);
                index += 16;

                BitConverter.GetBytes(_TIMP017USBTxLEVEL.ID).CopyTo(payload.Payload, index);
                index += 4;

                // The index now equals 53, where SetPayloadData expects the label.
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, index);
                index += LabelPayload.Header.PayloadLength;

                // Runs only after the buffer is complete, so the header length covers the label.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during packing returns false. The payload keeps whatever was
                // written before the failure.
                success = false;
            }

            return success;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Any other type returns false and leaves every field unchanged.
            if (payload.Header.PayloadType == 1478)
            {
                try
                {
                    // With notifications off, per-field events are skipped and subscribers get one
                    // combined "TIMP017USBTxLEVEL" event at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;

                    // Read offsets must mirror GetPayloadData. BitConverter uses the machine byte
                    // order on both sides.
                    LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;

                    // The mute byte at offset 16. The setter clamps it to 0..2.
                    LEVEL_MUTE = payload.Payload[index++];

                    TIMP017USBTxLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;

                    TIMP017USBTxLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;

                    if (!isCopy)
                    {
                        // ignore the ID, as it will be set with the config string
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }

                    index += 4; // always increment for length of variable

                    // The label starts at offset 53. ByteArrayToPayload advances the index past
                    // it.
                    C1Packet.SPayload label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Decoded as UTF-8. A result longer than 255 characters is ignored by the
                    // setter, keeping the previous label.
                    Label = Encoding.UTF8.GetString(label_payload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017USBTxLEVEL");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    // Fields assigned before the exception keep their new values.
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }

        //
        // EPA ConfigData Functions.
        //

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is "1,<ID>,". With ID 7 this gives "1,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)1, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, "1,", parameter number, then value. With ID 7 and gain 1.5 it
            // reads "1,7,1,1,1.5\r\n". Decimals keep their scale, so a default gain prints as
            // 0.000, and the invariant culture gives the decimal separator.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, LEVEL_GAIN_ParameterNumber, LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, LEVEL_MUTE_ParameterNumber, LEVEL_MUTE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_ParameterNumber, TIMP017USBTxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_ParameterNumber, TIMP017USBTxLEVEL_LEVEL_MIN_GAIN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString, whereas GetEPAConfigString appends to it.
            configString = string.Format("{0},{1}", (ushort)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            // Only sub-block 1 is handled. Other sub-blocks, and parameter numbers other than 1,
            // 2, 5 and 6, leave macrostring unchanged.
            if (subBlockNumber != 1)
            {
                return;
            }
            
            switch (parameterNumber)
            {
                case 1:
                {
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
                }
                break;
                
                case 2:
                {
                    macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
                }
                break;
                
                case 5:
                {
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017USBTxLEVEL_LEVEL_MAX_GAIN);
                }
                break;
                
                case 6:
                {
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017USBTxLEVEL_LEVEL_MIN_GAIN);
                }
                break;
            };
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 7 + 3 + 6 + 6 + 0 = 22. The label is not counted.
            uint plen =
                LEVEL_GAIN_MaxParameterSize +
                LEVEL_MUTE_MaxParameterSize +
                TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", plen);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends fields in the order gain, mute, max, min. SetEPACommandPayload reads them in
            // the same order. ID and Label are not carried.
            payload +=
                C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length) +
                C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length) +
                C1Packet.ConvertNumberToString(TIMP017USBTxLEVEL_LEVEL_MAX_GAIN, TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017USBTxLEVEL_LEVEL_MAX_GAIN.ToString().Length) +
                C1Packet.ConvertNumberToString(TIMP017USBTxLEVEL_LEVEL_MIN_GAIN, TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017USBTxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
 
            // One shared index is advanced by each read, with widths 7, 3, 6 and 6 in turn, so the
            // read order must match GetEPACommandPayload.
            LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_GAIN_MaxParameterSize);
 
            // Convert.ToByte rounds to the nearest integer and throws OverflowException outside
            // 0..255. Nothing here catches it, so the gain stays set and the later fields are not
            // read.
            LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_MUTE_MaxParameterSize));
 
            TIMP017USBTxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
 
            TIMP017USBTxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        }

        //
        // Validation Functions.
        //

        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            // Works in thousandths, with bounds -65000..20000 and a step of 500. For example, 1.5
            // gives 1500 % 500 = 0 and is accepted, while 1.2 gives 1200 % 500 = 200 and is
            // rejected. Convert.ToInt64 rounds first, so 1.5004 becomes 1500 and passes.
            bool success = true;

            // check range
            if ((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))) ||
                (Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3))))
            {
                success = false;
            }
            // check increment
            else if ((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3))) != 0 &&
                level_gain != new decimal(20000, 0, 0, false, 3))
            {
                success = false;
            }

            return success;
        }

        protected bool IsValidLEVEL_MUTE(byte level_mute)
        {
            bool success = true;

            // check range
            if (level_mute < 0 || level_mute > 2)
            {
                success = false;
            }
            // check increment
            else if ((level_mute % 1) != 0 &&
                level_mute != 2)
            {
                success = false;
            }

            return success;
        }

        protected bool IsValidTIMP017USBTxLEVEL_LEVEL_MAX_GAIN(decimal timp017usbtxlevel_level_max_gain)
        {
            bool success = true;

            // check range
            if ((Convert.ToInt64(timp017usbtxlevel_level_max_gain * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))) ||
                (Convert.ToInt64(timp017usbtxlevel_level_max_gain * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3))))
            {
                success = false;
            }
            // check increment
            else if ((Convert.ToInt64(timp017usbtxlevel_level_max_gain * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3))) != 0 &&
                timp017usbtxlevel_level_max_gain != new decimal(20000, 0, 0, false, 3))
            {
                success = false;
            }

            return success;
        }

        protected bool IsValidTIMP017USBTxLEVEL_LEVEL_MIN_GAIN(decimal timp017usbtxlevel_level_min_gain)
        {
            bool success = true;

            // check range
            if ((Convert.ToInt64(timp017usbtxlevel_level_min_gain * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))) ||
                (Convert.ToInt64(timp017usbtxlevel_level_min_gain * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3))))
            {
                success = false;
            }
            // check increment
            else if ((Convert.ToInt64(timp017usbtxlevel_level_min_gain * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3))) != 0 &&
                timp017usbtxlevel_level_min_gain != new decimal(20000, 0, 0, false, 3))
            {
                success = false;
            }

            return success;
        }

        protected bool IsValidID(uint id)
        {
            bool success = true;

            // check range
            if (id < 0 || id > 4294967040)
            {
                success = false;
            }
            // check increment
            else if ((id % 1) != 0 &&
              id != 4294967040)
            {
                success = false;
            }

            return success;
        }

        protected bool IsValidLabel(string label)
        {
            // The length limit is counted in UTF-16 characters, not in encoded bytes.
            bool success = true;

            // check range
            if ((label == null) || ((label.Length < 0) || (label.Length > 255)))
            {
                success = false;
            }

            return success;
        }

        //
        // PropertyChanged functionality.
        //

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when no handler is attached or while SetPayloadData has suppressed
            // notifications.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        // 
        // Structures.
        //

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017USBTxLEVEL
        {
            // LEVEL GAIN
            public decimal LEVEL_GAIN;

            // LEVEL MUTE
            public byte LEVEL_MUTE;

            // TIMP017USBTxLEVEL LEVEL MAX GAIN
            public decimal TIMP017USBTxLEVEL_LEVEL_MAX_GAIN;

            // TIMP017USBTxLEVEL LEVEL MIN GAIN
            public decimal TIMP017USBTxLEVEL_LEVEL_MIN_GAIN;

            // Numerical ID
            public uint ID;

            // Label for Device
            public string Label;
        }

        //
        // Private Memebers.
        //

        private STIMP017USBTxLEVEL _TIMP017USBTxLEVEL;

        /// <summary>
        /// Only SetPayloadData sets this to false, and it restores it to true when the parse
        /// ends, whether or not it succeeds.
        /// </summary>
        private bool _SendNotification = true;
    }
}

/*
 * Holds six values (LEVEL_TYPE, LEVEL_FCY, LEVEL_ENABLE, a decimal gain, ID and Label) in a packed
 * private struct. Each value is exposed as a property whose setter clamps to static limits, checks
 * the step, stores the value and raises PropertyChanged. Every load path (defaults, copy, binary
 * payload, fixed-width text payload) writes through those setters, so the same limits apply
 * wherever the data comes from. GetPayloadData and SetPayloadData share one byte layout.
 * GetEPACommandPayload and SetEPACommandPayload share one field order and widths taken from the
 * MaxParameterSize values. The _SendNotification flag lets SetPayloadData mute per-field events
 * and send one summary event instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    public class CTIMP013SignalGeneratorLEVEL : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all six values, read and written only through the properties below.
        /// Sequential layout with Pack = 1 keeps field order with no padding. As a struct field it
        /// starts zeroed, so Label is null until the constructor assigns it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013SignalGeneratorLEVEL
        {
            public byte LEVEL_TYPE;
			public ushort LEVEL_FCY;
			public byte LEVEL_ENABLE;
			public decimal TIMP013SignalGeneratorLEVEL_LEVEL_GAIN;
			public UInt32 ID;
			public String Label;
		};

        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it to batch its field updates
        /// and sets it back to true both after success and in its catch block.
        /// </summary>
        private bool _SendNotification = true;
        private STIMP013SignalGeneratorLEVEL _TIMP013SignalGeneratorLEVEL;

        public CTIMP013SignalGeneratorLEVEL()
        {
            // Makes Label non-null before the virtual SetDefaultValues runs, so Label is not null
            // even when an override leaves it unset.
            _TIMP013SignalGeneratorLEVEL.Label = string.Empty;
            // Defaults go through the setters, but no handler can be attached yet, so no events
            // fire here.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first applies the defaults, then every field of the source is
        /// copied through the setters. A null source throws from SetValues.
        /// </summary>
        public CTIMP013SignalGeneratorLEVEL(CTIMP013SignalGeneratorLEVEL timp013signalgeneratorlevel) : this()
        {
            SetValues(timp013signalgeneratorlevel);
        }

        ~CTIMP013SignalGeneratorLEVEL()
        {
        }

        public byte LEVEL_TYPE
        {
            get
            {
                return _TIMP013SignalGeneratorLEVEL.LEVEL_TYPE;
            }
            // Clamps, then validates, then stores and notifies. For example, 0 becomes 1 and 9
            // becomes 5. With a step of 1, every clamped value passes, and the event fires even
            // when the value is unchanged.
            set
            {
                byte new_value = value;
                if (new_value > LEVEL_TYPE_Max) new_value = LEVEL_TYPE_Max;
                if (new_value < LEVEL_TYPE_Min) new_value = LEVEL_TYPE_Min;
                if (IsValidLEVEL_TYPE(new_value))
                {
                    _TIMP013SignalGeneratorLEVEL.LEVEL_TYPE = new_value;
                    OnPropertyChanged("LEVEL_TYPE");
                }
            }
        }

        /// <summary>
        /// The static LEVEL_TYPE_* metadata gives the clamp bounds used by the setter and
        /// IsValidLEVEL_TYPE, the default used by SetDefaultValues, and the step. ParameterNumber 1
        /// matches the parameter number used in the EPA config and macro strings, and
        /// MaxParameterSize 3 is this field's width in the EPA command payload.
        /// </summary>
        public static byte LEVEL_TYPE_Max
        {
            get
            {
                return (byte)5;
            }
        }
        public static byte LEVEL_TYPE_Min
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte LEVEL_TYPE_Default
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte LEVEL_TYPE_Increment
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte LEVEL_TYPE_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool LEVEL_TYPE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_TYPE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_TYPE_Description
        {
            get
            {
                return "TYPE";
            }
        }
        public static uint LEVEL_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        public static uint LEVEL_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint LEVEL_TYPE_PropertyID
        {
            get
            {
                return 1025;
            }
        }
                public ushort LEVEL_FCY
        {
            get
            {
                return _TIMP013SignalGeneratorLEVEL.LEVEL_FCY;
            }
            // Same clamp-then-validate pattern: 5 becomes 20 and 30000 becomes 24000. The step is
            // 1, so any clamped value is stored.
            set
            {
                ushort new_value = value;
                if (new_value > LEVEL_FCY_Max) new_value = LEVEL_FCY_Max;
                if (new_value < LEVEL_FCY_Min) new_value = LEVEL_FCY_Min;
                if (IsValidLEVEL_FCY(new_value))
                {
                    _TIMP013SignalGeneratorLEVEL.LEVEL_FCY = new_value;
                    OnPropertyChanged("LEVEL_FCY");
                }
            }
        }

        public static ushort LEVEL_FCY_Max
        {
            get
            {
                return (ushort)24000;
            }
        }
        public static ushort LEVEL_FCY_Min
        {
            get
            {
                return (ushort)20;
            }
        }
        public static ushort LEVEL_FCY_Default
        {
            get
            {
                return (ushort)1000;
            }
        }
        public static ushort LEVEL_FCY_Increment
        {
            get
            {
                return (ushort)1;
            }
        }
        public static byte LEVEL_FCY_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool LEVEL_FCY_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_FCY_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_FCY_Description
        {
            get
            {
                return "FCY";
            }
        }
        public static uint LEVEL_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        public static uint LEVEL_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint LEVEL_FCY_PropertyID
        {
            get
            {
                return 1026;
            }
        }
                public byte LEVEL_ENABLE
        {
            get
            {
                return _TIMP013SignalGeneratorLEVEL.LEVEL_ENABLE;
            }
            // Clamped to 0..1, so for example 7 is stored as 1.
            set
            {
                byte new_value = value;
                if (new_value > LEVEL_ENABLE_Max) new_value = LEVEL_ENABLE_Max;
                if (new_value < LEVEL_ENABLE_Min) new_value = LEVEL_ENABLE_Min;
                if (IsValidLEVEL_ENABLE(new_value))
                {
                    _TIMP013SignalGeneratorLEVEL.LEVEL_ENABLE = new_value;
                    OnPropertyChanged("LEVEL_ENABLE");
                }
            }
        }

        public static byte LEVEL_ENABLE_Max
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte LEVEL_ENABLE_Min
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte LEVEL_ENABLE_Default
        {
            get
            {
                return (byte)0;
            }
        }
        public static byte LEVEL_ENABLE_Increment
        {
            get
            {
                return (byte)1;
            }
        }
        public static byte LEVEL_ENABLE_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool LEVEL_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint LEVEL_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string LEVEL_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }
        public static uint LEVEL_ENABLE_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        public static uint LEVEL_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint LEVEL_ENABLE_PropertyID
        {
            get
            {
                return 1027;
            }
        }
                public decimal TIMP013SignalGeneratorLEVEL_LEVEL_GAIN
        {
            get
            {
                return _TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN;
            }
            // A value is clamped first and then must fall on a 0.5 step, with the step check
            // measured in thousandths. For example, 25 is stored as 20 and -70 as -65. The value
            // 0.3 is in range but 300 % 500 is not 0, so it is ignored: the old value stays and no
            // event fires.
            set
            {
                decimal new_value = value;
                if (new_value > TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Max) new_value = TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Max;
                if (new_value < TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Min) new_value = TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Min;
                if (IsValidTIMP013SignalGeneratorLEVEL_LEVEL_GAIN(new_value))
                {
                    _TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN = new_value;
                    OnPropertyChanged("TIMP013SignalGeneratorLEVEL_LEVEL_GAIN");
                }
            }
        }

        /// <summary>
        /// The range is -65 to 20 in steps of 0.5. Both bounds are multiples of 0.5, so a clamped
        /// out-of-range value always passes validation.
        /// </summary>
        public static decimal TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Max
        {
            get
            {
                return 20.000M;
            }
        }
        public static decimal TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Min
        {
            get
            {
                return -65.000M;
            }
        }
        public static decimal TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Default
        {
            get
            {
                return 0.000M;
            }
        }
        public static decimal TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Increment
        {
            get
            {
                return 0.500M;
            }
        }
        public static byte TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Precision
        {
            get
            {
                return (byte)1;
            }
        }
        public static bool TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Description
        {
            get
            {
                return "GAIN";
            }
        }
        public static uint TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        public static uint TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }
        public static uint TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 1037;
            }
        }
                public UInt32 ID
        {
            get
            {
                return _TIMP013SignalGeneratorLEVEL.ID;
            }
            // Values above 4294967040 are clamped to that maximum. Every value from 0 up to it is
            // accepted.
            set
            {
                UInt32 new_value = value;
                if (new_value > ID_Max) new_value = ID_Max;
                if (new_value < ID_Min) new_value = ID_Min;
                if (IsValidID(new_value))
                {
                    _TIMP013SignalGeneratorLEVEL.ID = new_value;
                    OnPropertyChanged("ID");
                }
            }
        }

        public static UInt32 ID_Max
        {
            get
            {
                return (UInt32)4294967040;
            }
        }
        public static UInt32 ID_Min
        {
            get
            {
                return (UInt32)0;
            }
        }
        public static UInt32 ID_Default
        {
            get
            {
                return (UInt32)0;
            }
        }
        public static UInt32 ID_Increment
        {
            get
            {
                return (UInt32)1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return (byte)1;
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
        /// <summary>
        /// ParameterNumber and MaxParameterSize are 0 for ID, so ID adds no width to the EPA
        /// payload length and is not written by GetEPACommandPayload.
        /// </summary>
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
                public String Label
        {
            get
            {
                return _TIMP013SignalGeneratorLEVEL.Label;
            }
            // Label is not clamped. A null value, or a string longer than 255 characters, is
            // silently ignored and the previous Label is kept.
            set
            {
                String new_value = value;
                if (IsValidLabel(new_value))
                {
                    _TIMP013SignalGeneratorLEVEL.Label = new_value;
                    OnPropertyChanged("Label");
                }
            }
        }

        public static UInt32 Label_Max
        {
            get
            {
                return (UInt32)255; // Max length for a string parameter
            }
        }
        public static UInt32 Label_Min
        {
            get
            {
                return (UInt32)0; // Min length for a string parameter
            }
        }
        public static UInt32 Label_Default
        {
            get
            {
                return (UInt32)0;//this is the null string
            }
        }
        public static UInt32 Label_Increment
        {
            get
            {
                return (UInt32)1;
            }
        }
        public static byte Label_Precision
        {
            get
            {
                return (byte)1;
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
                /// <summary>
                /// Resets every field through its setter, so each one raises its own event when
                /// handlers are attached. Because the method is virtual, a derived class can
                /// replace the defaults.
                /// </summary>
                public virtual void SetDefaultValues()
        {
            LEVEL_TYPE = LEVEL_TYPE_Default;
            LEVEL_FCY = LEVEL_FCY_Default;
            LEVEL_ENABLE = LEVEL_ENABLE_Default;
            TIMP013SignalGeneratorLEVEL_LEVEL_GAIN = TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Default;
            ID = ID_Default;
            Label = "";
        }
        /// <summary>
        /// Copies each field through the setters in declaration order, raising one event per field.
        /// A null argument throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP013SignalGeneratorLEVEL timp013signalgeneratorlevel)
        {
            LEVEL_TYPE = timp013signalgeneratorlevel.LEVEL_TYPE;
            LEVEL_FCY = timp013signalgeneratorlevel.LEVEL_FCY;
            LEVEL_ENABLE = timp013signalgeneratorlevel.LEVEL_ENABLE;
            TIMP013SignalGeneratorLEVEL_LEVEL_GAIN = timp013signalgeneratorlevel.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN;
            ID = timp013signalgeneratorlevel.ID;
            Label = timp013signalgeneratorlevel.Label;
		}

        /// <summary>
        /// Value equality over all six backing fields, read directly without the setters. Label is
        /// compared with string ==, which is ordinal. A null or foreign-typed argument fails the is
        /// test and returns false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013SignalGeneratorLEVEL)
                && ((other as CTIMP013SignalGeneratorLEVEL)._TIMP013SignalGeneratorLEVEL.LEVEL_TYPE == _TIMP013SignalGeneratorLEVEL.LEVEL_TYPE)
				&& ((other as CTIMP013SignalGeneratorLEVEL)._TIMP013SignalGeneratorLEVEL.LEVEL_FCY == _TIMP013SignalGeneratorLEVEL.LEVEL_FCY)
				&& ((other as CTIMP013SignalGeneratorLEVEL)._TIMP013SignalGeneratorLEVEL.LEVEL_ENABLE == _TIMP013SignalGeneratorLEVEL.LEVEL_ENABLE)
				&& ((other as CTIMP013SignalGeneratorLEVEL)._TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN == _TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN)
				&& ((other as CTIMP013SignalGeneratorLEVEL)._TIMP013SignalGeneratorLEVEL.ID == _TIMP013SignalGeneratorLEVEL.ID)
				&& ((other as CTIMP013SignalGeneratorLEVEL)._TIMP013SignalGeneratorLEVEL.Label == _TIMP013SignalGeneratorLEVEL.Label);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
			return IsValidLEVEL_TYPE(_TIMP013SignalGeneratorLEVEL.LEVEL_TYPE)
				|| IsValidLEVEL_FCY(_TIMP013SignalGeneratorLEVEL.LEVEL_FCY)
				|| IsValidLEVEL_ENABLE(_TIMP013SignalGeneratorLEVEL.LEVEL_ENABLE)
				|| IsValidTIMP013SignalGeneratorLEVEL_LEVEL_GAIN(_TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN)
				|| IsValidID(_TIMP013SignalGeneratorLEVEL.ID)
				|| IsValidLabel(_TIMP013SignalGeneratorLEVEL.Label);
        }

        /// <summary>
        /// Builds the binary form: LEVEL_TYPE at offset 0, LEVEL_FCY at 1-2, LEVEL_ENABLE at 3, the
        /// gain from 4, ID at 20-23, then the nested Label payload from 24. SetPayloadData reads
        /// with exactly these offsets, so both methods must change together.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
			
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013SignalGeneratorLEVEL, 2);
            try
            {
				C1Packet.SPayload _LabelPayload;
 
                _LabelPayload = C1Packet.CreateStringPayload(_TIMP013SignalGeneratorLEVEL.Label, 0);
                UInt32 position = 0;
                // Worked size: 1 + 2 + 1 + 16 + 4 = 24 bytes plus the label payload length. For
                // example, a label payload length of 10 gives 34 bytes.
                UInt32 Size = 1 + sizeof(UInt16) + 1 + sizeof(decimal) + sizeof(UInt32) + _LabelPayload.Header.PayloadLength;

                payload.Payload = new byte[Size];

				payload.Payload[position++] = _TIMP013SignalGeneratorLEVEL.LEVEL_TYPE;
				// BitConverter writes in the machine's byte order, and SetPayloadData reads with
				// the same converter.
				BitConverter.GetBytes(_TIMP013SignalGeneratorLEVEL.LEVEL_FCY).CopyTo(payload.Payload, (int)position);
				position += sizeof(UInt16);
				payload.Payload[position++] = _TIMP013SignalGeneratorLEVEL.LEVEL_ENABLE;
				// The gain is written as a 4-byte Single at offsets 4-7. The position then
				// advances by sizeof(decimal), which is 16, so offsets 8-19 stay zero from the new
				// array and ID lands at 20.
				BitConverter.GetBytes((Single)_TIMP013SignalGeneratorLEVEL.TIMP013SignalGeneratorLEVEL_LEVEL_GAIN).CopyTo(payload.Payload, (int)position);
				position += sizeof(decimal);
				BitConverter.GetBytes(_TIMP013SignalGeneratorLEVEL.ID).CopyTo(payload.Payload, (int)position);
				position += sizeof(UInt32);

                C1Packet.PayloadToByteArray(_LabelPayload).CopyTo(payload.Payload, (int)position);
                position += _LabelPayload.Header.PayloadLength;
                // Runs last, once every byte of the array has been placed.
                C1Packet.CalculatePayloadLength(ref payload);
           }
           catch (Exception)
            {
                // Any exception while building returns false. By then InitPayload has run and the
                // array may be only partly filled.
                success = false;
            }
            return (success);
        }

        /// <summary>
        /// Returns false without touching any value when the payload type does not match. Otherwise
        /// each field passes through its setter, so out-of-range bytes are clamped and off-step
        /// values are ignored.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013SignalGeneratorLEVEL)
            {
                try
                {
                    // Mutes the per-field events for the assignments below.
                    if (!sendNotifications) _SendNotification = false;

                    UInt32 position = 0;
                    LEVEL_TYPE = payload.Payload[position++];
                    LEVEL_FCY = BitConverter.ToUInt16(payload.Payload, (int)position);
                    position += sizeof(UInt16);
                    LEVEL_ENABLE = payload.Payload[position++];
                    // Reads the 4-byte Single at offset 4 and converts it to decimal. It then
                    // skips 16 bytes, matching the writer, to reach ID at offset 20.
                    TIMP013SignalGeneratorLEVEL_LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)position);
                    position += sizeof(decimal);
                    // With isCopy, ID keeps its current value, but the position still advances so
                    // Label is read from offset 24.
                    if (!isCopy)
                    {
                          ID = BitConverter.ToUInt32(payload.Payload, (int)position);
                    }
                    position += sizeof(UInt32);
                    C1Packet.SPayload _LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
                    // The nested payload is decoded as UTF-8 and passed through the Label setter,
                    // so a result over 255 characters is dropped.
                    Label = Encoding.UTF8.GetString(_LabelPayload.Payload);

                    // When muted, one event named after the whole block replaces the per-field
                    // events. When sendNotifications is true, the flag was never changed and the
                    // per-field events have already fired.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013SignalGeneratorLEVEL");
                    }
                }
                catch (Exception)
                {
                    // Restores the gate after any failure. Fields assigned before the exception
                    // keep their new values, and no summary event fires.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return (success);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Prefix is "1,ID,". For example, ID 7 gives "1,7,".
            string configBeginning = string.Format("{0},{1},", (UInt16)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// Appends one CRLF-terminated line per parameter, with parameter numbers 1-4 matching
			// the *_ParameterNumber values. For example, prefix "1,7," and LEVEL_TYPE 2 give
			// "1,7,1,1,2\r\n". ID and Label are not emitted.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, LEVEL_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)2, LEVEL_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)3, LEVEL_ENABLE);
			// Invariant culture keeps '.' as the gain's decimal point. Because decimal keeps its
			// scale, the default 0.000M prints as "0.000".
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)4, TIMP013SignalGeneratorLEVEL_LEVEL_GAIN);
		}


        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending to it.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            //Group Number equals Block Number.
            configString = string.Format("{0},{1}", (UInt16)1, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Only sub-block 1 with parameters 1-4 produce output. For example, parameterNumber 2
            // with LEVEL_FCY 1000 and prefix "P" gives "P,1000". Any other combination leaves
            // macrostring unchanged.
            if (subBlockNumber == (UInt16)1)
            {
                switch (parameterNumber)
                {
                    case (UInt16)1:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_TYPE);
                        break;
                    case (UInt16)2:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_FCY);
                        break;
                    case (UInt16)3:
                        macrostring = string.Format("{0},{1}", prefix, LEVEL_ENABLE);
                        break;
                    case (UInt16)4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013SignalGeneratorLEVEL_LEVEL_GAIN);
                        break;
                    default:
                        break;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 returnVal;

            // The sum is 3 + 10 + 3 + 7 + 0 = 23, the total width of the four fields written by
            // GetEPACommandPayload. ID has a width of 0 and is not sent.
            returnVal = LEVEL_TYPE_MaxParameterSize +
				LEVEL_FCY_MaxParameterSize +
				LEVEL_ENABLE_MaxParameterSize +
				TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize +
				ID_MaxParameterSize;


            // Replaces payloadLength with the sum as decimal text, for example "23".
            payloadLength = string.Format("{0}", returnVal);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            String retVal = "";

			// Field widths come from the MaxParameterSize values, in the order type, frequency,
			// enable, gain. SetEPACommandPayload reads with the same order and widths, and
			// the result here is appended to payload.
			retVal += C1Packet.ConvertNumberToString(LEVEL_TYPE, LEVEL_TYPE_MaxParameterSize, LEVEL_TYPE.ToString().Length);
			retVal += C1Packet.ConvertNumberToString(LEVEL_FCY, LEVEL_FCY_MaxParameterSize, LEVEL_FCY.ToString().Length);
			retVal += C1Packet.ConvertNumberToString(LEVEL_ENABLE, LEVEL_ENABLE_MaxParameterSize, LEVEL_ENABLE.ToString().Length);
			retVal += C1Packet.ConvertNumberToString(TIMP013SignalGeneratorLEVEL_LEVEL_GAIN, TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013SignalGeneratorLEVEL_LEVEL_GAIN.ToString().Length);

            payload += retVal;
        }

        /// <summary>
        /// Reads the four fields in the same order and widths as GetEPACommandPayload, and
        /// ConvertStringToNumber advances position through the string. Each value goes through its
        /// setter, so it is clamped or dropped if off-step. A number outside the byte or ushort
        /// range makes Convert throw, and this method does not catch it.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            Int32 position = 0;

			LEVEL_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, LEVEL_TYPE_MaxParameterSize));
			LEVEL_FCY = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, LEVEL_FCY_MaxParameterSize));
			LEVEL_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, LEVEL_ENABLE_MaxParameterSize));
			TIMP013SignalGeneratorLEVEL_LEVEL_GAIN = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref position, TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_MaxParameterSize));

        }

        /// <summary>
        /// Checks the range first, then the step measured from Min, with Max exempt from the step
        /// test. With a step of 1, the remainder is always 0, so every in-range byte passes.
        /// </summary>
        protected Boolean IsValidLEVEL_TYPE(byte level_type)
        {
			Boolean retVal = true;
			
			if ((level_type < LEVEL_TYPE_Min) || (level_type > LEVEL_TYPE_Max))
			{
				retVal = false;
			}
			else if ((((level_type - LEVEL_TYPE_Min) % LEVEL_TYPE_Increment) != 0) && (level_type != LEVEL_TYPE_Max))
			{
				retVal = false;
			}	
			return (retVal);
        }
		
        /// <summary>
        /// Same range-then-step rule. With a step of 1, every value from 20 to 24000 is valid.
        /// </summary>
        protected Boolean IsValidLEVEL_FCY(ushort level_fcy)
        {
			Boolean retVal = true;
			
			if ((level_fcy < LEVEL_FCY_Min) || (level_fcy > LEVEL_FCY_Max))
			{
				retVal = false;
			}
			else if ((((level_fcy - LEVEL_FCY_Min) % LEVEL_FCY_Increment) != 0) && (level_fcy != LEVEL_FCY_Max))
			{
				retVal = false;
			}	
			return (retVal);
        }
		
        /// <summary>
        /// The step is measured from 0 here, which is the same as from Min because Min is 0.
        /// </summary>
        protected Boolean IsValidLEVEL_ENABLE(byte level_enable)
        {
			Boolean retVal = true;
			
			if ((level_enable < LEVEL_ENABLE_Min) || (level_enable > LEVEL_ENABLE_Max))
			{
				retVal = false;
			}
			else if (((level_enable % LEVEL_ENABLE_Increment) != 0) && (level_enable != LEVEL_ENABLE_Max))
			{
				retVal = false;
			}	
			return (retVal);
        }
		
        /// <summary>
        /// Compares the value in thousandths as Int64, and Convert.ToInt64 rounds to the nearest
        /// value with ties to even. For example, -64.5 gives -64500 % 500 = 0, so it is valid,
        /// while 0.25 gives 250, so it is invalid. The value 0.5004 rounds to 500 and passes, and
        /// the setter then stores 0.5004 unchanged.
        /// </summary>
        protected Boolean IsValidTIMP013SignalGeneratorLEVEL_LEVEL_GAIN(decimal timp013signalgeneratorlevel_level_gain)
        {
			Boolean retVal = true;
			
			if (((Convert.ToInt64(timp013signalgeneratorlevel_level_gain * 1000.0M)) < (Convert.ToInt64(TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Min * 1000.0M))) || ((Convert.ToInt64(timp013signalgeneratorlevel_level_gain * 1000.0M)) > (Convert.ToInt64(TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Max * 1000.0M))))
			{
				retVal = false;
			}
			else if (((Convert.ToInt64(timp013signalgeneratorlevel_level_gain * 1000.0M)) % (Convert.ToInt64(TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Increment * 1000.0M))) != 0 && timp013signalgeneratorlevel_level_gain != TIMP013SignalGeneratorLEVEL_LEVEL_GAIN_Max)
			{
				retVal = false;
			}	
			return (retVal);
        }
		
        /// <summary>
        /// With a step of 1 and Min 0, every id from 0 to ID_Max is valid.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
			Boolean retVal = true;
			
			if ((id < ID_Min) || (id > ID_Max))
			{
				retVal = false;
			}
			else if ((((id - ID_Min) % ID_Increment) != 0) && (id != ID_Max))
			{
				retVal = false;
			}	
			return (retVal);
        }

		/// <summary>
		/// Only null and length are checked, allowing 0 to 255 characters. The content itself is
		/// not inspected.
		/// </summary>
		protected Boolean IsValidLabel(String label)
		{
			Boolean retVal = true;
			
            if (label == null )
            {
                retVal = false;
            }
            else if ((label.Length < Label_Min) || (label.Length > Label_Max))
			{
				retVal = false;
			}
			return (retVal);
		}
	

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only when a handler is attached and the _SendNotification gate is open, so the
        /// setters can be called freely while muted.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if ((this.PropertyChanged != null) && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

	};
}

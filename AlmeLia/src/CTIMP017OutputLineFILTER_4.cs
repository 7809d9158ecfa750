/*
 * Holds one set of output-line filter parameters (type, center frequency, gain, bandwidth, enable
 * flag, a short text code, an ID and a label) and moves them between three forms: a binary packet
 * payload of type 704, comma-separated EPA configuration and macro text, and a fixed-width EPA
 * command string. Every public setter clamps the incoming value to its range, then stores it only
 * if the matching IsValid check passes, and raises PropertyChanged through OnPropertyChanged. The
 * binary, EPA and copy paths all write through those setters, so every loaded value gets the same
 * clamping and validation. The _SendNotification flag is shared with SetPayloadData, which can
 * turn off per-property events during a bulk load and send one combined event at the end. The
 * static *_Max, *_Min, *_Default, *_ParameterNumber and *_MaxParameterSize members restate the
 * bounds, parameter numbers and field widths that the setters and the EPA methods use as literals.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Path = System.IO.Path;


namespace AlmeLia
{
    public class CTIMP017OutputLineFILTER_4 : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing record for every property value. Equals compares these fields directly, and
        /// GetPayloadData and IsValid read them without going through the getters. The Size notes
        /// on the fields match the *_MaxParameterSize members used for the EPA text widths.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017OutputLineFILTER_4
        {
            public byte FILTER_4_TYPE; //Size=3
            public decimal FILTER_4_FCY; //Size=10
            public decimal FILTER_4_GAIN; //Size=7
            public decimal TIMP017OutputLineFILTER_4_FILTER_4_BW; //Size=7
            public byte FILTER_4_ENABLE; //Size=6
            public string FILTER_4_ALL; //Size=3
            public uint ID; //Size=0
            public string Label; //Size=0
        }

        /// <summary>
        /// Sole storage for the instance. Properties read and write its fields in place, so no
        /// other state needs to be kept in step with it.
        /// </summary>
        private STIMP017OutputLineFILTER_4 _TIMP017OutputLineFILTER_4 = new STIMP017OutputLineFILTER_4();
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it for a silent bulk load and
        /// sets it back both after the load and in its catch block, so an exception during a load
        /// cannot leave events switched off.
        /// </summary>
        private bool _SendNotification = true;
        /// <summary>
        /// The struct's string fields start out null. Setting them to empty first means they are
        /// non-null even if a setter later rejects a value and leaves the field as it was.
        /// SetDefaultValues then stores every default through the validating setters.
        /// </summary>
        public CTIMP017OutputLineFILTER_4()
        {
            _TIMP017OutputLineFILTER_4.FILTER_4_ALL = string.Empty;
            _TIMP017OutputLineFILTER_4.Label = string.Empty;
            this.SetDefaultValues();
        }

		/// <summary>
		/// Builds defaults first and then copies each value from the source through the setters, so
		/// every copied value is clamped and validated again. A null source throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017OutputLineFILTER_4(CTIMP017OutputLineFILTER_4 timp017outputlinefilter_4) : this()
		{
			this.SetValues(timp017outputlinefilter_4);
		}

        ~CTIMP017OutputLineFILTER_4()
        {
        }

        #region Properties

        /// <summary>
        /// Each numeric property follows the same pattern: clamp to the range, then store and
        /// notify only if the validator accepts the clamped value. A rejected value leaves the old
        /// value in place, raises no event and throws nothing.
        /// </summary>
        public byte FILTER_4_TYPE
        {
            get { return _TIMP017OutputLineFILTER_4.FILTER_4_TYPE; }
            set
            {
                byte filter_4_type = value;

                if (filter_4_type > 11)
                {
                    filter_4_type = 11;
                }
                else if (filter_4_type < 0)
                {
                    filter_4_type = 0;
                }

                // A value rejected here is simply dropped. Callers cannot tell from the setter
                // whether their value was stored, so they must read the property back.
                if (this.IsValidFILTER_4_TYPE(filter_4_type) == true)
                {
                    _TIMP017OutputLineFILTER_4.FILTER_4_TYPE = filter_4_type;
                    OnPropertyChanged("FILTER_4_TYPE");
                }
            }
        }

        public decimal FILTER_4_FCY
        {
            get { return _TIMP017OutputLineFILTER_4.FILTER_4_FCY; }
            set
            {
                decimal filter_4_fcy = value;

                // Out-of-range input is pulled to the nearest bound first. For example, 25000
                // becomes 20000.000, which then passes validation because it is inside the range
                // and a multiple of 0.01.
                if (filter_4_fcy > 20000.000M)
                {
                    filter_4_fcy = 20000.000M;
                }
                else if (filter_4_fcy < 0.020M)
                {
                    filter_4_fcy = 0.020M;
                }

                // Validation also enforces the 0.01 step. For example, 1234.567 gives 1234567
                // thousandths, and 1234567 % 10 = 7, so the value is rejected and the previous
                // frequency stays.
                if (this.IsValidFILTER_4_FCY(filter_4_fcy) == true)
                {
                    _TIMP017OutputLineFILTER_4.FILTER_4_FCY = filter_4_fcy;
                    OnPropertyChanged("FILTER_4_FCY");
                }
            }
        }

        public decimal FILTER_4_GAIN
        {
            get { return _TIMP017OutputLineFILTER_4.FILTER_4_GAIN; }
            set
            {
                decimal filter_4_gain = value;

                // Gain is clamped to plus or minus 15. For example, -20 is stored as -15.000 and
                // 1.25 is kept, since 1250 thousandths is a multiple of 10. A value of 1.255 is
                // rejected by the step check.
                if (filter_4_gain > 15.000M)
                {
                    filter_4_gain = 15.000M;
                }
                else if (filter_4_gain < -15.000M)
                {
                    filter_4_gain = -15.000M;
                }

                if (this.IsValidFILTER_4_GAIN(filter_4_gain) == true)
                {
                    _TIMP017OutputLineFILTER_4.FILTER_4_GAIN = filter_4_gain;
                    OnPropertyChanged("FILTER_4_GAIN");
                }
            }
        }

        public decimal TIMP017OutputLineFILTER_4_FILTER_4_BW
        {
            get { return _TIMP017OutputLineFILTER_4.TIMP017OutputLineFILTER_4_FILTER_4_BW; }
            set
            {
                decimal timp017outputlinefilter_4_filter_4_bw = value;

                // Bandwidth is clamped to the range 0 to 5, and the validator checks it in steps
                // of 0.001. A value of 7 is stored as 5.000.
                if (timp017outputlinefilter_4_filter_4_bw > 5.000M)
                {
                    timp017outputlinefilter_4_filter_4_bw = 5.000M;
                }
                else if (timp017outputlinefilter_4_filter_4_bw < 0.000M)
                {
                    timp017outputlinefilter_4_filter_4_bw = 0.000M;
                }

                if (this.IsValidTIMP017OutputLineFILTER_4_FILTER_4_BW(timp017outputlinefilter_4_filter_4_bw) == true)
                {
                    _TIMP017OutputLineFILTER_4.TIMP017OutputLineFILTER_4_FILTER_4_BW = timp017outputlinefilter_4_filter_4_bw;
                    OnPropertyChanged("TIMP017OutputLineFILTER_4_FILTER_4_BW");
                }
            }
        }

        public byte FILTER_4_ENABLE
        {
            get { return _TIMP017OutputLineFILTER_4.FILTER_4_ENABLE; }
            set
            {
                byte filter_4_enable = value;

                // Values 0, 1 and 2 are accepted, and any larger byte is stored as 2.
                if (filter_4_enable > 2)
                {
                    filter_4_enable = 2;
                }
                else if (filter_4_enable < 0)
                {
                    filter_4_enable = 0;
                }

                if (this.IsValidFILTER_4_ENABLE(filter_4_enable) == true)
                {
                    _TIMP017OutputLineFILTER_4.FILTER_4_ENABLE = filter_4_enable;
                    OnPropertyChanged("FILTER_4_ENABLE");
                }
            }
        }

        /// <summary>
        /// There is no clamping for the string. A null value or one longer than three characters is
        /// silently ignored, while an empty string is accepted.
        /// </summary>
        public string FILTER_4_ALL
        {
            get { return _TIMP017OutputLineFILTER_4.FILTER_4_ALL; }
            set
            {
                string filter_4_all = value;

                if (this.IsValidFILTER_4_ALL(filter_4_all) == true)
                {
                    _TIMP017OutputLineFILTER_4.FILTER_4_ALL = filter_4_all;
                    OnPropertyChanged("FILTER_4_ALL");
                }
            }
        }

        public uint ID
        {
            get { return _TIMP017OutputLineFILTER_4.ID; }
            set
            {
                uint id = value;

                // Any ID above 4294967040 is stored as 4294967040, so the highest few uint values
                // can never be held.
                if (id > 4294967040)
                {
                    id = 4294967040;
                }
                else if (id < 0)
                {
                    id = 0;
                }

                if (this.IsValidID(id) == true)
                {
                    _TIMP017OutputLineFILTER_4.ID = id;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The label accepts up to 255 UTF-16 characters. Null or longer strings are ignored
        /// without an error.
        /// </summary>
        public string Label
        {
            get { return _TIMP017OutputLineFILTER_4.Label; }
            set
            {
                string label = value;

                if (this.IsValidLabel(label) == true)
                {
                    _TIMP017OutputLineFILTER_4.Label = label;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// The Min, Max and Default values below repeat the literals in the setters, validators and
        /// SetDefaultValues, so changing a bound means editing all of those places together.
        /// </summary>
        public static byte FILTER_4_TYPE_Max { get { return 11; } }
        public static byte FILTER_4_TYPE_Min { get { return 0; } }
        public static byte FILTER_4_TYPE_Default { get { return 0; } }
        public static byte FILTER_4_TYPE_Increment { get { return 1; } }
        public static byte FILTER_4_TYPE_Precision { get { return 1; } }
        public static bool FILTER_4_TYPE_ReadOnly { get { return false; } }
        public static uint FILTER_4_TYPE_ArrayCount { get { return 0; } }
        public static string FILTER_4_TYPE_Description { get { return "TYPE"; } }
        /// <summary>
        /// Parameter numbers 1 to 5 are the ones written by GetEPAConfigString and matched in
        /// GetEPAMacroString. Number 6 is used only by the macro string.
        /// </summary>
        public static uint FILTER_4_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// This value is the character width that GetEPACommandPayload writes for the type and
        /// SetEPACommandPayload reads back. The other *_MaxParameterSize members play the same role
        /// for their fields.
        /// </summary>
        public static uint FILTER_4_TYPE_MaxParameterSize { get { return 3; } }
        public static uint FILTER_4_TYPE_PropertyID { get { return 47; } }

        public static decimal FILTER_4_FCY_Max { get { return 20000.000M; } }
        public static decimal FILTER_4_FCY_Min { get { return 0.020M; } }
        public static decimal FILTER_4_FCY_Default { get { return 1000.000M; } }
        public static decimal FILTER_4_FCY_Increment { get { return 0.010M; } }
        public static byte FILTER_4_FCY_Precision { get { return 2; } }
        public static bool FILTER_4_FCY_ReadOnly { get { return false; } }
        public static uint FILTER_4_FCY_ArrayCount { get { return 0; } }
        public static string FILTER_4_FCY_Description { get { return "FCY"; } }
        public static uint FILTER_4_FCY_ParameterNumber { get { return 2; } }
        public static uint FILTER_4_FCY_MaxParameterSize { get { return 10; } }
        public static uint FILTER_4_FCY_PropertyID { get { return 48; } }

        public static decimal FILTER_4_GAIN_Max { get { return 15.000M; } }
        public static decimal FILTER_4_GAIN_Min { get { return -15.000M; } }
        public static decimal FILTER_4_GAIN_Default { get { return 0.000M; } }
        public static decimal FILTER_4_GAIN_Increment { get { return 0.010M; } }
        public static byte FILTER_4_GAIN_Precision { get { return 2; } }
        public static bool FILTER_4_GAIN_ReadOnly { get { return false; } }
        public static uint FILTER_4_GAIN_ArrayCount { get { return 0; } }
        public static string FILTER_4_GAIN_Description { get { return "GAIN"; } }
        public static uint FILTER_4_GAIN_ParameterNumber { get { return 3; } }
        public static uint FILTER_4_GAIN_MaxParameterSize { get { return 7; } }
        public static uint FILTER_4_GAIN_PropertyID { get { return 49; } }

        public static decimal TIMP017OutputLineFILTER_4_FILTER_4_BW_Max { get { return 5.000M; } }
        public static decimal TIMP017OutputLineFILTER_4_FILTER_4_BW_Min { get { return 0.000M; } }
        public static decimal TIMP017OutputLineFILTER_4_FILTER_4_BW_Default { get { return 0.330M; } }
        public static decimal TIMP017OutputLineFILTER_4_FILTER_4_BW_Increment { get { return 0.001M; } }
        public static byte TIMP017OutputLineFILTER_4_FILTER_4_BW_Precision { get { return 2; } }
        public static bool TIMP017OutputLineFILTER_4_FILTER_4_BW_ReadOnly { get { return false; } }
        public static uint TIMP017OutputLineFILTER_4_FILTER_4_BW_ArrayCount { get { return 0; } }
        public static string TIMP017OutputLineFILTER_4_FILTER_4_BW_Description { get { return "BW"; } }
        public static uint TIMP017OutputLineFILTER_4_FILTER_4_BW_ParameterNumber { get { return 4; } }
        public static uint TIMP017OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize { get { return 7; } }
        /// <summary>
        /// Unlike the neighbouring groups, the bandwidth increment is 0.001, which matches the step
        /// that IsValidTIMP017OutputLineFILTER_4_FILTER_4_BW checks.
        /// </summary>
        public static uint TIMP017OutputLineFILTER_4_FILTER_4_BW_PropertyID { get { return 254; } }

        public static byte FILTER_4_ENABLE_Max { get { return 2; } }
        public static byte FILTER_4_ENABLE_Min { get { return 0; } }
        public static byte FILTER_4_ENABLE_Default { get { return 0; } }
        public static byte FILTER_4_ENABLE_Increment { get { return 1; } }
        public static byte FILTER_4_ENABLE_Precision { get { return 1; } }
        public static bool FILTER_4_ENABLE_ReadOnly { get { return false; } }
        public static uint FILTER_4_ENABLE_ArrayCount { get { return 0; } }
        public static string FILTER_4_ENABLE_Description { get { return "ENABLE"; } }
        public static uint FILTER_4_ENABLE_ParameterNumber { get { return 5; } }
        public static uint FILTER_4_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint FILTER_4_ENABLE_PropertyID { get { return 51; } }

        /// <summary>
        /// For this string property, Max and Min are length limits in characters. They match the
        /// three-character limit in IsValidFILTER_4_ALL and the width padded by
        /// GetEPACommandPayload.
        /// </summary>
        public static uint FILTER_4_ALL_Max { get { return 3; } }
        public static uint FILTER_4_ALL_Min { get { return 0; } }
        public static uint FILTER_4_ALL_Default { get { return 1; } }
        public static uint FILTER_4_ALL_Increment { get { return 1; } }
        public static byte FILTER_4_ALL_Precision { get { return 1; } }
        public static bool FILTER_4_ALL_ReadOnly { get { return false; } }
        public static uint FILTER_4_ALL_ArrayCount { get { return 0; } }
        public static string FILTER_4_ALL_Description { get { return "ALL"; } }
        public static uint FILTER_4_ALL_ParameterNumber { get { return 6; } }
        public static uint FILTER_4_ALL_MaxParameterSize { get { return 3; } }
        public static uint FILTER_4_ALL_PropertyID { get { return 52; } }

        /// <summary>
        /// Because both ParameterNumber and MaxParameterSize are 0, the ID is left out of the EPA
        /// parameter lines and adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// The 255 maximum is the label length checked by IsValidLabel. The label has no EPA
        /// parameter number or width.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }

        #endregion

        #region Methods

        /// <summary>
        /// Each default goes through its setter, so every assignment here raises PropertyChanged if
        /// a handler is attached and notifications are on. Defaults that a validator rejects are
        /// not stored.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_4_TYPE = 0;
            this.FILTER_4_FCY = 1000.000M;
            this.FILTER_4_GAIN = 0.000M;
            this.TIMP017OutputLineFILTER_4_FILTER_4_BW = 0.330M;
            this.FILTER_4_ENABLE = 0;
            this.FILTER_4_ALL = "";
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Reads the source through its getters and writes through this instance's setters. A value
        /// that fails validation here keeps this instance's current value, so the copy can differ
        /// from the source.
        /// </summary>
        public void SetValues(CTIMP017OutputLineFILTER_4 timp017outputlinefilter_4)
        {
            this.FILTER_4_TYPE = timp017outputlinefilter_4.FILTER_4_TYPE;
            this.FILTER_4_FCY = timp017outputlinefilter_4.FILTER_4_FCY;
            this.FILTER_4_GAIN = timp017outputlinefilter_4.FILTER_4_GAIN;
            this.TIMP017OutputLineFILTER_4_FILTER_4_BW = timp017outputlinefilter_4.TIMP017OutputLineFILTER_4_FILTER_4_BW;
            this.FILTER_4_ENABLE = timp017outputlinefilter_4.FILTER_4_ENABLE;
            this.FILTER_4_ALL = timp017outputlinefilter_4.FILTER_4_ALL;
            this.ID = timp017outputlinefilter_4.ID;
            this.Label = timp017outputlinefilter_4.Label;
        }

        /// <summary>
        /// Compares stored struct values rather than references. Decimal equality ignores scale, so
        /// 1000.000 equals 1000, and strings are compared by content with the string == operator.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP017OutputLineFILTER_4) &&
                (_TIMP017OutputLineFILTER_4.FILTER_4_TYPE == ((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.FILTER_4_TYPE) &&
                (_TIMP017OutputLineFILTER_4.FILTER_4_FCY == ((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.FILTER_4_FCY) &&
                (_TIMP017OutputLineFILTER_4.FILTER_4_GAIN == ((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.FILTER_4_GAIN) &&
                (_TIMP017OutputLineFILTER_4.TIMP017OutputLineFILTER_4_FILTER_4_BW == ((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.TIMP017OutputLineFILTER_4_FILTER_4_BW) &&
                (_TIMP017OutputLineFILTER_4.FILTER_4_ENABLE == ((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.FILTER_4_ENABLE) &&
                (_TIMP017OutputLineFILTER_4.FILTER_4_ALL == ((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.FILTER_4_ALL) &&
                (_TIMP017OutputLineFILTER_4.ID == ((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.ID) &&
                (_TIMP017OutputLineFILTER_4.Label == ((CTIMP017OutputLineFILTER_4)other)._TIMP017OutputLineFILTER_4.Label));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The per-field checks are joined with OR and short-circuit, so the result is true as soon
        /// as any one stored field passes its validator.
        /// </summary>
        public virtual bool IsValid()
        {
            return (this.IsValidFILTER_4_TYPE(_TIMP017OutputLineFILTER_4.FILTER_4_TYPE) ||
                    this.IsValidFILTER_4_FCY(_TIMP017OutputLineFILTER_4.FILTER_4_FCY) ||
                    this.IsValidFILTER_4_GAIN(_TIMP017OutputLineFILTER_4.FILTER_4_GAIN) ||
                    this.IsValidTIMP017OutputLineFILTER_4_FILTER_4_BW(_TIMP017OutputLineFILTER_4.TIMP017OutputLineFILTER_4_FILTER_4_BW) ||
                    this.IsValidFILTER_4_ENABLE(_TIMP017OutputLineFILTER_4.FILTER_4_ENABLE) ||
                    this.IsValidFILTER_4_ALL(_TIMP017OutputLineFILTER_4.FILTER_4_ALL) ||
                    this.IsValidID(_TIMP017OutputLineFILTER_4.ID) ||
                    this.IsValidLabel(_TIMP017OutputLineFILTER_4.Label));
        }

        /// <summary>
        /// Builds a binary payload of type 704. The layout is: type byte at offset 0, frequency
        /// float at 1, gain float at 17, bandwidth float at 33, enable byte at 49, then the
        /// embedded string payload for FILTER_4_ALL, the 4-byte ID, and the embedded label payload.
        /// Returns false if any step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
			bool error = false;
			// The payload is initialised before the try block, so it is assigned even when the
			// method later returns false. On failure its contents may be only partly filled.
			C1Packet.InitPayload(out payload, 704, 2);
			try
			{
				C1Packet.SPayload payloadString4 = C1Packet.CreateStringPayload(_TIMP017OutputLineFILTER_4.FILTER_4_ALL, 0);
				C1Packet.SPayload payloadString5 = C1Packet.CreateStringPayload(_TIMP017OutputLineFILTER_4.Label, 0);
				uint index = 0;
				// The fixed part is 1 + 16 + 16 + 16 + 1 = 50 bytes for the type, three 16-byte
				// number slots and the enable byte. The two string payload lengths and the 4-byte
				// ID are added to that.
				uint length = 50 + payloadString4.Header.PayloadLength + 4 + payloadString5.Header.PayloadLength;
				payload.Payload = new byte[length];

				payload.Payload[index++] = _TIMP017OutputLineFILTER_4.FILTER_4_TYPE;
				// Each decimal is narrowed to a 4-byte float and written in machine byte order at
				// the start of its 16-byte slot. The remaining bytes of the slot stay zero from
				// the new array.
				BitConverter.GetBytes((float)_TIMP017OutputLineFILTER_4.FILTER_4_FCY).CopyTo(payload.Payload, index);
				index += 16;
				BitConverter.GetBytes((float)_TIMP017OutputLineFILTER_4.FILTER_4_GAIN).CopyTo(payload.Payload, index);
				index += 16;
				BitConverter.GetBytes((float)_TIMP017OutputLineFILTER_4.TIMP017OutputLineFILTER_4_FILTER_4_BW).CopyTo(payload.Payload, index);
				index += 16;
				payload.Payload[index++] = _TIMP017OutputLineFILTER_4.FILTER_4_ENABLE;
				// The cursor advances by the embedded payload's header length, which has to equal
				// the bytes that ByteArrayToPayload consumes in SetPayloadData. Otherwise the ID
				// and label would be read at the wrong offset.
				C1Packet.PayloadToByteArray(payloadString4).CopyTo(payload.Payload, index);
				index += payloadString4.Header.PayloadLength;
				BitConverter.GetBytes(_TIMP017OutputLineFILTER_4.ID).CopyTo(payload.Payload, index);
				index += 4;
				C1Packet.PayloadToByteArray(payloadString5).CopyTo(payload.Payload, index);
				index += payloadString5.Header.PayloadLength;
				// This runs last, after the byte array is fully written, so the header length is
				// based on the final contents.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception from the string helpers or the array copies ends up here. The
				// caller only sees the false return, not the cause.
				error = true;
			}
            return !error;
        }

        /// <summary>
        /// Decodes a payload built by GetPayloadData, using the same offsets. A payload whose type
        /// is not 704 is rejected without changing any field. Values that are decoded but fail a
        /// setter's validation are skipped while success stays true.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
			if ( payload.Header.PayloadType == 704 )
			{
				try
				{
					// When events are suppressed, the flag is cleared before the first setter
					// runs, so none of the per-property events fire during the load.
					if (sendNotifications == false)
					{ 
						_SendNotification = false;
					}

					uint index = 0;

					// Every field is assigned through its setter, so bytes out of range are
					// clamped. For example, a type byte of 20 is stored as 11.
					this.FILTER_4_TYPE = payload.Payload[index++];
					// The float is read from the first 4 bytes of its 16-byte slot and widened to
					// decimal. The conversion keeps about seven significant digits, so a stored
					// 0.33f comes back as 0.33.
					this.FILTER_4_FCY = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					this.FILTER_4_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					this.TIMP017OutputLineFILTER_4_FILTER_4_BW = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					this.FILTER_4_ENABLE = payload.Payload[index++];
					// ByteArrayToPayload takes the index by ref and moves it past the embedded
					// string. The ID offset that follows therefore depends on the string's encoded
					// size.
					C1Packet.SPayload payloadString4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.FILTER_4_ALL = Encoding.UTF8.GetString(payloadString4.Payload);
					// When copying, the ID from the payload is ignored, so this instance keeps its
					// own ID.
					if (isCopy == false)
					{
						this.ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					// The cursor still skips the 4 ID bytes when isCopy is true, so the label is
					// read from the right place either way.
					index += 4;
					C1Packet.SPayload payloadString5 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Label = Encoding.UTF8.GetString(payloadString5.Payload);
					// After a silent load, events are switched back on and a single event named
					// for the whole record is raised. Listeners that watch individual properties
					// get no per-property events for this load.
					if (sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP017OutputLineFILTER_4");
					}
				}
				catch
				{
					// Fields set before the exception keep their new values, so a failed load can
					// leave a mix of old and new values.
					_SendNotification = true;
					success = false;
				}
			}
			else
			{
				success = false;
			}
            return success;
        }

        /// <summary>
        /// Prefixes each line with the sub-block 5 and this instance's ID. For example, ID 3 gives
        /// lines beginning "5,3,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string instanceString = string.Format("{0},{1},", 5, this.ID);
            GetEPAConfigString(instanceString, ref configString);
        }

        /// <summary>
        /// Appends five lines to configString rather than replacing it. Each line has the form
        /// prefix, sub-block 5, parameter number 1 to 5, value, and CRLF. For example, the default
        /// frequency with prefix "5,3," gives "5,3,5,2,1000.000".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 1, this.FILTER_4_TYPE);
            // The invariant culture keeps the decimal separator a period whatever the thread
            // culture is. Decimal formatting also keeps the stored scale, so 1000.000 prints with
            // three decimals.
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 5, 2, this.FILTER_4_FCY);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 5, 3, this.FILTER_4_GAIN);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 5, 4, this.TIMP017OutputLineFILTER_4_FILTER_4_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 5, 5, this.FILTER_4_ENABLE);
        }

        /// <summary>
        /// Unlike the config method, this overwrites configString with just the sub-block and the
        /// ID. For example, ID 3 gives "5,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 5, this.ID);
        }

        /// <summary>
        /// Writes "prefix,value" for one parameter of sub-block 5. Parameter numbers 1 to 5 match
        /// the config lines, and 6 returns FILTER_4_ALL. For example, prefix "M" with gain -3.5
        /// gives "M,-3.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string parameterString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Any other sub-block number, or any parameter number outside 1 to 6, leaves
            // macrostring exactly as the caller passed it.
            switch (subBlockNumber)
            {
                case 5:
                {
                    switch (parameterNumber)
                    {
                        case 1:
                        {
                             macrostring = string.Format("{0},{1}", prefix, this.FILTER_4_TYPE);
                             break;
                        }
                        case 2:
                        {
                             macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_4_FCY);
                             break;
                        }
                        case 3:
                        {
                             macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_4_GAIN);
                             break;
                        }
                        case 4:
                        {
                             macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP017OutputLineFILTER_4_FILTER_4_BW);
                             break;
                        }
                        case 5:
                        {
                             macrostring = string.Format("{0},{1}", prefix, this.FILTER_4_ENABLE);
                             break;
                        }
                        case 6:
                        {
                             macrostring = string.Format("{0},{1}", prefix, this.FILTER_4_ALL);
                             break;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Adds up the declared field widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so the result is the
        /// string "36". The label has no width and is not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint _PayloadLength = 0;
            _PayloadLength = _PayloadLength + FILTER_4_TYPE_MaxParameterSize;
            _PayloadLength = _PayloadLength + FILTER_4_FCY_MaxParameterSize;
            _PayloadLength = _PayloadLength + FILTER_4_GAIN_MaxParameterSize;
            _PayloadLength = _PayloadLength + TIMP017OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize;
            _PayloadLength = _PayloadLength + FILTER_4_ENABLE_MaxParameterSize;
            _PayloadLength = _PayloadLength + FILTER_4_ALL_MaxParameterSize;
            _PayloadLength = _PayloadLength + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", _PayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in the same order and fixed widths that
            // SetEPACommandPayload reads them. FILTER_4_ALL goes last, padded with NUL.
            payload = payload + C1Packet.ConvertNumberToString((decimal)this.FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, this.FILTER_4_TYPE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.FILTER_4_FCY, FILTER_4_FCY_MaxParameterSize, this.FILTER_4_FCY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.FILTER_4_GAIN, FILTER_4_GAIN_MaxParameterSize, this.FILTER_4_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017OutputLineFILTER_4_FILTER_4_BW, TIMP017OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize, this.TIMP017OutputLineFILTER_4_FILTER_4_BW.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString((decimal)this.FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, this.FILTER_4_ENABLE.ToString().Length);
            // The setter keeps FILTER_4_ALL at three characters or fewer, so padding always brings
            // this field to exactly three characters. An empty value becomes three NULs.
            payload = payload + this.FILTER_4_ALL.PadRight((int)FILTER_4_ALL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads the fields back in the order GetEPACommandPayload writes them, with a shared
        /// cursor that ConvertStringToNumber advances. ID and Label are not part of this string and
        /// are left unchanged.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int startingIdx = 0;
            // Convert.ToByte rounds a fractional number and throws OverflowException for values
            // outside 0 to 255. Within that range, the setter then clamps the type to 11.
            this.FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startingIdx, FILTER_4_TYPE_MaxParameterSize));
            this.FILTER_4_FCY = C1Packet.ConvertStringToNumber(payload, ref startingIdx, FILTER_4_FCY_MaxParameterSize);
            this.FILTER_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref startingIdx, FILTER_4_GAIN_MaxParameterSize);
            this.TIMP017OutputLineFILTER_4_FILTER_4_BW = C1Packet.ConvertStringToNumber(payload, ref startingIdx, TIMP017OutputLineFILTER_4_FILTER_4_BW_MaxParameterSize);
            this.FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startingIdx, FILTER_4_ENABLE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if fewer than three characters remain
            // after the numbers. Trimming removes the NUL padding, so "AB\0" becomes "AB".
            this.FILTER_4_ALL = (payload.Substring(startingIdx, (int)FILTER_4_ALL_MaxParameterSize)).Trim('\0');
            startingIdx = startingIdx + (int)FILTER_4_ALL_MaxParameterSize;
        }

        /// <summary>
        /// A byte can only hold 0 to 255, so in practice this accepts 0 to 11. The setter clamps
        /// first, so it is only ever handed values in that range.
        /// </summary>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            bool valid = true;
            if (filter_4_type < 0 || filter_4_type > 11)
            {
                valid = false;
            }
			else if ((filter_4_type % 1 != 0) && (filter_4_type != 11))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Works in whole thousandths through Convert.ToInt64, which rounds to the nearest even
        /// integer. For example, 1234.5675 becomes 1234568, which fails the 0.01 step check because
        /// 1234568 % 10 = 8.
        /// </summary>
        protected bool IsValidFILTER_4_FCY(decimal filter_4_fcy)
        {
            bool valid = true;
            // The lower bound checked here is 20000 thousandths. For example, 1000.00 gives
            // 1000000, which is inside the range and a multiple of 10, so it is accepted.
            if ((Convert.ToInt64(filter_4_fcy*1000) < Convert.ToInt64(20.000M*1000)) || (Convert.ToInt64(filter_4_fcy*1000) > Convert.ToInt64(20000.000M*1000)))
            {
                valid = false;
            }
			else if ((Convert.ToInt64(filter_4_fcy*1000) % Convert.ToInt64(0.010M*1000) != 0) && (filter_4_fcy != 20000))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Uses the same thousandths method as the frequency check, with the range -15000 to 15000
        /// and a step of 10 thousandths. The exact value 15 is exempt from the step test.
        /// </summary>
        protected bool IsValidFILTER_4_GAIN(decimal filter_4_gain)
        {
            bool valid = true;
            if ((Convert.ToInt64(filter_4_gain*1000) < Convert.ToInt64(-15*1000)) || (Convert.ToInt64(filter_4_gain*1000) > Convert.ToInt64(15*1000)))
            {
                valid = false;
            }
			else if ((Convert.ToInt64(filter_4_gain*1000) % Convert.ToInt64(0.010M*1000) != 0) && (filter_4_gain != 15))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Here the step is one thousandth, so after rounding any value from 0 to 5 passes. For
        /// example, 0.3305 rounds to 330 and is accepted, and the unrounded decimal is what gets
        /// stored.
        /// </summary>
        protected bool IsValidTIMP017OutputLineFILTER_4_FILTER_4_BW(decimal timp017outputlinefilter_4_filter_4_bw)
        {
            bool valid = true;
            if ((Convert.ToInt64(timp017outputlinefilter_4_filter_4_bw*1000) < Convert.ToInt64(0*1000)) || (Convert.ToInt64(timp017outputlinefilter_4_filter_4_bw*1000) > Convert.ToInt64(5*1000)))
            {
                valid = false;
            }
			else if ((Convert.ToInt64(timp017outputlinefilter_4_filter_4_bw*1000) % Convert.ToInt64(0.001M*1000) != 0) && (timp017outputlinefilter_4_filter_4_bw != 5))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts any byte from 0 to 2 inclusive. This is the same range the setter clamps to, so
        /// clamped values always pass.
        /// </summary>
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool valid = true;
            if (filter_4_enable < 0 || filter_4_enable > 2)
            {
                valid = false;
            }
			else if ((filter_4_enable % 1 != 0) && (filter_4_enable != 2))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Rejects null or more than three characters and accepts an empty string. The length is
        /// counted in UTF-16 characters, not encoded bytes.
        /// </summary>
        protected bool IsValidFILTER_4_ALL(string filter_4_all)
        {
            bool valid = true;
            if ((filter_4_all == null) || (filter_4_all.Length < 0) || (filter_4_all.Length > 3))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts every uint up to 4294967040. The setter's clamp guarantees this always holds for
        /// values that reach it.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
			else if ((id % 1 != 0) && (id != 4294967040))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Null is rejected and empty is allowed. The 255 limit counts UTF-16 characters, so the
        /// UTF-8 bytes written by GetPayloadData can be more than 255.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                valid = false;
            }
            return valid;
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised once per stored property change. During a silent SetPayloadData it is raised
        /// once, with the record name, at the end of the load.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter calls this only after it has stored a value. A rejected value therefore
        /// never produces an event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Skips raising when no handler is attached, or while SetPayloadData has notifications
            // switched off.
            if ((PropertyChanged != null) && _SendNotification)			
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}

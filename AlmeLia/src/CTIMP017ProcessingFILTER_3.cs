/*
 * Holds the settings of one filter block (type, frequency, gain, bandwidth, enable flag, a short
 * text field, an ID and a label) and moves them in and out of several formats. Every public setter
 * clamps numeric input to its static Min and Max, checks it with the matching IsValid method, and
 * only then stores it in a private struct and raises PropertyChanged. GetPayloadData and
 * SetPayloadData write and read a binary packet payload of type 1069 through the C1Packet helpers,
 * with byte offsets both sides must keep in step. The EPA methods build comma-separated config
 * lines, macro strings and a fixed-width command string, keyed by each field's static
 * ParameterNumber and MaxParameterSize. SetPayloadData can switch off per-field notifications
 * through a shared flag and then raise one summary event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.XPath;

namespace AlmeLia
{
    /// <summary>
    /// Change notification is per property name, and setters raise it on every accepted write even
    /// when the new value equals the old one.
    /// </summary>
    public class CTIMP017ProcessingFILTER_3 : INotifyPropertyChanged
    {
        #region properties

        /// <summary>
        /// Byte setter: values above 11 become 11. A byte can never be below Min 0, and with
        /// Increment 1 every clamped value passes validation, so this setter never rejects input.
        /// </summary>
        public byte FILTER_3_TYPE
        {
            get
            {
                return this._TIMP017ProcessingFILTER_3.FILTER_3_TYPE;
            }

            set
            {
                byte tmp = value;
                if (value > CTIMP017ProcessingFILTER_3.FILTER_3_TYPE_Max)
                {
                    tmp = CTIMP017ProcessingFILTER_3.FILTER_3_TYPE_Max;
                }

                if (value < CTIMP017ProcessingFILTER_3.FILTER_3_TYPE_Min)
                {
                    tmp = CTIMP017ProcessingFILTER_3.FILTER_3_TYPE_Min;
                }

                // A rejected value leaves the stored field as it was and raises no event, so
                // callers get no signal that the write was dropped.
                if (this.IsValidFILTER_3_TYPE(tmp) == true)
                {
                    this._TIMP017ProcessingFILTER_3.FILTER_3_TYPE = tmp;
                    OnPropertyChanged("FILTER_3_TYPE");
                }
            }
        }

        /// <summary>
        /// Clamped to 20..20000 and then checked against the 0.01 step. For example, 25000 becomes
        /// 20000 and is accepted because it equals Max. 1000.0054 scales to 1000005, which leaves
        /// remainder 5 against step 10, so it is dropped silently.
        /// </summary>
        public decimal FILTER_3_FCY
        {
            get
            {
                return this._TIMP017ProcessingFILTER_3.FILTER_3_FCY;
            }

            set
            {
                decimal tmp = value;
                if (value > CTIMP017ProcessingFILTER_3.FILTER_3_FCY_Max)
                {
                    tmp = CTIMP017ProcessingFILTER_3.FILTER_3_FCY_Max;
                }

                if (value < CTIMP017ProcessingFILTER_3.FILTER_3_FCY_Min)
                {
                    tmp = CTIMP017ProcessingFILTER_3.FILTER_3_FCY_Min;
                }

                if (this.IsValidFILTER_3_FCY(tmp) == true)
                {
                    this._TIMP017ProcessingFILTER_3.FILTER_3_FCY = tmp;
                    OnPropertyChanged("FILTER_3_FCY");
                }
            }
        }

        /// <summary>
        /// Clamped to -15..15. For example, -20 is stored as -15. 1.234 scales to 1234, and 1234 %
        /// 10 is 4, so it is dropped. 1.23 scales to 1230 and is accepted.
        /// </summary>
        public decimal FILTER_3_GAIN
        {
            get
            {
                return this._TIMP017ProcessingFILTER_3.FILTER_3_GAIN;
            }

            set
            {
                decimal tmp = value;
                if (value > CTIMP017ProcessingFILTER_3.FILTER_3_GAIN_Max)
                {
                    tmp = CTIMP017ProcessingFILTER_3.FILTER_3_GAIN_Max;
                }

                if (value < CTIMP017ProcessingFILTER_3.FILTER_3_GAIN_Min)
                {
                    tmp = CTIMP017ProcessingFILTER_3.FILTER_3_GAIN_Min;
                }

                if (this.IsValidFILTER_3_GAIN(tmp) == true)
                {
                    this._TIMP017ProcessingFILTER_3.FILTER_3_GAIN = tmp;
                    OnPropertyChanged("FILTER_3_GAIN");
                }
            }
        }

        /// <summary>
        /// Clamped to 0.05..5. The step scales to 1, so any value whose scaled, rounded form is an
        /// integer passes. For example, 0.3305 rounds half-to-even to 330 and passes, and the
        /// unrounded 0.3305 is what gets stored.
        /// </summary>
        public decimal FILTER_3_BW
        {
            get
            {
                return this._TIMP017ProcessingFILTER_3.FILTER_3_BW;
            }

            set
            {
                decimal tmp = value;
                if (value > CTIMP017ProcessingFILTER_3.FILTER_3_BW_Max)
                {
                    tmp = CTIMP017ProcessingFILTER_3.FILTER_3_BW_Max;
                }

                if (value < CTIMP017ProcessingFILTER_3.FILTER_3_BW_Min)
                {
                    tmp = CTIMP017ProcessingFILTER_3.FILTER_3_BW_Min;
                }

                if (this.IsValidFILTER_3_BW(tmp) == true)
                {
                    this._TIMP017ProcessingFILTER_3.FILTER_3_BW = tmp;
                    OnPropertyChanged("FILTER_3_BW");
                }
            }
        }

        /// <summary>
        /// Byte setter clamped to 0..2. For example, 7 is stored as 2, and no in-range value is
        /// rejected.
        /// </summary>
        public byte FILTER_3_ENABLE
        {
            get
            {
                return this._TIMP017ProcessingFILTER_3.FILTER_3_ENABLE;
            }

            set
            {
                byte tmp = value;
                if (value > CTIMP017ProcessingFILTER_3.FILTER_3_ENABLE_Max)
                {
                    tmp = CTIMP017ProcessingFILTER_3.FILTER_3_ENABLE_Max;
                }

                if (value < CTIMP017ProcessingFILTER_3.FILTER_3_ENABLE_Min)
                {
                    tmp = CTIMP017ProcessingFILTER_3.FILTER_3_ENABLE_Min;
                }

                if (this.IsValidFILTER_3_ENABLE(tmp) == true)
                {
                    this._TIMP017ProcessingFILTER_3.FILTER_3_ENABLE = tmp;
                    OnPropertyChanged("FILTER_3_ENABLE");
                }
            }
        }

        /// <summary>
        /// No clamping for strings. A null value, or one longer than the 3 characters
        /// FILTER_3_ALL_Max allows, is ignored without an event.
        /// </summary>
        public string FILTER_3_ALL
        {
            get
            {
                return this._TIMP017ProcessingFILTER_3.FILTER_3_ALL;
            }

            set
            {
                string tmp = value;
                if (this.IsValidFILTER_3_ALL(tmp) == true)
                {
                    this._TIMP017ProcessingFILTER_3.FILTER_3_ALL = tmp;
                    OnPropertyChanged("FILTER_3_ALL");
                }
            }
        }

        /// <summary>
        /// Any uint above ID_Max is clamped down to it, and with Increment 1 the validator then
        /// always accepts, so every write here is stored.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._TIMP017ProcessingFILTER_3.ID;
            }

            set
            {
                uint tmp = value;
                if (value > CTIMP017ProcessingFILTER_3.ID_Max)
                {
                    tmp = CTIMP017ProcessingFILTER_3.ID_Max;
                }

                if (value < CTIMP017ProcessingFILTER_3.ID_Min)
                {
                    tmp = CTIMP017ProcessingFILTER_3.ID_Min;
                }

                if (this.IsValidID(tmp) == true)
                {
                    this._TIMP017ProcessingFILTER_3.ID = tmp;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts any non-null string of up to 255 characters. Longer or null input is ignored
        /// rather than truncated.
        /// </summary>
        public string Label
        {
            get
            {
                return this._TIMP017ProcessingFILTER_3.Label;
            }

            set
            {
                string tmp = value;
                if (this.IsValidLabel(tmp) == true)
                {
                    this._TIMP017ProcessingFILTER_3.Label = tmp;
                    OnPropertyChanged("Label");
                }
            }
        }



        /// <summary>
        /// Each field has the same set of static descriptors. The setters and validators read Max,
        /// Min and Increment, the EPA methods read ParameterNumber, and the payload-length and
        /// command-payload methods read MaxParameterSize.
        /// </summary>
        public static byte FILTER_3_TYPE_Max
        {
            get { return 11; }
        }

        public static byte FILTER_3_TYPE_Min
        {
            get { return 0 ; }
        }

        public static byte FILTER_3_TYPE_Default
        {
            get { return 0 ; }
        }

        public static byte FILTER_3_TYPE_Increment
        {
            get { return 1 ; }
        }

        public static byte FILTER_3_TYPE_Precision
        {
            get { return 1 ; }
        }

        public static bool FILTER_3_TYPE_ReadOnly
        {
            get { return false ; }
        }

        public static uint FILTER_3_TYPE_ArrayCount
        {
            get { return 0 ; }
        }

        public static string FILTER_3_TYPE_Description
        {
            get { return "TYPE" ; }
        }

        /// <summary>
        /// Appears as the parameter index in each config line, and matches case 1 of
        /// GetEPAMacroString's switch.
        /// </summary>
        public static uint FILTER_3_TYPE_ParameterNumber
        {
            get { return 1 ; }
        }

        /// <summary>
        /// Width of TYPE in the fixed-width command string. It is one of the terms summed by
        /// GetEPAPayloadLength.
        /// </summary>
        public static uint FILTER_3_TYPE_MaxParameterSize
        {
            get { return 3 ; }
        }

        public static uint FILTER_3_TYPE_PropertyID
        {
            get { return 41 ; }
        }

        /// <summary>
        /// The validators compare this scaled by 1000, so the upper bound is 20000000 in scaled
        /// units.
        /// </summary>
        public static decimal FILTER_3_FCY_Max
        {
            get { return (decimal)20000.000 ; }
        }

        public static decimal FILTER_3_FCY_Min
        {
            get { return (decimal)20.000 ; }
        }

        public static decimal FILTER_3_FCY_Default
        {
            get { return (decimal)1000.000 ; }
        }

        /// <summary>
        /// Scales to 10, so FCY must land on a whole hundredth after rounding to thousandths,
        /// except for the Max value itself.
        /// </summary>
        public static decimal FILTER_3_FCY_Increment
        {
            get { return (decimal)0.010 ; }
        }

        public static byte FILTER_3_FCY_Precision
        {
            get { return 2 ; }
        }

        public static bool FILTER_3_FCY_ReadOnly
        {
            get { return false ; }
        }

        public static uint FILTER_3_FCY_ArrayCount
        {
            get { return 0 ; }
        }

        public static string FILTER_3_FCY_Description
        {
            get { return "FCY" ; }
        }

        public static uint FILTER_3_FCY_ParameterNumber
        {
            get { return 2 ; }
        }

        /// <summary>
        /// The widest command-string slot among the fields, at 10 characters.
        /// </summary>
        public static uint FILTER_3_FCY_MaxParameterSize
        {
            get { return 10 ; }
        }

        public static uint FILTER_3_FCY_PropertyID
        {
            get { return 42 ; }
        }

        public static decimal FILTER_3_GAIN_Max
        {
            get { return (decimal)15.000 ; }
        }

        public static decimal FILTER_3_GAIN_Min
        {
            get { return (decimal)-15.000 ; }
        }

        public static decimal FILTER_3_GAIN_Default
        {
            get { return (decimal)0.000 ; }
        }

        /// <summary>
        /// Scales to 10, the same hundredth grid as FCY.
        /// </summary>
        public static decimal FILTER_3_GAIN_Increment
        {
            get { return (decimal)0.010 ; }
        }

        public static byte FILTER_3_GAIN_Precision
        {
            get { return 2 ; }
        }

        public static bool FILTER_3_GAIN_ReadOnly
        {
            get { return false ; }
        }

        public static uint FILTER_3_GAIN_ArrayCount
        {
            get { return 0 ; }
        }

        public static string FILTER_3_GAIN_Description
        {
            get { return "GAIN" ; }
        }

        public static uint FILTER_3_GAIN_ParameterNumber
        {
            get { return 3 ; }
        }

        public static uint FILTER_3_GAIN_MaxParameterSize
        {
            get { return 7 ; }
        }

        public static uint FILTER_3_GAIN_PropertyID
        {
            get { return 43 ; }
        }

        public static decimal FILTER_3_BW_Max
        {
            get { return (decimal)5.000 ; }
        }

        public static decimal FILTER_3_BW_Min
        {
            get { return (decimal)0.050 ; }
        }

        public static decimal FILTER_3_BW_Default
        {
            get { return (decimal)0.330 ; }
        }

        /// <summary>
        /// Scales to 1, so the step check in IsValidFILTER_3_BW never rejects a value that scales
        /// to a whole number.
        /// </summary>
        public static decimal FILTER_3_BW_Increment
        {
            get { return (decimal)0.001 ; }
        }

        public static byte FILTER_3_BW_Precision
        {
            get { return 2 ; }
        }

        public static bool FILTER_3_BW_ReadOnly
        {
            get { return false ; }
        }

        public static uint FILTER_3_BW_ArrayCount
        {
            get { return 0 ; }
        }

        public static string FILTER_3_BW_Description
        {
            get { return "BW" ; }
        }

        public static uint FILTER_3_BW_ParameterNumber
        {
            get { return 4 ; }
        }

        public static uint FILTER_3_BW_MaxParameterSize
        {
            get { return 7 ; }
        }

        public static uint FILTER_3_BW_PropertyID
        {
            get { return 44 ; }
        }

        /// <summary>
        /// With Min 0 and Increment 1, ENABLE accepts exactly 0, 1 or 2.
        /// </summary>
        public static byte FILTER_3_ENABLE_Max
        {
            get { return 2 ; }
        }

        public static byte FILTER_3_ENABLE_Min
        {
            get { return 0 ; }
        }

        public static byte FILTER_3_ENABLE_Default
        {
            get { return 0 ; }
        }

        public static byte FILTER_3_ENABLE_Increment
        {
            get { return 1 ; }
        }

        public static byte FILTER_3_ENABLE_Precision
        {
            get { return 1 ; }
        }

        public static bool FILTER_3_ENABLE_ReadOnly
        {
            get { return false ; }
        }

        public static uint FILTER_3_ENABLE_ArrayCount
        {
            get { return 0 ; }
        }

        public static string FILTER_3_ENABLE_Description
        {
            get { return "ENABLE" ; }
        }

        public static uint FILTER_3_ENABLE_ParameterNumber
        {
            get { return 5 ; }
        }

        public static uint FILTER_3_ENABLE_MaxParameterSize
        {
            get { return 6 ; }
        }

        public static uint FILTER_3_ENABLE_PropertyID
        {
            get { return 45 ; }
        }

        /// <summary>
        /// For this string field, Max is a length limit and not a value limit. It also sets the
        /// 3-character slot used by the command payload.
        /// </summary>
        public static uint FILTER_3_ALL_Max
        {
            get { return 3 ; }
        }

        public static uint FILTER_3_ALL_Min
        {
            get { return 0 ; }
        }

        public static uint FILTER_3_ALL_Default
        {
            get { return 1 ; }
        }

        public static uint FILTER_3_ALL_Increment
        {
            get { return 1 ; }
        }

        public static byte FILTER_3_ALL_Precision
        {
            get { return 1 ; }
        }

        public static bool FILTER_3_ALL_ReadOnly
        {
            get { return false ; }
        }

        public static uint FILTER_3_ALL_ArrayCount
        {
            get { return 0 ; }
        }

        public static string FILTER_3_ALL_Description
        {
            get { return "ALL" ; }
        }

        public static uint FILTER_3_ALL_ParameterNumber
        {
            get { return 6 ; }
        }

        /// <summary>
        /// Matches the 3-character, NUL-padded slot written by GetEPACommandPayload and read by
        /// SetEPACommandPayload.
        /// </summary>
        public static uint FILTER_3_ALL_MaxParameterSize
        {
            get { return 3 ; }
        }

        public static uint FILTER_3_ALL_PropertyID
        {
            get { return 46 ; }
        }

        /// <summary>
        /// The ID setter clamps larger uint values to this bound.
        /// </summary>
        public static uint ID_Max
        {
            get { return 4294967040 ; }
        }

        public static uint ID_Min
        {
            get { return 0 ; }
        }

        public static uint ID_Default
        {
            get { return 0 ; }
        }

        public static uint ID_Increment
        {
            get { return 1 ; }
        }

        public static byte ID_Precision
        {
            get { return 1 ; }
        }

        public static bool ID_ReadOnly
        {
            get { return false ; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0 ; }
        }

        public static string ID_Description
        {
            get { return "" ; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0 ; }
        }

        /// <summary>
        /// ID adds nothing to the GetEPAPayloadLength sum, and the command string has no ID slot.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get { return 0 ; }
        }

        public static uint ID_PropertyID
        {
            get { return 1582 ; }
        }

        /// <summary>
        /// Length limit for Label, checked by IsValidLabel.
        /// </summary>
        public static uint Label_Max
        {
            get { return 255 ; }
        }

        public static uint Label_Min
        {
            get { return 0 ; }
        }

        public static uint Label_Default
        {
            get { return 0 ; }
        }

        public static uint Label_Increment
        {
            get { return 1 ; }
        }

        public static byte Label_Precision
        {
            get { return 1 ; }
        }

        public static bool Label_ReadOnly
        {
            get { return false ; }
        }

        public static uint Label_ArrayCount
        {
            get { return 0 ; }
        }

        public static string Label_Description
        {
            get { return "" ; }
        }

        public static uint Label_ParameterNumber
        {
            get { return 0 ; }
        }

        public static uint Label_MaxParameterSize
        {
            get { return 0 ; }
        }

        public static uint Label_PropertyID
        {
            get { return 65538 ; }
        }
        #endregion

        /// <summary>
        /// The string fields are set directly on the struct before the virtual SetDefaultValues
        /// runs. That way they are non-null even if an override skips them, and the string setters
        /// reject null.
        /// </summary>
        public CTIMP017ProcessingFILTER_3( )
        {
            this._TIMP017ProcessingFILTER_3.FILTER_3_ALL = string.Empty;
            this._TIMP017ProcessingFILTER_3.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first and then copies every field through the setters, so
        /// each copied value is clamped and validated again. A null source throws a
        /// NullReferenceException in SetValues.
        /// </summary>
        public CTIMP017ProcessingFILTER_3( CTIMP017ProcessingFILTER_3 timp017processingfilter_3 ) : this()
        {   
            SetValues(timp017processingfilter_3);
        }

        ~CTIMP017ProcessingFILTER_3()
        {
        }

        #region IModel implementation
        /// <summary>
        /// The numeric literals here equal the static _Default values of the five filter fields and
        /// ID. Changing a default means changing both places. Because the values go through the
        /// setters, events fire for each field if anyone is subscribed.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.FILTER_3_TYPE = 0;
            this.FILTER_3_FCY = (decimal)1000.000;
            this.FILTER_3_GAIN = (decimal)0.000;
            this.FILTER_3_BW = (decimal)0.330;
            this.FILTER_3_ENABLE = 0;
            this.FILTER_3_ALL = "";
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Copies the fields one at a time through the setters, so a listener sees up to eight
        /// separate PropertyChanged events, one per field.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_3 timp017processingfilter_3 )
        {
            this.FILTER_3_TYPE = timp017processingfilter_3.FILTER_3_TYPE;
            this.FILTER_3_FCY = timp017processingfilter_3.FILTER_3_FCY;
            this.FILTER_3_GAIN = timp017processingfilter_3.FILTER_3_GAIN;
            this.FILTER_3_BW = timp017processingfilter_3.FILTER_3_BW;
            this.FILTER_3_ENABLE = timp017processingfilter_3.FILTER_3_ENABLE;
            this.FILTER_3_ALL = timp017processingfilter_3.FILTER_3_ALL;
            this.ID = timp017processingfilter_3.ID;
            this.Label = timp017processingfilter_3.Label;
        }

        /// <summary>
        /// Compares the stored struct fields directly and not through the properties. Decimals
        /// compare by numeric value, and strings compare by content with ordinal ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP017ProcessingFILTER_3
                && this._TIMP017ProcessingFILTER_3.FILTER_3_TYPE == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.FILTER_3_TYPE
                && this._TIMP017ProcessingFILTER_3.FILTER_3_FCY == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.FILTER_3_FCY
                && this._TIMP017ProcessingFILTER_3.FILTER_3_GAIN == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.FILTER_3_GAIN
                && this._TIMP017ProcessingFILTER_3.FILTER_3_BW == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.FILTER_3_BW
                && this._TIMP017ProcessingFILTER_3.FILTER_3_ENABLE == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.FILTER_3_ENABLE
                && this._TIMP017ProcessingFILTER_3.FILTER_3_ALL == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.FILTER_3_ALL
                && this._TIMP017ProcessingFILTER_3.ID == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.ID
                && this._TIMP017ProcessingFILTER_3.Label == ((CTIMP017ProcessingFILTER_3)other)._TIMP017ProcessingFILTER_3.Label
                ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_3_TYPE(this._TIMP017ProcessingFILTER_3.FILTER_3_TYPE)
                || IsValidFILTER_3_FCY(this._TIMP017ProcessingFILTER_3.FILTER_3_FCY)
                || IsValidFILTER_3_GAIN(this._TIMP017ProcessingFILTER_3.FILTER_3_GAIN)
                || IsValidFILTER_3_BW(this._TIMP017ProcessingFILTER_3.FILTER_3_BW)
                || IsValidFILTER_3_ENABLE(this._TIMP017ProcessingFILTER_3.FILTER_3_ENABLE)
                || IsValidFILTER_3_ALL(this._TIMP017ProcessingFILTER_3.FILTER_3_ALL)
                || IsValidID(this._TIMP017ProcessingFILTER_3.ID)
                || IsValidLabel(this._TIMP017ProcessingFILTER_3.Label)
                ;
        }

		/// <summary>
		/// Backing storage for every property. It is held by value in a field, so property setters
		/// change it in place.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,Pack=1,CharSet=CharSet.Auto)]
        private struct STIMP017ProcessingFILTER_3
        {
            public byte FILTER_3_TYPE;
            public decimal FILTER_3_FCY;
            public decimal FILTER_3_GAIN;
            public decimal FILTER_3_BW;
            public byte FILTER_3_ENABLE;
            public string FILTER_3_ALL;
            public uint ID;
            public string Label;
        };

        /// <summary>
        /// Builds a payload in this fixed order: 1 byte TYPE, a 16-byte slot each for FCY, GAIN and
        /// BW, 1 byte ENABLE, a nested string payload for ALL, 4 bytes ID and a nested string
        /// payload for Label. SetPayloadData reads with the same offsets. Returns false if any step
        /// throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Initialised before the try block, so the out parameter is assigned even when filling
            // it fails.
            C1Packet.InitPayload(out payload, (ushort)1069, (ushort)2);
            try
            {
                C1Packet.SPayload FILTER_3_ALL_payload = C1Packet.CreateStringPayload(this._TIMP017ProcessingFILTER_3.FILTER_3_ALL, 0);
                C1Packet.SPayload Label_payload = C1Packet.CreateStringPayload(this._TIMP017ProcessingFILTER_3.Label, (ushort)0);
                UInt32 index = 0;
                // The fixed parts add up to 1+16+16+16+1+4 = 54 bytes. For example, if the two
                // nested string payloads report lengths 5 and 7, the buffer is 66 bytes.
                UInt32 length = (UInt32)(1 + 16 + 16 + 16 + 1 + FILTER_3_ALL_payload.Header.PayloadLength
                         + 4 + Label_payload.Header.PayloadLength);
                payload.Payload = new byte[length];
                byte[] FILTER_3_TYPE_bytes = BitConverter.GetBytes(this._TIMP017ProcessingFILTER_3.FILTER_3_TYPE);
                payload.Payload[index] = FILTER_3_TYPE_bytes[0];
                index++;
                // Each decimal is narrowed to a float, whose 4 bytes go at the start of its
                // 16-byte slot. The index then moves a full slot ahead.
                byte[] FILTER_3_FCY_bytes = BitConverter.GetBytes((float)this._TIMP017ProcessingFILTER_3.FILTER_3_FCY);
                FILTER_3_FCY_bytes.CopyTo(payload.Payload, index);
                index += 16;
                byte[] FILTER_3_GAIN_bytes = BitConverter.GetBytes((float)this._TIMP017ProcessingFILTER_3.FILTER_3_GAIN);
                FILTER_3_GAIN_bytes.CopyTo(payload.Payload, index);
                index += 16;
                byte[] FILTER_3_BW_bytes = BitConverter.GetBytes((float)this._TIMP017ProcessingFILTER_3.FILTER_3_BW);
                FILTER_3_BW_bytes.CopyTo(payload.Payload, index);
                index += 16;
                byte[] FILTER_3_ENABLE_bytes = BitConverter.GetBytes(this._TIMP017ProcessingFILTER_3.FILTER_3_ENABLE);
                payload.Payload[index] = FILTER_3_ENABLE_bytes[0];
                index++;
                byte[] FILTER_3_ALL_array_bytes = C1Packet.PayloadToByteArray(FILTER_3_ALL_payload);
                FILTER_3_ALL_array_bytes.CopyTo(payload.Payload, index);
                index += FILTER_3_ALL_payload.Header.PayloadLength;
                byte[] ID_bytes = BitConverter.GetBytes(this._TIMP017ProcessingFILTER_3.ID);
                ID_bytes.CopyTo(payload.Payload, index);
                index += 4;
                byte[] Label_array_bytes = C1Packet.PayloadToByteArray(Label_payload);
                Label_array_bytes.CopyTo(payload.Payload, index);
                index += Label_payload.Header.PayloadLength;

                // Called only after the buffer is fully written, so the header length reflects the
                // final content.
                C1Packet.CalculatePayloadLength(ref payload);
            }

            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads a type-1069 payload back into the properties using the offsets GetPayloadData
        /// writes. Every value goes through its setter, so out-of-range data is clamped and invalid
        /// data is dropped instead of failing.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // A payload of any other type is refused with false, and the object is left untouched.
            if(payload.Header.PayloadType == 1069)
            {
                try
                {
                    // Turns off per-field events for the whole instance until the matching reset
                    // below or in the catch block.
                    if(sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    UInt32 index = 0;
                    this.FILTER_3_TYPE = (byte)payload.Payload[index];
                    index++;
                    // Reads a float from the start of the 16-byte slot and widens it to decimal. A
                    // NaN or infinite float makes the cast throw, and that lands in the catch
                    // block.
                    this.FILTER_3_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.FILTER_3_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.FILTER_3_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.FILTER_3_ENABLE = (byte)payload.Payload[index];
                    index++;
                    // ByteArrayToPayload takes the index by ref and moves it past the nested
                    // payload, so the ID read below starts where that helper left off.
                    C1Packet.SPayload FILTER_3_ALL_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.FILTER_3_ALL = Encoding.UTF8.GetString(FILTER_3_ALL_payload.Payload);
                    // When isCopy is true the ID is kept as it is, so a copied payload does not
                    // overwrite this object's identity.
                    if (isCopy == false)
                    {
                        this.ID = (UInt32)BitConverter.ToUInt32(payload.Payload, (int)index);
                    }

                    // The index moves past the ID bytes even when they were not read, so Label is
                    // still found at the right offset.
                    index += 4;
                    C1Packet.SPayload Label_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.Label = Encoding.UTF8.GetString(Label_payload.Payload);

                    // Replaces the suppressed per-field events with one event named for the whole
                    // object, raised only after every field has been read.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017ProcessingFILTER_3");
                    }
                }
                catch
                {
                    // Restores notifications after a failure. No summary event is raised, even
                    // though fields read before the failure have already changed.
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
        /// Raised by OnPropertyChanged with either a single property name or, after a silent
        /// SetPayloadData, the object-level name.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared by every setter on the instance. While it is false, all property writes are
        /// silent, not only those made by SetPayloadData.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are not suppressed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region IEPA Implementation
        /// <summary>
        /// Builds the prefix from the block number 6 and the ID. For example, ID 5 and TYPE 3 give
        /// a first line of "6,5,6,1,3" followed by CRLF.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},",
                (ushort)6, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line for each of TYPE, FCY, GAIN, BW and ENABLE, and leaves
        /// out ALL, ID and Label. Decimals are formatted with the invariant culture, so they always
        /// use a dot as the decimal separator.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning
                , (ushort)6, CTIMP017ProcessingFILTER_3.FILTER_3_TYPE_ParameterNumber
                , this.FILTER_3_TYPE);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning
                , (ushort)6, CTIMP017ProcessingFILTER_3.FILTER_3_FCY_ParameterNumber
                , this.FILTER_3_FCY);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning
                , (ushort)6, CTIMP017ProcessingFILTER_3.FILTER_3_GAIN_ParameterNumber
                , this.FILTER_3_GAIN);
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning
                , (ushort)6, CTIMP017ProcessingFILTER_3.FILTER_3_BW_ParameterNumber
                , this.FILTER_3_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning
                , (ushort)6, CTIMP017ProcessingFILTER_3.FILTER_3_ENABLE_ParameterNumber
                , this.FILTER_3_ENABLE);
        }

        /// <summary>
        /// Overwrites configString instead of appending to it, producing only the block number and
        /// the ID, for example "6,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)6
                , this.ID);
        }

        /// <summary>
        /// Fills macrostring only when subBlockNumber is 6 and parameterNumber is 1 to 6. Any other
        /// combination leaves the passed-in string as it was. For example, prefix "P", parameter 5
        /// and ENABLE 1 give "P,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            if (subBlockNumber == 6)
            {
                switch(parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_3_FCY);
                        break;
                    case 3:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_3_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_3_BW);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_ENABLE);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, this.FILTER_3_ALL);
                        break;
                }
            }
        }

        /// <summary>
        /// Adds up the command-string widths: 3+10+7+7+6+3+0 = 36, reported as the text "36". Label
        /// has no part in it.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = CTIMP017ProcessingFILTER_3.FILTER_3_TYPE_MaxParameterSize
                + CTIMP017ProcessingFILTER_3.FILTER_3_FCY_MaxParameterSize
                + CTIMP017ProcessingFILTER_3.FILTER_3_GAIN_MaxParameterSize
                + CTIMP017ProcessingFILTER_3.FILTER_3_BW_MaxParameterSize
                + CTIMP017ProcessingFILTER_3.FILTER_3_ENABLE_MaxParameterSize
                + CTIMP017ProcessingFILTER_3.FILTER_3_ALL_MaxParameterSize
                + CTIMP017ProcessingFILTER_3.ID_MaxParameterSize
                ;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to the existing string instead of replacing it. The widths written here are the
        /// same MaxParameterSize values that GetEPAPayloadLength adds up. Because the setter limits
        /// ALL to 3 characters, PadRight always produces exactly 3.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in parameter order at their fixed widths, the same order and
            // widths SetEPACommandPayload reads back.
            payload = payload + C1Packet.ConvertNumberToString(this.FILTER_3_TYPE, CTIMP017ProcessingFILTER_3.FILTER_3_TYPE_MaxParameterSize, this.FILTER_3_TYPE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.FILTER_3_FCY, CTIMP017ProcessingFILTER_3.FILTER_3_FCY_MaxParameterSize, this.FILTER_3_FCY.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.FILTER_3_GAIN, CTIMP017ProcessingFILTER_3.FILTER_3_GAIN_MaxParameterSize, this.FILTER_3_GAIN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.FILTER_3_BW, CTIMP017ProcessingFILTER_3.FILTER_3_BW_MaxParameterSize, this.FILTER_3_BW.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.FILTER_3_ENABLE, CTIMP017ProcessingFILTER_3.FILTER_3_ENABLE_MaxParameterSize, this.FILTER_3_ENABLE.ToString().Length);
            // ALL is padded with NUL to 3. The reader takes exactly 3 characters for it and strips
            // NUL padding.
            payload = payload + FILTER_3_ALL.PadRight(3, '\0');
        }

        /// <summary>
        /// Reads the fields back in the order GetEPACommandPayload writes them.
        /// ConvertStringToNumber moves stringLocation along by ref, and each value goes through its
        /// setter for clamping and validation. ID and Label are not read from this string.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int stringLocation = 0;
            // Convert.ToByte throws if the parsed number is outside 0..255. There is no catch
            // here, so the exception reaches the caller, and any fields set before it stay
            // changed.
            this.FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringLocation, CTIMP017ProcessingFILTER_3.FILTER_3_TYPE_MaxParameterSize));
            this.FILTER_3_FCY = C1Packet.ConvertStringToNumber(payload, ref stringLocation, CTIMP017ProcessingFILTER_3.FILTER_3_FCY_MaxParameterSize);
            this.FILTER_3_GAIN = C1Packet.ConvertStringToNumber(payload, ref stringLocation, CTIMP017ProcessingFILTER_3.FILTER_3_GAIN_MaxParameterSize);
            this.FILTER_3_BW = C1Packet.ConvertStringToNumber(payload, ref stringLocation, CTIMP017ProcessingFILTER_3.FILTER_3_BW_MaxParameterSize);
            this.FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringLocation, CTIMP017ProcessingFILTER_3.FILTER_3_ENABLE_MaxParameterSize));
            // Substring throws if fewer than 3 characters remain after the numeric fields. Trim
            // removes NUL padding only from the ends.
            this.FILTER_3_ALL = payload.Substring(stringLocation, 3).Trim(new char[] { '\0' });
            stringLocation += 3;
        }


        #endregion



        /// <summary>
        /// Checks the range first and then the step. Max is exempt from the step rule so that it
        /// stays reachable even if it does not lie on the step grid. With Increment 1 the step
        /// check can never fail for a byte.
        /// </summary>
        protected bool IsValidFILTER_3_TYPE( byte filter_3_type)
        {
            bool valid = true;
            if (filter_3_type < CTIMP017ProcessingFILTER_3.FILTER_3_TYPE_Min
                || filter_3_type > CTIMP017ProcessingFILTER_3.FILTER_3_TYPE_Max
                )
            {
                valid = false;
            }

            else if (filter_3_type % CTIMP017ProcessingFILTER_3.FILTER_3_TYPE_Increment != 0
                && filter_3_type != CTIMP017ProcessingFILTER_3.FILTER_3_TYPE_Max
                )
            {
                valid = false;
            }

            return valid;
        }
        
        /// <summary>
        /// Multiplies by 1000 and rounds to Int64 with Convert.ToInt64, which rounds half to even,
        /// so the range and step checks work on whole thousandths. The setter clamps before calling
        /// this, so the scaled values stay far inside the Int64 range.
        /// </summary>
        protected bool IsValidFILTER_3_FCY( decimal filter_3_fcy)
        {
            bool valid = true;
            if (Convert.ToInt64(filter_3_fcy * 1000) < Convert.ToInt64(CTIMP017ProcessingFILTER_3.FILTER_3_FCY_Min * 1000)
                || Convert.ToInt64(filter_3_fcy * 1000) > Convert.ToInt64(CTIMP017ProcessingFILTER_3.FILTER_3_FCY_Max * 1000)
                )
            {
                // Reached only for values outside 20..20000, which the setter's clamping never
                // passes in.
                valid = false;
            }

            else if (Convert.ToInt64(filter_3_fcy * 1000) % Convert.ToInt64(CTIMP017ProcessingFILTER_3.FILTER_3_FCY_Increment * 1000) != 0
                && filter_3_fcy != CTIMP017ProcessingFILTER_3.FILTER_3_FCY_Max
                )
            {
                valid = false;
            }
            
            return valid;
        }
        
        /// <summary>
        /// Uses the same scaled-integer method as FCY, with bounds -15000..15000 and step 10. A
        /// negative remainder such as -1234 % 10 = -4 is also non-zero, so it is rejected the same
        /// way.
        /// </summary>
        protected bool IsValidFILTER_3_GAIN( decimal filter_3_gain)
        {
            bool valid = true;
            if (Convert.ToInt64(filter_3_gain * 1000) < Convert.ToInt64(CTIMP017ProcessingFILTER_3.FILTER_3_GAIN_Min * 1000)
                || Convert.ToInt64(filter_3_gain * 1000) > Convert.ToInt64(CTIMP017ProcessingFILTER_3.FILTER_3_GAIN_Max * 1000)
                )
            {
                valid = false;
            }

            else if (Convert.ToInt64(filter_3_gain * 1000) % Convert.ToInt64(CTIMP017ProcessingFILTER_3.FILTER_3_GAIN_Increment * 1000) != 0
                && filter_3_gain != CTIMP017ProcessingFILTER_3.FILTER_3_GAIN_Max
                )
            {
                valid = false;
            }
            
            return valid;
        }
        
        /// <summary>
        /// Bounds scale to 50..5000 with step 1, so only the range check can reject a value.
        /// </summary>
        protected bool IsValidFILTER_3_BW( decimal filter_3_bw)
        {
            bool valid = true;
            if (Convert.ToInt64(filter_3_bw * 1000) < Convert.ToInt64(CTIMP017ProcessingFILTER_3.FILTER_3_BW_Min * 1000)
                || Convert.ToInt64(filter_3_bw * 1000) > Convert.ToInt64(CTIMP017ProcessingFILTER_3.FILTER_3_BW_Max * 1000)
                )
            {
                valid = false;
            }

            else if (Convert.ToInt64(filter_3_bw * 1000) % Convert.ToInt64(CTIMP017ProcessingFILTER_3.FILTER_3_BW_Increment * 1000) != 0
                && filter_3_bw != CTIMP017ProcessingFILTER_3.FILTER_3_BW_Max
                )
            {
                valid = false;
            }
            
            return valid;
        }
        
        /// <summary>
        /// A range check over 0..2. The step check cannot fail with Increment 1.
        /// </summary>
        protected bool IsValidFILTER_3_ENABLE( byte filter_3_enable)
        {
            bool valid = true;
            if (filter_3_enable < CTIMP017ProcessingFILTER_3.FILTER_3_ENABLE_Min
                || filter_3_enable > CTIMP017ProcessingFILTER_3.FILTER_3_ENABLE_Max
                )
            {
                valid = false;
            }

            else if (filter_3_enable % CTIMP017ProcessingFILTER_3.FILTER_3_ENABLE_Increment != 0
                && filter_3_enable != CTIMP017ProcessingFILTER_3.FILTER_3_ENABLE_Max
                )
            {
                valid = false;
            }

            return valid;
        }
        
        /// <summary>
        /// Rejects null and strings longer than 3 characters. The length check against Min 0 can
        /// never fail.
        /// </summary>
        protected bool IsValidFILTER_3_ALL( string filter_3_all)
        {
            bool valid = true;
            if (filter_3_all == null
                || filter_3_all.Length < CTIMP017ProcessingFILTER_3.FILTER_3_ALL_Min
                || filter_3_all.Length > CTIMP017ProcessingFILTER_3.FILTER_3_ALL_Max
                )
            {
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// The setter already clamps to 0..ID_Max and the step is 1, so values arriving from the
        /// setter always pass.
        /// </summary>
        protected bool IsValidID( uint id)
        {
            bool valid = true;
            if (id < CTIMP017ProcessingFILTER_3.ID_Min
                || id > CTIMP017ProcessingFILTER_3.ID_Max
                )
            {
                valid = false;
            }

            else if (id % CTIMP017ProcessingFILTER_3.ID_Increment != 0
                && id != CTIMP017ProcessingFILTER_3.ID_Max
                )
            {
                valid = false;
            }

            return valid;
        }
        
        /// <summary>
        /// Rejects null and strings longer than 255 characters. The Min 0 length bound never
        /// rejects anything.
        /// </summary>
        protected bool IsValidLabel( string label)
        {
            bool valid = true;
            if (label == null
                || label.Length < CTIMP017ProcessingFILTER_3.Label_Min
                || label.Length > CTIMP017ProcessingFILTER_3.Label_Max
                )
            {
                valid = false;
            }
            
            return valid;
        }
        
        /// <summary>
        /// The single value-type store behind all properties. Equals and the payload methods read
        /// it directly, bypassing the getters.
        /// </summary>
        private CTIMP017ProcessingFILTER_3.STIMP017ProcessingFILTER_3 _TIMP017ProcessingFILTER_3;

    }
}

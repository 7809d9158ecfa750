/*
 * Holds one filter's settings (type, corner frequency, gain, bandwidth and enable state) plus a
 * short query string, an ID and a label, and converts them to and from a binary packet payload,
 * comma-separated config and macro lines, and a fixed-width command string. Every write goes
 * through the public setters, whether it comes from a caller, SetDefaultValues, SetValues,
 * SetPayloadData or SetEPACommandPayload. The setters clamp numbers to the static Min and Max,
 * store a value only if its IsValid check passes, and then raise PropertyChanged. The static
 * properties hold per-field metadata: MaxParameterSize fixes the command-string widths, and the
 * literal parameter numbers in the config and macro strings equal the ParameterNumber values.
 * GetPayloadData and SetPayloadData share one byte layout, as do GetEPACommandPayload and
 * SetEPACommandPayload, so each pair must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace AlmeLia
{

	public class CTIMP018SRMicrophoneFILTER_4 : INotifyPropertyChanged
	{

        #region Internal Struct
        /// <summary>
        /// Backing store for every instance value: the getters read it, and Equals compares its
        /// fields directly without going through any setter. GetPayloadData and SetPayloadData
        /// write and read bytes field by field, so this layout attribute does not decide the wire
        /// format.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)] //1 byte alignment
        private struct STIMP018SRMicrophoneFILTER_4
        {
			/// <summary>
			/// The setter clamps this to 0..11, and the default constructor leaves it at 0.
			/// </summary>
			public byte FILTER_4_TYPE;
			//Specifies the filter type
			public decimal FILTER_4_FCY;
			//Specifies the corner frequency of the filter
			//Range: 20.000~20000.000 Hz
			//Resolution 10 mHz
			public decimal FILTER_4_GAIN;
			//Specifies the gain parameter.
			//Range: -15.000~15.000 dB
			//Resolution 10mdB
			public decimal FILTER_4_BW;
			//Specifies the bandwidth of the filter
			//Range: 0.050~5.000
			//Resolution 0.001
			public byte FILTER_4_ENABLE;
			// Enables or disables the selected filter (0 = disable, 1 = enable, 2 = on/off/mute-link)
			public string FILTER_4_ALL;
			// query-only request to the service to return the values of TYPE, FCY, GAIN, BW and ENABLE
			public uint ID;
			/// <summary>
			/// Carried in the binary payload but written to none of the EPA strings.
			/// </summary>
			public string Label;
        }
        #endregion
        #region Data Members
        private STIMP018SRMicrophoneFILTER_4 _TIMP018SRMicrophoneFILTER_4;
        #endregion

        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it to batch a single
        /// notification and sets it back to true on both its success path and its exception path.
        /// </summary>
        private bool _SendNotification = true;

        #region Constructors
        /// <summary>
        /// Both strings are set to empty before SetDefaultValues runs. SetDefaultValues then
        /// assigns through the setters, which raise PropertyChanged, but no handler can be attached
        /// yet.
        /// </summary>
        public CTIMP018SRMicrophoneFILTER_4()
        {
            this._TIMP018SRMicrophoneFILTER_4.FILTER_4_ALL = String.Empty;

            this._TIMP018SRMicrophoneFILTER_4.Label = String.Empty;
            this.SetDefaultValues();

        }
        /// <summary>
        /// Builds defaults first and then copies the source through the setters, so every value is
        /// clamped and validated again. A null source makes SetValues throw NullReferenceException
        /// on its first property read.
        /// </summary>
        public CTIMP018SRMicrophoneFILTER_4(CTIMP018SRMicrophoneFILTER_4 timp018srmicrophonefilter_4) : this()
        {
            this.SetValues(timp018srmicrophonefilter_4);
        }

		~CTIMP018SRMicrophoneFILTER_4()
		{
		}
        #endregion
        #region Properties
		public byte FILTER_4_TYPE
        {
			get
			{
				return this._TIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE;
			}
			set
			{
				// Clamping comes first, so an out-of-range byte is pulled to the nearest bound
				// rather than refused: setting 200 stores 11. The validity check cannot then fail,
				// so every assignment stores the value and notifies, even when the value is
				// unchanged.
				byte passvalue = value;

				if (passvalue > FILTER_4_TYPE_Max)
				{
					passvalue = FILTER_4_TYPE_Max;
				}
				if (passvalue < FILTER_4_TYPE_Min)
				{
					passvalue = FILTER_4_TYPE_Min;
				}
				if (this.IsValidFILTER_4_TYPE(passvalue))
				{
					this._TIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE = passvalue;
					OnPropertyChanged("FILTER_4_TYPE");
				}
			}
        }

		public decimal FILTER_4_FCY
        {
			get
			{
				return this._TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY;
			}
			set
			{
				// Clamping handles the range, so only the 0.01 step test can refuse a value, and
				// then the old value stays with no notification. Example: 25000 is stored as
				// 20000, while 1000.005 is 1000005 thousandths, not a multiple of 10, so it is
				// dropped. Accepted values are not rounded to the step: 1000.0004 passes the check
				// as 1000000 thousandths and is kept with its extra digits.
				decimal passvalue = value;

				if (passvalue > FILTER_4_FCY_Max)
				{
					passvalue = FILTER_4_FCY_Max;
				}
				if (passvalue < FILTER_4_FCY_Min)
				{
					passvalue = FILTER_4_FCY_Min;
				}
				if (this.IsValidFILTER_4_FCY(passvalue))
				{
					this._TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY = passvalue;
					OnPropertyChanged("FILTER_4_FCY");
				}
			}
        }

		public decimal FILTER_4_GAIN
        {
			get
			{
				return this._TIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN;
			}
			set
			{
				// The range is -15..15 by clamping and the step is 0.01 by validation. So 20 is
				// stored as 15, while -0.005 gives -5 thousandths, leaves remainder -5 modulo 10,
				// and is refused.
				decimal passvalue = value;

				if (passvalue > FILTER_4_GAIN_Max)
				{
					passvalue = FILTER_4_GAIN_Max;
				}
				if (passvalue < FILTER_4_GAIN_Min)
				{
					passvalue = FILTER_4_GAIN_Min;
				}
				if (this.IsValidFILTER_4_GAIN(passvalue))
				{
					this._TIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN = passvalue;
					OnPropertyChanged("FILTER_4_GAIN");
				}
			}
        }

		public decimal FILTER_4_BW
        {
			get
			{
				return this._TIMP018SRMicrophoneFILTER_4.FILTER_4_BW;
			}
			set
			{
				// Clamped to 0.05..5. The step is one thousandth, and every rounded thousandth
				// count is a multiple of 1, so after clamping nothing is refused: 0.01 is stored
				// as 0.050.
				decimal passvalue = value;

				if (passvalue > FILTER_4_BW_Max)
				{
					passvalue = FILTER_4_BW_Max;
				}
				if (passvalue < FILTER_4_BW_Min)
				{
					passvalue = FILTER_4_BW_Min;
				}
				if (this.IsValidFILTER_4_BW(passvalue))
				{
					this._TIMP018SRMicrophoneFILTER_4.FILTER_4_BW = passvalue;
					OnPropertyChanged("FILTER_4_BW");
				}
			}
        }

		public byte FILTER_4_ENABLE
        {
			get
			{
				return this._TIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE;
			}
			set
			{
				// Clamped to 0..2, so 7 is stored as 2, and the check after clamping never
				// refuses.
				byte passvalue = value;

				if (passvalue > FILTER_4_ENABLE_Max)
				{
					passvalue = FILTER_4_ENABLE_Max;
				}
				if (passvalue < FILTER_4_ENABLE_Min)
				{
					passvalue = FILTER_4_ENABLE_Min;
				}
				if (this.IsValidFILTER_4_ENABLE(passvalue))
				{
					this._TIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE = passvalue;
					OnPropertyChanged("FILTER_4_ENABLE");
				}
			}
        }

		public string FILTER_4_ALL
        {
			get
			{
				return this._TIMP018SRMicrophoneFILTER_4.FILTER_4_ALL;
			}
			set
			{
				// Strings are not clamped. A null, or a string longer than FILTER_4_ALL_Max (3)
				// characters, is refused and the old text stays.
				string passvalue = value;

				if (this.IsValidFILTER_4_ALL(passvalue))
				{
					this._TIMP018SRMicrophoneFILTER_4.FILTER_4_ALL = passvalue;
					OnPropertyChanged("FILTER_4_ALL");
				}
			}
        }

		public uint ID
        {
			get
			{
				return this._TIMP018SRMicrophoneFILTER_4.ID;
			}
			set
			{
				// Values above ID_Max (4294967040) are clamped down to it. ID_Min is 0, the lowest
				// uint, so only the upper clamp can act and validation then always passes.
				uint passvalue = value;

				if (passvalue > ID_Max)
				{
					passvalue = ID_Max;
				}
				if (passvalue < ID_Min)
				{
					passvalue = ID_Min;
				}
				if (this.IsValidID(passvalue))
				{
					this._TIMP018SRMicrophoneFILTER_4.ID = passvalue;
					OnPropertyChanged("ID");
				}
			}
        }

		public string Label
        {
			get
			{
				return this._TIMP018SRMicrophoneFILTER_4.Label;
			}
			set
			{
				// Same rule as FILTER_4_ALL, but with the 255-character limit from Label_Max. An
				// empty string is accepted because Label_Min is 0.
				string passvalue = value;

				if (this.IsValidLabel(passvalue))
				{
					this._TIMP018SRMicrophoneFILTER_4.Label = passvalue;
					OnPropertyChanged("Label");
				}
			}
        }

        #endregion
        #region Static Properties
		/// <summary>
		/// One metadata block follows for each property. Max and Min bound the numeric setters and,
		/// for FILTER_4_ALL and Label, the string length. Increment is the step the decimal
		/// validators check, and MaxParameterSize is the field width in the EPA command string.
		/// </summary>
		public static byte FILTER_4_TYPE_Max
		{
			get
			{
				return (byte) 11;
			}
		}

		public static byte FILTER_4_TYPE_Min
		{
			get
			{
				return (byte) 0;
			}
		}

		public static byte FILTER_4_TYPE_Default
		{
			get
			{
				return (byte) 0;
			}
		}

		public static byte FILTER_4_TYPE_Increment
		{
			get
			{
				return (byte) 1;
			}
		}

		public static byte FILTER_4_TYPE_Precision
		{
			get
			{
				return (byte) 1;
			}
		}

		public static bool FILTER_4_TYPE_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint FILTER_4_TYPE_ArrayCount
		{
			get
			{
				return (uint) 0;
			}
		}

		public static string FILTER_4_TYPE_Description
		{
			get
			{
				return "TYPE";
			}
		}

		public static uint FILTER_4_TYPE_ParameterNumber
		{
			get
			{
				return (uint) 1;
			}
		}

		public static uint FILTER_4_TYPE_MaxParameterSize
		{
			get
			{
				return (uint) 3;
			}
		}

		public static uint FILTER_4_TYPE_PropertyID
		{
			get
			{
				return (uint) 47;
			}
		}

		/// <summary>
		/// The validators scale these bounds by 1000, so 20000 becomes 20000000 thousandths,
		/// comfortably within Int64.
		/// </summary>
		public static decimal FILTER_4_FCY_Max
		{
			get
			{
				return (decimal) 20000.000m;
			}
		}

		public static decimal FILTER_4_FCY_Min
		{
			get
			{
				return (decimal) 20.000m;
			}
		}

		public static decimal FILTER_4_FCY_Default
		{
			get
			{
				return (decimal) 1000.000m;
			}
		}

		/// <summary>
		/// IsValidFILTER_4_FCY scales this to 10 thousandths, which is why frequencies must land on
		/// whole hundredths.
		/// </summary>
		public static decimal FILTER_4_FCY_Increment
		{
			get
			{
				return (decimal) 0.010m;
			}
		}

		public static byte FILTER_4_FCY_Precision
		{
			get
			{
				return (byte) 2;
			}
		}

		public static bool FILTER_4_FCY_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint FILTER_4_FCY_ArrayCount
		{
			get
			{
				return (uint) 0;
			}
		}

		public static string FILTER_4_FCY_Description
		{
			get
			{
				return "FCY";
			}
		}

		public static uint FILTER_4_FCY_ParameterNumber
		{
			get
			{
				return (uint) 2;
			}
		}

		/// <summary>
		/// The widths of the six command-string fields are 3, 10, 7, 7, 6 and 3, which sum to 36.
		/// </summary>
		public static uint FILTER_4_FCY_MaxParameterSize
		{
			get
			{
				return (uint) 10;
			}
		}

		public static uint FILTER_4_FCY_PropertyID
		{
			get
			{
				return (uint) 48;
			}
		}

		public static decimal FILTER_4_GAIN_Max
		{
			get
			{
				return (decimal) 15.000m;
			}
		}

		public static decimal FILTER_4_GAIN_Min
		{
			get
			{
				return (decimal) -15.000m;
			}
		}

		public static decimal FILTER_4_GAIN_Default
		{
			get
			{
				return (decimal) 0.000m;
			}
		}

		public static decimal FILTER_4_GAIN_Increment
		{
			get
			{
				return (decimal) 0.010m;
			}
		}

		public static byte FILTER_4_GAIN_Precision
		{
			get
			{
				return (byte) 2;
			}
		}

		public static bool FILTER_4_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint FILTER_4_GAIN_ArrayCount
		{
			get
			{
				return (uint) 0;
			}
		}

		public static string FILTER_4_GAIN_Description
		{
			get
			{
				return "GAIN";
			}
		}

		public static uint FILTER_4_GAIN_ParameterNumber
		{
			get
			{
				return (uint) 3;
			}
		}

		public static uint FILTER_4_GAIN_MaxParameterSize
		{
			get
			{
				return (uint) 7;
			}
		}

		public static uint FILTER_4_GAIN_PropertyID
		{
			get
			{
				return (uint) 49;
			}
		}

		public static decimal FILTER_4_BW_Max
		{
			get
			{
				return (decimal) 5.000m;
			}
		}

		public static decimal FILTER_4_BW_Min
		{
			get
			{
				return (decimal) 0.050m;
			}
		}

		public static decimal FILTER_4_BW_Default
		{
			get
			{
				return (decimal) 0.330m;
			}
		}

		public static decimal FILTER_4_BW_Increment
		{
			get
			{
				return (decimal) 0.001m;
			}
		}

		public static byte FILTER_4_BW_Precision
		{
			get
			{
				return (byte) 2;
			}
		}

		public static bool FILTER_4_BW_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint FILTER_4_BW_ArrayCount
		{
			get
			{
				return (uint) 0;
			}
		}

		public static string FILTER_4_BW_Description
		{
			get
			{
				return "BW";
			}
		}

		public static uint FILTER_4_BW_ParameterNumber
		{
			get
			{
				return (uint) 4;
			}
		}

		public static uint FILTER_4_BW_MaxParameterSize
		{
			get
			{
				return (uint) 7;
			}
		}

		public static uint FILTER_4_BW_PropertyID
		{
			get
			{
				return (uint) 50;
			}
		}

		public static byte FILTER_4_ENABLE_Max
		{
			get
			{
				return (byte) 2;
			}
		}

		public static byte FILTER_4_ENABLE_Min
		{
			get
			{
				return (byte) 0;
			}
		}

		public static byte FILTER_4_ENABLE_Default
		{
			get
			{
				return (byte) 0;
			}
		}

		public static byte FILTER_4_ENABLE_Increment
		{
			get
			{
				return (byte) 1;
			}
		}

		public static byte FILTER_4_ENABLE_Precision
		{
			get
			{
				return (byte) 1;
			}
		}

		public static bool FILTER_4_ENABLE_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint FILTER_4_ENABLE_ArrayCount
		{
			get
			{
				return (uint) 0;
			}
		}

		public static string FILTER_4_ENABLE_Description
		{
			get
			{
				return "ENABLE";
			}
		}

		public static uint FILTER_4_ENABLE_ParameterNumber
		{
			get
			{
				return (uint) 5;
			}
		}

		public static uint FILTER_4_ENABLE_MaxParameterSize
		{
			get
			{
				return (uint) 6;
			}
		}

		public static uint FILTER_4_ENABLE_PropertyID
		{
			get
			{
				return (uint) 51;
			}
		}

		/// <summary>
		/// For this string field, Max and Min are character-length limits checked by
		/// IsValidFILTER_4_ALL, not value bounds.
		/// </summary>
		public static uint FILTER_4_ALL_Max
		{
			get
			{
				return (uint) 3;
			}
		}

		public static uint FILTER_4_ALL_Min
		{
			get
			{
				return (uint) 0;
			}
		}

		public static uint FILTER_4_ALL_Default
		{
			get
			{
				return (uint) 1;
			}
		}

		public static uint FILTER_4_ALL_Increment
		{
			get
			{
				return (uint) 1;
			}
		}

		public static byte FILTER_4_ALL_Precision
		{
			get
			{
				return (byte) 1;
			}
		}

		public static bool FILTER_4_ALL_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint FILTER_4_ALL_ArrayCount
		{
			get
			{
				return (uint) 0;
			}
		}

		public static string FILTER_4_ALL_Description
		{
			get
			{
				return "ALL";
			}
		}

		public static uint FILTER_4_ALL_ParameterNumber
		{
			get
			{
				return (uint) 6;
			}
		}

		public static uint FILTER_4_ALL_MaxParameterSize
		{
			get
			{
				return (uint) 3;
			}
		}

		public static uint FILTER_4_ALL_PropertyID
		{
			get
			{
				return (uint) 52;
			}
		}

		/// <summary>
		/// The largest ID the setter keeps; anything larger is clamped to this.
		/// </summary>
		public static uint ID_Max
		{
			get
			{
				return (uint) 4294967040;
			}
		}

		public static uint ID_Min
		{
			get
			{
				return (uint) 0;
			}
		}

		public static uint ID_Default
		{
			get
			{
				return (uint) 0;
			}
		}

		public static uint ID_Increment
		{
			get
			{
				return (uint) 1;
			}
		}

		public static byte ID_Precision
		{
			get
			{
				return (byte) 1;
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
				return (uint) 0;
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
				return (uint) 0;
			}
		}

		/// <summary>
		/// Zero, so ID adds nothing to GetEPAPayloadLength and has no field in the command string.
		/// It travels only in the binary payload and the config prefix.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return (uint) 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return (uint) 1582;
			}
		}

		/// <summary>
		/// Used as the maximum Label length in characters by IsValidLabel.
		/// </summary>
		public static uint Label_Max
		{
			get
			{
				return (uint) 255;
			}
		}

		public static uint Label_Min
		{
			get
			{
				return (uint) 0;
			}
		}

		public static uint Label_Default
		{
			get
			{
				return (uint) 0;
			}
		}

		public static uint Label_Increment
		{
			get
			{
				return (uint) 1;
			}
		}

		public static byte Label_Precision
		{
			get
			{
				return (byte) 1;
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
				return (uint) 0;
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
				return (uint) 0;
			}
		}

		public static uint Label_MaxParameterSize
		{
			get
			{
				return (uint) 0;
			}
		}

		public static uint Label_PropertyID
		{
			get
			{
				return (uint) 65538;
			}
		}

        #endregion
        #region Methods
        /// <summary>
        /// The numeric literals equal the _Default properties (TYPE 0, FCY 1000.000, GAIN 0.000, BW
        /// 0.330, ENABLE 0), so a change to one must be matched in the other. Every write goes
        /// through a setter and can raise PropertyChanged; ID returns to 0 and both strings to
        /// empty.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			this.FILTER_4_TYPE = 0;

			this.FILTER_4_FCY = (decimal) 1000.000m;

			this.FILTER_4_GAIN = (decimal) 0.000m;

			this.FILTER_4_BW = (decimal) 0.330m;

			this.FILTER_4_ENABLE = 0;

			this.FILTER_4_ALL = String.Empty;

			this.ID = 0;

			this.Label = String.Empty;
        }

        /// <summary>
        /// Copies field by field through the setters, so the target can raise one PropertyChanged
        /// per field. The ID is always copied here, unlike SetPayloadData with isCopy set.
        /// </summary>
        public void SetValues(CTIMP018SRMicrophoneFILTER_4 timp018srmicrophonefilter_4)
        {
			this.FILTER_4_TYPE = timp018srmicrophonefilter_4.FILTER_4_TYPE;
			this.FILTER_4_FCY = timp018srmicrophonefilter_4.FILTER_4_FCY;
			this.FILTER_4_GAIN = timp018srmicrophonefilter_4.FILTER_4_GAIN;
			this.FILTER_4_BW = timp018srmicrophonefilter_4.FILTER_4_BW;
			this.FILTER_4_ENABLE = timp018srmicrophonefilter_4.FILTER_4_ENABLE;
			this.FILTER_4_ALL = timp018srmicrophonefilter_4.FILTER_4_ALL;
			this.ID = timp018srmicrophonefilter_4.ID;
			this.Label = timp018srmicrophonefilter_4.Label;
        }


        /// <summary>
        /// Compares the backing fields of both objects. Decimal equality is by value, so 1000.0 and
        /// 1000.000 match even though they print differently in the EPA strings, and strings
        /// compare by content. A null or any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
			bool bRet = false;

            if (other is CTIMP018SRMicrophoneFILTER_4)
            {
                bRet = (this._TIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE)
                    && (this._TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY)
                    && (this._TIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN)
                    && (this._TIMP018SRMicrophoneFILTER_4.FILTER_4_BW == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.FILTER_4_BW)
                    && (this._TIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE)
                    && (this._TIMP018SRMicrophoneFILTER_4.FILTER_4_ALL == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.FILTER_4_ALL)
                    && (this._TIMP018SRMicrophoneFILTER_4.ID == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.ID)
                    && (this._TIMP018SRMicrophoneFILTER_4.Label == ((CTIMP018SRMicrophoneFILTER_4)other)._TIMP018SRMicrophoneFILTER_4.Label)
                    ;
		    }
			return bRet;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidFILTER_4_TYPE(this._TIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE)
                || IsValidFILTER_4_FCY(this._TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY)
                || IsValidFILTER_4_GAIN(this._TIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN)
                || IsValidFILTER_4_BW(this._TIMP018SRMicrophoneFILTER_4.FILTER_4_BW)
                || IsValidFILTER_4_ENABLE(this._TIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE)
                || IsValidFILTER_4_ALL(this._TIMP018SRMicrophoneFILTER_4.FILTER_4_ALL)
                || IsValidID(this._TIMP018SRMicrophoneFILTER_4.ID)
                || IsValidLabel(this._TIMP018SRMicrophoneFILTER_4.Label)
                ;
        }

        /// <summary>
        /// TYPE goes at byte 0. FCY, GAIN and BW are 4-byte floats at offsets 1, 17 and 33, each in
        /// a 16-byte slot whose last 12 bytes stay zero. ENABLE goes at 49, followed by the
        /// FILTER_4_ALL sub-payload, the 4-byte ID and the Label sub-payload. The fixed part,
        /// 1+16+16+16+1 = 50 bytes, is the 50 in the buffer size. Any exception returns false with
        /// a payload that may be partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool bRet = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP018SRMicrophoneFILTER_4, 2);

            try
            {
                //Pack the struct into the payload
                C1Packet.SPayload sFILTER_4_ALL = C1Packet.CreateStringPayload(_TIMP018SRMicrophoneFILTER_4.FILTER_4_ALL, 0);

                C1Packet.SPayload sLabel = C1Packet.CreateStringPayload(_TIMP018SRMicrophoneFILTER_4.Label, 0);


				//Determine the index to keep track of the length of the payload.
				uint index = 0;

                // Space for each string comes from its sub-payload's Header.PayloadLength, and
                // index advances by that same amount after the string is copied.
                payload.Payload = new byte[50+sFILTER_4_ALL.Header.PayloadLength+4+sLabel.Header.PayloadLength];

				//Add the parameter to the payload
				payload.Payload[index++] = _TIMP018SRMicrophoneFILTER_4.FILTER_4_TYPE;


				// The float carries about 7 significant digits, enough for two decimals up to
				// 20000 but no more, so 1000.0004 reads back equal to 1000. BitConverter writes in
				// the machine's byte order.
				BitConverter.GetBytes((float)_TIMP018SRMicrophoneFILTER_4.FILTER_4_FCY).CopyTo(payload.Payload, index); //Converts to 4 bytes
				// Advances a whole 16-byte slot rather than the 4 bytes written, and
				// SetPayloadData skips the same 16 when reading.
				index += 16;


				BitConverter.GetBytes((float)_TIMP018SRMicrophoneFILTER_4.FILTER_4_GAIN).CopyTo(payload.Payload, index); //Converts to 4 bytes
				index += 16;


				BitConverter.GetBytes((float)_TIMP018SRMicrophoneFILTER_4.FILTER_4_BW).CopyTo(payload.Payload, index); //Converts to 4 bytes
				index += 16;


				//Add the parameter to the payload
				payload.Payload[index++] = _TIMP018SRMicrophoneFILTER_4.FILTER_4_ENABLE;

				C1Packet.PayloadToByteArray(sFILTER_4_ALL).CopyTo(payload.Payload, index);
				index += (uint) sFILTER_4_ALL.Header.PayloadLength;


				// Always written, even though SetPayloadData skips it when isCopy is set, so the
				// receiver decides whether to take the ID.
				BitConverter.GetBytes(_TIMP018SRMicrophoneFILTER_4.ID).CopyTo(payload.Payload, index);
				index += 4;

				C1Packet.PayloadToByteArray(sLabel).CopyTo(payload.Payload, index);
				index += (uint) sLabel.Header.PayloadLength;

				// Set length
				C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Parses the layout that GetPayloadData writes and assigns through the setters, so
        /// clamping and validation apply: a float of 30000 becomes FCY 20000, and a string over 3
        /// characters leaves FILTER_4_ALL unchanged. A payload of another type returns false and
        /// changes nothing. If a read fails partway, fields already read keep their new values and
        /// false is returned.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool bRet = true;

            // Is this the correct data type?
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP018SRMicrophoneFILTER_4)
            {
                try
                {
                    // With notifications off, every setter stays silent and one PropertyChanged
                    // named TIMP018SRMicrophoneFILTER_4 is raised at the end instead, but only if
                    // parsing finished. With them on, each field raises its own event.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

					//Determine the index to keep track of the length of the payload.
					uint index = 0;


					//Read the parameter from the payload property
					FILTER_4_TYPE = payload.Payload[index++];


					//Read the parameter from the payload property
					FILTER_4_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;


					//Read the parameter from the payload property
					FILTER_4_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;


					//Read the parameter from the payload property
					FILTER_4_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;


					//Read the parameter from the payload property
					FILTER_4_ENABLE = payload.Payload[index++];

					// Takes index by reference, so the ID read below starts where the sub-payload
					// ends. Its bytes are decoded as UTF-8.
					C1Packet.SPayload sFILTER_4_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					FILTER_4_ALL = System.Text.Encoding.UTF8.GetString(sFILTER_4_ALL.Payload);

                    // With isCopy set, the current ID is kept and its 4 bytes are skipped so the
                    // Label offset stays correct. Applying another object's payload this way keeps
                    // this object's own ID.
                    if (!isCopy)
                    {
				        //Read the parameter from the payload property
				        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
						index += 4;
	                }
	                else
	                {
				        index += 4;
	                }

					C1Packet.SPayload sLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = System.Text.Encoding.UTF8.GetString(sLabel.Payload);


                    if (!sendNotifications)
                    {
                        // Set this back to true before sending notification.
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018SRMicrophoneFILTER_4");
                    }
                }
                catch
                {
                    // Restores notifications so a failed parse does not leave later setter calls
                    // silent.
                    _SendNotification = true;
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }

            return bRet;
        }

		/// <summary>
		/// The prefix is sub-block 10 followed by the ID, e.g. "10,5," for ID 5, and the overload
		/// then adds one line per parameter.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)10, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one line per parameter: prefix, sub-block 10, parameter number, value, CRLF.
			// With ID 5 and defaults the first line is "10,5,10,1,0". Decimals are formatted with
			// the invariant culture. ALL and Label are not written.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)1, FILTER_4_TYPE);
			// FCY prints with its decimal scale: the default 1000.000m gives "10,5,10,2,1000.000",
			// but a value that came from a float in SetPayloadData can print as "1000".
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)2, FILTER_4_FCY);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)3, FILTER_4_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)4, FILTER_4_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)5, FILTER_4_ENABLE);
		}

		/// <summary>
		/// Replaces configString instead of appending to it, and gives only the prefix without a
		/// trailing comma, e.g. "10,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)10, ID);
		}

		/// <summary>
		/// Only sub-block 10 with parameters 1 to 6 sets macrostring, to the prefix and the value
		/// without the sub-block or parameter. For example, prefix "P" and parameter 3 with gain
		/// -1.5 give "P,-1.5". Any other pair leaves macrostring as it was, and parameter 6 returns
		/// FILTER_4_ALL, which the config string does not carry.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string temp = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 10:
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format("{0},{1}", prefix, FILTER_4_TYPE);
							break;
						case 2:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_FCY);
							break;
						case 3:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_GAIN);
							break;
						case 4:
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_4_BW);
							break;
						case 5:
							macrostring = string.Format("{0},{1}", prefix, FILTER_4_ENABLE);
							break;
						case 6:
							macrostring = string.Format("{0},{1}", prefix, FILTER_4_ALL);
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Sums 3+10+7+7+6+3+0 = 36 and returns "36", the total of the widths GetEPACommandPayload
		/// uses. Label is not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = FILTER_4_TYPE_MaxParameterSize + FILTER_4_FCY_MaxParameterSize + FILTER_4_GAIN_MaxParameterSize + FILTER_4_BW_MaxParameterSize + FILTER_4_ENABLE_MaxParameterSize + FILTER_4_ALL_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in parameter-number order, each padded to its MaxParameterSize,
            // with FILTER_4_ALL padded with NUL. SetEPACommandPayload reads them in the same
            // order and widths, so the two must change together.
            payload += C1Packet.ConvertNumberToString(Convert.ToDecimal(FILTER_4_TYPE), FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(Convert.ToDecimal(FILTER_4_FCY), FILTER_4_FCY_MaxParameterSize, FILTER_4_FCY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(Convert.ToDecimal(FILTER_4_GAIN), FILTER_4_GAIN_MaxParameterSize, FILTER_4_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(Convert.ToDecimal(FILTER_4_BW), FILTER_4_BW_MaxParameterSize, FILTER_4_BW.ToString().Length);
            payload += C1Packet.ConvertNumberToString(Convert.ToDecimal(FILTER_4_ENABLE), FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
            // The setter limits FILTER_4_ALL to 3 characters, so this always yields exactly 3, and
            // an empty value becomes three NUL characters.
            payload += FILTER_4_ALL.PadRight((int)FILTER_4_ALL_MaxParameterSize, '\0');
        }

		/// <summary>
		/// Assigns through the setters, so values are clamped and validated: a TYPE of 12 becomes
		/// 11. Convert.ToByte throws OverflowException for a number above 255 or below 0, so a TYPE
		/// of 300 throws instead. Fields assigned before a throw keep their new values.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int cur = 0;
			FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref cur, FILTER_4_TYPE_MaxParameterSize));
			FILTER_4_FCY = C1Packet.ConvertStringToNumber(payload, ref cur, FILTER_4_FCY_MaxParameterSize);
			FILTER_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref cur, FILTER_4_GAIN_MaxParameterSize);
			FILTER_4_BW = C1Packet.ConvertStringToNumber(payload, ref cur, FILTER_4_BW_MaxParameterSize);
			FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref cur, FILTER_4_ENABLE_MaxParameterSize));
			// Substring throws if fewer than 3 characters remain, and Trim('\0') strips the
			// padding, so "a\0\0" becomes "a".
			FILTER_4_ALL = payload.Substring(cur, (int)FILTER_4_ALL_MaxParameterSize).Trim('\0');
			cur += 3;
		}

        #endregion
        #region Validation Functions

		/// <summary>
		/// A byte modulo 1 is always 0, so for this and the other whole-number fields only the
		/// range test decides the result.
		/// </summary>
		protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
		{
			bool bRet = true;

			if (filter_4_type < FILTER_4_TYPE_Min || filter_4_type > FILTER_4_TYPE_Max)
			{
				bRet = false;
			}
			else
			   if (filter_4_type % 1 != 0 && filter_4_type != FILTER_4_TYPE_Max)
				{
					bRet = false;
				}
		    return bRet;
		}

		/// <summary>
		/// Works in whole thousandths: the value, bounds and step are multiplied by 1000 and
		/// converted with Convert.ToInt64, which rounds to the nearest integer with halves to even.
		/// The step needs a multiple of 10 thousandths, so 20.01 gives 20010 with remainder 0 and
		/// is valid, while 20.015 gives 20015 with remainder 5 and is not. The Max exemption lets
		/// the top bound pass whatever its digits.
		/// </summary>
		protected bool IsValidFILTER_4_FCY(decimal filter_4_fcy)
		{
			bool bRet = true;

			if ((Convert.ToInt64(filter_4_fcy * 1000) < Convert.ToInt64(FILTER_4_FCY_Min*1000)) || (Convert.ToInt64(filter_4_fcy * 1000) > Convert.ToInt64(FILTER_4_FCY_Max*1000)))
			{
				bRet = false;
			}
			else
			   if (Convert.ToInt64((filter_4_fcy * 1000)) % Convert.ToInt64(FILTER_4_FCY_Increment * 1000) != 0 && filter_4_fcy != FILTER_4_FCY_Max)
				{
					bRet = false;
				}
		    return bRet;
		}

		/// <summary>
		/// Same thousandths method as the frequency check. The C# remainder keeps the sign, so
		/// -1.005 gives -1005 % 10 = -5, which is not 0 and fails, just as 1.005 does.
		/// </summary>
		protected bool IsValidFILTER_4_GAIN(decimal filter_4_gain)
		{
			bool bRet = true;

			if ((Convert.ToInt64(filter_4_gain * 1000) < Convert.ToInt64(FILTER_4_GAIN_Min*1000)) || (Convert.ToInt64(filter_4_gain * 1000) > Convert.ToInt64(FILTER_4_GAIN_Max*1000)))
			{
				bRet = false;
			}
			else
			   if (Convert.ToInt64((filter_4_gain * 1000)) % Convert.ToInt64(FILTER_4_GAIN_Increment * 1000) != 0 && filter_4_gain != FILTER_4_GAIN_Max)
				{
					bRet = false;
				}
		    return bRet;
		}

		/// <summary>
		/// The step is one thousandth, so the remainder test passes for every rounded value and
		/// only the range decides. For example, 0.0504 rounds to 50 thousandths and counts as in
		/// range.
		/// </summary>
		protected bool IsValidFILTER_4_BW(decimal filter_4_bw)
		{
			bool bRet = true;

			if ((Convert.ToInt64(filter_4_bw * 1000) < Convert.ToInt64(FILTER_4_BW_Min*1000)) || (Convert.ToInt64(filter_4_bw * 1000) > Convert.ToInt64(FILTER_4_BW_Max*1000)))
			{
				bRet = false;
			}
			else
			   if (Convert.ToInt64((filter_4_bw * 1000)) % Convert.ToInt64(FILTER_4_BW_Increment * 1000) != 0 && filter_4_bw != FILTER_4_BW_Max)
				{
					bRet = false;
				}
		    return bRet;
		}

		protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
		{
			bool bRet = true;

			if (filter_4_enable < FILTER_4_ENABLE_Min || filter_4_enable > FILTER_4_ENABLE_Max)
			{
				bRet = false;
			}
			else
			   if (filter_4_enable % 1 != 0 && filter_4_enable != FILTER_4_ENABLE_Max)
				{
					bRet = false;
				}
		    return bRet;
		}

		/// <summary>
		/// Checks only the length, not the content, and counts null as invalid rather than
		/// throwing.
		/// </summary>
		protected bool IsValidFILTER_4_ALL(string filter_4_all)
		{
			bool bRet = true;

			if (filter_4_all == null || filter_4_all.Length < FILTER_4_ALL_Min || filter_4_all.Length > FILTER_4_ALL_Max)
			{
				bRet = false;
			}
		    return bRet;
		}

		protected bool IsValidID(uint id)
		{
			bool bRet = true;

			if (id < ID_Min || id > ID_Max)
			{
				bRet = false;
			}
			else
			   if (id % 1 != 0 && id != ID_Max)
				{
					bRet = false;
				}
		    return bRet;
		}

		protected bool IsValidLabel(string label)
		{
			bool bRet = true;

			if (label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				bRet = false;
			}
		    return bRet;
		}
        #endregion

        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when a handler is attached and _SendNotification is true. The event name is
        /// the property name, or the class-level name that SetPayloadData uses for its batched
        /// event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}

/*
 * Holds one filter's settings (type, FCY, gain, bandwidth, enable flag, a short ALL text, an ID
 * and a label) in a private struct. Each setting is exposed through a property whose setter clamps
 * numbers into a fixed range, checks the value's step or length, stores it and raises
 * PropertyChanged. Static companion properties publish each setting's limits, default, step,
 * parameter number and field width, and the conversion methods use those same numbers.
 * GetPayloadData and SetPayloadData turn the struct into and out of a C1Packet binary payload of
 * type 1383 at fixed offsets. The EPA methods render the settings as comma-separated configuration
 * lines, macro strings and a fixed-width command text. SetValues, SetPayloadData and
 * SetEPACommandPayload all assign through the setters, so loaded values are clamped and
 * re-checked, and off-step or overlong values are dropped without an error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
namespace AlmeLia
{
	public class CTIMP017BeamformingMicFILTER_2 : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property. Getters, Equals, IsValid and GetPayloadData read it
		/// directly; only the setters and the constructor write to it.
		/// </summary>
		private CTIMP017BeamformingMicFILTER_2.STIMP017BeamformingMicFILTER_2 _TIMP017BeamformingMicFILTER_2;
		/// <summary>
		/// When false, OnPropertyChanged raises nothing. SetPayloadData clears it to load a packet
		/// quietly and sets it back afterwards, also when loading fails.
		/// </summary>
		private bool _SendNotification = true;
		/// <summary>
		/// The struct's string fields start as null, so they are set to empty first.
		/// SetDefaultValues then assigns every field through its setter.
		/// </summary>
		public CTIMP017BeamformingMicFILTER_2()
		{
			this._TIMP017BeamformingMicFILTER_2.FILTER_2_ALL = string.Empty;
			this._TIMP017BeamformingMicFILTER_2.Label = string.Empty;
			this.SetDefaultValues();
		}
		/// <summary>
		/// Runs the default constructor first, then copies each field from the source through the
		/// setters, so every copied value passes the same clamping and checks. A null source throws
		/// NullReferenceException.
		/// </summary>
		public CTIMP017BeamformingMicFILTER_2(CTIMP017BeamformingMicFILTER_2 timp017beamformingmicfilter_2) : this()
		{
			this.SetValues(timp017beamformingmicfilter_2);
		}
		~CTIMP017BeamformingMicFILTER_2()
		{
		}
		/// <summary>
		/// The layout attribute fixes field order with no padding. The shown packet methods still
		/// write each field separately rather than copying this struct's memory.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017BeamformingMicFILTER_2
		{
			public byte FILTER_2_TYPE;
			public decimal TIMP017BeamformingMicFILTER_2_FILTER_2_FCY;
			public decimal TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN;
			public decimal FILTER_2_BW;
			public byte FILTER_2_ENABLE;
			public string FILTER_2_ALL;
			public uint ID;
			public string Label;
		}
		/// <summary>
		/// Pattern shared by every numeric setter: clamp into Min..Max, then validate. A value that
		/// fails validation is dropped, with no exception and no event. For TYPE, 200 is clamped to
		/// 11 and stored.
		/// </summary>
		public byte FILTER_2_TYPE
		{
			get
			{
				return this._TIMP017BeamformingMicFILTER_2.FILTER_2_TYPE;
			}
			set
			{
				byte num = value;
				if (num > 11)
				{
					num = 11;
				}
				if (num < 0)
				{
					num = 0;
				}
				if (this.IsValidFILTER_2_TYPE(num))
				{
					this._TIMP017BeamformingMicFILTER_2.FILTER_2_TYPE = num;
					this.OnPropertyChanged("FILTER_2_TYPE");
				}
			}
		}
		/// <summary>
		/// These static members describe TYPE to callers: range 0 to 11 in steps of 1, default 0.
		/// ParameterNumber 1 is the number written into the EPA config line and used by the macro
		/// switch. MaxParameterSize 3 is TYPE's width in the command payload and its share of
		/// GetEPAPayloadLength.
		/// </summary>
		public static byte FILTER_2_TYPE_Max
		{
			get
			{
				return 11;
			}
		}
		public static byte FILTER_2_TYPE_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_2_TYPE_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_2_TYPE_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FILTER_2_TYPE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool FILTER_2_TYPE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_2_TYPE_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string FILTER_2_TYPE_Description
		{
			get
			{
				return "TYPE";
			}
		}
		public static uint FILTER_2_TYPE_ParameterNumber
		{
			get
			{
				return 1u;
			}
		}
		public static uint FILTER_2_TYPE_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint FILTER_2_TYPE_PropertyID
		{
			get
			{
				return 35u;
			}
		}
		/// <summary>
		/// Clamping cannot repair the step. For example, 1000.005 is already within 20 to 20000,
		/// but it is not a multiple of 0.01, so validation rejects it and the old value stays with
		/// no event raised.
		/// </summary>
		public decimal TIMP017BeamformingMicFILTER_2_FILTER_2_FCY
		{
			get
			{
				return this._TIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY;
			}
			set
			{
				decimal d = value;
				// new decimal(lo, mid, hi, isNegative, scale) divides the integer by 10^scale, so
				// 20000000 with scale 3 is 20000.000 and 20000 with scale 3 is 20.000.
				if (d > new decimal(20000000, 0, 0, false, 3))
				{
					d = new decimal(20000000, 0, 0, false, 3);
				}
				if (d < new decimal(20000, 0, 0, false, 3))
				{
					d = new decimal(20000, 0, 0, false, 3);
				}
				if (this.IsValidTIMP017BeamformingMicFILTER_2_FILTER_2_FCY(d))
				{
					this._TIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY = d;
					this.OnPropertyChanged("TIMP017BeamformingMicFILTER_2_FILTER_2_FCY");
				}
			}
		}
		public static decimal TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_Max
		{
			get
			{
				return new decimal(20000000, 0, 0, false, 3);
			}
		}
		public static decimal TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_Min
		{
			get
			{
				return new decimal(20000, 0, 0, false, 3);
			}
		}
		/// <summary>
		/// 1000.000 is the value SetDefaultValues assigns.
		/// </summary>
		public static decimal TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_Default
		{
			get
			{
				return new decimal(1000000, 0, 0, false, 3);
			}
		}
		/// <summary>
		/// An increment of 0.010 matches the 0.01 step that the FCY validator enforces.
		/// </summary>
		public static decimal TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_Increment
		{
			get
			{
				return new decimal(10, 0, 0, false, 3);
			}
		}
		public static byte TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_Description
		{
			get
			{
				return "FCY";
			}
		}
		public static uint TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_ParameterNumber
		{
			get
			{
				return 2u;
			}
		}
		public static uint TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize
		{
			get
			{
				return 10u;
			}
		}
		public static uint TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_PropertyID
		{
			get
			{
				return 690u;
			}
		}
		public decimal TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN
		{
			get
			{
				return this._TIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN;
			}
			set
			{
				decimal d = value;
				if (d > new decimal(15000, 0, 0, false, 3))
				{
					d = new decimal(15000, 0, 0, false, 3);
				}
				// The sign flag in the constructor makes this bound -15.000, so the range is
				// symmetric. For example, -20 is clamped to -15.
				if (d < new decimal(15000, 0, 0, true, 3))
				{
					d = new decimal(15000, 0, 0, true, 3);
				}
				if (this.IsValidTIMP017BeamformingMicFILTER_2_FILTER_2_GAIN(d))
				{
					this._TIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN = d;
					this.OnPropertyChanged("TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN");
				}
			}
		}
		public static decimal TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_Max
		{
			get
			{
				return new decimal(15000, 0, 0, false, 3);
			}
		}
		public static decimal TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_Min
		{
			get
			{
				return new decimal(15000, 0, 0, true, 3);
			}
		}
		public static decimal TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_Default
		{
			get
			{
				return new decimal(0, 0, 0, false, 3);
			}
		}
		/// <summary>
		/// An increment of 0.010 matches the 0.01 step the GAIN validator enforces.
		/// </summary>
		public static decimal TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_Increment
		{
			get
			{
				return new decimal(10, 0, 0, false, 3);
			}
		}
		public static byte TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_Description
		{
			get
			{
				return "GAIN";
			}
		}
		public static uint TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_ParameterNumber
		{
			get
			{
				return 3u;
			}
		}
		public static uint TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize
		{
			get
			{
				return 7u;
			}
		}
		public static uint TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_PropertyID
		{
			get
			{
				return 691u;
			}
		}
		/// <summary>
		/// Clamps to 0.05 through 5. For example, 0.01 becomes 0.05, which then passes the 0.001
		/// step check.
		/// </summary>
		public decimal FILTER_2_BW
		{
			get
			{
				return this._TIMP017BeamformingMicFILTER_2.FILTER_2_BW;
			}
			set
			{
				decimal d = value;
				if (d > new decimal(5000, 0, 0, false, 3))
				{
					d = new decimal(5000, 0, 0, false, 3);
				}
				if (d < new decimal(50, 0, 0, false, 3))
				{
					d = new decimal(50, 0, 0, false, 3);
				}
				if (this.IsValidFILTER_2_BW(d))
				{
					this._TIMP017BeamformingMicFILTER_2.FILTER_2_BW = d;
					this.OnPropertyChanged("FILTER_2_BW");
				}
			}
		}
		public static decimal FILTER_2_BW_Max
		{
			get
			{
				return new decimal(5000, 0, 0, false, 3);
			}
		}
		public static decimal FILTER_2_BW_Min
		{
			get
			{
				return new decimal(50, 0, 0, false, 3);
			}
		}
		/// <summary>
		/// 0.330 is the value SetDefaultValues assigns.
		/// </summary>
		public static decimal FILTER_2_BW_Default
		{
			get
			{
				return new decimal(330, 0, 0, false, 3);
			}
		}
		public static decimal FILTER_2_BW_Increment
		{
			get
			{
				return new decimal(1, 0, 0, false, 3);
			}
		}
		public static byte FILTER_2_BW_Precision
		{
			get
			{
				return 2;
			}
		}
		public static bool FILTER_2_BW_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_2_BW_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string FILTER_2_BW_Description
		{
			get
			{
				return "BW";
			}
		}
		public static uint FILTER_2_BW_ParameterNumber
		{
			get
			{
				return 4u;
			}
		}
		public static uint FILTER_2_BW_MaxParameterSize
		{
			get
			{
				return 7u;
			}
		}
		public static uint FILTER_2_BW_PropertyID
		{
			get
			{
				return 38u;
			}
		}
		/// <summary>
		/// Same clamp-then-validate pattern over 0 to 2. For example, 5 is stored as 2.
		/// </summary>
		public byte FILTER_2_ENABLE
		{
			get
			{
				return this._TIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE;
			}
			set
			{
				byte num = value;
				if (num > 2)
				{
					num = 2;
				}
				if (num < 0)
				{
					num = 0;
				}
				if (this.IsValidFILTER_2_ENABLE(num))
				{
					this._TIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE = num;
					this.OnPropertyChanged("FILTER_2_ENABLE");
				}
			}
		}
		public static byte FILTER_2_ENABLE_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte FILTER_2_ENABLE_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_2_ENABLE_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_2_ENABLE_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FILTER_2_ENABLE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool FILTER_2_ENABLE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_2_ENABLE_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string FILTER_2_ENABLE_Description
		{
			get
			{
				return "ENABLE";
			}
		}
		public static uint FILTER_2_ENABLE_ParameterNumber
		{
			get
			{
				return 5u;
			}
		}
		public static uint FILTER_2_ENABLE_MaxParameterSize
		{
			get
			{
				return 6u;
			}
		}
		public static uint FILTER_2_ENABLE_PropertyID
		{
			get
			{
				return 39u;
			}
		}
		/// <summary>
		/// Text is not clamped. A null string or one longer than 3 characters is rejected by
		/// IsValidFILTER_2_ALL, and the previous text is kept.
		/// </summary>
		public string FILTER_2_ALL
		{
			get
			{
				return this._TIMP017BeamformingMicFILTER_2.FILTER_2_ALL;
			}
			set
			{
				string text = value;
				if (this.IsValidFILTER_2_ALL(text))
				{
					this._TIMP017BeamformingMicFILTER_2.FILTER_2_ALL = text;
					this.OnPropertyChanged("FILTER_2_ALL");
				}
			}
		}
		/// <summary>
		/// For this text field, Max and Min are the length limits 0 to 3 that the validator checks.
		/// Max 3 is also the width GetEPACommandPayload pads ALL to.
		/// </summary>
		public static uint FILTER_2_ALL_Max
		{
			get
			{
				return 3u;
			}
		}
		public static uint FILTER_2_ALL_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint FILTER_2_ALL_Default
		{
			get
			{
				return 1u;
			}
		}
		public static uint FILTER_2_ALL_Increment
		{
			get
			{
				return 1u;
			}
		}
		public static byte FILTER_2_ALL_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool FILTER_2_ALL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_2_ALL_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string FILTER_2_ALL_Description
		{
			get
			{
				return "ALL";
			}
		}
		public static uint FILTER_2_ALL_ParameterNumber
		{
			get
			{
				return 6u;
			}
		}
		public static uint FILTER_2_ALL_MaxParameterSize
		{
			get
			{
				return 3u;
			}
		}
		public static uint FILTER_2_ALL_PropertyID
		{
			get
			{
				return 40u;
			}
		}
		/// <summary>
		/// Any uint above 4294967040 is clamped down to it. Every smaller value is stored as given.
		/// </summary>
		public uint ID
		{
			get
			{
				return this._TIMP017BeamformingMicFILTER_2.ID;
			}
			set
			{
				uint num = value;
				if (num > 4294967040u)
				{
					num = 4294967040u;
				}
				if (num < 0u)
				{
					num = 0u;
				}
				if (this.IsValidID(num))
				{
					this._TIMP017BeamformingMicFILTER_2.ID = num;
					this.OnPropertyChanged("ID");
				}
			}
		}
		public static uint ID_Max
		{
			get
			{
				return 4294967040u;
			}
		}
		public static uint ID_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_Default
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_Increment
		{
			get
			{
				return 1u;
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
				return 0u;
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
		/// ID and Label have parameter number 0 and width 0. They get no EPA parameter line, no
		/// macro case and no command payload field; ID appears only in the config prefix.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 1582u;
			}
		}
		/// <summary>
		/// Same text rule as ALL, with a limit of 255 characters. Null or longer text is dropped.
		/// </summary>
		public string Label
		{
			get
			{
				return this._TIMP017BeamformingMicFILTER_2.Label;
			}
			set
			{
				string text = value;
				if (this.IsValidLabel(text))
				{
					this._TIMP017BeamformingMicFILTER_2.Label = text;
					this.OnPropertyChanged("Label");
				}
			}
		}
		public static uint Label_Max
		{
			get
			{
				return 255u;
			}
		}
		public static uint Label_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint Label_Default
		{
			get
			{
				return 0u;
			}
		}
		public static uint Label_Increment
		{
			get
			{
				return 1u;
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
				return 0u;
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
				return 0u;
			}
		}
		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint Label_PropertyID
		{
			get
			{
				return 65538u;
			}
		}
		/// <summary>
		/// Assigns through the setters, so each assignment raises PropertyChanged while
		/// notifications are on. The numeric literals equal the matching _Default properties:
		/// 1000.000, 0.000 and 0.330.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.FILTER_2_TYPE = 0;
			this.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY = new decimal(1000000, 0, 0, false, 3);
			this.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN = new decimal(0, 0, 0, false, 3);
			this.FILTER_2_BW = new decimal(330, 0, 0, false, 3);
			this.FILTER_2_ENABLE = 0;
			this.FILTER_2_ALL = "";
			this.ID = 0u;
			this.Label = "";
		}
		/// <summary>
		/// Copies every field, ID included, through the setters, raising one event per field. This
		/// differs from SetPayloadData with isCopy, which keeps the current ID.
		/// </summary>
		public void SetValues(CTIMP017BeamformingMicFILTER_2 timp017beamformingmicfilter_2)
		{
			this.FILTER_2_TYPE = timp017beamformingmicfilter_2.FILTER_2_TYPE;
			this.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY = timp017beamformingmicfilter_2.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY;
			this.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN = timp017beamformingmicfilter_2.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN;
			this.FILTER_2_BW = timp017beamformingmicfilter_2.FILTER_2_BW;
			this.FILTER_2_ENABLE = timp017beamformingmicfilter_2.FILTER_2_ENABLE;
			this.FILTER_2_ALL = timp017beamformingmicfilter_2.FILTER_2_ALL;
			this.ID = timp017beamformingmicfilter_2.ID;
			this.Label = timp017beamformingmicfilter_2.Label;
		}
		/// <summary>
		/// Value equality over all eight struct fields. Decimals compare numerically, so 1.0 equals
		/// 1.000, and strings compare by content. Any object that is not this class, including
		/// null, is unequal.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP017BeamformingMicFILTER_2 && this._TIMP017BeamformingMicFILTER_2.FILTER_2_TYPE == ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.FILTER_2_TYPE && this._TIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY == ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY && this._TIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN == ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN && this._TIMP017BeamformingMicFILTER_2.FILTER_2_BW == ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.FILTER_2_BW && this._TIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE == ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE && this._TIMP017BeamformingMicFILTER_2.FILTER_2_ALL == ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.FILTER_2_ALL && this._TIMP017BeamformingMicFILTER_2.ID == ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.ID && this._TIMP017BeamformingMicFILTER_2.Label == ((CTIMP017BeamformingMicFILTER_2)other)._TIMP017BeamformingMicFILTER_2.Label;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return this.IsValidFILTER_2_TYPE(this._TIMP017BeamformingMicFILTER_2.FILTER_2_TYPE) || this.IsValidTIMP017BeamformingMicFILTER_2_FILTER_2_FCY(this._TIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY) || this.IsValidTIMP017BeamformingMicFILTER_2_FILTER_2_GAIN(this._TIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN) || this.IsValidFILTER_2_BW(this._TIMP017BeamformingMicFILTER_2.FILTER_2_BW) || this.IsValidFILTER_2_ENABLE(this._TIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE) || this.IsValidFILTER_2_ALL(this._TIMP017BeamformingMicFILTER_2.FILTER_2_ALL) || this.IsValidID(this._TIMP017BeamformingMicFILTER_2.ID) || this.IsValidLabel(this._TIMP017BeamformingMicFILTER_2.Label);
		}
		/// <summary>
		/// Byte layout: TYPE at offset 0. FCY, GAIN and BW are 4-byte floats at offsets 1, 17 and
		/// 33, each in a 16-byte slot whose other 12 bytes stay zero. ENABLE is at 49, then come
		/// the ALL sub-payload at 50, the 4-byte ID and the Label sub-payload. The fixed part is 1
		/// + 3×16 + 1 = 50 bytes, which is the 50 in the length formula.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			// Type 1383 is the value SetPayloadData checks for when reading the payload back.
			C1Packet.InitPayload(out payload, 1383, 2);
			try
			{
				// Both strings are built as nested payloads first, because their encoded lengths
				// determine the size of the whole array.
				C1Packet.SPayload sPayload = C1Packet.CreateStringPayload(this._TIMP017BeamformingMicFILTER_2.FILTER_2_ALL, 0);
				C1Packet.SPayload sPayload2 = C1Packet.CreateStringPayload(this._TIMP017BeamformingMicFILTER_2.Label, 0);
				uint index = 0u;
				uint length = 50u + sPayload.Header.PayloadLength + 4u + sPayload2.Header.PayloadLength;
				payload.Payload = new byte[length];
				// index++ writes TYPE at offset 0 and leaves index at 1, where FCY begins.
				payload.Payload[index++] = this._TIMP017BeamformingMicFILTER_2.FILTER_2_TYPE;
				// The decimal is narrowed to a float, which keeps about seven significant digits,
				// so the nearest float is what goes on the wire.
				BitConverter.GetBytes((float)this._TIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY).CopyTo(payload.Payload, (int)index);
				// Advances a full 16-byte slot although only 4 bytes were written. SetPayloadData
				// skips by the same 16, so the two must change together.
				index += 16u;
				BitConverter.GetBytes((float)this._TIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN).CopyTo(payload.Payload, (int)index);
				index += 16u;
				BitConverter.GetBytes((float)this._TIMP017BeamformingMicFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, (int)index);
				index += 16u;
				// ENABLE lands at offset 49, and index reaches 50, where the ALL sub-payload is
				// copied.
				payload.Payload[index++] = this._TIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE;
				C1Packet.PayloadToByteArray(sPayload).CopyTo(payload.Payload, (int)index);
				index += sPayload.Header.PayloadLength;
				// BitConverter writes the ID in the machine's byte order, which is little-endian
				// on common platforms.
				BitConverter.GetBytes(this._TIMP017BeamformingMicFILTER_2.ID).CopyTo(payload.Payload, (int)index);
				index += 4u;
				C1Packet.PayloadToByteArray(sPayload2).CopyTo(payload.Payload, (int)index);
				index += sPayload2.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building makes the method return false. payload may then
				// hold a partly filled array or only its initialised header.
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Reads the layout GetPayloadData writes, at the same offsets, and assigns through the
		/// setters, so every value is clamped and validated again. A payload of any other type
		/// returns false and changes nothing. With sendNotifications false, per-field events are
		/// muted and one event for the whole block is raised at the end instead.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			if (payload.Header.PayloadType == 1383)
			{
				try
				{
					if (!sendNotifications)
					{
						this._SendNotification = false;
					}
					uint num = 0u;
					// Reads TYPE from offset 0 and moves num to 1, where the FCY float starts.
					this.FILTER_2_TYPE = payload.Payload[(int)(num++)];
					this.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)num);
					num += 16u;
					this.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)num);
					num += 16u;
					this.FILTER_2_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)num);
					num += 16u;
					this.FILTER_2_ENABLE = payload.Payload[(int)(num++)];
					// num is passed by ref so the helper can move it past the ALL sub-payload. The
					// ID read below depends on that updated position.
					C1Packet.SPayload payload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
					this.FILTER_2_ALL = Encoding.UTF8.GetString(payload2.Payload);
					// With isCopy, the current ID is kept. num still advances 4 bytes below, so
					// the Label is read from the right place.
					if (!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)num);
					}
					num += 4u;
					C1Packet.SPayload payload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
					this.Label = Encoding.UTF8.GetString(payload3.Payload);
					// Turns notifications back on and raises a single event for the whole block.
					// When notifications were on, each setter has already raised its own event.
					if (!sendNotifications)
					{
						this._SendNotification = true;
						this.OnPropertyChanged("TIMP017BeamformingMicFILTER_2");
					}
				}
				catch
				{
					// A short or malformed array stops the read partway. Fields read before the
					// failure keep their new values, notifications are restored and false is
					// returned.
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
		/// The prefix is "11,&lt;ID&gt;,". With ID 7 and TYPE 0, the first appended line is
		/// "11,7,11,1,0\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 11, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends one CRLF-terminated line for each of parameters 1 to 5, in the form prefix, 11,
		/// parameter number, value. ALL, ID and Label get no line. configString is appended to, so
		/// its starting content is up to the caller.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning, 
				11, 
				1, 
				this.FILTER_2_TYPE
			});
			// Decimal lines use the invariant culture so the decimal separator is always '.'. For
			// example, FCY 1000.000 prints as "1000.000" whatever the current locale.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning, 
				11, 
				2, 
				this.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY
			});
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning, 
				11, 
				3, 
				this.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN
			});
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning, 
				11, 
				4, 
				this.FILTER_2_BW
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning, 
				11, 
				5, 
				this.FILTER_2_ENABLE
			});
		}
		/// <summary>
		/// Unlike the other EPA methods, this one overwrites configString rather than appending.
		/// For ID 7 it becomes "11,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 11, this.ID);
		}
		/// <summary>
		/// Sets macrostring to "prefix,value" for parameters 1 to 6 of sub-block 11. Any other
		/// sub-block or parameter number leaves macrostring as the caller passed it. For example,
		/// prefix "P", parameter 4 and BW 0.330 give "P,0.330".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string text = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 11u)
			{
				switch (parameterNumber)
				{
				case 1u:
					macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_TYPE);
					break;
				case 2u:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY);
					break;
				case 3u:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN);
					break;
				case 4u:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_2_BW);
					break;
				case 5u:
					macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_ENABLE);
					break;
				case 6u:
					macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_ALL);
					break;
				}
			}
		}
		/// <summary>
		/// Sums the field widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so payloadLength becomes "36".
		/// These are the widths GetEPACommandPayload uses for its fields; Label has no width and is
		/// not in the sum.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint num = CTIMP017BeamformingMicFILTER_2.FILTER_2_TYPE_MaxParameterSize + CTIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize + CTIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize + CTIMP017BeamformingMicFILTER_2.FILTER_2_BW_MaxParameterSize + CTIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE_MaxParameterSize + CTIMP017BeamformingMicFILTER_2.FILTER_2_ALL_MaxParameterSize + CTIMP017BeamformingMicFILTER_2.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", num);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each number fills a field whose width is its MaxParameterSize (3, 10, 7, 7, 6), and
			// the ALL text follows. SetEPACommandPayload reads with the same widths and
			// order, so changing either alters the format on both sides.
			payload += C1Packet.ConvertNumberToString((decimal)this.FILTER_2_TYPE, CTIMP017BeamformingMicFILTER_2.FILTER_2_TYPE_MaxParameterSize, this.FILTER_2_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY, CTIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize, this.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN, CTIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize, this.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FILTER_2_BW, CTIMP017BeamformingMicFILTER_2.FILTER_2_BW_MaxParameterSize, this.FILTER_2_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString((decimal)this.FILTER_2_ENABLE, CTIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE_MaxParameterSize, this.FILTER_2_ENABLE.ToString().Length);
			// ALL is padded with NUL characters to 3, so "AB" becomes "AB\0". SetEPACommandPayload
			// trims those NULs off again.
			payload += this.FILTER_2_ALL.PadRight(3, '\0');
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			int num = 0;
			// Fields are read in the order and widths that GetEPACommandPayload writes them.
			// num carries the position from one read to the next.
			this.FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref num, CTIMP017BeamformingMicFILTER_2.FILTER_2_TYPE_MaxParameterSize));
			// These values also pass through the setters, so text that converts to an off-step
			// value is dropped and the old value kept.
			this.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref num, CTIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_FCY_MaxParameterSize);
			this.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref num, CTIMP017BeamformingMicFILTER_2.TIMP017BeamformingMicFILTER_2_FILTER_2_GAIN_MaxParameterSize);
			this.FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref num, CTIMP017BeamformingMicFILTER_2.FILTER_2_BW_MaxParameterSize);
			this.FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref num, CTIMP017BeamformingMicFILTER_2.FILTER_2_ENABLE_MaxParameterSize));
			// new char[1] is an array holding one '\0', so Trim removes exactly the NUL padding:
			// "AB\0" gives "AB". Substring throws when fewer than 3 characters remain, and fields
			// set before that keep their new values.
			this.FILTER_2_ALL = payload.Substring(num, 3).Trim(new char[1]);
			num += 3;
		}
		/// <summary>
		/// The general range-and-step check. With an unsigned byte and a step of 1, only values
		/// above 11 return false.
		/// </summary>
		protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
		{
			bool result = true;
			if (filter_2_type < 0 || filter_2_type > 11)
			{
				result = false;
			}
			else if (filter_2_type % 1 != 0 && filter_2_type != 11)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Works in thousandths. The value times 1000 is rounded to a long (Convert.ToInt64 rounds
		/// halves to even), must lie in 20000 to 20000000, and must be a multiple of 10, a 0.01
		/// step. The top value alone is exempt from the step test. For example, 1000.01 gives
		/// 1000010 and is valid; 1000.005 gives 1000005 and is rejected.
		/// </summary>
		protected bool IsValidTIMP017BeamformingMicFILTER_2_FILTER_2_FCY(decimal timp017beamformingmicfilter_2_filter_2_fcy)
		{
			bool result = true;
			if (Convert.ToInt64(timp017beamformingmicfilter_2_filter_2_fcy * 1000m) < Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)) || Convert.ToInt64(timp017beamformingmicfilter_2_filter_2_fcy * 1000m) > Convert.ToInt64(new decimal(-1474836480, 4, 0, false, 3)))
			{
				result = false;
			}
			else if (Convert.ToInt64(timp017beamformingmicfilter_2_filter_2_fcy * 1000m) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0L && timp017beamformingmicfilter_2_filter_2_fcy != new decimal(20000000, 0, 0, false, 3))
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Same thousandths scheme over -15000 to 15000 with a step of 10. Negative values work
		/// because C# % keeps the sign: -12.34 gives -12340 % 10 = 0 and is valid, while -12.345
		/// gives -12345 % 10 = -5 and is rejected.
		/// </summary>
		protected bool IsValidTIMP017BeamformingMicFILTER_2_FILTER_2_GAIN(decimal timp017beamformingmicfilter_2_filter_2_gain)
		{
			bool result = true;
			if (Convert.ToInt64(timp017beamformingmicfilter_2_filter_2_gain * 1000m) < Convert.ToInt64(new decimal(15000000, 0, 0, true, 3)) || Convert.ToInt64(timp017beamformingmicfilter_2_filter_2_gain * 1000m) > Convert.ToInt64(new decimal(15000000, 0, 0, false, 3)))
			{
				result = false;
			}
			else if (Convert.ToInt64(timp017beamformingmicfilter_2_filter_2_gain * 1000m) % Convert.ToInt64(new decimal(10000, 0, 0, false, 3)) != 0L && timp017beamformingmicfilter_2_filter_2_gain != new decimal(15000, 0, 0, false, 3))
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Thousandths from 50 to 5000 with a step of 1, so any value with up to three decimals
		/// passes. Extra digits are rounded away before the test: 0.3304 becomes 330.4, then 330,
		/// and passes, while the setter stores 0.3304 itself.
		/// </summary>
		protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
		{
			bool result = true;
			if (Convert.ToInt64(filter_2_bw * 1000m) < Convert.ToInt64(new decimal(50000, 0, 0, false, 3)) || Convert.ToInt64(filter_2_bw * 1000m) > Convert.ToInt64(new decimal(5000000, 0, 0, false, 3)))
			{
				result = false;
			}
			else if (Convert.ToInt64(filter_2_bw * 1000m) % Convert.ToInt64(new decimal(1000, 0, 0, false, 3)) != 0L && filter_2_bw != new decimal(5000, 0, 0, false, 3))
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Same pattern as TYPE. Only values above 2 return false.
		/// </summary>
		protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
		{
			bool result = true;
			if (filter_2_enable < 0 || filter_2_enable > 2)
			{
				result = false;
			}
			else if (filter_2_enable % 1 != 0 && filter_2_enable != 2)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Null or more than 3 characters fails; the empty string passes. Length counts UTF-16 code
		/// units.
		/// </summary>
		protected bool IsValidFILTER_2_ALL(string filter_2_all)
		{
			bool result = true;
			if (filter_2_all == null || (long)filter_2_all.Length < 0L || (long)filter_2_all.Length > 3L)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Only values above 4294967040 return false.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool result = true;
			if (id < 0u || id > 4294967040u)
			{
				result = false;
			}
			else if (id % 1u != 0u && id != 4294967040u)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Null or more than 255 characters fails; the empty string passes.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool result = true;
			if (label == null || (long)label.Length < 0L || (long)label.Length > 255L)
			{
				result = false;
			}
			return result;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and _SendNotification is true.
		/// SetPayloadData's quiet mode depends on this check.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}

/*
 * Holds one filter's settings (a type code, three decimal values, an enable code, a short string,
 * an ID and a label) in a private struct. Each value is exposed through a property that clamps to
 * static Min/Max limits, checks the step size, stores the value and raises PropertyChanged. The
 * same values move in and out through three encodings: a binary payload of type 681 built and
 * parsed with C1Packet, comma-separated configuration and macro lines keyed by block 2 and each
 * field's ParameterNumber, and a fixed-width command string whose widths come from the
 * _MaxParameterSize constants. Every load path assigns through the setters, so out-of-range
 * numbers are clamped and off-step values are silently dropped, keeping the old value.
 * SetPayloadData can mute per-property events and raise one summary event instead.
 */
namespace AlmeLia {
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Runtime.InteropServices;

	//=====================================================================
	// Type Definition: CTIMP014OutputLineFILTER_1
	//---------------------------------------------------------------------

	public class CTIMP014OutputLineFILTER_1 : System.ComponentModel.INotifyPropertyChanged
	{
		#region private declarations

		/// <summary>
		/// Backing store for every property; Equals, IsValid and GetPayloadData read these fields
		/// directly instead of going through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct STIMP014OutputLineFILTER_1
		{
			public byte FILTER_1_TYPE;
			public System.Decimal FILTER_1_FCY;
			public System.Decimal TIMP014OutputLineFILTER_1_FILTER_1_GAIN;
			public System.Decimal FILTER_1_BW;
			public byte FILTER_1_ENABLE;
			public string FILTER_1_ALL;
			public uint ID;
			public string Label;
		}

		/// <summary>
		/// The single instance of the struct; as a value-type field it is updated in place by the
		/// property setters.
		/// </summary>
		STIMP014OutputLineFILTER_1 _TIMP014OutputLineFILTER_1;

		/// <summary>
		/// When false, OnPropertyChanged drops events; only SetPayloadData clears it, and it sets
		/// it back to true on both its success and exception paths.
		/// </summary>
		bool _SendNotification = true;

		#endregion

		#region public constructor, destructor

		/// <summary>
		/// The strings are made non-null before SetDefaultValues runs its setters; nothing outside
		/// can have subscribed yet, so the defaults raise no visible events.
		/// </summary>
		public CTIMP014OutputLineFILTER_1() : base()
		{
			_TIMP014OutputLineFILTER_1.FILTER_1_ALL = System.String.Empty;
			_TIMP014OutputLineFILTER_1.Label = System.String.Empty;

			SetDefaultValues();
		}
		/// <summary>
		/// this() loads the defaults first, then SetValues copies each source value through the
		/// setters; a null source throws when its first property is read. The source values already
		/// passed the same checks, so all are taken and the copy compares Equal to the source.
		/// </summary>
		public CTIMP014OutputLineFILTER_1(CTIMP014OutputLineFILTER_1 timp014outputlinefilter_1) : this()
		{
			SetValues(timp014outputlinefilter_1);
		}

		~CTIMP014OutputLineFILTER_1() { }
		#endregion

		#region public properties

		public System.Byte FILTER_1_TYPE
		{
			get
			{
				return _TIMP014OutputLineFILTER_1.FILTER_1_TYPE;
			}
			// Clamping comes before validation, so 20 is stored as 11 and the range test in
			// IsValidFILTER_1_TYPE then passes; the event is raised even when the stored value
			// does not change.
			set
			{
				Byte value_internal = value;

				if (value_internal > FILTER_1_TYPE_Max)
				{
					value_internal = FILTER_1_TYPE_Max;
				}
				if (value_internal < FILTER_1_TYPE_Min)
				{
					value_internal = FILTER_1_TYPE_Min;
				}

				if (IsValidFILTER_1_TYPE(value_internal))
				{
					_TIMP014OutputLineFILTER_1.FILTER_1_TYPE = value_internal;
					OnPropertyChanged("FILTER_1_TYPE");
				}
			}
		}
		public System.Decimal FILTER_1_FCY
		{
			get
			{
				return _TIMP014OutputLineFILTER_1.FILTER_1_FCY;
			}
			// Clamping runs first, so 25000 is stored as 20000.000 and 5 as 20.000; a value inside
			// the range but off the 0.01 step, such as 1000.005, fails IsValidFILTER_1_FCY and is
			// dropped without an event, keeping the old value.
			set
			{
				Decimal value_internal = value;

				if (value_internal > FILTER_1_FCY_Max)
				{
					value_internal = FILTER_1_FCY_Max;
				}
				if (value_internal < FILTER_1_FCY_Min)
				{
					value_internal = FILTER_1_FCY_Min;
				}

				if (IsValidFILTER_1_FCY(value_internal))
				{
					_TIMP014OutputLineFILTER_1.FILTER_1_FCY = value_internal;
					OnPropertyChanged("FILTER_1_FCY");
				}
			}
		}
		public System.Decimal TIMP014OutputLineFILTER_1_FILTER_1_GAIN
		{
			get
			{
				return _TIMP014OutputLineFILTER_1.TIMP014OutputLineFILTER_1_FILTER_1_GAIN;
			}
			// GAIN is limited to -15.000..24.000 and must land on a 0.01 step after scaling, e.g.
			// 30 is stored as 24.000 while -0.015 is rejected.
			set
			{
				Decimal value_internal = value;

				if (value_internal > TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Max)
				{
					value_internal = TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Max;
				}
				if (value_internal < TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Min)
				{
					value_internal = TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Min;
				}

				if (IsValidTIMP014OutputLineFILTER_1_FILTER_1_GAIN(value_internal))
				{
					_TIMP014OutputLineFILTER_1.TIMP014OutputLineFILTER_1_FILTER_1_GAIN = value_internal;
					OnPropertyChanged("TIMP014OutputLineFILTER_1_FILTER_1_GAIN");
				}
			}
		}
		public System.Decimal FILTER_1_BW
		{
			get
			{
				return _TIMP014OutputLineFILTER_1.FILTER_1_BW;
			}
			// The step check here divides by 1 after scaling, so every clamped value passes:
			// 0.3305 is stored unrounded, while 9 becomes 5.000.
			set
			{
				Decimal value_internal = value;

				if (value_internal > FILTER_1_BW_Max)
				{
					value_internal = FILTER_1_BW_Max;
				}
				if (value_internal < FILTER_1_BW_Min)
				{
					value_internal = FILTER_1_BW_Min;
				}

				if (IsValidFILTER_1_BW(value_internal))
				{
					_TIMP014OutputLineFILTER_1.FILTER_1_BW = value_internal;
					OnPropertyChanged("FILTER_1_BW");
				}
			}
		}
		public System.Byte FILTER_1_ENABLE
		{
			get
			{
				return _TIMP014OutputLineFILTER_1.FILTER_1_ENABLE;
			}
			// ENABLE accepts 0, 1 or 2; anything above 2 is stored as 2.
			set
			{
				Byte value_internal = value;

				if (value_internal > FILTER_1_ENABLE_Max)
				{
					value_internal = FILTER_1_ENABLE_Max;
				}
				if (value_internal < FILTER_1_ENABLE_Min)
				{
					value_internal = FILTER_1_ENABLE_Min;
				}

				if (IsValidFILTER_1_ENABLE(value_internal))
				{
					_TIMP014OutputLineFILTER_1.FILTER_1_ENABLE = value_internal;
					OnPropertyChanged("FILTER_1_ENABLE");
				}
			}
		}
		public System.String FILTER_1_ALL
		{
			get
			{
				return _TIMP014OutputLineFILTER_1.FILTER_1_ALL;
			}
			// Strings are not clamped: null or anything longer than 3 characters fails
			// IsValidFILTER_1_ALL and is ignored, so a four-character value leaves the old one in
			// place.
			set
			{
				String value_internal = value;

				if (IsValidFILTER_1_ALL(value_internal))
				{
					_TIMP014OutputLineFILTER_1.FILTER_1_ALL = value_internal;
					OnPropertyChanged("FILTER_1_ALL");
				}
			}
		}
		public System.UInt32 ID
		{
			get
			{
				return _TIMP014OutputLineFILTER_1.ID;
			}
			// Values above ID_Max are pinned to it, e.g. 4294967295 is stored as 4294967040; every
			// value at or below it then passes validation.
			set
			{
				UInt32 value_internal = value;

				if (value_internal > ID_Max)
				{
					value_internal = ID_Max;
				}
				if (value_internal < ID_Min)
				{
					value_internal = ID_Min;
				}

				if (IsValidID(value_internal))
				{
					_TIMP014OutputLineFILTER_1.ID = value_internal;
					OnPropertyChanged("ID");
				}
			}
		}
		public System.String Label
		{
			get
			{
				return _TIMP014OutputLineFILTER_1.Label;
			}
			// Any non-null string of up to 255 characters is accepted; longer or null input is
			// dropped with no event.
			set
			{
				String value_internal = value;

				if (IsValidLabel(value_internal))
				{
					_TIMP014OutputLineFILTER_1.Label = value_internal;
					OnPropertyChanged("Label");
				}
			}
		}
		#endregion

		#region public constants
		/// <summary>
		/// In the static groups below, Min and Max drive the setters' clamping, Increment drives
		/// the step checks, ParameterNumber numbers the config and macro lines, and
		/// MaxParameterSize sets the field widths of the command payload and its total length.
		/// </summary>
		public static System.Byte FILTER_1_TYPE_Max
		{
			get
			{
				return ((byte)((11)));
			}
		}
		public static System.Byte FILTER_1_TYPE_Min
		{
			get
			{
				return ((byte)((0)));
			}
		}
		public static System.Byte FILTER_1_TYPE_Default
		{
			get
			{
				return ((byte)((0)));
			}
		}
		public static System.Byte FILTER_1_TYPE_Increment
		{
			get
			{
				return ((byte)((1)));
			}
		}
		public static System.Byte FILTER_1_TYPE_Precision
		{
			get
			{
				return ((byte)((1)));
			}
		}
		public static System.Boolean FILTER_1_TYPE_ReadOnly
		{
			get
			{
				return ((false));
			}
		}
		public static System.UInt32 FILTER_1_TYPE_ArrayCount
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.String FILTER_1_TYPE_Description
		{
			get
			{
				return ("TYPE");
			}
		}
		public static System.UInt32 FILTER_1_TYPE_ParameterNumber
		{
			get
			{
				return ((uint)((1)));
			}
		}
		public static System.UInt32 FILTER_1_TYPE_MaxParameterSize
		{
			get
			{
				return ((uint)((3)));
			}
		}
		public static System.UInt32 FILTER_1_TYPE_PropertyID
		{
			get
			{
				return ((uint)((29)));
			}
		}
		public static System.Decimal FILTER_1_FCY_Max
		{
			get
			{
				return ((decimal)((20000.000M)));
			}
		}
		public static System.Decimal FILTER_1_FCY_Min
		{
			get
			{
				return ((decimal)((20.000M)));
			}
		}
		public static System.Decimal FILTER_1_FCY_Default
		{
			get
			{
				return ((decimal)((1000.000M)));
			}
		}
		public static System.Decimal FILTER_1_FCY_Increment
		{
			get
			{
				return ((decimal)((0.010M)));
			}
		}
		public static System.Byte FILTER_1_FCY_Precision
		{
			get
			{
				return ((byte)((2)));
			}
		}
		public static System.Boolean FILTER_1_FCY_ReadOnly
		{
			get
			{
				return ((false));
			}
		}
		public static System.UInt32 FILTER_1_FCY_ArrayCount
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.String FILTER_1_FCY_Description
		{
			get
			{
				return ("FCY");
			}
		}
		public static System.UInt32 FILTER_1_FCY_ParameterNumber
		{
			get
			{
				return ((uint)((2)));
			}
		}
		public static System.UInt32 FILTER_1_FCY_MaxParameterSize
		{
			get
			{
				return ((uint)((10)));
			}
		}
		public static System.UInt32 FILTER_1_FCY_PropertyID
		{
			get
			{
				return ((uint)((30)));
			}
		}
		public static System.Decimal TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Max
		{
			get
			{
				return ((decimal)((24.000M)));
			}
		}
		public static System.Decimal TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Min
		{
			get
			{
				return ((decimal)((-15.000M)));
			}
		}
		public static System.Decimal TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Default
		{
			get
			{
				return ((decimal)((0.000M)));
			}
		}
		public static System.Decimal TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Increment
		{
			get
			{
				return ((decimal)((0.010M)));
			}
		}
		public static System.Byte TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Precision
		{
			get
			{
				return ((byte)((2)));
			}
		}
		public static System.Boolean TIMP014OutputLineFILTER_1_FILTER_1_GAIN_ReadOnly
		{
			get
			{
				return ((false));
			}
		}
		public static System.UInt32 TIMP014OutputLineFILTER_1_FILTER_1_GAIN_ArrayCount
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.String TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Description
		{
			get
			{
				return ("GAIN");
			}
		}
		public static System.UInt32 TIMP014OutputLineFILTER_1_FILTER_1_GAIN_ParameterNumber
		{
			get
			{
				return ((uint)((3)));
			}
		}
		public static System.UInt32 TIMP014OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize
		{
			get
			{
				return ((uint)((7)));
			}
		}
		public static System.UInt32 TIMP014OutputLineFILTER_1_FILTER_1_GAIN_PropertyID
		{
			get
			{
				return ((uint)((243)));
			}
		}
		public static System.Decimal FILTER_1_BW_Max
		{
			get
			{
				return ((decimal)((5.000M)));
			}
		}
		public static System.Decimal FILTER_1_BW_Min
		{
			get
			{
				return ((decimal)((0.050M)));
			}
		}
		public static System.Decimal FILTER_1_BW_Default
		{
			get
			{
				return ((decimal)((0.330M)));
			}
		}
		public static System.Decimal FILTER_1_BW_Increment
		{
			get
			{
				return ((decimal)((0.001M)));
			}
		}
		public static System.Byte FILTER_1_BW_Precision
		{
			get
			{
				return ((byte)((2)));
			}
		}
		public static System.Boolean FILTER_1_BW_ReadOnly
		{
			get
			{
				return ((false));
			}
		}
		public static System.UInt32 FILTER_1_BW_ArrayCount
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.String FILTER_1_BW_Description
		{
			get
			{
				return ("BW");
			}
		}
		public static System.UInt32 FILTER_1_BW_ParameterNumber
		{
			get
			{
				return ((uint)((4)));
			}
		}
		public static System.UInt32 FILTER_1_BW_MaxParameterSize
		{
			get
			{
				return ((uint)((7)));
			}
		}
		public static System.UInt32 FILTER_1_BW_PropertyID
		{
			get
			{
				return ((uint)((32)));
			}
		}
		public static System.Byte FILTER_1_ENABLE_Max
		{
			get
			{
				return ((byte)((2)));
			}
		}
		public static System.Byte FILTER_1_ENABLE_Min
		{
			get
			{
				return ((byte)((0)));
			}
		}
		public static System.Byte FILTER_1_ENABLE_Default
		{
			get
			{
				return ((byte)((0)));
			}
		}
		public static System.Byte FILTER_1_ENABLE_Increment
		{
			get
			{
				return ((byte)((1)));
			}
		}
		public static System.Byte FILTER_1_ENABLE_Precision
		{
			get
			{
				return ((byte)((1)));
			}
		}
		public static System.Boolean FILTER_1_ENABLE_ReadOnly
		{
			get
			{
				return ((false));
			}
		}
		public static System.UInt32 FILTER_1_ENABLE_ArrayCount
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.String FILTER_1_ENABLE_Description
		{
			get
			{
				return ("ENABLE");
			}
		}
		public static System.UInt32 FILTER_1_ENABLE_ParameterNumber
		{
			get
			{
				return ((uint)((5)));
			}
		}
		public static System.UInt32 FILTER_1_ENABLE_MaxParameterSize
		{
			get
			{
				return ((uint)((6)));
			}
		}
		public static System.UInt32 FILTER_1_ENABLE_PropertyID
		{
			get
			{
				return ((uint)((33)));
			}
		}
		/// <summary>
		/// For FILTER_1_ALL, Max and Min are character-length limits used by IsValidFILTER_1_ALL,
		/// not numeric bounds.
		/// </summary>
		public static System.UInt32 FILTER_1_ALL_Max
		{
			get
			{
				return ((uint)((3)));
			}
		}
		public static System.UInt32 FILTER_1_ALL_Min
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.UInt32 FILTER_1_ALL_Default
		{
			get
			{
				return ((uint)((1)));
			}
		}
		public static System.UInt32 FILTER_1_ALL_Increment
		{
			get
			{
				return ((uint)((1)));
			}
		}
		public static System.Byte FILTER_1_ALL_Precision
		{
			get
			{
				return ((byte)((1)));
			}
		}
		public static System.Boolean FILTER_1_ALL_ReadOnly
		{
			get
			{
				return ((false));
			}
		}
		public static System.UInt32 FILTER_1_ALL_ArrayCount
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.String FILTER_1_ALL_Description
		{
			get
			{
				return ("ALL");
			}
		}
		public static System.UInt32 FILTER_1_ALL_ParameterNumber
		{
			get
			{
				return ((uint)((6)));
			}
		}
		public static System.UInt32 FILTER_1_ALL_MaxParameterSize
		{
			get
			{
				return ((uint)((3)));
			}
		}
		public static System.UInt32 FILTER_1_ALL_PropertyID
		{
			get
			{
				return ((uint)((34)));
			}
		}
		public static System.UInt32 ID_Max
		{
			get
			{
				return ((uint)((4294967040)));
			}
		}
		public static System.UInt32 ID_Min
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.UInt32 ID_Default
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.UInt32 ID_Increment
		{
			get
			{
				return ((uint)((1)));
			}
		}
		public static System.Byte ID_Precision
		{
			get
			{
				return ((byte)((1)));
			}
		}
		public static System.Boolean ID_ReadOnly
		{
			get
			{
				return ((false));
			}
		}
		public static System.UInt32 ID_ArrayCount
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.String ID_Description
		{
			get
			{
				return ("");
			}
		}
		public static System.UInt32 ID_ParameterNumber
		{
			get
			{
				return ((uint)((0)));
			}
		}
		/// <summary>
		/// A width of 0 keeps ID from adding to the length GetEPAPayloadLength reports.
		/// </summary>
		public static System.UInt32 ID_MaxParameterSize
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.UInt32 ID_PropertyID
		{
			get
			{
				return ((uint)((1582)));
			}
		}
		/// <summary>
		/// Label_Max is a character count checked by IsValidLabel.
		/// </summary>
		public static System.UInt32 Label_Max
		{
			get
			{
				return ((uint)((255)));
			}
		}
		public static System.UInt32 Label_Min
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.UInt32 Label_Default
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.UInt32 Label_Increment
		{
			get
			{
				return ((uint)((1)));
			}
		}
		public static System.Byte Label_Precision
		{
			get
			{
				return ((byte)((1)));
			}
		}
		public static System.Boolean Label_ReadOnly
		{
			get
			{
				return ((false));
			}
		}
		public static System.UInt32 Label_ArrayCount
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.String Label_Description
		{
			get
			{
				return ("");
			}
		}
		public static System.UInt32 Label_ParameterNumber
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.UInt32 Label_MaxParameterSize
		{
			get
			{
				return ((uint)((0)));
			}
		}
		public static System.UInt32 Label_PropertyID
		{
			get
			{
				return ((uint)((65538)));
			}
		}
		#endregion

		#region public methods
		/// <summary>
		/// Assigns through the setters, so each default is range- and step-checked and raises
		/// PropertyChanged when handlers exist; the numeric literals equal the matching _Default
		/// constants, and both strings are reset to empty.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.FILTER_1_TYPE = 0;
			this.FILTER_1_FCY = 1000.000M;
			this.TIMP014OutputLineFILTER_1_FILTER_1_GAIN = 0.000M;
			this.FILTER_1_BW = 0.330M;
			this.FILTER_1_ENABLE = 0;
			this.FILTER_1_ALL = "";
			this.ID = 0;
			this.Label = "";
		}


		/// <summary>
		/// Copies all eight values including ID, unlike SetPayloadData with isCopy, which keeps the
		/// current ID; each assignment raises its own event.
		/// </summary>
		public void SetValues(CTIMP014OutputLineFILTER_1 timp014outputlinefilter_1)
		{
			this.FILTER_1_TYPE = timp014outputlinefilter_1.FILTER_1_TYPE;
			this.FILTER_1_FCY = timp014outputlinefilter_1.FILTER_1_FCY;
			this.TIMP014OutputLineFILTER_1_FILTER_1_GAIN = timp014outputlinefilter_1.TIMP014OutputLineFILTER_1_FILTER_1_GAIN;
			this.FILTER_1_BW = timp014outputlinefilter_1.FILTER_1_BW;
			this.FILTER_1_ENABLE = timp014outputlinefilter_1.FILTER_1_ENABLE;
			this.FILTER_1_ALL = timp014outputlinefilter_1.FILTER_1_ALL;
			this.ID = timp014outputlinefilter_1.ID;
			this.Label = timp014outputlinefilter_1.Label;
		}


		/// <summary>
		/// Compares the raw stored fields of another instance; decimal == compares numeric value,
		/// so 0.33 and 0.330 count as equal, and string == compares contents. A null or a different
		/// type returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CTIMP014OutputLineFILTER_1) &&
					(_TIMP014OutputLineFILTER_1.FILTER_1_TYPE == ((CTIMP014OutputLineFILTER_1)other)._TIMP014OutputLineFILTER_1.FILTER_1_TYPE) &&
					(_TIMP014OutputLineFILTER_1.FILTER_1_FCY == ((CTIMP014OutputLineFILTER_1)other)._TIMP014OutputLineFILTER_1.FILTER_1_FCY) &&
					(_TIMP014OutputLineFILTER_1.TIMP014OutputLineFILTER_1_FILTER_1_GAIN == ((CTIMP014OutputLineFILTER_1)other)._TIMP014OutputLineFILTER_1.TIMP014OutputLineFILTER_1_FILTER_1_GAIN) &&
					(_TIMP014OutputLineFILTER_1.FILTER_1_BW == ((CTIMP014OutputLineFILTER_1)other)._TIMP014OutputLineFILTER_1.FILTER_1_BW) &&
					(_TIMP014OutputLineFILTER_1.FILTER_1_ENABLE == ((CTIMP014OutputLineFILTER_1)other)._TIMP014OutputLineFILTER_1.FILTER_1_ENABLE) &&
					(_TIMP014OutputLineFILTER_1.FILTER_1_ALL == ((CTIMP014OutputLineFILTER_1)other)._TIMP014OutputLineFILTER_1.FILTER_1_ALL) &&
					(_TIMP014OutputLineFILTER_1.ID == ((CTIMP014OutputLineFILTER_1)other)._TIMP014OutputLineFILTER_1.ID) &&
					(_TIMP014OutputLineFILTER_1.Label == ((CTIMP014OutputLineFILTER_1)other)._TIMP014OutputLineFILTER_1.Label));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidFILTER_1_TYPE(_TIMP014OutputLineFILTER_1.FILTER_1_TYPE) ||
					IsValidFILTER_1_FCY(_TIMP014OutputLineFILTER_1.FILTER_1_FCY) ||
					IsValidTIMP014OutputLineFILTER_1_FILTER_1_GAIN(_TIMP014OutputLineFILTER_1.TIMP014OutputLineFILTER_1_FILTER_1_GAIN) ||
					IsValidFILTER_1_BW(_TIMP014OutputLineFILTER_1.FILTER_1_BW) ||
					IsValidFILTER_1_ENABLE(_TIMP014OutputLineFILTER_1.FILTER_1_ENABLE) ||
					IsValidFILTER_1_ALL(_TIMP014OutputLineFILTER_1.FILTER_1_ALL) ||
					IsValidID(_TIMP014OutputLineFILTER_1.ID) ||
					IsValidLabel(_TIMP014OutputLineFILTER_1.Label));
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;

			// The header is set before the try, so payload is assigned even when building fails;
			// the method then returns false and the contents may be incomplete.
			C1Packet.InitPayload(out payload, 681, 2);

			try
			{
				// The strings are wrapped as nested sub-payloads first so their lengths are known
				// before the buffer is sized.
				C1Packet.SPayload payload_FILTER_1_ALL = C1Packet.CreateStringPayload(_TIMP014OutputLineFILTER_1.FILTER_1_ALL, 0);
				C1Packet.SPayload payload_Label = C1Packet.CreateStringPayload(_TIMP014OutputLineFILTER_1.Label, 0);

				UInt32 payload_index = 0;

				// The fixed 50 bytes are 1 for TYPE, 3 x 16 for the decimal slots and 1 for
				// ENABLE; the 4 is ID, and the two strings add their own header-reported lengths.
				UInt32 payload_size = 50 + payload_FILTER_1_ALL.Header.PayloadLength + 4 + payload_Label.Header.PayloadLength;

				payload.Payload = new Byte[payload_size];

				payload.Payload[payload_index++] = _TIMP014OutputLineFILTER_1.FILTER_1_TYPE;
				// The decimal is narrowed to a 4-byte Single at the start of a 16-byte slot, and
				// the index skips the whole slot; the other 12 bytes stay zero from the
				// allocation. FCY occupies 1..16, GAIN 17..32, BW 33..48 and ENABLE sits at 49.
				BitConverter.GetBytes((Single)_TIMP014OutputLineFILTER_1.FILTER_1_FCY).CopyTo(payload.Payload, payload_index); payload_index += 16;
				BitConverter.GetBytes((Single)_TIMP014OutputLineFILTER_1.TIMP014OutputLineFILTER_1_FILTER_1_GAIN).CopyTo(payload.Payload, payload_index); payload_index += 16;
				BitConverter.GetBytes((Single)_TIMP014OutputLineFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, payload_index); payload_index += 16;
				payload.Payload[payload_index++] = _TIMP014OutputLineFILTER_1.FILTER_1_ENABLE;
				C1Packet.PayloadToByteArray(payload_FILTER_1_ALL).CopyTo(payload.Payload, payload_index); payload_index += payload_FILTER_1_ALL.Header.PayloadLength;
				// BitConverter writes ID in the machine's byte order; SetPayloadData reads it back
				// the same way.
				BitConverter.GetBytes(_TIMP014OutputLineFILTER_1.ID).CopyTo(payload.Payload, payload_index); payload_index += 4;
				C1Packet.PayloadToByteArray(payload_Label).CopyTo(payload.Payload, payload_index); payload_index += payload_Label.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Only payloads of type 681 are read; others return false without touching any field.
		/// Values are read in GetPayloadData's order and offsets and assigned through the setters,
		/// so off-range numbers are clamped and off-step ones dropped. An exception partway leaves
		/// the earlier fields updated.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			if (payload.Header.PayloadType == 681)
			{
				try
				{
					// With sendNotifications false, per-property events are muted for the whole
					// decode and replaced at the end by one event named after the class, so
					// listeners refresh once.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}

					UInt32 payload_index = 0;
					FILTER_1_TYPE = payload.Payload[payload_index++];
					// Reads the 4 stored bytes as a Single, converts back to decimal for the
					// setter, then skips the rest of the 16-byte slot.
					FILTER_1_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payload_index); payload_index += 16;
					TIMP014OutputLineFILTER_1_FILTER_1_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payload_index); payload_index += 16;
					FILTER_1_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payload_index); payload_index += 16;
					FILTER_1_ENABLE = payload.Payload[payload_index++];
					// ByteArrayToPayload takes the index by reference and leaves it past the
					// nested string, which is why the ID read that follows needs no separate
					// increment.
					C1Packet.SPayload payload_FILTER_1_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref payload_index);
					// Decoded as UTF-8; a result longer than 3 characters is rejected by the
					// setter and the old value stays.
					FILTER_1_ALL = (String)System.Text.Encoding.UTF8.GetString(payload_FILTER_1_ALL.Payload);
					// With isCopy the stored ID is kept and its 4 bytes are skipped, so the Label
					// offset stays the same either way.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)payload_index); payload_index += 4;
					}
					else
					{
						payload_index += 4;
					}
					C1Packet.SPayload payload_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref payload_index);
					Label = (String)System.Text.Encoding.UTF8.GetString(payload_Label.Payload);

					// Notifications are restored before the summary event is raised; otherwise
					// OnPropertyChanged would drop that event too.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP014OutputLineFILTER_1");
					}
				}
				catch
				{
					// Notifications are re-enabled on failure, but no summary event is raised even
					// though some fields may already have changed.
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
		/// Builds the "2,ID," prefix and appends the parameter lines to configString without
		/// clearing it, so several objects can be written into one string.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 2, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is the prefix, block number 2, the parameter number and the value, e.g.
			// "2,5,2,1,0" for ID 5 and TYPE 0. Decimals are formatted with the invariant culture.
			// FILTER_1_ALL, ID and Label are not written.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, CTIMP014OutputLineFILTER_1.FILTER_1_TYPE_ParameterNumber, FILTER_1_TYPE);
			// A decimal keeps its stored scale when formatted, so the defaults print as 1000.000
			// for FCY and 0.330 for BW, giving "2,0,2,4,0.330" for BW with ID 0.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 2, CTIMP014OutputLineFILTER_1.FILTER_1_FCY_ParameterNumber, FILTER_1_FCY);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 2, CTIMP014OutputLineFILTER_1.TIMP014OutputLineFILTER_1_FILTER_1_GAIN_ParameterNumber, TIMP014OutputLineFILTER_1_FILTER_1_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 2, CTIMP014OutputLineFILTER_1.FILTER_1_BW_ParameterNumber, FILTER_1_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, CTIMP014OutputLineFILTER_1.FILTER_1_ENABLE_ParameterNumber, FILTER_1_ENABLE);
		}

		/// <summary>
		/// Overwrites configString rather than appending, and has no trailing comma, unlike the
		/// prefix GetEPAConfigString builds; ID 5 gives "2,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 2, ID);
		}

		/// <summary>
		/// Only sub-block 2 is answered; numbers 1 to 6 match the fields' ParameterNumber constants
		/// and produce "prefix,value", e.g. "P,1000.000" for number 2 with the default FCY. Any
		/// other block or number leaves macrostring unchanged, and number 6 also reports
		/// FILTER_1_ALL, which the config lines omit.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string parameterBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 2)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, FILTER_1_TYPE);
						break;
					case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_FCY);
						break;
					case 3:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP014OutputLineFILTER_1_FILTER_1_GAIN);
						break;
					case 4:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_BW);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, FILTER_1_ENABLE);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, FILTER_1_ALL);
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Sums the widths 3+10+7+7+6+3+0 = 36, the same widths GetEPACommandPayload writes; Label
		/// is not part of the sum.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint maxPayloadLength = FILTER_1_TYPE_MaxParameterSize +
									FILTER_1_FCY_MaxParameterSize +
									TIMP014OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize +
									FILTER_1_BW_MaxParameterSize +
									FILTER_1_ENABLE_MaxParameterSize +
									FILTER_1_ALL_MaxParameterSize +
									ID_MaxParameterSize +
									0;
			payloadLength = string.Format("{0}", maxPayloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each number is written into a fixed-width field of its _MaxParameterSize; the order
			// and widths must match SetEPACommandPayload.
			payload += C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
			// The third argument is the length of the value's text, e.g. 8 for the default
			// 1000.000 inside a width of 10.
			payload += C1Packet.ConvertNumberToString(FILTER_1_FCY, FILTER_1_FCY_MaxParameterSize, FILTER_1_FCY.ToString().Length);
			// The minimum GAIN of -15.000 is 7 characters long and so fills its whole width of 7.
			payload += C1Packet.ConvertNumberToString(TIMP014OutputLineFILTER_1_FILTER_1_GAIN, TIMP014OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize, TIMP014OutputLineFILTER_1_FILTER_1_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_1_BW, FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
			// FILTER_1_ALL is padded with NUL characters to its 3-character width.
			payload += FILTER_1_ALL.PadRight((int)FILTER_1_ALL_MaxParameterSize, '\0');
		}

		/// <summary>
		/// Reads the fields back in the order and widths GetEPACommandPayload writes, sharing
		/// payloadIndex by reference so each read continues where the previous one stopped. Nothing
		/// is caught: Convert.ToByte throws for values outside 0..255, and a string too short for
		/// the final 3-character field makes Substring throw. Either way, the fields already read
		/// stay updated.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadIndex = 0;

			this.FILTER_1_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_TYPE_MaxParameterSize));
			this.FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_FCY_MaxParameterSize);
			this.TIMP014OutputLineFILTER_1_FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP014OutputLineFILTER_1_FILTER_1_GAIN_MaxParameterSize);
			this.FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_BW_MaxParameterSize);
			this.FILTER_1_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_ENABLE_MaxParameterSize));
			FILTER_1_ALL = payload.Substring(payloadIndex, (int)FILTER_1_ALL_MaxParameterSize);
			// Strips the NUL padding added on the writing side, so "A\0\0" reads back as "A"; the
			// index update after it has no effect outside this method.
			FILTER_1_ALL = FILTER_1_ALL.Trim('\0');
			payloadIndex += (int)FILTER_1_ALL_MaxParameterSize;
		}
		#endregion

		#region validation methods

		/// <summary>
		/// A byte cannot be below 0 and an increment of 1 divides every value, so only the upper
		/// limit of 11 can fail here.
		/// </summary>
		protected bool IsValidFILTER_1_TYPE(System.Byte filter_1_type)
		{
			bool valid = true;

			if (filter_1_type < FILTER_1_TYPE_Min || filter_1_type > FILTER_1_TYPE_Max)
			{
				valid = false;
			}
			else if (filter_1_type % FILTER_1_TYPE_Increment != 0 && filter_1_type != FILTER_1_TYPE_Max)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Scales by 1000 and rounds with Convert.ToInt64, which rounds halves to even, then checks
		/// the range and the 0.01 step as a multiple of 10: 1000.005 becomes 1000005, remainder 5,
		/// invalid. The Max value itself skips the step test.
		/// </summary>
		protected bool IsValidFILTER_1_FCY(System.Decimal filter_1_fcy)
		{
			bool valid = true;

			if (Convert.ToInt64(filter_1_fcy * 1000) < Convert.ToInt64(FILTER_1_FCY_Min * 1000) || Convert.ToInt64(filter_1_fcy * 1000) > Convert.ToInt64(FILTER_1_FCY_Max * 1000))
			{
				valid = false;
			}
			else if (Convert.ToInt64(filter_1_fcy * 1000) % Convert.ToInt64(FILTER_1_FCY_Increment * 1000) != 0 && filter_1_fcy != FILTER_1_FCY_Max)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Same scheme as FCY; C#'s % keeps the dividend's sign, so -0.015 gives -15 % 10 = -5 and
		/// fails, while -15.000 gives -15000 % 10 = 0 and passes.
		/// </summary>
		protected bool IsValidTIMP014OutputLineFILTER_1_FILTER_1_GAIN(System.Decimal timp014outputlinefilter_1_filter_1_gain)
		{
			bool valid = true;

			if (Convert.ToInt64(timp014outputlinefilter_1_filter_1_gain * 1000) < Convert.ToInt64(TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Min * 1000) || Convert.ToInt64(timp014outputlinefilter_1_filter_1_gain * 1000) > Convert.ToInt64(TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Max * 1000))
			{
				valid = false;
			}
			else if (Convert.ToInt64(timp014outputlinefilter_1_filter_1_gain * 1000) % Convert.ToInt64(TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Increment * 1000) != 0 && timp014outputlinefilter_1_filter_1_gain != TIMP014OutputLineFILTER_1_FILTER_1_GAIN_Max)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// The step divisor is 0.001 * 1000 = 1, so only the range can fail; 0.0495 scales to 49.5,
		/// rounds to 50 and is accepted.
		/// </summary>
		protected bool IsValidFILTER_1_BW(System.Decimal filter_1_bw)
		{
			bool valid = true;

			if (Convert.ToInt64(filter_1_bw * 1000) < Convert.ToInt64(FILTER_1_BW_Min * 1000) || Convert.ToInt64(filter_1_bw * 1000) > Convert.ToInt64(FILTER_1_BW_Max * 1000))
			{
				valid = false;
			}
			else if (Convert.ToInt64(filter_1_bw * 1000) % Convert.ToInt64(FILTER_1_BW_Increment * 1000) != 0 && filter_1_bw != FILTER_1_BW_Max)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Range 0..2 with step 1, so only values above 2 fail.
		/// </summary>
		protected bool IsValidFILTER_1_ENABLE(System.Byte filter_1_enable)
		{
			bool valid = true;

			if (filter_1_enable < FILTER_1_ENABLE_Min || filter_1_enable > FILTER_1_ENABLE_Max)
			{
				valid = false;
			}
			else if (filter_1_enable % FILTER_1_ENABLE_Increment != 0 && filter_1_enable != FILTER_1_ENABLE_Max)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Null and strings longer than 3 characters fail; the empty string passes.
		/// </summary>
		protected bool IsValidFILTER_1_ALL(System.String filter_1_all)
		{
			bool valid = true;

			if (filter_1_all == null || filter_1_all.Length < 0 || filter_1_all.Length > FILTER_1_ALL_Max)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Every value up to 4294967040 passes, since the increment of 1 divides every value.
		/// </summary>
		protected bool IsValidID(System.UInt32 id)
		{
			bool valid = true;

			if (id < ID_Min || id > ID_Max)
			{
				valid = false;
			}
			else if (id % ID_Increment != 0 && id != ID_Max)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Null and strings over 255 characters fail; the empty string passes.
		/// </summary>
		protected bool IsValidLabel(System.String label)
		{
			bool valid = true;

			if (label == null || label.Length < 0 || label.Length > Label_Max)
			{
				valid = false;
			}

			return valid;
		}
		#endregion
		#region event declarations

		//---------------------------------------------
		// INotifyPropertyChanged interface
		//---------------------------------------------

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises only when a handler is attached and SetPayloadData has not muted notifications;
		/// the name is either a property name or the class-named summary from SetPayloadData.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
			{
				if (_SendNotification)
				{
					PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
				}
			}
		}

		#endregion //event declarations
	}
}

/*
 * Holds one filter's settings (a type code, three decimal parameters, an enable code, a short
 * string, a numeric ID and a label) and converts them between property values, a binary packet
 * payload and several text forms. All state lives in one private struct. Each setter runs its
 * IsValid check, numeric setters clamping to range first, and stores and raises PropertyChanged
 * only when the check passes, so defaults, SetValues, SetPayloadData and SetEPACommandPayload all
 * get the same validation. GetPayloadData and SetPayloadData must agree byte for byte on field
 * order and slot widths, and the two EPA command-payload methods must agree on order and
 * MaxParameterSize widths. A private flag lets SetPayloadData silence per-property events and
 * raise one summary event instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
    /// <summary>
    /// Plain mutable object with no locking. The struct below is its whole data state, and the
    /// static getters for each property describe it without touching an instance.
    /// </summary>
    public class CTIMP013OutputLineFILTER_2 : INotifyPropertyChanged
	{
		#region Private Structures

		/// <summary>
		/// Backing store for every property. The layout attributes matter only if the struct is
		/// marshaled; the code here reads its fields directly and builds payload bytes by hand.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP013OutputLineFILTER_2
		{
			public Byte FILTER_2_TYPE; //  TYPE 
			public Decimal FILTER_2_FCY; //  FCY 
			public Decimal TIMP013OutputLineFILTER_2_FILTER_2_GAIN; //  GAIN 
			public Decimal FILTER_2_BW; //  BW 
			public Byte FILTER_2_ENABLE; //  ENABLE 
			public String FILTER_2_ALL; //  ALL 
			public UInt32 ID;
			public String Label;
		};

		#endregion

		#region Private Members

		/// <summary>
		/// Value-type field, so the setters change its members in place rather than replacing a
		/// shared object.
		/// </summary>
		private STIMP013OutputLineFILTER_2 _TIMP013OutputLineFILTER_2;
		/// <summary>
		/// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and that
		/// method sets it back to true on both its success and exception paths.
		/// </summary>
		private Boolean _SendNotification = true;

		#endregion

		#region Constructors

		public CTIMP013OutputLineFILTER_2()
		{
			// Both string fields start as empty strings rather than null before the virtual
			// SetDefaultValues runs, even if an override leaves them alone.
			_TIMP013OutputLineFILTER_2.FILTER_2_ALL = string.Empty;
			_TIMP013OutputLineFILTER_2.Label = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor: this() applies defaults first, then every value is copied through the
		/// public setters, so each is re-validated and raises its change event. A null source
		/// throws from SetValues.
		/// </summary>
		public CTIMP013OutputLineFILTER_2(CTIMP013OutputLineFILTER_2 timp013outputlinefilter_2)
			: this()
		{
			SetValues(timp013outputlinefilter_2);
		}

		~CTIMP013OutputLineFILTER_2()
		{
		}

		#endregion

		#region Public Members

// -- FILTER_2_TYPE Begin ---------------------------------
		public Byte FILTER_2_TYPE
		{
			get { return _TIMP013OutputLineFILTER_2.FILTER_2_TYPE; }
			set
			{
				Byte localValue = value;
				// Out-of-range input is clamped rather than rejected, so writing 200 stores 11.
				if (localValue > 11)
				{
					localValue = 11;
				}
				if (localValue < 0)
				{
					localValue = 0;
				}
				// Setter pattern shared by every property: clamp, validate, then store and notify.
				// If validation fails the old value stays and no event is raised.
				if (IsValidFILTER_2_TYPE(localValue))
				{
					_TIMP013OutputLineFILTER_2.FILTER_2_TYPE = localValue;
					OnPropertyChanged("FILTER_2_TYPE");
				}
			}
		}
		/// <summary>
		/// These static values repeat the setter's literals, so keep both in step when changing a
		/// range. Of this metadata, the class itself reads only MaxParameterSize, in the EPA text
		/// methods.
		/// </summary>
		public static Byte FILTER_2_TYPE_Max { get { return (11); } }
		public static Byte FILTER_2_TYPE_Min { get { return (0); } }
		public static Byte FILTER_2_TYPE_Default { get { return (0); } }
		public static Byte FILTER_2_TYPE_Increment { get { return (1); } }
		public static Byte FILTER_2_TYPE_Precision { get { return (1); } }
		public static Boolean FILTER_2_TYPE_ReadOnly { get { return (false); } }
		public static UInt32 FILTER_2_TYPE_ArrayCount { get { return(0); } }
		public static String FILTER_2_TYPE_Description { get { return("TYPE"); } }
		public static UInt32 FILTER_2_TYPE_ParameterNumber { get { return(1); } }
		/// <summary>
		/// Passed as the field width to the C1Packet number conversions in the EPA command methods,
		/// and summed by GetEPAPayloadLength.
		/// </summary>
		public static UInt32 FILTER_2_TYPE_MaxParameterSize { get { return(3); } }
		public static UInt32 FILTER_2_TYPE_PropertyID { get { return(35); } }


// -- FILTER_2_TYPE End -----------------------------------

// -- FILTER_2_FCY Begin ---------------------------------
		public Decimal FILTER_2_FCY
		{
			get { return _TIMP013OutputLineFILTER_2.FILTER_2_FCY; }
			set
			{
				Decimal localValue = value;
				if (localValue > 20000.000m)
				{
					localValue = 20000.000m;
				}
				if (localValue < 20.000m)
				{
					localValue = 20.000m;
				}
				// Clamping already fixes the range, so only the step test in IsValidFILTER_2_FCY
				// can still reject here. For example, 1234.567 clamps to itself, scales to
				// 1234567, leaves a remainder of 7 against the step of 10, and is dropped.
				if (IsValidFILTER_2_FCY(localValue))
				{
					_TIMP013OutputLineFILTER_2.FILTER_2_FCY = localValue;
					OnPropertyChanged("FILTER_2_FCY");
				}
			}
		}
		public static Decimal FILTER_2_FCY_Max { get { return (20000.000m); } }
		public static Decimal FILTER_2_FCY_Min { get { return (20.000m); } }
		public static Decimal FILTER_2_FCY_Default { get { return (1000.000m); } }
		public static Decimal FILTER_2_FCY_Increment { get { return (0.010m); } }
		public static Byte FILTER_2_FCY_Precision { get { return (2); } }
		public static Boolean FILTER_2_FCY_ReadOnly { get { return (false); } }
		public static UInt32 FILTER_2_FCY_ArrayCount { get { return(0); } }
		public static String FILTER_2_FCY_Description { get { return("FCY"); } }
		public static UInt32 FILTER_2_FCY_ParameterNumber { get { return(2); } }
		public static UInt32 FILTER_2_FCY_MaxParameterSize { get { return(10); } }
		public static UInt32 FILTER_2_FCY_PropertyID { get { return(36); } }


// -- FILTER_2_FCY End -----------------------------------

// -- TIMP013OutputLineFILTER_2_FILTER_2_GAIN Begin ---------------------------------
		public Decimal TIMP013OutputLineFILTER_2_FILTER_2_GAIN
		{
			get { return _TIMP013OutputLineFILTER_2.TIMP013OutputLineFILTER_2_FILTER_2_GAIN; }
			set
			{
				Decimal localValue = value;
				if (localValue > 24.000m)
				{
					localValue = 24.000m;
				}
				// The range is asymmetric, -15 to 24. For example, -20 clamps to -15, which
				// validation accepts because -15000 is a multiple of 10.
				if (localValue < -15.000m)
				{
					localValue = -15.000m;
				}
				if (IsValidTIMP013OutputLineFILTER_2_FILTER_2_GAIN(localValue))
				{
					_TIMP013OutputLineFILTER_2.TIMP013OutputLineFILTER_2_FILTER_2_GAIN = localValue;
					OnPropertyChanged("TIMP013OutputLineFILTER_2_FILTER_2_GAIN");
				}
			}
		}
		public static Decimal TIMP013OutputLineFILTER_2_FILTER_2_GAIN_Max { get { return (24.000m); } }
		public static Decimal TIMP013OutputLineFILTER_2_FILTER_2_GAIN_Min { get { return (-15.000m); } }
		public static Decimal TIMP013OutputLineFILTER_2_FILTER_2_GAIN_Default { get { return (0.000m); } }
		public static Decimal TIMP013OutputLineFILTER_2_FILTER_2_GAIN_Increment { get { return (0.010m); } }
		public static Byte TIMP013OutputLineFILTER_2_FILTER_2_GAIN_Precision { get { return (2); } }
		public static Boolean TIMP013OutputLineFILTER_2_FILTER_2_GAIN_ReadOnly { get { return (false); } }
		public static UInt32 TIMP013OutputLineFILTER_2_FILTER_2_GAIN_ArrayCount { get { return(0); } }
		public static String TIMP013OutputLineFILTER_2_FILTER_2_GAIN_Description { get { return("GAIN"); } }
		public static UInt32 TIMP013OutputLineFILTER_2_FILTER_2_GAIN_ParameterNumber { get { return(3); } }
		public static UInt32 TIMP013OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize { get { return(7); } }
		public static UInt32 TIMP013OutputLineFILTER_2_FILTER_2_GAIN_PropertyID { get { return(240); } }


// -- TIMP013OutputLineFILTER_2_FILTER_2_GAIN End -----------------------------------

// -- FILTER_2_BW Begin ---------------------------------
		public Decimal FILTER_2_BW
		{
			get { return _TIMP013OutputLineFILTER_2.FILTER_2_BW; }
			set
			{
				Decimal localValue = value;
				if (localValue > 5.000m)
				{
					localValue = 5.000m;
				}
				if (localValue < 0.050m)
				{
					localValue = 0.050m;
				}
				// With a step of 0.001 the scaled remainder is taken modulo 1, so any clamped
				// bandwidth passes. A value like 0.3305 is stored as given, because validation
				// rounds only its own scaled copy.
				if (IsValidFILTER_2_BW(localValue))
				{
					_TIMP013OutputLineFILTER_2.FILTER_2_BW = localValue;
					OnPropertyChanged("FILTER_2_BW");
				}
			}
		}
		public static Decimal FILTER_2_BW_Max { get { return (5.000m); } }
		public static Decimal FILTER_2_BW_Min { get { return (0.050m); } }
		public static Decimal FILTER_2_BW_Default { get { return (0.330m); } }
		public static Decimal FILTER_2_BW_Increment { get { return (0.001m); } }
		public static Byte FILTER_2_BW_Precision { get { return (2); } }
		public static Boolean FILTER_2_BW_ReadOnly { get { return (false); } }
		public static UInt32 FILTER_2_BW_ArrayCount { get { return(0); } }
		public static String FILTER_2_BW_Description { get { return("BW"); } }
		public static UInt32 FILTER_2_BW_ParameterNumber { get { return(4); } }
		public static UInt32 FILTER_2_BW_MaxParameterSize { get { return(7); } }
		public static UInt32 FILTER_2_BW_PropertyID { get { return(38); } }


// -- FILTER_2_BW End -----------------------------------

// -- FILTER_2_ENABLE Begin ---------------------------------
		public Byte FILTER_2_ENABLE
		{
			get { return _TIMP013OutputLineFILTER_2.FILTER_2_ENABLE; }
			set
			{
				Byte localValue = value;
				// Values above 2 are clamped to 2, so writing 255 stores 2.
				if (localValue > 2)
				{
					localValue = 2;
				}
				if (localValue < 0)
				{
					localValue = 0;
				}
				if (IsValidFILTER_2_ENABLE(localValue))
				{
					_TIMP013OutputLineFILTER_2.FILTER_2_ENABLE = localValue;
					OnPropertyChanged("FILTER_2_ENABLE");
				}
			}
		}
		public static Byte FILTER_2_ENABLE_Max { get { return (2); } }
		public static Byte FILTER_2_ENABLE_Min { get { return (0); } }
		public static Byte FILTER_2_ENABLE_Default { get { return (0); } }
		public static Byte FILTER_2_ENABLE_Increment { get { return (1); } }
		public static Byte FILTER_2_ENABLE_Precision { get { return (1); } }
		public static Boolean FILTER_2_ENABLE_ReadOnly { get { return (false); } }
		public static UInt32 FILTER_2_ENABLE_ArrayCount { get { return(0); } }
		public static String FILTER_2_ENABLE_Description { get { return("ENABLE"); } }
		public static UInt32 FILTER_2_ENABLE_ParameterNumber { get { return(5); } }
		public static UInt32 FILTER_2_ENABLE_MaxParameterSize { get { return(6); } }
		public static UInt32 FILTER_2_ENABLE_PropertyID { get { return(39); } }


// -- FILTER_2_ENABLE End -----------------------------------

// -- FILTER_2_ALL Begin ---------------------------------
		public String FILTER_2_ALL
		{
			get { return _TIMP013OutputLineFILTER_2.FILTER_2_ALL; }
			set 
			{
				String localValue = value;
				// Strings are not clamped: null, or anything longer than three characters, is
				// ignored and the previous value stays.
				if (IsValidFILTER_2_ALL(localValue))
				{
					_TIMP013OutputLineFILTER_2.FILTER_2_ALL = localValue;
					OnPropertyChanged("FILTER_2_ALL");
				}
			}
		}
		public static UInt32 FILTER_2_ALL_Max { get { return (3); } }
		public static UInt32 FILTER_2_ALL_Min { get { return (0); } }
		public static UInt32 FILTER_2_ALL_Default { get { return (1); } }
		public static UInt32 FILTER_2_ALL_Increment { get { return (1); } }
		public static Byte FILTER_2_ALL_Precision { get { return (1); } }
		public static Boolean FILTER_2_ALL_ReadOnly { get { return (false); } }
		public static UInt32 FILTER_2_ALL_ArrayCount { get { return(0); } }
		public static String FILTER_2_ALL_Description { get { return("ALL"); } }
		public static UInt32 FILTER_2_ALL_ParameterNumber { get { return(6); } }
		public static UInt32 FILTER_2_ALL_MaxParameterSize { get { return(3); } }
		public static UInt32 FILTER_2_ALL_PropertyID { get { return(40); } }


// -- FILTER_2_ALL End -----------------------------------

// -- ID Begin ---------------------------------
		public UInt32 ID
		{
			get { return _TIMP013OutputLineFILTER_2.ID; }
			set
			{
				UInt32 localValue = value;
				// IDs above 4294967040 are pulled down to that ceiling rather than rejected.
				if (localValue > 4294967040)
				{
					localValue = 4294967040;
				}
				if (localValue < 0)
				{
					localValue = 0;
				}
				if (IsValidID(localValue))
				{
					_TIMP013OutputLineFILTER_2.ID = localValue;
					OnPropertyChanged("ID");
				}
			}
		}
		public static UInt32 ID_Max { get { return (4294967040); } }
		public static UInt32 ID_Min { get { return (0); } }
		public static UInt32 ID_Default { get { return (0); } }
		public static UInt32 ID_Increment { get { return (1); } }
		public static Byte ID_Precision { get { return (1); } }
		public static Boolean ID_ReadOnly { get { return (false); } }
		public static UInt32 ID_ArrayCount { get { return(0); } }
		public static String ID_Description { get { return(""); } }
		public static UInt32 ID_ParameterNumber { get { return(0); } }
		public static UInt32 ID_MaxParameterSize { get { return(0); } }
		public static UInt32 ID_PropertyID { get { return(1582); } }


// -- ID End -----------------------------------

// -- Label Begin ---------------------------------
		public String Label
		{
			get { return _TIMP013OutputLineFILTER_2.Label; }
			set 
			{
				String localValue = value;
				// A null label or one longer than 255 characters is ignored without error.
				if (IsValidLabel(localValue))
				{
					_TIMP013OutputLineFILTER_2.Label = localValue;
					OnPropertyChanged("Label");
				}
			}
		}
		public static UInt32 Label_Max { get { return (255); } }
		public static UInt32 Label_Min { get { return (0); } }
		public static UInt32 Label_Default { get { return (0); } }
		public static UInt32 Label_Increment { get { return (1); } }
		public static Byte Label_Precision { get { return (1); } }
		public static Boolean Label_ReadOnly { get { return (false); } }
		public static UInt32 Label_ArrayCount { get { return(0); } }
		public static String Label_Description { get { return(""); } }
		public static UInt32 Label_ParameterNumber { get { return(0); } }
		public static UInt32 Label_MaxParameterSize { get { return(0); } }
		public static UInt32 Label_PropertyID { get { return(65538); } }


// -- Label End -----------------------------------

		public virtual void SetDefaultValues()
		{
			// Defaults go through the setters, so each one raises PropertyChanged if handlers are
			// attached. The string fields are set to empty regardless of their numeric *_Default
			// getters.
			FILTER_2_TYPE = 0; 
			FILTER_2_FCY = 1000.000m; 
			TIMP013OutputLineFILTER_2_FILTER_2_GAIN = 0.000m; 
			FILTER_2_BW = 0.330m; 
			FILTER_2_ENABLE = 0; 
			FILTER_2_ALL = ""; 
			ID = 0; 
			Label = ""; 
		}

		public void SetValues(CTIMP013OutputLineFILTER_2 timp013outputlinefilter_2)
		{
			// Each value passes through this instance's setter, so it is re-clamped and
			// re-validated and raises its own change event. ID and Label are copied too, unlike
			// SetPayloadData with isCopy set, which keeps the ID.
			FILTER_2_TYPE = timp013outputlinefilter_2.FILTER_2_TYPE; 
			FILTER_2_FCY = timp013outputlinefilter_2.FILTER_2_FCY; 
			TIMP013OutputLineFILTER_2_FILTER_2_GAIN = timp013outputlinefilter_2.TIMP013OutputLineFILTER_2_FILTER_2_GAIN; 
			FILTER_2_BW = timp013outputlinefilter_2.FILTER_2_BW; 
			FILTER_2_ENABLE = timp013outputlinefilter_2.FILTER_2_ENABLE; 
			FILTER_2_ALL = timp013outputlinefilter_2.FILTER_2_ALL; 
			ID = timp013outputlinefilter_2.ID; 
			Label = timp013outputlinefilter_2.Label; 
		}

		public override bool Equals(object other)
		{
            // Compares every stored field, ID and Label included. Decimal == compares numeric
            // value, so 1000.0 and 1000.000 match; strings must match exactly, character by
            // character.
            return other is CTIMP013OutputLineFILTER_2 &&
				_TIMP013OutputLineFILTER_2.FILTER_2_TYPE == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.FILTER_2_TYPE &&
				_TIMP013OutputLineFILTER_2.FILTER_2_FCY == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.FILTER_2_FCY &&
				_TIMP013OutputLineFILTER_2.TIMP013OutputLineFILTER_2_FILTER_2_GAIN == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.TIMP013OutputLineFILTER_2_FILTER_2_GAIN &&
				_TIMP013OutputLineFILTER_2.FILTER_2_BW == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.FILTER_2_BW &&
				_TIMP013OutputLineFILTER_2.FILTER_2_ENABLE == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.FILTER_2_ENABLE &&
				_TIMP013OutputLineFILTER_2.FILTER_2_ALL == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.FILTER_2_ALL &&
				_TIMP013OutputLineFILTER_2.ID == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.ID &&
				_TIMP013OutputLineFILTER_2.Label == ((CTIMP013OutputLineFILTER_2)other)._TIMP013OutputLineFILTER_2.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual Boolean IsValid()
		{
			// The checks are joined with ||, so this returns true as soon as any one field passes
			// its check. It returns false only if every field fails.
			return (IsValidFILTER_2_TYPE(_TIMP013OutputLineFILTER_2.FILTER_2_TYPE) ||
				IsValidFILTER_2_FCY(_TIMP013OutputLineFILTER_2.FILTER_2_FCY) ||
				IsValidTIMP013OutputLineFILTER_2_FILTER_2_GAIN(_TIMP013OutputLineFILTER_2.TIMP013OutputLineFILTER_2_FILTER_2_GAIN) ||
				IsValidFILTER_2_BW(_TIMP013OutputLineFILTER_2.FILTER_2_BW) ||
				IsValidFILTER_2_ENABLE(_TIMP013OutputLineFILTER_2.FILTER_2_ENABLE) ||
				IsValidFILTER_2_ALL(_TIMP013OutputLineFILTER_2.FILTER_2_ALL) ||
				IsValidID(_TIMP013OutputLineFILTER_2.ID) ||
				IsValidLabel(_TIMP013OutputLineFILTER_2.Label));
		}

		public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
		{
			Boolean retVal = true;
			// Stamps the payload with this class's data-type code, which SetPayloadData checks
			// before decoding.
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013OutputLineFILTER_2, 2);
			try
			{
				C1Packet.SPayload FILTER_2_ALL = C1Packet.CreateStringPayload(_TIMP013OutputLineFILTER_2.FILTER_2_ALL, 0);
				C1Packet.SPayload Label = C1Packet.CreateStringPayload(_TIMP013OutputLineFILTER_2.Label, 0);
				UInt32 index = 0;
				// Buffer size is 1 (TYPE), plus three 16-byte decimal slots, plus 1 (ENABLE), plus
				// the ALL sub-payload length, plus 4 (ID), plus the Label sub-payload length. For
				// example, if both sub-payload lengths were 10, that gives 1 + 48 + 1 + 10 + 4 +
				// 10 = 84 bytes.
				UInt32 payloadSize = (sizeof(Byte) + sizeof(Decimal) + sizeof(Decimal) + sizeof(Decimal) + sizeof(Byte) + FILTER_2_ALL.Header.PayloadLength + 4 + Label.Header.PayloadLength);
				payload.Payload = new Byte[payloadSize];
				payload.Payload[index++] = _TIMP013OutputLineFILTER_2.FILTER_2_TYPE;
				// Each decimal is narrowed to a 4-byte Single and written at the start of a
				// 16-byte slot. The cursor then advances by sizeof(Decimal), so the other 12 bytes
				// of each slot stay zero from the array allocation. Only Single precision survives
				// the trip.
				Buffer.BlockCopy(BitConverter.GetBytes((Single)_TIMP013OutputLineFILTER_2.FILTER_2_FCY), 0, payload.Payload, (Int32)index, sizeof(Single));
				index += sizeof(Decimal);
				Buffer.BlockCopy(BitConverter.GetBytes((Single)_TIMP013OutputLineFILTER_2.TIMP013OutputLineFILTER_2_FILTER_2_GAIN), 0, payload.Payload, (Int32)index, sizeof(Single));
				index += sizeof(Decimal);
				Buffer.BlockCopy(BitConverter.GetBytes((Single)_TIMP013OutputLineFILTER_2.FILTER_2_BW), 0, payload.Payload, (Int32)index, sizeof(Single));
				index += sizeof(Decimal);
				payload.Payload[index++] = _TIMP013OutputLineFILTER_2.FILTER_2_ENABLE;
				// The string sub-payload is turned into bytes by C1Packet and copied in. The
				// cursor advances by its header's PayloadLength, the same figure used to size the
				// buffer.
				C1Packet.PayloadToByteArray(FILTER_2_ALL).CopyTo(payload.Payload, (Int64)index);
				index += FILTER_2_ALL.Header.PayloadLength;
				// ID is written as four bytes in the machine's byte order by BitConverter, which
				// is the order SetPayloadData reads back.
				Buffer.BlockCopy(BitConverter.GetBytes(_TIMP013OutputLineFILTER_2.ID), 0, payload.Payload, (Int32)index, sizeof(UInt32));
				index += sizeof(UInt32);
				C1Packet.PayloadToByteArray(Label).CopyTo(payload.Payload, (Int64)index);
				index += Label.Header.PayloadLength;
				// Called last, once every field has been written into the buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception from the C1Packet helpers or the copies makes the method return
				// false. The payload may then be only partly filled.
				retVal = false;
			}
			return (retVal);
		}

		public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
		{
			Boolean retVal = true;

			// Payloads of any other data type are refused with false and leave this object
			// untouched.
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013OutputLineFILTER_2)
			{
				try
				{
					// With notifications off, the setters below still validate and store but raise
					// nothing. One summary event named after the type is raised at the end
					// instead.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					UInt32 index = 0;
					// Fields are read in the exact order and slot widths that GetPayloadData
					// writes. Each decimal comes from the first four bytes of its 16-byte slot as
					// a Single and then passes through its setter, so an out-of-range value is
					// clamped.
					FILTER_2_TYPE = payload.Payload[index++];
					FILTER_2_FCY = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
					index += sizeof(Decimal);
					TIMP013OutputLineFILTER_2_FILTER_2_GAIN = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
					index += sizeof(Decimal);
					FILTER_2_BW = (Decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
					index += sizeof(Decimal);
					FILTER_2_ENABLE = payload.Payload[index++];
					// ByteArrayToPayload moves index past the embedded sub-payload itself, so no
					// manual step follows.
					C1Packet.SPayload FILTER_2_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.FILTER_2_ALL = Encoding.UTF8.GetString(FILTER_2_ALL.Payload);
					// With isCopy set, the ID bytes are skipped but the cursor still moves four
					// bytes. This object keeps its own ID while the rest is taken from the packet.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
					}
					index += sizeof(UInt32);
					C1Packet.SPayload Label = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Label = Encoding.UTF8.GetString(Label.Payload);
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP013OutputLineFILTER_2");
					}
				}
				catch
				{
					// Notifications are re-enabled on failure. Fields assigned before the
					// exception keep their new values, and no summary event is raised.
					_SendNotification = true;
					retVal = false;
				}
			}
			else
			{
				retVal = false;
			}
			return (retVal);

		}

		public virtual void GetEPAConfigString(ref String configString)
		{
			String configBeginning;
			// The line prefix is the block number 3 followed by this object's ID, for example
			// "3,7," for ID 7.
			configBeginning = String.Format("{0},{1},", (UInt16)3, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			// Appends one CRLF-terminated line for each numeric parameter 1 to 5; ALL, ID and
			// Label produce no line. With prefix "3,7," and TYPE 2 the first line is "3,7,3,1,2".
			// The decimal lines use the invariant culture so the separator is always a dot; for
			// example, FCY 1000.000 gives "3,7,3,2,1000.000".
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)1, FILTER_2_TYPE);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)2, FILTER_2_FCY);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)3, TIMP013OutputLineFILTER_2_FILTER_2_GAIN);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)4, FILTER_2_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)5, FILTER_2_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			// Unlike the other EPA methods this overwrites configString instead of appending,
			// giving for example "3,7" for ID 7.
			configString = String.Format("{0},{1}", (UInt16)3, ID);
		}

		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			String macrostr = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 3 with parameter 1 to 6 writes macrostring; any other combination
			// leaves it as passed in. The result is just prefix and value, so prefix "M" with BW
			// 0.330 gives "M,0.330".
			if (subBlockNumber == 3)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}", prefix, FILTER_2_TYPE);
						break;
					case 2:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_FCY);
						break;
					case 3:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013OutputLineFILTER_2_FILTER_2_GAIN);
						break;
					case 4:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_2_BW);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, FILTER_2_ENABLE);
						break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, FILTER_2_ALL);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// Sums the declared widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, returned as the string
			// "36". Label is not counted.
			UInt32 bytes = (FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + TIMP013OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + FILTER_2_ALL_MaxParameterSize + ID_MaxParameterSize);
			payloadLength = String.Format("{0}", bytes);
		}

		public virtual void GetEPACommandPayload(ref String payload)
		{
			// Fields are appended in the order SetEPACommandPayload reads them, each sized by its
			// MaxParameterSize. The current text length of the value is passed alongside.
			payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_2_FCY, FILTER_2_FCY_MaxParameterSize, FILTER_2_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013OutputLineFILTER_2_FILTER_2_GAIN, TIMP013OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize, TIMP013OutputLineFILTER_2_FILTER_2_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_2_BW, FILTER_2_BW_MaxParameterSize, FILTER_2_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
			// ALL is right-padded with NUL characters to three. Validation keeps it at most three
			// long, so "AB" becomes AB followed by one NUL.
			payload += FILTER_2_ALL.PadRight((Int32)FILTER_2_ALL_MaxParameterSize, '\0');
		}

		public virtual void SetEPACommandPayload(String payload)
		{
			// Each ConvertStringToNumber call advances position, so fields must be read in the
			// same order and widths they were written.
			int position = 0;
			// Parsed values go through the setters, so they are clamped and validated like any
			// other input.
			FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_2_TYPE_MaxParameterSize));
			FILTER_2_FCY = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_2_FCY_MaxParameterSize);
			TIMP013OutputLineFILTER_2_FILTER_2_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP013OutputLineFILTER_2_FILTER_2_GAIN_MaxParameterSize);
			FILTER_2_BW = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_2_BW_MaxParameterSize);
			FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_2_ENABLE_MaxParameterSize));
			// Takes exactly three characters and strips NULs from both ends. A payload shorter
			// than the current position plus three throws from Substring, and fields parsed before
			// it stay set.
			FILTER_2_ALL = payload.Substring(position, (Int32)FILTER_2_ALL_MaxParameterSize).Trim(new Char[] {'\0'});
			position += (Int32)FILTER_2_ALL_MaxParameterSize;
		}

		#endregion

		#region EPAProtocolFilters

		protected Boolean IsValidFILTER_2_TYPE(Byte filter_2_type)
		{
			Boolean retVal = true;

			// For this byte only the 0 to 11 range decides the result.
			if ((filter_2_type < 0) || (filter_2_type > 11))
			{
				retVal = false;
			}
			else if (filter_2_type % 1 != 0 && filter_2_type != 11)
			{
				retVal = false;
			}

			return retVal;
		}

		protected Boolean IsValidFILTER_2_FCY(Decimal filter_2_fcy)
		{
			Boolean retVal = true;

			// Works in thousandths: the value is multiplied by 1000 and converted with
			// Convert.ToInt64, which rounds to the nearest integer with ties going to even. The
			// result is compared with the scaled bounds and tested against a step of 0.01 × 1000 =
			// 10.
			if ((Convert.ToInt64(filter_2_fcy * 1000) < Convert.ToInt64(20 * 1000)) || (Convert.ToInt64(filter_2_fcy * 1000) > Convert.ToInt64(20000 * 1000)))
			{
				retVal = false;
			}
			else if (Convert.ToInt64(filter_2_fcy * 1000) % Convert.ToInt64(0.01m * 1000) != 0 && filter_2_fcy != 20000)
			{
				retVal = false;
			}

			return retVal;
		}

		protected Boolean IsValidTIMP013OutputLineFILTER_2_FILTER_2_GAIN(Decimal timp013outputlinefilter_2_filter_2_gain)
		{
			Boolean retVal = true;

			// Same thousandths scheme as FCY, with bounds -15000 and 24000 and a step of 10. For
			// example, -7.25 gives -7250, remainder 0, valid; -7.255 gives -7255, remainder -5,
			// invalid.
			if ((Convert.ToInt64(timp013outputlinefilter_2_filter_2_gain * 1000) < Convert.ToInt64(-15 * 1000)) || (Convert.ToInt64(timp013outputlinefilter_2_filter_2_gain * 1000) > Convert.ToInt64(24 * 1000)))
			{
				retVal = false;
			}
			else if (Convert.ToInt64(timp013outputlinefilter_2_filter_2_gain * 1000) % Convert.ToInt64(0.01m * 1000) != 0 && timp013outputlinefilter_2_filter_2_gain != 24)
			{
				retVal = false;
			}

			return retVal;
		}

		protected Boolean IsValidFILTER_2_BW(Decimal filter_2_bw)
		{
			Boolean retVal = true;

			// In thousandths the bounds become 50 and 5000. The step of 0.001 × 1000 is 1, so
			// every in-range value passes the remainder test.
			if ((Convert.ToInt64(filter_2_bw * 1000) < Convert.ToInt64(0.05m * 1000)) || (Convert.ToInt64(filter_2_bw * 1000) > Convert.ToInt64(5 * 1000)))
			{
				retVal = false;
			}
			else if (Convert.ToInt64(filter_2_bw * 1000) % Convert.ToInt64(0.001m * 1000) != 0 && filter_2_bw != 5)
			{
				retVal = false;
			}

			return retVal;
		}

		protected Boolean IsValidFILTER_2_ENABLE(Byte filter_2_enable)
		{
			Boolean retVal = true;

			// For this byte only the 0 to 2 range decides the result.
			if ((filter_2_enable < 0) || (filter_2_enable > 2))
			{
				retVal = false;
			}
			else if (filter_2_enable % 1 != 0 && filter_2_enable != 2)
			{
				retVal = false;
			}

			return retVal;
		}

		protected Boolean IsValidFILTER_2_ALL(String filter_2_all)
		{
			Boolean retVal = true;

			// Accepts any non-null string of up to three characters, the empty string included.
			if ((filter_2_all == null) || (filter_2_all.Length < 0) || (filter_2_all.Length > 3))
			{
				retVal = false;
			}
			return retVal;
		}

		protected Boolean IsValidID(UInt32 id)
		{
			Boolean retVal = true;

			// Accepts 0 through 4294967040.
			if ((id < 0) || (id > 4294967040))
			{
				retVal = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				retVal = false;
			}

			return retVal;
		}

		protected Boolean IsValidLabel(String label)
		{
			Boolean retVal = true;

			// Accepts any non-null string of up to 255 characters, the empty string included.
			if ((label == null) || (label.Length < 0) || (label.Length > 255))
			{
				retVal = false;
			}
			return retVal;
		}

		
		#endregion

		#region Event Handling

		// Define the event.
	    public virtual event PropertyChangedEventHandler PropertyChanged;

	    protected virtual void OnPropertyChanged(String name)
	    {
			// Raises nothing while _SendNotification is false or no handler is attached. The event
			// carries the property name, or the type name for SetPayloadData's summary event.
			if (PropertyChanged != null && _SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}

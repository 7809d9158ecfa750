/*
 * Holds the settings of one EQ filter block: its type, center frequency, gain, bandwidth, two
 * enable settings, an ID and a text label. It moves these between property setters, a binary
 * packet payload and comma-separated text formats. Every write goes through a setter that clips
 * numbers to their static Min/Max, checks the step size, stores into one private struct and raises
 * PropertyChanged. GetPayloadData and SetPayloadData write and read the same fixed byte layout
 * under macro type 1013. The EPA methods build or parse text using the static ParameterNumber and
 * MaxParameterSize values.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace AlmeLia
{
	/// <summary>
	/// Implements INotifyPropertyChanged; every event goes through OnPropertyChanged, which the
	/// _SendNotification flag can mute.
	/// </summary>
	public class CTIMP014ProcessingFILTER_1 : INotifyPropertyChanged
	{
		/// * Macro Name         : FILTER_1
		/// * Macro ID           : 1013
		/// * Macro Description  : This macro defines a single EQ filter.
		/// *                    : Filter 1
		/// */
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014ProcessingFILTER_1
		{
			// TYPE
			// This defines the type of EQ filter.
			public byte FILTER_1_TYPE;

			// FCY
			// This is the center frequency for all filter types except RUMBL, LOW-PASS, and HI-PASS. This sets the filter's cut frequency for those types.
			public decimal FILTER_1_FCY;

			// GAIN
			// This attenuates or boosts the filter's output by the specified amount.
			public decimal FILTER_1_GAIN;

			// BW
			// This sets both the low and high side bandwidth of all filter types except RUMBL, LOW-PASS, and HI-PASS.
			public decimal FILTER_1_BW;

			// ENABLE
			// This enables or disables the individual filter.
			public byte FILTER_1_ENABLE;

			// ALL
			// This enables or disables the entire EQ block.
			public string FILTER_1_ALL;

			// ID
			// This is used to specify an ID value for Setup folder and Gen2 macro transmit timing.
			public uint ID;

			// Label
			// This is used to assign a text label to one of the other parameters in this block.
			public string Label;
		}
		/// <summary>
		/// All stored values live in this one struct. Equals and the payload and EPA-command
		/// writers read its fields directly, while every write outside the constructor goes through
		/// the public setters and so through clipping and validation.
		/// </summary>
		private STIMP014ProcessingFILTER_1 _TIMP014ProcessingFILTER_1;
		
		/// <summary>
		/// While this is false, OnPropertyChanged raises nothing. Only SetPayloadData clears it,
		/// and it sets it back to true both on success and in its catch block.
		/// </summary>
		private bool _SendNotification = true;

		//Constructor
		public CTIMP014ProcessingFILTER_1()
		{
			// A new struct leaves its string fields null, so they are set to empty strings before
			// the virtual SetDefaultValues runs. Since the setters reject null, these fields stay
			// non-null from here on.
			_TIMP014ProcessingFILTER_1.FILTER_1_ALL = string.Empty;
			_TIMP014ProcessingFILTER_1.Label = string.Empty;
			// SetDefaultValues is virtual, so a derived override runs here before the derived
			// constructor's own body. No handlers are attached yet, so the setter notifications it
			// triggers raise nothing.
			SetDefaultValues();
		}

		//Constructor
		public CTIMP014ProcessingFILTER_1(CTIMP014ProcessingFILTER_1 timp014processingfilter_1)
			: this()
		{
			// The source is copied through the setters after the defaults are applied, so each
			// source value is clipped and validated again. A null source makes SetValues throw
			// NullReferenceException.
			SetValues(timp014processingfilter_1);
		}

		//Destructor
		~CTIMP014ProcessingFILTER_1()
		{
		}

		// TYPE Property
		public byte FILTER_1_TYPE
		{
			get { return _TIMP014ProcessingFILTER_1.FILTER_1_TYPE; }
			// Out-of-range values are clipped rather than rejected, so 20 becomes 11. With an
			// increment of 1, every clipped byte also passes IsValidFILTER_1_TYPE, so any
			// assignment is stored.
			set
			{
				//Determine parameter min and max violations, and clip if necessary.
				if (value > FILTER_1_TYPE_Max)
				{
					value = FILTER_1_TYPE_Max;
				}
				if (value < FILTER_1_TYPE_Min)
				{
					value = FILTER_1_TYPE_Min;
				}
				if (IsValidFILTER_1_TYPE(value))
				{
					_TIMP014ProcessingFILTER_1.FILTER_1_TYPE = value;
					OnPropertyChanged("FILTER_1_TYPE");
				}
			}
		}

		// FCY Property
		public decimal FILTER_1_FCY
		{
			get { return _TIMP014ProcessingFILTER_1.FILTER_1_FCY; }
			// For example, 25000 is clipped to 20000.000 and stored. 1000.005 is in range but not
			// a multiple of 0.010, so IsValidFILTER_1_FCY rejects it; the previous frequency stays
			// and no event is raised.
			set
			{
				//Determine parameter min and max violations, and clip if necessary.
				if (value > FILTER_1_FCY_Max)
				{
					value = FILTER_1_FCY_Max;
				}
				if (value < FILTER_1_FCY_Min)
				{
					value = FILTER_1_FCY_Min;
				}
				if (IsValidFILTER_1_FCY(value))
				{
					_TIMP014ProcessingFILTER_1.FILTER_1_FCY = value;
					OnPropertyChanged("FILTER_1_FCY");
				}
			}
		}

		// GAIN Property
		public decimal FILTER_1_GAIN
		{
			get { return _TIMP014ProcessingFILTER_1.FILTER_1_GAIN; }
			// Values beyond ±15 are clipped before validation, so -20 is stored as -15.000 while
			// 3.5 is stored as given.
			set
			{
				//Determine parameter min and max violations, and clip if necessary.
				if (value > FILTER_1_GAIN_Max)
				{
					value = FILTER_1_GAIN_Max;
				}
				if (value < FILTER_1_GAIN_Min)
				{
					value = FILTER_1_GAIN_Min;
				}
				if (IsValidFILTER_1_GAIN(value))
				{
					_TIMP014ProcessingFILTER_1.FILTER_1_GAIN = value;
					OnPropertyChanged("FILTER_1_GAIN");
				}
			}
		}

		// BW Property
		public decimal FILTER_1_BW
		{
			get { return _TIMP014ProcessingFILTER_1.FILTER_1_BW; }
			// Bandwidth is held between 0.050 and 5.000, so 0.01 becomes 0.050. The step check
			// works on the value rounded to thousandths: 0.3304 rounds to 330, is accepted, and is
			// stored unrounded as 0.3304.
			set
			{
				//Determine parameter min and max violations, and clip if necessary.
				if (value > FILTER_1_BW_Max)
				{
					value = FILTER_1_BW_Max;
				}
				if (value < FILTER_1_BW_Min)
				{
					value = FILTER_1_BW_Min;
				}
				if (IsValidFILTER_1_BW(value))
				{
					_TIMP014ProcessingFILTER_1.FILTER_1_BW = value;
					OnPropertyChanged("FILTER_1_BW");
				}
			}
		}

		// ENABLE Property
		public byte FILTER_1_ENABLE
		{
			get { return _TIMP014ProcessingFILTER_1.FILTER_1_ENABLE; }
			// ENABLE takes 0, 1 or 2, and anything above 2 is stored as 2.
			set
			{
				//Determine parameter min and max violations, and clip if necessary.
				if (value > FILTER_1_ENABLE_Max)
				{
					value = FILTER_1_ENABLE_Max;
				}
				if (value < FILTER_1_ENABLE_Min)
				{
					value = FILTER_1_ENABLE_Min;
				}
				if (IsValidFILTER_1_ENABLE(value))
				{
					_TIMP014ProcessingFILTER_1.FILTER_1_ENABLE = value;
					OnPropertyChanged("FILTER_1_ENABLE");
				}
			}
		}

		// ALL Property
		public string FILTER_1_ALL
		{
			get { return _TIMP014ProcessingFILTER_1.FILTER_1_ALL; }
			// Strings are not clipped. A null value, or one longer than three characters, is
			// ignored without an event, so ALL always holds at most three characters.
			set
			{
				if (IsValidFILTER_1_ALL(value))
				{
					_TIMP014ProcessingFILTER_1.FILTER_1_ALL = value;
					OnPropertyChanged("FILTER_1_ALL");
				}
			}
		}

		// ID Property
		public uint ID
		{
			get { return _TIMP014ProcessingFILTER_1.ID; }
			// Any ID above ID_Max is replaced by ID_Max. ID_Min is 0, so the lower clip never
			// changes a uint.
			set
			{
				//Determine parameter min and max violations, and clip if necessary.
				if (value > ID_Max)
				{
					value = ID_Max;
				}
				if (value < ID_Min)
				{
					value = ID_Min;
				}
				if (IsValidID(value))
				{
					_TIMP014ProcessingFILTER_1.ID = value;
					OnPropertyChanged("ID");
				}
			}
		}

		// Label Property
		public string Label
		{
			get { return _TIMP014ProcessingFILTER_1.Label; }
			// A null label, or one over 255 characters, is ignored and the current label is kept.
			set
			{
				if (IsValidLabel(value))
				{
					_TIMP014ProcessingFILTER_1.Label = value;
					OnPropertyChanged("Label");
				}
			}
		}

		#region Static Properties

		// TYPE
		public static byte FILTER_1_TYPE_Max { get { return (byte)11; } }
		/// <summary>
		/// Max and Min bound the setter's clipping and Increment drives the step check. Default
		/// matches the 0 set in SetDefaultValues. ParameterNumber and MaxParameterSize give this
		/// field's slot in the EPA text and command formats.
		/// </summary>
		public static byte FILTER_1_TYPE_Min { get { return (byte)0; } }
		public static byte FILTER_1_TYPE_Default { get { return (byte)0; } }
		public static byte FILTER_1_TYPE_Increment { get { return (byte)1; } }
		public static byte FILTER_1_TYPE_Precision { get { return (byte)1; } }
		public static bool FILTER_1_TYPE_ReadOnly { get { return (bool)false; } }
		public static uint FILTER_1_TYPE_ArrayCount { get { return (uint)0; } }
		public static string FILTER_1_TYPE_Description { get { return "TYPE"; } }
		public static uint FILTER_1_TYPE_ParameterNumber { get { return (uint)1; } }
		public static uint FILTER_1_TYPE_MaxParameterSize { get { return (uint)3; } }
		public static uint FILTER_1_TYPE_PropertyID { get { return (uint)29; } }

		// FCY
		public static decimal FILTER_1_FCY_Max { get { return 20000.000m; } }
		/// <summary>
		/// The validator scales these by 1000, so FCY is checked as whole thousandths between 20000
		/// and 20000000 with a step of 10.
		/// </summary>
		public static decimal FILTER_1_FCY_Min { get { return 20.000m; } }
		public static decimal FILTER_1_FCY_Default { get { return 1000.000m; } }
		public static decimal FILTER_1_FCY_Increment { get { return 0.010m; } }
		public static byte FILTER_1_FCY_Precision { get { return (byte)2; } }
		public static bool FILTER_1_FCY_ReadOnly { get { return (bool)false; } }
		public static uint FILTER_1_FCY_ArrayCount { get { return (uint)0; } }
		public static string FILTER_1_FCY_Description { get { return "FCY"; } }
		public static uint FILTER_1_FCY_ParameterNumber { get { return (uint)2; } }
		public static uint FILTER_1_FCY_MaxParameterSize { get { return (uint)10; } }
		public static uint FILTER_1_FCY_PropertyID { get { return (uint)30; } }

		// GAIN
		public static decimal FILTER_1_GAIN_Max { get { return 15.000m; } }
		/// <summary>
		/// Gain spans -15.000 to 15.000 around a default of 0.000. The validator scales this to
		/// -15000 to 15000 thousandths with a step of 10.
		/// </summary>
		public static decimal FILTER_1_GAIN_Min { get { return -15.000m; } }
		public static decimal FILTER_1_GAIN_Default { get { return 0.000m; } }
		public static decimal FILTER_1_GAIN_Increment { get { return 0.010m; } }
		public static byte FILTER_1_GAIN_Precision { get { return (byte)2; } }
		public static bool FILTER_1_GAIN_ReadOnly { get { return (bool)false; } }
		public static uint FILTER_1_GAIN_ArrayCount { get { return (uint)0; } }
		public static string FILTER_1_GAIN_Description { get { return "GAIN"; } }
		public static uint FILTER_1_GAIN_ParameterNumber { get { return (uint)3; } }
		public static uint FILTER_1_GAIN_MaxParameterSize { get { return (uint)7; } }
		public static uint FILTER_1_GAIN_PropertyID { get { return (uint)31; } }

		// BW
		public static decimal FILTER_1_BW_Max { get { return 5.000m; } }
		/// <summary>
		/// BW scales to 50 to 5000 thousandths with a step of 1, so any three-decimal value in
		/// range passes.
		/// </summary>
		public static decimal FILTER_1_BW_Min { get { return 0.050m; } }
		public static decimal FILTER_1_BW_Default { get { return 0.330m; } }
		public static decimal FILTER_1_BW_Increment { get { return 0.001m; } }
		public static byte FILTER_1_BW_Precision { get { return (byte)2; } }
		public static bool FILTER_1_BW_ReadOnly { get { return (bool)false; } }
		public static uint FILTER_1_BW_ArrayCount { get { return (uint)0; } }
		public static string FILTER_1_BW_Description { get { return "BW"; } }
		public static uint FILTER_1_BW_ParameterNumber { get { return (uint)4; } }
		public static uint FILTER_1_BW_MaxParameterSize { get { return (uint)7; } }
		public static uint FILTER_1_BW_PropertyID { get { return (uint)32; } }

		// ENABLE
		public static byte FILTER_1_ENABLE_Max { get { return (byte)2; } }
		/// <summary>
		/// There are three enable states, 0 through 2, and 0 is the default set by
		/// SetDefaultValues.
		/// </summary>
		public static byte FILTER_1_ENABLE_Min { get { return (byte)0; } }
		public static byte FILTER_1_ENABLE_Default { get { return (byte)0; } }
		public static byte FILTER_1_ENABLE_Increment { get { return (byte)1; } }
		public static byte FILTER_1_ENABLE_Precision { get { return (byte)1; } }
		public static bool FILTER_1_ENABLE_ReadOnly { get { return (bool)false; } }
		public static uint FILTER_1_ENABLE_ArrayCount { get { return (uint)0; } }
		public static string FILTER_1_ENABLE_Description { get { return "ENABLE"; } }
		public static uint FILTER_1_ENABLE_ParameterNumber { get { return (uint)5; } }
		public static uint FILTER_1_ENABLE_MaxParameterSize { get { return (uint)6; } }
		public static uint FILTER_1_ENABLE_PropertyID { get { return (uint)33; } }

		// ALL
		public static uint FILTER_1_ALL_Max { get { return (uint)3; } }
		/// <summary>
		/// For the string ALL, Min and Max bound its length in characters. The MaxParameterSize of
		/// 3 is also the fixed width that GetEPACommandPayload pads to and SetEPACommandPayload
		/// reads back.
		/// </summary>
		public static uint FILTER_1_ALL_Min { get { return (uint)0; } }
		public static uint FILTER_1_ALL_Default { get { return (uint)1; } }
		public static uint FILTER_1_ALL_Increment { get { return (uint)1; } }
		public static byte FILTER_1_ALL_Precision { get { return (byte)1; } }
		public static bool FILTER_1_ALL_ReadOnly { get { return (bool)false; } }
		public static uint FILTER_1_ALL_ArrayCount { get { return (uint)0; } }
		public static string FILTER_1_ALL_Description { get { return "ALL"; } }
		public static uint FILTER_1_ALL_ParameterNumber { get { return (uint)6; } }
		public static uint FILTER_1_ALL_MaxParameterSize { get { return (uint)3; } }
		public static uint FILTER_1_ALL_PropertyID { get { return (uint)34; } }

		// ID
		public static uint ID_Max { get { return (uint)4294967040; } }
		/// <summary>
		/// ID and Label have ParameterNumber and MaxParameterSize 0, so they take no slot in the
		/// per-parameter EPA text. ID adds nothing to the sum in GetEPAPayloadLength.
		/// </summary>
		public static uint ID_Min { get { return (uint)0; } }
		public static uint ID_Default { get { return (uint)0; } }
		public static uint ID_Increment { get { return (uint)1; } }
		public static byte ID_Precision { get { return (byte)1; } }
		public static bool ID_ReadOnly { get { return (bool)false; } }
		public static uint ID_ArrayCount { get { return (uint)0; } }
		public static string ID_Description { get { return ""; } }
		public static uint ID_ParameterNumber { get { return (uint)0; } }
		public static uint ID_MaxParameterSize { get { return (uint)0; } }
		public static uint ID_PropertyID { get { return (uint)1582; } }

		// Label
		public static uint Label_Max { get { return (uint)255; } }
		/// <summary>
		/// Label limits are a length of 0 to 255 characters, checked by IsValidLabel.
		/// </summary>
		public static uint Label_Min { get { return (uint)0; } }
		public static uint Label_Default { get { return (uint)0; } }
		public static uint Label_Increment { get { return (uint)1; } }
		public static byte Label_Precision { get { return (byte)1; } }
		public static bool Label_ReadOnly { get { return (bool)false; } }
		public static uint Label_ArrayCount { get { return (uint)0; } }
		public static string Label_Description { get { return ""; } }
		public static uint Label_ParameterNumber { get { return (uint)0; } }
		public static uint Label_MaxParameterSize { get { return (uint)0; } }
		public static uint Label_PropertyID { get { return (uint)65538; } }

		#endregion

		#region Methods
		
		/// <summary>
		/// Each assignment goes through its setter, so defaults are validated like any other value.
		/// If handlers are attached, PropertyChanged is raised for every field.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_1_TYPE = 0;
			FILTER_1_FCY = 1000.000m;
			FILTER_1_GAIN = 0.000m;
			FILTER_1_BW = 0.330m;
			FILTER_1_ENABLE = 0;
			FILTER_1_ALL = "";
			ID = 0;
			Label = "";
		}
		/// <summary>
		/// Reads the source through its getters and writes through this object's setters in
		/// declaration order, raising one event per accepted field. Strings are shared by
		/// reference, which is harmless because .NET strings are immutable.
		/// </summary>
		public void SetValues(CTIMP014ProcessingFILTER_1 timp014processingfilter_1)
		{
			FILTER_1_TYPE = timp014processingfilter_1.FILTER_1_TYPE ;
			FILTER_1_FCY = timp014processingfilter_1.FILTER_1_FCY ;
			FILTER_1_GAIN = timp014processingfilter_1.FILTER_1_GAIN ;
			FILTER_1_BW = timp014processingfilter_1.FILTER_1_BW ;
			FILTER_1_ENABLE = timp014processingfilter_1.FILTER_1_ENABLE ;
			FILTER_1_ALL = timp014processingfilter_1.FILTER_1_ALL ;
			ID = timp014processingfilter_1.ID ;
			Label = timp014processingfilter_1.Label ;
		}

		/// <summary>
		/// Compares every stored field of both structs. Decimal equality is numeric, so 1000.0m
		/// equals 1000.000m, and string == compares content. Null, or an object that is neither
		/// this class nor a subclass, yields false.
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CTIMP014ProcessingFILTER_1) &&
			        (_TIMP014ProcessingFILTER_1.FILTER_1_TYPE == ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.FILTER_1_TYPE) &&
			        (_TIMP014ProcessingFILTER_1.FILTER_1_FCY == ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.FILTER_1_FCY) &&
			        (_TIMP014ProcessingFILTER_1.FILTER_1_GAIN == ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.FILTER_1_GAIN) &&
			        (_TIMP014ProcessingFILTER_1.FILTER_1_BW == ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.FILTER_1_BW) &&
			        (_TIMP014ProcessingFILTER_1.FILTER_1_ENABLE == ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.FILTER_1_ENABLE) &&
			        (_TIMP014ProcessingFILTER_1.FILTER_1_ALL == ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.FILTER_1_ALL) &&
			        (_TIMP014ProcessingFILTER_1.ID == ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.ID) &&
			        (_TIMP014ProcessingFILTER_1.Label == ((CTIMP014ProcessingFILTER_1)other)._TIMP014ProcessingFILTER_1.Label));
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return (IsValidFILTER_1_TYPE(_TIMP014ProcessingFILTER_1.FILTER_1_TYPE) ||
			        IsValidFILTER_1_FCY(_TIMP014ProcessingFILTER_1.FILTER_1_FCY) ||
			        IsValidFILTER_1_GAIN(_TIMP014ProcessingFILTER_1.FILTER_1_GAIN) ||
			        IsValidFILTER_1_BW(_TIMP014ProcessingFILTER_1.FILTER_1_BW) ||
			        IsValidFILTER_1_ENABLE(_TIMP014ProcessingFILTER_1.FILTER_1_ENABLE) ||
			        IsValidFILTER_1_ALL(_TIMP014ProcessingFILTER_1.FILTER_1_ALL) ||
			        IsValidID(_TIMP014ProcessingFILTER_1.ID) ||
			        IsValidLabel(_TIMP014ProcessingFILTER_1.Label));
		}
		
		/// <summary>
		/// Fills payload under macro type 1013 and returns false if any step throws, in which case
		/// the payload may be only partly written. By byte offset the layout is: TYPE at 0, FCY in
		/// the 16-byte slot at 1, GAIN at 17, BW at 33, ENABLE at 49, and the nested ALL payload
		/// from 50, followed by the four-byte ID and the nested Label payload.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool bSuccess = true;
			C1Packet.InitPayload(out payload, 1013, 2);
			try
			{
				// Both strings are wrapped as nested payloads first, so their encoded lengths are
				// known before the buffer is sized.
				C1Packet.SPayload FILTER_1_ALLpayload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_1.FILTER_1_ALL);
				C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_1.Label);
				
				// Find the total length of the payload
				uint index = 0;
				// The fixed part is 50 bytes: one for TYPE, three 16-byte slots for FCY, GAIN and
				// BW, and one for ENABLE. The two nested string payloads and four bytes for ID are
				// added on top.
				uint payLength = 50 + FILTER_1_ALLpayload.Header.PayloadLength + sizeof(uint) + LabelPayload.Header.PayloadLength;
				payload.Payload = new byte[payLength];
				
				payload.Payload[index++] = _TIMP014ProcessingFILTER_1.FILTER_1_TYPE;
				// Each decimal is narrowed to a float whose four bytes start the slot, but the
				// index still advances by 16, so SetPayloadData must step the same way.
				// BitConverter uses the machine's byte order on both sides.
				BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_1.FILTER_1_FCY).CopyTo( payload.Payload, index ); index += 16;
				BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_1.FILTER_1_GAIN).CopyTo( payload.Payload, index ); index += 16;
				BitConverter.GetBytes((float)_TIMP014ProcessingFILTER_1.FILTER_1_BW).CopyTo( payload.Payload, index ); index += 16;
				payload.Payload[index++] = _TIMP014ProcessingFILTER_1.FILTER_1_ENABLE;
				// The index advances by the nested header's PayloadLength, the same figure used
				// when sizing the buffer, so the ID lands right after the ALL bytes.
				C1Packet.PayloadToByteArray(FILTER_1_ALLpayload).CopyTo( payload.Payload, index ); index += FILTER_1_ALLpayload.Header.PayloadLength;
				BitConverter.GetBytes(_TIMP014ProcessingFILTER_1.ID).CopyTo( payload.Payload, index ); index += sizeof(uint);
				C1Packet.PayloadToByteArray(LabelPayload).CopyTo( payload.Payload, index ); index += LabelPayload.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception, from the string wrappers or from a copy past the end of the
				// buffer, is reported only through the false return.
				bSuccess = false;
			}
			return bSuccess;
		}
		
		/// <summary>
		/// Rejects any payload whose type is not 1013 without changing state. Otherwise it reads
		/// the layout GetPayloadData writes and assigns each field through its setter. Values are
		/// therefore clipped and validated as they arrive, and an off-step value is dropped while
		/// reading continues.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool bSuccess = true;
			
			if (payload.Header.PayloadType == (ushort)1013)
			{
				try
				{
					// With notifications muted, each setter below stays silent. A single event
					// named after the block is raised at the end instead of up to eight per-field
					// events.
					if (!sendNotifications) { _SendNotification = false; }
					uint payloadIndex = 0;
					FILTER_1_TYPE = (byte)payload.Payload[payloadIndex++];
					// Reads the float from the start of each 16-byte slot and widens it to
					// decimal. A NaN or infinite float makes the decimal cast throw, and the catch
					// turns that into a false return.
					FILTER_1_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex); payloadIndex += 16;
					FILTER_1_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex); payloadIndex += 16;
					FILTER_1_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex); payloadIndex += 16;
					FILTER_1_ENABLE = (byte)payload.Payload[payloadIndex++];
					C1Packet.SPayload FILTER_1_ALLpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					// The nested payload's bytes are decoded as UTF-8. The setter ignores a
					// decoded string longer than three characters.
					FILTER_1_ALL = Encoding.UTF8.GetString(FILTER_1_ALLpayload.Payload);
					// With isCopy set, the incoming ID is not applied and this object keeps its
					// own. Its four bytes are still skipped, so the Label payload is read from the
					// right offset.
					if (!isCopy)
					{
						ID = (uint)BitConverter.ToUInt32(payload.Payload, (int)payloadIndex); payloadIndex += sizeof(uint);
					}
					else
					{
						payloadIndex += sizeof(uint);
					}
					C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					Label = Encoding.UTF8.GetString(LabelPayload.Payload);
					// Notifications are switched back on before the summary event, so
					// OnPropertyChanged actually raises it.
					if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("TIMP014ProcessingFILTER_1"); }
				}
				catch
				{
					// Restores notifications after a failure so a muted read cannot leave the
					// object silent. Fields assigned before the exception keep their new values.
					_SendNotification = true;
					bSuccess = false;
				}
			}
			else
			{
				bSuccess = false;
			}
			return bSuccess;
		}
		
		/// <summary>
		/// Each line starts with the type code 4 and this object's ID; for example, ID 7 gives the
		/// prefix "4,7,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends one CRLF-terminated line per numeric parameter, for sub-block 4 and parameter
		/// numbers 1 to 5; ALL and Label get no line. With prefix "4,7," and default values, the
		/// first two lines are "4,7,4,1,0" and "4,7,4,2,1000.000", because a decimal keeps the
		/// three-place scale it was assigned with.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, FILTER_1_TYPE);
			// The decimal lines use the invariant culture so the decimal separator is always a
			// dot. The byte lines hold integers and need no culture.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, FILTER_1_FCY);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, FILTER_1_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, FILTER_1_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)5, FILTER_1_ENABLE);
		}
		
		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString rather than appending to it, and
		/// leaves no trailing comma: ID 7 gives "4,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 4, ID);
		}
		
		/// <summary>
		/// Sets macrostring to prefix, a comma and one value, chosen by parameterNumber 1 to 6 in
		/// the same numbering as the ParameterNumber statics. Any other sub-block or parameter
		/// number leaves macrostring as the caller passed it.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			if (subBlockNumber == 4)
			{
				switch (parameterNumber)
				{
					case (uint)1:
					{
						macrostring = string.Format("{0},{1}",prefix, FILTER_1_TYPE);
						break;
					}
					case (uint)2:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix, FILTER_1_FCY);
						break;
					}
					case (uint)3:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix, FILTER_1_GAIN);
						break;
					}
					case (uint)4:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix, FILTER_1_BW);
						break;
					}
					case (uint)5:
					{
						macrostring = string.Format("{0},{1}",prefix, FILTER_1_ENABLE);
						break;
					}
					case (uint)6:
					{
						macrostring = string.Format("{0},{1}",prefix, FILTER_1_ALL);
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Sums the MaxParameterSize of TYPE through ID but not Label: 3 + 10 + 7 + 7 + 6 + 3 + 0 =
		/// 36, returned as the text "36".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payLength = FILTER_1_TYPE_MaxParameterSize +
			                 FILTER_1_FCY_MaxParameterSize +
			                 FILTER_1_GAIN_MaxParameterSize +
			                 FILTER_1_BW_MaxParameterSize +
			                 FILTER_1_ENABLE_MaxParameterSize +
			                 FILTER_1_ALL_MaxParameterSize +
			                 ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payLength);
		}
		
		/// <summary>
		/// Appends TYPE, FCY, GAIN, BW, ENABLE and ALL in that order, and SetEPACommandPayload
		/// reads them back in the same order and widths, so both must change together. Each number
		/// goes to C1Packet.ConvertNumberToString with its MaxParameterSize and the length of its
		/// current text. Because the ALL setter caps it at three characters, the padded ALL text is
		/// always exactly three long.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString((decimal)_TIMP014ProcessingFILTER_1.FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(_TIMP014ProcessingFILTER_1.FILTER_1_FCY, FILTER_1_FCY_MaxParameterSize, FILTER_1_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(_TIMP014ProcessingFILTER_1.FILTER_1_GAIN, FILTER_1_GAIN_MaxParameterSize, FILTER_1_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(_TIMP014ProcessingFILTER_1.FILTER_1_BW, FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString((decimal)_TIMP014ProcessingFILTER_1.FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
			// ALL is padded with NUL characters to a fixed width.
			payload += _TIMP014ProcessingFILTER_1.FILTER_1_ALL.PadRight((int)FILTER_1_ALL_MaxParameterSize, '\0');
		}
		
		/// <summary>
		/// Parses text in the layout GetEPACommandPayload produces, advancing payloadIndex through
		/// C1Packet.ConvertStringToNumber. Values are assigned through the setters, so parsed
		/// values are clipped and validated. Exceptions are not caught here and reach the caller.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadIndex = 0;
			// Convert.ToByte rounds the parsed decimal to the nearest whole number and throws
			// OverflowException for values outside 0 to 255.
			FILTER_1_TYPE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_TYPE_MaxParameterSize));
			FILTER_1_FCY =  C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_FCY_MaxParameterSize);
			FILTER_1_GAIN =  C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_GAIN_MaxParameterSize);
			FILTER_1_BW =  C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_BW_MaxParameterSize);
			FILTER_1_ENABLE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, FILTER_1_ENABLE_MaxParameterSize));
			// ALL is taken as the next three characters with the NUL padding trimmed. Substring
			// throws ArgumentOutOfRangeException if fewer than three characters remain.
			FILTER_1_ALL = payload.Substring(payloadIndex, (int)FILTER_1_ALL_MaxParameterSize).Trim('\0'); payloadIndex += (int)FILTER_1_ALL_MaxParameterSize;
		}
		#endregion

		#region ValidationMethods
		
		/// <summary>
		/// Returns false outside Min to Max. Otherwise the value must be a multiple of the
		/// increment, with Max exempt from the step check; with a step of 1, every in-range byte
		/// passes.
		/// </summary>
		protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
		{
			bool bSuccess = true;
			if (filter_1_type < FILTER_1_TYPE_Min || filter_1_type > FILTER_1_TYPE_Max)
			{
				bSuccess = false;
			}
			else if ((filter_1_type % FILTER_1_TYPE_Increment) > 0 && filter_1_type != FILTER_1_TYPE_Max)
			{
				bSuccess = false;
			}
			return bSuccess;
		}
		/// <summary>
		/// Compares in whole thousandths so the step check can use an integer remainder. 1000.01
		/// becomes 1000010, a multiple of 10, and passes, while 1000.005 becomes 1000005, leaves 5,
		/// and fails. Convert.ToInt64 rounds any digits beyond thousandths, and the maximum itself
		/// is exempt from the step check.
		/// </summary>
		protected bool IsValidFILTER_1_FCY(decimal filter_1_fcy)
		{
			bool bSuccess = true;
			if (Convert.ToInt64(filter_1_fcy*1000) < Convert.ToInt64(FILTER_1_FCY_Min*1000) ||
			    Convert.ToInt64(filter_1_fcy*1000) > Convert.ToInt64(FILTER_1_FCY_Max*1000))
			{
				bSuccess = false;
			}
			else if ((Convert.ToInt64(filter_1_fcy*1000) % Convert.ToInt64(FILTER_1_FCY_Increment*1000)) > 0 && filter_1_fcy != FILTER_1_FCY_Max)
			{
				bSuccess = false;
			}
			return bSuccess;
		}
		/// <summary>
		/// Uses the same thousandths scheme as FCY, with bounds -15000 and 15000 and a step of 10.
		/// </summary>
		protected bool IsValidFILTER_1_GAIN(decimal filter_1_gain)
		{
			bool bSuccess = true;
			if (Convert.ToInt64(filter_1_gain*1000) < Convert.ToInt64(FILTER_1_GAIN_Min*1000) ||
			    Convert.ToInt64(filter_1_gain*1000) > Convert.ToInt64(FILTER_1_GAIN_Max*1000))
			{
				bSuccess = false;
			}
			else if ((Convert.ToInt64(filter_1_gain*1000) % Convert.ToInt64(FILTER_1_GAIN_Increment*1000)) > 0 && filter_1_gain != FILTER_1_GAIN_Max)
			{
				bSuccess = false;
			}
			return bSuccess;
		}
		/// <summary>
		/// Uses the same scheme with a step of 1 thousandth. Once scaled and rounded, every value
		/// passes the step check, so only the range check can fail.
		/// </summary>
		protected bool IsValidFILTER_1_BW(decimal filter_1_bw)
		{
			bool bSuccess = true;
			if (Convert.ToInt64(filter_1_bw*1000) < Convert.ToInt64(FILTER_1_BW_Min*1000) ||
			    Convert.ToInt64(filter_1_bw*1000) > Convert.ToInt64(FILTER_1_BW_Max*1000))
			{
				bSuccess = false;
			}
			else if ((Convert.ToInt64(filter_1_bw*1000) % Convert.ToInt64(FILTER_1_BW_Increment*1000)) > 0 && filter_1_bw != FILTER_1_BW_Max)
			{
				bSuccess = false;
			}
			return bSuccess;
		}
		/// <summary>
		/// ENABLE follows the byte scheme of IsValidFILTER_1_TYPE with a range of 0 to 2.
		/// </summary>
		protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
		{
			bool bSuccess = true;
			if (filter_1_enable < FILTER_1_ENABLE_Min || filter_1_enable > FILTER_1_ENABLE_Max)
			{
				bSuccess = false;
			}
			else if ((filter_1_enable % FILTER_1_ENABLE_Increment) > 0 && filter_1_enable != FILTER_1_ENABLE_Max)
			{
				bSuccess = false;
			}
			return bSuccess;
		}
		/// <summary>
		/// Null fails; otherwise only the length is checked, 0 to 3 characters, and the content is
		/// not examined.
		/// </summary>
		protected bool IsValidFILTER_1_ALL(string filter_1_all)
		{
			bool bSuccess = true;
			if (filter_1_all == null || filter_1_all.Length < FILTER_1_ALL_Min || filter_1_all.Length > FILTER_1_ALL_Max)
			{
				bSuccess = false;
			}
			return bSuccess;
		}
		/// <summary>
		/// With ID_Min 0 and a step of 1, this only rejects values above ID_Max.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool bSuccess = true;
			if (id < ID_Min || id > ID_Max)
			{
				bSuccess = false;
			}
			else if ((id % ID_Increment) > 0 && id != ID_Max)
			{
				bSuccess = false;
			}
			return bSuccess;
		}
		/// <summary>
		/// Null fails, and any string of 0 to 255 characters passes.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool bSuccess = true;
			if (label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				bSuccess = false;
			}
			return bSuccess;
		}
		#endregion

		/// <summary>
		/// The event is declared virtual, so a subclass can override its add and remove.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// All notifications pass through here. Nothing is raised when no handler is attached or
		/// while _SendNotification is false.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
		}
	}
}

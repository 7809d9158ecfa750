/*
 * Holds one set of TYPE, FCY, GAIN, BW, ENABLE, ALL, ID and Label values and moves them between
 * the object, a binary payload of type 1080, and comma-separated or fixed-width text strings. All
 * values live in one private struct. Each numeric setter clamps its input into the range of the
 * static Min/Max properties, checks it with the matching IsValid method, and only then stores it
 * and raises PropertyChanged. The string setters only check length. Construction, SetValues,
 * SetPayloadData and SetEPACommandPayload all write through these setters, so each way in is
 * clamped and checked alike. GetPayloadData pairs with SetPayloadData, and GetEPACommandPayload
 * with SetEPACommandPayload, so each pair must keep the same field order and widths.
 */
using System;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{
	/// <summary>
	/// Each accepted property write raises PropertyChanged with the property's name, unless
	/// SetPayloadData has switched events off for a bulk update.
	/// </summary>
	public class CTIMP017ProcessingFILTER_14 : INotifyPropertyChanged
	{
		/////////////////////////////////////////////////////////////////////////////////
		// Data Structures
		/////////////////////////////////////////////////////////////////////////////////
		#region STIMP017ProcessingFILTER_14

		[System.Runtime.InteropServices.StructLayout(
			System.Runtime.InteropServices.LayoutKind.Sequential,
			CharSet = System.Runtime.InteropServices.CharSet.Auto,
			Pack = 1)] 
		private struct STIMP017ProcessingFILTER_14
		{
			/// <summary>
			/// Field order here is also the order used by SetValues, Equals and both payload
			/// formats. FCY, GAIN and BW are kept as decimal but travel in the binary payload as
			/// 32-bit floats.
			/// </summary>
			public byte FILTER_14_TYPE; 
			public decimal FILTER_14_FCY; 
			public decimal FILTER_14_GAIN; 
			public decimal FILTER_14_BW; 
			public byte FILTER_14_ENABLE; 
			public string FILTER_14_ALL;   
			public uint ID; 
			public string Label; 
		};
		#endregion
		

		#region Member Variables
		/// <summary>
		/// The only store of the values. It is a struct held by value, so the properties change its
		/// fields in place, and Equals reads another instance's fields directly.
		/// </summary>
		CTIMP017ProcessingFILTER_14.STIMP017ProcessingFILTER_14 _TIMP017ProcessingFILTER_14;
		/// <summary>
		/// While false, OnPropertyChanged raises nothing. SetPayloadData clears it for a silent
		/// bulk update and sets it back afterwards, also on failure.
		/// </summary>
		private bool _SendNotification = true;
		// Constructor
		public CTIMP017ProcessingFILTER_14()
		{
			// Strings start empty rather than null before the virtual SetDefaultValues runs, so
			// they stay non-null even if an override skips them. The string setters refuse null,
			// so they could not replace a null later.
			this._TIMP017ProcessingFILTER_14.FILTER_14_ALL = String.Empty;
			this._TIMP017ProcessingFILTER_14.Label = String.Empty;
			// Defaults go through the setters, but no handler can be attached yet, so no events
			// fire here.
			SetDefaultValues();
		}

		public CTIMP017ProcessingFILTER_14(CTIMP017ProcessingFILTER_14 timp017processingfilter_14)
			: this()
		{
			// Copies through the setters once defaults are in place. A null source throws
			// NullReferenceException inside SetValues.
			SetValues(timp017processingfilter_14);
		}
		// Destructor
		~CTIMP017ProcessingFILTER_14()
		{
		}
		#endregion
		#region Properties

			#region FILTER_14_TYPE

			public byte FILTER_14_TYPE
			{
				get
				{
					return this._TIMP017ProcessingFILTER_14.FILTER_14_TYPE;
				}
				set
				{
					byte filter_14_type = value;

					// Out-of-range input is clamped, not refused: 200 is stored as 11. After
					// clamping, the check always passes, because every byte from 0 to 11 is a
					// whole step.
					if (filter_14_type > FILTER_14_TYPE_Max)
						filter_14_type = FILTER_14_TYPE_Max;
					if (filter_14_type < FILTER_14_TYPE_Min)
						filter_14_type = FILTER_14_TYPE_Min;

					// Truncate to alowed resolution of property 
					if (IsValidFILTER_14_TYPE(filter_14_type))
					{
						this._TIMP017ProcessingFILTER_14.FILTER_14_TYPE = filter_14_type;
						OnPropertyChanged("FILTER_14_TYPE");
					}
				}
			}
			#endregion
			#region FILTER_14_FCY

			public decimal FILTER_14_FCY
			{
				get
				{
					return this._TIMP017ProcessingFILTER_14.FILTER_14_FCY;
				}
				set
				{
					decimal filter_14_fcy = value;

					// Clamp first, so 50000 is stored as 20000.00 and 5 as 20.00. The step check
					// can still refuse: 1000.005 is in range but off the 0.01 grid, so it is
					// dropped, the old value stays and no event is raised.
					if (filter_14_fcy > FILTER_14_FCY_Max)
						filter_14_fcy = FILTER_14_FCY_Max;
					if (filter_14_fcy < FILTER_14_FCY_Min)
						filter_14_fcy = FILTER_14_FCY_Min;

					// Truncate to alowed resolution of property 
					if (IsValidFILTER_14_FCY(filter_14_fcy))
					{
						this._TIMP017ProcessingFILTER_14.FILTER_14_FCY = filter_14_fcy;
						OnPropertyChanged("FILTER_14_FCY");
					}
				}
			}
			#endregion
			#region FILTER_14_GAIN

			public decimal FILTER_14_GAIN
			{
				get
				{
					return this._TIMP017ProcessingFILTER_14.FILTER_14_GAIN;
				}
				set
				{
					decimal filter_14_gain = value;

					// Same clamp-then-check rule within -15.00..15.00. -20 becomes -15.00, while
					// -3.005 fails the 0.01 step check and leaves GAIN unchanged.
					if (filter_14_gain > FILTER_14_GAIN_Max)
						filter_14_gain = FILTER_14_GAIN_Max;
					if (filter_14_gain < FILTER_14_GAIN_Min)
						filter_14_gain = FILTER_14_GAIN_Min;

					// Truncate to alowed resolution of property 
					if (IsValidFILTER_14_GAIN(filter_14_gain))
					{
						this._TIMP017ProcessingFILTER_14.FILTER_14_GAIN = filter_14_gain;
						OnPropertyChanged("FILTER_14_GAIN");
					}
				}
			}
			#endregion
			#region FILTER_14_BW

			public decimal FILTER_14_BW
			{
				get
				{
					return this._TIMP017ProcessingFILTER_14.FILTER_14_BW;
				}
				set
				{
					decimal filter_14_bw = value;

					// Clamped into 0.05..5.00. With a step of 0.001, the rounded thousandths are
					// always divisible by 1, so any in-range BW is accepted and stored as given.
					if (filter_14_bw > FILTER_14_BW_Max)
						filter_14_bw = FILTER_14_BW_Max;
					if (filter_14_bw < FILTER_14_BW_Min)
						filter_14_bw = FILTER_14_BW_Min;

					// Truncate to alowed resolution of property 
					if (IsValidFILTER_14_BW(filter_14_bw))
					{
						this._TIMP017ProcessingFILTER_14.FILTER_14_BW = filter_14_bw;
						OnPropertyChanged("FILTER_14_BW");
					}
				}
			}
			#endregion
			#region FILTER_14_ENABLE

			public byte FILTER_14_ENABLE
			{
				get
				{
					return this._TIMP017ProcessingFILTER_14.FILTER_14_ENABLE;
				}
				set
				{
					byte filter_14_enable = value;

					// Clamped into 0..2; for example, 7 is stored as 2.
					if (filter_14_enable > FILTER_14_ENABLE_Max)
						filter_14_enable = FILTER_14_ENABLE_Max;
					if (filter_14_enable < FILTER_14_ENABLE_Min)
						filter_14_enable = FILTER_14_ENABLE_Min;

					// Truncate to alowed resolution of property 
					if (IsValidFILTER_14_ENABLE(filter_14_enable))
					{
						this._TIMP017ProcessingFILTER_14.FILTER_14_ENABLE = filter_14_enable;
						OnPropertyChanged("FILTER_14_ENABLE");
					}
				}
			}
			#endregion
			#region FILTER_14_ALL

			public string FILTER_14_ALL
			{
				get
				{
					return this._TIMP017ProcessingFILTER_14.FILTER_14_ALL;
				}
				set
				{
					// Strings are not clamped. Null or text longer than 3 characters is refused
					// outright rather than shortened, and the old value remains.
					string filter_14_all = value;

					// Truncate to alowed resolution of property 
					if (IsValidFILTER_14_ALL(filter_14_all))
					{
						this._TIMP017ProcessingFILTER_14.FILTER_14_ALL = filter_14_all;
						OnPropertyChanged("FILTER_14_ALL");
					}
				}
			}
			#endregion
			#region ID

			public uint ID
			{
				get
				{
					return this._TIMP017ProcessingFILTER_14.ID;
				}
				set
				{
					uint id = value;

					// IDs above ID_Max are stored as ID_Max; uint.MaxValue, for instance, becomes
					// 4294967040.
					if (id > ID_Max)
						id = ID_Max;
					if (id < ID_Min)
						id = ID_Min;

					// Truncate to alowed resolution of property 
					if (IsValidID(id))
					{
						this._TIMP017ProcessingFILTER_14.ID = id;
						OnPropertyChanged("ID");
					}
				}
			}
			#endregion
			#region Label

			public string Label
			{
				get
				{
					return this._TIMP017ProcessingFILTER_14.Label;
				}
				set
				{
					// As with ALL, null or more than 255 characters leaves the label unchanged and
					// raises no event.
					string label = value;

					// Truncate to alowed resolution of property 
					if (IsValidLabel(label))
					{
						this._TIMP017ProcessingFILTER_14.Label = label;
						OnPropertyChanged("Label");
					}
				}
			}
			#endregion
		#endregion
		#region Property Exposure
			// FILTER_14_TYPE
			public static byte FILTER_14_TYPE_Max
			{
				// Max and Min feed the setters' clamping, and MaxParameterSize sets each field's
				// width in the EPA command payload. The validation methods repeat these limits as
				// literals, so any change here must also be made there.
				get { return 11; }
			}
			public static byte FILTER_14_TYPE_Min
			{
				get { return 0; }
			}
			public static byte FILTER_14_TYPE_Default
			{
				get { return 0; }
			}
			public static byte FILTER_14_TYPE_Increment
			{
				get { return 1; }
			}
			public static byte FILTER_14_TYPE_Precision
			{
				get { return 1; }
			}
			public static bool FILTER_14_TYPE_ReadOnly
			{
				get { return false; }
			}
			public static uint FILTER_14_TYPE_ArrayCount
			{
				get { return 0; }
			}
			public static string FILTER_14_TYPE_Description
			{
				get { return "TYPE"; }
			}
			public static uint FILTER_14_TYPE_ParameterNumber
			{
				get { return 1; }
			}
			public static uint FILTER_14_TYPE_MaxParameterSize
			{
				get { return 3; }
			}
			public static uint FILTER_14_TYPE_PropertyID
			{
				get { return 378; }
			}

			// FILTER_14_FCY
			public static decimal FILTER_14_FCY_Max
			{
				get { return 20000.00M; }
			}
			public static decimal FILTER_14_FCY_Min
			{
				get { return 20.00M; }
			}
			public static decimal FILTER_14_FCY_Default
			{
				get { return 1000.00M; }
			}
			public static decimal FILTER_14_FCY_Increment
			{
				get { return 0.01M; }
			}
			public static byte FILTER_14_FCY_Precision
			{
				get { return 2; }
			}
			public static bool FILTER_14_FCY_ReadOnly
			{
				get { return false; }
			}
			public static uint FILTER_14_FCY_ArrayCount
			{
				get { return 0; }
			}
			public static string FILTER_14_FCY_Description
			{
				get { return "FCY"; }
			}
			public static uint FILTER_14_FCY_ParameterNumber
			{
				get { return 2; }
			}
			public static uint FILTER_14_FCY_MaxParameterSize
			{
				get { return 10; }
			}
			public static uint FILTER_14_FCY_PropertyID
			{
				get { return 379; }
			}

			// FILTER_14_GAIN
			public static decimal FILTER_14_GAIN_Max
			{
				get { return 15.00M; }
			}
			public static decimal FILTER_14_GAIN_Min
			{
				get { return -15.00M; }
			}
			public static decimal FILTER_14_GAIN_Default
			{
				get { return 0.00M; }
			}
			public static decimal FILTER_14_GAIN_Increment
			{
				get { return 0.01M; }
			}
			public static byte FILTER_14_GAIN_Precision
			{
				get { return 2; }
			}
			public static bool FILTER_14_GAIN_ReadOnly
			{
				get { return false; }
			}
			public static uint FILTER_14_GAIN_ArrayCount
			{
				get { return 0; }
			}
			public static string FILTER_14_GAIN_Description
			{
				get { return "GAIN"; }
			}
			public static uint FILTER_14_GAIN_ParameterNumber
			{
				get { return 3; }
			}
			public static uint FILTER_14_GAIN_MaxParameterSize
			{
				get { return 7; }
			}
			public static uint FILTER_14_GAIN_PropertyID
			{
				get { return 380; }
			}

			// FILTER_14_BW
			public static decimal FILTER_14_BW_Max
			{
				get { return 5.00M; }
			}
			public static decimal FILTER_14_BW_Min
			{
				get { return 0.05M; }
			}
			public static decimal FILTER_14_BW_Default
			{
				get { return 0.33M; }
			}
			public static decimal FILTER_14_BW_Increment
			{
				get { return 0.001M; }
			}
			public static byte FILTER_14_BW_Precision
			{
				get { return 2; }
			}
			public static bool FILTER_14_BW_ReadOnly
			{
				get { return false; }
			}
			public static uint FILTER_14_BW_ArrayCount
			{
				get { return 0; }
			}
			public static string FILTER_14_BW_Description
			{
				get { return "BW"; }
			}
			public static uint FILTER_14_BW_ParameterNumber
			{
				get { return 4; }
			}
			public static uint FILTER_14_BW_MaxParameterSize
			{
				get { return 7; }
			}
			public static uint FILTER_14_BW_PropertyID
			{
				get { return 381; }
			}

			// FILTER_14_ENABLE
			public static byte FILTER_14_ENABLE_Max
			{
				get { return 2; }
			}
			public static byte FILTER_14_ENABLE_Min
			{
				get { return 0; }
			}
			public static byte FILTER_14_ENABLE_Default
			{
				get { return 0; }
			}
			public static byte FILTER_14_ENABLE_Increment
			{
				get { return 1; }
			}
			public static byte FILTER_14_ENABLE_Precision
			{
				get { return 1; }
			}
			public static bool FILTER_14_ENABLE_ReadOnly
			{
				get { return false; }
			}
			public static uint FILTER_14_ENABLE_ArrayCount
			{
				get { return 0; }
			}
			public static string FILTER_14_ENABLE_Description
			{
				get { return "ENABLE"; }
			}
			public static uint FILTER_14_ENABLE_ParameterNumber
			{
				get { return 5; }
			}
			public static uint FILTER_14_ENABLE_MaxParameterSize
			{
				get { return 6; }
			}
			public static uint FILTER_14_ENABLE_PropertyID
			{
				get { return 382; }
			}

			// FILTER_14_ALL
			public static uint FILTER_14_ALL_Max
			{
				// For the string fields, Max is a length: 3 matches the limit in
				// IsValidFILTER_14_ALL and the width in FILTER_14_ALL_MaxParameterSize.
				get { return 3; }
			}
			public static uint FILTER_14_ALL_Min
			{
				get { return 0; }
			}
			public static uint FILTER_14_ALL_Default
			{
				get { return 1; }
			}
			public static uint FILTER_14_ALL_Increment
			{
				get { return 1; }
			}
			public static byte FILTER_14_ALL_Precision
			{
				get { return 1; }
			}
			public static bool FILTER_14_ALL_ReadOnly
			{
				get { return false; }
			}
			public static uint FILTER_14_ALL_ArrayCount
			{
				get { return 0; }
			}
			public static string FILTER_14_ALL_Description
			{
				get { return "ALL"; }
			}
			public static uint FILTER_14_ALL_ParameterNumber
			{
				get { return 6; }
			}
			public static uint FILTER_14_ALL_MaxParameterSize
			{
				get { return 3; }
			}
			public static uint FILTER_14_ALL_PropertyID
			{
				get { return 383; }
			}

			// ID
			public static uint ID_Max
			{
				// Same value as the upper bound in IsValidID. Keep them equal, or a clamped ID
				// could fail validation and be dropped.
				get { return 4294967040; }
			}
			public static uint ID_Min
			{
				get { return 0; }
			}
			public static uint ID_Default
			{
				get { return 0; }
			}
			public static uint ID_Increment
			{
				get { return 1; }
			}
			public static byte ID_Precision
			{
				get { return 1; }
			}
			public static bool ID_ReadOnly
			{
				get { return false; }
			}
			public static uint ID_ArrayCount
			{
				get { return 0; }
			}
			public static string ID_Description
			{
				get { return ""; }
			}
			public static uint ID_ParameterNumber
			{
				get { return 0; }
			}
			public static uint ID_MaxParameterSize
			{
				// Zero width: ID adds nothing to GetEPAPayloadLength and is not written by
				// GetEPACommandPayload.
				get { return 0; }
			}
			public static uint ID_PropertyID
			{
				get { return 1582; }
			}

			// Label
			public static uint Label_Max
			{
				get { return 255; }
			}
			public static uint Label_Min
			{
				get { return 0; }
			}
			public static uint Label_Default
			{
				get { return 0; }
			}
			public static uint Label_Increment
			{
				get { return 1; }
			}
			public static byte Label_Precision
			{
				get { return 1; }
			}
			public static bool Label_ReadOnly
			{
				get { return false; }
			}
			public static uint Label_ArrayCount
			{
				get { return 0; }
			}
			public static string Label_Description
			{
				get { return ""; }
			}
			public static uint Label_ParameterNumber
			{
				get { return 0; }
			}
			public static uint Label_MaxParameterSize
			{
				get { return 0; }
			}
			public static uint Label_PropertyID
			{
				get { return 65538; }
			}
		#endregion

		#region Methods
		/// <summary>
		/// The numeric values equal the matching _Default properties, and both strings are emptied.
		/// Because this virtual method is called from the constructor, an override runs before a
		/// derived constructor's body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.FILTER_14_TYPE = (byte)0;
			this.FILTER_14_FCY = 1000.00M;
			this.FILTER_14_GAIN = 0.00M;
			this.FILTER_14_BW = 0.33M;
			this.FILTER_14_ENABLE = (byte)0;
			this.FILTER_14_ALL = "";
			this.ID = (uint)0;
			this.Label = "";

		}

		/// <summary>
		/// Copies field by field through the setters, so the target raises one event per property.
		/// Values from another instance have already passed these same setters, so they arrive
		/// unchanged.
		/// </summary>
		public void SetValues(CTIMP017ProcessingFILTER_14 timp017processingfilter_14)
		{
			this.FILTER_14_TYPE = timp017processingfilter_14.FILTER_14_TYPE;
			this.FILTER_14_FCY = timp017processingfilter_14.FILTER_14_FCY;
			this.FILTER_14_GAIN = timp017processingfilter_14.FILTER_14_GAIN;
			this.FILTER_14_BW = timp017processingfilter_14.FILTER_14_BW;
			this.FILTER_14_ENABLE = timp017processingfilter_14.FILTER_14_ENABLE;
			this.FILTER_14_ALL = timp017processingfilter_14.FILTER_14_ALL;
			this.ID = timp017processingfilter_14.ID;
			this.Label = timp017processingfilter_14.Label;

		}

		/// <summary>
		/// Compares the stored fields, not the properties. Strings compare by ordinal value and
		/// decimals by numeric value, so 1000.0 equals 1000.00. Any other type, or null, gives
		/// false.
		/// </summary>
		public override bool Equals(object other)
		{
			Boolean ReturnValue = false;

			if (other is CTIMP017ProcessingFILTER_14)
			{
				if ((this._TIMP017ProcessingFILTER_14.FILTER_14_TYPE == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.FILTER_14_TYPE) &&
					(this._TIMP017ProcessingFILTER_14.FILTER_14_FCY == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.FILTER_14_FCY) &&
					(this._TIMP017ProcessingFILTER_14.FILTER_14_GAIN == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.FILTER_14_GAIN) &&
					(this._TIMP017ProcessingFILTER_14.FILTER_14_BW == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.FILTER_14_BW) &&
					(this._TIMP017ProcessingFILTER_14.FILTER_14_ENABLE == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.FILTER_14_ENABLE) &&
					(this._TIMP017ProcessingFILTER_14.FILTER_14_ALL == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.FILTER_14_ALL) &&
					(this._TIMP017ProcessingFILTER_14.ID == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.ID) &&
					(this._TIMP017ProcessingFILTER_14.Label == ((CTIMP017ProcessingFILTER_14)other)._TIMP017ProcessingFILTER_14.Label))
					ReturnValue = true;
			}

			return ReturnValue;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}



		public virtual bool IsValid()
		{			
			Boolean valid = 
			IsValidFILTER_14_TYPE(_TIMP017ProcessingFILTER_14.FILTER_14_TYPE) || 
			IsValidFILTER_14_FCY(_TIMP017ProcessingFILTER_14.FILTER_14_FCY) || 
			IsValidFILTER_14_GAIN(_TIMP017ProcessingFILTER_14.FILTER_14_GAIN) || 
			IsValidFILTER_14_BW(_TIMP017ProcessingFILTER_14.FILTER_14_BW) || 
			IsValidFILTER_14_ENABLE(_TIMP017ProcessingFILTER_14.FILTER_14_ENABLE) || 
			IsValidFILTER_14_ALL(_TIMP017ProcessingFILTER_14.FILTER_14_ALL) || 
			IsValidID(_TIMP017ProcessingFILTER_14.ID) || 
			IsValidLabel(_TIMP017ProcessingFILTER_14.Label) ;
			
			return valid;
			
		}


		/// <summary>
		/// Builds a type-1080 payload from the current values. On any exception it returns false,
		/// and the payload may be partly written.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool ReturnValue = true;
			C1Packet.InitPayload(out payload, 1080, 2);
			
			try
			{
				// Convert strings to SPayloads
				C1Packet.SPayload spayloadFILTER_14_ALL = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_14.FILTER_14_ALL, 0);
				C1Packet.SPayload spayloadLabel = C1Packet.CreateStringPayload(_TIMP017ProcessingFILTER_14.Label, 0);

				
				// Get total size of payload
				UInt32 pos = 0;
				// Layout: TYPE at offset 0; three 16-byte slots for FCY, GAIN and BW at 1, 17 and
				// 33; ENABLE at 49; then ALL's string payload, the 4-byte ID, and Label's string
				// payload. 1 + 3×16 + 1 gives the fixed 50.
				UInt32 totalSize = 50 + spayloadFILTER_14_ALL.Header.PayloadLength + 4 + spayloadLabel.Header.PayloadLength;
				payload.Payload = new byte[totalSize];
				
				
				// Serialize data into binary array
				payload.Payload[pos++] = (byte)(_TIMP017ProcessingFILTER_14.FILTER_14_TYPE);
				// Each decimal is narrowed to a 4-byte float, written in the machine's byte order
				// at the start of its slot; the other 12 bytes stay zero. SetPayloadData reads the
				// same offsets, so a slot size must change in both methods.
				BitConverter.GetBytes((Single)_TIMP017ProcessingFILTER_14.FILTER_14_FCY).CopyTo(payload.Payload, pos);
				pos += 16;
				BitConverter.GetBytes((Single)_TIMP017ProcessingFILTER_14.FILTER_14_GAIN).CopyTo(payload.Payload, pos);
				pos += 16;
				BitConverter.GetBytes((Single)_TIMP017ProcessingFILTER_14.FILTER_14_BW).CopyTo(payload.Payload, pos);
				pos += 16;
				payload.Payload[pos++] = (byte)(_TIMP017ProcessingFILTER_14.FILTER_14_ENABLE);
				// pos moves on by the string payload's PayloadLength, the same amount reserved for
				// it in totalSize.
				C1Packet.PayloadToByteArray(spayloadFILTER_14_ALL).CopyTo(payload.Payload, pos);
				pos += spayloadFILTER_14_ALL.Header.PayloadLength;
				BitConverter.GetBytes(_TIMP017ProcessingFILTER_14.ID).CopyTo(payload.Payload, pos);
				pos += 4;
				C1Packet.PayloadToByteArray(spayloadLabel).CopyTo(payload.Payload, pos);
				pos += spayloadLabel.Header.PayloadLength;
				
				
				// Calculate total payload size and update header
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				ReturnValue = false;
			}
			
			return ReturnValue;
		}

		/// <summary>
		/// Reads a payload laid out by GetPayloadData. Any type other than 1080 returns false and
		/// changes nothing. Values pass through the setters, so a float that reads back off a
		/// field's step grid leaves that field unchanged.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool ReturnValue = true;

			if (payload.Header.PayloadType == 1080)
			{
				try
				{
					// With sendNotifications false, the per-property events are held back, and a
					// single event named TIMP017ProcessingFILTER_14 is raised at the end instead.
					if (sendNotifications == false)
					{
						this._SendNotification = false;
					}

					// payload.Payload contains byte array representing data
					
					// Get updated values from serialized byte array
					UInt32 pos = 0;
					// Offsets mirror GetPayloadData: 0, 1, 17 and 33, then ENABLE at 49, followed
					// by the strings and the ID.
					this.FILTER_14_TYPE = payload.Payload[pos++];
					this.FILTER_14_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);pos += 16;
					this.FILTER_14_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);pos += 16;
					this.FILTER_14_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos);pos += 16;
					this.FILTER_14_ENABLE = payload.Payload[pos++];

					// Convert binary array to strings
					C1Packet.SPayload spayloadFILTER_14_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					this.FILTER_14_ALL = Encoding.UTF8.GetString(spayloadFILTER_14_ALL.Payload);
					// isCopy keeps this object's own ID. pos still skips the 4 ID bytes, so Label
					// is read from the right offset.
					if (!isCopy)
					{
						this.ID = (UInt32)BitConverter.ToUInt32(payload.Payload,(int)pos);
					}

					pos += 4;
					C1Packet.SPayload spayloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					this.Label = Encoding.UTF8.GetString(spayloadLabel.Payload);

					// Notify that values have changed
					if (sendNotifications == false)
					{
						this._SendNotification = true;
						OnPropertyChanged("TIMP017ProcessingFILTER_14");
					}
				}
				catch
				{
					// Turns notifications back on so a failed silent update does not leave events
					// off. Fields set before the failure keep their new values, and no summary
					// event is raised.
					_SendNotification = true;
					ReturnValue = false;
				}
			}
			else
			{
				ReturnValue = false;
			}
			return ReturnValue;
		}

		/// <summary>
		/// Builds the prefix from sub-block 17 and the ID (ID 5 gives "17,5,") and hands it to the
		/// virtual overload, so a derived override of that overload is the one used.
		/// </summary>
		public virtual void GetEPAConfigString(ref	string configString)
		{
			string configBeginning = String.Format("{0},{1},", 17, ID);
			
			GetEPAConfigString(configBeginning, ref configString);
		}
			
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one line per parameter 1 to 5. ID 5 and FCY 1000.00 give "17,5,17,2,1000.00"
			// followed by CRLF. Decimals keep their scale when formatted and use the invariant
			// culture. ALL and Label are not written. The parameter numbers match the
			// ParameterNumber properties.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 17, 1, this.FILTER_14_TYPE);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 17, 2, this.FILTER_14_FCY);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 17, 3, this.FILTER_14_GAIN);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 17, 4, this.FILTER_14_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 17, 5, this.FILTER_14_ENABLE);
		}

		/// <summary>
		/// Overwrites rather than appends: ID 5 gives "17,5", with no trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", 17, ID);
		}

		/// <summary>
		/// Fills macrostring only for sub-block 17 and parameters 1 to 6; any other input leaves it
		/// as passed in. The result is the prefix plus one value: prefix P, parameter 2 and FCY
		/// 1000.00 give "P,1000.00". Unlike the config string, parameter 6 emits ALL.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			if (subBlockNumber == 17)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_14_TYPE);			
					break;
					case 2:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_14_FCY);			
					break;
					case 3:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_14_GAIN);			
					break;
					case 4:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_14_BW);			
					break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_14_ENABLE);			
					break;
					case 6:
						macrostring = String.Format("{0},{1}", prefix, this.FILTER_14_ALL);			
					break;
				}
			}
		}

		/// <summary>
		/// Sums the fixed widths 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36 and returns "36". Label is not
		/// part of the sum.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 plength = FILTER_14_TYPE_MaxParameterSize + FILTER_14_FCY_MaxParameterSize + FILTER_14_GAIN_MaxParameterSize + FILTER_14_BW_MaxParameterSize + FILTER_14_ENABLE_MaxParameterSize + FILTER_14_ALL_MaxParameterSize + ID_MaxParameterSize ;
			payloadLength = String.Format("{0}", plength);
		}

		/// <summary>
		/// Appends the values in parameter order, each given its MaxParameterSize and the length of
		/// its own text form. SetEPACommandPayload reads back with the same widths, so order and
		/// sizes must stay in step.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(this.FILTER_14_TYPE, FILTER_14_TYPE_MaxParameterSize, this.FILTER_14_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FILTER_14_FCY, FILTER_14_FCY_MaxParameterSize, this.FILTER_14_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FILTER_14_GAIN, FILTER_14_GAIN_MaxParameterSize, this.FILTER_14_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FILTER_14_BW, FILTER_14_BW_MaxParameterSize, this.FILTER_14_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FILTER_14_ENABLE, FILTER_14_ENABLE_MaxParameterSize, this.FILTER_14_ENABLE.ToString().Length);
			// ALL is padded with NUL, as SetEPACommandPayload always reads 3
			// characters for it.
			payload += this.FILTER_14_ALL.PadRight((int)FILTER_14_ALL_MaxParameterSize, '\0');
			
		}

		/// <summary>
		/// Reads the fields in the order and widths written by GetEPACommandPayload. ID and Label
		/// are not in this payload and stay as they are. Nothing is caught: a short string makes
		/// Substring throw, and the fields read before that keep their new values.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int pos = 0;
			// Convert.ToByte rounds the parsed number and throws OverflowException outside 0..255.
			// Within that range, the setter then clamps to 0..11.
			this.FILTER_14_TYPE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_14_TYPE_MaxParameterSize));
			this.FILTER_14_FCY =  C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_14_FCY_MaxParameterSize);
			this.FILTER_14_GAIN =  C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_14_GAIN_MaxParameterSize);
			this.FILTER_14_BW =  C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_14_BW_MaxParameterSize);
			this.FILTER_14_ENABLE =  Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, FILTER_14_ENABLE_MaxParameterSize));
			// Trim removes the NUL padding, so a one-character ALL padded with two NULs comes back
			// as that single character.
			this.FILTER_14_ALL =  payload.Substring(pos, (int)FILTER_14_ALL_MaxParameterSize).Trim('\0');pos += (int)FILTER_14_ALL_MaxParameterSize;
			
		}

		#endregion  // Methods
		#region Validation

		protected bool IsValidFILTER_14_TYPE(byte filter_14_type)
		{
			bool valid = true;
			

			if ((filter_14_type < 0) || (filter_14_type > 11))
			{
				valid = false;
			}
			
			
			else if ((filter_14_type % 1 != 0) && (filter_14_type != 11))
			{
				valid = false;
			}	
			
			return valid;
		}

		protected bool IsValidFILTER_14_FCY(decimal filter_14_fcy)
		{
			bool valid = true;
			

			// Compares thousandths as whole numbers, and Convert.ToInt64 rounds to the nearest
			// value, halves to even. For 1000.005, 1000005 is in range but 1000005 % 10 is 5, so
			// it fails. 1000.0004 scales to 1000000 and passes.
			if ((Convert.ToInt64(filter_14_fcy * 1000) < Convert.ToInt64(20.00M * 1000)) || (Convert.ToInt64(filter_14_fcy * 1000) > Convert.ToInt64(20000.00M * 1000)))
			{
				valid = false;
			}
			
			
			else if ((Convert.ToInt64(filter_14_fcy * 1000) % Convert.ToInt64(0.01M * 1000) != 0) && 
			(filter_14_fcy != 20000.00M))
			{
				valid = false;
			}	
			
			return valid;
		}

		protected bool IsValidFILTER_14_GAIN(decimal filter_14_gain)
		{
			bool valid = true;
			

			// Same scaled test. Negative remainders also fail: -3.005 gives -3005 % 10 = -5.
			if ((Convert.ToInt64(filter_14_gain * 1000) < Convert.ToInt64(-15.00M * 1000)) || (Convert.ToInt64(filter_14_gain * 1000) > Convert.ToInt64(15.00M * 1000)))
			{
				valid = false;
			}
			
			
			else if ((Convert.ToInt64(filter_14_gain * 1000) % Convert.ToInt64(0.01M * 1000) != 0) && 
			(filter_14_gain != 15.00M))
			{
				valid = false;
			}	
			
			return valid;
		}

		protected bool IsValidFILTER_14_BW(decimal filter_14_bw)
		{
			bool valid = true;
			

			// Compared in thousandths: 0.049 scales to 49 and fails, while 0.05 scales to 50 and
			// passes.
			if ((Convert.ToInt64(filter_14_bw * 1000) < Convert.ToInt64(0.05M * 1000)) || (Convert.ToInt64(filter_14_bw * 1000) > Convert.ToInt64(5.00M * 1000)))
			{
				valid = false;
			}
			
			
			else if ((Convert.ToInt64(filter_14_bw * 1000) % Convert.ToInt64(0.001M * 1000) != 0) && 
			(filter_14_bw != 5.00M))
			{
				valid = false;
			}	
			
			return valid;
		}

		protected bool IsValidFILTER_14_ENABLE(byte filter_14_enable)
		{
			bool valid = true;
			

			if ((filter_14_enable < 0) || (filter_14_enable > 2))
			{
				valid = false;
			}
			
			
			else if ((filter_14_enable % 1 != 0) && (filter_14_enable != 2))
			{
				valid = false;
			}	
			
			return valid;
		}
		protected bool IsValidFILTER_14_ALL(string filter_14_all)
		{
			bool valid = true;


			// Null fails, and an empty string passes, which is how SetDefaultValues clears ALL.
			if ( (filter_14_all == null) || (filter_14_all.Length < 0) || (filter_14_all.Length > 3))
			{
				valid = false;
			}
			
			return valid;
		}


		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			

			if ((id < 0)  || (id > 4294967040))
			{
				valid = false;
			}
			
			
			else if ((id % 1 != 0) && (id != 4294967040))
			{
				valid = false;
			}	
			
			return valid;
		}
		protected bool IsValidLabel(string label)
		{
			bool valid = true;


			// Length counts UTF-16 code units, and an empty label is valid.
			if ( (label == null) || (label.Length < 0) || (label.Length > 255))
			{
				valid = false;
			}
			
			return valid;
		}

		#endregion
		#region PropertyChanged

		public virtual event PropertyChangedEventHandler PropertyChanged;

		// Create the PropertyChanged event method used for notification whenever a struct item is changed.
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised while _SendNotification is false or nobody has subscribed, which
			// covers the whole constructor.
			if (PropertyChanged != null && this._SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}

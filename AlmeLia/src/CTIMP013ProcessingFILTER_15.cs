/*
 * Holds one set of FILTER_15 parameters (TYPE, FCY, GAIN, BW, ENABLE, ALL) plus an ID and Label in
 * a private struct. Each value is exposed through a property whose setter clamps the value to
 * static limits, runs an IsValid check, and only then stores it and raises PropertyChanged. The
 * values move in and out in several formats: a binary payload of type 1009, line-based config and
 * macro strings keyed by sub-block 18, and a fixed-width command string whose field widths come
 * from the MaxParameterSize properties. All incoming data goes through the setters, so
 * out-of-range numbers are clamped and values failing validation leave the old value in place. The
 * _SendNotification flag lets SetPayloadData silence the per-property events and raise one
 * combined event instead.
 */
using System;

namespace AlmeLia {
	public class CTIMP013ProcessingFILTER_15: System.ComponentModel.INotifyPropertyChanged {
		#region -- Structure --

		/// <summary>
		/// Backing storage for every property value; the layout attributes do not shape the binary
		/// payload, because GetPayloadData writes each field by hand in its own order and widths.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
		private struct STIMP013ProcessingFILTER_15 {
			public byte FILTER_15_TYPE;
			public decimal FILTER_15_FCY;
			public decimal FILTER_15_GAIN;
			public decimal FILTER_15_BW;
			public byte FILTER_15_ENABLE;
			/// <summary>
			/// Validation keeps this string non-null and at most 3 characters long, which
			/// GetEPACommandPayload relies on for its fixed 3-character field.
			/// </summary>
			public string FILTER_15_ALL;
			public uint ID;
			public string Label;
		};

		#endregion

		#region -- Members --

		/// <summary>
		/// Every getter reads and every setter writes this single struct instance, while Equals,
		/// IsValid and GetPayloadData read its fields directly and bypass the properties.
		/// </summary>
		CTIMP013ProcessingFILTER_15.STIMP013ProcessingFILTER_15 _TIMP013ProcessingFILTER_15;
		/// <summary>
		/// When false, OnPropertyChanged raises nothing; only SetPayloadData clears it, and it
		/// restores it on both success and failure.
		/// </summary>
		private Boolean _SendNotification = true;

		#endregion

		#region -- Constructors --

		public CTIMP013ProcessingFILTER_15() {
			// Starts both strings as empty rather than null before SetDefaultValues runs the
			// setters, so the getters never return null.
			this._TIMP013ProcessingFILTER_15.FILTER_15_ALL = string.Empty;
			this._TIMP013ProcessingFILTER_15.Label = string.Empty;
			this.SetDefaultValues();
		}

		/// <summary>
		/// this() applies the defaults first, then every value is copied through the setters, so
		/// the copy is clamped and validated the same way as any other assignment.
		/// </summary>
		public CTIMP013ProcessingFILTER_15(CTIMP013ProcessingFILTER_15 timp013processingfilter_15): this() {
			this.SetValues(timp013processingfilter_15);
		}

		~CTIMP013ProcessingFILTER_15() {
		}

		#endregion

		#region -- Properties --

		public byte FILTER_15_TYPE {
			get { return this._TIMP013ProcessingFILTER_15.FILTER_15_TYPE; }
			set {
				// Clamps before validating, so an out-of-range value is pulled to the nearest
				// limit rather than rejected; for example, 15 is stored as 11.
				byte tempval = value;
				if(tempval > CTIMP013ProcessingFILTER_15.FILTER_15_TYPE_Max)
					tempval = CTIMP013ProcessingFILTER_15.FILTER_15_TYPE_Max;
				if(tempval < CTIMP013ProcessingFILTER_15.FILTER_15_TYPE_Min)
					tempval = CTIMP013ProcessingFILTER_15.FILTER_15_TYPE_Min;

				// A value that fails the check is dropped silently: the old value stays and no
				// PropertyChanged event is raised.
				if(this.IsValidFILTER_15_TYPE(tempval)) {
					this._TIMP013ProcessingFILTER_15.FILTER_15_TYPE = tempval;
					this.OnPropertyChanged("FILTER_15_TYPE");
				}
			}
		}

		public decimal FILTER_15_FCY {
			get { return this._TIMP013ProcessingFILTER_15.FILTER_15_FCY; }
			set {
				// Clamps to 20.000..20000.000, so 25000 becomes 20000.000; a value off the 0.010
				// step, such as 1000.005, then fails IsValidFILTER_15_FCY and is ignored.
				decimal tempval = value;
				if(tempval > CTIMP013ProcessingFILTER_15.FILTER_15_FCY_Max)
					tempval = CTIMP013ProcessingFILTER_15.FILTER_15_FCY_Max;
				if(tempval < CTIMP013ProcessingFILTER_15.FILTER_15_FCY_Min)
					tempval = CTIMP013ProcessingFILTER_15.FILTER_15_FCY_Min;

				if(this.IsValidFILTER_15_FCY(tempval)) {
					this._TIMP013ProcessingFILTER_15.FILTER_15_FCY = tempval;
					this.OnPropertyChanged("FILTER_15_FCY");
				}
			}
		}

		public decimal FILTER_15_GAIN {
			get { return this._TIMP013ProcessingFILTER_15.FILTER_15_GAIN; }
			set {
				// Clamps to -15.000..15.000, so -20 is stored as -15.000.
				decimal tempval = value;
				if(tempval > CTIMP013ProcessingFILTER_15.FILTER_15_GAIN_Max)
					tempval = CTIMP013ProcessingFILTER_15.FILTER_15_GAIN_Max;
				if(tempval < CTIMP013ProcessingFILTER_15.FILTER_15_GAIN_Min)
					tempval = CTIMP013ProcessingFILTER_15.FILTER_15_GAIN_Min;

				if(this.IsValidFILTER_15_GAIN(tempval)) {
					this._TIMP013ProcessingFILTER_15.FILTER_15_GAIN = tempval;
					this.OnPropertyChanged("FILTER_15_GAIN");
				}
			}
		}

		public decimal FILTER_15_BW {
			get { return this._TIMP013ProcessingFILTER_15.FILTER_15_BW; }
			set {
				// Clamps to 0.050..5.000 on a 0.001 step, so 0.01 is stored as 0.050.
				decimal tempval = value;
				if(tempval > CTIMP013ProcessingFILTER_15.FILTER_15_BW_Max)
					tempval = CTIMP013ProcessingFILTER_15.FILTER_15_BW_Max;
				if(tempval < CTIMP013ProcessingFILTER_15.FILTER_15_BW_Min)
					tempval = CTIMP013ProcessingFILTER_15.FILTER_15_BW_Min;

				if(this.IsValidFILTER_15_BW(tempval)) {
					this._TIMP013ProcessingFILTER_15.FILTER_15_BW = tempval;
					this.OnPropertyChanged("FILTER_15_BW");
				}
			}
		}

		public byte FILTER_15_ENABLE {
			get { return this._TIMP013ProcessingFILTER_15.FILTER_15_ENABLE; }
			set {
				// Clamps to 0..2; with an increment of 1, every value in that range passes
				// validation.
				byte tempval = value;
				if(tempval > CTIMP013ProcessingFILTER_15.FILTER_15_ENABLE_Max)
					tempval = CTIMP013ProcessingFILTER_15.FILTER_15_ENABLE_Max;
				if(tempval < CTIMP013ProcessingFILTER_15.FILTER_15_ENABLE_Min)
					tempval = CTIMP013ProcessingFILTER_15.FILTER_15_ENABLE_Min;

				if(this.IsValidFILTER_15_ENABLE(tempval)) {
					this._TIMP013ProcessingFILTER_15.FILTER_15_ENABLE = tempval;
					this.OnPropertyChanged("FILTER_15_ENABLE");
				}
			}
		}

		public string FILTER_15_ALL {
			get { return this._TIMP013ProcessingFILTER_15.FILTER_15_ALL; }
			set {
				// Strings are not clamped: null or text longer than 3 characters, such as "abcd",
				// fails IsValidFILTER_15_ALL and leaves the old value.
				string tempval = value;

				if(this.IsValidFILTER_15_ALL(tempval)) {
					this._TIMP013ProcessingFILTER_15.FILTER_15_ALL = tempval;
					this.OnPropertyChanged("FILTER_15_ALL");
				}
			}
		}

		public uint ID {
			get { return this._TIMP013ProcessingFILTER_15.ID; }
			set {
				// Any value above ID_Max is clamped down to ID_Max before validation, so the
				// stored ID never exceeds it.
				uint tempval = value;
				if(tempval > CTIMP013ProcessingFILTER_15.ID_Max)
					tempval = CTIMP013ProcessingFILTER_15.ID_Max;
				if(tempval < CTIMP013ProcessingFILTER_15.ID_Min)
					tempval = CTIMP013ProcessingFILTER_15.ID_Min;

				if(this.IsValidID(tempval)) {
					this._TIMP013ProcessingFILTER_15.ID = tempval;
					this.OnPropertyChanged("ID");
				}
			}
		}

		public string Label {
			get { return this._TIMP013ProcessingFILTER_15.Label; }
			set {
				// A Label longer than 255 characters, or null, is rejected rather than truncated.
				string tempval = value;

				if(this.IsValidLabel(tempval)) {
					this._TIMP013ProcessingFILTER_15.Label = tempval;
					this.OnPropertyChanged("Label");
				}
			}
		}

		/// <summary>
		/// Static per-field metadata; the setters and IsValid methods use the Max, Min and
		/// Increment values, and the command-string methods use MaxParameterSize. The
		/// ParameterNumber values 1..6 match the parameter numbers used by the config and macro
		/// strings.
		/// </summary>
		public static byte FILTER_15_TYPE_Max { get { return 11; } }
		public static byte FILTER_15_TYPE_Min { get { return 0; } }
		public static byte FILTER_15_TYPE_Default { get { return 0; } }
		public static byte FILTER_15_TYPE_Increment { get { return 1; } }
		public static byte FILTER_15_TYPE_Precision { get { return 1; } }
		public static bool FILTER_15_TYPE_ReadOnly { get { return false; } }
		public static uint FILTER_15_TYPE_ArrayCount { get { return 0; } }
		public static string FILTER_15_TYPE_Description { get { return "TYPE"; } }
		public static uint FILTER_15_TYPE_ParameterNumber { get { return 1; } }
		/// <summary>
		/// MaxParameterSize is the character width given to this field in the command string and is
		/// summed in GetEPAPayloadLength.
		/// </summary>
		public static uint FILTER_15_TYPE_MaxParameterSize { get { return 3; } }
		public static uint FILTER_15_TYPE_PropertyID { get { return 384; } }
		public static decimal FILTER_15_FCY_Max { get { return 20000.000m; } }
		public static decimal FILTER_15_FCY_Min { get { return 20.000m; } }
		public static decimal FILTER_15_FCY_Default { get { return 1000.000m; } }
		public static decimal FILTER_15_FCY_Increment { get { return 0.010m; } }
		public static byte FILTER_15_FCY_Precision { get { return 2; } }
		public static bool FILTER_15_FCY_ReadOnly { get { return false; } }
		public static uint FILTER_15_FCY_ArrayCount { get { return 0; } }
		public static string FILTER_15_FCY_Description { get { return "FCY"; } }
		public static uint FILTER_15_FCY_ParameterNumber { get { return 2; } }
		public static uint FILTER_15_FCY_MaxParameterSize { get { return 10; } }
		public static uint FILTER_15_FCY_PropertyID { get { return 385; } }
		public static decimal FILTER_15_GAIN_Max { get { return 15.000m; } }
		public static decimal FILTER_15_GAIN_Min { get { return -15.000m; } }
		public static decimal FILTER_15_GAIN_Default { get { return 0.000m; } }
		public static decimal FILTER_15_GAIN_Increment { get { return 0.010m; } }
		public static byte FILTER_15_GAIN_Precision { get { return 2; } }
		public static bool FILTER_15_GAIN_ReadOnly { get { return false; } }
		public static uint FILTER_15_GAIN_ArrayCount { get { return 0; } }
		public static string FILTER_15_GAIN_Description { get { return "GAIN"; } }
		public static uint FILTER_15_GAIN_ParameterNumber { get { return 3; } }
		public static uint FILTER_15_GAIN_MaxParameterSize { get { return 7; } }
		public static uint FILTER_15_GAIN_PropertyID { get { return 386; } }
		public static decimal FILTER_15_BW_Max { get { return 5.000m; } }
		public static decimal FILTER_15_BW_Min { get { return 0.050m; } }
		public static decimal FILTER_15_BW_Default { get { return 0.330m; } }
		public static decimal FILTER_15_BW_Increment { get { return 0.001m; } }
		public static byte FILTER_15_BW_Precision { get { return 2; } }
		public static bool FILTER_15_BW_ReadOnly { get { return false; } }
		public static uint FILTER_15_BW_ArrayCount { get { return 0; } }
		public static string FILTER_15_BW_Description { get { return "BW"; } }
		public static uint FILTER_15_BW_ParameterNumber { get { return 4; } }
		public static uint FILTER_15_BW_MaxParameterSize { get { return 7; } }
		public static uint FILTER_15_BW_PropertyID { get { return 387; } }
		public static byte FILTER_15_ENABLE_Max { get { return 2; } }
		public static byte FILTER_15_ENABLE_Min { get { return 0; } }
		public static byte FILTER_15_ENABLE_Default { get { return 0; } }
		public static byte FILTER_15_ENABLE_Increment { get { return 1; } }
		public static byte FILTER_15_ENABLE_Precision { get { return 1; } }
		public static bool FILTER_15_ENABLE_ReadOnly { get { return false; } }
		public static uint FILTER_15_ENABLE_ArrayCount { get { return 0; } }
		public static string FILTER_15_ENABLE_Description { get { return "ENABLE"; } }
		public static uint FILTER_15_ENABLE_ParameterNumber { get { return 5; } }
		public static uint FILTER_15_ENABLE_MaxParameterSize { get { return 6; } }
		public static uint FILTER_15_ENABLE_PropertyID { get { return 388; } }
		/// <summary>
		/// For the string field ALL, Max and Min are bounds on its length, not on a numeric value.
		/// </summary>
		public static uint FILTER_15_ALL_Max { get { return 3; } }
		public static uint FILTER_15_ALL_Min { get { return 0; } }
		public static uint FILTER_15_ALL_Default { get { return 1; } }
		public static uint FILTER_15_ALL_Increment { get { return 1; } }
		public static byte FILTER_15_ALL_Precision { get { return 1; } }
		public static bool FILTER_15_ALL_ReadOnly { get { return false; } }
		public static uint FILTER_15_ALL_ArrayCount { get { return 0; } }
		public static string FILTER_15_ALL_Description { get { return "ALL"; } }
		public static uint FILTER_15_ALL_ParameterNumber { get { return 6; } }
		public static uint FILTER_15_ALL_MaxParameterSize { get { return 3; } }
		public static uint FILTER_15_ALL_PropertyID { get { return 389; } }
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
		/// Label_Max and Label_Min likewise bound the Label's length, allowing 0..255 characters.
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

		#region -- Operations: all --

		/// <summary>
		/// Assigns through the setters, so events fire if anyone is subscribed. The numeric
		/// literals equal the matching _Default properties, but they are written out separately, so
		/// a change to one must be mirrored in the other.
		/// </summary>
		public virtual void SetDefaultValues() {
			this.FILTER_15_TYPE = 0;
			this.FILTER_15_FCY = 1000.000m;
			this.FILTER_15_GAIN = 0.000m;
			this.FILTER_15_BW = 0.330m;
			this.FILTER_15_ENABLE = 0;
			this.FILTER_15_ALL = "";
			this.ID = 0;
			this.Label = "";
		}

		/// <summary>
		/// Reads every property of the source, so a null argument throws NullReferenceException.
		/// The ID is copied too, unlike SetPayloadData with isCopy set.
		/// </summary>
		public void SetValues(CTIMP013ProcessingFILTER_15 timp013processingfilter_15) {
			this.FILTER_15_TYPE = timp013processingfilter_15.FILTER_15_TYPE;
			this.FILTER_15_FCY = timp013processingfilter_15.FILTER_15_FCY;
			this.FILTER_15_GAIN = timp013processingfilter_15.FILTER_15_GAIN;
			this.FILTER_15_BW = timp013processingfilter_15.FILTER_15_BW;
			this.FILTER_15_ENABLE = timp013processingfilter_15.FILTER_15_ENABLE;
			this.FILTER_15_ALL = timp013processingfilter_15.FILTER_15_ALL;
			this.ID = timp013processingfilter_15.ID;
			this.Label = timp013processingfilter_15.Label;
		}

		public override bool Equals(object other) {

			// Compares stored fields, not references. Strings compare by content and decimals by
			// numeric value, so 1000.0m equals 1000.000m.
			return (other is CTIMP013ProcessingFILTER_15)
			&& (this._TIMP013ProcessingFILTER_15.FILTER_15_TYPE == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_TYPE)
			&& (this._TIMP013ProcessingFILTER_15.FILTER_15_FCY == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_FCY)
			&& (this._TIMP013ProcessingFILTER_15.FILTER_15_GAIN == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_GAIN)
			&& (this._TIMP013ProcessingFILTER_15.FILTER_15_BW == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_BW)
			&& (this._TIMP013ProcessingFILTER_15.FILTER_15_ENABLE == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_ENABLE)
			&& (this._TIMP013ProcessingFILTER_15.FILTER_15_ALL == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.FILTER_15_ALL)
			&& (this._TIMP013ProcessingFILTER_15.ID == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.ID)
			&& (this._TIMP013ProcessingFILTER_15.Label == ((CTIMP013ProcessingFILTER_15)other)._TIMP013ProcessingFILTER_15.Label)
			;
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}

		public virtual Boolean IsValid() {
			return false
			|| this.IsValidFILTER_15_TYPE(this._TIMP013ProcessingFILTER_15.FILTER_15_TYPE)
			|| this.IsValidFILTER_15_FCY(this._TIMP013ProcessingFILTER_15.FILTER_15_FCY)
			|| this.IsValidFILTER_15_GAIN(this._TIMP013ProcessingFILTER_15.FILTER_15_GAIN)
			|| this.IsValidFILTER_15_BW(this._TIMP013ProcessingFILTER_15.FILTER_15_BW)
			|| this.IsValidFILTER_15_ENABLE(this._TIMP013ProcessingFILTER_15.FILTER_15_ENABLE)
			|| this.IsValidFILTER_15_ALL(this._TIMP013ProcessingFILTER_15.FILTER_15_ALL)
			|| this.IsValidID(this._TIMP013ProcessingFILTER_15.ID)
			|| this.IsValidLabel(this._TIMP013ProcessingFILTER_15.Label)
			;
		}

		public virtual Boolean GetPayloadData(out C1Packet.SPayload payload) {
			Boolean status = true;
			// Type 1009 is the same value SetPayloadData checks before it decodes anything.
			C1Packet.InitPayload(out payload, 1009, 2);
			try {
				uint position = 0;
				C1Packet.SPayload sub_FILTER_15_ALL = C1Packet.CreateStringPayload(this._TIMP013ProcessingFILTER_15.FILTER_15_ALL);
				C1Packet.SPayload sub_Label = C1Packet.CreateStringPayload(this._TIMP013ProcessingFILTER_15.Label);
				// The fixed part is 1 byte TYPE + 3 × 16-byte decimal slots + 1 byte ENABLE = 50
				// bytes. The two string sub-payloads and a 4-byte ID are added after it.
				uint payloadSize = 50 + sub_FILTER_15_ALL.Header.PayloadLength + sizeof(uint) + sub_Label.Header.PayloadLength;
				payload.Payload = new byte[payloadSize];

				payload.Payload[position++] = this._TIMP013ProcessingFILTER_15.FILTER_15_TYPE;
				// Each decimal is written as a 4-byte float into a 16-byte slot; the other 12
				// bytes stay zero from the new array. The float conversion can lose digits beyond
				// single precision.
				BitConverter.GetBytes(Convert.ToSingle(this._TIMP013ProcessingFILTER_15.FILTER_15_FCY)).CopyTo(payload.Payload, position); position += sizeof(decimal);
				BitConverter.GetBytes(Convert.ToSingle(this._TIMP013ProcessingFILTER_15.FILTER_15_GAIN)).CopyTo(payload.Payload, position); position += sizeof(decimal);
				BitConverter.GetBytes(Convert.ToSingle(this._TIMP013ProcessingFILTER_15.FILTER_15_BW)).CopyTo(payload.Payload, position); position += sizeof(decimal);
				payload.Payload[position++] = this._TIMP013ProcessingFILTER_15.FILTER_15_ENABLE;
				C1Packet.PayloadToByteArray(sub_FILTER_15_ALL).CopyTo(payload.Payload, position); position += sub_FILTER_15_ALL.Header.PayloadLength;
				// The ID sits between the two string blocks, and SetPayloadData reads it at the
				// same offset.
				BitConverter.GetBytes(this._TIMP013ProcessingFILTER_15.ID).CopyTo(payload.Payload, position); position += sizeof(uint);
				C1Packet.PayloadToByteArray(sub_Label).CopyTo(payload.Payload, position); position += sub_Label.Header.PayloadLength;

				// Runs only after every byte is written, so the length in the header matches the
				// filled array.
				C1Packet.CalculatePayloadLength(ref payload);
			} catch {
				// Any exception ends packing with false, and the payload may hold a partly written
				// array.
				status = false;
			}
			return status;
		}

		public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true) {
			Boolean status = true;
			// A payload of any other type is refused without changing any field.
			if(payload.Header.PayloadType == 1009)
			{
				try {
					// Per-property events are silenced so one combined event can be raised after
					// all fields are set.
					if (sendNotifications == false) {
						this._SendNotification = false;
					}
					uint position = 0;
					this.FILTER_15_TYPE = payload.Payload[position++];
					// Reads 4 float bytes but skips a whole 16-byte slot, mirroring the layout
					// GetPayloadData writes; the setter then clamps and validates the decoded
					// value.
					this.FILTER_15_FCY = System.Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)position)); position += sizeof(decimal);
					this.FILTER_15_GAIN = System.Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)position)); position += sizeof(decimal);
					this.FILTER_15_BW = System.Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)position)); position += sizeof(decimal);
					this.FILTER_15_ENABLE = payload.Payload[position++];
					// position is passed by ref so the following ID read starts after the string
					// block.
					C1Packet.SPayload sub_FILTER_15_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
					this.FILTER_15_ALL = System.Text.Encoding.UTF8.GetString(sub_FILTER_15_ALL.Payload);
					// With isCopy set, the object keeps its own ID while taking every other value
					// from the payload.
					if (!isCopy) {
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)position);
					}
					// Skips the 4 ID bytes even when they were not read, so the Label still
					// decodes from the right offset.
					position += sizeof(uint);
					C1Packet.SPayload sub_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
					this.Label = System.Text.Encoding.UTF8.GetString(sub_Label.Payload);

					// Re-enables events and announces the whole object changed with one event in
					// place of the suppressed per-field ones.
					if (sendNotifications == false) {
						this._SendNotification = true;
						this.OnPropertyChanged("TIMP013ProcessingFILTER_15");
					}
				} catch {
					// Restores events so a failed decode cannot leave them switched off; fields
					// set before the failure keep their new values.
					_SendNotification = true;
					status = false;
				}
			}
			else
			{
				// A wrong payload type leaves every field unchanged.
				status = false;
			}

			return status;
		}

		public virtual void GetEPAConfigString(ref string configString) {
			// The prefix is sub-block 18 and the ID; for ID 5 it is "18,5,".
			string configBeginning = String.Format("{0},{1},", 18, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
			// Each parameter becomes one CRLF-terminated line "<prefix>18,<number>,<value>", so
			// with ID 5 and TYPE 0 the first line is "18,5,18,1,0". Only parameters 1 to 5 are
			// written; ALL is left out here.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 18, 1, this.FILTER_15_TYPE);
			// InvariantCulture keeps the decimal point as '.' whatever the machine's culture, so
			// FCY 1000.000 is written as "1000.000".
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 18, 2, this.FILTER_15_FCY);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 18, 3, this.FILTER_15_GAIN);
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 18, 4, this.FILTER_15_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 18, 5, this.FILTER_15_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString) {
			// Assigns rather than appends, so any text already in configString is replaced by
			// "18,<ID>".
			configString = String.Format("{0},{1}", 18, this.ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
			string macroType = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 18 is handled; any other sub-block, or a parameter number outside
			// 1..6, leaves macrostring unchanged.
			if (subBlockNumber == 18) {
				switch (parameterNumber) {
				case 1:
					macrostring = String.Format("{0},{1}", prefix, this.FILTER_15_TYPE);
					break;
				case 2:
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_15_FCY);
					break;
				case 3:
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_15_GAIN);
					break;
				case 4:
					macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_15_BW);
					break;
				case 5:
					macrostring = String.Format("{0},{1}", prefix, this.FILTER_15_ENABLE);
					break;
				// ALL appears only in macro strings and the command payload, not in the config
				// string.
				case 6:
					macrostring = String.Format("{0},{1}", prefix, this.FILTER_15_ALL);
					break;
				default:
					break;
				}
			}

		}

		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			// Adds the fixed widths 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36; the Label's size is not part
			// of the sum.
			uint totalLength = CTIMP013ProcessingFILTER_15.FILTER_15_TYPE_MaxParameterSize + CTIMP013ProcessingFILTER_15.FILTER_15_FCY_MaxParameterSize + CTIMP013ProcessingFILTER_15.FILTER_15_GAIN_MaxParameterSize + CTIMP013ProcessingFILTER_15.FILTER_15_BW_MaxParameterSize + CTIMP013ProcessingFILTER_15.FILTER_15_ENABLE_MaxParameterSize + CTIMP013ProcessingFILTER_15.FILTER_15_ALL_MaxParameterSize + CTIMP013ProcessingFILTER_15.ID_MaxParameterSize;
			payloadLength = String.Format(  "{0}",totalLength);
		}

		public virtual void GetEPACommandPayload(ref string payload) {


			// Fields are appended in parameter order at their MaxParameterSize widths, and
			// SetEPACommandPayload reads them back in the same order and widths.
			payload += C1Packet.ConvertNumberToString(this.FILTER_15_TYPE, FILTER_15_TYPE_MaxParameterSize, this.FILTER_15_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FILTER_15_FCY, FILTER_15_FCY_MaxParameterSize, this.FILTER_15_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FILTER_15_GAIN, FILTER_15_GAIN_MaxParameterSize, this.FILTER_15_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FILTER_15_BW, FILTER_15_BW_MaxParameterSize, this.FILTER_15_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(this.FILTER_15_ENABLE, FILTER_15_ENABLE_MaxParameterSize, this.FILTER_15_ENABLE.ToString().Length);
			// Validation caps ALL at 3 characters, so NUL padding always makes this field exactly
			// 3 characters wide.
			payload += this.FILTER_15_ALL.PadRight(3, '\0');
		}

		public virtual void SetEPACommandPayload(string payload) {
			int position = 0;
			// position is advanced by each call, so the fields must be read in the same order
			// GetEPACommandPayload writes them.
			this.FILTER_15_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_15_TYPE_MaxParameterSize));
			this.FILTER_15_FCY = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_15_FCY_MaxParameterSize);
			this.FILTER_15_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_15_GAIN_MaxParameterSize);
			this.FILTER_15_BW = C1Packet.ConvertStringToNumber(payload, ref position, FILTER_15_BW_MaxParameterSize);
			this.FILTER_15_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, FILTER_15_ENABLE_MaxParameterSize));
			// Takes the final 3 characters and strips the NUL padding; Substring throws
			// ArgumentOutOfRangeException if fewer than 3 characters remain.
			this.FILTER_15_ALL = payload.Substring(position, 3).Trim('\0');
			position += 3;
		}
		#endregion

		#region -- Operations: Validity --

		/// <summary>
		/// A value is valid when it lies within Min..Max and is a multiple of Increment, with Max
		/// itself exempt from the step rule.
		/// </summary>
		protected bool IsValidFILTER_15_TYPE(byte filter_15_type)
		{
			bool isValid = true;

			if ((filter_15_type < CTIMP013ProcessingFILTER_15.FILTER_15_TYPE_Min) 
			 || (filter_15_type > CTIMP013ProcessingFILTER_15.FILTER_15_TYPE_Max)) {
				isValid = false;
			} else if((filter_15_type % CTIMP013ProcessingFILTER_15.FILTER_15_TYPE_Increment != 0)
			        && (filter_15_type != CTIMP013ProcessingFILTER_15.FILTER_15_TYPE_Max)) {
				isValid = false;
			}

			return isValid;
		}
		protected bool IsValidFILTER_15_FCY(decimal filter_15_fcy)
		{
			bool isValid = true;

			// Scales by 1000 so range and step checks work on whole numbers. For example, FCY
			// 20.015 gives 20015, and 20015 % 10 is 5, so it fails unless it equals Max.
			if ((System.Convert.ToInt64(filter_15_fcy * 1000) < System.Convert.ToInt64(CTIMP013ProcessingFILTER_15.FILTER_15_FCY_Min * 1000))
			 || (System.Convert.ToInt64(filter_15_fcy * 1000) > System.Convert.ToInt64(CTIMP013ProcessingFILTER_15.FILTER_15_FCY_Max * 1000))) {
				isValid = false;
			} else if((System.Convert.ToInt64(filter_15_fcy * 1000) % System.Convert.ToInt64(CTIMP013ProcessingFILTER_15.FILTER_15_FCY_Increment * 1000) != 0)
			        && (filter_15_fcy != CTIMP013ProcessingFILTER_15.FILTER_15_FCY_Max)) {
				isValid = false;
			}

			return isValid;
		}
		protected bool IsValidFILTER_15_GAIN(decimal filter_15_gain)
		{
			bool isValid = true;

			if ((System.Convert.ToInt64(filter_15_gain * 1000) < System.Convert.ToInt64(CTIMP013ProcessingFILTER_15.FILTER_15_GAIN_Min * 1000))
			 || (System.Convert.ToInt64(filter_15_gain * 1000) > System.Convert.ToInt64(CTIMP013ProcessingFILTER_15.FILTER_15_GAIN_Max * 1000))) {
				isValid = false;
			} else if((System.Convert.ToInt64(filter_15_gain * 1000) % System.Convert.ToInt64(CTIMP013ProcessingFILTER_15.FILTER_15_GAIN_Increment * 1000) != 0)
			        && (filter_15_gain != CTIMP013ProcessingFILTER_15.FILTER_15_GAIN_Max)) {
				isValid = false;
			}

			return isValid;
		}
		protected bool IsValidFILTER_15_BW(decimal filter_15_bw)
		{
			bool isValid = true;

			if ((System.Convert.ToInt64(filter_15_bw * 1000) < System.Convert.ToInt64(CTIMP013ProcessingFILTER_15.FILTER_15_BW_Min * 1000))
			 || (System.Convert.ToInt64(filter_15_bw * 1000) > System.Convert.ToInt64(CTIMP013ProcessingFILTER_15.FILTER_15_BW_Max * 1000))) {
				isValid = false;
			} else if((System.Convert.ToInt64(filter_15_bw * 1000) % System.Convert.ToInt64(CTIMP013ProcessingFILTER_15.FILTER_15_BW_Increment * 1000) != 0)
			        && (filter_15_bw != CTIMP013ProcessingFILTER_15.FILTER_15_BW_Max)) {
				isValid = false;
			}

			return isValid;
		}
		protected bool IsValidFILTER_15_ENABLE(byte filter_15_enable)
		{
			bool isValid = true;

			if ((filter_15_enable < CTIMP013ProcessingFILTER_15.FILTER_15_ENABLE_Min) 
			 || (filter_15_enable > CTIMP013ProcessingFILTER_15.FILTER_15_ENABLE_Max)) {
				isValid = false;
			} else if((filter_15_enable % CTIMP013ProcessingFILTER_15.FILTER_15_ENABLE_Increment != 0)
			        && (filter_15_enable != CTIMP013ProcessingFILTER_15.FILTER_15_ENABLE_Max)) {
				isValid = false;
			}

			return isValid;
		}
		protected bool IsValidFILTER_15_ALL(string filter_15_all)
		{
			bool isValid = true;

			// Null fails here instead of throwing, and length must be 0..3, so an empty string is
			// valid.
			if ((filter_15_all == null) 
			 || (filter_15_all.Length < CTIMP013ProcessingFILTER_15.FILTER_15_ALL_Min) 
			 || (filter_15_all.Length > CTIMP013ProcessingFILTER_15.FILTER_15_ALL_Max)) {
				isValid = false;
			}

			return isValid;
		}
		protected bool IsValidID(uint id)
		{
			bool isValid = true;

			// The lower bound is 0 and the step is 1, so a uint fails only if it is above ID_Max.
			if ((id < CTIMP013ProcessingFILTER_15.ID_Min) 
			 || (id > CTIMP013ProcessingFILTER_15.ID_Max)) {
				isValid = false;
			} else if((id % CTIMP013ProcessingFILTER_15.ID_Increment != 0)
			        && (id != CTIMP013ProcessingFILTER_15.ID_Max)) {
				isValid = false;
			}

			return isValid;
		}
		protected bool IsValidLabel(string label)
		{
			bool isValid = true;

			if ((label == null) 
			 || (label.Length < CTIMP013ProcessingFILTER_15.Label_Min) 
			 || (label.Length > CTIMP013ProcessingFILTER_15.Label_Max)) {
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Raised by OnPropertyChanged for each accepted property change, and once with
		/// "TIMP013ProcessingFILTER_15" after a silenced SetPayloadData.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name) {
			// Fires only when there is a subscriber and notifications are not suppressed by
			// SetPayloadData.
			if (PropertyChanged != null && this._SendNotification == true) {
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		#endregion
	};

};

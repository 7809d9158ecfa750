/*
 * Holds one board record (IP address, model type, serial number, MAC address, DID number, device
 * name, expansion card type and ID) in a private struct. Each field is exposed through a property
 * whose setter validates or clamps the value and then raises PropertyChanged. Static getters
 * supply the per-field limits and widths that the setters, validators and text encoders read. The
 * record moves in and out in three forms: a binary payload built and parsed in one fixed field
 * order, comma-separated configuration and macro lines, and a fixed-width text command payload.
 * Parsing goes through the same setters, so incoming values obey the same limits and can raise
 * events unless notifications are suppressed.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor {
	/// <summary>
	/// Implements INotifyPropertyChanged so listeners see each accepted change; a value that fails
	/// validation leaves the field as it was and raises nothing.
	/// </summary>
	public class CBoxDevBOARD : INotifyPropertyChanged {
		/// <summary>
		/// The layout attribute only matters if the struct is marshalled; the code shown reads and
		/// writes its fields directly and serialises them by hand.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SBoxDevBOARD {
			public string BOARD_IP_ADDRESS;
			public string BOARD_MODEL_TYPE;
			public string BOARD_SERIAL_NUMBER;
			public string BOARD_MAC_ADDRESS;
			public byte BOARD_DID_NUMBER;
			public string BOARD_DEVICE_NAME;
			public ushort BOARD_EXP_CARD_TYPE;
			public uint ID;
		}

		/// <summary>
		/// Single store behind every property. Because it is a field and not a property, the
		/// setters can assign its members in place even though it is a value type.
		/// </summary>
		private SBoxDevBOARD _BoxDevBOARD;
		/// <summary>
		/// Gate read by OnPropertyChanged. SetPayloadData clears it while it rewrites all fields,
		/// then restores it so that one summary event replaces eight separate ones.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// Strings are set to empty first, so no field is left null if the virtual SetDefaultValues
		/// is overridden and skips a field. No event can reach anyone here, because PropertyChanged
		/// has no subscribers yet during construction.
		/// </summary>
		public CBoxDevBOARD() {
			//Default constructor
			_BoxDevBOARD.BOARD_IP_ADDRESS=string.Empty;
			_BoxDevBOARD.BOARD_MODEL_TYPE=string.Empty;
			_BoxDevBOARD.BOARD_SERIAL_NUMBER=string.Empty;
			_BoxDevBOARD.BOARD_MAC_ADDRESS=string.Empty;
			_BoxDevBOARD.BOARD_DEVICE_NAME=string.Empty;
            // SetDefaultValues is virtual, so a subclass override runs here before the subclass
            // constructor body has run.
            SetDefaultValues();
		}

		/// <summary>
		/// Builds the defaults first, then copies each field through the setters, so copied values
		/// are validated again. A null argument throws when SetValues reads from it.
		/// </summary>
		public CBoxDevBOARD(CBoxDevBOARD boxdevboard)
			: this() {
			SetValues(boxdevboard);
		}

		~CBoxDevBOARD() {
		}


		/// <summary>
		/// Raised with the property name after each accepted set, or with "BoxDevBOARD" after a
		/// batched SetPayloadData.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		public string BOARD_IP_ADDRESS {
			get {
				return _BoxDevBOARD.BOARD_IP_ADDRESS;
			}
			// String setters accept null-free values whose length lies between the field's Min and
			// Max (0 to 20 here). Longer or null input is dropped silently with no event, so
			// callers cannot tell it was rejected.
			set {
				string g_Field = value;
				if (IsValidBOARD_IP_ADDRESS(g_Field)==true) {
					_BoxDevBOARD.BOARD_IP_ADDRESS=value;
		            OnPropertyChanged("BOARD_IP_ADDRESS");
				}
			}
		}
		public string BOARD_MODEL_TYPE {
			get {
				return _BoxDevBOARD.BOARD_MODEL_TYPE;
			}
			set {
				string g_Field = value;
				if (IsValidBOARD_MODEL_TYPE(g_Field)==true) {
					_BoxDevBOARD.BOARD_MODEL_TYPE=value;
		            OnPropertyChanged("BOARD_MODEL_TYPE");
				}
			}
		}
		public string BOARD_SERIAL_NUMBER {
			get {
				return _BoxDevBOARD.BOARD_SERIAL_NUMBER;
			}
			set {
				string g_Field = value;
				if (IsValidBOARD_SERIAL_NUMBER(g_Field)==true) {
					_BoxDevBOARD.BOARD_SERIAL_NUMBER=value;
		            OnPropertyChanged("BOARD_SERIAL_NUMBER");
				}
			}
		}
		public string BOARD_MAC_ADDRESS {
			get {
				return _BoxDevBOARD.BOARD_MAC_ADDRESS;
			}
			set {
				string g_Field = value;
				if (IsValidBOARD_MAC_ADDRESS(g_Field)==true) {
					_BoxDevBOARD.BOARD_MAC_ADDRESS=value;
		            OnPropertyChanged("BOARD_MAC_ADDRESS");
				}
			}
		}
		public byte BOARD_DID_NUMBER {
			get {
				return _BoxDevBOARD.BOARD_DID_NUMBER;
			}
			// Numeric setters clamp before validating. For example, 200 is lowered to
			// BOARD_DID_NUMBER_Max (15) and stored as 15, so an out-of-range value is never
			// rejected outright.
			set {
				byte g_Field = value;

				if (g_Field>BOARD_DID_NUMBER_Max) {
					g_Field=BOARD_DID_NUMBER_Max;
				}

				if (g_Field<BOARD_DID_NUMBER_Min) {
					g_Field=BOARD_DID_NUMBER_Min;
				}

				if (IsValidBOARD_DID_NUMBER(g_Field)==true) {
					_BoxDevBOARD.BOARD_DID_NUMBER=g_Field;
		            OnPropertyChanged("BOARD_DID_NUMBER");
				}
			}
		}
		public string BOARD_DEVICE_NAME {
			get {
				return _BoxDevBOARD.BOARD_DEVICE_NAME;
			}
			set {
				string g_Field = value;
				if (IsValidBOARD_DEVICE_NAME(g_Field)==true) {
					_BoxDevBOARD.BOARD_DEVICE_NAME=value;
		            OnPropertyChanged("BOARD_DEVICE_NAME");
				}
			}
		}
		public ushort BOARD_EXP_CARD_TYPE {
			get {
				return _BoxDevBOARD.BOARD_EXP_CARD_TYPE;
			}
			// Same clamp-then-validate pattern as the DID number: 1200 becomes 999 and is stored.
			set {
				ushort g_Field = value;

				if (g_Field>BOARD_EXP_CARD_TYPE_Max) {
					g_Field=BOARD_EXP_CARD_TYPE_Max;
				}

				if (g_Field<BOARD_EXP_CARD_TYPE_Min) {
					g_Field=BOARD_EXP_CARD_TYPE_Min;
				}

				if (IsValidBOARD_EXP_CARD_TYPE(g_Field)==true) {
					_BoxDevBOARD.BOARD_EXP_CARD_TYPE=g_Field;
		            OnPropertyChanged("BOARD_EXP_CARD_TYPE");
				}
			}
		}
		public uint ID {
			get {
				return _BoxDevBOARD.ID;
			}
			// Clamped to ID_Max, so 4294967295 is stored as 4294967040.
			set {
				uint g_Field = value;

				if (g_Field>ID_Max) {
					g_Field=ID_Max;
				}

				if (g_Field<ID_Min) {
					g_Field=ID_Min;
				}

				if (IsValidID(g_Field)==true) {
					_BoxDevBOARD.ID=g_Field;
		            OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// For string fields, Max and Min are length limits in characters that the IsValid checks
		/// compare against, not numeric bounds.
		/// </summary>
		public static uint BOARD_IP_ADDRESS_Max {
			get {
				return 20;
			}
		}
		public static uint BOARD_IP_ADDRESS_Min {
			get {
				return 0;
			}
		}
		public static uint BOARD_IP_ADDRESS_Default {
			get {
				return 1;
			}
		}
		public static uint BOARD_IP_ADDRESS_Increment {
			get {
				return 1;
			}
		}
		public static byte BOARD_IP_ADDRESS_Precision {
			get {
				return 1;
			}
		}
		public static bool BOARD_IP_ADDRESS_ReadOnly {
			get {
				return false;
			}
		}
		public static uint BOARD_IP_ADDRESS_ArrayCount {
			get {
				return 0;
			}
		}
		public static string BOARD_IP_ADDRESS_Description {
			get {
				return "IP_ADDRESS";
			}
		}
		/// <summary>
		/// The ParameterNumber values 1 to 7 match the parameter numbers written by
		/// GetEPAConfigString and switched on in GetEPAMacroString.
		/// </summary>
		public static uint BOARD_IP_ADDRESS_ParameterNumber {
			get {
				return 1;
			}
		}
		/// <summary>
		/// Width of this field in the fixed-width text payload; it is used for padding, for reading
		/// back and in GetEPAPayloadLength. It equals the length limit of 20, so a stored string
		/// always fits its slot.
		/// </summary>
		public static uint BOARD_IP_ADDRESS_MaxParameterSize {
			get {
				return 20;
			}
		}
		public static uint BOARD_IP_ADDRESS_PropertyID {
			get {
				return 73;
			}
		}
		public static uint BOARD_MODEL_TYPE_Max {
			get {
				return 20;
			}
		}
		public static uint BOARD_MODEL_TYPE_Min {
			get {
				return 0;
			}
		}
		public static uint BOARD_MODEL_TYPE_Default {
			get {
				return 1;
			}
		}
		public static uint BOARD_MODEL_TYPE_Increment {
			get {
				return 1;
			}
		}
		public static byte BOARD_MODEL_TYPE_Precision {
			get {
				return 1;
			}
		}
		public static bool BOARD_MODEL_TYPE_ReadOnly {
			get {
				return false;
			}
		}
		public static uint BOARD_MODEL_TYPE_ArrayCount {
			get {
				return 0;
			}
		}
		public static string BOARD_MODEL_TYPE_Description {
			get {
				return "MODEL_TYPE";
			}
		}
		public static uint BOARD_MODEL_TYPE_ParameterNumber {
			get {
				return 2;
			}
		}
		public static uint BOARD_MODEL_TYPE_MaxParameterSize {
			get {
				return 20;
			}
		}
		public static uint BOARD_MODEL_TYPE_PropertyID {
			get {
				return 74;
			}
		}
		public static uint BOARD_SERIAL_NUMBER_Max {
			get {
				return 20;
			}
		}
		public static uint BOARD_SERIAL_NUMBER_Min {
			get {
				return 0;
			}
		}
		public static uint BOARD_SERIAL_NUMBER_Default {
			get {
				return 1;
			}
		}
		public static uint BOARD_SERIAL_NUMBER_Increment {
			get {
				return 1;
			}
		}
		public static byte BOARD_SERIAL_NUMBER_Precision {
			get {
				return 1;
			}
		}
		public static bool BOARD_SERIAL_NUMBER_ReadOnly {
			get {
				return false;
			}
		}
		public static uint BOARD_SERIAL_NUMBER_ArrayCount {
			get {
				return 0;
			}
		}
		public static string BOARD_SERIAL_NUMBER_Description {
			get {
				return "SERIAL_NUMBER";
			}
		}
		public static uint BOARD_SERIAL_NUMBER_ParameterNumber {
			get {
				return 3;
			}
		}
		public static uint BOARD_SERIAL_NUMBER_MaxParameterSize {
			get {
				return 20;
			}
		}
		public static uint BOARD_SERIAL_NUMBER_PropertyID {
			get {
				return 75;
			}
		}
		public static uint BOARD_MAC_ADDRESS_Max {
			get {
				return 20;
			}
		}
		public static uint BOARD_MAC_ADDRESS_Min {
			get {
				return 0;
			}
		}
		public static uint BOARD_MAC_ADDRESS_Default {
			get {
				return 1;
			}
		}
		public static uint BOARD_MAC_ADDRESS_Increment {
			get {
				return 1;
			}
		}
		public static byte BOARD_MAC_ADDRESS_Precision {
			get {
				return 1;
			}
		}
		public static bool BOARD_MAC_ADDRESS_ReadOnly {
			get {
				return false;
			}
		}
		public static uint BOARD_MAC_ADDRESS_ArrayCount {
			get {
				return 0;
			}
		}
		public static string BOARD_MAC_ADDRESS_Description {
			get {
				return "MAC_ADDRESS";
			}
		}
		public static uint BOARD_MAC_ADDRESS_ParameterNumber {
			get {
				return 4;
			}
		}
		public static uint BOARD_MAC_ADDRESS_MaxParameterSize {
			get {
				return 20;
			}
		}
		public static uint BOARD_MAC_ADDRESS_PropertyID {
			get {
				return 76;
			}
		}
		public static byte BOARD_DID_NUMBER_Max {
			get {
				return 15;
			}
		}
		public static byte BOARD_DID_NUMBER_Min {
			get {
				return 0;
			}
		}
		public static byte BOARD_DID_NUMBER_Default {
			get {
				return 0;
			}
		}
		public static byte BOARD_DID_NUMBER_Increment {
			get {
				return 1;
			}
		}
		public static byte BOARD_DID_NUMBER_Precision {
			get {
				return 1;
			}
		}
		public static bool BOARD_DID_NUMBER_ReadOnly {
			get {
				return false;
			}
		}
		public static uint BOARD_DID_NUMBER_ArrayCount {
			get {
				return 0;
			}
		}
		public static string BOARD_DID_NUMBER_Description {
			get {
				return "DID_NUMBER";
			}
		}
		public static uint BOARD_DID_NUMBER_ParameterNumber {
			get {
				return 5;
			}
		}
		/// <summary>
		/// Text width of the DID number in the command payload. It is passed to
		/// ConvertNumberToString and ConvertStringToNumber.
		/// </summary>
		public static uint BOARD_DID_NUMBER_MaxParameterSize {
			get {
				return 6;
			}
		}
		public static uint BOARD_DID_NUMBER_PropertyID {
			get {
				return 77;
			}
		}
		public static uint BOARD_DEVICE_NAME_Max {
			get {
				return 100;
			}
		}
		public static uint BOARD_DEVICE_NAME_Min {
			get {
				return 0;
			}
		}
		public static uint BOARD_DEVICE_NAME_Default {
			get {
				return 1;
			}
		}
		public static uint BOARD_DEVICE_NAME_Increment {
			get {
				return 1;
			}
		}
		public static byte BOARD_DEVICE_NAME_Precision {
			get {
				return 1;
			}
		}
		public static bool BOARD_DEVICE_NAME_ReadOnly {
			get {
				return false;
			}
		}
		public static uint BOARD_DEVICE_NAME_ArrayCount {
			get {
				return 0;
			}
		}
		public static string BOARD_DEVICE_NAME_Description {
			get {
				return "DEVICE_NAME";
			}
		}
		public static uint BOARD_DEVICE_NAME_ParameterNumber {
			get {
				return 6;
			}
		}
		/// <summary>
		/// Matches BOARD_DEVICE_NAME_Max of 100, so the padded device name always fills exactly its
		/// slot.
		/// </summary>
		public static uint BOARD_DEVICE_NAME_MaxParameterSize {
			get {
				return 100;
			}
		}
		public static uint BOARD_DEVICE_NAME_PropertyID {
			get {
				return 78;
			}
		}
		public static ushort BOARD_EXP_CARD_TYPE_Max {
			get {
				return 999;
			}
		}
		public static ushort BOARD_EXP_CARD_TYPE_Min {
			get {
				return 0;
			}
		}
		public static ushort BOARD_EXP_CARD_TYPE_Default {
			get {
				return 0;
			}
		}
		public static ushort BOARD_EXP_CARD_TYPE_Increment {
			get {
				return 1;
			}
		}
		public static byte BOARD_EXP_CARD_TYPE_Precision {
			get {
				return 1;
			}
		}
		public static bool BOARD_EXP_CARD_TYPE_ReadOnly {
			get {
				return false;
			}
		}
		public static uint BOARD_EXP_CARD_TYPE_ArrayCount {
			get {
				return 0;
			}
		}
		public static string BOARD_EXP_CARD_TYPE_Description {
			get {
				return "EXP_CARD_TYPE";
			}
		}
		public static uint BOARD_EXP_CARD_TYPE_ParameterNumber {
			get {
				return 7;
			}
		}
		public static uint BOARD_EXP_CARD_TYPE_MaxParameterSize {
			get {
				return 6;
			}
		}
		public static uint BOARD_EXP_CARD_TYPE_PropertyID {
			get {
				return 79;
			}
		}
		/// <summary>
		/// 16777215 shifted left by 8 gives 4294967040, the largest ID the setter will store.
		/// </summary>
		public static uint ID_Max {
			get {
				return (Convert.ToUInt32(16777215) << 8);
			}
		}
		public static uint ID_Min {
			get {
				return 0;
			}
		}
		public static uint ID_Default {
			get {
				return 0;
			}
		}
		public static uint ID_Increment {
			get {
				return 1;
			}
		}
		public static byte ID_Precision {
			get {
				return 1;
			}
		}
		public static bool ID_ReadOnly {
			get {
				return false;
			}
		}
		public static uint ID_ArrayCount {
			get {
				return 0;
			}
		}
		public static string ID_Description {
			get {
				return "";
			}
		}
		public static uint ID_ParameterNumber {
			get {
				return 0;
			}
		}
		/// <summary>
		/// With a width of 0 the ID adds nothing to GetEPAPayloadLength, and the text command
		/// payload carries no ID at all.
		/// </summary>
		public static uint ID_MaxParameterSize {
			get {
				return 0;
			}
		}
		public static uint ID_PropertyID {
			get {
				return 322;
			}
		}

		/// <summary>
		/// Goes through the setters, so every value is validated and raises PropertyChanged
		/// whenever there are subscribers and notifications are on.
		/// </summary>
		public virtual void SetDefaultValues() {
			this.BOARD_IP_ADDRESS="";
			this.BOARD_MODEL_TYPE="";
			this.BOARD_SERIAL_NUMBER="";
			this.BOARD_MAC_ADDRESS="";
			this.BOARD_DID_NUMBER=0;
			this.BOARD_DEVICE_NAME="";
			this.BOARD_EXP_CARD_TYPE=0;
			this.ID=0;
		} //** SetDefaultValues()

		/// <summary>
		/// Copies every field including ID through the setters; compare SetPayloadData, which can
		/// leave ID untouched.
		/// </summary>
		public void SetValues(CBoxDevBOARD boxdevboard) {
			this.BOARD_IP_ADDRESS = boxdevboard.BOARD_IP_ADDRESS;
			this.BOARD_MODEL_TYPE = boxdevboard.BOARD_MODEL_TYPE;
			this.BOARD_SERIAL_NUMBER = boxdevboard.BOARD_SERIAL_NUMBER;
			this.BOARD_MAC_ADDRESS = boxdevboard.BOARD_MAC_ADDRESS;
			this.BOARD_DID_NUMBER = boxdevboard.BOARD_DID_NUMBER;
			this.BOARD_DEVICE_NAME = boxdevboard.BOARD_DEVICE_NAME;
			this.BOARD_EXP_CARD_TYPE = boxdevboard.BOARD_EXP_CARD_TYPE;
			this.ID = boxdevboard.ID;
		} //** SetValues()

		/// <summary>
		/// Two records are equal when all eight stored fields match, ID included; string fields use
		/// ordinal == comparison.
		/// </summary>
		public override bool Equals(Object other) {

			if (!(other is CBoxDevBOARD)) {
				return false;
			}

			if (this._BoxDevBOARD.BOARD_IP_ADDRESS==((CBoxDevBOARD)other)._BoxDevBOARD.BOARD_IP_ADDRESS && this._BoxDevBOARD.BOARD_MODEL_TYPE==((CBoxDevBOARD)other)._BoxDevBOARD.BOARD_MODEL_TYPE && this._BoxDevBOARD.BOARD_SERIAL_NUMBER==((CBoxDevBOARD)other)._BoxDevBOARD.BOARD_SERIAL_NUMBER && this._BoxDevBOARD.BOARD_MAC_ADDRESS==((CBoxDevBOARD)other)._BoxDevBOARD.BOARD_MAC_ADDRESS && this._BoxDevBOARD.BOARD_DID_NUMBER==((CBoxDevBOARD)other)._BoxDevBOARD.BOARD_DID_NUMBER && this._BoxDevBOARD.BOARD_DEVICE_NAME==((CBoxDevBOARD)other)._BoxDevBOARD.BOARD_DEVICE_NAME && this._BoxDevBOARD.BOARD_EXP_CARD_TYPE==((CBoxDevBOARD)other)._BoxDevBOARD.BOARD_EXP_CARD_TYPE && this._BoxDevBOARD.ID==((CBoxDevBOARD)other)._BoxDevBOARD.ID) {
				return true;
			}
			else {
				return false;
			}
		} //** Equals()

		public override int GetHashCode() {
			return base.GetHashCode();
		} //** GetHashCode()

		public virtual bool IsValid() {
			return IsValidBOARD_IP_ADDRESS(_BoxDevBOARD.BOARD_IP_ADDRESS) || IsValidBOARD_MODEL_TYPE(_BoxDevBOARD.BOARD_MODEL_TYPE) || IsValidBOARD_SERIAL_NUMBER(_BoxDevBOARD.BOARD_SERIAL_NUMBER) || IsValidBOARD_MAC_ADDRESS(_BoxDevBOARD.BOARD_MAC_ADDRESS) || IsValidBOARD_DID_NUMBER(_BoxDevBOARD.BOARD_DID_NUMBER) || IsValidBOARD_DEVICE_NAME(_BoxDevBOARD.BOARD_DEVICE_NAME) || IsValidBOARD_EXP_CARD_TYPE(_BoxDevBOARD.BOARD_EXP_CARD_TYPE) || IsValidID(_BoxDevBOARD.ID);
		} //** IsValid()



		/// <summary>
		/// Serialises the record in a fixed order: IP, model, serial and MAC as nested string
		/// payloads, the DID as one raw byte, the device name as a nested payload, the card type as
		/// 2 bytes and the ID as 4 bytes. SetPayloadData reads the same order, so a change to one
		/// method needs the same change to the other. It returns false if any step throws.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
			bool bSuccess = true;
			// Type 41 is the value SetPayloadData checks before parsing. The payload is set up
			// before the try block, so the out parameter is assigned even on failure.
			C1Packet.InitPayload(out payload, 41, 3);

			try {
				C1Packet.SPayload payloadBOARD_IP_ADDRESS = C1Packet.CreateStringPayload(_BoxDevBOARD.BOARD_IP_ADDRESS, 0);
				C1Packet.SPayload payloadBOARD_MODEL_TYPE = C1Packet.CreateStringPayload(_BoxDevBOARD.BOARD_MODEL_TYPE, 0);
				C1Packet.SPayload payloadBOARD_SERIAL_NUMBER = C1Packet.CreateStringPayload(_BoxDevBOARD.BOARD_SERIAL_NUMBER, 0);
				C1Packet.SPayload payloadBOARD_MAC_ADDRESS = C1Packet.CreateStringPayload(_BoxDevBOARD.BOARD_MAC_ADDRESS, 0);
				C1Packet.SPayload payloadBOARD_DEVICE_NAME = C1Packet.CreateStringPayload(_BoxDevBOARD.BOARD_DEVICE_NAME, 0);

				uint i = 0;
				// Total size is the sum of the five nested string payload lengths plus 7 bytes of
				// fixed fields (1 DID, 2 card type, 4 ID).
				uint payloadLength = payloadBOARD_IP_ADDRESS.Header.PayloadLength + payloadBOARD_MODEL_TYPE.Header.PayloadLength + payloadBOARD_SERIAL_NUMBER.Header.PayloadLength + payloadBOARD_MAC_ADDRESS.Header.PayloadLength + Convert.ToUInt32(1) + payloadBOARD_DEVICE_NAME.Header.PayloadLength + Convert.ToUInt32(2) + Convert.ToUInt32(4);
				payload.Payload = new byte[payloadLength];

				Byte[] tempByteArray;
				tempByteArray = C1Packet.PayloadToByteArray(payloadBOARD_IP_ADDRESS);
				tempByteArray.CopyTo(payload.Payload, i);
				// The write offset moves by the nested payload's header length, which keeps each
				// later field directly after the previous one.
				i = i + payloadBOARD_IP_ADDRESS.Header.PayloadLength;

				tempByteArray = C1Packet.PayloadToByteArray(payloadBOARD_MODEL_TYPE);
				tempByteArray.CopyTo(payload.Payload, i);
				i = i + payloadBOARD_MODEL_TYPE.Header.PayloadLength;

				tempByteArray = C1Packet.PayloadToByteArray(payloadBOARD_SERIAL_NUMBER);
				tempByteArray.CopyTo(payload.Payload, i);
				i = i + payloadBOARD_SERIAL_NUMBER.Header.PayloadLength;

				tempByteArray = C1Packet.PayloadToByteArray(payloadBOARD_MAC_ADDRESS);
				tempByteArray.CopyTo(payload.Payload, i);
				i = i + payloadBOARD_MAC_ADDRESS.Header.PayloadLength;

				// The DID is written as a bare byte with no header, so the reader must take
				// exactly one byte at this position.
				payload.Payload[i]=this._BoxDevBOARD.BOARD_DID_NUMBER;
				i = i + Convert.ToUInt32(1);

				tempByteArray = C1Packet.PayloadToByteArray(payloadBOARD_DEVICE_NAME);
				tempByteArray.CopyTo(payload.Payload, i);
				i = i + payloadBOARD_DEVICE_NAME.Header.PayloadLength;

				// BitConverter writes in the machine's byte order; BitConverter.ToUInt16 and
				// ToUInt32 in SetPayloadData read it back the same way.
				tempByteArray = BitConverter.GetBytes(this._BoxDevBOARD.BOARD_EXP_CARD_TYPE);
				tempByteArray.CopyTo(payload.Payload, i);
				i = i + Convert.ToUInt32(2);

				tempByteArray = BitConverter.GetBytes(this._BoxDevBOARD.ID);
				tempByteArray.CopyTo(payload.Payload, i);
				i = i + Convert.ToUInt32(4);

				// Runs only after every byte is in place, so the length it computes covers the
				// whole filled array.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch {
				// Any exception, such as a copy past the array end, ends up here; the payload may
				// then be only partly filled.
				bSuccess = false;
			}

			return bSuccess;
		}

		/// <summary>
		/// Parses a type-41 payload in the same order GetPayloadData writes it, assigning each
		/// field through its setter so limits and clamps apply. With isCopy true the ID is skipped
		/// and keeps its current value. With sendNotifications false, per-field events are held
		/// back and a single "BoxDevBOARD" event follows a successful parse.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
			bool bSuccess = true;

			if (payload.Header.PayloadType==41) {
				try {

					if (sendNotifications==false) {
						this._SendNotification=false;
					}

					uint i = 0;
					// ByteArrayToPayload advances i by reference past each nested payload; the
					// fixed-width fields below advance it by hand.
					C1Packet.SPayload payloadBOARD_IP_ADDRESS = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					// Decoded as UTF-8. A decoded string longer than 20 characters is dropped
					// silently by the setter and the old value stays.
					this.BOARD_IP_ADDRESS = System.Text.Encoding.UTF8.GetString(payloadBOARD_IP_ADDRESS.Payload);

					C1Packet.SPayload payloadBOARD_MODEL_TYPE = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					this.BOARD_MODEL_TYPE = System.Text.Encoding.UTF8.GetString(payloadBOARD_MODEL_TYPE.Payload);

					C1Packet.SPayload payloadBOARD_SERIAL_NUMBER = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					this.BOARD_SERIAL_NUMBER = System.Text.Encoding.UTF8.GetString(payloadBOARD_SERIAL_NUMBER.Payload);

					C1Packet.SPayload payloadBOARD_MAC_ADDRESS = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					this.BOARD_MAC_ADDRESS = System.Text.Encoding.UTF8.GetString(payloadBOARD_MAC_ADDRESS.Payload);
					// A single raw byte; values above 15 are clamped to 15 by the setter.
					this.BOARD_DID_NUMBER=payload.Payload[i];
					i = i + Convert.ToUInt32(1);
					C1Packet.SPayload payloadBOARD_DEVICE_NAME = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					this.BOARD_DEVICE_NAME = System.Text.Encoding.UTF8.GetString(payloadBOARD_DEVICE_NAME.Payload);
					this.BOARD_EXP_CARD_TYPE=BitConverter.ToUInt16(payload.Payload, (int)i);
					i = i + Convert.ToUInt32(2);

					// The 4 ID bytes are still stepped over below, so the offset stays aligned
					// either way.
					if (isCopy==false) {
						this.ID=BitConverter.ToUInt32(payload.Payload, (int)i);
					}
					i = i + Convert.ToUInt32(4);

					if (sendNotifications==false) {
						this._SendNotification=true;
		                // One summary event stands for all the field changes made while
		                // notifications were off.
		                OnPropertyChanged("BoxDevBOARD");
					}

				}
				catch {
					// Fields assigned before the failure keep their new values; there is no
					// rollback. Notifications are turned back on, but no event is raised.
					bSuccess = false;

					if (sendNotifications==false) {
						this._SendNotification=true;
					}
				}
			}
			else {
				// Any other payload type is refused without touching the record.
				bSuccess = false;
			}

			return bSuccess;

		}



		/// <summary>
		/// Starts each line with the resource type and this record's ID, then delegates to the
		/// overload.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString) {
			string configurationBeginning = string.Format("{0},{1},", (UInt16)C1Packet.EResourceType.DEV_BOX, ID);
			GetEPAConfigString(configurationBeginning, ref configString);
		}
		/// <summary>
		/// Appends one line per field (parameters 1 to 7) in the form beginning, sub-block,
		/// parameter number, value. With ID 5, the first line reads
		/// "&lt;type&gt;,5,&lt;sub-block&gt;,1,&lt;IP&gt;". The text is appended rather than
		/// assigned, so the caller's existing content is kept. ID gets no line of its own.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
			configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.EWhichConfigResourceProperty.DEV_BOX_BOARD_SUB_BLOCK, 1, this._BoxDevBOARD.BOARD_IP_ADDRESS);
			configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.EWhichConfigResourceProperty.DEV_BOX_BOARD_SUB_BLOCK, 2, this._BoxDevBOARD.BOARD_MODEL_TYPE);
			configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.EWhichConfigResourceProperty.DEV_BOX_BOARD_SUB_BLOCK, 3, this._BoxDevBOARD.BOARD_SERIAL_NUMBER);
			configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.EWhichConfigResourceProperty.DEV_BOX_BOARD_SUB_BLOCK, 4, this._BoxDevBOARD.BOARD_MAC_ADDRESS);
			configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.EWhichConfigResourceProperty.DEV_BOX_BOARD_SUB_BLOCK, 5, this._BoxDevBOARD.BOARD_DID_NUMBER);
			configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.EWhichConfigResourceProperty.DEV_BOX_BOARD_SUB_BLOCK, 6, this._BoxDevBOARD.BOARD_DEVICE_NAME);
			configString+=string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)C1Packet.EWhichConfigResourceProperty.DEV_BOX_BOARD_SUB_BLOCK, 7, this._BoxDevBOARD.BOARD_EXP_CARD_TYPE);
		}


		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString instead of appending to it.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString) {
			configString = string.Format("{0},{1}", (UInt16)C1Packet.EResourceType.DEV_BOX, ID);
		}

		/// <summary>
		/// Writes "prefix,value" for parameters 1 to 7 of the board sub-block. For any other
		/// sub-block or parameter number, macrostring is left as the caller passed it.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
			string configurationBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber==(UInt16)C1Packet.EWhichConfigResourceProperty.DEV_BOX_BOARD_SUB_BLOCK) {
				switch (parameterNumber) {
					case 1: {
						macrostring = string.Format("{0},{1}", prefix, this._BoxDevBOARD.BOARD_IP_ADDRESS);
						break;
					}
					case 2: {
						macrostring = string.Format("{0},{1}", prefix, this._BoxDevBOARD.BOARD_MODEL_TYPE);
						break;
					}
					case 3: {
						macrostring = string.Format("{0},{1}", prefix, this._BoxDevBOARD.BOARD_SERIAL_NUMBER);
						break;
					}
					case 4: {
						macrostring = string.Format("{0},{1}", prefix, this._BoxDevBOARD.BOARD_MAC_ADDRESS);
						break;
					}
					case 5: {
						macrostring = string.Format("{0},{1}", prefix, this._BoxDevBOARD.BOARD_DID_NUMBER);
						break;
					}
					case 6: {
						macrostring = string.Format("{0},{1}", prefix, this._BoxDevBOARD.BOARD_DEVICE_NAME);
						break;
					}
					case 7: {
						macrostring = string.Format("{0},{1}", prefix, this._BoxDevBOARD.BOARD_EXP_CARD_TYPE);
						break;
					}
					default: {
						break;
					}
				}
			}
		}

		/// <summary>
		/// Sums the text widths: 20+20+20+20+6+100+6+0 gives "192".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			uint length = BOARD_IP_ADDRESS_MaxParameterSize + BOARD_MODEL_TYPE_MaxParameterSize + BOARD_SERIAL_NUMBER_MaxParameterSize + BOARD_MAC_ADDRESS_MaxParameterSize + BOARD_DID_NUMBER_MaxParameterSize + BOARD_DEVICE_NAME_MaxParameterSize + BOARD_EXP_CARD_TYPE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends the fields as fixed-width text. Strings are padded with '\0' to their width
		/// (PadRight never truncates, but the setters keep strings within their width), and numbers
		/// are formatted by ConvertNumberToString to a width of 6. SetEPACommandPayload reads back
		/// in this order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload) {
			payload+=this._BoxDevBOARD.BOARD_IP_ADDRESS.PadRight((int)BOARD_IP_ADDRESS_MaxParameterSize, '\0');
			payload+=this._BoxDevBOARD.BOARD_MODEL_TYPE.PadRight((int)BOARD_MODEL_TYPE_MaxParameterSize, '\0');
			payload+=this._BoxDevBOARD.BOARD_SERIAL_NUMBER.PadRight((int)BOARD_SERIAL_NUMBER_MaxParameterSize, '\0');
			payload+=this._BoxDevBOARD.BOARD_MAC_ADDRESS.PadRight((int)BOARD_MAC_ADDRESS_MaxParameterSize, '\0');
			payload+=C1Packet.ConvertNumberToString(this._BoxDevBOARD.BOARD_DID_NUMBER, BOARD_DID_NUMBER_MaxParameterSize, this._BoxDevBOARD.BOARD_DID_NUMBER.ToString().Length);
			payload+=this._BoxDevBOARD.BOARD_DEVICE_NAME.PadRight((int)BOARD_DEVICE_NAME_MaxParameterSize, '\0');
			payload+=C1Packet.ConvertNumberToString(this._BoxDevBOARD.BOARD_EXP_CARD_TYPE, BOARD_EXP_CARD_TYPE_MaxParameterSize, this._BoxDevBOARD.BOARD_EXP_CARD_TYPE.ToString().Length);
		}

		/// <summary>
		/// Reads the layout written by GetEPACommandPayload. There is no try/catch, so a payload
		/// that is too short throws from Substring, and any fields already assigned keep their new
		/// values.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload) {
			int i = 0;

			// Trim('\0') strips the padding, and also any NUL characters at the start of the slot.
			this.BOARD_IP_ADDRESS = payload.Substring(i, (int)BOARD_IP_ADDRESS_MaxParameterSize).Trim('\0');
			i+=(int)BOARD_IP_ADDRESS_MaxParameterSize;
			this.BOARD_MODEL_TYPE = payload.Substring(i, (int)BOARD_MODEL_TYPE_MaxParameterSize).Trim('\0');
			i+=(int)BOARD_MODEL_TYPE_MaxParameterSize;
			this.BOARD_SERIAL_NUMBER = payload.Substring(i, (int)BOARD_SERIAL_NUMBER_MaxParameterSize).Trim('\0');
			i+=(int)BOARD_SERIAL_NUMBER_MaxParameterSize;
			this.BOARD_MAC_ADDRESS = payload.Substring(i, (int)BOARD_MAC_ADDRESS_MaxParameterSize).Trim('\0');
			i+=(int)BOARD_MAC_ADDRESS_MaxParameterSize;
			// ConvertStringToNumber advances i by reference itself, which is why no manual step
			// follows. Convert.ToByte throws if the parsed number exceeds 255; values from 16 to
			// 255 are clamped to 15 by the setter.
			this.BOARD_DID_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, BOARD_DID_NUMBER_MaxParameterSize));
			this.BOARD_DEVICE_NAME = payload.Substring(i, (int)BOARD_DEVICE_NAME_MaxParameterSize).Trim('\0');
			i+=(int)BOARD_DEVICE_NAME_MaxParameterSize;
			this.BOARD_EXP_CARD_TYPE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref i, BOARD_EXP_CARD_TYPE_MaxParameterSize));
		}



		protected bool IsValidBOARD_IP_ADDRESS(string board_ip_address) {
			bool bValidValue = true;

			// Null is rejected. Because Min is 0, the length test accepts any string of 0 to 20
			// characters, including an empty one.
			if (board_ip_address==null || board_ip_address.Length<BOARD_IP_ADDRESS_Min || board_ip_address.Length>BOARD_IP_ADDRESS_Max) {
				bValidValue = false;
			}

			return bValidValue;
		}

		protected bool IsValidBOARD_MODEL_TYPE(string board_model_type) {
			bool bValidValue = true;

			if (board_model_type==null || board_model_type.Length<BOARD_MODEL_TYPE_Min || board_model_type.Length>BOARD_MODEL_TYPE_Max) {
				bValidValue = false;
			}

			return bValidValue;
		}

		protected bool IsValidBOARD_SERIAL_NUMBER(string board_serial_number) {
			bool bValidValue = true;

			if (board_serial_number==null || board_serial_number.Length<BOARD_SERIAL_NUMBER_Min || board_serial_number.Length>BOARD_SERIAL_NUMBER_Max) {
				bValidValue = false;
			}

			return bValidValue;
		}

		protected bool IsValidBOARD_MAC_ADDRESS(string board_mac_address) {
			bool bValidValue = true;

			if (board_mac_address==null || board_mac_address.Length<BOARD_MAC_ADDRESS_Min || board_mac_address.Length>BOARD_MAC_ADDRESS_Max) {
				bValidValue = false;
			}

			return bValidValue;
		}

		/// <summary>
		/// A value is valid when it lies within Min..Max and is a multiple of Increment, or equals
		/// Max. With Increment 1 every in-range value passes, so after the setter's clamp this
		/// never rejects.
		/// </summary>
		protected bool IsValidBOARD_DID_NUMBER(byte board_did_number) {
			bool bValidValue = true;

			if (board_did_number < BOARD_DID_NUMBER_Min || board_did_number > BOARD_DID_NUMBER_Max) {
				bValidValue = false;
			}
			else {
				if ((board_did_number % BOARD_DID_NUMBER_Increment) != 0 && board_did_number != BOARD_DID_NUMBER_Max) {
					bValidValue = false;
				}
			}

			return bValidValue;
		}

		protected bool IsValidBOARD_DEVICE_NAME(string board_device_name) {
			bool bValidValue = true;

			// Same rule as the other string fields, but the upper length limit here is 100
			// characters.
			if (board_device_name==null || board_device_name.Length<BOARD_DEVICE_NAME_Min || board_device_name.Length>BOARD_DEVICE_NAME_Max) {
				bValidValue = false;
			}

			return bValidValue;
		}

		protected bool IsValidBOARD_EXP_CARD_TYPE(ushort board_exp_card_type) {
			bool bValidValue = true;

			if (board_exp_card_type < BOARD_EXP_CARD_TYPE_Min || board_exp_card_type > BOARD_EXP_CARD_TYPE_Max) {
				bValidValue = false;
			}
			else {
				if ((board_exp_card_type % BOARD_EXP_CARD_TYPE_Increment) != 0 && board_exp_card_type != BOARD_EXP_CARD_TYPE_Max) {
					bValidValue = false;
				}
			}

			return bValidValue;
		}

		protected bool IsValidID(uint id) {
			bool bValidValue = true;

			// Uses the same range-and-step rule as the DID number; Max is 4294967040.
			if (id < ID_Min || id > ID_Max) {
				bValidValue = false;
			}
			else {
				if ((id % ID_Increment) != 0 && id != ID_Max) {
					bValidValue = false;
				}
			}

			return bValidValue;
		}



		/// <summary>
		/// Fires only when someone is subscribed and _SendNotification is true, so batched parsing
		/// in SetPayloadData stays silent until it restores the flag.
		/// </summary>
		protected virtual void OnPropertyChanged(string name) {

            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }

        }
	}
}

/*
 * Holds six values in a private struct behind properties that clamp numbers to their Min/Max, drop
 * values that fail validation, and raise PropertyChanged after each accepted change. Static
 * properties describe each field's range, step, description, parameter number, width and property
 * ID. GetPayloadData and SetPayloadData write and read one binary layout of type 1678 and must
 * keep the same field order and offsets. The EPA methods render the four MCCF values as
 * comma-separated lines, a fixed-width command string or single macro values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.XPath;

namespace AlmeLia {
	public class ParameterMessageSettings :
		INotifyPropertyChanged {
		/// <summary>
		/// The strings are set to empty first so they are non-null even if an override of
		/// SetDefaultValues leaves them unset.
		/// </summary>
		public ParameterMessageSettings() {
			_MCCF.MCCF_PV = string.Empty;
			_MCCF.MCCF_MSG = string.Empty;
			_MCCF.Label = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copies through the setters, so each value is clamped and validated again.
		/// </summary>
		public ParameterMessageSettings(ParameterMessageSettings mccf) : this() {
			SetValues(mccf);
		}

		~ParameterMessageSettings() {
		}

		public decimal MCCF_PVL {
			get {
				return _MCCF.MCCF_PVL;
			}

			// Clamps to [-999, 9999] before validating, so 12000 is stored as 9999. A value in
			// range that is not a multiple of 0.01, such as 1.234, fails IsValidMCCF_PVL and is
			// dropped: the old value stays and no event fires.
			set {
				decimal mccfPVL = value;

				if (mccfPVL > MCCF_PVL_Max) {
					mccfPVL = MCCF_PVL_Max;
				}

				if (mccfPVL < MCCF_PVL_Min) {
					mccfPVL = MCCF_PVL_Min;
				}

				if (IsValidMCCF_PVL(mccfPVL)) {
					_MCCF.MCCF_PVL = (decimal)mccfPVL;
					OnPropertyChanged("MCCF_PVL");
				}
			}
		}

		public string MCCF_PV {
			get {
				return _MCCF.MCCF_PV;
			}

			set {
				string mccfPV = value;

				// A null string or one longer than 8192 characters is ignored, leaving the
				// previous string in place.
				if (IsValidMCCF_PV(mccfPV)) {
					_MCCF.MCCF_PV = (string)mccfPV;
					OnPropertyChanged("MCCF_PV");
				}
			}
		}

		public decimal MCCF_MSGL {
			get {
				return _MCCF.MCCF_MSGL;
			}

			// Same clamp-then-validate rule as MCCF_PVL, with bounds -999 and 9999 and step 0.01.
			set {
				decimal mccfMSGL = value;

				if (mccfMSGL > MCCF_MSGL_Max) {
					mccfMSGL = MCCF_MSGL_Max;
				}

				if (mccfMSGL < MCCF_MSGL_Min) {
					mccfMSGL = MCCF_MSGL_Min;
				}

				if (IsValidMCCF_MSGL(mccfMSGL)) {
					_MCCF.MCCF_MSGL = (decimal)mccfMSGL;
					OnPropertyChanged("MCCF_MSGL");
				}
			}
		}

		public string MCCF_MSG {
			get {
				return _MCCF.MCCF_MSG;
			}

			set {
				string mccfMSG = value;

				if (IsValidMCCF_MSG(mccfMSG)) {
					_MCCF.MCCF_MSG = (string)mccfMSG;
					OnPropertyChanged("MCCF_MSG");
				}
			}
		}

		public uint ID {
			get {
				return _MCCF.ID;
			}

			// Clamped to 0..0xFFFFFF00, the whole range IsValidID accepts, so every clamped value
			// is stored.
			set {
				uint iD = value;

				if (iD > ID_Max) {
					iD = ID_Max;
				}

				if (iD < ID_Min) {
					iD = ID_Min;
				}

				if (IsValidID(iD)) {
					_MCCF.ID = (uint)iD;
					OnPropertyChanged("ID");
				}
			}
		}

		public string Label {
			get {
				return _MCCF.Label;
			}

			set {
				string label = value;

				// Ignored when null or longer than 255 characters.
				if (IsValidLabel(label)) {
					_MCCF.Label = (string)label;
					OnPropertyChanged("Label");
				}
			}
		}

		/// <summary>
		/// Numeric limits are written as thousandths divided by 1000, so 9999000 / 1000 gives 9999
		/// and 10 / 1000 gives the 0.01 step. ParameterNumber values 0 to 3 match the indices in
		/// GetEPAConfigString and GetEPAMacroString, and MaxParameterSize is the width used by the
		/// EPA command payload methods.
		/// </summary>
		public static decimal MCCF_PVL_Max {
			get {
				return 9999000 / (decimal)(1000);
			}
		}

		public static decimal MCCF_PVL_Min {
			get {
				return -(999000) / (decimal)(1000);
			}
		}

		public static decimal MCCF_PVL_Default {
			get {
				return 0 / (decimal)(1000);
			}
		}

		public static decimal MCCF_PVL_Increment {
			get {
				return 10 / (decimal)(1000);
			}
		}

		public static byte MCCF_PVL_Precision {
			get {
				return 1;
			}
		}

		public static bool MCCF_PVL_ReadOnly {
			get {
				return false;
			}
		}

		public static uint MCCF_PVL_ArrayCount {
			get {
				return 0;
			}
		}

		public static string MCCF_PVL_Description {
			get {
				return "Parameter Value Length";
			}
		}

		public static uint MCCF_PVL_ParameterNumber {
			get {
				return 0;
			}
		}

		public static uint MCCF_PVL_MaxParameterSize {
			get {
				return 4;
			}
		}

		public static uint MCCF_PVL_PropertyID {
			get {
				return 1290;
			}
		}

		public static uint MCCF_PV_Max {
			get {
				return 8192;
			}
		}

		public static uint MCCF_PV_Min {
			get {
				return 0;
			}
		}

		public static uint MCCF_PV_Default {
			get {
				return 0;
			}
		}

		public static uint MCCF_PV_Increment {
			get {
				return 1;
			}
		}

		public static byte MCCF_PV_Precision {
			get {
				return 1;
			}
		}

		public static bool MCCF_PV_ReadOnly {
			get {
				return false;
			}
		}

		public static uint MCCF_PV_ArrayCount {
			get {
				return 0;
			}
		}

		public static string MCCF_PV_Description {
			get {
				return "Parameter Value";
			}
		}

		public static uint MCCF_PV_ParameterNumber {
			get {
				return 1;
			}
		}

		public static uint MCCF_PV_MaxParameterSize {
			get {
				return 0;
			}
		}

		public static uint MCCF_PV_PropertyID {
			get {
				return 1291;
			}
		}

		public static decimal MCCF_MSGL_Max {
			get {
				return 9999000 / (decimal)(1000);
			}
		}

		public static decimal MCCF_MSGL_Min {
			get {
				return -(999000) / (decimal)(1000);
			}
		}

		public static decimal MCCF_MSGL_Default {
			get {
				return 0 / (decimal)(1000);
			}
		}

		public static decimal MCCF_MSGL_Increment {
			get {
				return 10 / (decimal)(1000);
			}
		}

		public static byte MCCF_MSGL_Precision {
			get {
				return 1;
			}
		}

		public static bool MCCF_MSGL_ReadOnly {
			get {
				return false;
			}
		}

		public static uint MCCF_MSGL_ArrayCount {
			get {
				return 0;
			}
		}

		public static string MCCF_MSGL_Description {
			get {
				return "Message Length";
			}
		}

		public static uint MCCF_MSGL_ParameterNumber {
			get {
				return 2;
			}
		}

		public static uint MCCF_MSGL_MaxParameterSize {
			get {
				return 4;
			}
		}

		public static uint MCCF_MSGL_PropertyID {
			get {
				return 1292;
			}
		}

		public static uint MCCF_MSG_Max {
			get {
				return 8192;
			}
		}

		public static uint MCCF_MSG_Min {
			get {
				return 0;
			}
		}

		public static uint MCCF_MSG_Default {
			get {
				return 0;
			}
		}

		public static uint MCCF_MSG_Increment {
			get {
				return 1;
			}
		}

		public static byte MCCF_MSG_Precision {
			get {
				return 1;
			}
		}

		public static bool MCCF_MSG_ReadOnly {
			get {
				return false;
			}
		}

		public static uint MCCF_MSG_ArrayCount {
			get {
				return 0;
			}
		}

		public static string MCCF_MSG_Description {
			get {
				return "Message";
			}
		}

		public static uint MCCF_MSG_ParameterNumber {
			get {
				return 3;
			}
		}

		public static uint MCCF_MSG_MaxParameterSize {
			get {
				return 0;
			}
		}

		public static uint MCCF_MSG_PropertyID {
			get {
				return 1293;
			}
		}

		public static uint ID_Max {
			get {
				return 0xFFFFFF00;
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

		public static uint ID_MaxParameterSize {
			get {
				return 0;
			}
		}

		public static uint ID_PropertyID {
			get {
				return 1582;
			}
		}

		public static uint Label_Max {
			get {
				return 255;
			}
		}

		public static uint Label_Min {
			get {
				return 0;
			}
		}

		public static uint Label_Default {
			get {
				return 0;
			}
		}

		public static uint Label_Increment {
			get {
				return 1;
			}
		}

		public static byte Label_Precision {
			get {
				return 1;
			}
		}

		public static bool Label_ReadOnly {
			get {
				return false;
			}
		}

		public static uint Label_ArrayCount {
			get {
				return 0;
			}
		}

		public static string Label_Description {
			get {
				return "";
			}
		}

		public static uint Label_ParameterNumber {
			get {
				return 0;
			}
		}

		public static uint Label_MaxParameterSize {
			get {
				return 0;
			}
		}

		public static uint Label_PropertyID {
			get {
				return 65538;
			}
		}

		/// <summary>
		/// Each default passes through its setter, so subscribers already attached receive events.
		/// </summary>
		public virtual void SetDefaultValues() {
			MCCF_PVL = 0 / (decimal)(1000);
			MCCF_PV = "";
			MCCF_MSGL = 0 / (decimal)(1000);
			MCCF_MSG = "";
			ID = (uint)0;
			Label = "";
		}

		public void SetValues(ParameterMessageSettings mccf) {
			MCCF_PVL = mccf.MCCF_PVL;
			MCCF_PV = mccf.MCCF_PV;
			MCCF_MSGL = mccf.MCCF_MSGL;
			MCCF_MSG = mccf.MCCF_MSG;
			ID = mccf.ID;
			Label = mccf.Label;
		}

		public override bool Equals(object other) {
			if (!(other is ParameterMessageSettings) ||
				_MCCF.MCCF_PVL != ((ParameterMessageSettings)other)._MCCF.MCCF_PVL ||
				_MCCF.MCCF_PV != ((ParameterMessageSettings)other)._MCCF.MCCF_PV ||
				_MCCF.MCCF_MSGL != ((ParameterMessageSettings)other)._MCCF.MCCF_MSGL ||
				_MCCF.MCCF_MSG != ((ParameterMessageSettings)other)._MCCF.MCCF_MSG ||
				_MCCF.ID != ((ParameterMessageSettings)other)._MCCF.ID ||
				_MCCF.Label != ((ParameterMessageSettings)other)._MCCF.Label) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Hashes only ID and Label; objects equal under Equals share both, so they always hash
		/// alike.
		/// </summary>
		public override int GetHashCode() {
			return _MCCF.ID.GetHashCode() ^ (_MCCF.Label == null ? 0 : _MCCF.Label.GetHashCode());
		}

		/// <summary>
		/// The six checks are joined with OR, so this returns true when at least one stored value
		/// passes.
		/// </summary>
		public virtual bool IsValid() {
			return (IsValidMCCF_PVL(_MCCF.MCCF_PVL) ||
				IsValidMCCF_PV(_MCCF.MCCF_PV) ||
				IsValidMCCF_MSGL(_MCCF.MCCF_MSGL) ||
				IsValidMCCF_MSG(_MCCF.MCCF_MSG) ||
				IsValidID(_MCCF.ID) ||
				IsValidLabel(_MCCF.Label));
		}

		/// <summary>
		/// Layout: a 16-byte slot whose first 4 bytes hold MCCF_PVL as a float, the nested PV
		/// string payload, another 16-byte slot for MCCF_MSGL, the nested MSG payload, 4 bytes of
		/// ID, then the nested Label payload. With nested lengths p and m, ID sits at offset 32 + p
		/// + m. Any exception returns false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
			bool ret = true;

			C1Packet.InitPayload(out payload, 1678, (ushort)2);

			try {
				C1Packet.SPayload tempMCCF_PV = new C1Packet.SPayload();
				C1Packet.SPayload tempMCCF_MSG = new C1Packet.SPayload();
				C1Packet.SPayload tempLabel = new C1Packet.SPayload();

				tempMCCF_PV = C1Packet.CreateStringPayload(_MCCF.MCCF_PV);
				tempMCCF_MSG = C1Packet.CreateStringPayload(_MCCF.MCCF_MSG);
				tempLabel = C1Packet.CreateStringPayload(_MCCF.Label);

				uint payloadIter = 0;

				// Each nested payload advances the offset by its header's PayloadLength, so the
				// buffer size and the later offsets rely on the same lengths.
				uint totalPayloadSize = 16 +
					tempMCCF_PV.Header.PayloadLength +
					16 +
					tempMCCF_MSG.Header.PayloadLength +
					4 +
					tempLabel.Header.PayloadLength;

				payload.Payload = new byte[totalPayloadSize];

				// The other 12 bytes of each 16-byte slot stay zero because new byte arrays are
				// zero-filled. Converting decimal to float can lose digits, so a value read back
				// may differ slightly.
				BitConverter.GetBytes((float)_MCCF.MCCF_PVL).CopyTo(payload.Payload, (int)payloadIter);
				payloadIter += 16;
				C1Packet.PayloadToByteArray(tempMCCF_PV).CopyTo(payload.Payload, (int)payloadIter);
				payloadIter += tempMCCF_PV.Header.PayloadLength;
				BitConverter.GetBytes((float)_MCCF.MCCF_MSGL).CopyTo(payload.Payload, (int)payloadIter);
				payloadIter += 16;
				C1Packet.PayloadToByteArray(tempMCCF_MSG).CopyTo(payload.Payload, (int)payloadIter);
				payloadIter += tempMCCF_MSG.Header.PayloadLength;
				BitConverter.GetBytes(_MCCF.ID).CopyTo(payload.Payload, (int)payloadIter);
				payloadIter += 4;
				C1Packet.PayloadToByteArray(tempLabel).CopyTo(payload.Payload, (int)payloadIter);
				payloadIter += tempLabel.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			} catch {
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Reads the layout GetPayloadData writes, in the same order and offsets, through the
		/// setters, so values are clamped and validated again. With sendNotifications false,
		/// per-field events are suppressed and one "MCCF" event fires at the end. With isCopy true
		/// the stored ID is kept, though its 4 bytes are still skipped.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
			bool ret = true;

			if (payload.Header.PayloadType == 1678) {
				try {
					if (!sendNotifications) {
						_SendNotification = false;
					}

					uint payloadIter = 0;

					MCCF_PVL = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIter);
					payloadIter += 16;
					C1Packet.SPayload tempMCCF_PV = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIter);
					MCCF_PV = Encoding.UTF8.GetString(tempMCCF_PV.Payload);
					MCCF_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIter);
					payloadIter += 16;
					C1Packet.SPayload tempMCCF_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIter);
					MCCF_MSG = Encoding.UTF8.GetString(tempMCCF_MSG.Payload);
					if (!isCopy) {
						ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIter);
					}
					payloadIter += 4;
					C1Packet.SPayload tempLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIter);
					Label = Encoding.UTF8.GetString(tempLabel.Payload);

					if (!sendNotifications) {
						_SendNotification = true;
						OnPropertyChanged("MCCF");
					}
				} catch {
					// Notifications are restored after a failure so later changes are not
					// silenced; fields set before the exception keep their new values and no
					// "MCCF" event is raised.
					_SendNotification = true;
					ret = false;
				}
			} else {
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// With ID 1 and MCCF_PVL 2.5 the prefix is "0,1," and the first line is "0,1,0,0,2.5".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString) {
			string configBeginning = string.Format(
				"{0},{1},",
				(ushort)0,
				ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line per MCCF value, numbered 0 to 3; ID and Label get no
		/// line. Numbers use invariant culture so the decimal separator is always a period and
		/// cannot be a comma.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
			configString += string.Format(
				System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, MCCF_PVL);

			configString += string.Format(
				"{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, MCCF_PV);

			configString += string.Format(
				System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, MCCF_MSGL);

			configString += string.Format(
				"{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, MCCF_MSG);
		}

		/// <summary>
		/// Replaces configString, unlike GetEPAConfigString, which appends.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString) {
			configString = string.Format("{0},{1}", (ushort)0, ID);
		}

		/// <summary>
		/// Sets macrostring only for sub-block 0 and parameter numbers 0 to 3; any other
		/// combination leaves it unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
			string subBlockString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 0) {
				switch (parameterNumber) {
					case 0:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MCCF_PVL);
						break;
					case 1:
						macrostring = string.Format("{0},{1}", prefix, MCCF_PV);
						break;
					case 2:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MCCF_MSGL);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, MCCF_MSG);
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Sums to 4 + 0 + 4 + 0 + 0 = 8, so only the two length fields count, not the string
		/// lengths.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength) {
			uint totalPayloadLength = MCCF_PVL_MaxParameterSize + MCCF_PV_MaxParameterSize + MCCF_MSGL_MaxParameterSize + MCCF_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", totalPayloadLength);
		}

		/// <summary>
		/// Appends length, PV, length, MSG, the order SetEPACommandPayload reads.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload) {
			payload += C1Packet.ConvertNumberToString(MCCF_PVL, MCCF_PVL_MaxParameterSize, MCCF_PVL.ToString().Length);
			payload += MCCF_PV;
			payload += C1Packet.ConvertNumberToString(MCCF_MSGL, MCCF_MSGL_MaxParameterSize, MCCF_MSGL.ToString().Length);
			payload += MCCF_MSG;
		}

		/// <summary>
		/// Each 4-wide length field is read, then taken back from the property (after clamping) as
		/// the character count of the next string; a length of 3 takes the next 3 characters.
		/// Substring throws if the payload is shorter, and nothing here catches it. NUL padding is
		/// trimmed from both strings.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload) {
			int payloadIter = 0;

			MCCF_PVL = C1Packet.ConvertStringToNumber(payload, ref payloadIter, MCCF_PVL_MaxParameterSize);
			int len = 0;
			len = Convert.ToInt32(MCCF_PVL);
			MCCF_PV = payload.Substring(payloadIter, len).Trim('\0'); ;
			payloadIter += len;
			MCCF_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadIter, MCCF_MSGL_MaxParameterSize);
			len = Convert.ToInt32(MCCF_MSGL);
			MCCF_MSG = payload.Substring(payloadIter, len).Trim('\0'); ;
			payloadIter += len;
		}

		/*** Structures ********************************************/
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct ParameterMessageData {
			public decimal MCCF_PVL;
			public string MCCF_PV;
			public decimal MCCF_MSGL;
			public string MCCF_MSG;
			public uint ID;
			public string Label;
		};

		/*** Member functions ***************************************/
		protected bool IsValidMCCF_PVL(decimal mccf_pvl) {
			// Both bounds come to -999000 and 9999000 thousandths, so the value must lie in [-999,
			// 9999], and its thousandths must divide by 10, with 9999 exempted. 1.23 gives 1230
			// and passes; 1.234 gives 1234 and fails.
			bool isvalid = true;

			if ((Convert.ToInt64((mccf_pvl * 1000)) < Convert.ToInt64((-999000000 / (decimal)(1000)))) ||
				(Convert.ToInt64(mccf_pvl * 1000) > Convert.ToInt64((9999000000 / (decimal)(1000))))) {
				isvalid = false;
			} else if (Convert.ToInt64(mccf_pvl * 1000) % (Convert.ToInt64(10000 / (decimal)(1000))) != 0 &&
				mccf_pvl != 9999000 / (decimal)(1000)) {
				isvalid = false;
			}

			return isvalid;
		}

		protected bool IsValidMCCF_PV(string mccf_pv) {
			bool isvalid = true;
			if (mccf_pv == null || (mccf_pv.Length < 0) || (mccf_pv.Length > 8192)) {
				isvalid = false;
			}

			return isvalid;
		}

		protected bool IsValidMCCF_MSGL(decimal mccf_msgl) {
			// Same rules as IsValidMCCF_PVL.
			bool isvalid = true;

			if ((Convert.ToInt64((mccf_msgl * 1000)) < Convert.ToInt64((-999000000 / (decimal)(1000)))) ||
				(Convert.ToInt64(mccf_msgl * 1000) > Convert.ToInt64((9999000000 / (decimal)(1000))))) {
				isvalid = false;
			} else if (Convert.ToInt64(mccf_msgl * 1000) % (Convert.ToInt64(10000 / (decimal)(1000))) != 0 &&
				mccf_msgl != 9999000 / (decimal)(1000)) {
				isvalid = false;
			}

			return isvalid;
		}

		protected bool IsValidMCCF_MSG(string mccf_msg) {
			bool isvalid = true;
			if (mccf_msg == null || (mccf_msg.Length < 0) || (mccf_msg.Length > 8192)) {
				isvalid = false;
			}

			return isvalid;
		}

		protected bool IsValidID(UInt32 id) {
			bool isvalid = true;

			if (id < 0 || id > 0xFFFFFF00) {
				isvalid = false;
			} else if (id % 1 != 0 && id != 0xFFFFFF00) {
				isvalid = false;
			}

			return isvalid;
		}

		protected bool IsValidLabel(string label) {
			bool isvalid = true;
			if (label == null || (label.Length < 0) || (label.Length > 255)) {
				isvalid = false;
			}

			return isvalid;
		}

		/*** Property Changed ***************************************/
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when there are subscribers and SetPayloadData is not suppressing
		/// notifications.
		/// </summary>
		protected virtual void OnPropertyChanged(string name) {
			if (PropertyChanged != null && _SendNotification) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// The only storage of the values; every property reads and writes this struct.
		/// </summary>
		private ParameterMessageData _MCCF;
		/// <summary>
		/// Cleared only while SetPayloadData runs with sendNotifications false.
		/// </summary>
		private bool _SendNotification = true;
	}
}

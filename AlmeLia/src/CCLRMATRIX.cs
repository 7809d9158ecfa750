/*
 * Keeps one record of a decimal message length, a message string, a uint ID and a label, and
 * raises property-change notifications when a setter accepts a value. Each setter clamps or
 * validates its value and silently keeps the old value when the check fails. CCLRMATRIX writes the
 * record into a binary C1Packet payload of type 1676 and reads it back. It also renders the record
 * as comma-separated config, macro and fixed-width command strings. CCLRMATRIXCmd wraps one record
 * in a packet of type 8 by nesting the record's whole payload inside the packet payload, and
 * forwards the string calls to it.
 */
using System;
using System.Text;

namespace AlmeLia
{
	public class CCLRMATRIX : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for all four values; Equals, IsValid and GetPayloadData read it
		/// directly, while the setters write it only after validation.
		/// </summary>
		private CCLRMATRIX.SCLRMATRIX _CLRMATRIX;

		/// <summary>
		/// While false, OnPropertyChanged raises nothing; SetPayloadData clears it so a whole
		/// payload produces one combined "CLRMATRIX" notification instead of one per field.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// The strings start empty instead of null, and then SetDefaultValues assigns every value
		/// through the validating setters.
		/// </summary>
		public CCLRMATRIX()
		{
			this._CLRMATRIX.CLRMATRIX_MSG = string.Empty;
			this._CLRMATRIX.Label = string.Empty;
			this.SetDefaultValues();
		}

		/// <summary>
		/// Starts from defaults and then copies through the setters, so every copied value is
		/// checked again.
		/// </summary>
		public CCLRMATRIX(CCLRMATRIX clrmatrix) : this()
		{
			this.SetValues(clrmatrix);
		}

		~CCLRMATRIX()
		{
		}

		public decimal CLRMATRIX_MSGL
		{
			get
			{
				return this._CLRMATRIX.CLRMATRIX_MSGL;
			}
			// Clamps to [-999, 9999] first, then IsValidCLRMATRIX_MSGL rejects anything off the
			// 0.01 grid; for example 12345 is stored as 9999, while 1.005 (1005 thousandths, not
			// divisible by 10) is dropped with no event.
			set
			{
				decimal clrmatrix_MSGL = value;
				if (clrmatrix_MSGL > CCLRMATRIX.CLRMATRIX_MSGL_Max)
				{
					clrmatrix_MSGL = CCLRMATRIX.CLRMATRIX_MSGL_Max;
				}
				if (clrmatrix_MSGL < CCLRMATRIX.CLRMATRIX_MSGL_Min)
				{
					clrmatrix_MSGL = CCLRMATRIX.CLRMATRIX_MSGL_Min;
				}
				if (this.IsValidCLRMATRIX_MSGL(clrmatrix_MSGL))
				{
					this._CLRMATRIX.CLRMATRIX_MSGL = clrmatrix_MSGL;
					this.OnPropertyChanged("CLRMATRIX_MSGL");
				}
			}
		}

		public string CLRMATRIX_MSG
		{
			get
			{
				return this._CLRMATRIX.CLRMATRIX_MSG;
			}
			// A null value or one longer than 8192 characters is dropped and the previous message
			// is kept.
			set
			{
				string clrmatrix_MSG = value;
				if (this.IsValidCLRMATRIX_MSG(clrmatrix_MSG))
				{
					this._CLRMATRIX.CLRMATRIX_MSG = clrmatrix_MSG;
					this.OnPropertyChanged("CLRMATRIX_MSG");
				}
			}
		}

		public uint ID
		{
			get
			{
				return this._CLRMATRIX.ID;
			}
			// Any value above 4294967040, such as 4294967295, is stored as 4294967040; the lower
			// clamp can never change a uint.
			set
			{
				uint id = value;
				if (id > CCLRMATRIX.ID_Max)
				{
					id = CCLRMATRIX.ID_Max;
				}
				if (id < CCLRMATRIX.ID_Min)
				{
					id = CCLRMATRIX.ID_Min;
				}
				if (this.IsValidID(id))
				{
					this._CLRMATRIX.ID = id;
					this.OnPropertyChanged("ID");
				}
			}
		}

		public string Label
		{
			get
			{
				return this._CLRMATRIX.Label;
			}
			// Accepts null-free labels of at most 255 characters; anything else is ignored.
			set
			{
				string label = value;
				if (this.IsValidLabel(label))
				{
					this._CLRMATRIX.Label = label;
					this.OnPropertyChanged("Label");
				}
			}
		}
		/// <summary>
		/// Static metadata for each field follows: limits, step, description, parameter number,
		/// size and property ID. Only the MSGL and ID limits and the MaxParameterSize values are
		/// read elsewhere in this class.
		/// </summary>
		public static decimal CLRMATRIX_MSGL_Max
		{
			get
			{
				return 9999.000m;
			}
		}
		public static decimal CLRMATRIX_MSGL_Min
		{
			get
			{
				return -999.000m;
			}
		}
		public static decimal CLRMATRIX_MSGL_Default
		{
			get
			{
				return 0.000m;
			}
		}
		public static decimal CLRMATRIX_MSGL_Increment
		{
			get
			{
				return 0.010m;
			}
		}
		public static byte CLRMATRIX_MSGL_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool CLRMATRIX_MSGL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint CLRMATRIX_MSGL_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string CLRMATRIX_MSGL_Description
		{
			get
			{
				return "Message Length";
			}
		}
		public static uint CLRMATRIX_MSGL_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		/// <summary>
		/// Width of the numeric field that GetEPACommandPayload writes and SetEPACommandPayload
		/// reads, and the only nonzero term summed by GetEPAPayloadLength.
		/// </summary>
		public static uint CLRMATRIX_MSGL_MaxParameterSize
		{
			get
			{
				return 4u;
			}
		}
		public static uint CLRMATRIX_MSGL_PropertyID
		{
			get
			{
				return 1286u;
			}
		}
		/// <summary>
		/// Same character limit that IsValidCLRMATRIX_MSG enforces.
		/// </summary>
		public static uint CLRMATRIX_MSG_Max
		{
			get
			{
				return 8192u;
			}
		}
		public static uint CLRMATRIX_MSG_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint CLRMATRIX_MSG_Default
		{
			get
			{
				return 0u;
			}
		}
		public static uint CLRMATRIX_MSG_Increment
		{
			get
			{
				return 1u;
			}
		}
		public static byte CLRMATRIX_MSG_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool CLRMATRIX_MSG_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint CLRMATRIX_MSG_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string CLRMATRIX_MSG_Description
		{
			get
			{
				return "Message";
			}
		}
		public static uint CLRMATRIX_MSG_ParameterNumber
		{
			get
			{
				return 1u;
			}
		}
		public static uint CLRMATRIX_MSG_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint CLRMATRIX_MSG_PropertyID
		{
			get
			{
				return 1287u;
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
		/// Goes through the setters, so each assignment raises PropertyChanged when there are
		/// subscribers and notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.CLRMATRIX_MSGL = 0.000m;
			this.CLRMATRIX_MSG = "";
			this.ID = 0u;
			this.Label = "";
		}
		
		/// <summary>
		/// Copies field by field through the setters, ID included; a null argument throws
		/// NullReferenceException.
		/// </summary>
		public void SetValues(CCLRMATRIX clrmatrix)
		{
			this.CLRMATRIX_MSGL = clrmatrix.CLRMATRIX_MSGL;
			this.CLRMATRIX_MSG = clrmatrix.CLRMATRIX_MSG;
			this.ID = clrmatrix.ID;
			this.Label = clrmatrix.Label;
		}

		/// <summary>
		/// Compares the four stored fields, with the strings compared by value.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CCLRMATRIX && this._CLRMATRIX.CLRMATRIX_MSGL == ((CCLRMATRIX)other)._CLRMATRIX.CLRMATRIX_MSGL && this._CLRMATRIX.CLRMATRIX_MSG == ((CCLRMATRIX)other)._CLRMATRIX.CLRMATRIX_MSG && this._CLRMATRIX.ID == ((CCLRMATRIX)other)._CLRMATRIX.ID && this._CLRMATRIX.Label == ((CCLRMATRIX)other)._CLRMATRIX.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// True as soon as any one of the four checks passes, not only when all of them do.
		/// </summary>
		public virtual bool IsValid()
		{
			return this.IsValidCLRMATRIX_MSGL(this._CLRMATRIX.CLRMATRIX_MSGL) || this.IsValidCLRMATRIX_MSG(this._CLRMATRIX.CLRMATRIX_MSG) || this.IsValidID(this._CLRMATRIX.ID) || this.IsValidLabel(this._CLRMATRIX.Label);
		}

		/// <summary>
		/// Layout: a 4-byte float of MSGL in a 16-byte slot, the nested string payload of the
		/// message, the 4-byte ID, then the nested string payload of the label. For example, a
		/// 20-byte message payload and a 12-byte label payload give 16 + 20 + 4 + 12 = 52 bytes.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			C1Packet.InitPayload(out payload, 1676, 2);
			try
			{
				C1Packet.SPayload sPayload = C1Packet.CreateStringPayload(this._CLRMATRIX.CLRMATRIX_MSG, 0u);
				C1Packet.SPayload sPayload2 = C1Packet.CreateStringPayload(this._CLRMATRIX.Label, 0u);
				uint index = 0u;
				uint payloadLength = 16u + sPayload.Header.PayloadLength + 4u + sPayload2.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];
				// Only the first 4 bytes of the 16-byte slot are written; the rest stay zero from
				// the array allocation. BitConverter uses the machine's byte order.
				BitConverter.GetBytes((float)this._CLRMATRIX.CLRMATRIX_MSGL).CopyTo(payload.Payload, index);
				index += 16u;
				C1Packet.PayloadToByteArray(sPayload).CopyTo(payload.Payload, index);
				index += sPayload.Header.PayloadLength;
				BitConverter.GetBytes(this._CLRMATRIX.ID).CopyTo(payload.Payload, index);
				index += 4u;
				C1Packet.PayloadToByteArray(sPayload2).CopyTo(payload.Payload, index);
				index += sPayload2.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building returns false, and the payload may then be partly
				// filled.
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Reads the layout written by GetPayloadData and rejects other payload types. With isCopy
		/// set, the ID bytes are skipped so the object keeps its own ID. Values pass through the
		/// setters, so an out-of-range value read from the payload is clamped or dropped.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			if (payload.Header.PayloadType == 1676u)
			{
				try
				{
					if (!sendNotifications)
					{
						this._SendNotification = false;
					}
					uint start_index = 0u;
					this.CLRMATRIX_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)start_index);
					start_index += 16u;
					// ByteArrayToPayload advances start_index past the nested payload by ref, so
					// the next read begins right after it.
					C1Packet.SPayload sPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref start_index);
					this.CLRMATRIX_MSG = Encoding.UTF8.GetString(sPayload.Payload);
					if (!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)start_index);
					}
					start_index += 4u;
					C1Packet.SPayload sPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref start_index);
					this.Label = Encoding.UTF8.GetString(sPayload2.Payload);
					if (!sendNotifications)
					{
						this._SendNotification = true;
						this.OnPropertyChanged("CLRMATRIX");
					}
				}
				catch
				{
					// Turns notifications back on so a failure part-way does not leave them muted;
					// fields assigned before the failure keep their new values.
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
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 5 the prefix is "0,5,", which yields lines such as "0,5,0,0,<length>" and
			// "0,5,0,1,<message>".
			string configBeginning = string.Format("{0},{1},", 0, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to the existing configString. The invariant culture keeps '.' as the decimal
			// separator for the length line.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				0,
				0,
				this.CLRMATRIX_MSGL
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				0,
				1,
				this.CLRMATRIX_MSG
			});
		}

		/// <summary>
		/// Overwrites configString instead of appending, and leaves no trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 0, this.ID);
		}

		/// <summary>
		/// Sub-block 0 with parameter 0 gives the length and parameter 1 gives the message; any
		/// other combination leaves macrostring unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			if (subBlockNumber == 0u)
			{
				switch (parameterNumber)
				{
				case 0u:
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.CLRMATRIX_MSGL);
					return;
				case 1u:
					macrostring = string.Format("{0},{1}", prefix, this.CLRMATRIX_MSG);
					return;
				}
			}
		}

		/// <summary>
		/// Sums 4 + 0 + 0, so the result is "4"; the label is not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint num = CCLRMATRIX.CLRMATRIX_MSGL_MaxParameterSize;
			num += CCLRMATRIX.CLRMATRIX_MSG_MaxParameterSize;
			num += CCLRMATRIX.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", num);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Writes the stored MSGL value into a field of width 4, then appends the message text.
			payload += C1Packet.ConvertNumberToString(this.CLRMATRIX_MSGL, CCLRMATRIX.CLRMATRIX_MSGL_MaxParameterSize, this.CLRMATRIX_MSGL.ToString().Length);
			payload += this.CLRMATRIX_MSG;
		}

		/// <summary>
		/// Reads the leading number into MSGL through its setter, then takes that many characters
		/// as the message. A count of 5 takes the next five characters. Convert.ToInt32 rounds to
		/// the nearest integer, Substring throws when the string is too short or the count is
		/// negative, and Trim strips '\0' characters.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			this.CLRMATRIX_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, CCLRMATRIX.CLRMATRIX_MSGL_MaxParameterSize);
			int length = Convert.ToInt32(this.CLRMATRIX_MSGL);
			this.CLRMATRIX_MSG = payload.Substring(index, length).Trim(new char[1]);
			index += length;
		}
		
		/// <summary>
		/// Private value type used only as this class's field storage.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct SCLRMATRIX
		{
			public decimal CLRMATRIX_MSGL;
			public string CLRMATRIX_MSG;
			public uint ID;
			public string Label;
		}

		/// <summary>
		/// Works in thousandths as long. Valid values run from -999000 to 9999000 and must be a
		/// multiple of 10, which is a 0.01 step; 9999 itself is exempt from the step test.
		/// Convert.ToInt64 rounds half to even, so 1.0005 becomes 1000 and passes.
		/// </summary>
		protected bool IsValidCLRMATRIX_MSGL(decimal clrmatrix_msgl)
		{
			bool result = true;
			if (Convert.ToInt64(clrmatrix_msgl * 1000m) < Convert.ToInt64(-999000.000m) || Convert.ToInt64(clrmatrix_msgl * 1000m) > Convert.ToInt64(9999000.000m))
			{
				result = false;
			}
			else if (Convert.ToInt64(clrmatrix_msgl * 1000m) % Convert.ToInt64(10.000m) != 0L && clrmatrix_msgl != 9999.000m)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Fails only for null or for more than 8192 characters.
		/// </summary>
		protected bool IsValidCLRMATRIX_MSG(string clrmatrix_msg)
		{
			bool result = true;
			if (clrmatrix_msg == null || (long)clrmatrix_msg.Length < 0L || (long)clrmatrix_msg.Length > 8192L)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// The result depends only on the upper bound, because the remainder by 1 is always zero.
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
		/// Fails only for null or for more than 255 characters.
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
		
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when there are subscribers and _SendNotification is true.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

	}

	/// <summary>
	/// Command wrapper that owns one CCLRMATRIX and frames it as packet type 8.
	/// </summary>
	public class CCLRMATRIXCmd
	{
		private CCLRMATRIX _CLRMATRIX = new CCLRMATRIX();

		public CCLRMATRIXCmd()
		{
			this.SetDefaultValues();
		}
		public CCLRMATRIXCmd(CCLRMATRIXCmd clrmatrixcmd) : this()
		{
			this.SetValues(clrmatrixcmd);
		}
		~CCLRMATRIXCmd()
		{
		}
		
		public CCLRMATRIX CLRMATRIX
		{
			get
			{
				return this._CLRMATRIX;
			}
			// Stores any reference, including null, and later calls use it unchecked.
			set
			{
				this._CLRMATRIX = value;
			}
		}
		
		/// <summary>
		/// Resets the record and then sets ID to 1, so a command's default ID differs from the
		/// record's default of 0.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.CLRMATRIX.SetDefaultValues();
			this.CLRMATRIX.ID = 1u;
		}
		
		/// <summary>
		/// Replaces the record with a new copy, so handlers subscribed to the old record's
		/// PropertyChanged do not see the new one.
		/// </summary>
		public void SetValues(CCLRMATRIXCmd clrmatrixcmd)
		{
			this.CLRMATRIX = new CCLRMATRIX(clrmatrixcmd.CLRMATRIX);
		}

		public override bool Equals(object other)
		{
			return other is CCLRMATRIXCmd && this._CLRMATRIX.Equals(((CCLRMATRIXCmd)other)._CLRMATRIX);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true without inspecting the record.
		/// </summary>
		public virtual bool IsValid()
		{
			return true;
		}

		/// <summary>
		/// The record's payload, header included as PayloadToByteArray serializes it, becomes the
		/// packet's entire payload.
		/// </summary>
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket result;
			C1Packet.InitPacket(out result, 8, 2);
			C1Packet.SPayload sPayload;
			this._CLRMATRIX.GetPayloadData(out sPayload);
			uint index = 0u;
			uint payloadLength = sPayload.Header.PayloadLength;
			result.Payload.Payload = new byte[payloadLength];
			C1Packet.PayloadToByteArray(sPayload).CopyTo(result.Payload.Payload, index);
			index += sPayload.Header.PayloadLength;
			C1Packet.CalculatePacketLength(ref result);
			return result;
		}

		/// <summary>
		/// Unpacks the nested record payload from offset 0 and applies it with notifications on.
		/// Returns false for other packet types or when unpacking throws.
		/// </summary>
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool result = true;
			if (packet.Payload.Header.PayloadType == 8u)
			{
				try
				{
					uint start_index = 0u;
					C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref start_index);
					this.CLRMATRIX.SetPayloadData(payload, false, true);
				}
				catch
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// Matches the packet type used by GetPacketData and SetPacketData.
			commandType = 8.ToString();
		}

		
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			this._CLRMATRIX.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Clears the string first, because the record's GetEPACommandPayload appends.
			payload = string.Empty;
			this._CLRMATRIX.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			this._CLRMATRIX.SetEPACommandPayload(payload);
		}

		/// <summary>
		/// Delegates to CCLRMATRIX.Equals, so the result is false for null or a non-CCLRMATRIX.
		/// </summary>
		public bool CLRMATRIXEquals(CCLRMATRIX other)
		{
			return this._CLRMATRIX.Equals(other);
		}
		
	}
	
}

/*
 * Holds one MTCF parameter block of two length/text pairs plus a serial ID and a label. It
 * converts that block between binary payloads, EPA config and macro strings, and EPA command
 * strings. The numeric setters (MTCF_PVL, MTCF_MSGL, ID) clamp input to the static Min/Max values.
 * Every setter checks its value with the matching IsValid* method and only then stores it in the
 * single ValueStore and raises PropertyChanged; a rejected value is dropped silently.
 * SetPayloadData can batch notifications by clearing _SendNotification, which OnPropertyChanged
 * checks before raising any event.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
	public class MtcfParameters : INotifyPropertyChanged
	{
		#region Private -- Class Structures

		/// <summary>
		/// All six values live in this one struct field, and the class reads and writes them only
		/// through _MTCF.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct ValueStore
		{
			/// <summary>
			/// Dynamic Variable
			/// Parameter Value Length
			/// </summary>
			public decimal MTCF_PVL;

			/// <summary>
			/// Dynamic Variable
			/// Parameter Value
			/// </summary>
			public string MTCF_PV;

			/// <summary>
			/// Dynamic Variable
			/// Message Length
			/// </summary>
			public decimal MTCF_MSGL;

			/// <summary>
			/// Dynamic Variable
			/// Message
			/// </summary>
			public string MTCF_MSG;

			/// <summary>
			/// Block serial number
			/// </summary>
			public uint ID;

			/// <summary>
			/// Block label
			/// </summary>
			public string Label;
		}
		#endregion

		#region Variables

		private ValueStore _MTCF;
		/// <summary>
		/// Set to false only inside SetPayloadData when notifications are muted, and set back to
		/// true there on both success and failure.
		/// </summary>
		private bool _SendNotification = true;

		#endregion

		#region Properties

      /// <summary>
      /// Dynamic Variable
      /// Parameter Value Length
      /// </summary>
      public decimal MTCF_PVL
		{
			get { return _MTCF.MTCF_PVL; }
			set
			{
				decimal newValue = value;
				// Out-of-range input is stored as the nearest bound, so 12000 becomes 9999.000. A
				// value in range but off the 0.010 step, such as 1.005, fails the check below and
				// leaves the old value with no event.
				if (newValue > MtcfParameters.MTCF_PVL_Max)
					newValue = MtcfParameters.MTCF_PVL_Max;
				if (newValue < MtcfParameters.MTCF_PVL_Min)
					newValue = MtcfParameters.MTCF_PVL_Min;

				if (IsValidMTCF_PVL(newValue))
				{
					_MTCF.MTCF_PVL = newValue;
					OnPropertyChanged("MTCF_PVL");
				}
			}
		}

      /// <summary>
      /// Dynamic Variable
      /// Parameter Value
      /// </summary>
      public string MTCF_PV
		{
			get { return _MTCF.MTCF_PV; }
			set
			{
				string newValue = value;
				// Strings are not clamped: null, or longer than MTCF_PV_Max (8192) characters, is
				// rejected and the old value kept.
				if (IsValidMTCF_PV(newValue))
				{
					_MTCF.MTCF_PV = newValue;
					OnPropertyChanged("MTCF_PV");
				}
			}
		}

      /// <summary>
      /// Dynamic Variable
      /// Message Length
      /// </summary>
      public decimal MTCF_MSGL
		{
			get { return _MTCF.MTCF_MSGL; }
			set
			{
				decimal newValue = value;
				if (newValue > MtcfParameters.MTCF_MSGL_Max)
					newValue = MtcfParameters.MTCF_MSGL_Max;
				if (newValue < MtcfParameters.MTCF_MSGL_Min)
					newValue = MtcfParameters.MTCF_MSGL_Min;

				if (IsValidMTCF_MSGL(newValue))
				{
					_MTCF.MTCF_MSGL = newValue;
					OnPropertyChanged("MTCF_MSGL");
				}
			}
		}

      /// <summary>
      /// Dynamic Variable
      /// Message
      /// </summary>
      public string MTCF_MSG
		{
			get { return _MTCF.MTCF_MSG; }
			set
			{
				string newValue = value;
				if (IsValidMTCF_MSG(newValue))
				{
					_MTCF.MTCF_MSG = newValue;
					OnPropertyChanged("MTCF_MSG");
				}
			}
		}

      /// <summary>
      /// Block serial number
      /// </summary>
      public uint ID
		{
			get { return _MTCF.ID; }
			set
			{
				uint newValue = value;
				// ID clamps to ID_Max; with ID_Increment 1, every value in range passes the check
				// below.
				if (newValue > MtcfParameters.ID_Max)
					newValue = MtcfParameters.ID_Max;
				if (newValue < MtcfParameters.ID_Min)
					newValue = MtcfParameters.ID_Min;

				if (IsValidID(newValue))
				{
					_MTCF.ID = newValue;
					OnPropertyChanged("ID");
				}
			}
		}

      /// <summary>
      /// Block label
      /// </summary>
      public string Label
		{
			get { return _MTCF.Label; }
			set
			{
				string newValue = value;
				// Labels over Label_Max (255) characters are rejected, not truncated.
				if (IsValidLabel(newValue))
				{
					_MTCF.Label = newValue;
					OnPropertyChanged("Label");
				}
			}
		}

		/// <summary>
		/// Decimal constructor with scale 3: 9999000 gives 9999.000, the Min below gives -999.000
		/// and the Increment 0.010, so valid values carry at most two decimal places.
		/// </summary>
		public static decimal MTCF_PVL_Max { get { return new decimal(9999000, 0, 0, false, 3); } }
		public static decimal MTCF_PVL_Min { get { return new decimal(999000, 0, 0, true, 3); } }
		public static decimal MTCF_PVL_Default { get { return new decimal(0, 0, 0, false, 3); } }
		public static decimal MTCF_PVL_Increment { get { return new decimal(10, 0, 0, false, 3); } }
		public static byte MTCF_PVL_Precision { get { return 1; } }
		public static bool MTCF_PVL_ReadOnly { get { return false; } }
		public static uint MTCF_PVL_ArrayCount { get { return 0; } }
		public static string MTCF_PVL_Description { get { return "Parameter Value Length"; } }
		/// <summary>
		/// ParameterNumber is the index written into the EPA config lines and matched by
		/// GetEPAMacroString's switch. MaxParameterSize sets the field width in EPA command strings
		/// and feeds GetEPAPayloadLength.
		/// </summary>
		public static uint MTCF_PVL_ParameterNumber { get { return 0; } }
		public static uint MTCF_PVL_MaxParameterSize { get { return 4; } }
		public static uint MTCF_PVL_PropertyID { get { return 1282; } }

		/// <summary>
		/// For the string parameters, Max and Min are length limits in characters, checked by
		/// IsValidMTCF_PV and IsValidMTCF_MSG.
		/// </summary>
		public static uint MTCF_PV_Max { get { return 8192; } }
		public static uint MTCF_PV_Min { get { return 0; } }
		public static uint MTCF_PV_Default { get { return 0; } }
		public static uint MTCF_PV_Increment { get { return 1; } }
		public static byte MTCF_PV_Precision { get { return 1; } }
		public static bool MTCF_PV_ReadOnly { get { return false; } }
		public static uint MTCF_PV_ArrayCount { get { return 0; } }
		public static string MTCF_PV_Description { get { return "Parameter Value"; } }
		public static uint MTCF_PV_ParameterNumber { get { return 1; } }
		public static uint MTCF_PV_MaxParameterSize { get { return 0; } }
		public static uint MTCF_PV_PropertyID { get { return 1283; } }

		public static decimal MTCF_MSGL_Max { get { return new decimal(9999000, 0, 0, false, 3); } }
		public static decimal MTCF_MSGL_Min { get { return new decimal(999000, 0, 0, true, 3); } }
		public static decimal MTCF_MSGL_Default { get { return new decimal(0, 0, 0, false, 3); } }
		public static decimal MTCF_MSGL_Increment { get { return new decimal(10, 0, 0, false, 3); } }
		public static byte MTCF_MSGL_Precision { get { return 1; } }
		public static bool MTCF_MSGL_ReadOnly { get { return false; } }
		public static uint MTCF_MSGL_ArrayCount { get { return 0; } }
		public static string MTCF_MSGL_Description { get { return "Message Length"; } }
		public static uint MTCF_MSGL_ParameterNumber { get { return 2; } }
		public static uint MTCF_MSGL_MaxParameterSize { get { return 4; } }
		public static uint MTCF_MSGL_PropertyID { get { return 1284; } }

		public static uint MTCF_MSG_Max { get { return 8192; } }
		public static uint MTCF_MSG_Min { get { return 0; } }
		public static uint MTCF_MSG_Default { get { return 0; } }
		public static uint MTCF_MSG_Increment { get { return 1; } }
		public static byte MTCF_MSG_Precision { get { return 1; } }
		public static bool MTCF_MSG_ReadOnly { get { return false; } }
		public static uint MTCF_MSG_ArrayCount { get { return 0; } }
		public static string MTCF_MSG_Description { get { return "Message"; } }
		public static uint MTCF_MSG_ParameterNumber { get { return 3; } }
		public static uint MTCF_MSG_MaxParameterSize { get { return 0; } }
		public static uint MTCF_MSG_PropertyID { get { return 1285; } }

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

		#region Constructor

		/// <summary>
		/// String fields are set to empty before the defaults are applied, so none of them starts
		/// out null.
		/// </summary>
		public MtcfParameters()
		{
			_MTCF.MTCF_PV = string.Empty;
			_MTCF.MTCF_MSG = string.Empty;
			_MTCF.Label = string.Empty;

			SetDefaultValues();
		}
		/// <summary>
		/// Starts from defaults, then copies every field of the source, ID and Label included,
		/// through the setters.
		/// </summary>
		public MtcfParameters(MtcfParameters mtcf) : this()
		{
			SetValues(mtcf);
		}
		~MtcfParameters()
		{
		}

		#endregion

		#region Validation and Copy Functions

		public virtual void SetDefaultValues()
		{
			// Each default goes through its setter, so every property raises a change event to any
			// subscriber.
			MTCF_PVL = 0.000m;
			MTCF_PV = "";
			MTCF_MSGL = 0.000m;
			MTCF_MSG = "";
			ID = 0;
			Label = "";
		}
		public void SetValues(MtcfParameters mtcf)
		{
			MTCF_PVL = mtcf.MTCF_PVL;
			MTCF_PV = mtcf.MTCF_PV;
			MTCF_MSGL = mtcf.MTCF_MSGL;
			MTCF_MSG = mtcf.MTCF_MSG;
			ID = mtcf.ID;
			Label = mtcf.Label;
		}
		public override bool Equals(Object other)
		{
			// Strings compare by value and decimals numerically, so 0.0 and 0.000 are equal
			// despite their different scale.
			return other is MtcfParameters && 
			_MTCF.MTCF_PVL == ((MtcfParameters)other)._MTCF.MTCF_PVL && 
			_MTCF.MTCF_PV == ((MtcfParameters)other)._MTCF.MTCF_PV && 
			_MTCF.MTCF_MSGL == ((MtcfParameters)other)._MTCF.MTCF_MSGL && 
			_MTCF.MTCF_MSG == ((MtcfParameters)other)._MTCF.MTCF_MSG && 
			_MTCF.ID == ((MtcfParameters)other)._MTCF.ID && 
			_MTCF.Label == ((MtcfParameters)other)._MTCF.Label;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			// Combines the per-field checks with OR, so the result is true if any single field
			// passes its check.
			bool retValue = IsValidMTCF_PVL(_MTCF.MTCF_PVL) ||
				IsValidMTCF_PV(_MTCF.MTCF_PV) ||
				IsValidMTCF_MSGL(_MTCF.MTCF_MSGL) ||
				IsValidMTCF_MSG(_MTCF.MTCF_MSG) ||
				IsValidID(_MTCF.ID) ||
				IsValidLabel(_MTCF.Label);
			return retValue;
		}

		#endregion

		#region Data Conversion Functions

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retValue = true;
			// Buffer layout, in order: a 16-byte slot for MTCF_PVL, the nested MTCF_PV string
			// payload, a 16-byte slot for MTCF_MSGL, the nested MTCF_MSG payload, 4 bytes of ID,
			// then the nested Label payload.
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.MTCF, 2);

			try
			{
				C1Packet.SPayload MTCF_PVPayload = C1Packet.CreateStringPayload(_MTCF.MTCF_PV, 0);
				C1Packet.SPayload MTCF_MSGPayload = C1Packet.CreateStringPayload(_MTCF.MTCF_MSG, 0);
				C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_MTCF.Label, 0);

				uint pos = 0;
				// Each decimal slot is sizeof(decimal), 16 bytes, but only its first 4 bytes are
				// written, holding the value as a float. With three nested string payloads the
				// total is 36 bytes plus their three lengths.
				uint payloadLength = 16 + MTCF_PVPayload.Header.PayloadLength + 16 + MTCF_MSGPayload.Header.PayloadLength + 4 + LabelPayload.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];
				System.BitConverter.GetBytes((Single)((decimal)_MTCF.MTCF_PVL)).CopyTo(payload.Payload, pos);
				pos += sizeof(decimal);
				C1Packet.PayloadToByteArray(MTCF_PVPayload).CopyTo(payload.Payload,  pos);
				pos += MTCF_PVPayload.Header.PayloadLength;
				System.BitConverter.GetBytes((Single)((decimal)_MTCF.MTCF_MSGL)).CopyTo(payload.Payload, pos);
				pos += sizeof(decimal);
				C1Packet.PayloadToByteArray(MTCF_MSGPayload).CopyTo(payload.Payload,  pos);
				pos += MTCF_MSGPayload.Header.PayloadLength;
				System.BitConverter.GetBytes((UInt32)_MTCF.ID).CopyTo(payload.Payload, pos);
				pos += sizeof(UInt32);
				C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload,  pos);
				pos += LabelPayload.Header.PayloadLength;

				// Recomputes the header length from the filled buffer; any exception while packing
				// returns false with the payload partly built.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				retValue = false;
			}

			return retValue;
		}
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool retValue = true;   // Set to true to ensure correct processing

			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.MTCF)
			{
				try
				{
					// With sendNotifications false, per-field events are muted and a single "MTCF"
					// event is raised after all fields are read.
					if (!sendNotifications)
						_SendNotification = false;
					uint pos = 0;
					// Reads the float from the start of the 16-byte slot and then skips the whole
					// slot, matching the layout GetPayloadData writes; the value still passes
					// through the setter's clamp and check.
					MTCF_PVL = (decimal)(BitConverter.ToSingle(payload.Payload, (int)pos));
					pos += sizeof(decimal);
					// ByteArrayToPayload advances pos past the nested string payload, leaving it
					// at the next field.
					C1Packet.SPayload MTCF_PVPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					MTCF_PV = System.Text.Encoding.UTF8.GetString(MTCF_PVPayload.Payload, 0, MTCF_PVPayload.Payload.Length);
					MTCF_MSGL = (decimal)(BitConverter.ToSingle(payload.Payload, (int)pos));
					pos += sizeof(decimal);
					C1Packet.SPayload MTCF_MSGPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					MTCF_MSG = System.Text.Encoding.UTF8.GetString(MTCF_MSGPayload.Payload, 0, MTCF_MSGPayload.Payload.Length);
					// With isCopy true the stored ID is kept, but pos still moves past the 4 ID
					// bytes so the label is read from the right place.
					if (!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (int)pos);
					pos += sizeof(UInt32);
					C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload, 0, LabelPayload.Payload.Length);
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("MTCF");
					}
				}
				catch
				{
					// Notifications are re-enabled on failure, but fields read before the
					// exception keep their new values and no "MTCF" event is raised.
					_SendNotification = true;
					retValue = false;
				}
			}
			else retValue = false;

			return retValue;
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The base prefix is "0,<ID>,", e.g. "0,7," for ID 7, and the overload below puts it
			// in front of every line.
			string baseConfigString = string.Format("{0},{1},", (UInt16)0, ID);
			GetEPAConfigString(baseConfigString, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// This appends rather than assigns, so the caller must clear configString for a fresh
			// result. Decimals are formatted with the invariant culture.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)MtcfParameters.MTCF_PVL_ParameterNumber, MTCF_PVL);
			// Each line is prefix, sub-block 0, parameter number, value, so for ID 7 and MTCF_PV
			// "abc" this line is "0,7,0,1,abc" followed by CRLF.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)MtcfParameters.MTCF_PV_ParameterNumber, MTCF_PV);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)MtcfParameters.MTCF_MSGL_ParameterNumber, MTCF_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)MtcfParameters.MTCF_MSG_ParameterNumber, MTCF_MSG);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Assigns rather than appends, giving only "0,<ID>" with no trailing comma.
			configString = string.Format("{0},{1}", (UInt16)0, ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 0 with parameter numbers 0 to 3 produces output; any other input
			// leaves macrostring unchanged.
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					case 0:	// MTCF_PVL
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTCF_PVL);
						break;
					case 1:	// MTCF_PV
						macrostring = string.Format("{0},{1}", prefix, MTCF_PV);
						break;
					case 2:	// MTCF_MSGL
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTCF_MSGL);
						break;
					case 3:	// MTCF_MSG
						macrostring = string.Format("{0},{1}", prefix, MTCF_MSG);
						break;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed sizes 4 + 0 + 4 + 0 + 0 = 8, so the result is "8" whatever the two
			// strings contain.
			uint length = MtcfParameters.MTCF_PVL_MaxParameterSize + MtcfParameters.MTCF_PV_MaxParameterSize + MtcfParameters.MTCF_MSGL_MaxParameterSize + MtcfParameters.MTCF_MSG_MaxParameterSize + MtcfParameters.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends in the order SetEPACommandPayload reads: PVL field, PV text, MSGL field, MSG
			// text.
			payload += C1Packet.ConvertNumberToString(MTCF_PVL, MtcfParameters.MTCF_PVL_MaxParameterSize, MTCF_PVL.ToString().Length);
			payload += MTCF_PV;
			payload += C1Packet.ConvertNumberToString(MTCF_MSGL, MtcfParameters.MTCF_MSGL_MaxParameterSize, MTCF_MSGL.ToString().Length);
			payload += MTCF_MSG;
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			int pos = 0;

			// The length read here sets how many characters are taken next. For a length of 5, the
			// following 5 characters become MTCF_PV.
			MTCF_PVL = C1Packet.ConvertStringToNumber(payload, ref pos, MtcfParameters.MTCF_PVL_MaxParameterSize);
			int strLength = 0;
			strLength = Convert.ToInt32(MTCF_PVL);
			// Trim removes NUL characters from both ends of the text taken; Substring throws if
			// the payload is shorter than the declared length.
			MTCF_PV = payload.Substring(pos, strLength).Trim('\x00');
			pos += strLength;

			MTCF_MSGL = C1Packet.ConvertStringToNumber(payload, ref pos, MtcfParameters.MTCF_MSGL_MaxParameterSize);
			strLength = Convert.ToInt32(MTCF_MSGL);
			MTCF_MSG = payload.Substring(pos, strLength).Trim('\x00');
			pos += strLength;
		}

		#endregion

		#region Valid Range Functions

		protected bool IsValidMTCF_PVL(decimal mtcf_pvl)
		{
			bool retValue = true;

			// Compares in thousandths as Int64: 12.34 gives 12340 % 10 = 0 and passes, while
			// 12.345 gives 12345 % 10 = 5 and fails. MTCF_PVL_Max itself is exempt from the step
			// check.
			if ((Convert.ToInt64(mtcf_pvl * 1000) < Convert.ToInt64(MtcfParameters.MTCF_PVL_Min * 1000)) ||
				(Convert.ToInt64(mtcf_pvl * 1000) > Convert.ToInt64(MtcfParameters.MTCF_PVL_Max * 1000)))
			{
				retValue = false;
			}
			else if (((Convert.ToInt64(mtcf_pvl * 1000) % Convert.ToInt64(MtcfParameters.MTCF_PVL_Increment * 1000)) != 0) && (mtcf_pvl != MtcfParameters.MTCF_PVL_Max))
			{
				retValue = false;
			}

			return retValue;
		}
		protected bool IsValidMTCF_PV(string mtcf_pv)
		{
			bool retValue = true;

			if ((mtcf_pv == null) || (mtcf_pv.Length < MtcfParameters.MTCF_PV_Min) || (mtcf_pv.Length > MtcfParameters.MTCF_PV_Max))
			{
				retValue = false;
			}
			return retValue;
		}
		protected bool IsValidMTCF_MSGL(decimal mtcf_msgl)
		{
			bool retValue = true;

			// Same rule as IsValidMTCF_PVL, using the MSGL bounds and step.
			if ((Convert.ToInt64(mtcf_msgl * 1000) < Convert.ToInt64(MtcfParameters.MTCF_MSGL_Min * 1000)) ||
				(Convert.ToInt64(mtcf_msgl * 1000) > Convert.ToInt64(MtcfParameters.MTCF_MSGL_Max * 1000)))
			{
				retValue = false;
			}
			else if (((Convert.ToInt64(mtcf_msgl * 1000) % Convert.ToInt64(MtcfParameters.MTCF_MSGL_Increment * 1000)) != 0) && (mtcf_msgl != MtcfParameters.MTCF_MSGL_Max))
			{
				retValue = false;
			}

			return retValue;
		}
		protected bool IsValidMTCF_MSG(string mtcf_msg)
		{
			bool retValue = true;

			if ((mtcf_msg == null) || (mtcf_msg.Length < MtcfParameters.MTCF_MSG_Min) || (mtcf_msg.Length > MtcfParameters.MTCF_MSG_Max))
			{
				retValue = false;
			}
			return retValue;
		}
		protected bool IsValidID(uint id)
		{
			bool retValue = true;

			// ID_Min is 0, so the lower test never fails for a uint, and with ID_Increment 1 the
			// step test never fails either, leaving only the ID_Max bound.
			if ((id < MtcfParameters.ID_Min) || (id > MtcfParameters.ID_Max))
			{
				retValue = false;
			}
			else if (((id % MtcfParameters.ID_Increment) != 0) && (id != MtcfParameters.ID_Max))
			{
				retValue = false;
			}

			return retValue;
		}
		protected bool IsValidLabel(string label)
		{
			bool retValue = true;

			if ((label == null) || (label.Length < MtcfParameters.Label_Min) || (label.Length > MtcfParameters.Label_Max))
			{
				retValue = false;
			}
			return retValue;
		}

		#endregion

		#region PropertyChanged Notification
		public virtual event PropertyChangedEventHandler PropertyChanged;

		// Create the OnPropertyChanged method to raise the event
		protected virtual void OnPropertyChanged(string name)
		{
			// Events fire only when a handler is attached and _SendNotification is true, so
			// nothing is raised while SetPayloadData has notifications muted.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
		}

		#endregion

	}
}

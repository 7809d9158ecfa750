namespace AlmeLia
{
	using System;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.ComponentModel;
	using static C1Packet;

	/// <summary>
	/// Settings record holding filename, message, their lengths, an ID and a label. Numeric setters
	/// clamp and then validate, while string setters only validate. A refused value leaves the old
	/// one in place and raises no PropertyChanged.
	/// </summary>
	public class GgcfSettings : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct GgcfData
        {
            public decimal GGCF_FNL;
			public string GGCF_FN;
            public decimal GGCF_MSGL;
			public string GGCF_MSG;
            public UInt32 ID;
            public string Label;
        }
		private GgcfData _GGCF;

		/// <summary>
		/// GetPayloadData writes this type tag and SetPayloadData requires it, so both sides depend
		/// on the same value.
		/// </summary>
		private const ushort GgcfPayloadType = 1720;

		/// <summary>
		/// While false, OnPropertyChanged raises nothing. SetPayloadData turns it off when loading
		/// with sendNotifications false.
		/// </summary>
		private bool _SendNotification = true;

		public GgcfSettings()
		{
			// Fields start non-null so that Equals, which calls Equals on each string, does not
			// meet null even if a setter refuses a value.
			_GGCF.GGCF_FN = string.Empty;
			_GGCF.GGCF_MSG = string.Empty;
			_GGCF.Label = string.Empty;
			SetDefaultValues();
		}

		public GgcfSettings(GgcfSettings ggcf) : this()
		{
			SetValues(ggcf);
		}

		~GgcfSettings()
		{
		}

        /// <summary>
        /// Length of the filename.
        /// </summary>
        public decimal FileNameLength
        {
            get { return _GGCF.GGCF_FNL; }
            set
            {
                // Out-of-range input is clamped, not refused: 12000 becomes 9999 and -5000 becomes
                // -999. After clamping only the 0.01 step can fail, so 12.345 is refused and the
                // old value stays.
                decimal newValue = value;
            
            	// Clamp Value to Max and Min
            	if (newValue > GGCF_FNL_Max)
            	{
            		newValue = GGCF_FNL_Max;
            	}
            
            	if (newValue < GGCF_FNL_Min) 
            	{
            		newValue = GGCF_FNL_Min;
            	}
            
            	if (IsValidGGCF_FNL(newValue))
                {
                    _GGCF.GGCF_FNL = newValue;
                    OnPropertyChanged("FileNameLength");
                }
            }
        }

        /// <summary>
        /// Filename.
        /// </summary>
        public string FileName
        {
            get { return _GGCF.GGCF_FN; }
            set
            {
                // null or more than 8192 characters is refused rather than truncated, and the
                // field keeps its old value.
                string newValue = value;
            	
            	if (IsValidGGCF_FN(newValue))
                {
                    _GGCF.GGCF_FN = newValue;
                    OnPropertyChanged("FileName");
                }
            }
        }

        /// <summary>
        /// Length of the message.
        /// </summary>
        public decimal MessageLength
        {
            get { return _GGCF.GGCF_MSGL; }
            set
            {
                // Same clamping to -999..9999 and the same 0.01 step as FileNameLength.
                decimal newValue = value;
            
            	// Clamp Value to Max and Min
            	if (newValue > GGCF_MSGL_Max)
            	{
            		newValue = GGCF_MSGL_Max;
            	}
            
            	if (newValue < GGCF_MSGL_Min) 
            	{
            		newValue = GGCF_MSGL_Min;
            	}
            
            	if (IsValidGGCF_MSGL(newValue))
                {
                    _GGCF.GGCF_MSGL = newValue;
                    OnPropertyChanged("MessageLength");
                }
            }
        }

        /// <summary>
        /// Message.
        /// </summary>
        public string Message
        {
            get { return _GGCF.GGCF_MSG; }
            set
            {
                // null or more than 8192 characters is refused, and the field keeps its old value.
                string newValue = value;
            	
            	if (IsValidGGCF_MSG(newValue))
                {
                    _GGCF.GGCF_MSG = newValue;
                    OnPropertyChanged("Message");
                }
            }
        }

        /// <summary>
        /// Identifier of this GGCF.
        /// </summary>
        public UInt32 ID
        {
            get { return _GGCF.ID; }
            set
            {
                // Values above 4294967040 clamp to it. With an increment of 1, every in-range
                // value passes.
                UInt32 newValue = value;
            
            	// Clamp Value to Max and Min
            	if (newValue > ID_Max)
            	{
            		newValue = ID_Max;
            	}
            
            	if (newValue < ID_Min) 
            	{
            		newValue = ID_Min;
            	}
            
            	if (IsValidID(newValue))
                {
                    _GGCF.ID = newValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Label of this GGCF.
        /// </summary>
        public string Label
        {
            get { return _GGCF.Label; }
            set
            {
                // null or more than 255 characters is refused, and the field keeps its old value.
                string newValue = value;
            	
            	if (IsValidLabel(newValue))
                {
                    _GGCF.Label = newValue;
                    OnPropertyChanged("Label");
                }
            }
        }
    
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileNameLength" />
        public static decimal GGCF_FNL_Max { get { return 9999.000m; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileNameLength" />
        public static decimal GGCF_FNL_Min { get { return -999.000m; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileNameLength" />
        public static decimal GGCF_FNL_Default { get { return 0.000m; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileNameLength" />
        public static decimal GGCF_FNL_Increment { get { return 0.010m; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileNameLength" />
        public static byte GGCF_FNL_Precision { get { return 1; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileNameLength" />
        public static Boolean GGCF_FNL_ReadOnly { get { return false; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileNameLength" />
        public static UInt32 GGCF_FNL_ArrayCount { get { return 0; } }  
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileNameLength" />
        public static string GGCF_FNL_Description { get { return "Filename Length"; } }  
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileNameLength" />
        public static UInt32 GGCF_FNL_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileNameLength" />
        public static UInt32 GGCF_FNL_MaxParameterSize { get { return 4; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileNameLength" />
        public static UInt32 GGCF_FNL_PropertyID { get { return 0x0000000000000000614; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileName" />
        public static UInt32 GGCF_FN_Max { get { return 8192; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileName" />
        public static UInt32 GGCF_FN_Min { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileName" />
        public static UInt32 GGCF_FN_Default { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileName" />
        public static UInt32 GGCF_FN_Increment { get { return 1; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileName" />
        public static byte GGCF_FN_Precision { get { return 1; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileName" />
        public static Boolean GGCF_FN_ReadOnly { get { return false; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileName" />
        public static UInt32 GGCF_FN_ArrayCount { get { return 0; } }  
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileName" />
        public static string GGCF_FN_Description { get { return "Filename"; } }  
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileName" />
        public static UInt32 GGCF_FN_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileName" />
        public static UInt32 GGCF_FN_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="FileName" />
        public static UInt32 GGCF_FN_PropertyID { get { return 0x0000000000000000615; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="MessageLength" />
        public static decimal GGCF_MSGL_Max { get { return 9999.000m; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="MessageLength" />
        public static decimal GGCF_MSGL_Min { get { return -999.000m; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="MessageLength" />
        public static decimal GGCF_MSGL_Default { get { return 0.000m; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="MessageLength" />
        public static decimal GGCF_MSGL_Increment { get { return 0.010m; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="MessageLength" />
        public static byte GGCF_MSGL_Precision { get { return 1; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="MessageLength" />
        public static Boolean GGCF_MSGL_ReadOnly { get { return false; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="MessageLength" />
        public static UInt32 GGCF_MSGL_ArrayCount { get { return 0; } }  
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="MessageLength" />
        public static string GGCF_MSGL_Description { get { return "Message Length"; } }  
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="MessageLength" />
        public static UInt32 GGCF_MSGL_ParameterNumber { get { return 2; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="MessageLength" />
        public static UInt32 GGCF_MSGL_MaxParameterSize { get { return 4; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="MessageLength" />
        public static UInt32 GGCF_MSGL_PropertyID { get { return 0x0000000000000000616; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Message" />
        public static UInt32 GGCF_MSG_Max { get { return 8192; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Message" />
        public static UInt32 GGCF_MSG_Min { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Message" />
        public static UInt32 GGCF_MSG_Default { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Message" />
        public static UInt32 GGCF_MSG_Increment { get { return 1; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Message" />
        public static byte GGCF_MSG_Precision { get { return 1; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Message" />
        public static Boolean GGCF_MSG_ReadOnly { get { return false; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Message" />
        public static UInt32 GGCF_MSG_ArrayCount { get { return 0; } }  
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Message" />
        public static string GGCF_MSG_Description { get { return "Message"; } }  
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Message" />
        public static UInt32 GGCF_MSG_ParameterNumber { get { return 3; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Message" />
        public static UInt32 GGCF_MSG_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Message" />
        public static UInt32 GGCF_MSG_PropertyID { get { return 0x0000000000000000617; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="ID" />
        public static UInt32 ID_Max { get { return 4294967040; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="ID" />
        public static UInt32 ID_Min { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="ID" />
        public static UInt32 ID_Default { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="ID" />
        public static UInt32 ID_Increment { get { return 1; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="ID" />
        public static byte ID_Precision { get { return 1; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="ID" />
        public static Boolean ID_ReadOnly { get { return false; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="ID" />
        public static UInt32 ID_ArrayCount { get { return 0; } }  
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="ID" />
        public static string ID_Description { get { return ""; } }  
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="ID" />
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="ID" />
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="ID" />
        public static UInt32 ID_PropertyID { get { return 0x000000000000000062E; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Label" />
        public static UInt32 Label_Max { get { return 255; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Label" />
        public static UInt32 Label_Min { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Label" />
        public static UInt32 Label_Default { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Label" />
        public static UInt32 Label_Increment { get { return 1; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Label" />
        public static byte Label_Precision { get { return 1; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Label" />
        public static Boolean Label_ReadOnly { get { return false; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Label" />
        public static UInt32 Label_ArrayCount { get { return 0; } }  
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Label" />
        public static string Label_Description { get { return ""; } }  
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Label" />
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Label" />
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// Use for validation.
        /// </summary>
        /// <seealso cref="Label" />
        public static UInt32 Label_PropertyID { get { return 0x0000000000010002; } }

		/// <summary>
		/// Goes through the setters, so each default also raises PropertyChanged. ID defaults to 0
		/// here, and the command wrapper sets 1 afterwards.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FileNameLength = 0.000m;
			FileName = "";
			MessageLength = 0.000m;
			Message = "";
			ID = 0;
			Label = "";
		}

		/// <summary>
		/// Copies through the setters, including ID, so copied values are clamped and validated
		/// again and raise PropertyChanged.
		/// </summary>
		public void SetValues(GgcfSettings ggcf)
		{
			FileNameLength = ggcf.FileNameLength;
			FileName = ggcf.FileName;
			MessageLength = ggcf.MessageLength;
			Message = ggcf.Message;
			ID = ggcf.ID;
			Label = ggcf.Label;
		}

		public override bool Equals(object other)
		{
            // Lengths compare by value, so 1.0m equals 1.00m. Strings compare ordinally and
            // case-sensitively.
            return ((other is GgcfSettings) &&
                (_GGCF.GGCF_FNL.Equals(((GgcfSettings)other)._GGCF.GGCF_FNL)) &&
                (_GGCF.GGCF_FN.Equals(((GgcfSettings)other)._GGCF.GGCF_FN)) &&
                (_GGCF.GGCF_MSGL.Equals(((GgcfSettings)other)._GGCF.GGCF_MSGL)) &&
                (_GGCF.GGCF_MSG.Equals(((GgcfSettings)other)._GGCF.GGCF_MSG)) &&
                (_GGCF.ID.Equals(((GgcfSettings)other)._GGCF.ID)) &&
                (_GGCF.Label.Equals(((GgcfSettings)other)._GGCF.Label)));
		}

		public override int GetHashCode()
		{
			return _GGCF.ID.GetHashCode() ^ (_GGCF.Label == null ? 0 : _GGCF.Label.GetHashCode());
		}

		public virtual bool IsValid()
		{
			return IsValidGGCF_FNL(_GGCF.GGCF_FNL) ||
				IsValidGGCF_FN(_GGCF.GGCF_FN) ||
				IsValidGGCF_MSGL(_GGCF.GGCF_MSGL) ||
				IsValidGGCF_MSG(_GGCF.GGCF_MSG) ||
				IsValidID(_GGCF.ID) ||
				IsValidLabel(_GGCF.Label);
		}

		/// <summary>
		/// Layout: a 16-byte slot for the filename length, the nested filename payload, a 16-byte
		/// slot for the message length, the nested message payload, a 4-byte ID, then the nested
		/// label payload. SetPayloadData reads in the same order with the same steps, so change
		/// both together. Returns false if any step throws.
		/// </summary>
		public virtual bool GetPayloadData(out SPayload payload)
		{
			bool result = true;

			InitPayload(out payload, GgcfPayloadType, 2);

			try
			{
				// Process variable size Filename
				SPayload GGCF_FNPayload = CreateStringPayload(_GGCF.GGCF_FN, 0);

				// Process variable size Message
				SPayload GGCF_MSGPayload = CreateStringPayload(_GGCF.GGCF_MSG, 0);

				// Process variable size Label
				SPayload LabelPayload = CreateStringPayload(_GGCF.Label, 0);

				UInt32 byteindex = 0;
				// Example: nested payloads of 10, 12 and 8 bytes give 16 + 10 + 16 + 12 + 4 + 8 =
				// 66 bytes.
				UInt32 size = 16 + GGCF_FNPayload.Header.PayloadLength + 16 + GGCF_MSGPayload.Header.PayloadLength + 4 + LabelPayload.Header.PayloadLength;
				payload.Payload = new byte[size];

				// Filename Length GGCF_FNL
				BitConverter.GetBytes((float)_GGCF.GGCF_FNL).CopyTo(payload.Payload, byteindex);
				byteindex += 16;

				// Filename GGCF_FN
				PayloadToByteArray(GGCF_FNPayload).CopyTo(payload.Payload, byteindex);
				byteindex += GGCF_FNPayload.Header.PayloadLength;

				// Message length GGCF_MSGL
				BitConverter.GetBytes((float)_GGCF.GGCF_MSGL).CopyTo(payload.Payload, byteindex);
				byteindex += 16;

				// Message GGCF_MSG
				PayloadToByteArray(GGCF_MSGPayload).CopyTo(payload.Payload, byteindex);
				byteindex += GGCF_MSGPayload.Header.PayloadLength;

				// ID
				BitConverter.GetBytes(_GGCF.ID).CopyTo(payload.Payload, byteindex);
				byteindex += 4;

				// Label
				PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, byteindex);
				byteindex += LabelPayload.Header.PayloadLength;


				CalculatePayloadLength(ref payload);
			}
			catch
			{
				result = false;
			}

			return result;
		}

        /// <exclude/>
		public virtual bool SetPayloadData(SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
		{
			bool result = true;

			// Payloads of any other type are refused without touching any field.
			if (payload.Header.PayloadType == GgcfPayloadType)
			{
				try
				{
					// With notifications off, the per-field events are suppressed and a single
					// "GGCF" event is raised at the end instead.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}

					UInt32 index = 0;

					// The value read passes through the setter, so it is clamped. A value off the
					// 0.01 step is ignored and the previous one is kept.
					FileNameLength = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
					index += 16;

					// Filename GGCF_FN
					SPayload GGCF_FNPayload = ByteArrayToPayload(payload.Payload, ref index);
					FileName = Encoding.UTF8.GetString(GGCF_FNPayload.Payload);

					MessageLength = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)index);
					index += 16;

					// Message GGCF_MSG
					SPayload GGCF_MSGPayload = ByteArrayToPayload(payload.Payload, ref index);
					Message = Encoding.UTF8.GetString(GGCF_MSGPayload.Payload);

					// With isCopy the current ID is kept, but index still advances 4 bytes so the
					// label is read from its own offset.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
					}
					index += 4;

					// Label
					SPayload LabelPayload = ByteArrayToPayload(payload.Payload, ref index);
					Label = Encoding.UTF8.GetString(LabelPayload.Payload);

					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("GGCF");
					}
				}
				catch
				{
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
        /// Generates the GGCF configure string.
        /// </summary>
        /// <param name="configString">String containing the GGCF configuration</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is "0,{ID},", so with ID 1 every line starts "0,1,".
			string configBeginning = string.Format("{0},{1},", 0, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

        /// <exclude/>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces. Each line holds the prefix, sub block 0, a parameter
			// number 0 to 3 matching the *_ParameterNumber values, then the value. For ID 1 and
			// the default length the first line is "0,1,0,0,0.000". ID and Label are not emitted.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}" + "\r\n", configBeginning, 0, 0, FileNameLength);
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, 0, 1, FileName);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}" + "\r\n", configBeginning, 0, 2, MessageLength);
			configString += string.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, 0, 3, Message);
		}

        /// <summary>
        /// Generates the GGCF group configure string.
        /// </summary>
        /// <param name="configString">String containing the GGCF group configuration</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Assigns, unlike the config string, which appends.
			configString = string.Format("{0},{1}", 0, ID);
		}

        /// <summary>
        /// Gets the parameter string based upon the instance name, sub block number and parameter number.
        /// </summary>
        /// <param name="prefix">Instance name of this unique GGCF.</param>
        /// <param name="subBlockNumber">Sub block number associated with the parameter (0).</param>
        /// <param name="parameterNumber">Parameter index number.</param>
        /// <param name="macrostring">Parameter value as string.</param>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Only sub block 0 with parameters 0 to 3 produces output. Anything else leaves
			// macrostring unchanged.
			if ((0 == subBlockNumber))
			{
				switch (parameterNumber)
				{
					case 0:
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FileNameLength);
							break;
						}
					case 1:
						{
							macrostring = string.Format("{0},{1}", prefix, FileName);
							break;
						}
					case 2:
						{
							macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MessageLength);
							break;
						}
					case 3:
						{
							macrostring = string.Format("{0},{1}", prefix, Message);
							break;
						}
					default:
						{
							break;
						}
				}
			}
		}

        /// <summary>
        /// Generates the GGCF payload length as a string based on the max parameter size within each data member.
        /// </summary>
        /// <param name="payloadLength">String containing the max payload length.</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 4 + 0 + 4 + 0 + 0 = 8. The strings have size 0 and Label is not counted.
			UInt32 payload = GGCF_FNL_MaxParameterSize + GGCF_FN_MaxParameterSize + GGCF_MSGL_MaxParameterSize + GGCF_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payload);
		}

        /// <summary>
        /// Generates the GGCF payload as a string.
        /// </summary>
        /// <param name="payload">String containing the payload associated with this unique GGCF.</param>
        public virtual void GetEPACommandPayload(ref string payload)
		{
			// Create string for FILENAME LENGTH - GGCF_FNL
			payload += ConvertNumberToString(_GGCF.GGCF_FNL, GGCF_FNL_MaxParameterSize, _GGCF.GGCF_FNL.ToString().Length);
			// Strings are appended with no separator. The reader cuts each one using the length
			// field before it, so each length must equal its string's character count for the text
			// to round-trip.
			payload += _GGCF.GGCF_FN;
			// Create string for MESSAGE LENGTH - GGCF_MSGL
			payload += ConvertNumberToString(_GGCF.GGCF_MSGL, GGCF_MSGL_MaxParameterSize, _GGCF.GGCF_MSGL.ToString().Length);
			payload += _GGCF.GGCF_MSG;
		}

        /// <summary>
        /// Sets the GGCF payload with the provided string.
        /// </summary>
        /// <param name="payload">String containing the payload for this unique GGCF</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;

			// The length is read back from the property, so the cut uses the clamped value. If the
			// setter refused the parsed number, the previous length is used instead.
			// Convert.ToInt32 rounds half to even, so 12.5 gives 12.
			FileNameLength = ConvertStringToNumber(payload, ref index, GGCF_FNL_MaxParameterSize);
			int fileNameLength = 0;
			fileNameLength = Convert.ToInt32(FileNameLength);
			// Substring throws when the payload is shorter than index plus the length, or when the
			// length is negative. Trim removes NUL padding at both ends.
			FileName = payload.Substring(index, fileNameLength).Trim('\0');
			index += fileNameLength;
			MessageLength = ConvertStringToNumber(payload, ref index, GGCF_MSGL_MaxParameterSize);
			int messageLength = 0;
			messageLength = Convert.ToInt32(MessageLength);
			Message = payload.Substring(index, messageLength).Trim('\0');
			index += messageLength;
		}

		protected Boolean IsValidGGCF_FNL(decimal ggcf_fnl)
		{
			Boolean valid = true;

			// Example: -999 gives -999000 and 9999 gives 9999000. Convert.ToInt64 rounds, so
			// 12.3456 becomes 12346 and then fails the step test.
			if ((Convert.ToInt64(( ggcf_fnl * 1000))) < (Convert.ToInt64(GGCF_FNL_Min * 1000)) ||
                (Convert.ToInt64(( ggcf_fnl * 1000))) > Convert.ToInt64(GGCF_FNL_Max * 1000))
			{
				valid = false;
			}
			// Compared in thousandths: the value must be a whole multiple of the increment,
			// except for the maximum value
			else if (Convert.ToInt64((ggcf_fnl * 1000)) % Convert.ToInt64(GGCF_FNL_Increment * 1000) != 0 && ggcf_fnl != 9999)
			{
				valid = false;
			}

			return valid;
		}

		protected Boolean IsValidGGCF_FN(string ggcf_fn)
		{
			Boolean valid = true;

			if (ggcf_fn == null || ggcf_fn.Length < GGCF_FN_Min || ggcf_fn.Length > GGCF_FN_Max)
			{
				valid = false;
			}

			return valid;
		}

		protected Boolean IsValidGGCF_MSGL(decimal ggcf_msgl)
		{
			Boolean valid = true;

			if ((Convert.ToInt64(( ggcf_msgl * 1000))) < (Convert.ToInt64(GGCF_MSGL_Min * 1000)) ||
                (Convert.ToInt64(( ggcf_msgl * 1000))) > Convert.ToInt64(GGCF_MSGL_Max * 1000))
			{
				valid = false;
			}
			// Compared in thousandths: the value must be a whole multiple of the increment,
			// except for the maximum value
			else if (Convert.ToInt64((ggcf_msgl * 1000)) % Convert.ToInt64(GGCF_MSGL_Increment * 1000) != 0 && ggcf_msgl != 9999)
			{
				valid = false;
			}

			return valid;
		}

		protected Boolean IsValidGGCF_MSG(string ggcf_msg)
		{
			Boolean valid = true;

			if (ggcf_msg == null || ggcf_msg.Length < GGCF_MSG_Min || ggcf_msg.Length > GGCF_MSG_Max)
			{
				valid = false;
			}

			return valid;
		}

		protected Boolean IsValidID(UInt32 id)
		{
			Boolean valid = true;

			if (id < ID_Min || id > ID_Max)
			{
				valid = false;
			}
			// ID does not have a scaling or precision factor. If the ID modulus 1 (1 Whole number) is
			// not equal to 0 then it is not a whole number  
			else if (id % ID_Increment != 0 && id != 4294967040)
			{
				valid = false;
			}

			return valid;
		}

		protected Boolean IsValidLabel(string label)
		{
			Boolean valid = true;

			if (label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				valid = false;
			}

			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises nothing when no handler is attached or while _SendNotification is off.
			if (null != (PropertyChanged) && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}

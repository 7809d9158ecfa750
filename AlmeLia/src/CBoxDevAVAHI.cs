/*
 * Holds an AVAHI enable flag, a numeric ID and a text label in a private marshalable struct, and
 * exposes them as clamped, validated properties that raise change notifications. Values enter and
 * leave in two ways: as binary payloads of type 0x067a, through GetPayloadData and SetPayloadData,
 * and as comma-separated config, macro and command strings that address this block as sub-block 13
 * and the flag as parameter 1. Apart from the direct Label assignment in the constructor, writes
 * go through the property setters, so clamping and validation apply to defaults, copies and
 * decoded payloads alike. The _SendNotification flag is shared state that SetPayloadData clears so
 * that a whole payload update raises one combined event.
 */
using System;

namespace AlmeLia
{
    public class CBoxDevAVAHI : System.ComponentModel.INotifyPropertyChanged
    {
            #region Private
            /// <summary>
            /// Backing store for all three properties; Equals, GetHashCode and GetPayloadData read
            /// it directly rather than through the getters.
            /// </summary>
            private SBoxDevAVAHI _BoxDevAVAHI;
            /// <summary>
            /// While false, OnPropertyChanged raises nothing; only SetPayloadData changes it, and
            /// it restores it to true on both success and failure.
            /// </summary>
            private bool _SendNotification = true;

            #region Private SBoxDevAVAHI
            /// <summary>
            /// Pack = 1 with sequential layout places the 1-byte flag, the 4-byte ID and the fixed
            /// 256-character label buffer back to back, with no padding, when the struct is
            /// marshaled.
            /// </summary>
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
            private struct SBoxDevAVAHI
            {
				public byte AVAHI_ENABLE;
                public uint ID;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 256)]
                public string Label;
            }
            #endregion        
            #endregion

            #region Public
            #region Constructor
            public CBoxDevAVAHI()
            {
                // Assigned directly, not through the setter, so the struct's label is a non-null
                // string before any property logic runs.
                _BoxDevAVAHI.Label = string.Empty;          
                SetDefaultValues();
            }
            #endregion

            #region Copy Constructor
            /// <summary>
            /// this() first applies the defaults, then SetValues copies through the setters; a null
            /// argument throws NullReferenceException inside SetValues.
            /// </summary>
            public CBoxDevAVAHI(CBoxDevAVAHI boxdevavahi) : this()
            {
                SetValues(boxdevavahi);
            }
            #endregion

            #region Destructor
            ~CBoxDevAVAHI()
            {
            }
            #endregion

            #region Public Data Members
			public byte AVAHI_ENABLE
			{
				get { return _BoxDevAVAHI.AVAHI_ENABLE; }
				set 
				{
                    // Values above 1 are clamped rather than rejected, so assigning 5 stores 1 and
                    // raises a change for AVAHI_ENABLE.
                    byte newValue = (byte)value;
                    if (newValue > 1) { newValue = 1; }
                    if (newValue < 0) { newValue = 0; }

					if(IsValidAVAHI_ENABLE(newValue))  
                    {
                        _BoxDevAVAHI.AVAHI_ENABLE = newValue; OnPropertyChanged("AVAHI_ENABLE");
                    } 
				}
			}

            public uint ID
            {
                get { return _BoxDevAVAHI.ID; }
                set
                {
                    uint newValue = (uint)value;
                    // Clamps to the same upper bound that ID_Max and IsValidID use, so 4294967295
                    // is stored as 4294967040.
                    if (newValue > 4294967040) { newValue = 4294967040; }
                    if (newValue < 0) { newValue = 0; }
                    if (IsValidID(newValue))
                    {
                        _BoxDevAVAHI.ID = newValue; OnPropertyChanged("ID");
                    }
                }
            }

            public string Label
            {
                get { return _BoxDevAVAHI.Label; }
                set
                {
                    string newValue = (string)value;
                    // A null label or one longer than 255 characters is ignored silently: the old
                    // value stays and no event is raised.
                    if (IsValidLabel(newValue))
                    {
                        _BoxDevAVAHI.Label = newValue; OnPropertyChanged("Label");
                    }
                }
            }  
            #endregion

            #region Public Interface Methods

            #region Static Properties
			/// <summary>
			/// Per-property metadata; the Max, Min and Default values here match the bounds the
			/// setters and validators apply.
			/// </summary>
			public static byte AVAHI_ENABLE_Max { get { return 1; } }									
			public static byte AVAHI_ENABLE_Min { get { return 0; } }
			public static byte AVAHI_ENABLE_Default { get { return 0; } }
            public static byte AVAHI_ENABLE_Increment { get { return 1; } }
            public static byte AVAHI_ENABLE_Precision { get { return 1; } }
            public static bool AVAHI_ENABLE_ReadOnly { get { return false; } }
            public static uint AVAHI_ENABLE_ArrayCount { get { return 0; } }
            public static string AVAHI_ENABLE_Description { get { return "ENABLE"; } }
            public static uint AVAHI_ENABLE_ParameterNumber { get { return 1; } }
            public static uint AVAHI_ENABLE_MaxParameterSize { get { return 3; } }
            public static uint AVAHI_ENABLE_PropertyID { get { return 0x449; } }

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
            public static uint ID_PropertyID { get { return 0x0000062E; } }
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
            public static uint Label_PropertyID { get { return 0x00010002; } }

            #endregion

			/// <summary>
			/// Runs through the setters, so each assignment raises PropertyChanged if handlers are
			/// attached and notifications are enabled.
			/// </summary>
			public virtual void SetDefaultValues()
			{
								AVAHI_ENABLE = 0;
                                ID = 0;
                                Label = "";
            }

            public void SetValues(CBoxDevAVAHI boxdevavahi)
            {
                AVAHI_ENABLE = boxdevavahi.AVAHI_ENABLE;
                ID = boxdevavahi.ID;
                Label = boxdevavahi.Label;
            }

            /// <summary>
            /// Compares the raw struct fields, so two instances with the same flag, ID and label
            /// text are equal regardless of their event subscribers.
            /// </summary>
            public override bool Equals(System.Object other)
            {
                return (other is CBoxDevAVAHI &&
                        _BoxDevAVAHI.AVAHI_ENABLE == ((CBoxDevAVAHI)other)._BoxDevAVAHI.AVAHI_ENABLE &&
                        _BoxDevAVAHI.ID == ((CBoxDevAVAHI)other)._BoxDevAVAHI.ID &&
                        _BoxDevAVAHI.Label == ((CBoxDevAVAHI)other)._BoxDevAVAHI.Label);
            }
            
            public override int GetHashCode()
            {
                unchecked
                {
                    int hash = _BoxDevAVAHI.AVAHI_ENABLE.GetHashCode();
                    hash = (hash * 397) ^ _BoxDevAVAHI.ID.GetHashCode();
                    // A null label hashes like an empty one, which keeps the hash from throwing on
                    // a null label.
                    hash = (hash * 397) ^ (_BoxDevAVAHI.Label ?? string.Empty).GetHashCode();
                    return hash;
                }
            }

            public virtual bool IsValid()
            {
                return (IsValidAVAHI_ENABLE(_BoxDevAVAHI.AVAHI_ENABLE) || IsValidID(_BoxDevAVAHI.ID) || IsValidLabel(_BoxDevAVAHI.Label));
            }

			/// <summary>
			/// Builds a 0x067a payload laid out as 1 byte flag, then 4 bytes ID in BitConverter's
			/// machine byte order, then the label encoded as a nested string payload. The buffer
			/// size is 1 + 4 + the label payload's PayloadLength. Any exception leaves the payload
			/// partly filled and returns false.
			/// </summary>
			public virtual bool GetPayloadData(out C1Packet.SPayload payload)
			{
				bool getSuccessful = true;
				C1Packet.InitPayload(out payload,0x067a, 2);
				try
				{
								C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_BoxDevAVAHI.Label, 0);
                                uint payloadIndex = 0;
                                uint newPayloadSize = (1 * 1) + (1 * 4) + labelPayload.Header.PayloadLength;
                                payload.Payload = new byte[newPayloadSize];
                                payload.Payload[payloadIndex++] = _BoxDevAVAHI.AVAHI_ENABLE;
                                BitConverter.GetBytes(_BoxDevAVAHI.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;
                                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += labelPayload.Header.PayloadLength;

                                // Runs after the buffer is filled so the header length reflects
                                // the final contents.
                                C1Packet.CalculatePayloadLength(ref payload);
				}
				catch
				{
					getSuccessful = false;
				}
				return getSuccessful;
			}

			/// <summary>
			/// Reads fields in the same order GetPayloadData writes them. When isCopy is true, the
			/// ID bytes are skipped but the index still moves past them, so the label is read from
			/// the same offset. Any other payload type returns false without touching the object.
			/// </summary>
			public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
			{
				bool setSuccessful = true;
				if(payload.Header.PayloadType == 0x067a)
				{
					try
					{
                        if(!sendNotifications){ _SendNotification = false; }

                        uint payloadIndex = 0;
								AVAHI_ENABLE = payload.Payload[payloadIndex++];
                        if(!isCopy)
                        {
                            // The 4 bytes at offset 1 are read with BitConverter, matching the
                            // byte order used when writing.
                            ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                        }                                
                        payloadIndex += 4;
                                C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                                // The nested label bytes are decoded as UTF-8, then passed through
                                // the Label setter, so a decoded label over 255 characters is
                                // dropped.
                                Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);

                        if (!sendNotifications)
                        {
                            _SendNotification = true; 
                            // With per-property events suppressed, one PropertyChanged named
                            // "BoxDevAVAHI" is raised after all fields are set.
                            OnPropertyChanged("BoxDevAVAHI");
                        }    
							
					}
					catch
					{
						// Fields assigned before the exception keep their new values; only the
						// notification flag is restored.
						if(!sendNotifications){ _SendNotification = true; }
						setSuccessful = false;
					}
				}
				else
				{
					setSuccessful = false;
				}
				return setSuccessful;
			}

			public virtual void GetEPAConfigString(ref string configString)
			{
								// The prefix is sub-block 13 followed by the ID. With ID 7 and the
								// flag set to 1, the overload below appends "13,7,13,1,1" followed
								// by CRLF.
								var prefix = String.Format("{0},{1},", 13, ID);
								GetEPAConfigString(prefix, ref configString);
			}

            public virtual void GetEPAConfigString(string configBeginning, ref string configString)
            {
			    	
                                // Appends to configString rather than replacing it, so callers can
                                // build up a multi-line config.
                                configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,13,(int)1,AVAHI_ENABLE);
            }

            public virtual void GetEPAGroupConfigString(ref string configString)
            {
				// Unlike GetEPAConfigString, this overwrites configString.
				configString = string.Format("{0},{1}", 13, ID);
            }

            public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
            {
                                // Writes only for sub-block 13 and parameter 1; for any other
                                // pair, macrostring is left unchanged.
                                if((subBlockNumber == (uint)13) && (parameterNumber == CBoxDevAVAHI.AVAHI_ENABLE_ParameterNumber)) {  macrostring = String.Format("{0},{1}", prefix,AVAHI_ENABLE); }
                                }

                                public virtual void GetEPAPayloadLength(ref string payloadLength)
            {
						// Evaluates to 3 + 0, so the string is "3".
						uint length = AVAHI_ENABLE_MaxParameterSize + ID_MaxParameterSize;
					    payloadLength = string.Format("{0}", length);
                                }

                                public virtual void GetEPACommandPayload(ref string payload)
            {
                                // Appends the flag formatted with a maximum width of 3, also
                                // passing the digit count of the current value.
                                payload += C1Packet.ConvertNumberToString(AVAHI_ENABLE,AVAHI_ENABLE_MaxParameterSize,AVAHI_ENABLE.ToString().Length);

                                }

                                public virtual void SetEPACommandPayload(string payload)
            {
                                int payloadIndex = 0;
                                // Reads up to 3 characters from the start of the string; the
                                // result then goes through the setter, which clamps values above 1
                                // to 1.
                                AVAHI_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadIndex, AVAHI_ENABLE_MaxParameterSize));

            }
            #region Protected Interface Methods

            #region Validation Messages
			protected bool IsValidAVAHI_ENABLE(byte avahi_enable) 
			{
                                bool valid = true;
                                // The same range check that the setter's clamp already enforces,
                                // so clamped values always pass.
                                if(avahi_enable < 0 || avahi_enable > 1)
                                {
                                    valid = false;
                                }
                                else if (!(((avahi_enable % 1) == 0) || (avahi_enable == 1)))
                                {
                                    valid = false;
                                }
                                return valid;
            }

            protected bool IsValidID(uint id)
            {
                bool valid = true;
                if (id < 0 || id > 4294967040)
                {
                    valid = false;
                }
                else if (!(((id % 1) == 0) || (id == 4294967040)))
                {
                    valid = false;
                }
                return valid;
            }

            protected bool IsValidLabel(string label)
            {
                bool valid = true;
                // Null is rejected here, which is why the Label setter ignores null instead of
                // storing it.
                if (label == null || label.Length < 0 || label.Length > 255)
                {
                    valid = false;
                }
                return valid;
            }
            #endregion
            #endregion

            #endregion
            #region Event Handling
            public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            protected virtual void OnPropertyChanged(String name)
            {
                // Raises nothing when there are no subscribers or while SetPayloadData has
                // notifications suppressed.
                if (PropertyChanged != null && _SendNotification) { PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name)); }
            }
            #endregion
            #endregion
    }
}

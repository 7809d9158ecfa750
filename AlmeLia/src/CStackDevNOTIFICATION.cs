/*
 * Holds a notification record of two 0/1 flags, a numeric ID and a text label in a private
 * sequential struct, and exposes each field through a property whose setter clamps, validates and
 * then raises PropertyChanged. GetPayloadData packs the fields into a C1Packet payload of type
 * 1660, and SetPayloadData unpacks them in the same order. SetPayloadData writes through the
 * setters, so incoming values are clamped and checked too. A shared _SendNotification flag lets
 * SetPayloadData mute per-field events and raise one summary event instead. The EPA methods render
 * the same values as comma-separated text keyed by sub-block 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CStackDevNOTIFICATION : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for all four values. The properties read and write this struct, while
        /// Equals and the payload writer read its fields directly and bypass the setters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SStackDevNOTIFICATION
        {
            public byte NOTIFICATION_SW_RESYNC;
            public byte NOTIFICATION_HW_RESYNC;
            public uint ID;
            public string Label;
        };

        private SStackDevNOTIFICATION _StackDevNOTIFICATION;
        /// <summary>
        /// When false, OnPropertyChanged drops events. SetPayloadData clears it for a muted bulk
        /// load and sets it back before returning, including on failure.
        /// </summary>
        private bool _SendNotification = true;

        public CStackDevNOTIFICATION()
        {
			// The struct's string starts as null. Assigning empty here keeps Label non-null even
			// if an override of the virtual SetDefaultValues skips it.
			_StackDevNOTIFICATION.Label = string.Empty;
            SetDefaultValues();
        }

        public CStackDevNOTIFICATION(CStackDevNOTIFICATION stackdevnotification)
            : this()
        {
            // Runs after this() has applied defaults, then copies each value through the setters,
            // so the copy holds the source's values re-clamped and re-validated.
            SetValues(stackdevnotification);
        }

        ~CStackDevNOTIFICATION()
        {
        }

        #region Public Properties

        public byte NOTIFICATION_SW_RESYNC
        {
            get { return _StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC; }
            // Inputs above 1 are cut to 1, so a value of 5 is stored as 1. The validity check that
            // follows therefore always passes, and the event fires on every set, even when the
            // value is unchanged.
            set
            {
                byte derivedValue = value;

                if (derivedValue > 1) { derivedValue = 1; };
				if (derivedValue < 0) { derivedValue = 0; };


                if (IsValidNOTIFICATION_SW_RESYNC(derivedValue))
                {
                    _StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC = derivedValue;
                    OnPropertyChanged("NOTIFICATION_SW_RESYNC");
                }
            }
        }
        public byte NOTIFICATION_HW_RESYNC
        {
            get { return _StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC; }
            // Same clamp, validate and notify sequence as the software flag, so any input above 1
            // is stored as 1.
            set
            {
                byte derivedValue = value;

                if (derivedValue > 1) { derivedValue = 1; };
				if (derivedValue < 0) { derivedValue = 0; };


                if (IsValidNOTIFICATION_HW_RESYNC(derivedValue))
                {
                    _StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC = derivedValue;
                    OnPropertyChanged("NOTIFICATION_HW_RESYNC");
                }
            }
        }

        public uint ID
        {
            get { return _StackDevNOTIFICATION.ID; }
            // Clamps to the ID ceiling before validating: setting 4294967295 stores 4294967040 and
            // raises "ID".
            set
            {
                uint derivedValue = value;

                if (derivedValue > 4294967040) { derivedValue = 4294967040; };
				if (derivedValue < 0) { derivedValue = 0; };


                if (IsValidID(derivedValue))
                {
                    _StackDevNOTIFICATION.ID = derivedValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return _StackDevNOTIFICATION.Label; }
            // A null or a string longer than 255 characters fails IsValidLabel and is ignored
            // without error. The previous label stays and no event is raised.
            set
            {
                string derivedValue = value;



                if (IsValidLabel(derivedValue))
                {
                    _StackDevNOTIFICATION.Label = derivedValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion

        #region Public Static Properties
        /// <summary>
        /// Fixed per-field metadata: range, default, step, read-only flag, parameter number and
        /// property ID. The setters and validators hard-code the same limits instead of reading
        /// these, so a change here must be mirrored there.
        /// </summary>
        public static byte NOTIFICATION_SW_RESYNC_Max { get { return 1; } }
        public static byte NOTIFICATION_SW_RESYNC_Min { get { return 0; } }
        public static byte NOTIFICATION_SW_RESYNC_Default { get { return 0; } }
        public static byte NOTIFICATION_SW_RESYNC_Increment { get { return 1; } }
        public static byte NOTIFICATION_SW_RESYNC_Precision { get { return 1; } }
        public static bool NOTIFICATION_SW_RESYNC_ReadOnly { get { return true; } }
        public static uint NOTIFICATION_SW_RESYNC_ArrayCount { get { return 0; } }
    
        public static string NOTIFICATION_SW_RESYNC_Description { get { return "SW_RESYNC";  } }

        /// <summary>
        /// Parameter numbers 1 and 2 are the keys GetEPAMacroString switches on for sub-block 2.
        /// </summary>
        public static uint NOTIFICATION_SW_RESYNC_ParameterNumber { get { return 1; } }
        /// <summary>
        /// MaxParameterSize values feed GetEPAPayloadLength and the width arguments of the EPA
        /// command-string conversions.
        /// </summary>
        public static uint NOTIFICATION_SW_RESYNC_MaxParameterSize { get { return 0; } }
        public static uint NOTIFICATION_SW_RESYNC_PropertyID { get { return 1102; } }
                
        public static byte NOTIFICATION_HW_RESYNC_Max { get { return 1; } }
        public static byte NOTIFICATION_HW_RESYNC_Min { get { return 0; } }
        public static byte NOTIFICATION_HW_RESYNC_Default { get { return 0; } }
        public static byte NOTIFICATION_HW_RESYNC_Increment { get { return 1; } }
        public static byte NOTIFICATION_HW_RESYNC_Precision { get { return 1; } }
        public static bool NOTIFICATION_HW_RESYNC_ReadOnly { get { return true; } }
        public static uint NOTIFICATION_HW_RESYNC_ArrayCount { get { return 0; } }

        public static string NOTIFICATION_HW_RESYNC_Description { get { return "HW_RESYNC"; } }

        public static uint NOTIFICATION_HW_RESYNC_ParameterNumber { get { return 2; } }
        public static uint NOTIFICATION_HW_RESYNC_MaxParameterSize { get { return 0; } }
        public static uint NOTIFICATION_HW_RESYNC_PropertyID { get { return 1103; } }

        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
    
        public static string ID_Description { get { return "";  } }

        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 1582; } }
        
        /// <summary>
        /// Label_Max matches the 255-character limit enforced in IsValidLabel.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
    
        public static string Label_Description { get { return "";  } }

        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 65538; } }
        
		#endregion

        #region Public Operations
                
        /// <summary>
        /// Assigns through the setters, so each default passes the same checks as any other input
        /// and may raise PropertyChanged for attached handlers.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			NOTIFICATION_SW_RESYNC = 0;
			NOTIFICATION_HW_RESYNC = 0;
			ID = 0;
			Label = "";
        }

        /// <summary>
        /// Reads the source's public getters. A null source throws NullReferenceException on the
        /// first read, before anything here is changed.
        /// </summary>
        public void SetValues(CStackDevNOTIFICATION stackdevnotification)
        {
            NOTIFICATION_SW_RESYNC = stackdevnotification.NOTIFICATION_SW_RESYNC;
            NOTIFICATION_HW_RESYNC = stackdevnotification.NOTIFICATION_HW_RESYNC;
            ID = stackdevnotification.ID;
            Label = stackdevnotification.Label;
        }

        /// <summary>
        /// Compares all four struct fields by value. Label uses string ==, so equal strings or two
        /// null labels match.
        /// </summary>
        public override bool Equals(object other) 
        {
            return((other is CStackDevNOTIFICATION) &&
                (_StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC == ((CStackDevNOTIFICATION)other)._StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC) &&
                (_StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC == ((CStackDevNOTIFICATION)other)._StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC) &&
                (_StackDevNOTIFICATION.ID == ((CStackDevNOTIFICATION)other)._StackDevNOTIFICATION.ID) &&
                (_StackDevNOTIFICATION.Label == ((CStackDevNOTIFICATION)other)._StackDevNOTIFICATION.Label)
                );
        }

        public override int GetHashCode() 
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true when at least one field passes its own check.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidNOTIFICATION_SW_RESYNC(_StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC) ||
                IsValidNOTIFICATION_HW_RESYNC(_StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC) ||
                IsValidID(_StackDevNOTIFICATION.ID) ||
                IsValidLabel(_StackDevNOTIFICATION.Label);
        }

        /// <summary>
        /// Layout written: byte 0 is the software flag and byte 1 the hardware flag. Bytes 2 to 5
        /// hold the ID from BitConverter in machine byte order (little-endian on common platforms),
        /// and the label's nested string payload starts at offset 6.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retStatus = true;

            // Tags the payload as type 1660, the value SetPayloadData requires before it parses
            // anything.
            C1Packet.InitPayload(out payload, 1660, 2); 

            try
            {
                C1Packet.SPayload Label_PayloadTemp = C1Packet.CreateStringPayload(_StackDevNOTIFICATION.Label,0);

                uint arrayIndex = 0;
                uint arrayLength = 0;

                // The buffer is 6 bytes plus the label payload's length. With a label payload
                // length of 10, it is 16 bytes.
                arrayLength += 1 + 1 + sizeof(uint) + Label_PayloadTemp.Header.PayloadLength;
                payload.Payload = new byte[arrayLength];  
    
                payload.Payload[arrayIndex++] = _StackDevNOTIFICATION.NOTIFICATION_SW_RESYNC;
                payload.Payload[arrayIndex++] = _StackDevNOTIFICATION.NOTIFICATION_HW_RESYNC;
                Array.Copy(BitConverter.GetBytes(_StackDevNOTIFICATION.ID), 0, payload.Payload, arrayIndex, sizeof(uint));
                arrayIndex += sizeof(uint);
                // Writes the label payload's serialized bytes at offset 6. If they do not fit the
                // buffer, CopyTo throws and the catch turns that into a false return.
                C1Packet.PayloadToByteArray(Label_PayloadTemp).CopyTo(payload.Payload, (long)arrayIndex);
                arrayIndex += Label_PayloadTemp.Header.PayloadLength;
    
                // Runs last so the header length reflects the finished byte array.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // The payload was still initialized by InitPayload, so callers must check the
                // return value rather than the payload itself.
                retStatus = false;
            }

            return retStatus;
        }

        /// <summary>
        /// Reads the fields in the order GetPayloadData writes them. With isCopy set, the current
        /// ID is kept, but its four bytes are still skipped so the label is read from offset 6.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retStatus = true;

            // Any other payload type is rejected without touching the fields.
            if (payload.Header.PayloadType == 1660)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 arrayIndex = 0;
                    // Each value goes through its setter, so a received flag byte of 7 is stored
                    // as 1 and an over-long label is dropped.
                    NOTIFICATION_SW_RESYNC = payload.Payload[arrayIndex++];
                    NOTIFICATION_HW_RESYNC = payload.Payload[arrayIndex++];
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)arrayIndex); }
                    arrayIndex += sizeof(uint);
                    // Parses the nested label payload starting at offset 6; ByteArrayToPayload
                    // advances arrayIndex past it.
                    C1Packet.SPayload Label_PayloadTemp = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayIndex);
                    Label = Encoding.UTF8.GetString(Label_PayloadTemp.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // With per-field events muted, one event named after the whole record
                        // tells subscribers that any field may have changed.
                        OnPropertyChanged("StackDevNOTIFICATION");
                    }
                }
                catch
                {
                    // A short or malformed buffer throws here. Fields assigned before the failure
                    // keep their new values, and notifications are switched back on.
                    _SendNotification = true;
                    retStatus = false;
                }
            }
            else
            {
                retStatus = false;
            }
            return retStatus;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the sub-block number followed by the ID: ID 7 gives "2,7,", which is
            // handed to the two-argument overload.
            String configBeginning = String.Format("{0},{1},", 2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

		/// <summary>
		/// Virtual hook that here leaves configString as passed in, so the one-argument form only
		/// changes it through an override.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // ID 7 produces "2,7". This replaces configString rather than appending to it.
            configString = String.Format("{0},{1}", 2, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 2 is answered: parameter 1 yields the software flag and parameter 2
            // the hardware flag. For example, prefix "P" with the flag at 1 gives "P,1". Any other
            // pair leaves macrostring unchanged.
            if (subBlockNumber == 2)
            {
				switch (parameterNumber)
				{
					case 1:
						macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_SW_RESYNC); break;
					case 2:
						macrostring = String.Format("{0},{1}", prefix, NOTIFICATION_HW_RESYNC); break;
				}
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = 0;

            // Sums the MaxParameterSize values, which are all zero, so the resulting text is "0".
            length += NOTIFICATION_SW_RESYNC_MaxParameterSize;
            length += NOTIFICATION_HW_RESYNC_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = String.Format("{0}",length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
	        // Appends each flag as text through C1Packet, passing its maximum size and its own
	        // digit count, in parameter order 1 then 2.
	        payload += C1Packet.ConvertNumberToString(NOTIFICATION_SW_RESYNC, NOTIFICATION_SW_RESYNC_MaxParameterSize, NOTIFICATION_SW_RESYNC.ToString().Length);
	        payload += C1Packet.ConvertNumberToString(NOTIFICATION_HW_RESYNC, NOTIFICATION_HW_RESYNC_MaxParameterSize, NOTIFICATION_HW_RESYNC.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
	        int payloadIndex = 0;
            // Reads both flags in order from one string, with payloadIndex carried by ref between
            // the two calls. The setters then clamp each value to 0 or 1.
            NOTIFICATION_SW_RESYNC = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadIndex, NOTIFICATION_SW_RESYNC_MaxParameterSize));
            NOTIFICATION_HW_RESYNC = Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref payloadIndex, NOTIFICATION_HW_RESYNC_MaxParameterSize));
        }

        #endregion

        #region Protected Operations

        /// <summary>
        /// Accepts only 0 and 1.
        /// </summary>
        protected bool IsValidNOTIFICATION_SW_RESYNC(byte notification_sw_resync)
        {
            bool isValid = true;

            if (notification_sw_resync < 0 || notification_sw_resync > 1)
            {
                isValid = false;
            }
            else if (notification_sw_resync % 1 != 0 && notification_sw_resync != 1)
            {
                isValid = false;
            }

            return isValid;
        }
        protected bool IsValidNOTIFICATION_HW_RESYNC(byte notification_hw_resync)
        {
            bool isValid = true;

            if (notification_hw_resync < 0 || notification_hw_resync > 1)
            {
                isValid = false;
            }
            else if (notification_hw_resync % 1 != 0 && notification_hw_resync != 1)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Accepts any value up to 4294967040.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040) 
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040) 
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Null and strings over 255 UTF-16 characters fail; the empty string passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;

            if (label == null || label.Length < 0 || label.Length > 255) 
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion

        #region Public Events

        public virtual event PropertyChangedEventHandler PropertyChanged;

        #endregion
		
        #region Protected Notifications

        protected virtual void OnPropertyChanged(string name)
        {
            // Events go out only when a handler is attached and SetPayloadData has not muted
            // notifications.
            if (PropertyChanged != null && _SendNotification) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
        }
        #endregion
    }
}

/*
 * Holds a reserved record of a one-character reserved string, a numeric ID and a text label in a
 * private sequential struct, with setters that validate and raise PropertyChanged. GetPayloadData
 * packs the fields as a C1Packet payload of type 1661: a nested string payload, four ID bytes,
 * then a nested label payload. SetPayloadData reads them back in that order through the setters. A
 * _SendNotification flag lets a bulk load replace per-field events with one summary event. The EPA
 * methods format the reserved string and ID as text under sub-block 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CStackDevRSVD3 : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store read by the properties and read directly by Equals and GetPayloadData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SStackDevRSVD3
        {
            public string StackDevRSVD3_RSVD3_RESERVED;
            public uint ID;
            public string Label;
        };

        private SStackDevRSVD3 _StackDevRSVD3;
        /// <summary>
        /// Cleared by SetPayloadData when the caller asks for no notifications, which suppresses
        /// every per-field event until it is set again.
        /// </summary>
        private bool _SendNotification = true;

        public CStackDevRSVD3()
        {
			// Both strings start null in the struct. Setting them empty first keeps them non-null
			// whatever an override of SetDefaultValues does.
			_StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED = string.Empty;
			_StackDevRSVD3.Label = string.Empty;
            SetDefaultValues();
        }

        public CStackDevRSVD3(CStackDevRSVD3 stackdevrsvd3)
            : this()
        {
            // Copies through the setters after this() has applied defaults, so the source's values
            // are re-validated.
            SetValues(stackdevrsvd3);
        }

        ~CStackDevRSVD3()
        {
        }

        #region Public Properties

        public string StackDevRSVD3_RSVD3_RESERVED
        {
            get { return _StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED; }
            // Only null and strings longer than one character are rejected, and they are dropped
            // silently, keeping the old value. "" and "A" are both stored.
            set
            {
                string derivedValue = value;



                if (IsValidStackDevRSVD3_RSVD3_RESERVED(derivedValue))
                {
                    _StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED = derivedValue;
                    OnPropertyChanged("StackDevRSVD3_RSVD3_RESERVED");
                }
            }
        }

        public uint ID
        {
            get { return _StackDevRSVD3.ID; }
            // Clamps first, so 4294967295 is stored as 4294967040 and "ID" is raised.
            set
            {
                uint derivedValue = value;

                if (derivedValue > 4294967040) { derivedValue = 4294967040; };
				if (derivedValue < 0) { derivedValue = 0; };


                if (IsValidID(derivedValue))
                {
                    _StackDevRSVD3.ID = derivedValue;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return _StackDevRSVD3.Label; }
            // Null or over-255-character labels are ignored, and the previous label remains.
            set
            {
                string derivedValue = value;



                if (IsValidLabel(derivedValue))
                {
                    _StackDevRSVD3.Label = derivedValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        #endregion

        #region Public Static Properties
        /// <summary>
        /// Metadata only; no setter or validator reads these values. The reserved Max of 1 matches
        /// the one-character limit in its validator.
        /// </summary>
        public static uint StackDevRSVD3_RSVD3_RESERVED_Max { get { return 1; } }
        public static uint StackDevRSVD3_RSVD3_RESERVED_Min { get { return 0; } }
        public static uint StackDevRSVD3_RSVD3_RESERVED_Default { get { return 1; } }
        public static uint StackDevRSVD3_RSVD3_RESERVED_Increment { get { return 1; } }
        public static byte StackDevRSVD3_RSVD3_RESERVED_Precision { get { return 1; } }
        public static bool StackDevRSVD3_RSVD3_RESERVED_ReadOnly { get { return true; } }
        public static uint StackDevRSVD3_RSVD3_RESERVED_ArrayCount { get { return 0; } }
    
        public static string StackDevRSVD3_RSVD3_RESERVED_Description { get { return "RESERVED";  } }

        /// <summary>
        /// Parameter number 1 is the one GetEPAMacroString answers for sub-block 3.
        /// </summary>
        public static uint StackDevRSVD3_RSVD3_RESERVED_ParameterNumber { get { return 1; } }
        public static uint StackDevRSVD3_RSVD3_RESERVED_MaxParameterSize { get { return 0; } }
        public static uint StackDevRSVD3_RSVD3_RESERVED_PropertyID { get { return 1104; } }
        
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
        /// Resets through the setters, so the reserved string becomes empty and the ID becomes
        /// zero.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			StackDevRSVD3_RSVD3_RESERVED = "";
			ID = 0;
			Label = "";
        }

        /// <summary>
        /// A null source throws on the first getter read, before any field changes.
        /// </summary>
        public void SetValues(CStackDevRSVD3 stackdevrsvd3)
        {
            StackDevRSVD3_RSVD3_RESERVED = stackdevrsvd3.StackDevRSVD3_RSVD3_RESERVED;
            ID = stackdevrsvd3.ID;
            Label = stackdevrsvd3.Label;
        }

        /// <summary>
        /// Compares the three struct fields by value, using string == for both strings.
        /// </summary>
        public override bool Equals(object other) 
        {
            return((other is CStackDevRSVD3) &&
                (_StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED == ((CStackDevRSVD3)other)._StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED) &&
                (_StackDevRSVD3.ID == ((CStackDevRSVD3)other)._StackDevRSVD3.ID) &&
                (_StackDevRSVD3.Label == ((CStackDevRSVD3)other)._StackDevRSVD3.Label)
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
            return IsValidStackDevRSVD3_RSVD3_RESERVED(_StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED) ||
                IsValidID(_StackDevRSVD3.ID) ||
                IsValidLabel(_StackDevRSVD3.Label);
        }

        /// <summary>
        /// The reserved string's nested payload starts at offset 0 and the four ID bytes follow it.
        /// The ID's offset therefore depends on the reserved payload's length, and the label
        /// payload comes last.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retStatus = true;

            C1Packet.InitPayload(out payload, 1661, 2); 

            try
            {
                C1Packet.SPayload StackDevRSVD3_RSVD3_RESERVED_PayloadTemp = C1Packet.CreateStringPayload(_StackDevRSVD3.StackDevRSVD3_RSVD3_RESERVED,0);
                C1Packet.SPayload Label_PayloadTemp = C1Packet.CreateStringPayload(_StackDevRSVD3.Label,0);

                uint arrayIndex = 0;
                uint arrayLength = 0;

                // Buffer size is the reserved payload length plus 4 plus the label payload length,
                // for example 3 + 4 + 10 = 17 bytes.
                arrayLength += StackDevRSVD3_RSVD3_RESERVED_PayloadTemp.Header.PayloadLength + sizeof(uint) + Label_PayloadTemp.Header.PayloadLength;
                payload.Payload = new byte[arrayLength];  
    
                C1Packet.PayloadToByteArray(StackDevRSVD3_RSVD3_RESERVED_PayloadTemp).CopyTo(payload.Payload, (long)arrayIndex);
                arrayIndex += StackDevRSVD3_RSVD3_RESERVED_PayloadTemp.Header.PayloadLength;
                // The ID bytes come from BitConverter in machine byte order and land directly
                // after the reserved payload.
                Array.Copy(BitConverter.GetBytes(_StackDevRSVD3.ID), 0, payload.Payload, arrayIndex, sizeof(uint));
                arrayIndex += sizeof(uint);
                C1Packet.PayloadToByteArray(Label_PayloadTemp).CopyTo(payload.Payload, (long)arrayIndex);
                arrayIndex += Label_PayloadTemp.Header.PayloadLength;
    
                // Runs last so the header length matches the completed buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during packing, including a serialized string not fitting its
                // slot, ends in a false return.
                retStatus = false;
            }

            return retStatus;
        }

        /// <summary>
        /// Parses in write order. ByteArrayToPayload advances arrayIndex past each nested string,
        /// so the ID is read wherever the reserved payload ends. With isCopy set, the current ID is
        /// kept but its four bytes are still stepped over.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retStatus = true;

            // Only payloads tagged 1661 are parsed; any other type returns false with the fields
            // untouched.
            if (payload.Header.PayloadType == 1661)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 arrayIndex = 0;
                    C1Packet.SPayload StackDevRSVD3_RSVD3_RESERVED_PayloadTemp = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayIndex);
                    // Decoded as UTF-8. A result longer than one character fails the setter's
                    // check and is not stored.
                    StackDevRSVD3_RSVD3_RESERVED = Encoding.UTF8.GetString(StackDevRSVD3_RSVD3_RESERVED_PayloadTemp.Payload);
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)arrayIndex); }
                    arrayIndex += sizeof(uint);
                    C1Packet.SPayload Label_PayloadTemp = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayIndex);
                    Label = Encoding.UTF8.GetString(Label_PayloadTemp.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One event named after the whole record replaces the per-field events
                        // that were muted.
                        OnPropertyChanged("StackDevRSVD3");
                    }
                }
                catch
                {
                    // Notifications are restored only when this call muted them. Fields set before
                    // the exception keep their new values.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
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
            // ID 7 gives the prefix "3,7,", passed to the overload that here leaves configString
            // unchanged.
            String configBeginning = String.Format("{0},{1},", 3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

		public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
        }
        
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // ID 7 yields "3,7", replacing configString.
            configString = String.Format("{0},{1}", 3, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 3, parameter 1 is answered, yielding for example "P,A" when the
            // reserved string is "A". Any other pair leaves macrostring as passed in.
            if (subBlockNumber == 3 && 
                parameterNumber == 1)
            {
                macrostring = String.Format("{0},{1}", prefix, StackDevRSVD3_RSVD3_RESERVED);
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = 0;

            // Both sizes are zero, so the text produced is "0".
            length += StackDevRSVD3_RSVD3_RESERVED_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = String.Format("{0}",length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
	        // Appends the reserved string as is, with no width conversion or separator.
	        payload += StackDevRSVD3_RSVD3_RESERVED;
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        #endregion

        #region Protected Operations

        /// <summary>
        /// Accepts only "" or a single UTF-16 character; null fails.
        /// </summary>
        protected bool IsValidStackDevRSVD3_RSVD3_RESERVED(string stackdevrsvd3_rsvd3_reserved)
        {
            bool isValid = true;

            if (stackdevrsvd3_rsvd3_reserved == null || stackdevrsvd3_rsvd3_reserved.Length < 0 || stackdevrsvd3_rsvd3_reserved.Length > 1) 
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
            // Raises the event only when a handler exists and notifications have not been muted by
            // SetPayloadData.
            if (PropertyChanged != null && _SendNotification) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
        }
        #endregion
    }
}

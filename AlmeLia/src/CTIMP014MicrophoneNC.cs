/*
 * Holds the settings NC_ENABLE and NC_DEPTH, a device id and a label in one private struct, and
 * converts them to and from several wire formats. Every public setter clamps or validates its
 * value before storing it, then raises PropertyChanged unless notifications are switched off.
 * GetPayloadData and SetPayloadData write and read a binary payload of type 423 in a fixed field
 * order. The EPA methods produce comma-separated config lines, macro strings and fixed-width text
 * payloads, using the static per-field metadata (parameter numbers and maximum sizes).
 */
#pragma warning disable 108 // allow new keyword in parent classes
using System;
using System.Runtime.InteropServices;
using Common;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{
    public class CTIMP014MicrophoneNC : INotifyPropertyChanged
    {
        #region PROPERTIES
        /// <summary>
        /// Single backing store for all four values. Every property getter reads from it, and
        /// Equals compares its fields directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014MicrophoneNC
        {
            public byte NC_ENABLE;
            public byte NC_DEPTH;
            public UInt32 Id;
            public string Label;
        };

        /// <summary>
        /// Starts as the default struct, so Label is null until the constructor assigns it.
        /// </summary>
        private STIMP014MicrophoneNC _TIMP014MicrophoneNC;
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it so a bulk load can raise one
        /// combined event instead of one event per field.
        /// </summary>
        private Boolean _SendNotification = true;

        public byte NC_ENABLE
        {
            get { return _TIMP014MicrophoneNC.NC_ENABLE; }
            set
            {
                // Out-of-range input is clamped rather than rejected, so 5 is stored as 2. The
                // validity check then always passes for the clamped value.
                byte lValue = value;
                if (lValue > 2)
                {
                    lValue = 2;
                }
                if (lValue < 0)
                {
                    lValue = 0;
                }
                if (IsValidNC_ENABLE(lValue))
                {
                    _TIMP014MicrophoneNC.NC_ENABLE = lValue;
                    OnPropertyChanged("NC_ENABLE");
                }
            }
        }
        public static byte NC_ENABLE_Max
        {
            get { return 2; }
        }
        public static byte NC_ENABLE_Min
        {
            get { return 0; }
        }
        public static byte NC_ENABLE_Default
        {
            get { return 0; }
        }
        public static byte NC_ENABLE_Increment
        {
            get { return 1; }
        }
        public static byte NC_ENABLE_Precision
        {
            get { return 1; }
        }
        public static bool NC_ENABLE_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 NC_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        public static String NC_ENABLE_Description
        {
            get { return ("ENABLE"); }
        }
        public static UInt32 NC_ENABLE_ParameterNumber
        {
            // Matches the second number written for this field in GetEPAConfigString and case 1 in
            // GetEPAMacroString.
            get { return 1; }
        }
        public static UInt32 NC_ENABLE_MaxParameterSize
        {
            // Fixed text width used by GetEPACommandPayload and SetEPACommandPayload, and one term
            // of the sum in GetEPAPayloadLength.
            get { return 3; }
        }
        public static UInt32 NC_ENABLE_PropertyID
        {
            get { return 11; }
        }
        public byte NC_DEPTH
        {
            get { return _TIMP014MicrophoneNC.NC_DEPTH; }
            set
            {
                // Clamped to the range 6 to 25, so 30 is stored as 25 and 2 is stored as 6.
                byte lValue = value;
                if (lValue > 25)
                {
                    lValue = 25;
                }
                if (lValue < 6)
                {
                    lValue = 6;
                }
                if (IsValidNC_DEPTH(lValue))
                {
                    _TIMP014MicrophoneNC.NC_DEPTH = lValue;
                    OnPropertyChanged("NC_DEPTH");
                }
            }
        }
        public static byte NC_DEPTH_Max
        {
            get { return 25; }
        }
        public static byte NC_DEPTH_Min
        {
            get { return 6; }
        }
        public static byte NC_DEPTH_Default
        {
            get { return 6; }
        }
        public static byte NC_DEPTH_Increment
        {
            get { return 1; }
        }
        public static byte NC_DEPTH_Precision
        {
            get { return 1; }
        }
        public static bool NC_DEPTH_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 NC_DEPTH_ArrayCount
        {
            get { return 0; }
        }
        public static String NC_DEPTH_Description
        {
            get { return ("DEPTH"); }
        }
        public static UInt32 NC_DEPTH_ParameterNumber
        {
            // Matches the second number written for this field in GetEPAConfigString and case 2 in
            // GetEPAMacroString.
            get { return 2; }
        }
        public static UInt32 NC_DEPTH_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 NC_DEPTH_PropertyID
        {
            get { return 12; }
        }
        public UInt32 DeviceId
        {
            get { return _TIMP014MicrophoneNC.Id; }
            set
            {
                // Values above ID_Max are clamped to it. The change event is raised under the name
                // "ID", not "DeviceId", so listeners must match that string.
                UInt32 lValue = value;
                if (lValue > 4294967040)
                {
                    lValue = 4294967040;
                }
                if (lValue < 0)
                {
                    lValue = 0;
                }
                if (IsValidID(lValue))
                {
                    _TIMP014MicrophoneNC.Id = lValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public static UInt32 ID_Max
        {
            get { return 4294967040; }
        }
        public static UInt32 ID_Min
        {
            get { return 0; }
        }
        public static UInt32 ID_Default
        {
            get { return 0; }
        }
        public static UInt32 ID_Increment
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
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        public static String ID_Description
        {
            get { return (""); }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 1582; }
        }
        public string Label
        {
            get { return _TIMP014MicrophoneNC.Label; }
            set
            {
                // Unlike the numeric setters, nothing is clamped here. A null string or one longer
                // than 255 characters is ignored, and the old label and no event remain.
                string lValue = value;
                if (IsValidLabel(lValue))
                {
                    _TIMP014MicrophoneNC.Label = lValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        public static UInt32 Label_Max
        {
            get { return 255; }
        }
        public static UInt32 Label_Min
        {
            get { return 0; }
        }
        public static UInt32 Label_Default
        {
            get { return 0; }
        }
        public static UInt32 Label_Increment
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
        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }
        public static String Label_Description
        {
            get { return (""); }
        }
        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 Label_PropertyID
        {
            get { return 65538; }
        }
        #endregion

        #region CONSTRUCTOR
        public CTIMP014MicrophoneNC()
        {
            // Assigned directly so the label is an empty string rather than null before
            // SetDefaultValues runs through the validating setters.
            _TIMP014MicrophoneNC.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the parameterless constructor first so defaults are in place, then copies each
        /// value through the setters, which revalidate it. A null argument throws when its members
        /// are read.
        /// </summary>
        public CTIMP014MicrophoneNC(CTIMP014MicrophoneNC timp014microphonenc)
            : this()
        {
            SetValues(timp014microphonenc);
        }

        ~CTIMP014MicrophoneNC()
        {
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Each assignment goes through its setter, so subscribers receive one event per field. The
        /// values match the *_Default properties.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            NC_ENABLE = 0;
            NC_DEPTH = 6;
            DeviceId = 0;
            Label = "";
        }

        /// <summary>
        /// Copies through the setters rather than the struct, so the copied values are clamped and
        /// checked again and change events fire.
        /// </summary>
        public void SetValues(CTIMP014MicrophoneNC timp014microphonenc)
        {
            NC_ENABLE = timp014microphonenc.NC_ENABLE;
            NC_DEPTH = timp014microphonenc.NC_DEPTH;
            DeviceId = timp014microphonenc.DeviceId;
            Label = timp014microphonenc.Label;
        }

        public override bool Equals(object other)
        {
            // Field-by-field comparison of the backing struct. The labels are compared with string
            // ==, which compares content ordinally.
            return (other is CTIMP014MicrophoneNC && this._TIMP014MicrophoneNC.NC_ENABLE == ((CTIMP014MicrophoneNC)other)._TIMP014MicrophoneNC.NC_ENABLE && this._TIMP014MicrophoneNC.NC_DEPTH == ((CTIMP014MicrophoneNC)other)._TIMP014MicrophoneNC.NC_DEPTH && this._TIMP014MicrophoneNC.Id == ((CTIMP014MicrophoneNC)other)._TIMP014MicrophoneNC.Id && this._TIMP014MicrophoneNC.Label == ((CTIMP014MicrophoneNC)other)._TIMP014MicrophoneNC.Label);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true when at least one field passes its own check, because the four checks are
        /// joined with OR.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidNC_ENABLE(_TIMP014MicrophoneNC.NC_ENABLE) || IsValidNC_DEPTH(_TIMP014MicrophoneNC.NC_DEPTH) || IsValidID(_TIMP014MicrophoneNC.Id) || IsValidLabel(_TIMP014MicrophoneNC.Label));
        }

        /// <summary>
        /// Serializes in this order: NC_ENABLE (1 byte), NC_DEPTH (1 byte), Id (4 bytes in
        /// BitConverter's machine byte order), then the label as an embedded string sub-payload.
        /// SetPayloadData reads the same order. Any exception makes the method return false, and
        /// the payload may then be partly built.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool lValid = true;

            C1Packet.InitPayload(out payload, (UInt16)423, 2);
            try
            {
                C1Packet.SPayload lLabel = C1Packet.CreateStringPayload(_TIMP014MicrophoneNC.Label, 0);
                UInt32 lIndex = 0;
                // Buffer length is 6 fixed bytes plus the label sub-payload length reported by its
                // header.
                UInt32 lSize = sizeof(byte) + sizeof(byte) + sizeof(UInt32) + lLabel.Header.PayloadLength;
                payload.Payload = new byte[lSize];
                payload.Payload[lIndex++] = _TIMP014MicrophoneNC.NC_ENABLE;
                payload.Payload[lIndex++] = _TIMP014MicrophoneNC.NC_DEPTH;
                BitConverter.GetBytes(_TIMP014MicrophoneNC.Id).CopyTo(payload.Payload, lIndex);
                lIndex = lIndex + 4;
                C1Packet.PayloadToByteArray(lLabel).CopyTo(payload.Payload, lIndex);
                lIndex = lIndex + lLabel.Header.PayloadLength;
                // Called after all bytes are written, so the payload header's length reflects the
                // filled buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                lValid = false;
            }
            return lValid;
        }

        /// <summary>
        /// Accepts only payload type 423 and returns false for any other type without touching the
        /// fields. Values pass through the setters, so a depth byte of 40 is stored as 25.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            bool lValid = true;
            if (payload.Header.PayloadType == 423)
            {
                try
                {
                    // With notifications off, individual field events are suppressed. A single
                    // "TIMP014MicrophoneNC" event is raised after all fields load.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    UInt32 lIndex = 0;
                    NC_ENABLE = payload.Payload[lIndex++];
                    NC_DEPTH = payload.Payload[lIndex++];
                    // When isCopy is true the Id bytes are skipped but the index still advances by
                    // 4, so the label is still read from the right offset and this object keeps
                    // its own DeviceId.
                    if (!isCopy)
                    {
                        DeviceId = BitConverter.ToUInt32(payload.Payload, (int)lIndex);
                    }
                    lIndex = lIndex + 4;
                    C1Packet.SPayload lLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref lIndex);
                    // The label bytes are decoded as UTF-8.
                    Label = Encoding.UTF8.GetString(lLabel.Payload);

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014MicrophoneNC");
                    }
                }
                catch
                {
                    // Restores notifications after a failure. Fields assigned before the exception
                    // keep their new values.
                    _SendNotification = true;
                    lValid = false;
                }
            }
            else
            {
                lValid = false;
            }
            return lValid;
        }

        /// <summary>
        /// Uses "3,&lt;DeviceId&gt;," as the line prefix. For DeviceId 7, NC_ENABLE 1 and NC_DEPTH
        /// 10 it appends "3,7,3,1,1\r\n3,7,3,2,10\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            String lSendBeginning = String.Format("{0},{1},", (UInt16)3, DeviceId);
            GetEPAConfigString(lSendBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString instead of replacing it, writing one CRLF-terminated line per
        /// field as prefix, 3, parameter number, value. Callers can pass their own prefix here.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)1, NC_ENABLE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)2, NC_DEPTH);
        }

        /// <summary>
        /// Overwrites configString rather than appending. For DeviceId 7 the result is "3,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = String.Format("{0},{1}", (UInt16)3, DeviceId);
        }

        /// <summary>
        /// Handles only sub-block 3 with parameter 1 or 2, producing "prefix,value". Any other
        /// combination leaves macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            if(subBlockNumber == 3)
            {
                switch (parameterNumber)
                {
                    case 1:
                    macrostring = String.Format("{0},{1}", prefix, NC_ENABLE);
                    return;
                    case 2:
                    macrostring = String.Format("{0},{1}", prefix, NC_DEPTH);
                    return;
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // Sums the field widths: 3 + 6 + 0 = 9, the length of the text that
            // GetEPACommandPayload produces.
            UInt32 lPayloadLength = NC_ENABLE_MaxParameterSize + NC_DEPTH_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", lPayloadLength);
        }

        /// <summary>
        /// Appends NC_ENABLE and then NC_DEPTH as fixed-width text. SetEPACommandPayload relies on
        /// this order and these widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            payload += C1Packet.ConvertNumberToString(NC_ENABLE, NC_ENABLE_MaxParameterSize, NC_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(NC_DEPTH, NC_DEPTH_MaxParameterSize, NC_DEPTH.ToString().Length);
        }

        /// <summary>
        /// Reads the two fields in the order GetEPACommandPayload writes them. The helper advances
        /// lIndex by reference. Convert.ToByte throws for numbers outside 0–255, and in-range
        /// values are then clamped by the setters.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
            int lIndex = 0;
            NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lIndex, NC_ENABLE_MaxParameterSize));
            NC_DEPTH = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lIndex, NC_DEPTH_MaxParameterSize));
        }

        protected bool IsValidNC_ENABLE(byte nc_enable)
        {
            bool lValid = true;
            // Bounds come from the static metadata. The step test passes a value that lies off the
            // step grid only when it equals the maximum. With an increment of 1, every in-range
            // value passes.
            if (nc_enable < NC_ENABLE_Min || nc_enable > NC_ENABLE_Max)
            {
                lValid = false;
            }
            else if ((nc_enable % NC_ENABLE_Increment) != 0 && nc_enable != NC_ENABLE_Max)
            {
                lValid = false;
            }
            return lValid;
        }

        protected bool IsValidNC_DEPTH(byte nc_depth)
        {
            bool lValid = true;
            if (nc_depth < NC_DEPTH_Min || nc_depth > NC_DEPTH_Max)
            {
                lValid = false;
            }
            else if (((nc_depth - NC_DEPTH_Min) % NC_DEPTH_Increment) != 0 && nc_depth != NC_DEPTH_Max)
            {
                lValid = false;
            }
            return lValid;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool lValid = true;
            if (id < ID_Min || id > ID_Max)
            {
                lValid = false;
            }
            else if ((id % ID_Increment) != 0 && id != ID_Max)
            {
                lValid = false;
            }
            return lValid;
        }

        protected bool IsValidLabel(string label)
        {
            bool lValid = true;
            // Length is counted in UTF-16 characters, not in encoded bytes, and must fall within 0
            // to 255.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                lValid = false;
            }
            return lValid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications have not been
        /// suspended by SetPayloadData.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}

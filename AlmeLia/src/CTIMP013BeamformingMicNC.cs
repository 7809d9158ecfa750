/*
 * Holds four settings (NC_ENABLE, a depth, an ID and a label) in one private struct and converts
 * them to and from a type-1314 binary payload and EPA text strings for sub-block 2. Each public
 * setter clamps the value to its static _Max/_Min bounds and checks it with the matching IsValid
 * method. Only then does it store the value and raise PropertyChanged. GetPayloadData and
 * SetPayloadData share one byte layout, and GetEPACommandPayload and SetEPACommandPayload share
 * one field order, so each pair must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{
    public class CTIMP013BeamformingMicNC : INotifyPropertyChanged
    {
        public CTIMP013BeamformingMicNC()
        {
            // SetDefaultValues is virtual, so this gives Label a non-null starting value even if
            // an override never assigns it.
            _TIMP013BeamformingMicNC.Label = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then SetValues copies each value through the public
        /// setters, so the copy gets the same clamping and validation. No handler can be attached
        /// yet, so no events fire; a null argument throws from SetValues.
        /// </summary>
        public CTIMP013BeamformingMicNC(CTIMP013BeamformingMicNC timp013beamformingmicnc)
            : this()
        {
            SetValues(timp013beamformingmicnc);
        }

        ~CTIMP013BeamformingMicNC()
        {
        }

        public byte NC_ENABLE
        {
            get { return _TIMP013BeamformingMicNC.NC_ENABLE; }

            set
            {
                byte val = value;
                // Out-of-range input is clamped rather than rejected, so 5 is stored as 2. With an
                // increment of 1, every clamped byte then passes IsValidNC_ENABLE.
                if (val > NC_ENABLE_Max)
                {
                    val = NC_ENABLE_Max;
                }
                else if (val < NC_ENABLE_Min)
                {
                    val = NC_ENABLE_Min;
                }

                if (IsValidNC_ENABLE(val))
                {
                    _TIMP013BeamformingMicNC.NC_ENABLE = val;
                    OnPropertyChanged("NC_ENABLE");
                }
            }
        }

        /// <summary>
        /// NC_ENABLE runs 0 to 2 in steps of 1 with default 0. The setter and validator read Max,
        /// Min and Increment, and ParameterNumber 1 and MaxParameterSize 3 feed the EPA string
        /// methods.
        /// </summary>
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
        public static Boolean NC_ENABLE_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 NC_ENABLE_ArrayCount
        {
            get { return 0; }
        }
        public static string NC_ENABLE_Description
        {
            get { return "ENABLE"; }
        }

        public static UInt32 NC_ENABLE_ParameterNumber
        {
            get { return 1; }
        }

        public static UInt32 NC_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        public static UInt32 NC_ENABLE_PropertyID
        {
            get { return (UInt32)11; }
        }

        /// <summary>
        /// Depth is clamped into .006 to .025, then must also land on the .0005 grid to be stored.
        /// </summary>
        public decimal TIMP013BeamformingMicNC_NC_DEPTH
        {
            get { return _TIMP013BeamformingMicNC.TIMP013BeamformingMicNC_NC_DEPTH; }

            set
            {
                decimal val = value;
                if (val > TIMP013BeamformingMicNC_NC_DEPTH_Max)
                {
                    val = TIMP013BeamformingMicNC_NC_DEPTH_Max;
                }
                else if (val < TIMP013BeamformingMicNC_NC_DEPTH_Min)
                {
                    val = TIMP013BeamformingMicNC_NC_DEPTH_Min;
                }

                // After clamping, only the grid test can fail. .0075 is stored (75 % 5 == 0),
                // while .0073 is dropped (73 % 5 == 3), keeping the previous depth and raising no
                // event.
                if (IsValidTIMP013BeamformingMicNC_NC_DEPTH(val))
                {
                    _TIMP013BeamformingMicNC.TIMP013BeamformingMicNC_NC_DEPTH = val;
                    OnPropertyChanged("TIMP013BeamformingMicNC_NC_DEPTH");
                }
            }
        }

        /// <summary>
        /// ParameterNumber 2 and MaxParameterSize 6 for this field are what GetEPAConfigString,
        /// GetEPAPayloadLength and the command-payload methods use.
        /// </summary>
        public static decimal TIMP013BeamformingMicNC_NC_DEPTH_Max
        {
            get { return .025M; }
        }
        public static decimal TIMP013BeamformingMicNC_NC_DEPTH_Min
        {
            get { return .006M; }
        }
        public static decimal TIMP013BeamformingMicNC_NC_DEPTH_Default
        {
            get { return .006M; }
        }
        public static decimal TIMP013BeamformingMicNC_NC_DEPTH_Increment
        {
            get { return .0005M; }
        }
        public static byte TIMP013BeamformingMicNC_NC_DEPTH_Precision
        {
            get { return 1; }
        }
        public static Boolean TIMP013BeamformingMicNC_NC_DEPTH_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 TIMP013BeamformingMicNC_NC_DEPTH_ArrayCount
        {
            get { return 0; }
        }
        public static string TIMP013BeamformingMicNC_NC_DEPTH_Description
        {
            get { return "DEPTH"; }
        }

        public static UInt32 TIMP013BeamformingMicNC_NC_DEPTH_ParameterNumber
        {
            get { return 2; }
        }

        public static UInt32 TIMP013BeamformingMicNC_NC_DEPTH_MaxParameterSize
        {
            get { return 6; }
        }

        public static UInt32 TIMP013BeamformingMicNC_NC_DEPTH_PropertyID
        {
            get { return (UInt32)634; }
        }

        /// <summary>
        /// ID is clamped into 0 to 0xFFFFFF00, and with an increment of 1 every clamped value is
        /// accepted; 0xFFFFFFFF is stored as 0xFFFFFF00.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013BeamformingMicNC.ID; }

            set
            {
                UInt32 val = value;
                if (val > ID_Max)
                {
                    val = ID_Max;
                }
                else if (val < ID_Min)
                {
                    val = ID_Min;
                }

                if (IsValidID(val))
                {
                    _TIMP013BeamformingMicNC.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        public static UInt32 ID_Max
        {
            get { return 0xFFFFFF00; }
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
            get { return 0x00000001; }
        }
        public static byte ID_Precision
        {
            get { return 1; }
        }
        public static Boolean ID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        public static string ID_Description
        {
            get { return ""; }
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
            get { return (UInt32)1582; }
        }

        /// <summary>
        /// Label is not clamped. A null value, or one longer than Label_Max (255) characters, fails
        /// IsValidLabel and is ignored without an event.
        /// </summary>
        public string Label
        {
            get { return _TIMP013BeamformingMicNC.Label; }

            set
            {
                string val = value;
                if (IsValidLabel(val))
                {
                    _TIMP013BeamformingMicNC.Label = val;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// For Label these bounds are lengths in characters, which IsValidLabel compares against
        /// label.Length.
        /// </summary>
        public static UInt32 Label_Max
        {
            get { return 0x000000FF; }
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
            get { return (UInt32)1; }
        }
        public static byte Label_Precision
        {
            get { return 1; }
        }
        public static Boolean Label_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }
        public static string Label_Description
        {
            get { return ""; }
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
            get { return (UInt32)65538; }
        }



        /// <summary>
        /// Assigns through the setters, so defaults pass the same checks and raise events if a
        /// handler is attached. Each literal equals the field's _Default value.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            NC_ENABLE = 0;
            TIMP013BeamformingMicNC_NC_DEPTH = .006M;
            ID = 0;
            Label = "";
        }

        /// <summary>
        /// Copies every field, ID included, through the setters in declaration order, raising one
        /// event per accepted value when a handler is attached.
        /// </summary>
        public void SetValues(CTIMP013BeamformingMicNC timp013beamformingmicnc)
        {
            NC_ENABLE = timp013beamformingmicnc.NC_ENABLE;
            TIMP013BeamformingMicNC_NC_DEPTH = timp013beamformingmicnc.TIMP013BeamformingMicNC_NC_DEPTH;
            ID = timp013beamformingmicnc.ID;
            Label = timp013beamformingmicnc.Label;
        }

        /// <summary>
        /// Compares the backing struct field by field; Label uses string equality, so labels match
        /// only when their characters match exactly.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013BeamformingMicNC
                && _TIMP013BeamformingMicNC.NC_ENABLE == ((CTIMP013BeamformingMicNC)other)._TIMP013BeamformingMicNC.NC_ENABLE
                && _TIMP013BeamformingMicNC.TIMP013BeamformingMicNC_NC_DEPTH == ((CTIMP013BeamformingMicNC)other)._TIMP013BeamformingMicNC.TIMP013BeamformingMicNC_NC_DEPTH
                && _TIMP013BeamformingMicNC.ID == ((CTIMP013BeamformingMicNC)other)._TIMP013BeamformingMicNC.ID
                && _TIMP013BeamformingMicNC.Label == ((CTIMP013BeamformingMicNC)other)._TIMP013BeamformingMicNC.Label;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Evaluates the checks left to right and returns true when at least one stored field
        /// passes its own check.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return (IsValidNC_ENABLE(_TIMP013BeamformingMicNC.NC_ENABLE)
                || IsValidTIMP013BeamformingMicNC_NC_DEPTH(_TIMP013BeamformingMicNC.TIMP013BeamformingMicNC_NC_DEPTH)
                || IsValidID(_TIMP013BeamformingMicNC.ID)
                || IsValidLabel(_TIMP013BeamformingMicNC.Label));
        }

        /// <summary>
        /// Writes the header as type 1314, major version 2, then this byte order: NC_ENABLE (1
        /// byte), a 16-byte slot for the depth, ID (4 bytes), then the label as a nested string
        /// payload. SetPayloadData reads the same layout. Any exception makes the method return
        /// false.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean retVal = true;
            const byte kMajorVersion = 2;
            C1Packet.InitPayload(out payload, 1314, kMajorVersion);

            try
            {
                // The label is encoded first so its size is known before the buffer is allocated.
                C1Packet.SPayload tempPayload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicNC.Label, 0);

                UInt32 payloadPosition = 0;

                // 21 = 1 byte NC_ENABLE + 16 bytes for depth + 4 bytes ID, with the nested label's
                // PayloadLength added on top.
                UInt32 payloadLength = (UInt32)(21 + tempPayload.Header.PayloadLength);
                payload.Payload = new byte[payloadLength];
                payload.Payload[payloadPosition++] = _TIMP013BeamformingMicNC.NC_ENABLE;
                // Depth is narrowed to a 4-byte Single. Only those four bytes of its 16-byte slot
                // are written, and the rest stay zero from the new array.
                BitConverter.GetBytes((Single)_TIMP013BeamformingMicNC.TIMP013BeamformingMicNC_NC_DEPTH).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 16;
                BitConverter.GetBytes(_TIMP013BeamformingMicNC.ID).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += 4;
                // The serialized label starts at offset 21, right after the ID.
                C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, payloadPosition);
                payloadPosition += tempPayload.Header.PayloadLength;

                // Fills in the outer header length from the finished Payload array, so it must run
                // after every field is written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // On failure the payload still carries the header set by InitPayload, but its
                // bytes may be partly written.
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Decodes the layout written by GetPayloadData. When isCopy is true, the current ID is
        /// left in place. When sendNotifications is false, per-field events are muted and a single
        /// event named TIMP013BeamformingMicNC is raised once all fields decode.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean retVal = true;

            // Any other payload type is refused without touching the fields.
            if (payload.Header.PayloadType == 1314)
            {
                try
                {
                    // The flag is read by OnPropertyChanged, so while it is false no setter raises
                    // an event.
                    if (!sendNotifications)
                        _SendNotification = false;

                    UInt32 payloadPosition = 0;

                    NC_ENABLE = payload.Payload[payloadPosition++];
                    // Reads the 4-byte Single at offset 1 and widens it to decimal. The setter
                    // then clamps it and applies the .0005 grid check.
                    TIMP013BeamformingMicNC_NC_DEPTH = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadPosition);
                    payloadPosition += 16;
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadPosition);
                    payloadPosition += 4;
                    // ByteArrayToPayload advances payloadPosition past the nested label, whose
                    // bytes are decoded as UTF-8.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadPosition);
                    Label = System.Text.Encoding.UTF8.GetString(tempPayload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013BeamformingMicNC");
                    }
                }
                catch
                {
                    // Re-enables events after a failed decode. Fields assigned before the
                    // exception keep their new values, and no combined event is raised.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Builds the prefix from sub-block 2 and the ID; ID 7 gives "2,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", 2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per EPA parameter. With prefix "2,7,", NC_ENABLE 1 and
        /// depth .0075, the added lines are "2,7,2,1,1" and "2,7,2,2,0.0075".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, CTIMP013BeamformingMicNC.NC_ENABLE_ParameterNumber, NC_ENABLE);
            // InvariantCulture keeps the decimal point as '.' under cultures that use a comma,
            // which would otherwise clash with the field separators.
            configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 2, CTIMP013BeamformingMicNC.TIMP013BeamformingMicNC_NC_DEPTH_ParameterNumber, TIMP013BeamformingMicNC_NC_DEPTH);
        }

        /// <summary>
        /// Overwrites configString rather than appending, giving just "2,&lt;ID&gt;".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", 2, ID);
        }

        /// <summary>
        /// Sets macrostring to "prefix,value" for sub-block 2 with parameter 1 (NC_ENABLE) or 2
        /// (depth). Any other combination leaves macrostring as passed in.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 2)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            macrostring = String.Format("{0},{1}", prefix, NC_ENABLE);
                            break;
                        }

                    case 2:
                        {
                            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013BeamformingMicNC_NC_DEPTH);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Sums the fixed field widths, 3 + 6 + 0 = 9, and returns the string "9". The label has no
        /// share in this count.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 length = NC_ENABLE_MaxParameterSize
                + TIMP013BeamformingMicNC_NC_DEPTH_MaxParameterSize
                + ID_MaxParameterSize;

            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Appends NC_ENABLE, then depth, each sized by its MaxParameterSize. SetEPACommandPayload
        /// reads them back in this same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload + C1Packet.ConvertNumberToString(NC_ENABLE, NC_ENABLE_MaxParameterSize, NC_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP013BeamformingMicNC_NC_DEPTH, TIMP013BeamformingMicNC_NC_DEPTH_MaxParameterSize, TIMP013BeamformingMicNC_NC_DEPTH.ToString().Length);
        }

        /// <summary>
        /// Parses from the start of the string. ConvertStringToNumber advances index by ref, so
        /// depth is read right after NC_ENABLE. Convert.ToByte throws if the parsed number is
        /// outside 0 to 255, and both values then pass through the clamping setters.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            NC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, NC_ENABLE_MaxParameterSize));
            TIMP013BeamformingMicNC_NC_DEPTH = C1Packet.ConvertStringToNumber(payload, ref index, TIMP013BeamformingMicNC_NC_DEPTH_MaxParameterSize);
        }

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and SetPayloadData has not muted
        /// notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion

        #region Validation

        /// <summary>
        /// Rejects values outside Min to Max or off the Increment grid, with Max itself always
        /// allowed. With an increment of 1, only the range test can fail.
        /// </summary>
        protected Boolean IsValidNC_ENABLE(byte nc_enable)
        {
            Boolean retVal = true;

            if (nc_enable < NC_ENABLE_Min || nc_enable > NC_ENABLE_Max)
            {
                retVal = false;
            }
            else if (nc_enable % NC_ENABLE_Increment != 0 && nc_enable != NC_ENABLE_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// The range test rounds value*1000, so the bounds compare as 6 to 25. The grid test rounds
        /// value*10000 and needs a multiple of 5 unless the value equals Max. Convert.ToInt64
        /// rounds halves to even, so .00735 becomes 74 and fails.
        /// </summary>
        protected Boolean IsValidTIMP013BeamformingMicNC_NC_DEPTH(decimal timp013beamformingmicnc_nc_depth)
        {
            Boolean retVal = true;

            if (Convert.ToInt64(timp013beamformingmicnc_nc_depth * 1000) < Convert.ToInt64(TIMP013BeamformingMicNC_NC_DEPTH_Min * 1000) || Convert.ToInt64(timp013beamformingmicnc_nc_depth * 1000) > Convert.ToInt64(TIMP013BeamformingMicNC_NC_DEPTH_Max * 1000))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(timp013beamformingmicnc_nc_depth * 10000) % Convert.ToInt64(TIMP013BeamformingMicNC_NC_DEPTH_Increment * 10000) != 0 && timp013beamformingmicnc_nc_depth != TIMP013BeamformingMicNC_NC_DEPTH_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// With ID_Min 0 and an increment of 1, only values above 0xFFFFFF00 fail.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean retVal = true;

            if (id < ID_Min || id > ID_Max)
            {
                retVal = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Null is rejected before Length is read, and lengths from 0 to 255 characters pass.
        /// </summary>
        protected Boolean IsValidLabel(string label)
        {
            Boolean retVal = true;

            if (label == null || label.Length > Label_Max || label.Length < Label_Min)
            {
                retVal = false;
            }

            return retVal;
        }

        #endregion

        /// <summary>
        /// Sequential, Pack = 1 backing store that every property, Equals, IsValid and the payload
        /// methods read directly.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]

        private struct STIMP013BeamformingMicNC
        {
            public byte NC_ENABLE;
            public decimal TIMP013BeamformingMicNC_NC_DEPTH;
            public UInt32 ID;
            public string Label;
        }

        private STIMP013BeamformingMicNC _TIMP013BeamformingMicNC;

        /// <summary>
        /// Cleared only by SetPayloadData while decoding with sendNotifications false, and set back
        /// before that method returns.
        /// </summary>
        private bool _SendNotification = true;

    }
}

/*
 * Holds a one-byte mode limited to 0 or 1 and a 32-bit ID capped at 4294967040, behind clamping
 * properties that raise PropertyChanged. The pair travels as a five-byte binary payload of type 47
 * built and read through C1Packet, with the mode first and the ID after it in BitConverter byte
 * order. Text helpers build comma-separated config, macro and fixed-width command strings that
 * carry the mode under sub-block 8, parameter 1. A shared _SendNotification flag lets
 * SetPayloadData silence per-field events and raise one combined event instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GardeLor
{
    public class CBoxDevBOXRECOVERY : INotifyPropertyChanged
    {
        #region Member Variables
        /// <summary>
        /// Backing record that every getter reads and that Equals, GetHashCode and GetPayloadData
        /// use directly.
        /// </summary>
        private SBoxDevBOXRECOVERY _BoxDevBOXRECOVERY = new SBoxDevBOXRECOVERY();
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it for a silent
        /// load and sets it back afterwards, on success or failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Constructor, Destructor
        public CBoxDevBOXRECOVERY()
        {
            // Defaults go through the setters, so the same clamping and validation apply as for
            // any other assignment.
            SetDefaultValues();
        }
        /// <summary>
        /// The chained this() applies defaults first, then the source's fields are copied through
        /// the setters; a null source throws when its properties are read.
        /// </summary>
        public CBoxDevBOXRECOVERY(CBoxDevBOXRECOVERY boxdevboxrecovery) : this()
        {
            SetValues(boxdevboxrecovery);
        }

        ~CBoxDevBOXRECOVERY()
        {
        }
        #endregion

        #region Members
        public byte BOXRECOVERY_MODE
        {
            get { return _BoxDevBOXRECOVERY.BOXRECOVERY_MODE; }
            // Out-of-range values are clamped, not rejected: a value of 7 is stored as 1.
            set { if (value > 1) { value = 1; }
                if (value < 0) { value = 0; }
                // Clamping keeps the value in range, so the check passes and the event is raised
                // on every set, even when the value is unchanged.
                if (IsValidBOXRECOVERY_MODE(value)) { _BoxDevBOXRECOVERY.BOXRECOVERY_MODE = value; OnPropertyChanged("BOXRECOVERY_MODE"); }}
        }


        public uint ID
        {
            get { return _BoxDevBOXRECOVERY.ID; }
            // For example 4294967295 is stored as 4294967040.
            set { if (value > 4294967040) { value = 4294967040; }
                if (value < 0) { value = 0; }
                if (IsValidID(value)) { _BoxDevBOXRECOVERY.ID = value; OnPropertyChanged("ID"); }}
        }

        #endregion

        #region Constant Properties
        public static byte BOXRECOVERY_MODE_Max
        {
            get { return 1; }
        }

        public static byte BOXRECOVERY_MODE_Min
        {
            get { return 0; }
        }

        public static byte BOXRECOVERY_MODE_Default
        {
            get { return 0; }
        }

        public static byte BOXRECOVERY_MODE_Increment
        {
            get { return 1; }
        }

        public static byte BOXRECOVERY_MODE_Precision
        {
            get { return 1; }
        }

        public static bool BOXRECOVERY_MODE_ReadOnly
        {
            get { return false; }
        }

        public static uint BOXRECOVERY_MODE_ArrayCount
        {
            get { return 0; }
        }

        public static string BOXRECOVERY_MODE_Description
        {
            get { return "MODE"; }
        }
        public static uint BOXRECOVERY_MODE_ParameterNumber
        {
            get { return 1; }
        }
        public static uint BOXRECOVERY_MODE_MaxParameterSize
        {
            // Used as the digit width of the mode in the EPA command string and as its share of
            // the EPA payload length.
            get { return 3; }
        }
        public static uint BOXRECOVERY_MODE_PropertyID
        {
            get { return 111; }
        }
        public static uint ID_Max
        {
            get { return 4294967040; }
        }

        public static uint ID_Min
        {
            get { return 0; }
        }

        public static uint ID_Default
        {
            get { return 0; }
        }

        public static uint ID_Increment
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

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return ""; }
        }
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 322; }
        }
        #endregion

        #region Setters
        public virtual void SetDefaultValues()
        {
            BOXRECOVERY_MODE = BOXRECOVERY_MODE_Default;

            ID = ID_Default;
        }
        public void SetValues(CBoxDevBOXRECOVERY boxdevboxrecovery)
        {
            BOXRECOVERY_MODE = boxdevboxrecovery.BOXRECOVERY_MODE;

            ID = boxdevboxrecovery.ID;

        }
        #endregion

        #region Operator Overloading
        /// <summary>
        /// Compares the stored fields of both objects; null or any other type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CBoxDevBOXRECOVERY &&
               _BoxDevBOXRECOVERY.BOXRECOVERY_MODE == ((CBoxDevBOXRECOVERY)other)._BoxDevBOXRECOVERY.BOXRECOVERY_MODE &&
               _BoxDevBOXRECOVERY.ID == ((CBoxDevBOXRECOVERY)other)._BoxDevBOXRECOVERY.ID &&
			   true;
        }

        public override int GetHashCode()
        {
            // Mode and ID combine by XOR after scaling the ID, e.g. mode 1 and ID 2 give 1 ^ 62 =
            // 63; the int multiplication wraps silently for large IDs.
            return _BoxDevBOXRECOVERY.BOXRECOVERY_MODE.GetHashCode() ^ (_BoxDevBOXRECOVERY.ID.GetHashCode() * 31);
        }
        #endregion

        #region Functions
        public virtual bool IsValid()
        {
            // True when either field passes its check, not only when both do.
            return (IsValidBOXRECOVERY_MODE(_BoxDevBOXRECOVERY.BOXRECOVERY_MODE) || 
            IsValidID(_BoxDevBOXRECOVERY.ID));
        }
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool  status = true;
            // The type 47 set here is the only type SetPayloadData accepts.
            C1Packet.InitPayload(out payload, (ushort)47, (uint)3);
            try
            {
                uint payloadIndex = 0;
                // One byte for the mode plus four for the ID, matching the packed struct.
                uint payloadNumBytes = 5;
                payload.Payload = new byte[payloadNumBytes];
                payload.Payload[payloadIndex++] = _BoxDevBOXRECOVERY.BOXRECOVERY_MODE;
                // Byte order follows the machine's BitConverter.IsLittleEndian, the same order
                // ToUInt32 reads back in SetPayloadData.
                BitConverter.GetBytes(_BoxDevBOXRECOVERY.ID).CopyTo(payload.Payload, (long)payloadIndex);
                payloadIndex += 4;

                // Called only after both fields are written, so the length reflects the filled
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception yields false; the payload keeps whatever was written before the
                // failure.
                status = false;
            }
                return status;
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool  status = true;
            // Payloads of any other type are refused without touching the fields.
            if (payload.Header.PayloadType == 47)
            {
                try 
                {
                    // Suppression must start before the first setter runs, or the mode setter
                    // would still raise its own event.
                    if (!sendNotifications) { _SendNotification = false; }
                    uint payloadIndex = 0;
                    BOXRECOVERY_MODE = payload.Payload[payloadIndex++];
                    // With isCopy the current ID is kept, but the index still advances past its
                    // four bytes.
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex); } payloadIndex += 4;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Listeners get one event named for the whole record instead of one per
                        // field.
                        OnPropertyChanged("BoxDevBOXRECOVERY");
                    }
                }
                catch 
                {
                // Restores the flag so a payload that is too short does not leave events switched
                // off; a mode already assigned before the failure stays assigned.
                _SendNotification = true;
                status = false;
                }
            }
            else
            {
            status=false;
            }
            return status;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;

            // With ID 5 and mode 0 the prefix is "8,5," and the overload below appends
            // "8,5,8,1,0\r\n".
            configBeginning = string.Format("{0},{1},", (ushort)8, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends to the caller's string, so repeated calls accumulate lines.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, BOXRECOVERY_MODE);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites rather than appends, and has no trailing comma.
            configString = string.Format("{0},{1}", (ushort)8, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string configBeginning;

            configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 8, parameter 1 writes output; for any other pair macrostring is left
            // unchanged.
            if ((subBlockNumber == 8) && (parameterNumber == 1))
            {
                macrostring = string.Format("{0},{1}", prefix, BOXRECOVERY_MODE);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadCalculation = 0;

            // Sums the declared widths, 3 + 0, so the result is "3".
            payloadCalculation += BOXRECOVERY_MODE_MaxParameterSize;
            payloadCalculation += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadCalculation);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the mode using its declared width of 3 and the length of its decimal text.
            payload += C1Packet.ConvertNumberToString(BOXRECOVERY_MODE, BOXRECOVERY_MODE_MaxParameterSize, BOXRECOVERY_MODE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;

            // Reads a width-3 number from the start of the string; Convert.ToByte throws above
            // 255, and values from 2 to 255 are clamped to 1 by the setter.
            BOXRECOVERY_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, BOXRECOVERY_MODE_MaxParameterSize));

        }
        #endregion

        #region Utility Functions
        protected bool
        IsValidBOXRECOVERY_MODE(byte boxrecovery_mode)
        {
            bool valid = true;

            // Max\Min Check
            if (boxrecovery_mode < 0 || boxrecovery_mode > 1)
            {
                valid = false;
            }
            // Increment Check
            if ((boxrecovery_mode % 1 != 0) && (boxrecovery_mode != 1)) { valid = false; }
            return valid;
        }

        protected bool
        IsValidID(uint id)
        {
            bool valid = true;

            // Max\Min Check
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            // Increment Check
            if ((id % 1 != 0) && (id != 4294967040)) { valid = false; }
            return valid;
        }

        #endregion

        #region Notifications
        public virtual event PropertyChangedEventHandler PropertyChanged;
        // Create the OnPropertyChanged method to raise the event
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised when there are no subscribers or while a silent payload load is in
            // progress.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Structures
        /// <summary>
        /// Pack = 1 keeps the byte and the uint adjacent with no padding, five bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBoxDevBOXRECOVERY
        {
            public byte BOXRECOVERY_MODE;
            public uint ID;
        }
        #endregion
    }
}

/*
 * Holds a link reference made of a numeric ID and a text label, checks both values in their
 * property setters, and raises change notifications for them. Values go in through the setters,
 * through the copy constructor and SetValues, or by reading a type 302 payload in SetPayloadData,
 * and go out again through GetPayloadData. GetPayloadData writes the ID as four bytes, followed by
 * a string sub-payload for the label, and SetPayloadData reads back that same layout.
 * SetPayloadData and OnPropertyChanged share the _SendNotification flag, which lets a payload load
 * hold back the per-property events and raise one combined event at the end.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP018PLinkReference : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for both values; the public properties read this directly and write it
        /// only after validation.
        /// </summary>
        private CTIMP018PLinkReference.STIMP018PLinkReference _TIMP018PLinkReference;
        /// <summary>
        /// Cleared only while SetPayloadData runs without notifications; OnPropertyChanged stays
        /// silent while it is false.
        /// </summary>
        private bool _SendNotification = true;

        #region STRUCTURES

        /// <summary>
        /// Holds the actual values of this Parameter.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018PLinkReference
        {
            public uint ID;
            public string Label;
        }

        #endregion STRUCTURES

        #region CONSTRUCTORS

        /// <summary>
        /// Constructor.
        /// </summary>
        public CTIMP018PLinkReference()
        {
            // Sets the field directly, so Label is non-null even if an override of the virtual
            // SetDefaultValues does not assign it.
            _TIMP018PLinkReference.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies through the setters, so the copied
        /// values are checked again; a null argument throws in SetValues.
        /// </summary>
        public CTIMP018PLinkReference(CTIMP018PLinkReference timp018plinkreference): this()
        {
            SetValues(timp018plinkreference);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~CTIMP018PLinkReference()
        {
        }

        #endregion CONSTRUCTORS

        #region PROPERTIES

        public uint ID
        {
            get
            {
                return _TIMP018PLinkReference.ID;
            }
            set
            {
                // Out-of-range values are clamped rather than rejected, e.g. 4294967295 is stored
                // as ID_Max, 4294967040.
                uint newID = value;
                if (newID > ID_Max) { newID = ID_Max; }
                if (newID < ID_Min) { newID = ID_Min; }
                // With ID_Increment at 1, every clamped value passes, so this check never blocks
                // an assignment here.
                if (IsValidID(newID))
                {
                    _TIMP018PLinkReference.ID = newID;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Equals 0xFFFFFF00, which is 255 below uint.MaxValue.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return 4294967040;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return 1;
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
                return 0x00000000;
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
                return 0x00000000;
            }
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0x00000000;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 0x0000062E;
            }
        }
        public string Label
        {
            get
            {
                return (_TIMP018PLinkReference.Label);
            }
            set
            {
                string newLabel = value;
                // Unlike ID, the label is not trimmed: a null value or one longer than Label_Max
                // (255) characters is dropped silently and the old value stays.
                if (IsValidLabel(newLabel))
                {
                    _TIMP018PLinkReference.Label = newLabel;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Counts string characters, not encoded bytes, because IsValidLabel compares it with
        /// label.Length.
        /// </summary>
        public static uint Label_Max
        {
            get
            {
                return 255;
            }
        }
        public static uint Label_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_Increment
        {
            get
            {
                return 1;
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
                return 0x00000000;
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
                return 0x00000000;
            }
        }
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0x00000000;
            }
        }
        public static uint Label_PropertyID
        {
            get
            {
                return 0x00010002;
            }
        }
        #endregion PROPERTIES

        #region METHODS

        /// <summary>
        /// Goes through the setters, so each default is validated and raises its own change event.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";
        }
        
        /// <summary>
        /// Assigns through the properties, so the source values are validated again and events fire
        /// for ID and then Label.
        /// </summary>
        public void SetValues(CTIMP018PLinkReference timp018plinkreference)
        {
            ID = timp018plinkreference.ID;
            Label = timp018plinkreference.Label;
        }

        /// <summary>
        /// Equal only to another instance of this class with the same ID and an ordinally equal
        /// Label; null or other types give false.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (other is CTIMP018PLinkReference && _TIMP018PLinkReference.ID == ((CTIMP018PLinkReference)other)._TIMP018PLinkReference.ID
                && _TIMP018PLinkReference.Label == ((CTIMP018PLinkReference)other)._TIMP018PLinkReference.Label)
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Combines the same two fields that Equals compares, so equal objects always produce
            // equal hashes; a null Label adds 0.
            return _TIMP018PLinkReference.ID.GetHashCode() ^ (_TIMP018PLinkReference.Label == null ? 0 : _TIMP018PLinkReference.Label.GetHashCode());
        }

        public virtual bool IsValid()
        {
            // Returns true when either the ID or the Label passes its own check.
            if (IsValidID(_TIMP018PLinkReference.ID) || IsValidLabel(_TIMP018PLinkReference.Label))
            {
                return true;
            }
            return false;
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // Starts a type 302 payload, which is the type SetPayloadData accepts.
            C1Packet.InitPayload(out payload, 302, 2);
            try
            {
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP018PLinkReference.Label, 0);

                uint payloadIndex = 0;

                //4(+0): uint32_t ID
                uint payloadSize = 4 + LabelPayload.Header.PayloadLength;
                payload.Payload = new byte[payloadSize];
                // BitConverter uses the machine's byte order, so the four ID bytes are written in
                // host order.
                BitConverter.GetBytes(_TIMP018PLinkReference.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;

                //(4+)*L: char* Label
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += LabelPayload.Header.PayloadLength;
                
                // Called after both fields are copied so the header length matches the filled
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building, such as from the label conversion, is reported as
                // false; the payload may already be partly filled.
                result = false;
            }
            return result;
        }
        
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
        {
            bool result = true;
            // Payloads of any other type are refused and leave the object unchanged.
            if (payload.Header.PayloadType == 302)
            {
                try
                {
                    if (!sendNotifications) { _SendNotification = false; }
                    uint payloadIndex = 0;

                    //4(+0): uint32_t ID
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex); }
                    payloadIndex += 4;

                    //(4+)*L: char* Label
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // The decoded text still goes through the Label setter, so text over 255
                    // characters is ignored.
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);                    

                    // When notifications were suppressed, they are switched back on and one event
                    // named after the whole object replaces the individual ID and Label events.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018PLinkReference");
                    }
                }
                catch
                {
                    // Restores notifications so that a failed load does not leave the object
                    // silent for good.
                    _SendNotification = true;
                    result = false;
                }
            }
            else { result = false; }
            return result;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;
            // Builds a prefix of 23, the ID and a trailing comma, e.g. "23,7," for ID 7, and hands
            // it to the overload.
            configBeginning = string.Format("{0},{1},", 23, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// In this class the overload leaves configString unchanged; a subclass can override it to
        /// use configBeginning.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString without a trailing comma, e.g. "23,7" for ID 7.
            configString = string.Format("{0},{1}", 23, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string.Format("{0},{1},{2},",
                prefix, subBlockNumber, parameterNumber);
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0 in this class, so the result is "0".
            uint payloadSize = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadSize);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        protected bool IsValidID(uint id)
        {
            bool result = true;
            if (id < ID_Min || id > ID_Max) { result = false; }
            else if (ID_Increment > 0 && (id % ID_Increment) != 0 && id != ID_Max) { result = false; }
            return result;
        }

        protected bool IsValidLabel(string label)
        {
            bool result = true;
            // Label_Min is 0, so the empty string is valid and only null or an over-long label
            // fails.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max) { result = false; }
            return result;
        }
                
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when there are subscribers and notifications have not been suppressed by
            // SetPayloadData.
            if (PropertyChanged != null && _SendNotification == true) { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
        }
        #endregion METHODS
    }
}

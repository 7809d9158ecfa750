/*
 * Holds a record made of a 32-bit ID, a text label and a nested CTIMP018USBTxLEVEL object, and
 * exposes the two scalars through validating setters that raise PropertyChanged. GetPayloadData
 * writes a C1Packet payload of type 0XAF: four ID bytes, then the label sub-payload, then the
 * nested object's sub-payload. SetPayloadData reads them back in that same order. The
 * _SendNotification flag is shared with OnPropertyChanged, so a silent load raises one
 * "TIMP018USBTx" event at the end instead of one per property. The EPA methods build
 * comma-separated strings that start with 15 and the ID.
 */
using System;
using System.ComponentModel;
namespace AlmeLia
{
    public class CTIMP018USBTx : INotifyPropertyChanged
    {
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP018USBTx
        {
            public uint ID;
            public string Label;
        }
        private STIMP018USBTx _TIMP018USBTx;
        /// <summary>
        /// Created here so the constructor's call to SetDefaultValues can reach it; only the public
        /// setter can make it null.
        /// </summary>
        private CTIMP018USBTxLEVEL _TIMP018USBTxLEVEL = new CTIMP018USBTxLEVEL();
        /// <summary>
        /// While false, OnPropertyChanged drops every event; SetPayloadData clears it for a silent
        /// load.
        /// </summary>
        private bool _SendNotification = true;
        public CTIMP018USBTx()
        {
            // Gives Label a non-null start even if an override of the virtual SetDefaultValues
            // never assigns it.
            this._TIMP018USBTx.Label = string.Empty;
            this.SetDefaultValues();
        }
        ~CTIMP018USBTx()
        {
        }
        /// <summary>
        /// Runs the default constructor first, then copies; SetValues builds a new nested object,
        /// so the copy never shares it with the source.
        /// </summary>
        public CTIMP018USBTx(CTIMP018USBTx timp018usbtx) : this()
        {
            this.SetValues(timp018usbtx);
        }
        public uint ID
        {
            get { return this._TIMP018USBTx.ID; }
            set
            {
                uint temp = value;
                // Out-of-range values are clamped rather than rejected, e.g. 4294967295 becomes
                // 4294967040, which is 255 below uint.MaxValue.
                if (temp > ID_Max) temp = ID_Max;
                if (temp < ID_Min) temp = ID_Min;
                if (IsValidID(temp))
                {
                    _TIMP018USBTx.ID = temp;
                    this.OnPropertyChanged("ID");
                }
            }
        }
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
        public string Label
        {
            get { return _TIMP018USBTx.Label; }
            set
            {
                string temp = value;
                // Unlike ID, nothing is trimmed: a null label or one over 255 characters is
                // ignored, the old label stays and no event fires.
                if (IsValidLabel(temp))
                {
                    _TIMP018USBTx.Label = temp;
                    this.OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Label_Min and Label_Max are the character-length limits checked by IsValidLabel.
        /// </summary>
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
        public CTIMP018USBTxLEVEL TIMP018USBTxLEVEL
        {
            get { return _TIMP018USBTxLEVEL; }
            // Stores the reference as given, with no copy, null check or event.
            set { _TIMP018USBTxLEVEL = value; }
        }
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so subscribers get one event per property;
            // the nested ID is forced to 1 after its own defaults.
            this.ID = 0;
            this.Label = "";
            this.TIMP018USBTxLEVEL.SetDefaultValues();
            this.TIMP018USBTxLEVEL.ID = 1;
        }
        public void SetValues(CTIMP018USBTx timp018usbtx)
        {
            this.ID = timp018usbtx.ID;
            this.Label = timp018usbtx.Label;
            this.TIMP018USBTxLEVEL = new CTIMP018USBTxLEVEL(timp018usbtx.TIMP018USBTxLEVEL);
        }
        public override bool Equals(object other)
        {
            // Labels are compared with string ==, which is ordinal and case-sensitive; the nested
            // object decides its own equality.
            return ((other is CTIMP018USBTx) && (_TIMP018USBTx.ID == ((CTIMP018USBTx)other)._TIMP018USBTx.ID) && (_TIMP018USBTx.Label == ((CTIMP018USBTx)other)._TIMP018USBTx.Label) && (_TIMP018USBTxLEVEL.Equals(((CTIMP018USBTx)other)._TIMP018USBTxLEVEL)));
        }
        public override int GetHashCode()
        {
            // Leaves out the nested object, which is consistent because equal objects always have
            // equal IDs and labels.
            return _TIMP018USBTx.ID.GetHashCode() ^ (_TIMP018USBTx.Label == null ? 0 : _TIMP018USBTx.Label.GetHashCode());
        }
        public virtual bool IsValid()
        {
            // Uses OR, so the record counts as valid when either field passes its check.
            return (this.IsValidID(_TIMP018USBTx.ID) || this.IsValidLabel(_TIMP018USBTx.Label));
        }
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            C1Packet.InitPayload(out payload, 0XAF, 2);
            try
            {
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP018USBTx.Label, 0);
                C1Packet.SPayload TIMP018USBTxLEVELPayload;
                this._TIMP018USBTxLEVEL.GetPayloadData(out TIMP018USBTxLEVELPayload);
                uint index = 0;
                // The buffer holds 4 ID bytes plus each sub-payload's PayloadLength, and index
                // advances by those same amounts. For example, lengths 10 and 6 give a 20-byte
                // buffer, with the label at offset 4 and the nested object at offset 14.
                uint length = (uint)(4 + LabelPayload.Header.PayloadLength) + TIMP018USBTxLEVELPayload.Header.PayloadLength;
                payload.Payload = new byte[length];
                System.BitConverter.GetBytes(_TIMP018USBTx.ID).CopyTo(payload.Payload, index);
                index += 4;
                (C1Packet.PayloadToByteArray(LabelPayload)).CopyTo(payload.Payload, index);
                index += LabelPayload.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(TIMP018USBTxLEVELPayload)).CopyTo(payload.Payload, index);
                index += TIMP018USBTxLEVELPayload.Header.PayloadLength;
                // Updates the header's length from the filled buffer, so this must run after every
                // copy.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building or copying sub-payloads makes the method return
                // false, leaving the payload partly filled.
                success = false;
            }
            return success;
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Payloads of any other type are rejected without changing any state.
            if (payload.Header.PayloadType == 0XAF)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    // With isCopy the current ID is kept and its four bytes are skipped, but the
                    // label and nested object are still overwritten.
                    if (!isCopy)
                    {
                        this.ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    // ByteArrayToPayload moves index past the sub-payload it reads, so the next
                    // call starts at the nested object's bytes.
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Decoded as UTF-8 and passed through the setter, so a decoded label longer
                    // than 255 characters is dropped.
                    this.Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
                    C1Packet.SPayload TIMP018USBTxLEVELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this._TIMP018USBTxLEVEL.SetPayloadData(TIMP018USBTxLEVELPayload, isCopy, sendNotifications);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Raised only for a silent load, as one summary event replacing the
                        // suppressed per-property ones.
                        OnPropertyChanged("TIMP018USBTx");
                    }
                }
                catch
                {
                    // Re-enables events, but any fields already assigned before the failure keep
                    // their new values.
                    _SendNotification = true;
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 7 this gives "15,7,", which is handed to both the overload below and the
            // nested object.
            string configBeginning = string.Format("{0},{1},", 15, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
            this._TIMP018USBTxLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Adds nothing here; it is virtual so a subclass can append its own entries.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending to it, e.g. "15,7".
            configString = string.Format("{0},{1}", 15, this.ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // For prefix "P", sub-block 1 and parameter 3, inner becomes "P,1,3,". Sub-block 0X0F
            // and any unlisted number leave macrostring unchanged.
            string inner = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                case 0X0F:
                    break;
                case 0X01:
                    this._TIMP018USBTxLEVEL.GetEPAMacroString(inner, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so this always writes "0".
            uint checkSize = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", checkSize);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The event is raised only when there are subscribers and notifications are switched
            // on.
            if (PropertyChanged != null)
            {
                if (_SendNotification == true)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidLabel(string label)
        {
            // A null label is rejected; otherwise lengths from 0 to 255 inclusive pass.
            bool valid = true; if (label == null || label.Length < Label_Min || label.Length > Label_Max)
                valid = false;
            return valid;
        }
        public bool TIMP018USBTxLEVELEquals(CTIMP018USBTxLEVEL other)
        {
            return this._TIMP018USBTxLEVEL.Equals(other);
        }
    }
}

/*
 * Holds an ID and a label for one GARDENIA reference in a private struct. Range-checked setters
 * raise PropertyChanged, and static metadata describes each field's limits. GetPayloadData writes
 * a typed payload of four ID bytes followed by a nested string payload for the label, and
 * SetPayloadData reads that layout back after checking the payload type. The _SendNotification
 * flag is shared state that lets SetPayloadData suppress per-field events. The EPA helpers build
 * comma-separated strings from the ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP013GARDENIAReference : INotifyPropertyChanged
    {
        #region Struct
        /// <summary>
        /// The shown code reads and writes this struct only field by field; serialization goes
        /// through GetPayloadData and SetPayloadData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013GARDENIAReference
        {
            public UInt32 ID;
            public String Label;
        }
        #endregion

        #region General
        public CTIMP013GARDENIAReference() : base()
        {
            // Gives the struct a non-null label before any setter runs; SetDefaultValues then
            // assigns it again through the property.
            _TIMP013GARDENIAReference.Label = String.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// Applies defaults through this() first, then copies ID and Label through the setters. A
        /// null argument throws in SetValues.
        /// </summary>
        public CTIMP013GARDENIAReference(CTIMP013GARDENIAReference timp013aecreference) : this()
        {
            SetValues(timp013aecreference);
        }
        ~CTIMP013GARDENIAReference() { }
        #endregion

        #region Variables
        private STIMP013GARDENIAReference _TIMP013GARDENIAReference;
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; only SetPayloadData clears it and restores
        /// it.
        /// </summary>
        private Boolean _SendNotification = true;
        #endregion

        #region ID
        /// <summary>
        /// Values above 4294967040 are clamped, not rejected. For example, 4294967295 is stored as
        /// 4294967040. Each accepted assignment raises "ID", even when the value is unchanged.
        /// </summary>
        public UInt32 ID { get { return (_TIMP013GARDENIAReference.ID); } set { UInt32 Value = value; if (Value > 4294967040) { Value = 4294967040; } if (Value < 0) { Value = 0; } if (IsValidID(Value)) { _TIMP013GARDENIAReference.ID = Value; OnPropertyChanged("ID"); } } }
        #endregion

        #region Label
        /// <summary>
        /// A null label or one over 255 UTF-16 characters is ignored silently: the old value stays
        /// and no event fires. An empty string is accepted.
        /// </summary>
        public String Label { get { return (_TIMP013GARDENIAReference.Label); } set { String Value = value; if (IsValidLabel(Value)) { _TIMP013GARDENIAReference.Label = Value; OnPropertyChanged("Label"); } } }
        #endregion

        #region Constants
        private const UInt32 PROPERTY_ID = 0x0000062E;
        #endregion

        #region Metadata
        /// <summary>
        /// These bounds repeat the literals used in the ID setter and IsValidID, so changing a
        /// limit means editing all three places.
        /// </summary>
        public static UInt32 ID_Max { get { return (4294967040); } }
        public static UInt32 ID_Min { get { return (0); } }
        public static UInt32 ID_Default { get { return (0); } }
        public static UInt32 ID_Increment { get { return (1); } }
        public static Byte ID_Precision { get { return (1); } }
        public static Boolean ID_ReadOnly { get { return (false); } }
        public static UInt32 ID_ArrayCount { get { return (0); } }
        public static String ID_Description { get { return (""); } }
        public static UInt32 ID_ParameterNumber { get { return (0); } }
        public static UInt32 ID_MaxParameterSize { get { return (0); } }
        public static UInt32 ID_PropertyID { get { return (PROPERTY_ID); } }

        /// <summary>
        /// Label_Max 255 matches the length limit in IsValidLabel.
        /// </summary>
        public static UInt32 Label_Max { get { return (255); } }
        public static UInt32 Label_Min { get { return (0); } }
        public static UInt32 Label_Default { get { return (0); } }
        public static UInt32 Label_Increment { get { return (1); } }
        public static Byte Label_Precision { get { return (1); } }
        public static Boolean Label_ReadOnly { get { return (false); } }
        public static UInt32 Label_ArrayCount { get { return (0); } }
        public static String Label_Description { get { return (""); } }
        public static UInt32 Label_ParameterNumber { get { return (0); } }
        public static UInt32 Label_MaxParameterSize { get { return (0); } }
        public static UInt32 Label_PropertyID { get { return (0x00010002); } }
        #endregion

        #region Functions
        /// <summary>
        /// Assigns through the setters, so subscribers receive "ID" and "Label" events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";
        }
        public void SetValues(CTIMP013GARDENIAReference timp013aecreference)
        {
            ID = timp013aecreference.ID;
            Label = timp013aecreference.Label;
        }
        public override bool Equals(object other)
        {
            // Compares the stored fields directly, with ordinal string equality and no event side
            // effects.
            return ((other is CTIMP013GARDENIAReference) && (_TIMP013GARDENIAReference.ID == (other as CTIMP013GARDENIAReference)._TIMP013GARDENIAReference.ID)
                && (_TIMP013GARDENIAReference.Label == (other as CTIMP013GARDENIAReference)._TIMP013GARDENIAReference.Label));
        }
        public override int GetHashCode()
        {
            // Built from the same two fields Equals compares, so equal objects hash alike. The
            // null guard covers a label that the setters never store.
            return (_TIMP013GARDENIAReference.ID.GetHashCode() ^ ((_TIMP013GARDENIAReference.Label != null) ? _TIMP013GARDENIAReference.Label.GetHashCode() : 0));
        }
        #endregion

        #region Validation
        public virtual Boolean IsValid()
        {
            return (IsValidID(_TIMP013GARDENIAReference.ID) || IsValidLabel(_TIMP013GARDENIAReference.Label));
        }
        #endregion

        #region Payload
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean Result = true;

            // Tags the payload with the GARDENIAReference data type, which SetPayloadData checks
            // before reading.
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013GARDENIAReference, 2);

            try
            {

                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP013GARDENIAReference.Label, 0);

                UInt32 Offset = 0;
                // Example: a label payload of 10 bytes gives a 14-byte buffer, with the ID at
                // offsets 0 to 3 and the label payload starting at offset 4.
                UInt32 PayloadLength = 4 + LabelPayload.Header.PayloadLength;

                payload.Payload = new Byte[PayloadLength];

                // BitConverter uses machine byte order, so on a little-endian host ID 5 is written
                // as 05 00 00 00.
                BitConverter.GetBytes(_TIMP013GARDENIAReference.ID).CopyTo(payload.Payload, Offset); Offset += 4;

                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, Offset); Offset += LabelPayload.Header.PayloadLength;

                // The header length is recalculated once the buffer is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception turns into a false result; the payload may then hold a partly
                // filled buffer.
                Result = false;
            }

            return (Result);
        }
        /// <summary>
        /// With isCopy true, the ID bytes are skipped but Offset still advances by 4, so the label
        /// is read from the same position and the current ID is kept.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean Result = true;

            // A payload of another type returns false without touching either field.
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013GARDENIAReference)
            {
                try
                {
                    // While this flag is false, per-property events are suppressed; after both
                    // fields are set, one "TIMP013GARDENIAReference" event is raised instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 Offset = 0;

                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)Offset);
                    }
                    Offset += 4;

                    // Reads the nested label payload starting at offset 4 and advances Offset past
                    // it through the ref parameter.
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Offset);
                    // Decoded as UTF-8 and assigned through the setter, so a decoded label over
                    // 255 characters is dropped while Result stays true.
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013GARDENIAReference");
                    }
                }
                catch
                {
                    // Restores the flag so later setters notify again. A field already assigned
                    // before the exception keeps its new value.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    Result = false;
                }
            }
            else
            {
                Result = false;
            }

            return (Result);
        }
        #endregion

        #region EPA Helpers
        public virtual void GetEPAConfigString(ref String configString)
        {
            // Example: ID 3 gives "17,3,", which is passed to the overload below. That overload is
            // empty here, so configString is left as the caller passed it.
            String FinalConfigString = String.Format("{0},{1},",
                (UInt16)17,
                ID);

            GetEPAConfigString(FinalConfigString, ref configString);
        }
        public virtual void GetEPAConfigString(String configBeginning, ref String configString) { }
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Example: ID 3 gives "17,3", with no trailing comma, unlike the config string.
            configString = String.Format("{0},{1}",
                (UInt16)17,
                ID);
        }
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Example: prefix "P", sub-block 2 and parameter 5 give "P,2,5,".
            macrostring = String.Format("{0},{1},{2},",
                prefix,
                subBlockNumber,
                parameterNumber);
        }
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // ID_MaxParameterSize returns 0, so this always produces "0".
            UInt32 PayloadLength = ID_MaxParameterSize;

            payloadLength = String.Format("{0}",
                PayloadLength);
        }
        public virtual void GetEPACommandPayload(ref String payload) { }
        public virtual void SetEPACommandPayload(String payload) { }
        #endregion

        #region Helpers
        /// <summary>
        /// Accepts exactly the range 0 to 4294967040, the same bounds the ID setter clamps to.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean Result = true;

            if ((id < 0) || (id > 4294967040))
            {
                Result = false;
            }

            if (((id % 1) != 0) && (id != 4294967040))
            {
                Result = false;
            }

            return (Result);
        }
        protected Boolean IsValidLabel(String label)
        {
            Boolean Result = true;

            // Length is counted in UTF-16 characters, not encoded bytes.
            if ((label == null) || (label.Length < 0) || (label.Length > 255))
            {
                Result = false;
            }

            return (Result);
        }
        #endregion

        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String name)
        {
            // Raises nothing when there are no subscribers or while SetPayloadData has cleared
            // _SendNotification.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}

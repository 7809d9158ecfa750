/*
 * Holds an unsigned ID and a text label, checks every assignment, and raises property-change
 * notifications through OnPropertyChanged. Both setters write into one private struct; the ID is
 * clamped into range, while a label that fails its check is dropped. GetPayloadData encodes the
 * pair as four ID bytes followed by a nested string payload, and SetPayloadData decodes that
 * layout. While decoding, SetPayloadData can mute the per-property events and raise one combined
 * event at the end. The EPA methods build comma-separated strings from the fixed code 23 and the
 * ID.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace AlmeLia
{
    public class CTIMP013PLinkReference : INotifyPropertyChanged
    {
        #region Structures.
        #region STIMP013PLinkReference.
        /// <summary>
        /// Sequential layout with 1-byte packing; this struct is the only storage behind the ID and
        /// Label properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013PLinkReference
        {
            public UInt32 ID;
            public string Label;
        };
        #endregion STIMP013PLinkReference.
        #endregion Structures.
        
        #region Members.
        /// <summary>
        /// As a struct field it starts zeroed, so Label is null until the constructor assigns it.
        /// </summary>
        private STIMP013PLinkReference _TIMP013PLinkReference;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it only for the
        /// length of a decode.
        /// </summary>
        private Boolean _SendNotification = true;
        #endregion Members.

        #region Constructors.
        public CTIMP013PLinkReference() 
        {
            // Writes the field directly, skipping validation and notification, so Label is
            // non-null before the defaults are applied.
            _TIMP013PLinkReference.Label = string.Empty;
            SetDefaultValues();
        }
        
        /// <summary>
        /// The chained constructor sets defaults first, then the source's values are copied through
        /// the setters. No handler can be attached yet, so no events fire; the source must be
        /// non-null.
        /// </summary>
        public CTIMP013PLinkReference(CTIMP013PLinkReference timp013plinkreference) : this()
        { 
            SetValues(timp013plinkreference);
        }

        ~CTIMP013PLinkReference()
        {
        }
        #endregion Constructors.


        #region Properties.
        public UInt32 ID
        {
            get { return (_TIMP013PLinkReference.ID); }
            // Out-of-range values are clamped, not rejected: UInt32.MaxValue becomes 0xFFFFFF00
            // (4294967040). The event fires even when the stored value does not change.
            set
            {
                UInt32 NewValue = value;

                // ID_Min is 0, so the lower clamp can never change an unsigned value.
                if (NewValue > ID_Max) NewValue = ID_Max;
                if (NewValue < ID_Min) NewValue = ID_Min;
                if (IsValidID(NewValue) == true)
                {
                    _TIMP013PLinkReference.ID = NewValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label
        {
            get { return (_TIMP013PLinkReference.Label); }
            // An invalid label (null, or longer than 255 characters) is ignored silently, and the
            // old value and its event stay as they were.
            set
            {
                string NewValue = value;

                if (IsValidLabel(NewValue) == true)
                {
                    _TIMP013PLinkReference.Label = NewValue;
                    OnPropertyChanged("Label");
                }
            }
        }
        #endregion Properties.

 
        #region Parameter Properties.
        /// <summary>
        /// Evaluates to 0xFFFFFF00, which is 255 below the largest UInt32.
        /// </summary>
        public static UInt32 ID_Max { get { return (UInt32.MaxValue - 0xff); } }
        public static UInt32 ID_Min { get { return (0); } }
        public static UInt32 ID_Default { get { return (0); } }
        public static UInt32 ID_Increment { get { return (1); } }
        public static Byte ID_Precision { get { return (1); } }
        public static Boolean ID_ReadOnly { get { return (false); } }
        public static UInt32 ID_ArrayCount { get { return (0); } }
        public static string ID_Description { get { return ("");  } }
        public static UInt32 ID_ParameterNumber { get { return (0); } }
        public static UInt32 ID_MaxParameterSize { get { return (0); } }
        public static UInt32 ID_PropertyID { get { return (0x062E); } } // Property ID for TIMP013PLinkReference.

        /// <summary>
        /// Compared with string Length, so it is a count of UTF-16 characters, not of encoded
        /// bytes.
        /// </summary>
        public static UInt32 Label_Max { get { return (255); } }
        public static UInt32 Label_Min { get { return (0); } }
        public static UInt32 Label_Default { get { return (0); } }
        public static UInt32 Label_Increment { get { return (1); } }
        public static Byte Label_Precision { get { return (1); } }
        public static Boolean Label_ReadOnly { get { return (false); } }
        public static UInt32 Label_ArrayCount { get { return (0); } }
        public static string Label_Description { get { return (""); } }
        public static UInt32 Label_ParameterNumber { get { return (0); } }
        public static UInt32 Label_MaxParameterSize { get { return (0); } }
        public static UInt32 Label_PropertyID { get { return (0x00010002); } } // Property ID for Label.

        #endregion Parameter Properties.

        #region Methods.
        #region Public methods.
        /// <summary>
        /// Goes through the setters, so a reset raises both the "ID" and the "Label" events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Label = "";
        }

        public void SetValues(CTIMP013PLinkReference timp013plinkreference)
        {
            ID = timp013plinkreference.ID;
            Label = timp013plinkreference.Label;
        }

        /// <summary>
        /// Compares the backing fields directly; string == compares content ordinally, and two null
        /// labels count as equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013PLinkReference && 
                    _TIMP013PLinkReference.ID == ((CTIMP013PLinkReference)other)._TIMP013PLinkReference.ID && 
                    _TIMP013PLinkReference.Label == ((CTIMP013PLinkReference)other)._TIMP013PLinkReference.Label);
        }

        /// <summary>
        /// XORs the two hashes, with a null label counting as 0, so objects that are equal under
        /// Equals hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return (_TIMP013PLinkReference.ID.GetHashCode() ^ (_TIMP013PLinkReference.Label == null ? 0 : _TIMP013PLinkReference.Label.GetHashCode()));
        }

        /// <summary>
        /// Uses ||, so the result is true when either field passes its own check.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return (IsValidID(_TIMP013PLinkReference.ID) || IsValidLabel(_TIMP013PLinkReference.Label));
        }

        /// <summary>
        /// Builds a two-part payload: the ID in BitConverter's machine byte order, then the label
        /// as a string payload. Any exception yields false, and the payload may then be only partly
        /// filled.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean rc = true;
            C1Packet.InitPayload(out payload, ((UInt32)Constants.EDataType.TIMP013PLinkReference), 2);
            try
            {
                // Message Link Reference.
                UInt32 Index = 0;
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP013PLinkReference.Label, 0);
                // The buffer is sized as the 4 ID bytes plus the length reported in the label
                // payload's header.
                UInt32 PayloadLength = 4 + LabelPayload.Header.PayloadLength;

                // Payload length.
                payload.Payload = new Byte[PayloadLength];
                // ID.
                BitConverter.GetBytes(_TIMP013PLinkReference.ID).CopyTo(payload.Payload, Index);
                Index += 4;
                // Label.
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, Index);
                Index += LabelPayload.Header.PayloadLength;

                // Recomputes the header length now that the buffer is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                rc = false;
            }
            return (rc);
        }

        /// <summary>
        /// Returns false without touching state when the payload type differs. With isCopy true the
        /// ID bytes are skipped but the label is still applied.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean rc = true;
            if (payload.Header.PayloadType == ((UInt32)Constants.EDataType.TIMP013PLinkReference))
            {
                try
                {
                    if (sendNotifications == false)
                        _SendNotification = false;

                    UInt32 Index = 0;

                    // ID.
                    if (isCopy == false)
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)Index);
                    // Advances past the ID even when it is not applied, so the label is always
                    // read from offset 4.
                    Index += 4;
                    // Label.
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
                    // Decoded as UTF-8 and passed through the setter, so a decoded label longer
                    // than 255 characters leaves the old label in place.
                    Label = Encoding.UTF8.GetString(LabelPayload.Payload);

                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013PLinkReference");
                    }
                }
                catch
                {
                    // Restores notifications after a failure but raises no combined event, even if
                    // the ID was already changed.
                    if (sendNotifications == false)
                        _SendNotification = true;
                    rc = false;
                }
            }
            else
            {
                rc = false;
            }
            return (rc);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds "23,<ID>,", for example "23,7," for ID 7. The overload below has an empty
            // body here, so configString is left unchanged unless a subclass overrides it.
            string DataString = string.Format("{0},{1},", (UInt16)23, ID);
            GetEPAConfigString(DataString, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString with no trailing comma, for example "23,7".
            configString = string.Format("{0},{1}", (UInt16)23, ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Prefix "P" with 2 and 5 gives "P,2,5,".
            macrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize returns 0, so this always produces "0".
            UInt32 Length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", Length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        public virtual void SetEPACommandPayload(string payload)
        {
        }
        #endregion Public methods.

        #region Protected methods.
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean rc = true;
            // With ID_Increment at 1 the modulo test never fails; the ID_Max value is also
            // exempted from it explicitly.
            if (id < ID_Min || id > ID_Max)
                rc = false;
            else
            if ((id % ID_Increment) != 0 && id != (UInt32.MaxValue - 0xff))
                rc = false;
            return (rc);
        }

        protected Boolean IsValidLabel(string label)
        {
            Boolean rc = true;
            // Label_Min is 0, so only a null label or one over 255 characters fails.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
                rc = false;
            return (rc);
        }
        #endregion Protected methods.

        #region Public events.
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion Public events.

        #region Event handlers.
        /// <summary>
        /// Both conditions must hold: at least one handler must be attached and notifications must
        /// not be muted.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // SendNotification allows the passing on of notifications through 
            // container classes to be enabled or not.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Event handlers.
        #endregion Methods.
    }
}

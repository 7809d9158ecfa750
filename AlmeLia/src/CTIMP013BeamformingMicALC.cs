/*
 * Holds a settings record with three values in a private struct: an enable byte limited to 0..2, a
 * 32-bit ID, and a label of at most 255 characters. Every setter clamps or checks its value before
 * storing it, and raises PropertyChanged when it stores. The record moves two ways. GetPayloadData
 * and SetPayloadData build and read a binary C1Packet payload: the enable byte, four ID bytes,
 * then a nested string payload. The GetEPA methods write comma-separated text for sub-block 3,
 * parameter 1, and SetEPACommandPayload reads it back. SetPayloadData can hold back the per-field
 * events and raise one summary event instead.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    public class CTIMP013BeamformingMicALC : INotifyPropertyChanged
    {
        #region Construction
        /// <summary>
        /// Label is set to an empty string before the virtual SetDefaultValues runs, so it is never
        /// null even if an override of SetDefaultValues leaves Label alone.
        /// </summary>
        public CTIMP013BeamformingMicALC()
        {
            _TIMP013BeamformingMicALC.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// The chained this() applies the defaults first, then SetValues copies the source through
        /// the validating setters. A null source throws in SetValues.
        /// </summary>
        public CTIMP013BeamformingMicALC(CTIMP013BeamformingMicALC timp013beamformingmicalc) : this()
        {
            SetValues(timp013beamformingmicalc);
        }

        ~CTIMP013BeamformingMicALC()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The value is clamped before it is checked, so an out-of-range input is stored at the
        /// nearest bound rather than dropped. For example, 5 becomes Max 2 and is stored. The event
        /// fires on every accepted set, even when the value is unchanged.
        /// </summary>
        public byte TIMP013BeamformingMicALC_ALC_ENABLE
        {
            get
            { return _TIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE; }
            set
            {
                byte wALC_ENABLE = value;

                if (wALC_ENABLE > CTIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE_Max)
                {
                    wALC_ENABLE = CTIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE_Max;
                }
                if (wALC_ENABLE < CTIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE_Min)
                {
                    wALC_ENABLE = CTIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE_Min;
                }
                if (IsValidTIMP013BeamformingMicALC_ALC_ENABLE(wALC_ENABLE))
                {
                    _TIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE = wALC_ENABLE;
                    OnPropertyChanged("TIMP013BeamformingMicALC_ALC_ENABLE");
                }
            }
        }
        /// <summary>
        /// The value is clamped to ID_Min..ID_Max, so anything above ID_Max is stored as ID_Max.
        /// </summary>
        public UInt32 ID
        {
            get
            { return _TIMP013BeamformingMicALC.ID; }
            set
            {
                UInt32 wID = value;

                if (wID > CTIMP013BeamformingMicALC.ID_Max)
                {
                    wID = CTIMP013BeamformingMicALC.ID_Max;
                }
                if (wID < CTIMP013BeamformingMicALC.ID_Min)
                {
                    wID = CTIMP013BeamformingMicALC.ID_Min;
                }
                if (IsValidID(wID))
                {
                    _TIMP013BeamformingMicALC.ID = wID;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Strings are not clamped. A null label, or one longer than Label_Max characters, fails
        /// IsValidLabel and is ignored silently, with no event and the old label kept.
        /// </summary>
        public string Label
        {
            get
            { return _TIMP013BeamformingMicALC.Label; }
            set
            {
                string wLabel = value;

                if (IsValidLabel(wLabel))
                {
                    _TIMP013BeamformingMicALC.Label = wLabel;
                    OnPropertyChanged("Label");
                }
            }
        }

        #region TIMP013BeamformingMicALC_ALC_ENABLE Metadata
        /// <summary>
        /// Static descriptors for the enable field. Inside this class only Min, Max, Increment,
        /// ParameterNumber and MaxParameterSize are read. Default (1) matches the literal used in
        /// SetDefaultValues.
        /// </summary>
        public static byte TIMP013BeamformingMicALC_ALC_ENABLE_Max
        { get { return 2; } }
        public static byte TIMP013BeamformingMicALC_ALC_ENABLE_Min
        { get { return 0; } }
        public static byte TIMP013BeamformingMicALC_ALC_ENABLE_Default
        { get { return 1; } }
        public static byte TIMP013BeamformingMicALC_ALC_ENABLE_Increment
        { get { return 1; } }
        public static byte TIMP013BeamformingMicALC_ALC_ENABLE_Precision
        { get { return 1; } }
        public static bool TIMP013BeamformingMicALC_ALC_ENABLE_ReadOnly
        { get { return false; } }
        public static UInt32 TIMP013BeamformingMicALC_ALC_ENABLE_ArrayCount
        { get { return 0; } }
        public static string TIMP013BeamformingMicALC_ALC_ENABLE_Description { get { return "ENABLE"; } }
        public static UInt32 TIMP013BeamformingMicALC_ALC_ENABLE_ParameterNumber { get { return 0x0001; } }
        public static UInt32 TIMP013BeamformingMicALC_ALC_ENABLE_MaxParameterSize { get { return 3; } } 
        public static UInt32 TIMP013BeamformingMicALC_ALC_ENABLE_PropertyID
        { get { return 0x000000000000027B; } }
        #endregion

        #region ID Metadata
        public static UInt32 ID_Max
        { get { return 4294967040; } }
        public static UInt32 ID_Min
        { get { return 0; } }
        public static UInt32 ID_Default
        { get { return 0; } }
        public static UInt32 ID_Increment
        { get { return 1; } }
        public static byte ID_Precision
        { get { return 1; } }
        public static bool ID_ReadOnly
        { get { return false; } }
        public static UInt32 ID_ArrayCount
        { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0x00; } }
        public static UInt32 ID_MaxParameterSize { get { return 0x00; } } 
        public static UInt32 ID_PropertyID
        { get { return 0x000000000000062E; } }
        #endregion

        #region Label Metadata
        public static UInt32 Label_Max
        { get { return 255; } }
        public static UInt32 Label_Min
        { get { return 0; } }
        public static UInt32 Label_Default
        { get { return 0; } }
        public static UInt32 Label_Increment
        { get { return 1; } }
        public static byte Label_Precision
        { get { return 1; } }
        public static bool Label_ReadOnly
        { get { return false; } }
        public static UInt32 Label_ArrayCount
        { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0x00; } }
        public static UInt32 Label_MaxParameterSize { get { return 0x00; } } 
        public static UInt32 Label_PropertyID
        { get { return 0x0000000000010002; } }
        #endregion
        #endregion

        #region Public Functions
        /// <summary>
        /// Runs through the public setters, so each default is validated and raises its own
        /// PropertyChanged event.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP013BeamformingMicALC_ALC_ENABLE = 1;
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters, so the source values are checked again.
        /// </summary>
        public void SetValues(CTIMP013BeamformingMicALC timp013beamformingmicalc)
        {
            this.TIMP013BeamformingMicALC_ALC_ENABLE = timp013beamformingmicalc.TIMP013BeamformingMicALC_ALC_ENABLE;
            this.ID = timp013beamformingmicalc.ID;
            this.Label = timp013beamformingmicalc.Label;
        }

        /// <summary>
        /// Compares the three struct fields directly. Label uses string ==, which is an ordinal
        /// value comparison, and null equals null. The is test also accepts instances of derived
        /// classes.
        /// </summary>
        public override bool Equals(object other)
        {
            bool wResult = false;

            if (other is CTIMP013BeamformingMicALC)
            {
                if (_TIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE == ((CTIMP013BeamformingMicALC)other)._TIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE)
                    if (_TIMP013BeamformingMicALC.ID == ((CTIMP013BeamformingMicALC)other)._TIMP013BeamformingMicALC.ID)
                        if (_TIMP013BeamformingMicALC.Label == ((CTIMP013BeamformingMicALC)other)._TIMP013BeamformingMicALC.Label)
                            wResult = true;
            }

            return wResult;
        }
        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same three fields that Equals compares, so equal objects hash
                // alike. For enable 1, the first step gives 17*31+1 = 528. UInt32.GetHashCode is
                // the value cast to int, and unchecked lets the multiplications wrap.
                int wHash = 17;
                wHash = wHash * 31 + _TIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE.GetHashCode();
                wHash = wHash * 31 + _TIMP013BeamformingMicALC.ID.GetHashCode();
                wHash = wHash * 31 + (_TIMP013BeamformingMicALC.Label == null ? 0 : _TIMP013BeamformingMicALC.Label.GetHashCode());
                return wHash;
            }
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP013BeamformingMicALC_ALC_ENABLE(_TIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE) ||
                   IsValidID(_TIMP013BeamformingMicALC.ID) ||
                   IsValidLabel(_TIMP013BeamformingMicALC.Label);
        }

        /// <summary>
        /// Builds the wire form in a fixed order: enable byte at offset 0, ID at offsets 1-4, then
        /// the serialized label payload. Returns false if any step throws. Because InitPayload runs
        /// before the try, the caller gets an initialized header either way.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool wResult = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013BeamformingMicALC, 2);
            try
            {
                C1Packet.SPayload wNamePayload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicALC.Label, 0);

                UInt32 wIndex = 0;
                // The 5 is one enable byte plus four ID bytes. With a label payload of N bytes,
                // the buffer is 5+N bytes.
                UInt32 wPayloadLength = 5 + wNamePayload.Header.PayloadLength;
                payload.Payload = new byte[wPayloadLength];

                payload.Payload[wIndex++] = _TIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE;

                // BitConverter writes the ID in the platform's byte order, and SetPayloadData
                // reads it back with the same converter.
                BitConverter.GetBytes(_TIMP013BeamformingMicALC.ID).CopyTo(payload.Payload, wIndex); wIndex += 4;
                // The label travels as a complete nested payload, so the reader can recover its
                // length from its own header.
                C1Packet.PayloadToByteArray(wNamePayload).CopyTo(payload.Payload, wIndex); wIndex += wNamePayload.Header.PayloadLength;

                // Called only after the buffer is fully filled, so it sees the final contents.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                // Any failure in building the label payload or copying bytes ends up here.
                wResult = false;
            }
            return wResult;
        }
        /// <summary>
        /// Reads the fields in the same order GetPayloadData writes them, and only when the payload
        /// type matches this class. Otherwise it returns false and touches nothing. Each value goes
        /// through its setter, so clamping and validation apply to incoming data too.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool wResult = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013BeamformingMicALC)
            {
                try
                {
                    // While the flag is false, the setters still store values but
                    // OnPropertyChanged raises nothing.
                    if(!sendNotifications) _SendNotification = false;
                    UInt32 wIndex = 0;
                    TIMP013BeamformingMicALC_ALC_ENABLE = payload.Payload[wIndex++];
                    // With isCopy, the ID bytes are skipped but the index still moves past them,
                    // so the label is read from the right offset and the existing ID is kept.
                    if(!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)wIndex);
                    wIndex += 4;
                    // Moves wIndex past the nested label payload.
                    C1Packet.SPayload wNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref wIndex);
                    Label = Encoding.UTF8.GetString(wNamePayload.Payload);    
                    if(!sendNotifications) 
                    {
                        _SendNotification = true;
                        // One summary event, named after the type rather than a property, replaces
                        // the per-field events that were suppressed.
                        OnPropertyChanged("TIMP013BeamformingMicALC");
                    }
                }
                catch
                {
                    // Restores notifications only if this call turned them off. Fields assigned
                    // before the exception keep their new values.
                    if(!sendNotifications) _SendNotification = true;
                    wResult = false;
                }
            }
            else
            {
                wResult = false;
            }
            return wResult;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
           // Builds the prefix "3,<ID>,". For example, ID 7 and enable 1 produce "3,7,3,1,1"
           // followed by CRLF.
           string wConfigBeginning = String.Format("{0},{1},", (UInt16)3, ID);
           GetEPAConfigString(wConfigBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than assigns, so one string can collect lines from several blocks.
            // The literal 1 matches the enable field's ParameterNumber.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)1, this.TIMP013BeamformingMicALC_ALC_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString.
            configString = String.Format("{0},{1}", (UInt16)3, ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string wConfigBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Writes only when both the sub-block (3) and the parameter (1) match. Otherwise
            // macrostring is left as it was. For example, prefix "P" with enable 2 gives "P,2".
            if (subBlockNumber == (UInt16)3 && parameterNumber == (UInt16)CTIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE_ParameterNumber)
            {
                macrostring = String.Format("{0},{1}", prefix, this.TIMP013BeamformingMicALC_ALC_ENABLE);
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Adds the enable field's size 3 and the ID's size 0, so the text is "3".
            UInt32 length = CTIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE_MaxParameterSize + CTIMP013BeamformingMicALC.ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the value, its field size of 3, and the number of decimal digits in the
            // value.
            payload += C1Packet.ConvertNumberToString(this.TIMP013BeamformingMicALC_ALC_ENABLE, CTIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE_MaxParameterSize, this.TIMP013BeamformingMicALC_ALC_ENABLE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int collectIndex = 0;
            // Parses from the start of the string, reading up to MaxParameterSize characters.
            // Convert.ToByte throws if the number does not fit a byte. A fitting value above 2 is
            // clamped by the setter.
            this.TIMP013BeamformingMicALC_ALC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref collectIndex,CTIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE_MaxParameterSize));
        }
        
        #endregion

        #region private memvers
        /// <summary>
        /// The fields are in wire order, but GetPayloadData writes the bytes one by one instead of
        /// marshaling this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013BeamformingMicALC
        {
            public byte TIMP013BeamformingMicALC_ALC_ENABLE;
            public UInt32 ID;
            public string Label;
        }
        private STIMP013BeamformingMicALC _TIMP013BeamformingMicALC;
        /// <summary>
        /// Set to false only inside SetPayloadData when sendNotifications is false, and set back to
        /// true before that method returns.
        /// </summary>
        private bool _SendNotification = true;
        #endregion

        #region Validity Functions
        protected bool IsValidTIMP013BeamformingMicALC_ALC_ENABLE(byte timp013beamformingmicalc_alc_enable)
        {
            bool wResult = true;
            // Because Increment is 1, the modulo test below never fails, so in effect only the
            // 0..2 range decides.
            if (timp013beamformingmicalc_alc_enable < CTIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE_Min || timp013beamformingmicalc_alc_enable > CTIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE_Max)
            {
                wResult = false;
            }
            else if ((timp013beamformingmicalc_alc_enable % CTIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE_Increment != 0) && (timp013beamformingmicalc_alc_enable != CTIMP013BeamformingMicALC.TIMP013BeamformingMicALC_ALC_ENABLE_Max))
            {
                wResult = false;
            }
            return wResult;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool wResult = true;
            if (id < CTIMP013BeamformingMicALC.ID_Min || id > CTIMP013BeamformingMicALC.ID_Max)
            {
                wResult = false;
            }
            else if ((id % CTIMP013BeamformingMicALC.ID_Increment != 0) && (id != CTIMP013BeamformingMicALC.ID_Max))
            {
                wResult = false;
            }
            return wResult;
        }
        protected bool IsValidLabel(string label)
        {
            bool wResult = true;
            // A length of 0 is allowed, so an empty label is valid. Length is compared against the
            // unsigned bounds without casts.
            if (label == null || label.Length < CTIMP013BeamformingMicALC.Label_Min || label.Length > CTIMP013BeamformingMicALC.Label_Max)
            {
                wResult = false;
            }
            return wResult;
        }
        #endregion

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Both conditions must hold: there must be a subscriber, and notifications must not be
            // suspended by SetPayloadData.
            if((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}

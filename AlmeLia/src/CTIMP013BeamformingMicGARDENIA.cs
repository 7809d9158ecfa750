/*
 * Keeps an enable byte (0..2, default 0), a 32-bit ID and a label of up to 255 characters in a
 * private struct, and raises PropertyChanged when a setter accepts a value. Numeric setters clamp
 * into range first, while the label setter ignores null or over-long text. GetPayloadData and
 * SetPayloadData move the three values as a C1Packet payload: the enable byte, four ID bytes, then
 * a nested string payload. The EPA methods exchange the enable value as text tagged with sub-block
 * 5, parameter 1.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    public class CTIMP013BeamformingMicGARDENIA : INotifyPropertyChanged
    {
        #region Construction
        /// <summary>
        /// Label is set before SetDefaultValues so it starts non-null even if a derived class
        /// overrides the defaults.
        /// </summary>
        public CTIMP013BeamformingMicGARDENIA()
        {
            _TIMP013BeamformingMicGARDENIA.Label = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// The defaults from this() are applied first, then every source field is copied through
        /// the validating setters.
        /// </summary>
        public CTIMP013BeamformingMicGARDENIA(CTIMP013BeamformingMicGARDENIA timp013beamformingmicaec) : this()
        {
            SetValues(timp013beamformingmicaec);
        }

        ~CTIMP013BeamformingMicGARDENIA()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Out-of-range input is clamped to 0 or 2 and then stored. For example, 9 becomes 2.
        /// </summary>
        public byte GARDENIA_ENABLE
        {
            get
            { return _TIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE; }
            set
            {
                byte wGARDENIA_ENABLE = value;

                if (wGARDENIA_ENABLE > CTIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE_Max)
                {
                    wGARDENIA_ENABLE = CTIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE_Max;
                }
                if (wGARDENIA_ENABLE < CTIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE_Min)
                {
                    wGARDENIA_ENABLE = CTIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE_Min;
                }
                if (IsValidGARDENIA_ENABLE(wGARDENIA_ENABLE))
                {
                    _TIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE = wGARDENIA_ENABLE;
                    OnPropertyChanged("GARDENIA_ENABLE");
                }
            }
        }
        /// <summary>
        /// Any value above ID_Max is stored as ID_Max. The event is raised on every accepted set.
        /// </summary>
        public UInt32 ID
        {
            get
            { return _TIMP013BeamformingMicGARDENIA.ID; }
            set
            {
                UInt32 wID = value;

                if (wID > CTIMP013BeamformingMicGARDENIA.ID_Max)
                {
                    wID = CTIMP013BeamformingMicGARDENIA.ID_Max;
                }
                if (wID < CTIMP013BeamformingMicGARDENIA.ID_Min)
                {
                    wID = CTIMP013BeamformingMicGARDENIA.ID_Min;
                }
                if (IsValidID(wID))
                {
                    _TIMP013BeamformingMicGARDENIA.ID = wID;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Null text, or text longer than 255 characters, is rejected silently and the previous
        /// label stays.
        /// </summary>
        public string Label
        {
            get
            { return _TIMP013BeamformingMicGARDENIA.Label; }
            set
            {
                string wLabel = value;

                if (IsValidLabel(wLabel))
                {
                    _TIMP013BeamformingMicGARDENIA.Label = wLabel;
                    OnPropertyChanged("Label");
                }
            }
        }

        #region GARDENIA_ENABLE Metadata
        /// <summary>
        /// Descriptors for the enable field. Default 0 matches the literal used in
        /// SetDefaultValues. ParameterNumber and MaxParameterSize feed the EPA methods.
        /// </summary>
        public static byte GARDENIA_ENABLE_Max
        { get { return 2; } }
        public static byte GARDENIA_ENABLE_Min
        { get { return 0; } }
        public static byte GARDENIA_ENABLE_Default
        { get { return 0; } }
        public static byte GARDENIA_ENABLE_Increment
        { get { return 1; } }
        public static byte GARDENIA_ENABLE_Precision
        { get { return 1; } }
        public static bool GARDENIA_ENABLE_ReadOnly
        { get { return false; } }
        public static UInt32 GARDENIA_ENABLE_ArrayCount
        { get { return 0; } }
        public static string GARDENIA_ENABLE_Description { get { return "ENABLE"; } }
        public static UInt32 GARDENIA_ENABLE_ParameterNumber { get { return 0x0001; } }
        public static UInt32 GARDENIA_ENABLE_MaxParameterSize { get { return 3; } } 
        public static UInt32 GARDENIA_ENABLE_PropertyID
        { get { return 0x0000000000000005; } }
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
        /// Each assignment goes through its setter, so each one raises its own event.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.GARDENIA_ENABLE = 0;
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// A null argument throws NullReferenceException on the first line.
        /// </summary>
        public void SetValues(CTIMP013BeamformingMicGARDENIA timp013beamformingmicaec)
        {
            this.GARDENIA_ENABLE = timp013beamformingmicaec.GARDENIA_ENABLE;
            this.ID = timp013beamformingmicaec.ID;
            this.Label = timp013beamformingmicaec.Label;
        }

        public override bool Equals(object other)
        {
            bool wResult = false;

            // All three fields must match. Label uses an ordinal string comparison, and derived
            // instances pass the is test.
            if (other is CTIMP013BeamformingMicGARDENIA)
            {
                if (_TIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE == ((CTIMP013BeamformingMicGARDENIA)other)._TIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE)
                    if (_TIMP013BeamformingMicGARDENIA.ID == ((CTIMP013BeamformingMicGARDENIA)other)._TIMP013BeamformingMicGARDENIA.ID)
                        if (_TIMP013BeamformingMicGARDENIA.Label == ((CTIMP013BeamformingMicGARDENIA)other)._TIMP013BeamformingMicGARDENIA.Label)
                            wResult = true;
            }

            return wResult;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidGARDENIA_ENABLE(_TIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE) ||
                   IsValidID(_TIMP013BeamformingMicGARDENIA.ID) ||
                   IsValidLabel(_TIMP013BeamformingMicGARDENIA.Label);
        }

        /// <summary>
        /// Lays out offset 0 as the enable byte, offsets 1-4 as the ID, then the label payload, and
        /// reports false if anything throws. The payload header is initialized before the try.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool wResult = true;
            C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013BeamformingMicGARDENIA, 2);
            try
            {
                C1Packet.SPayload wNamePayload = C1Packet.CreateStringPayload(_TIMP013BeamformingMicGARDENIA.Label, 0);

                UInt32 wIndex = 0;
                // One enable byte plus four ID bytes come before the label. A label payload of N
                // bytes gives 5+N.
                UInt32 wPayloadLength = 5 + wNamePayload.Header.PayloadLength;
                payload.Payload = new byte[wPayloadLength];

                payload.Payload[wIndex++] = _TIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE;

                // BitConverter uses the platform's byte order, the same one SetPayloadData reads
                // with.
                BitConverter.GetBytes(_TIMP013BeamformingMicGARDENIA.ID).CopyTo(payload.Payload, wIndex); wIndex += 4;
                C1Packet.PayloadToByteArray(wNamePayload).CopyTo(payload.Payload, wIndex); wIndex += wNamePayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                wResult = false;
            }
            return wResult;
        }
        /// <summary>
        /// A payload of another type returns false with no fields changed. Values are read in write
        /// order and pass through the setters, so they are clamped and validated.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool wResult = true;
            if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013BeamformingMicGARDENIA)
            {
                try
                {
                    // Suppression only stops the events. The setters still store the values.
                    if(!sendNotifications) _SendNotification = false;
                    UInt32 wIndex = 0;
                    GARDENIA_ENABLE = payload.Payload[wIndex++];
                    // When isCopy is true the current ID is kept, yet wIndex still skips four
                    // bytes so the label offset stays correct.
                    if(!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)wIndex);
                    wIndex += 4;
                    // Reads the nested label payload at wIndex and moves wIndex past it.
                    C1Packet.SPayload wNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref wIndex);
                    Label = Encoding.UTF8.GetString(wNamePayload.Payload);    
                    if(!sendNotifications) 
                    {
                        _SendNotification = true;
                        // One event, carrying the type name, stands in for the field events that
                        // were held back.
                        OnPropertyChanged("TIMP013BeamformingMicGARDENIA");
                    }
                }
                catch
                {
                    // Resets the flag whether or not this call cleared it. Fields set before the
                    // failure keep their new values.
                    _SendNotification = true;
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
           // The prefix is "5,<ID>,". For example, ID 7 with enable 0 yields "5,7,5,1,0" and CRLF.
           string wConfigBeginning = String.Format("{0},{1},", (UInt16)5, ID);
           GetEPAConfigString(wConfigBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends, so several blocks can build one config text. The literal 1 matches
            // GARDENIA_ENABLE_ParameterNumber.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, (UInt16)1, this.GARDENIA_ENABLE);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Assigns rather than appends, replacing whatever configString held.
            configString = String.Format("{0},{1}", (UInt16)5, ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string wConfigBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 5 with parameter 1 produces output. For other pairs macrostring is
            // left unchanged. For example, prefix "P" and enable 1 give "P,1".
            if (subBlockNumber == (UInt16)5 && parameterNumber == (UInt16)CTIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE_ParameterNumber)
            {
                macrostring = String.Format("{0},{1}", prefix, this.GARDENIA_ENABLE);
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The enable size 3 plus the ID size 0 produces the text "3".
            UInt32 length = CTIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE_MaxParameterSize + CTIMP013BeamformingMicGARDENIA.ID_MaxParameterSize;
            payloadLength = String.Format("{0}", length);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.GARDENIA_ENABLE, CTIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE_MaxParameterSize, this.GARDENIA_ENABLE.ToString().Length);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int collectIndex = 0;
            // Reads from index 0, at most 3 characters. Convert.ToByte throws on a number above
            // 255, and the setter clamps anything above 2.
            this.GARDENIA_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref collectIndex,CTIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE_MaxParameterSize));
        }
        
        #endregion

        #region private memvers
        /// <summary>
        /// The fields follow the wire order, though the payload is built byte by byte and not by
        /// marshaling the struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013BeamformingMicGARDENIA
        {
            public byte GARDENIA_ENABLE;
            public UInt32 ID;
            public string Label;
        }
        private STIMP013BeamformingMicGARDENIA _TIMP013BeamformingMicGARDENIA;
        private bool _SendNotification = true;
        #endregion

        #region Validity Functions
        /// <summary>
        /// With Increment 1 every integer passes the modulo test, so only the 0..2 range can reject
        /// a value.
        /// </summary>
        protected bool IsValidGARDENIA_ENABLE(byte gardenia_enable)
        {
            bool wResult = true;
            if (gardenia_enable < CTIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE_Min || gardenia_enable > CTIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE_Max)
            {
                wResult = false;
            }
            else if ((gardenia_enable % CTIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE_Increment != 0) && (gardenia_enable != CTIMP013BeamformingMicGARDENIA.GARDENIA_ENABLE_Max))
            {
                wResult = false;
            }
            return wResult;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool wResult = true;
            if (id < CTIMP013BeamformingMicGARDENIA.ID_Min || id > CTIMP013BeamformingMicGARDENIA.ID_Max)
            {
                wResult = false;
            }
            else if ((id % CTIMP013BeamformingMicGARDENIA.ID_Increment != 0) && (id != CTIMP013BeamformingMicGARDENIA.ID_Max))
            {
                wResult = false;
            }
            return wResult;
        }
        protected bool IsValidLabel(string label)
        {
            bool wResult = true;
            // Empty text passes because Label_Min is 0. Only null or more than 255 characters
            // fails.
            if (label == null || label.Length < CTIMP013BeamformingMicGARDENIA.Label_Min || label.Length > CTIMP013BeamformingMicGARDENIA.Label_Max)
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
            // Events go out only when someone is subscribed and SetPayloadData has not suspended
            // notifications.
            if((PropertyChanged != null) && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}

/*
 * Holds one telco receive notification record: three on/off flags (incoming call, hook, ring), two
 * text fields (caller ID, call duration), a numeric ID and a label, all kept in a private packed
 * struct. Each public property reads from that struct and, on set, clamps numbers and checks the
 * value with its IsValid validator before storing and raising PropertyChanged. Static companion
 * properties give each field's limits, step, description, parameter number and property ID, and
 * the validators and EPA string builders read them. Records travel as binary payload type 542
 * through the C1Packet helpers, whose field order GetPayloadData and SetPayloadData must keep in
 * step. They also travel as comma-separated EPA config, macro and command strings.
 */
namespace AlmeLia
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Implements INotifyPropertyChanged so that a binding sees each value a setter accepts;
    /// rejected values raise nothing.
    /// </summary>
    public class CTIMP013TelcoRxNOTIFICATION : INotifyPropertyChanged
    {
        /// <summary>
        /// Single store for every field; getters, Equals and GetPayloadData read it directly, while
        /// setters write it only after clamping and validation.
        /// </summary>
        private STIMP013TelcoRxNOTIFICATION _TIMP013TelcoRxNOTIFICATION;
        /// <summary>
        /// Gate checked by OnPropertyChanged; it stays true except while SetPayloadData runs with
        /// sendNotifications set to false, and both exit paths of that method set it back to true.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP013TelcoRxNOTIFICATION() {
            // Writes the struct strings directly, bypassing the validators, so they hold empty
            // strings rather than null before SetDefaultValues runs them through the setters.
            _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID = string.Empty;
            _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION = string.Empty;
            _TIMP013TelcoRxNOTIFICATION.Label = string.Empty;

            // SetDefaultValues is virtual, so a subclass override runs here before the subclass
            // constructor body has run.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: defaults are applied first, then every value is copied through the
        /// public setters, so the copy is clamped and validated again; a null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013TelcoRxNOTIFICATION(CTIMP013TelcoRxNOTIFICATION timp013telcorxnotification)
            : this() {
            this.SetValues(timp013telcorxnotification);
        }

        ~CTIMP013TelcoRxNOTIFICATION() {
        }

        public byte NOTIFICATION_INCOMING_CALL {
            get {
                return _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_INCOMING_CALL;
            }
            // Clamps to the 0..1 range before validation, so writing 5 stores 1; an event is
            // raised on every accepted write, even when the stored value does not change.
            set {
                byte tmpNOTIFICATION_INCOMING_CALL = value;
                if (tmpNOTIFICATION_INCOMING_CALL > 1) {
                    tmpNOTIFICATION_INCOMING_CALL = 1;
                }
                if (tmpNOTIFICATION_INCOMING_CALL < 0) {
                    tmpNOTIFICATION_INCOMING_CALL = 0;
                }
                if (IsValidNOTIFICATION_INCOMING_CALL(tmpNOTIFICATION_INCOMING_CALL)) {
                    _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_INCOMING_CALL = tmpNOTIFICATION_INCOMING_CALL;
                    OnPropertyChanged("NOTIFICATION_INCOMING_CALL");
                }
            }
        }

        /// <summary>
        /// These limits are the bounds that IsValidNOTIFICATION_INCOMING_CALL checks, so a change
        /// here also changes what the setter accepts.
        /// </summary>
        public static byte NOTIFICATION_INCOMING_CALL_Max {
            get {
                return (byte)1;
            }
        }

        public static byte NOTIFICATION_INCOMING_CALL_Min {
            get {
                return (byte)0;
            }
        }

        public static byte NOTIFICATION_INCOMING_CALL_Default {
            get {
                return (byte)0;
            }
        }

        public static byte NOTIFICATION_INCOMING_CALL_Increment {
            get {
                return (byte)1;
            }
        }

        public static byte NOTIFICATION_INCOMING_CALL_Precision {
            get {
                return (byte)1;
            }
        }

        public static bool NOTIFICATION_INCOMING_CALL_ReadOnly {
            get {
                return (bool)false;
            }
        }

        public static UInt32 NOTIFICATION_INCOMING_CALL_ArrayCount {
            get {
                return (UInt32)0;
            }
        }

        public static string NOTIFICATION_INCOMING_CALL_Description {
            get {
                return "INCOMING_CALL";
            }
        }

        /// <summary>
        /// Parameter number 1 matches parameter 0x0001 in GetEPAConfigString and case 1 in
        /// GetEPAMacroString; the numbers 1 to 5 of the five notification fields must stay in step
        /// with those methods.
        /// </summary>
        public static UInt32 NOTIFICATION_INCOMING_CALL_ParameterNumber {
            get {
                return (UInt32)1;
            }
        }

        /// <summary>
        /// Used as the field width by GetEPACommandPayload and SetEPACommandPayload and summed by
        /// GetEPAPayloadLength.
        /// </summary>
        public static UInt32 NOTIFICATION_INCOMING_CALL_MaxParameterSize {
            get {
                return (UInt32)0;
            }
        }

        /// <summary>
        /// Property IDs 84 to 88 of the five notification fields rise in step with their parameter
        /// numbers 1 to 5.
        /// </summary>
        public static UInt32 NOTIFICATION_INCOMING_CALL_PropertyID {
            get {
                return (UInt32)84;
            }
        }

        public string NOTIFICATION_CALLER_ID {
            get {
                return _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID;
            }
            // String setters do no clamping; a value the validator rejects is dropped silently,
            // and the old value and the event state stay as they were.
            set {
                string tmpNOTIFICATION_CALLER_ID = value;
                if (IsValidNOTIFICATION_CALLER_ID(tmpNOTIFICATION_CALLER_ID)) {
                    _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID = tmpNOTIFICATION_CALLER_ID;
                    OnPropertyChanged("NOTIFICATION_CALLER_ID");
                }
            }
        }

        /// <summary>
        /// For string fields Max and Min are compared with string.Length in the validator, not with
        /// the text's value.
        /// </summary>
        public static UInt32 NOTIFICATION_CALLER_ID_Max {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 NOTIFICATION_CALLER_ID_Min {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 NOTIFICATION_CALLER_ID_Default {
            get {
                return (UInt32)1;
            }
        }

        public static UInt32 NOTIFICATION_CALLER_ID_Increment {
            get {
                return (UInt32)1;
            }
        }

        public static byte NOTIFICATION_CALLER_ID_Precision {
            get {
                return (byte)1;
            }
        }

        public static bool NOTIFICATION_CALLER_ID_ReadOnly {
            get {
                return (bool)false;
            }
        }

        public static UInt32 NOTIFICATION_CALLER_ID_ArrayCount {
            get {
                return (UInt32)0;
            }
        }

        public static string NOTIFICATION_CALLER_ID_Description {
            get {
                return "CALLER_ID";
            }
        }

        /// <summary>
        /// Parameter number 2 is the number that GetEPAConfigString writes as 0x0002 and that
        /// GetEPAMacroString matches as case 2.
        /// </summary>
        public static UInt32 NOTIFICATION_CALLER_ID_ParameterNumber {
            get {
                return (UInt32)2;
            }
        }

        public static UInt32 NOTIFICATION_CALLER_ID_MaxParameterSize {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 NOTIFICATION_CALLER_ID_PropertyID {
            get {
                return (UInt32)85;
            }
        }

        public string NOTIFICATION_CALL_DURATION {
            get {
                return _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION;
            }
            // Same path as NOTIFICATION_CALLER_ID: validate the length, then store and notify, or
            // ignore the value.
            set {
                string tmpNOTIFICATION_CALL_DURATION = value;
                if (IsValidNOTIFICATION_CALL_DURATION(tmpNOTIFICATION_CALL_DURATION)) {
                    _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION = tmpNOTIFICATION_CALL_DURATION;
                    OnPropertyChanged("NOTIFICATION_CALL_DURATION");
                }
            }
        }

        public static UInt32 NOTIFICATION_CALL_DURATION_Max {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 NOTIFICATION_CALL_DURATION_Min {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 NOTIFICATION_CALL_DURATION_Default {
            get {
                return (UInt32)1;
            }
        }

        public static UInt32 NOTIFICATION_CALL_DURATION_Increment {
            get {
                return (UInt32)1;
            }
        }

        public static byte NOTIFICATION_CALL_DURATION_Precision {
            get {
                return (byte)1;
            }
        }

        public static bool NOTIFICATION_CALL_DURATION_ReadOnly {
            get {
                return (bool)false;
            }
        }

        public static UInt32 NOTIFICATION_CALL_DURATION_ArrayCount {
            get {
                return (UInt32)0;
            }
        }

        public static string NOTIFICATION_CALL_DURATION_Description {
            get {
                return "CALL_DURATION";
            }
        }

        /// <summary>
        /// Parameter number 3 ties this field to the third config line and to case 3 of the macro
        /// switch.
        /// </summary>
        public static UInt32 NOTIFICATION_CALL_DURATION_ParameterNumber {
            get {
                return (UInt32)3;
            }
        }

        public static UInt32 NOTIFICATION_CALL_DURATION_MaxParameterSize {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 NOTIFICATION_CALL_DURATION_PropertyID {
            get {
                return (UInt32)86;
            }
        }

        public byte NOTIFICATION_HOOK {
            get {
                return _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_HOOK;
            }
            // Clamped to 0..1 like the other flags, so any nonzero byte above 1 is stored as 1.
            set {
                byte tmpNOTIFICATION_HOOK = value;
                if (tmpNOTIFICATION_HOOK > 1) {
                    tmpNOTIFICATION_HOOK = 1;
                }
                if (tmpNOTIFICATION_HOOK < 0) {
                    tmpNOTIFICATION_HOOK = 0;
                }
                if (IsValidNOTIFICATION_HOOK(tmpNOTIFICATION_HOOK)) {
                    _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_HOOK = tmpNOTIFICATION_HOOK;
                    OnPropertyChanged("NOTIFICATION_HOOK");
                }
            }
        }

        public static byte NOTIFICATION_HOOK_Max {
            get {
                return (byte)1;
            }
        }

        public static byte NOTIFICATION_HOOK_Min {
            get {
                return (byte)0;
            }
        }

        public static byte NOTIFICATION_HOOK_Default {
            get {
                return (byte)0;
            }
        }

        public static byte NOTIFICATION_HOOK_Increment {
            get {
                return (byte)1;
            }
        }

        public static byte NOTIFICATION_HOOK_Precision {
            get {
                return (byte)1;
            }
        }

        public static bool NOTIFICATION_HOOK_ReadOnly {
            get {
                return (bool)false;
            }
        }

        public static UInt32 NOTIFICATION_HOOK_ArrayCount {
            get {
                return (UInt32)0;
            }
        }

        public static string NOTIFICATION_HOOK_Description {
            get {
                return "HOOK";
            }
        }

        /// <summary>
        /// Parameter number 4 matches 0x0004 in GetEPAConfigString and case 4 in GetEPAMacroString.
        /// </summary>
        public static UInt32 NOTIFICATION_HOOK_ParameterNumber {
            get {
                return (UInt32)4;
            }
        }

        public static UInt32 NOTIFICATION_HOOK_MaxParameterSize {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 NOTIFICATION_HOOK_PropertyID {
            get {
                return (UInt32)87;
            }
        }

        public byte NOTIFICATION_RING {
            get {
                return _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_RING;
            }
            // Clamped to 0..1 before validation; for example, writing 2 stores 1 and raises
            // NOTIFICATION_RING.
            set {
                byte tmpNOTIFICATION_RING = value;
                if (tmpNOTIFICATION_RING > 1) {
                    tmpNOTIFICATION_RING = 1;
                }
                if (tmpNOTIFICATION_RING < 0) {
                    tmpNOTIFICATION_RING = 0;
                }
                if (IsValidNOTIFICATION_RING(tmpNOTIFICATION_RING)) {
                    _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_RING = tmpNOTIFICATION_RING;
                    OnPropertyChanged("NOTIFICATION_RING");
                }
            }
        }

        public static byte NOTIFICATION_RING_Max {
            get {
                return (byte)1;
            }
        }

        public static byte NOTIFICATION_RING_Min {
            get {
                return (byte)0;
            }
        }

        public static byte NOTIFICATION_RING_Default {
            get {
                return (byte)0;
            }
        }

        public static byte NOTIFICATION_RING_Increment {
            get {
                return (byte)1;
            }
        }

        public static byte NOTIFICATION_RING_Precision {
            get {
                return (byte)1;
            }
        }

        public static bool NOTIFICATION_RING_ReadOnly {
            get {
                return (bool)false;
            }
        }

        public static UInt32 NOTIFICATION_RING_ArrayCount {
            get {
                return (UInt32)0;
            }
        }

        public static string NOTIFICATION_RING_Description {
            get {
                return "RING";
            }
        }

        /// <summary>
        /// Parameter number 5 is the highest one that GetEPAMacroString handles.
        /// </summary>
        public static UInt32 NOTIFICATION_RING_ParameterNumber {
            get {
                return (UInt32)5;
            }
        }

        public static UInt32 NOTIFICATION_RING_MaxParameterSize {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 NOTIFICATION_RING_PropertyID {
            get {
                return (UInt32)88;
            }
        }

        public UInt32 ID {
            get {
                return _TIMP013TelcoRxNOTIFICATION.ID;
            }
            // Clamps into ID_Min..ID_Max, so 0xFFFFFFFF is stored as 0xFFFFFF00 instead of being
            // rejected.
            set {
                UInt32 tmpID = value;
                if (tmpID > ID_Max) {
                    tmpID = ID_Max;
                }
                if (tmpID < ID_Min) {
                    tmpID = ID_Min;
                }
                if (IsValidID(tmpID)) {
                    _TIMP013TelcoRxNOTIFICATION.ID = tmpID;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Upper bound of the ID; values from 0xFFFFFF01 to 0xFFFFFFFF can never be stored because
        /// the setter clamps them down.
        /// </summary>
        public static UInt32 ID_Max {
            get {
                return (UInt32)0xFFFFFF00;
            }
        }

        public static UInt32 ID_Min {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 ID_Default {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 ID_Increment {
            get {
                return (UInt32)1;
            }
        }

        public static byte ID_Precision {
            get {
                return (byte)1;
            }
        }

        public static bool ID_ReadOnly {
            get {
                return (bool)false;
            }
        }

        public static UInt32 ID_ArrayCount {
            get {
                return (UInt32)0;
            }
        }

        public static string ID_Description {
            get {
                return "";
            }
        }

        public static UInt32 ID_ParameterNumber {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 ID_MaxParameterSize {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 ID_PropertyID {
            get {
                return (UInt32)1582;
            }
        }

        public string Label {
            get {
                return _TIMP013TelcoRxNOTIFICATION.Label;
            }
            // No truncation: a 300-character label fails IsValidLabel, so the old label stays and
            // no event is raised.
            set {
                string tmpLabel = value;
                if (IsValidLabel(tmpLabel)) {
                    _TIMP013TelcoRxNOTIFICATION.Label = tmpLabel;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Label length limit in UTF-16 code units as counted by string.Length; the UTF-8 byte
        /// count written by GetPayloadData can be larger.
        /// </summary>
        public static UInt32 Label_Max {
            get {
                return (UInt32)255;
            }
        }

        public static UInt32 Label_Min {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 Label_Default {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 Label_Increment {
            get {
                return (UInt32)1;
            }
        }

        public static byte Label_Precision {
            get {
                return (byte)1;
            }
        }

        public static bool Label_ReadOnly {
            get {
                return (bool)false;
            }
        }

        public static UInt32 Label_ArrayCount {
            get {
                return (UInt32)0;
            }
        }

        public static string Label_Description {
            get {
                return "";
            }
        }

        public static UInt32 Label_ParameterNumber {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 Label_MaxParameterSize {
            get {
                return (UInt32)0;
            }
        }

        public static UInt32 Label_PropertyID {
            get {
                return (UInt32)65538;
            }
        }

        /// <summary>
        /// Goes through the setters, so subscribers already attached get one event per field; ID 0
        /// and empty strings pass their validators.
        /// </summary>
        public virtual void SetDefaultValues() {
            NOTIFICATION_INCOMING_CALL = (byte)0;
            NOTIFICATION_CALLER_ID = (string)"";
            NOTIFICATION_CALL_DURATION = (string)"";
            NOTIFICATION_HOOK = (byte)0;
            NOTIFICATION_RING = (byte)0;
            ID = (UInt32)0;
            Label = (string)"";
        }

        /// <summary>
        /// Copies field by field through the public getters and setters, so each value is clamped
        /// and validated again and raises its own event; it touches every field, including ID.
        /// </summary>
        public void SetValues(CTIMP013TelcoRxNOTIFICATION timp013telcorxnotification) {
            NOTIFICATION_INCOMING_CALL = timp013telcorxnotification.NOTIFICATION_INCOMING_CALL;
            NOTIFICATION_CALLER_ID = timp013telcorxnotification.NOTIFICATION_CALLER_ID;
            NOTIFICATION_CALL_DURATION = timp013telcorxnotification.NOTIFICATION_CALL_DURATION;
            NOTIFICATION_HOOK = timp013telcorxnotification.NOTIFICATION_HOOK;
            NOTIFICATION_RING = timp013telcorxnotification.NOTIFICATION_RING;
            ID = timp013telcorxnotification.ID;
            Label = timp013telcorxnotification.Label;
        }

        /// <summary>
        /// Compares the stored struct fields of both objects; strings use value equality, and a
        /// null or differently typed argument fails the type test and gives false.
        /// </summary>
        public override bool Equals(object other) {
            return (other is CTIMP013TelcoRxNOTIFICATION
                    && _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_INCOMING_CALL == (other as CTIMP013TelcoRxNOTIFICATION)._TIMP013TelcoRxNOTIFICATION.NOTIFICATION_INCOMING_CALL
                    && _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID == (other as CTIMP013TelcoRxNOTIFICATION)._TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID
                    && _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION == (other as CTIMP013TelcoRxNOTIFICATION)._TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION
                    && _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_HOOK == (other as CTIMP013TelcoRxNOTIFICATION)._TIMP013TelcoRxNOTIFICATION.NOTIFICATION_HOOK
                    && _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_RING == (other as CTIMP013TelcoRxNOTIFICATION)._TIMP013TelcoRxNOTIFICATION.NOTIFICATION_RING
                    && _TIMP013TelcoRxNOTIFICATION.ID == (other as CTIMP013TelcoRxNOTIFICATION)._TIMP013TelcoRxNOTIFICATION.ID
                    && _TIMP013TelcoRxNOTIFICATION.Label == (other as CTIMP013TelcoRxNOTIFICATION)._TIMP013TelcoRxNOTIFICATION.Label);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public virtual bool IsValid() {
            return (IsValidNOTIFICATION_INCOMING_CALL(_TIMP013TelcoRxNOTIFICATION.NOTIFICATION_INCOMING_CALL)
                    || IsValidNOTIFICATION_CALLER_ID(_TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID)
                    || IsValidNOTIFICATION_CALL_DURATION(_TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION)
                    || IsValidNOTIFICATION_HOOK(_TIMP013TelcoRxNOTIFICATION.NOTIFICATION_HOOK)
                    || IsValidNOTIFICATION_RING(_TIMP013TelcoRxNOTIFICATION.NOTIFICATION_RING)
                    || IsValidID(_TIMP013TelcoRxNOTIFICATION.ID)
                    || IsValidLabel(_TIMP013TelcoRxNOTIFICATION.Label));
        }

        /// <summary>
        /// Builds payload type 542 in a fixed order: incoming-call byte, caller ID sub-payload,
        /// call duration sub-payload, hook byte, ring byte, four-byte ID, label sub-payload.
        /// SetPayloadData reads in this same order. Any exception makes it return false, and the
        /// payload may then be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
            bool blnReturn = true;

            // Type 542 is the value SetPayloadData requires, so both methods must change together.
            C1Packet.InitPayload(out payload, 542, 2);
            try {
                // Each string is wrapped as its own sub-payload, so its length travels with it and
                // the reader can find where the next field starts.
                C1Packet.SPayload spayloadNOTIFICATION_CALLER_ID = C1Packet.CreateStringPayload(_TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID, 0);
                C1Packet.SPayload spayloadNOTIFICATION_CALL_DURATION = C1Packet.CreateStringPayload(_TIMP013TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION, 0);
                C1Packet.SPayload spayloadLabel = C1Packet.CreateStringPayload(_TIMP013TelcoRxNOTIFICATION.Label, 0);

                UInt32 index = 0;
                // Total size is one byte per flag, four bytes for the ID and each sub-payload's
                // Header.PayloadLength; for example, with sub-payload lengths a, b and c it is 7 +
                // a + b + c bytes.
                UInt32 packetLength = sizeof(byte) + spayloadNOTIFICATION_CALLER_ID.Header.PayloadLength + spayloadNOTIFICATION_CALL_DURATION.Header.PayloadLength + sizeof(byte) + sizeof(byte) + sizeof(UInt32) + spayloadLabel.Header.PayloadLength;

                payload.Payload = new byte[packetLength];
                payload.Payload[index++] = _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_INCOMING_CALL;
                ((byte[])C1Packet.PayloadToByteArray(spayloadNOTIFICATION_CALLER_ID)).CopyTo(payload.Payload, index);
                // The index moves by the same Header.PayloadLength that was counted in
                // packetLength, so the last write ends exactly at the end of the buffer.
                index += spayloadNOTIFICATION_CALLER_ID.Header.PayloadLength;
                ((byte[])C1Packet.PayloadToByteArray(spayloadNOTIFICATION_CALL_DURATION)).CopyTo(payload.Payload, index);
                index += spayloadNOTIFICATION_CALL_DURATION.Header.PayloadLength;
                payload.Payload[index++] = _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_HOOK;
                payload.Payload[index++] = _TIMP013TelcoRxNOTIFICATION.NOTIFICATION_RING;
                ((byte[])BitConverter.GetBytes(_TIMP013TelcoRxNOTIFICATION.ID)).CopyTo(payload.Payload, index);
                index += sizeof(UInt32);
                ((byte[])C1Packet.PayloadToByteArray(spayloadLabel)).CopyTo(payload.Payload, index);
                index += spayloadLabel.Header.PayloadLength;
                // Called only after every byte is in place, so the header describes the finished
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch {
                blnReturn = false;
            }
            return blnReturn;
        }

        /// <summary>
        /// Reads a type 542 payload in the order GetPayloadData writes it, assigning each value
        /// through its setter so clamping and validation apply. Any other type returns false and
        /// changes nothing. With isCopy the stored ID is kept; with sendNotifications false the
        /// per-field events are held back.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true) {
            bool blnReturn = true;

            if (payload.Header.PayloadType == 542) {
                try {
                    // Silencing happens only for this call; the flag is set back to true on
                    // success and in the catch.
                    if (!sendNotifications) {
                        _SendNotification = false;
                    }

                    UInt32 index = 0;
                    NOTIFICATION_INCOMING_CALL = payload.Payload[index++];
                    // ByteArrayToPayload gets index by ref, so the following reads start where it
                    // leaves the index after the caller ID sub-payload.
                    C1Packet.SPayload spayloadNOTIFICATION_CALLER_ID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Decoded as UTF-8; the setter may still reject the text, and then the old
                    // caller ID stays.
                    NOTIFICATION_CALLER_ID = Encoding.UTF8.GetString(spayloadNOTIFICATION_CALLER_ID.Payload);
                    C1Packet.SPayload spayloadNOTIFICATION_CALL_DURATION = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    NOTIFICATION_CALL_DURATION = Encoding.UTF8.GetString(spayloadNOTIFICATION_CALL_DURATION.Payload);
                    NOTIFICATION_HOOK = payload.Payload[index++];
                    NOTIFICATION_RING = payload.Payload[index++];
                    // When copying, the incoming ID is ignored so this object keeps its own
                    // identity.
                    if (!isCopy) {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
                    }
                    // The index moves past the ID even when it was not read, so the label
                    // sub-payload is still found at the right offset.
                    index += sizeof(UInt32);
                    C1Packet.SPayload spayloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(spayloadLabel.Payload);

                    // Once every field is set, listeners get one event named
                    // TIMP013TelcoRxNOTIFICATION instead of one per field.
                    if (!sendNotifications) {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013TelcoRxNOTIFICATION"); ;
                    }
                }
                catch {
                    // A short or malformed buffer throws part-way through; fields assigned before
                    // the failure keep their new values, notifications are switched back on, and
                    // no summary event is raised.
                    _SendNotification = true;
                    blnReturn = false;
                }
            }
            else {
                blnReturn = false;
            }

            return blnReturn;
        }

        public virtual void GetEPAConfigString(ref string configString) {
            // The line prefix is block 4 followed by the ID; for example, ID 7 gives "4,7,".
            string configBeginning = string.Format("{0},{1},", (UInt16)0x0004, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            // Appends rather than replaces; with prefix "4,7," and NOTIFICATION_RING 1 the last
            // line is "4,7,4,5,1" followed by CRLF. ID and Label get no line of their own.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0004, (UInt16)0x0001, NOTIFICATION_INCOMING_CALL);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0004, (UInt16)0x0002, NOTIFICATION_CALLER_ID);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0004, (UInt16)0x0003, NOTIFICATION_CALL_DURATION);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0004, (UInt16)0x0004, NOTIFICATION_HOOK);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0x0004, (UInt16)0x0005, NOTIFICATION_RING);
        }

        public virtual void GetEPAGroupConfigString(ref string configString) {
            // Overwrites configString instead of appending; ID 7 gives "4,7".
            configString = string.Format("{0},{1}", (UInt16)0x0004, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {
            string macrostringbeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 4 with parameters 1 to 5 sets macrostring; any other pair leaves the
            // caller's string unchanged.
            switch (subBlockNumber) {
                case 4:
                    switch (parameterNumber) {
                        case 1:
                            // The result is the prefix and the value only; for example, prefix "M"
                            // with NOTIFICATION_INCOMING_CALL 1 gives "M,1".
                            macrostring = string.Format("{0},{1}", prefix, NOTIFICATION_INCOMING_CALL);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, NOTIFICATION_CALLER_ID);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, NOTIFICATION_CALL_DURATION);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, NOTIFICATION_HOOK);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, NOTIFICATION_RING);
                            break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            // Sums the MaxParameterSize of the five notification fields and the ID; each is 0
            // here, so the string is "0".
            UInt32 tmpPayloadLength = NOTIFICATION_INCOMING_CALL_MaxParameterSize + NOTIFICATION_CALLER_ID_MaxParameterSize + NOTIFICATION_CALL_DURATION_MaxParameterSize + NOTIFICATION_HOOK_MaxParameterSize + NOTIFICATION_RING_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", tmpPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload) {
            // Numbers are formatted by ConvertNumberToString with the field's MaxParameterSize and
            // its own digit count; the two strings are appended as they are, with no separator.
            payload = payload + C1Packet.ConvertNumberToString(NOTIFICATION_INCOMING_CALL, NOTIFICATION_INCOMING_CALL_MaxParameterSize, NOTIFICATION_INCOMING_CALL.ToString().Length);
            payload = payload + NOTIFICATION_CALLER_ID;
            payload = payload + NOTIFICATION_CALL_DURATION;
            payload = payload + C1Packet.ConvertNumberToString(NOTIFICATION_HOOK, NOTIFICATION_HOOK_MaxParameterSize, NOTIFICATION_HOOK.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(NOTIFICATION_RING, NOTIFICATION_RING_MaxParameterSize, NOTIFICATION_RING.ToString().Length);
        }

        public virtual void SetEPACommandPayload(String payload) {
            Int32 index = 0;
            // Reads the three flags in the same order GetEPACommandPayload writes them, with index
            // moved by ref between reads; a number above 255 makes Convert.ToByte throw
            // OverflowException before the setter can clamp it.
            NOTIFICATION_INCOMING_CALL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, NOTIFICATION_INCOMING_CALL_MaxParameterSize));
            NOTIFICATION_HOOK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, NOTIFICATION_HOOK_MaxParameterSize));
            NOTIFICATION_RING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, NOTIFICATION_RING_MaxParameterSize));
        }

        /// <summary>
        /// First checks the Min..Max range, then checks that the value lies on a step of Increment
        /// from Min; the Max value is exempt from the step check, so with Min 0, Increment 2 and
        /// Max 5, 5 would pass while 3 fails.
        /// </summary>
        protected bool IsValidNOTIFICATION_INCOMING_CALL(byte notification_incoming_call) {
            bool blnReturn = true;
            if (notification_incoming_call < NOTIFICATION_INCOMING_CALL_Min || notification_incoming_call > NOTIFICATION_INCOMING_CALL_Max) {
                blnReturn = false;
            }
            else if (((notification_incoming_call - NOTIFICATION_INCOMING_CALL_Min) % NOTIFICATION_INCOMING_CALL_Increment != 0) && (notification_incoming_call != NOTIFICATION_INCOMING_CALL_Max)) {
                blnReturn = false;
            }
            return blnReturn;
        }

        /// <summary>
        /// Null is rejected first, so the Length checks never see null.
        /// </summary>
        protected bool IsValidNOTIFICATION_CALLER_ID(string notification_caller_id) {
            bool blnReturn = true;
            if ((notification_caller_id == null) || (notification_caller_id.Length < NOTIFICATION_CALLER_ID_Min) || (notification_caller_id.Length > NOTIFICATION_CALLER_ID_Max)) {
                blnReturn = false;
            }
            return blnReturn;
        }

        protected bool IsValidNOTIFICATION_CALL_DURATION(string notification_call_duration) {
            bool blnReturn = true;
            if ((notification_call_duration == null) || (notification_call_duration.Length < NOTIFICATION_CALL_DURATION_Min) || (notification_call_duration.Length > NOTIFICATION_CALL_DURATION_Max)) {
                blnReturn = false;
            }
            return blnReturn;
        }

        protected bool IsValidNOTIFICATION_HOOK(byte notification_hook) {
            bool blnReturn = true;
            if (notification_hook < NOTIFICATION_HOOK_Min || notification_hook > NOTIFICATION_HOOK_Max) {
                blnReturn = false;
            }
            else if (((notification_hook - NOTIFICATION_HOOK_Min) % NOTIFICATION_HOOK_Increment != 0) && (notification_hook != NOTIFICATION_HOOK_Max)) {
                blnReturn = false;
            }
            return blnReturn;
        }

        protected bool IsValidNOTIFICATION_RING(byte notification_ring) {
            bool blnReturn = true;
            if (notification_ring < NOTIFICATION_RING_Min || notification_ring > NOTIFICATION_RING_Max) {
                blnReturn = false;
            }
            else if (((notification_ring - NOTIFICATION_RING_Min) % NOTIFICATION_RING_Increment != 0) && (notification_ring != NOTIFICATION_RING_Max)) {
                blnReturn = false;
            }
            return blnReturn;
        }

        /// <summary>
        /// With ID_Min 0 the unsigned subtraction cannot wrap, and with Increment 1 every ID in
        /// range passes the step check.
        /// </summary>
        protected bool IsValidID(UInt32 id) {
            bool blnReturn = true;
            if (id < ID_Min || id > ID_Max) {
                blnReturn = false;
            }
            else if (((id - ID_Min) % ID_Increment != 0) && (id != ID_Max)) {
                blnReturn = false;
            }
            return blnReturn;
        }

        /// <summary>
        /// Null fails; otherwise any length from 0 to 255 passes, including the empty string
        /// SetDefaultValues writes.
        /// </summary>
        protected bool IsValidLabel(string label) {
            bool blnReturn = true;
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max)) {
                blnReturn = false;
            }
            return blnReturn;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when there is a subscriber and _SendNotification is true, so events during a
        /// silenced SetPayloadData are dropped, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if ((PropertyChanged != null) && (_SendNotification)) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Sequential layout with Pack 1 matters only if the struct is marshalled; GetPayloadData
        /// builds its bytes field by field and does not use this layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013TelcoRxNOTIFICATION {
            public byte NOTIFICATION_INCOMING_CALL;
            public string NOTIFICATION_CALLER_ID;
            public string NOTIFICATION_CALL_DURATION;
            public byte NOTIFICATION_HOOK;
            public byte NOTIFICATION_RING;
            public UInt32 ID;
            public string Label;
        }
    }
}

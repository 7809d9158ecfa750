/*
 * Holds one microphone block's settings and moves them between properties, a binary packet,
 * comma-separated EPA text lines and a fixed-width command string. The settings are three byte
 * selectors, a decimal threshold, a device ID and a label. Each numeric setter clamps to its
 * range, then validates, and only then stores into the private struct and raises PropertyChanged;
 * the Label setter validates without clamping. SetDefaultValues, SetValues, SetPayloadData and
 * SetEPACommandPayload all write through these setters, so they share the same rules. The
 * _SendNotification flag lets SetPayloadData suppress per-field notices during a packet load.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

using Common;


#pragma warning disable 1591
namespace AlmeLia
{
    public class CTIMP013MicrophoneGARDENIA : INotifyPropertyChanged
    {
        // Notify a client a property has changed.
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. While
        /// the constructor runs no handler can be attached yet, so the defaults it applies raise
        /// nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        #region Local Data Structures
        
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
        private struct STIMP013MicrophoneGARDENIA
        {
            public byte GARDENIA_ENABLE;
            public byte GARDENIA_NLP;
            public byte GARDENIA_PTT;
            public decimal GARDENIA_PTT_THR;
            public uint ID;
            public string Label;
        }
        
        #endregion
        
        #region Class Member Declarations

        /// <summary>
        /// Sub-block 2 and parameter numbers 1 to 4 tag the lines written by GetEPAConfigString and
        /// select the field in GetEPAMacroString. They match the values returned by the
        /// _ParameterNumber properties.
        /// </summary>
        private const ushort EPA_SUBBLOCK_MICROPHONE_GARDENIA = 2;
        private const ushort EPA_PARAMETER_GARDENIA_ENABLE = 1;
        private const ushort EPA_PARAMETER_GARDENIA_NLP = 2;
        private const ushort EPA_PARAMETER_GARDENIA_PTT = 3;
        private const ushort EPA_PARAMETER_GARDENIA_PTT_THR = 4;

        private STIMP013MicrophoneGARDENIA _TIMP013MicrophoneGARDENIA;
        /// <summary>
        /// Cleared only by SetPayloadData while it loads a packet with sendNotifications false.
        /// That method sets it back to true both at the end of a successful load and in its catch
        /// block.
        /// </summary>
        private bool _SendNotification = true;
        
        #endregion
        
        #region Constructor, Finalizer, and Cloning

        public CTIMP013MicrophoneGARDENIA()
        {
            // The struct's string field starts as null; setting it directly here gives Label a
            // non-null value before SetDefaultValues runs the setters.
            _TIMP013MicrophoneGARDENIA.Label = string.Empty;
            SetDefaultValues();
        }
        
        /// <summary>
        /// this() applies the defaults first, then SetValues copies each property through the
        /// setters, so the source's values are revalidated and DeviceId is copied as well. A null
        /// source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013MicrophoneGARDENIA(CTIMP013MicrophoneGARDENIA timp013microphoneaec) : this()
        {
            SetValues(timp013microphoneaec);
        }

        ~CTIMP013MicrophoneGARDENIA()
        {
        }

        #endregion

        #region Properties
        
        public byte GARDENIA_ENABLE
        {
            get
            {
                return _TIMP013MicrophoneGARDENIA.GARDENIA_ENABLE;
            }
            set
            {
                // Out-of-range input is clamped, not rejected: setting 5 stores 2, the value of
                // GARDENIA_ENABLE_Max, and raises a notice.
                byte temp = value;
                if(temp > GARDENIA_ENABLE_Max)
                {
                    temp = GARDENIA_ENABLE_Max;
                }
                else if(temp < GARDENIA_ENABLE_Min)
                {
                    temp = GARDENIA_ENABLE_Min;
                }
                // Validation runs after clamping, so the stored value is one the validator
                // accepts. The current value is never compared, so assigning the same value again
                // still raises a notice.
                if(IsValidGARDENIA_ENABLE(temp))
                {
                    _TIMP013MicrophoneGARDENIA.GARDENIA_ENABLE = temp;
                    OnPropertyChanged("GARDENIA_ENABLE");
                }
            }
        }
        
        public byte GARDENIA_NLP
        {
            get
            {
                return _TIMP013MicrophoneGARDENIA.GARDENIA_NLP;
            }
            set
            {
                // Same clamp-then-validate pattern with a range of 0 to 3; setting 200 stores 3.
                byte temp = value;
                if(temp > GARDENIA_NLP_Max)
                {
                    temp = GARDENIA_NLP_Max;
                }
                else if(temp < GARDENIA_NLP_Min)
                {
                    temp = GARDENIA_NLP_Min;
                }
                if(IsValidGARDENIA_NLP(temp))
                {
                    _TIMP013MicrophoneGARDENIA.GARDENIA_NLP = temp;
                    OnPropertyChanged("GARDENIA_NLP");
                }
            }
        }
        
        public byte GARDENIA_PTT
        {
            get
            {
                return _TIMP013MicrophoneGARDENIA.GARDENIA_PTT;
            }
            set
            {
                // Range 0 to 2, clamped before validation; with an increment of 1 every clamped
                // value passes.
                byte temp = value;
                if(temp > GARDENIA_PTT_Max)
                {
                    temp = GARDENIA_PTT_Max;
                }
                else if(temp < GARDENIA_PTT_Min)
                {
                    temp = GARDENIA_PTT_Min;
                }
                if(IsValidGARDENIA_PTT(temp))
                {
                    _TIMP013MicrophoneGARDENIA.GARDENIA_PTT = temp;
                    OnPropertyChanged("GARDENIA_PTT");
                }
            }
        }
        
        public decimal GARDENIA_PTT_THR
        {
            get
            {
                return _TIMP013MicrophoneGARDENIA.GARDENIA_PTT_THR;
            }
            set
            {
                decimal temp = value;
                // Clamping keeps the value within -120.000 to 0.000. The 0.5 step is only enforced
                // by IsValidGARDENIA_PTT_THR, which leaves the value unchanged when the step check
                // fails.
                if(temp > GARDENIA_PTT_THR_Max)
                {
                    temp = GARDENIA_PTT_THR_Max;
                }
                else if(temp < GARDENIA_PTT_THR_Min)
                {
                    temp = GARDENIA_PTT_THR_Min;
                }
                // Worked cases: -130 is clamped to -120.000 and stored. -50.25 is within range, so
                // it reaches IsValidGARDENIA_PTT_THR, where -50250 % 500 is -250, so the
                // assignment and the notice are skipped.
                if(IsValidGARDENIA_PTT_THR(temp))
                {
                    _TIMP013MicrophoneGARDENIA.GARDENIA_PTT_THR = temp;
                    OnPropertyChanged("GARDENIA_PTT_THR");
                }
            }
        }
        public static byte GARDENIA_ENABLE_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte GARDENIA_ENABLE_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte GARDENIA_ENABLE_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte GARDENIA_ENABLE_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte GARDENIA_ENABLE_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool GARDENIA_ENABLE_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GARDENIA_ENABLE_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string GARDENIA_ENABLE_Description
        {
            get
            {
                return "ENABLE";
            }
        }
        public static uint GARDENIA_ENABLE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Width of this field in the EPA command string. GetEPAPayloadLength adds it, and
        /// GetEPACommandPayload and SetEPACommandPayload pass it to C1Packet when writing and
        /// reading the value.
        /// </summary>
        public static uint GARDENIA_ENABLE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }
        public static uint GARDENIA_ENABLE_PropertyID
        {
            get
            {
                return 5;
            }
        }
        public static byte GARDENIA_NLP_Max
        {
            get
            {
                return 3;
            }
        }
        public static byte GARDENIA_NLP_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte GARDENIA_NLP_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte GARDENIA_NLP_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte GARDENIA_NLP_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool GARDENIA_NLP_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GARDENIA_NLP_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string GARDENIA_NLP_Description
        {
            get
            {
                return "NLP";
            }
        }
        public static uint GARDENIA_NLP_ParameterNumber
        {
            get
            {
                return 2;
            }
        }
        /// <summary>
        /// Width 6 for NLP in the command string, used by the same three methods as the ENABLE
        /// width.
        /// </summary>
        public static uint GARDENIA_NLP_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint GARDENIA_NLP_PropertyID
        {
            get
            {
                return 6;
            }
        }
        public static byte GARDENIA_PTT_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte GARDENIA_PTT_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte GARDENIA_PTT_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte GARDENIA_PTT_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte GARDENIA_PTT_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool GARDENIA_PTT_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GARDENIA_PTT_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string GARDENIA_PTT_Description
        {
            get
            {
                return "PTT";
            }
        }
        public static uint GARDENIA_PTT_ParameterNumber
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// Width 6 for PTT in the command string, used by the same three methods.
        /// </summary>
        public static uint GARDENIA_PTT_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }
        public static uint GARDENIA_PTT_PropertyID
        {
            get
            {
                return 9;
            }
        }
        /// <summary>
        /// The threshold runs from -120.000 to 0.000 in steps of 0.500. The setter clamps to these
        /// bounds, and IsValidGARDENIA_PTT_THR scales the value, the bounds and the step by 1000 to
        /// compare whole numbers.
        /// </summary>
        public static decimal GARDENIA_PTT_THR_Max
        {
            get
            {
                return 0.000m;
            }
        }
        public static decimal GARDENIA_PTT_THR_Min
        {
            get
            {
                return -120.000m;
            }
        }
        public static decimal GARDENIA_PTT_THR_Default
        {
            get
            {
                return -50.000m;
            }
        }
        public static decimal GARDENIA_PTT_THR_Increment
        {
            get
            {
                return 0.500m;
            }
        }
        public static byte GARDENIA_PTT_THR_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool GARDENIA_PTT_THR_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GARDENIA_PTT_THR_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string GARDENIA_PTT_THR_Description
        {
            get
            {
                return "PTT_THR";
            }
        }
        public static uint GARDENIA_PTT_THR_ParameterNumber
        {
            get
            {
                return 4;
            }
        }
        /// <summary>
        /// Width 8 for the threshold, the widest field in the command string; it must fit the sign
        /// and decimal digits of values such as -120.5.
        /// </summary>
        public static uint GARDENIA_PTT_THR_MaxParameterSize
        {
            get
            {
                return 8;
            }
        }
        public static uint GARDENIA_PTT_THR_PropertyID
        {
            get
            {
                return 10;
            }
        }
        public uint DeviceId
        {
            get
            {
                return _TIMP013MicrophoneGARDENIA.ID;
            }
            set
            {
                // Clamped to the range 0 to 0xffffff00: assigning 0xffffffff stores 0xffffff00.
                // The notice carries the property name DeviceId, not the struct field name ID.
                uint temp = value;
                if(temp > ID_Max)
                {
                    temp = ID_Max;
                }
                else if(temp < ID_Min)
                {
                    temp = ID_Min;
                }
                if(IsValidID(temp))
                {
                    _TIMP013MicrophoneGARDENIA.ID = temp;
                    OnPropertyChanged("DeviceId");
                }
            }
        }
        public static uint ID_Max
        {
            get
            {
                return 0xffffff00;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return 0x00000000;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return 0x00000000;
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
                return 0;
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
                return 0;
            }
        }
        /// <summary>
        /// Zero, so the ID adds nothing to the total from GetEPAPayloadLength. The ID is also not
        /// part of the command string.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 0x0000062e;
            }
        }
        public string Label
        {
            get
            {
                return _TIMP013MicrophoneGARDENIA.Label;
            }
            set
            {
                // Label is validated but not clamped or truncated. A null string, or one longer
                // than Label_Max (255) characters, is rejected and the previous label stays.
                string temp = value;
                if(IsValidLabel(temp))
                {
                    _TIMP013MicrophoneGARDENIA.Label = temp;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// IsValidLabel uses this as the maximum string length in characters; Label_Min of 0 allows
        /// an empty label.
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
                return 0;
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
                return 0;
            }
        }
        public static uint Label_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        public static uint Label_PropertyID
        {
            get
            {
                return 0x00010002;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Goes through the setters, so each default is validated and raises a notice. The
        /// threshold default matches GARDENIA_PTT_THR_Default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GARDENIA_ENABLE = (byte)0;
            GARDENIA_NLP = (byte)0;
            GARDENIA_PTT = (byte)0;
            GARDENIA_PTT_THR = -50.000m;
            // DeviceId and Label are reset too, so calling this on a live object clears its
            // identity as well as its settings.
            DeviceId = (uint)0;
            Label = "";
        }

        /// <summary>
        /// Copies each public property through this object's setters in field order. When a handler
        /// is subscribed, it raises one notice per field whether or not the value differs.
        /// </summary>
        public void SetValues(CTIMP013MicrophoneGARDENIA timp013microphoneaec)
        {
            GARDENIA_ENABLE = timp013microphoneaec.GARDENIA_ENABLE;
            GARDENIA_NLP = timp013microphoneaec.GARDENIA_NLP;
            GARDENIA_PTT = timp013microphoneaec.GARDENIA_PTT;
            GARDENIA_PTT_THR = timp013microphoneaec.GARDENIA_PTT_THR;
            DeviceId = timp013microphoneaec.DeviceId;
            Label = timp013microphoneaec.Label;
        }

        public override bool Equals(object other)
        {
            // A null or non-matching argument gives false because the is-test short-circuits
            // before any cast runs. The six backing fields are then compared directly, and Label
            // uses string equality, so its content decides.
            bool equals = (other is CTIMP013MicrophoneGARDENIA);
            equals = equals && (this._TIMP013MicrophoneGARDENIA.GARDENIA_ENABLE == ((CTIMP013MicrophoneGARDENIA)other)._TIMP013MicrophoneGARDENIA.GARDENIA_ENABLE);
            equals = equals && (this._TIMP013MicrophoneGARDENIA.GARDENIA_NLP == ((CTIMP013MicrophoneGARDENIA)other)._TIMP013MicrophoneGARDENIA.GARDENIA_NLP);
            equals = equals && (this._TIMP013MicrophoneGARDENIA.GARDENIA_PTT == ((CTIMP013MicrophoneGARDENIA)other)._TIMP013MicrophoneGARDENIA.GARDENIA_PTT);
            equals = equals && (this._TIMP013MicrophoneGARDENIA.GARDENIA_PTT_THR == ((CTIMP013MicrophoneGARDENIA)other)._TIMP013MicrophoneGARDENIA.GARDENIA_PTT_THR);
            equals = equals && (this._TIMP013MicrophoneGARDENIA.ID == ((CTIMP013MicrophoneGARDENIA)other)._TIMP013MicrophoneGARDENIA.ID);
            equals = equals && (this._TIMP013MicrophoneGARDENIA.Label == ((CTIMP013MicrophoneGARDENIA)other)._TIMP013MicrophoneGARDENIA.Label);
            return equals;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool valid = IsValidGARDENIA_ENABLE(_TIMP013MicrophoneGARDENIA.GARDENIA_ENABLE);
            valid |= IsValidGARDENIA_NLP(_TIMP013MicrophoneGARDENIA.GARDENIA_NLP);
            valid |= IsValidGARDENIA_PTT(_TIMP013MicrophoneGARDENIA.GARDENIA_PTT);
            valid |= IsValidGARDENIA_PTT_THR(_TIMP013MicrophoneGARDENIA.GARDENIA_PTT_THR);
            valid |= IsValidID(_TIMP013MicrophoneGARDENIA.ID);
            valid |= IsValidLabel(_TIMP013MicrophoneGARDENIA.Label);
            return valid;
        }
        
        /// <summary>
        /// Wire layout from byte 0: ENABLE, NLP and PTT take one byte each. The threshold is a
        /// 4-byte float at offset 3 inside a 16-byte slot. The ID takes 4 bytes at offset 19 in
        /// machine byte order, and the label sub-payload starts at offset 23.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool successful = true;
            // Type 411 must match the type SetPayloadData accepts, or the packet cannot be read
            // back.
            C1Packet.InitPayload(out payload, 411, 0x0002);
            try
            {
                C1Packet.SPayload LabelPayload = C1Packet.CreateStringPayload(_TIMP013MicrophoneGARDENIA.Label, 0);

                uint payloadIndex = 0;
                // The fixed fields take 3 + 16 + 4 = 23 bytes, plus the label sub-payload length;
                // a label sub-payload of 10 bytes gives a 33-byte array.
                uint payloadLength = sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(decimal) + sizeof(uint) + LabelPayload.Header.PayloadLength;

                payload.Payload = new byte[payloadLength];
                payload.Payload[payloadIndex++] = (byte)_TIMP013MicrophoneGARDENIA.GARDENIA_ENABLE;
                payload.Payload[payloadIndex++] = (byte)_TIMP013MicrophoneGARDENIA.GARDENIA_NLP;
                payload.Payload[payloadIndex++] = (byte)_TIMP013MicrophoneGARDENIA.GARDENIA_PTT;
                // The float fills bytes 3 to 6. The index still advances by sizeof(decimal), 16,
                // so bytes 7 to 18 stay zero, and SetPayloadData skips the same 16 bytes.
                BitConverter.GetBytes((float)_TIMP013MicrophoneGARDENIA.GARDENIA_PTT_THR).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(decimal);
                BitConverter.GetBytes(_TIMP013MicrophoneGARDENIA.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(uint);
                C1Packet.PayloadToByteArray(LabelPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += LabelPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the C1Packet helpers or the copies returns false; payload may
                // then hold a partly filled array.
                successful = false;
            }
            return successful;
        }
        
        /// <summary>
        /// Only payload type 411 is accepted; any other type returns false without touching the
        /// fields. Values go through the setters, so out-of-range bytes are clamped and an off-step
        /// threshold is dropped.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool successful = true;
            if(payload.Header.PayloadType == 411)
            {
                try
                {
                    // Turning off per-property notices means a full packet load raises one
                    // aggregate "TIMP013MicrophoneGARDENIA" notice at the end, instead of one notice
                    // per field.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint payloadIndex = 0;
                    GARDENIA_ENABLE = payload.Payload[payloadIndex++];
                    GARDENIA_NLP = payload.Payload[payloadIndex++];
                    GARDENIA_PTT = payload.Payload[payloadIndex++];
                    // Reads back the float written at offset 3 and converts it to decimal. The
                    // index then skips the whole 16-byte slot to reach the ID at 19.
                    GARDENIA_PTT_THR = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += sizeof(decimal);
                    // With isCopy true the object keeps its own DeviceId, but the index still
                    // advances 4 bytes so the label is read from the right offset.
                    if(!isCopy)
                    {
                        DeviceId = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    payloadIndex += sizeof(uint);
                    // ByteArrayToPayload advances payloadIndex past the label sub-payload. Its
                    // bytes are decoded as UTF-8, and the setter rejects a decoded label longer
                    // than 255 characters.
                    C1Packet.SPayload LabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Label = System.Text.Encoding.UTF8.GetString(LabelPayload.Payload);
                    
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP013MicrophoneGARDENIA");
                    }
                }
                catch
                {
                    // A short or malformed array throws part-way through. Fields assigned before
                    // the throw keep their new values, and notices are re-enabled so a failed load
                    // does not leave the object silenced.
                    successful = false;
                    _SendNotification = true;
                }
            }
            else
            {
                successful = false;
            }
            return successful;
        }
        
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The one-argument form prefixes each line with "2,<DeviceId>,". For example, DeviceId
            // 5 with GARDENIA_ENABLE 1 gives the line "2,5,2,1,1".
            string subBlockNumString = string.Format("{0},{1},", EPA_SUBBLOCK_MICROPHONE_GARDENIA, DeviceId);
            GetEPAConfigString(subBlockNumString, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends four CRLF-terminated lines, for parameters 1 to 4, without clearing
            // configString, so callers can collect several blocks into one string.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_SUBBLOCK_MICROPHONE_GARDENIA, EPA_PARAMETER_GARDENIA_ENABLE, GARDENIA_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_SUBBLOCK_MICROPHONE_GARDENIA, EPA_PARAMETER_GARDENIA_NLP, GARDENIA_NLP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, EPA_SUBBLOCK_MICROPHONE_GARDENIA, EPA_PARAMETER_GARDENIA_PTT, GARDENIA_PTT);
            // Invariant culture keeps '.' as the decimal separator whatever the machine locale.
            // The default -50.000m ends the line with -50.000.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, EPA_SUBBLOCK_MICROPHONE_GARDENIA, EPA_PARAMETER_GARDENIA_PTT_THR, GARDENIA_PTT_THR);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending; DeviceId 5 gives "2,5".
            configString = string.Format("{0},{1}", EPA_SUBBLOCK_MICROPHONE_GARDENIA, DeviceId);
        }
        
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string macroBase = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 2 with parameter 1 to 4 sets macrostring, to the prefix, a comma and
            // that value; prefix "M" with GARDENIA_NLP 3 gives "M,3". Any other pair leaves
            // macrostring as passed in.
            if(subBlockNumber == EPA_SUBBLOCK_MICROPHONE_GARDENIA)
            {
                switch(parameterNumber)
                {
                    case EPA_PARAMETER_GARDENIA_ENABLE:
                        macrostring = string.Format("{0},{1}", prefix, GARDENIA_ENABLE);
                        break;
                    case EPA_PARAMETER_GARDENIA_NLP:
                        macrostring = string.Format("{0},{1}", prefix, GARDENIA_NLP);
                        break;
                    case EPA_PARAMETER_GARDENIA_PTT:
                        macrostring = string.Format("{0},{1}", prefix, GARDENIA_PTT);
                        break;
                    case EPA_PARAMETER_GARDENIA_PTT_THR:
                        macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GARDENIA_PTT_THR);
                        break;
                }
            }
        }
        
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the field widths 3 + 6 + 6 + 8 + 0 = 23 and returns the string "23". The label
            // has no width here.
            uint maxPayloadLength = 0;
            maxPayloadLength += GARDENIA_ENABLE_MaxParameterSize;
            maxPayloadLength += GARDENIA_NLP_MaxParameterSize;
            maxPayloadLength += GARDENIA_PTT_MaxParameterSize;
            maxPayloadLength += GARDENIA_PTT_THR_MaxParameterSize;
            maxPayloadLength += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxPayloadLength);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the four values in the same order, and with the same widths, that
            // SetEPACommandPayload reads. The third argument is each value's current text length.
            payload += C1Packet.ConvertNumberToString(GARDENIA_ENABLE, GARDENIA_ENABLE_MaxParameterSize, GARDENIA_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GARDENIA_NLP, GARDENIA_NLP_MaxParameterSize, GARDENIA_NLP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(GARDENIA_PTT, GARDENIA_PTT_MaxParameterSize, GARDENIA_PTT.ToString().Length);
            payload += C1Packet.ConvertNumberToString((decimal)GARDENIA_PTT_THR, GARDENIA_PTT_THR_MaxParameterSize, GARDENIA_PTT_THR.ToString().Length);
        }
        
        public virtual void SetEPACommandPayload(string payload)
        {
            // One index is shared across the four reads, so each read starts where the last one
            // ended. System.Convert.ToByte throws if a parsed number is outside 0 to 255, leaving
            // the fields read before it already set.
            int PayloadIndex = 0;
            GARDENIA_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref PayloadIndex, GARDENIA_ENABLE_MaxParameterSize));
            GARDENIA_NLP = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref PayloadIndex, GARDENIA_NLP_MaxParameterSize));
            GARDENIA_PTT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref PayloadIndex, GARDENIA_PTT_MaxParameterSize));
            GARDENIA_PTT_THR = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref PayloadIndex, GARDENIA_PTT_THR_MaxParameterSize));
        }

        /// <summary>
        /// A value outside the Min to Max range fails. The step test exempts Max, so Max passes
        /// even when it is not a multiple of the increment; with an increment of 1, every value
        /// from 0 to 2 is valid.
        /// </summary>
        protected bool IsValidGARDENIA_ENABLE(byte gardenia_enable)
        {
            bool valid = true;
            if (gardenia_enable < GARDENIA_ENABLE_Min || gardenia_enable > GARDENIA_ENABLE_Max)
            {
                valid = false;
            }
            else if (((gardenia_enable % GARDENIA_ENABLE_Increment) != 0) && (gardenia_enable != GARDENIA_ENABLE_Max))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Same rule with a range of 0 to 3.
        /// </summary>
        protected bool IsValidGARDENIA_NLP(byte gardenia_nlp)
        {
            bool valid = true;
            if (gardenia_nlp < GARDENIA_NLP_Min || gardenia_nlp > GARDENIA_NLP_Max)
            {
                valid = false;
            }
            else if (((gardenia_nlp % GARDENIA_NLP_Increment) != 0) && (gardenia_nlp != GARDENIA_NLP_Max))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Same rule with a range of 0 to 2.
        /// </summary>
        protected bool IsValidGARDENIA_PTT(byte gardenia_ptt)
        {
            bool valid = true;
            if (gardenia_ptt < GARDENIA_PTT_Min || gardenia_ptt > GARDENIA_PTT_Max)
            {
                valid = false;
            }
            else if (((gardenia_ptt % GARDENIA_PTT_Increment) != 0) && (gardenia_ptt != GARDENIA_PTT_Max))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidGARDENIA_PTT_THR(decimal gardenia_ptt_thr)
        {
            bool valid = true;
            // Compares in thousandths so that decimals become whole numbers. -50.5 gives -50500, a
            // multiple of 500, and passes; -50.25 gives -50250, which leaves -250, and fails.
            // Convert.ToInt64 rounds, so digits past the third decimal place are rounded away
            // before the test.
            if (System.Convert.ToInt64(gardenia_ptt_thr * 1000) < System.Convert.ToInt64(GARDENIA_PTT_THR_Min * 1000) || System.Convert.ToInt64(gardenia_ptt_thr * 1000) > System.Convert.ToInt64(GARDENIA_PTT_THR_Max * 1000))
            {
                valid = false;
            }
            else if (((System.Convert.ToInt64(gardenia_ptt_thr * 1000) % System.Convert.ToInt64(GARDENIA_PTT_THR_Increment * 1000)) != 0) && (gardenia_ptt_thr != GARDENIA_PTT_THR_Max))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Range 0 to 0xffffff00; with an increment of 1, any value in range passes.
            if(id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else if(((id % ID_Increment) != 0) && (id != ID_Max))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            // Length is counted in UTF-16 chars, 0 to 255 inclusive. A null label is rejected
            // before Length is read, because || short-circuits.
            if(label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                valid = false;
            }
            return valid;
        }

        #endregion
    }
}
#pragma warning restore 1591

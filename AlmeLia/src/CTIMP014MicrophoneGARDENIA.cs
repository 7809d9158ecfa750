/*
 * Holds one record of six settings (three small byte codes, a decimal threshold, a numeric ID and
 * a text label) and converts it to and from a binary packet payload and several comma-separated
 * text forms. Every write goes through a property setter that clamps to the static Min/Max, checks
 * validity, stores into one private struct and raises PropertyChanged; the constructors,
 * SetValues, SetDefaultValues and both decoders all write this way. GetPayloadData and
 * SetPayloadData share one byte layout and payload type 422, and GetEPACommandPayload and
 * SetEPACommandPayload share one field order, so each pair must change together. A private flag
 * lets SetPayloadData mute per-field notifications and raise one combined notification instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP014MicrophoneGARDENIA : INotifyPropertyChanged
    {
        [StructLayout(LayoutKind.Sequential,Pack=1,CharSet=CharSet.Auto)]
        private struct STIMP014MicrophoneGARDENIA
        {
            public byte GARDENIA_ENABLE;
            public byte GARDENIA_NLP;
            public byte GARDENIA_PTT;
            public decimal GARDENIA_PTT_THR;
            public uint ID;
            public string Label;
        }

        private STIMP014MicrophoneGARDENIA _TIMP014MicrophoneGARDENIA;
        /// <summary>
        /// Gate checked by OnPropertyChanged; SetPayloadData clears it while decoding and sets it
        /// back afterwards, including on failure.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP014MicrophoneGARDENIA()
        {
            // The struct starts with a null Label; this gives it a non-null value before any
            // setter or Equals/GetHashCode can see it.
            _TIMP014MicrophoneGARDENIA.Label = string.Empty;
            // Runs every setter with its default, so ENABLE, NLP, PTT and ID start at 0 and
            // PTT_THR at -50. Nothing is notified here because no handler can be attached yet.
            this.SetDefaultValues();
        }

        public CTIMP014MicrophoneGARDENIA(CTIMP014MicrophoneGARDENIA timp014microphoneaec)
            : this()
        {
            // Defaults are applied first by this(), then every value is copied through the
            // setters, so the source values are clamped and validated again rather than copied
            // raw.
            this.SetValues(timp014microphoneaec);
        }

        ~CTIMP014MicrophoneGARDENIA()
        {
        }

        public byte GARDENIA_ENABLE
        {
            get
            {
                return _TIMP014MicrophoneGARDENIA.GARDENIA_ENABLE;
            }
            set
            {
                // Out-of-range input is clamped instead of rejected: 5 becomes GARDENIA_ENABLE_Max
                // (2). The validity check then always passes for a clamped byte, so a notification
                // is raised even when the stored value does not change.
                if (value > CTIMP014MicrophoneGARDENIA.GARDENIA_ENABLE_Max) value = CTIMP014MicrophoneGARDENIA.GARDENIA_ENABLE_Max;
                if (value < CTIMP014MicrophoneGARDENIA.GARDENIA_ENABLE_Min) value = CTIMP014MicrophoneGARDENIA.GARDENIA_ENABLE_Min;
                if (IsValidGARDENIA_ENABLE(value))
                {
                    _TIMP014MicrophoneGARDENIA.GARDENIA_ENABLE = value;
                    OnPropertyChanged("GARDENIA_ENABLE");
                }
            }
        }

        public byte GARDENIA_NLP
        {
            get
            {
                return _TIMP014MicrophoneGARDENIA.GARDENIA_NLP;
            }
            set
            {
                if (value > CTIMP014MicrophoneGARDENIA.GARDENIA_NLP_Max) value = CTIMP014MicrophoneGARDENIA.GARDENIA_NLP_Max;
                if (value < CTIMP014MicrophoneGARDENIA.GARDENIA_NLP_Min) value = CTIMP014MicrophoneGARDENIA.GARDENIA_NLP_Min;
                if (IsValidGARDENIA_NLP(value))
                {
                    _TIMP014MicrophoneGARDENIA.GARDENIA_NLP = value;
                    OnPropertyChanged("GARDENIA_NLP");
                }
            }
        }

        public byte GARDENIA_PTT
        {
            get
            {
                return _TIMP014MicrophoneGARDENIA.GARDENIA_PTT;
            }
            set
            {
                if (value > CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_Max) value = CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_Max;
                if (value < CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_Min) value = CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_Min;
                if (IsValidGARDENIA_PTT(value))
                {
                    _TIMP014MicrophoneGARDENIA.GARDENIA_PTT = value;
                    OnPropertyChanged("GARDENIA_PTT");
                }
            }
        }

        public decimal GARDENIA_PTT_THR
        {
            get
            {
                return _TIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR;
            }
            set
            {
                // After clamping, the value must still be a multiple of the 0.5 increment; -50.25
                // is in range but fails the increment check, so the old value stays and no
                // notification is sent.
                if (value > CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR_Max) value = CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR_Max;
                if (value < CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR_Min) value = CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR_Min;
                if (IsValidGARDENIA_PTT_THR(value))
                {
                    _TIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR = value;
                    OnPropertyChanged("GARDENIA_PTT_THR");
                }
            }
        }

        public uint ID
        {
            get
            {
                return _TIMP014MicrophoneGARDENIA.ID;
            }
            set
            {
                // Values above ID_Max are stored as ID_Max; the lower clamp never changes a uint
                // because ID_Min is 0.
                if (value > CTIMP014MicrophoneGARDENIA.ID_Max) value = CTIMP014MicrophoneGARDENIA.ID_Max;
                if (value < CTIMP014MicrophoneGARDENIA.ID_Min) value = CTIMP014MicrophoneGARDENIA.ID_Min;
                if (IsValidID(value))
                {
                    _TIMP014MicrophoneGARDENIA.ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _TIMP014MicrophoneGARDENIA.Label;
            }
            set
            {
                var tmpValue = value;
                // No clamping for text: null or a string longer than Label_Max (255) characters is
                // ignored, leaving the previous label and raising no notification.
                if (IsValidLabel(tmpValue))
                {
                    _TIMP014MicrophoneGARDENIA.Label = tmpValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Static per-field metadata. Min/Max/Default/Increment drive the setters and validators,
        /// MaxParameterSize drives the fixed-width text payload, and ParameterNumber matches the
        /// numbers used in the config and macro strings.
        /// </summary>
        public static byte GARDENIA_ENABLE_Max => 2;
        public static byte GARDENIA_ENABLE_Min => 0;
        public static byte GARDENIA_ENABLE_Default => 0;
        public static byte GARDENIA_ENABLE_Increment => 1;
        public static byte GARDENIA_ENABLE_Precision => 1;
        public static bool GARDENIA_ENABLE_ReadOnly => false;
        public static uint GARDENIA_ENABLE_ArrayCount => 0;
        public static string GARDENIA_ENABLE_Description => "ENABLE";
        public static uint GARDENIA_ENABLE_ParameterNumber => 1;
        public static uint GARDENIA_ENABLE_MaxParameterSize => 3;
        public static uint GARDENIA_ENABLE_PropertyID => 5;
        public static byte GARDENIA_NLP_Max => 3;
        public static byte GARDENIA_NLP_Min => 0;
        public static byte GARDENIA_NLP_Default => 0;
        public static byte GARDENIA_NLP_Increment => 1;
        public static byte GARDENIA_NLP_Precision => 1;
        public static bool GARDENIA_NLP_ReadOnly => false;
        public static uint GARDENIA_NLP_ArrayCount => 0;
        public static string GARDENIA_NLP_Description => "NLP";
        public static uint GARDENIA_NLP_ParameterNumber => 2;
        public static uint GARDENIA_NLP_MaxParameterSize => 6;
        public static uint GARDENIA_NLP_PropertyID => 6;
        public static byte GARDENIA_PTT_Max => 2;
        public static byte GARDENIA_PTT_Min => 0;
        public static byte GARDENIA_PTT_Default => 0;
        public static byte GARDENIA_PTT_Increment => 1;
        public static byte GARDENIA_PTT_Precision => 1;
        public static bool GARDENIA_PTT_ReadOnly => false;
        public static uint GARDENIA_PTT_ArrayCount => 0;
        public static string GARDENIA_PTT_Description => "PTT";
        public static uint GARDENIA_PTT_ParameterNumber => 3;
        public static uint GARDENIA_PTT_MaxParameterSize => 6;
        public static uint GARDENIA_PTT_PropertyID => 9;
        public static decimal GARDENIA_PTT_THR_Max => 0.000m;
        public static decimal GARDENIA_PTT_THR_Min => -120.000m;
        public static decimal GARDENIA_PTT_THR_Default => -50.000m;
        public static decimal GARDENIA_PTT_THR_Increment => 0.500m;
        public static byte GARDENIA_PTT_THR_Precision => 1;
        public static bool GARDENIA_PTT_THR_ReadOnly => false;
        public static uint GARDENIA_PTT_THR_ArrayCount => 0;
        public static string GARDENIA_PTT_THR_Description => "PTT_THR";
        public static uint GARDENIA_PTT_THR_ParameterNumber => 4;
        public static uint GARDENIA_PTT_THR_MaxParameterSize => 8;
        public static uint GARDENIA_PTT_THR_PropertyID => 10;
        public static uint ID_Max => 4294967040;
        public static uint ID_Min => 0;
        public static uint ID_Default => 0;
        public static uint ID_Increment => 1;
        public static byte ID_Precision => 1;
        public static bool ID_ReadOnly => false;
        public static uint ID_ArrayCount => 0;
        public static string ID_Description => "";
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;
        public static uint ID_PropertyID => 1582;
        public static uint Label_Max => 255;
        public static uint Label_Min => 0;
        public static uint Label_Default => 0;
        public static uint Label_Increment => 1;
        public static byte Label_Precision => 1;
        public static bool Label_ReadOnly => false;
        public static uint Label_ArrayCount => 0;
        public static string Label_Description => "";
        public static uint Label_ParameterNumber => 0;
        public static uint Label_MaxParameterSize => 0;
        public static uint Label_PropertyID => 65538;

        /// <summary>
        /// Writes through the setters, so every property raises its own notification when a handler
        /// is attached; Label uses an empty string rather than Label_Default.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            GARDENIA_ENABLE = CTIMP014MicrophoneGARDENIA.GARDENIA_ENABLE_Default;
            GARDENIA_NLP = CTIMP014MicrophoneGARDENIA.GARDENIA_NLP_Default;
            GARDENIA_PTT = CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_Default;
            GARDENIA_PTT_THR = CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR_Default;
            ID = CTIMP014MicrophoneGARDENIA.ID_Default;
            Label = "";
        }

        /// <summary>
        /// Copies field by field through the setters; a null argument throws on the first read.
        /// </summary>
        public void SetValues(CTIMP014MicrophoneGARDENIA timp014microphoneaec)
        {
            GARDENIA_ENABLE = timp014microphoneaec.GARDENIA_ENABLE;
            GARDENIA_NLP = timp014microphoneaec.GARDENIA_NLP;
            GARDENIA_PTT = timp014microphoneaec.GARDENIA_PTT;
            GARDENIA_PTT_THR = timp014microphoneaec.GARDENIA_PTT_THR;
            ID = timp014microphoneaec.ID;
            Label = timp014microphoneaec.Label;
        }

        public override bool Equals(object other)
        {
            // Compares the raw struct fields of both objects; Label uses string value equality,
            // and an object of another type compares unequal.
            return other is CTIMP014MicrophoneGARDENIA
                && this._TIMP014MicrophoneGARDENIA.GARDENIA_ENABLE == ((CTIMP014MicrophoneGARDENIA)other)._TIMP014MicrophoneGARDENIA.GARDENIA_ENABLE
                && this._TIMP014MicrophoneGARDENIA.GARDENIA_NLP == ((CTIMP014MicrophoneGARDENIA)other)._TIMP014MicrophoneGARDENIA.GARDENIA_NLP
                && this._TIMP014MicrophoneGARDENIA.GARDENIA_PTT == ((CTIMP014MicrophoneGARDENIA)other)._TIMP014MicrophoneGARDENIA.GARDENIA_PTT
                && this._TIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR == ((CTIMP014MicrophoneGARDENIA)other)._TIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR
                && this._TIMP014MicrophoneGARDENIA.ID == ((CTIMP014MicrophoneGARDENIA)other)._TIMP014MicrophoneGARDENIA.ID
                && this._TIMP014MicrophoneGARDENIA.Label == ((CTIMP014MicrophoneGARDENIA)other)._TIMP014MicrophoneGARDENIA.Label;
        }

        public override int GetHashCode()
        {
            // Standard 17/31 combine over the same six fields Equals uses, so equal objects hash
            // equally. unchecked lets the multiply wrap instead of throwing on overflow.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014MicrophoneGARDENIA.GARDENIA_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneGARDENIA.GARDENIA_NLP.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneGARDENIA.GARDENIA_PTT.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR.GetHashCode();
                hash = hash * 31 + _TIMP014MicrophoneGARDENIA.ID.GetHashCode();
                hash = hash * 31 + (_TIMP014MicrophoneGARDENIA.Label == null ? 0 : _TIMP014MicrophoneGARDENIA.Label.GetHashCode());
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            // Calls each field validator on the stored value and combines the results with ||, so
            // the result is true as soon as any single field passes.
            return IsValidGARDENIA_ENABLE(_TIMP014MicrophoneGARDENIA.GARDENIA_ENABLE)
                || IsValidGARDENIA_NLP(_TIMP014MicrophoneGARDENIA.GARDENIA_NLP)
                || IsValidGARDENIA_PTT(_TIMP014MicrophoneGARDENIA.GARDENIA_PTT)
                || IsValidGARDENIA_PTT_THR(_TIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR)
                || IsValidID(_TIMP014MicrophoneGARDENIA.ID)
                || IsValidLabel(_TIMP014MicrophoneGARDENIA.Label);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Type 422 is the value SetPayloadData checks before decoding.
            C1Packet.InitPayload(out payload, 422, 2);
            try
            {
                // The label is packed as a nested string payload, and its length feeds the buffer
                // size below.
                var label = C1Packet.CreateStringPayload(_TIMP014MicrophoneGARDENIA.Label, 0);
                
                uint index = 0;
                // Fixed part is 23 bytes: three single bytes, a 16-byte slot for the threshold and
                // a 4-byte ID. The label payload follows from offset 23.
                uint payloadLength = 1 + 1 + 1 + 16 + 4 + label.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];

                payload.Payload[index++] = _TIMP014MicrophoneGARDENIA.GARDENIA_ENABLE;
                payload.Payload[index++] = _TIMP014MicrophoneGARDENIA.GARDENIA_NLP;
                payload.Payload[index++] = _TIMP014MicrophoneGARDENIA.GARDENIA_PTT;
                // The decimal is narrowed to a 4-byte float written at offset 3, and index then
                // jumps past the full 16-byte slot to offset 19. Multiples of 0.5 between -120 and
                // 0 are exact in a float, so allowed values survive the conversion unchanged.
                BitConverter.GetBytes((float)_TIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR).CopyTo(payload.Payload, index); index += 4*4;
                // BitConverter writes in the machine's byte order, which the decoder's ToUInt32
                // reads back the same way.
                BitConverter.GetBytes(_TIMP014MicrophoneGARDENIA.ID).CopyTo(payload.Payload, index); index += sizeof(uint);
                C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, index); index += label.Header.PayloadLength;
                
                // Runs only after all bytes are in place so the header reflects the finished
                // buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during packing is reported only through the false return; the
                // payload may be left partly filled.
                success = false;
            }
            return success;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Only payload type 422, the type GetPayloadData produces, is decoded; anything else
            // returns false without touching the fields.
            if (payload.Header.PayloadType == 422)
            {
                try
                {
                    // With notifications off, each setter stays silent. A single
                    // "TIMP014MicrophoneGARDENIA" change is raised once all fields are read.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;

                    // Each byte goes through its setter, so out-of-range codes from the wire are
                    // clamped rather than rejected.
                    GARDENIA_ENABLE = payload.Payload[index++];
                    GARDENIA_NLP = payload.Payload[index++];
                    GARDENIA_PTT = payload.Payload[index++];
                    // Reads the float at offset 3 and skips the same 16-byte slot the encoder
                    // reserves, landing on the ID at offset 19.
                    GARDENIA_PTT_THR = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 4*4;
                    
                    // When decoding a copy, the target keeps its own ID, but the index still
                    // advances past the 4 ID bytes so the label is read from the right offset.
                    if(!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += sizeof(uint);
                    
                    // Reads the nested label payload and advances index past it; the bytes are
                    // taken as UTF-8.
                    var tmpPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    Label = Encoding.UTF8.GetString(tmpPayload.Payload);
                    
                    if(!sendNotifications)
                    {
                        _SendNotification = true;
                        // Subscribers get one notification named after the whole record instead of
                        // one per field.
                        OnPropertyChanged("TIMP014MicrophoneGARDENIA");
                    }
                }
                catch
                {
                    // Restores notifications so a failed decode never leaves the object muted.
                    // Fields set before the failure keep their new values.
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
            // Prefix is "2,<ID>,", so with ID 7 every line below starts with "2,7,".
            string configBeginning = string.Format("{0},{1},", (UInt16)2, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // One CRLF-terminated line per setting in the form prefix, 2, parameter number, value.
            // With ID 7 and ENABLE 1 this appends "2,7,2,1,1". Lines are appended, so configString
            // must not be null on the first call.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)1, GARDENIA_ENABLE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)2, GARDENIA_NLP);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)3, GARDENIA_PTT);
            // Invariant culture keeps a '.' decimal separator whatever the machine locale, so the
            // threshold text parses the same everywhere.
            configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)2, (UInt16)4, GARDENIA_PTT_THR);        
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString outright with "2,<ID>" rather than appending, and ends it with
            // no comma or line break.
            configString = string.Format("{0},{1}", (UInt16)2, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string commandBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            // Only sub-block 2 with parameter 1 to 4 sets macrostring, to "prefix,value"; any
            // other combination leaves it as it was.
            switch (subBlockNumber)
            {
                case 2:
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, GARDENIA_ENABLE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, GARDENIA_NLP);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, GARDENIA_PTT);
                            break;
                        case 4:
                            macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GARDENIA_PTT_THR);
                            break;
                    }
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sum of the fixed field widths: 3 + 6 + 6 + 8 + 0 = 23. ID adds nothing and the label
            // is not part of this payload.
            uint length = GARDENIA_ENABLE_MaxParameterSize
                + GARDENIA_NLP_MaxParameterSize
                + GARDENIA_PTT_MaxParameterSize
                + GARDENIA_PTT_THR_MaxParameterSize
                + ID_MaxParameterSize;
                
            payloadLength = string.Format("{0}",length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends each setting as a number field sized by its MaxParameterSize, in ENABLE,
            // NLP, PTT, PTT_THR order; SetEPACommandPayload reads the same widths in the same
            // order.
            payload = payload + C1Packet.ConvertNumberToString(GARDENIA_ENABLE, GARDENIA_ENABLE_MaxParameterSize, GARDENIA_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(GARDENIA_NLP, GARDENIA_NLP_MaxParameterSize, GARDENIA_NLP.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(GARDENIA_PTT, GARDENIA_PTT_MaxParameterSize, GARDENIA_PTT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(GARDENIA_PTT_THR, GARDENIA_PTT_THR_MaxParameterSize, GARDENIA_PTT_THR.ToString().Length);   
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // A single index is shared across the four reads, so each call resumes where the
            // previous one stopped. Changing the order or a width here without matching
            // GetEPACommandPayload shifts every later field.
            GARDENIA_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, GARDENIA_ENABLE_MaxParameterSize));
            GARDENIA_NLP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, GARDENIA_NLP_MaxParameterSize));
            GARDENIA_PTT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, GARDENIA_PTT_MaxParameterSize));
            GARDENIA_PTT_THR = C1Packet.ConvertStringToNumber(payload, ref index, GARDENIA_PTT_THR_MaxParameterSize);     
        }

        protected bool IsValidGARDENIA_ENABLE(byte gardenia_enable)
        {
            bool valid = true;
            if(gardenia_enable < CTIMP014MicrophoneGARDENIA.GARDENIA_ENABLE_Min || gardenia_enable > CTIMP014MicrophoneGARDENIA.GARDENIA_ENABLE_Max)
            {
                valid = false;
            }
            else
            {
                // Range is the real check here; this second test is the pattern shared by every
                // numeric validator and matters only where the increment is fractional.
                if(gardenia_enable % 1 != 0 && gardenia_enable != CTIMP014MicrophoneGARDENIA.GARDENIA_ENABLE_Max)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidGARDENIA_NLP(byte gardenia_nlp)
        {
            bool valid = true;
            if(gardenia_nlp < CTIMP014MicrophoneGARDENIA.GARDENIA_NLP_Min || gardenia_nlp > CTIMP014MicrophoneGARDENIA.GARDENIA_NLP_Max)
            {
                valid = false;
            }
            else
            {
                if(gardenia_nlp % 1 != 0 && gardenia_nlp != CTIMP014MicrophoneGARDENIA.GARDENIA_NLP_Max)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidGARDENIA_PTT(byte gardenia_ptt)
        {
            bool valid = true;
            if(gardenia_ptt < CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_Min || gardenia_ptt > CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_Max)
            {
                valid = false;
            }
            else
            {
                if(gardenia_ptt % 1 != 0 && gardenia_ptt != CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_Max)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidGARDENIA_PTT_THR(decimal gardenia_ptt_thr)
        {
            bool valid = true;
            // Scaling by 1000 turns the decimals into whole numbers before comparing: -50.5
            // becomes -50500, checked against -120000 and 0.
            if(Convert.ToInt64(gardenia_ptt_thr * 1000) < Convert.ToInt64(CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR_Min * 1000) || Convert.ToInt64(gardenia_ptt_thr * 1000) > Convert.ToInt64(CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR_Max * 1000))
            {
                valid = false;
            }
            else
            {
                // Step check in thousandths: -50500 % 500 is 0 and passes, while -50250 % 500 is
                // 250 and fails. The Max value is accepted even when it is not on the step grid.
                if(Convert.ToInt64(gardenia_ptt_thr * 1000) % Convert.ToInt64(CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR_Increment * 1000) != 0 && gardenia_ptt_thr != CTIMP014MicrophoneGARDENIA.GARDENIA_PTT_THR_Max)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
            if(id < CTIMP014MicrophoneGARDENIA.ID_Min || id > CTIMP014MicrophoneGARDENIA.ID_Max)
            {
                valid = false;
            }
            else
            {
                if(id % 1 != 0 && id != CTIMP014MicrophoneGARDENIA.ID_Max)
                {
                    valid = false;
                }
            }
            return valid;
        }

        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            // Bounds are in characters, not bytes; null always fails.
            if(label == null || label.Length < CTIMP014MicrophoneGARDENIA.Label_Min || label.Length > CTIMP014MicrophoneGARDENIA.Label_Max)
            {
                valid = false;
            }
            return valid;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when a handler is attached and notifications are not muted by
            // SetPayloadData.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}

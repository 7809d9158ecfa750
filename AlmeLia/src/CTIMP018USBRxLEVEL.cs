/*
 * Holds a gain, a mute byte, two further gain values, an ID and a label, and moves them between
 * this object, a binary packet payload and several comma-separated text formats. Each property
 * setter clamps the incoming value to its static Min/Max, checks it with the matching IsValid
 * method, and only then stores it in the private struct and raises PropertyChanged.
 * SetDefaultValues, SetValues, SetPayloadData and SetEPACommandPayload all write through those
 * setters, so every imported value is clamped and checked the same way. GetPayloadData and
 * SetPayloadData share one fixed byte layout. SetPayloadData can also suppress the per-property
 * events and raise a single summary event instead.
 */
namespace AlmeLia
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class CTIMP018USBRxLEVEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all six values. Setters write it only after clamping and validation,
        /// while Equals, GetHashCode, IsValid and GetPayloadData read it directly.
        /// </summary>
        private STIMP018USBRxLEVEL _TIMP018USBRxLEVEL;
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData clears it while loading with
        /// sendNotifications false, and sets it back afterwards, including when the load fails.
        /// </summary>
        private bool _SendNotification = true;

        /// <summary>
        /// Backing record for the properties. The binary payload is built and parsed field by field
        /// in GetPayloadData and SetPayloadData, so its byte layout is set there rather than by
        /// this attribute.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP018USBRxLEVEL
        {
            public decimal LEVEL_GAIN;// Param 1
            public System.Byte LEVEL_MUTE;// Param 2
            public decimal TIMP018USBRxLEVEL_LEVEL_MAX_GAIN;// Param 5
            public decimal TIMP018USBRxLEVEL_LEVEL_MIN_GAIN;// Param 6
            public uint ID;
            public string Label;
        }

        public CTIMP018USBRxLEVEL()
        {
            // A default struct holds a null Label, so assigning the empty string directly makes
            // Label non-null before SetDefaultValues runs its setters.
            this._TIMP018USBRxLEVEL.Label = System.String.Empty;
            // Runs every setter with the default values. No outside handler can be attached yet,
            // so no PropertyChanged event reaches a subscriber here.
            this.SetDefaultValues();
        }

        public CTIMP018USBRxLEVEL(CTIMP018USBRxLEVEL timp018usbrxlevel)
            : this()
        {
            // Copies through the setters, so the source's values are clamped and validated again,
            // and its ID is copied too. A null source throws NullReferenceException.
            this.SetValues(timp018usbrxlevel);
        }

        ~CTIMP018USBRxLEVEL()
        {
        }

        //
        // SubBlock Parameters
        //

        public decimal LEVEL_GAIN
        {
            get { return this._TIMP018USBRxLEVEL.LEVEL_GAIN; }
            // Clamps first, then checks the step, so the two checks handle different inputs. 25
            // becomes 20 and is stored. 3.5 passes and is stored. 3.2 stays in range but fails the
            // 0.5 step, so the old gain is kept and no event is raised.
            set { var checkedValue = value; if (checkedValue > LEVEL_GAIN_Max) { checkedValue = LEVEL_GAIN_Max; } if (checkedValue < LEVEL_GAIN_Min) { checkedValue = LEVEL_GAIN_Min; } if (this.IsValidLEVEL_GAIN(checkedValue)) { this._TIMP018USBRxLEVEL.LEVEL_GAIN = checkedValue; OnPropertyChanged("LEVEL_GAIN"); } }
        }
        /// <summary>
        /// Static metadata for LEVEL_GAIN. Max and Min bound the setter's clamp and
        /// IsValidLEVEL_GAIN, and Increment is the step that check enforces. MaxParameterSize 7 is
        /// the width used by GetEPAPayloadLength and GetEPACommandPayload. ParameterNumber 1 equals
        /// the literal parameter number in the config and macro strings.
        /// </summary>
        public static decimal LEVEL_GAIN_Max { get { return 20.000M; } }
        public static decimal LEVEL_GAIN_Min { get { return -65.000M; } }
        public static decimal LEVEL_GAIN_Default { get { return 0.000M; } }
        public static decimal LEVEL_GAIN_Increment { get { return 0.500M; } }
        public static System.Byte LEVEL_GAIN_Precision { get { return 1; } }
        public static bool LEVEL_GAIN_ReadOnly { get { return false; } }
        public static uint LEVEL_GAIN_ArrayCount { get { return 0; } }
        public static string LEVEL_GAIN_Description { get { return "GAIN"; } }
        public static uint LEVEL_GAIN_ParameterNumber { get { return 1; } }
        public static uint LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        public static uint LEVEL_GAIN_PropertyID { get { return 0x36; } }

        public System.Byte LEVEL_MUTE
        {
            get { return this._TIMP018USBRxLEVEL.LEVEL_MUTE; }
            // A byte can never fall below 0, so only the upper clamp acts: setting 5 stores 2.
            set { var checkedValue = value; if (checkedValue > LEVEL_MUTE_Max) { checkedValue = LEVEL_MUTE_Max; } if (checkedValue < LEVEL_MUTE_Min) { checkedValue = LEVEL_MUTE_Min; } if (this.IsValidLEVEL_MUTE(checkedValue)) { this._TIMP018USBRxLEVEL.LEVEL_MUTE = checkedValue; OnPropertyChanged("LEVEL_MUTE"); } }
        }
        /// <summary>
        /// Mute accepts 0, 1 and 2. With Increment 1, the step check in IsValidLEVEL_MUTE never
        /// rejects a value in that range.
        /// </summary>
        public static System.Byte LEVEL_MUTE_Max { get { return 2; } }
        public static System.Byte LEVEL_MUTE_Min { get { return 0; } }
        public static System.Byte LEVEL_MUTE_Default { get { return 0; } }
        public static System.Byte LEVEL_MUTE_Increment { get { return 1; } }
        public static System.Byte LEVEL_MUTE_Precision { get { return 1; } }
        public static bool LEVEL_MUTE_ReadOnly { get { return false; } }
        public static uint LEVEL_MUTE_ArrayCount { get { return 0; } }
        public static string LEVEL_MUTE_Description { get { return "MUTE"; } }
        public static uint LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint LEVEL_MUTE_MaxParameterSize { get { return 3; } }
        public static uint LEVEL_MUTE_PropertyID { get { return 0x02; } }

        public decimal TIMP018USBRxLEVEL_LEVEL_MAX_GAIN
        {
            get { return this._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN; }
            // Same clamp-then-check path as LEVEL_GAIN. The clamp uses this property's own limits,
            // but IsValidTIMP018USBRxLEVEL_LEVEL_MAX_GAIN checks against the LEVEL_GAIN limits,
            // which hold the same values.
            set { var checkedValue = value; if (checkedValue > TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_Max) { checkedValue = TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_Max; } if (checkedValue < TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_Min) { checkedValue = TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_Min; } if (this.IsValidTIMP018USBRxLEVEL_LEVEL_MAX_GAIN(checkedValue)) { this._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN = checkedValue; OnPropertyChanged("TIMP018USBRxLEVEL_LEVEL_MAX_GAIN"); } }
        }
        public static decimal TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_Max { get { return 20.000M; } }
        public static decimal TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_Min { get { return -65.000M; } }
        /// <summary>
        /// MAX_GAIN defaults to the top of the range, 20, while MIN_GAIN defaults to the bottom,
        /// -65.
        /// </summary>
        public static decimal TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_Default { get { return 20.000M; } }
        public static decimal TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_Increment { get { return 0.500M; } }
        public static System.Byte TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_Precision { get { return 1; } }
        public static bool TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_Description { get { return "MAX_GAIN"; } }
        public static uint TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
        public static uint TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 0x0308; } }

        public decimal TIMP018USBRxLEVEL_LEVEL_MIN_GAIN
        {
            get { return this._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN; }
            // Clamps with this property's own limits, then validates against the LEVEL_GAIN limits
            // and step, exactly as MAX_GAIN does.
            set { var checkedValue = value; if (checkedValue > TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_Max) { checkedValue = TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_Max; } if (checkedValue < TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_Min) { checkedValue = TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_Min; } if (this.IsValidTIMP018USBRxLEVEL_LEVEL_MIN_GAIN(checkedValue)) { this._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN = checkedValue; OnPropertyChanged("TIMP018USBRxLEVEL_LEVEL_MIN_GAIN"); } }
        }
        public static decimal TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_Max { get { return 20.000M; } }
        public static decimal TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_Min { get { return -65.000M; } }
        public static decimal TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_Default { get { return -65.000M; } }
        public static decimal TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_Increment { get { return 0.500M; } }
        public static System.Byte TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_Precision { get { return 1; } }
        public static bool TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_ReadOnly { get { return false; } }
        public static uint TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_ArrayCount { get { return 0; } }
        public static string TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_Description { get { return "MIN_GAIN"; } }
        public static uint TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
        public static uint TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 0x0309; } }

        public uint ID
        {
            get { return this._TIMP018USBRxLEVEL.ID; }
            // Clamping maps anything above ID_Max down to ID_Max, uint.MaxValue for example. The
            // step check cannot fail because ID_Increment is 1.
            set { var checkedValue = value; if (checkedValue > ID_Max) { checkedValue = ID_Max; } if (checkedValue < ID_Min) { checkedValue = ID_Min; } if (this.IsValidID(checkedValue)) { this._TIMP018USBRxLEVEL.ID = checkedValue; OnPropertyChanged("ID"); } }
        }
        public static uint ID_Max { get { return 4294967040; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static System.Byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 0x062E; } }

        public string Label
        {
            get { return this._TIMP018USBRxLEVEL.Label; }
            // Label is not clamped. A null string or one longer than 255 characters is rejected
            // whole rather than truncated, so the old label stays and no event is raised.
            set { var checkedValue = value; if (this.IsValidLabel(checkedValue)) { this._TIMP018USBRxLEVEL.Label = checkedValue; OnPropertyChanged("Label"); } }
        }
        /// <summary>
        /// For Label, Max and Min bound the string length that IsValidLabel accepts, not a numeric
        /// value.
        /// </summary>
        public static uint Label_Max { get { return 255; } }
        public static uint Label_Min { get { return 0; } }
        public static uint Label_Default { get { return 0; } }
        public static uint Label_Increment { get { return 1; } }
        public static System.Byte Label_Precision { get { return 1; } }
        public static bool Label_ReadOnly { get { return false; } }
        public static uint Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static uint Label_ParameterNumber { get { return 0; } }
        public static uint Label_MaxParameterSize { get { return 0; } }
        public static uint Label_PropertyID { get { return 0x10002; } }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and _SendNotification is set.
        /// Otherwise the change is stored silently.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Each assignment goes through its setter, so an attached handler gets one PropertyChanged
        /// per property. The numeric literals equal the _Default values, and Label is reset to the
        /// empty string.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.LEVEL_GAIN = 0.000M;
            this.LEVEL_MUTE = 0;
            this.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN = 20.000M;
            this.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN = -65.000M;
            this.ID = 0;
            this.Label = "";
        }

        /// <summary>
        /// Copies in a fixed order through the setters, raising one event per property. ID is
        /// copied as well, unlike SetPayloadData called with isCopy true. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP018USBRxLEVEL timp018usbrxlevel)
        {
            this.LEVEL_GAIN = timp018usbrxlevel.LEVEL_GAIN;
            this.LEVEL_MUTE = timp018usbrxlevel.LEVEL_MUTE;
            this.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN = timp018usbrxlevel.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN;
            this.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN = timp018usbrxlevel.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN;
            this.ID = timp018usbrxlevel.ID;
            this.Label = timp018usbrxlevel.Label;
        }

        /// <summary>
        /// Compares all six stored fields, including ID and Label, so two instances that differ
        /// only in ID are not equal. Label is compared with string equality.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018USBRxLEVEL &&
                (this._TIMP018USBRxLEVEL.LEVEL_GAIN == ((CTIMP018USBRxLEVEL)other)._TIMP018USBRxLEVEL.LEVEL_GAIN) &&
                (this._TIMP018USBRxLEVEL.LEVEL_MUTE == ((CTIMP018USBRxLEVEL)other)._TIMP018USBRxLEVEL.LEVEL_MUTE) &&
                (this._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN == ((CTIMP018USBRxLEVEL)other)._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN) &&
                (this._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN == ((CTIMP018USBRxLEVEL)other)._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN) &&
                (this._TIMP018USBRxLEVEL.ID == ((CTIMP018USBRxLEVEL)other)._TIMP018USBRxLEVEL.ID) &&
                (this._TIMP018USBRxLEVEL.Label == ((CTIMP018USBRxLEVEL)other)._TIMP018USBRxLEVEL.Label);
        }

        /// <summary>
        /// Combines the same six fields that Equals compares, so equal instances hash alike.
        /// unchecked lets the multiply-and-add wrap instead of throwing on overflow, and a null
        /// Label contributes 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + this._TIMP018USBRxLEVEL.LEVEL_GAIN.GetHashCode();
                hash = hash * 31 + this._TIMP018USBRxLEVEL.LEVEL_MUTE.GetHashCode();
                hash = hash * 31 + this._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN.GetHashCode();
                hash = hash * 31 + this._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN.GetHashCode();
                hash = hash * 31 + this._TIMP018USBRxLEVEL.ID.GetHashCode();
                hash = hash * 31 + (this._TIMP018USBRxLEVEL.Label == null ? 0 : this._TIMP018USBRxLEVEL.Label.GetHashCode());
                return hash;
            }
        }

        public virtual bool IsValid()
        {
            return
                IsValidLEVEL_GAIN(this._TIMP018USBRxLEVEL.LEVEL_GAIN) ||
                IsValidLEVEL_MUTE(this._TIMP018USBRxLEVEL.LEVEL_MUTE) ||
                IsValidTIMP018USBRxLEVEL_LEVEL_MAX_GAIN(this._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN) ||
                IsValidTIMP018USBRxLEVEL_LEVEL_MIN_GAIN(this._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN) ||
                IsValidID(this._TIMP018USBRxLEVEL.ID) ||
                IsValidLabel(this._TIMP018USBRxLEVEL.Label);
        }

        /// <summary>
        /// Serializes into a payload of type 1462 with a fixed layout: gain at offset 0, mute at
        /// 16, MAX_GAIN at 17, MIN_GAIN at 33, ID at 49 and the label sub-payload at 53. Returns
        /// false if any step throws, and SetPayloadData reads this same layout.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            var result = true;
            // 1462 is the payload type that SetPayloadData requires before it parses anything.
            C1Packet.InitPayload(out payload, (UInt16)1462, 2);

            try
            {
                var payloadLabel = C1Packet.CreateStringPayload(this._TIMP018USBRxLEVEL.Label, 0);
                uint index = 0;
                // Each gain slot reserves sizeof(decimal), 16 bytes, though only a 4-byte float is
                // written into it. With a label sub-payload of length L the buffer is 16 + 1 + 16
                // + 16 + 4 + L = 53 + L bytes.
                uint payloadSize = sizeof(decimal) + sizeof(System.Byte) + sizeof(decimal) + sizeof(decimal) + sizeof(uint) + payloadLabel.Header.PayloadLength;

                payload.Payload = new System.Byte[payloadSize];

                // Writes the gain as a float in BitConverter's machine byte order, and the other
                // 12 bytes of the slot stay zero. Multiples of 0.5 between -65 and 20 convert to
                // float exactly.
                System.BitConverter.GetBytes((float)this._TIMP018USBRxLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                // Mute takes the single byte at offset 16, so the next float starts at 17.
                payload.Payload[index++] = this._TIMP018USBRxLEVEL.LEVEL_MUTE;
                System.BitConverter.GetBytes((float)this._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                System.BitConverter.GetBytes((float)this._TIMP018USBRxLEVEL.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                // ID fills the four bytes at offset 49, and the label sub-payload follows at 53.
                System.BitConverter.GetBytes(this._TIMP018USBRxLEVEL.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint);
                C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, index);
                index += payloadLabel.Header.PayloadLength;

                // Runs after all bytes are in place so the header length matches the buffer. An
                // exception earlier leaves result false and the payload only partly filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                result = false;
            }

            return (result);
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            var result = true;

            // Any other payload type is refused before a single byte is read.
            if (payload.Header.PayloadType == 1462)
            {
                try
                {
                    // Per-property events are held back during the load and replaced by one
                    // summary event at the end.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    uint index = 0;
                    // Reads back the float written by GetPayloadData and passes it through the
                    // setter. An out-of-range value is clamped, and an off-step one such as 3.2 is
                    // ignored, keeping the old gain. A NaN or infinite float makes the decimal
                    // conversion throw OverflowException, which the catch turns into false.
                    this.LEVEL_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    // Skips the whole 16-byte slot to match GetPayloadData's layout, not just the
                    // 4 float bytes.
                    index += sizeof(decimal);
                    this.LEVEL_MUTE = payload.Payload[index++];
                    this.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    this.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN = (decimal)System.BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    // With isCopy the stored ID is kept, but the index still moves past the four
                    // ID bytes so the label is read from offset 53.
                    if (!isCopy)
                    {
                        this.ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += sizeof(uint);
                    // ByteArrayToPayload advances index past the label sub-payload. Its bytes are
                    // decoded as UTF-8 and go through the Label setter, so a label over 255
                    // characters is dropped.
                    var payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);
                    // After a successful suppressed load, events are re-enabled and one event
                    // named TIMP018USBRxLEVEL, which matches no single property, announces the
                    // bulk change.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018USBRxLEVEL");
                    }
                }
                catch
                {
                    // Re-enables notifications so a failed read cannot leave them off. Fields set
                    // before the failure keep their new values.
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                // A mismatched type returns false with every field unchanged.
                result = false;
            }

            return (result);
        }

        /// <summary>
        /// Builds the prefix from 1 and the ID, then appends the parameter lines. configString is
        /// appended to, not replaced.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)1, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, 1, the parameter number and the value. For a default
            // instance with ID 0 the lines are 1,0,1,1,0.000 then 1,0,1,2,0 then 1,0,1,5,20.000
            // then 1,0,1,6,-65.000, each ended by CRLF. Gains use invariant culture, so the
            // decimal separator is always a period.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, 1, this.LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, 2, this.LEVEL_MUTE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, 5, this.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, 6, this.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN);
        }
        /// <summary>
        /// Replaces rather than appends to configString, giving 1,0 for ID 0.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)1, this.ID);
        }

        /// <summary>
        /// Sets macrostring to the prefix, a comma and the requested value only when subBlockNumber
        /// is 1 and parameterNumber is 1, 2, 5 or 6. For any other numbers, macrostring is left as
        /// it was.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string prefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber != 1)
            {
                return;
            }

            switch (parameterNumber)
            {
                // Gains use invariant culture. With LEVEL_GAIN 0.000 and prefix P, the result is
                // P,0.000.
                case 1: { macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVEL_GAIN); break; }
                case 2: { macrostring = string.Format("{0},{1}", prefix, this.LEVEL_MUTE); break; }
                case 5: { macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN); break; }
                case 6: { macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN); break; }
                default: { break; }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint value = 0;

            // Sums the fixed widths: 7 + 3 + 6 + 6 + 0 = 22, so the string is always 22. Label has
            // no width here.
            value += LEVEL_GAIN_MaxParameterSize + LEVEL_MUTE_MaxParameterSize + TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", value);
        }


        /// <summary>
        /// Appends the four values in parameter order 1, 2, 5, 6. Each call passes the same
        /// MaxParameterSize width that GetEPAPayloadLength sums, plus the value's current string
        /// length. ID and Label are not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, this.LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, this.LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN, TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN, TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        }

        /// <summary>
        /// Reads the four values in the order GetEPACommandPayload writes them.
        /// ConvertStringToNumber advances i, so these calls must keep their order. Results go
        /// through the setters and are clamped and step-checked like any other assignment.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int i = 0;
            this.LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a result outside 0 to 255 instead of
            // clamping it. The exception reaches the caller after LEVEL_GAIN has already been set.
            this.LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, LEVEL_MUTE_MaxParameterSize));
            this.TIMP018USBRxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, TIMP018USBRxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            this.TIMP018USBRxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref i, TIMP018USBRxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        }

        protected bool IsValidLEVEL_GAIN(decimal level_gain)
        {
            var result = true;
            // Scales by 1000 so the limits and the 0.5 step become whole thousandths. 7.5 gives
            // 7500 % 500 = 0 and passes, while 7.25 gives 7250 % 500 = 250 and fails.
            // Convert.ToInt64 rounds, so digits beyond thousandths are dropped before the test,
            // and a value equal to Max always passes the step test.
            if ((Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(LEVEL_GAIN_Min * 1000)) || (Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(LEVEL_GAIN_Max * 1000)))
            {
                result = false;
            }
            else if ((Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(LEVEL_GAIN_Increment * 1000)) != 0 && level_gain != LEVEL_GAIN_Max)
            {
                result = false;
            }
            return (result);
        }
        protected bool IsValidLEVEL_MUTE(System.Byte level_mute)
        {
            var result = true;
            // A byte cannot go below LEVEL_MUTE_Min of 0, so only the upper bound can fail.
            if (level_mute < LEVEL_MUTE_Min || level_mute > LEVEL_MUTE_Max)
            {
                result = false;
            }
            else if (level_mute % LEVEL_MUTE_Increment != 0 && level_mute != LEVEL_MUTE_Max)
            {
                result = false;
            }
            return (result);
        }
        protected bool IsValidTIMP018USBRxLEVEL_LEVEL_MAX_GAIN(decimal timp018usbrxlevel_level_max_gain)
        {
            var result = true;
            // Checks against LEVEL_GAIN_Min, LEVEL_GAIN_Max and LEVEL_GAIN_Increment, not this
            // property's own constants. Changing the LEVEL_GAIN constants therefore also changes
            // what MAX_GAIN accepts.
            if ((Convert.ToInt64(timp018usbrxlevel_level_max_gain * 1000) < Convert.ToInt64(LEVEL_GAIN_Min * 1000)) || (Convert.ToInt64(timp018usbrxlevel_level_max_gain * 1000) > Convert.ToInt64(LEVEL_GAIN_Max * 1000)))
            {
                result = false;
            }
            else if ((Convert.ToInt64(timp018usbrxlevel_level_max_gain * 1000) % Convert.ToInt64(LEVEL_GAIN_Increment * 1000)) != 0 && timp018usbrxlevel_level_max_gain != LEVEL_GAIN_Max)
            {
                result = false;
            }
            return (result);
        }
        protected bool IsValidTIMP018USBRxLEVEL_LEVEL_MIN_GAIN(decimal timp018usbrxlevel_level_min_gain)
        {
            var result = true;
            // Also uses the LEVEL_GAIN range and step, so -64.5 passes while -64.7 gives -64700 %
            // 500 = -200 and fails.
            if ((Convert.ToInt64(timp018usbrxlevel_level_min_gain * 1000) < Convert.ToInt64(LEVEL_GAIN_Min * 1000)) || (Convert.ToInt64(timp018usbrxlevel_level_min_gain * 1000) > Convert.ToInt64(LEVEL_GAIN_Max * 1000)))
            {
                result = false;
            }
            else if ((Convert.ToInt64(timp018usbrxlevel_level_min_gain * 1000) % Convert.ToInt64(LEVEL_GAIN_Increment * 1000)) != 0 && timp018usbrxlevel_level_min_gain != LEVEL_GAIN_Max)
            {
                result = false;
            }
            return (result);
        }
        protected bool IsValidID(uint id)
        {
            var result = true;
            // Only values above ID_Max fail here. With ID_Increment 1, the step test never rejects
            // anything.
            if (id < ID_Min || id > ID_Max)
            {
                result = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                result = false;
            }
            return (result);
        }
        protected bool IsValidLabel(string label)
        {
            var result = true;
            // Null fails. Because Label_Min is 0, only the 255-character upper limit can reject a
            // non-null string, and the empty string passes.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            {
                result = false;
            }
            return (result);
        }

    }
}

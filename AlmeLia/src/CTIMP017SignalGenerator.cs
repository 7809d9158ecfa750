/*
 * Holds a signal generator record made of a numeric ID, a text label and a nested LEVEL object,
 * and raises change notifications when they are set. It serializes the record to a C1Packet
 * payload of type 284 and parses it back, and it builds text command strings that start with
 * sub-block 22 and the ID. Values are stored in a private struct, and the ID and Label setters
 * clamp or check input before storing it. A shared _SendNotification flag lets SetPayloadData hold
 * back per-field notifications and raise a single combined one after a bulk load.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    public class CTIMP017SignalGenerator : INotifyPropertyChanged
    {
        #region Constructor and Finalizer

        public CTIMP017SignalGenerator()
        {
            // default the main variables
            _TIMP017SignalGenerator.Label = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() applies the defaults first, then SetValues overwrites them. The
        /// nested LEVEL object is rebuilt rather than shared with the source.
        /// </summary>
        public CTIMP017SignalGenerator(CTIMP017SignalGenerator timp017signalgenerator)
            : this()
        {
            SetValues(timp017signalgenerator);
        }

        ~CTIMP017SignalGenerator()
        {
        }

        #endregion

        #region Structures

        /// <summary>
        /// Backing storage for the two scalar fields; the nested LEVEL object is held separately.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP017SignalGenerator
        {
            public UInt32 ID;
            public String Label;
        }

        #endregion

        #region Variables

        STIMP017SignalGenerator _TIMP017SignalGenerator;

        CTIMP017SignalGeneratorLEVEL _TIMP017SignalGeneratorLEVEL = new CTIMP017SignalGeneratorLEVEL();

        /// <summary>
        /// While false, OnPropertyChanged raises nothing. SetPayloadData clears it when called with
        /// sendNotifications false and sets it again afterwards, including on failure.
        /// </summary>
        bool _SendNotification = true;

        #endregion

        #region Properties

        public UInt32 ID
        {
            get
            {
                return _TIMP017SignalGenerator.ID;
            }
            // Clamps to [ID_Min, ID_Max] before validating, so out-of-range input is stored as the
            // nearest bound instead of being rejected. For example, 4294967295 is stored as
            // 4294967040. A notification is raised even when the value is unchanged.
            set
            {
                UInt32 newValue = value;

                // apply range if this is not read only
                if (newValue > ID_Max)
                {
                    newValue = ID_Max;
                }
                if (newValue < ID_Min)
                {
                    newValue = ID_Min;
                }

                if (IsValidID(newValue))
                {
                    _TIMP017SignalGenerator.ID = newValue;

                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get
            {
                return _TIMP017SignalGenerator.Label;
            }
            // A null label or one longer than Label_Max characters is ignored silently: no
            // exception is thrown and no notification is raised.
            set
            {
                string newValue = value;

                if (IsValidLabel(newValue))
                {
                    _TIMP017SignalGenerator.Label = newValue;

                    OnPropertyChanged("Label");
                }
            }
        }

        public CTIMP017SignalGeneratorLEVEL TIMP017SignalGeneratorLEVEL
        {
            get
            {
                return _TIMP017SignalGeneratorLEVEL;
            }
            // Replaces the nested object without a null check and without raising PropertyChanged.
            set
            {
                _TIMP017SignalGeneratorLEVEL = value;
            }
        }

        public static UInt32 ID_Max
        {
            get
            {
                return (UInt32)4294967040;
            }
        }

        public static UInt32 ID_Min
        {
            get
            {
                return (UInt32)0;
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return (UInt32)0;
            }
        }

        public static UInt32 ID_Increment
        {
            get
            {
                return (UInt32)1;
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return (byte)1;
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 ID_ArrayCount
        {
            get
            {
                return (UInt32)0;
            }
        }

        public static string ID_Description
        {
            get
            {
                return "";
            }
        }

        public static UInt32 ID_ParameterNumber
        {
            get
            {
                return (UInt32)0;
            }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get
            {
                return (UInt32)0;
            }
        }

        public static UInt32 ID_PropertyID
        {
            get
            {
                return (UInt32)0x0000062E;
            }
        }

        /// <summary>
        /// The limit is checked against string.Length, so it counts UTF-16 characters, not encoded
        /// bytes.
        /// </summary>
        public static UInt32 Label_Max
        {
            get
            {
                return (UInt32)255;
            }
        }

        public static UInt32 Label_Min
        {
            get
            {
                return (UInt32)0;
            }
        }

        public static UInt32 Label_Default
        {
            get
            {
                return (UInt32)0;
            }
        }

        public static UInt32 Label_Increment
        {
            get
            {
                return (UInt32)1;
            }
        }

        public static byte Label_Precision
        {
            get
            {
                return (byte)1;
            }
        }

        public static bool Label_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static UInt32 Label_ArrayCount
        {
            get
            {
                return (UInt32)0;
            }
        }

        public static string Label_Description
        {
            get
            {
                return "";
            }
        }

        public static UInt32 Label_ParameterNumber
        {
            get
            {
                return (UInt32)0;
            }
        }

        public static UInt32 Label_MaxParameterSize
        {
            get
            {
                return (UInt32)0;
            }
        }

        public static UInt32 Label_PropertyID
        {
            get
            {
                return (UInt32)0x00010002;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs through the property setters, so subscribers are notified if any are attached. The
        /// nested object's ID is forced to 1 after its own defaults are applied.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;

            Label = "";

            TIMP017SignalGeneratorLEVEL.SetDefaultValues();

            TIMP017SignalGeneratorLEVEL.ID = (UInt32)1;    // set to the correct enumeration here because it is a constant
        }

        /// <summary>
        /// ID and Label go through their setters and are clamped or validated again. A null
        /// argument throws.
        /// </summary>
        public void SetValues(CTIMP017SignalGenerator timp017signalgenerator)
        {
            ID = timp017signalgenerator.ID;
            Label = timp017signalgenerator.Label;

            // these need to perform a full value assignment so errors won't occure if the match is missed
            TIMP017SignalGeneratorLEVEL = new CTIMP017SignalGeneratorLEVEL(timp017signalgenerator.TIMP017SignalGeneratorLEVEL);
        }

        /// <summary>
        /// Equality covers ID, Label and the nested LEVEL object.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017SignalGenerator &&
                    _TIMP017SignalGenerator.ID == ((CTIMP017SignalGenerator)other)._TIMP017SignalGenerator.ID &&
                    _TIMP017SignalGenerator.Label == ((CTIMP017SignalGenerator)other)._TIMP017SignalGenerator.Label && 
                    _TIMP017SignalGeneratorLEVEL.Equals(((CTIMP017SignalGenerator)other)._TIMP017SignalGeneratorLEVEL));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true when either field passes its check, not only when both do.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP017SignalGenerator.ID) || IsValidLabel(_TIMP017SignalGenerator.Label));
        }

        /// <summary>
        /// Layout is 4 bytes of ID in the platform's byte order, then the serialized label payload,
        /// then the serialized LEVEL payload. With a label payload of length L and a LEVEL payload
        /// of length C, the buffer is 4 + L + C bytes. Any exception returns false and can leave
        /// the payload partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;

            // initialize the payload
            C1Packet.InitPayload(out payload, (UInt16)284, 0x02);
            try
            {
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP017SignalGenerator.Label, (byte)0);

                C1Packet.SPayload ccPayload;
                _TIMP017SignalGeneratorLEVEL.GetPayloadData(out ccPayload);

                UInt32 offset = 0;
                // <Label>
                UInt32 payloadLength = 0x04 + labelPayload.Header.PayloadLength + ccPayload.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                // ID
                System.BitConverter.GetBytes(_TIMP017SignalGenerator.ID).CopyTo(payload.Payload, offset);
                // Each offset step uses the same header length that was used to size the buffer,
                // so the three pieces are packed back to back with no gaps.
                offset += 0x04;
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, offset);
                offset += labelPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ccPayload).CopyTo(payload.Payload, offset);
                offset += ccPayload.Header.PayloadLength;

                // Recomputes the header length from the finished buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads the fields in the same order GetPayloadData writes them. A payload of any type
        /// other than 284 is rejected without changing state.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            if (payload.Header.PayloadType == (UInt16)284)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 offset = 0;
                    // With isCopy, the stored ID is kept, but the offset still moves past the 4 ID
                    // bytes so the following fields stay aligned.
                    if (!isCopy)
                    {
                        ID = (UInt32)System.BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += 0x04;
                    // ByteArrayToPayload advances offset by reference, so the LEVEL payload is
                    // read from where the label payload ends.
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The decoded text passes through the Label setter, so a label longer than 255
                    // characters is dropped silently and the old label is kept.
                    Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
                    C1Packet.SPayload ccPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP017SignalGeneratorLEVEL.SetPayloadData(ccPayload, isCopy, sendNotifications);

                    // Because per-field notifications were held back, one notification naming the
                    // whole record is sent instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        
                        // send the specific notification now
                        OnPropertyChanged("TIMP017SignalGenerator");
                    }
                }
                catch
                {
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

        /// <summary>
        /// For ID 1, the prefix is "22,1,". It goes to the overload, which adds nothing in this
        /// class, and then to the LEVEL object, which appends its own entries.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // sample command: <beq;22,1,SW2_OPERATION_MODE,NO_ACTION;<eq;
            string subBlockString = String.Format("{0},{1},", (UInt16)22, ID);
            GetEPAConfigString(subBlockString, ref configString);

            _TIMP017SignalGeneratorLEVEL.GetEPAConfigString(subBlockString, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending to it. For ID 1, the result is "22,1".
            configString = String.Format("{0},{1}", (UInt16)22, ID);
        }

        /// <summary>
        /// The caller's prefix, sub-block and parameter are joined with commas, and the string is
        /// passed on only for sub-block 1, where the LEVEL object handles it. Sub-block 22 and all
        /// other numbers leave macrostring unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // sample configString: <sg;22,1,SW2_OPERATION_MODE;<dor;0,1;
            string configString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 22:
                    break;
                case 1:
                    _TIMP017SignalGeneratorLEVEL.GetEPAMacroString(configString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the result is always "0".
            UInt32 numberOfBytesIXDEZOExpect = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", numberOfBytesIXDEZOExpect);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// ID_Min is 0 and ID_Increment is 1, so for a UInt32 only values above ID_Max fail. The
        /// modulo test can never fail, and ID_Max is exempted from it anyway.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if ((id < ID_Min) || (id > ID_Max))
            {
                valid = false;
            }
            else if ((id % ID_Increment != 0) && id != ID_Max) // exception for NaN
            {
                valid = false;
            }
            return valid;
        }


        /// <summary>
        /// Label_Min is 0, so only null and labels over 255 characters fail.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool valid = true;
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
            {
                valid = false;
            }

            return valid;
        }

        public bool TIMP017SignalGeneratorLEVELEquals(CTIMP017SignalGeneratorLEVEL other)
        {
            return (_TIMP017SignalGeneratorLEVEL.Equals(other));
        }

        #endregion

        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing is raised without a subscriber, or while a bulk SetPayloadData holds
        /// notifications back.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}

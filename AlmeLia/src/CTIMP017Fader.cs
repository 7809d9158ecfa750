/*
 * Models a fader with a numeric ID, a text label and a nested CTIMP017FaderLEVEL object, and
 * raises PropertyChanged when a setter accepts a value. GetPayloadData serializes the fields into
 * a C1Packet payload of type 115 in a fixed order: a 4-byte ID, a label sub-payload, then the
 * level sub-payload. SetPayloadData reads them back in that same order. The shared
 * _SendNotification flag lets SetPayloadData mute per-property events during a bulk load and send
 * one aggregate event at the end. The EPA methods build comma-separated strings that begin with
 * sub-block number 10 and the ID, and they hand some of the work to the level object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace AlmeLia
{
    public class CTIMP017Fader : INotifyPropertyChanged
    {
        //Structure Declarations
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP017Fader
        {
            /// <summary>
            /// The ID setter clamps this value into the ID_Min to ID_Max range before storing it.
            /// </summary>
            public uint ID;
            /// <summary>
            /// The Label setter keeps this value non-null and at most 255 characters long.
            /// </summary>
            public string Label;
        }

        //Local Variables
        private STIMP017Fader _TIMP017Fader; 
        /// <summary>
        /// Created at field initialization, so it exists before the constructor calls
        /// SetDefaultValues, which calls into it.
        /// </summary>
        private CTIMP017FaderLEVEL _TIMP017FaderLEVEL = new CTIMP017FaderLEVEL();
        /// <summary>
        /// OnPropertyChanged reads this flag. SetPayloadData clears it while loading and restores
        /// it afterwards.
        /// </summary>
        private bool _SendNotification = true;

        //constructor
        public CTIMP017Fader()
        {
            // A struct string field starts as null, so this keeps Label non-null even if an
            // override of the virtual SetDefaultValues never assigns it.
            _TIMP017Fader.Label = string.Empty;

            SetDefaultValues();
        }

        //copy constructor
        public CTIMP017Fader(CTIMP017Fader timp017fader)
            : this()
        {
            // this() has already applied the defaults. The copied values then go through the
            // validating setters.
            SetValues(timp017fader);
        }

        //destructor
        ~CTIMP017Fader()
        {
        }


        //Accessors
        public UInt32 ID 
        {
            get { return _TIMP017Fader.ID; }
            set 
            {
                UInt32 UI32tmp = value;

                // For example, 4294967295 is clamped down to 4294967040.
                if (UI32tmp > ID_Max) UI32tmp = ID_Max;
                if (UI32tmp < ID_Min) UI32tmp = ID_Min;

                // After clamping, and with an increment of 1, this check passes for every input,
                // so any clamped value is stored and notified.
                if (IsValidID(UI32tmp)) 
                {
                    _TIMP017Fader.ID = UI32tmp;
                    OnPropertyChanged("ID");
                }
            }
        }
        public string Label 
        {
            get { return _TIMP017Fader.Label; }
            set 
            {
                String strtmp = value;

                // A null label or one over 255 characters is ignored without an error, and the
                // previous label stays.
                if (IsValidLabel(strtmp)) 
                {
                    _TIMP017Fader.Label = strtmp;
                    OnPropertyChanged("Label");
                }
            }
        }
        public CTIMP017FaderLEVEL TIMP017FaderLEVEL
        {
            get { return _TIMP017FaderLEVEL; }
            // Replaces the reference directly, with no validation and no PropertyChanged event.
            set { _TIMP017FaderLEVEL = value; }
        }

        //Static Resolution Info
        public static UInt32 ID_Max { get { return 4294967040; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 1582; } }

        /// <summary>
        /// IsValidLabel checks the literal 255 rather than this property.
        /// </summary>
        public static UInt32 Label_Max { get { return 255; } }
        public static UInt32 Label_Min { get { return 0; } }
        public static UInt32 Label_Default { get { return 0; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static Byte Label_Precision { get { return 1; } }
        public static Boolean Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static string Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 65538; } }

        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Label = "";
            TIMP017FaderLEVEL.SetDefaultValues();
            // Overrides whatever ID the level's own defaults set.
            TIMP017FaderLEVEL.ID = 1;
        }

        public void SetValues(CTIMP017Fader timp017fader)
        {
            this.ID = timp017fader.ID;
            this.Label = timp017fader.Label;
            // Uses the level's copy constructor, so the two faders do not share one level
            // instance.
            this.TIMP017FaderLEVEL = new CTIMP017FaderLEVEL(timp017fader.TIMP017FaderLEVEL);
        }

        public override bool Equals(object other)
        {
            // Compares the stored fields directly and compares the level objects by their own
            // Equals.
            return
              other is CTIMP017Fader &&
                  this._TIMP017Fader.ID == ((CTIMP017Fader)other)._TIMP017Fader.ID &&
                  this._TIMP017Fader.Label == ((CTIMP017Fader)other)._TIMP017Fader.Label &&
                  this._TIMP017FaderLEVEL.Equals(((CTIMP017Fader)other)._TIMP017FaderLEVEL);
            ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        
        public virtual bool IsValid()
        {
            // Returns true when either check passes, so an invalid label alone does not make the
            // object invalid.
            return
                IsValidID(_TIMP017Fader.ID)  ||
                IsValidLabel(_TIMP017Fader.Label);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool status = true;
            // Type 115 is the same value that SetPayloadData requires in the header.
            C1Packet.InitPayload(out payload, 115, 2);

            try
            {
                //String parameter
                C1Packet.SPayload payload_TIMP017Fader_Label = C1Packet.CreateStringPayload(_TIMP017Fader.Label, 0);

                //Struct parameter
                C1Packet.SPayload payload_TIMP017Fader_TIMP017FaderLEVEL; _TIMP017FaderLEVEL.GetPayloadData(out payload_TIMP017Fader_TIMP017FaderLEVEL);

                UInt32 ulIndex = 0;
                // Example: a label sub-payload of 10 and a level sub-payload of 20 give a buffer
                // of 4 + 10 + 20 = 34 bytes.
                UInt32 newPayloadLength = (UInt32)(4 /*[fixed-length parameter]*/ +
                                         payload_TIMP017Fader_Label.Header.PayloadLength + /*[variable-length String parameter]*/
                                         payload_TIMP017Fader_TIMP017FaderLEVEL.Header.PayloadLength /*[variable-length structure parameter]*/);

                payload.Payload = new byte[newPayloadLength];

                //UInt32
                BitConverter.GetBytes(_TIMP017Fader.ID).CopyTo(payload.Payload, ulIndex);
                ulIndex += 4;

                //String
                C1Packet.PayloadToByteArray(payload_TIMP017Fader_Label).CopyTo(payload.Payload, ulIndex);
                ulIndex += payload_TIMP017Fader_Label.Header.PayloadLength;

                //TIMP017FaderLEVEL
                C1Packet.PayloadToByteArray(payload_TIMP017Fader_TIMP017FaderLEVEL).CopyTo(payload.Payload, ulIndex);
                ulIndex += payload_TIMP017Fader_TIMP017FaderLEVEL.Header.PayloadLength;

                // Recomputes the header length from the filled buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during building makes this return false, and the payload may be
                // left partly filled.
                status = false;
            }

            return status;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;
            UInt16 subBlockType = 115;

            // A payload of any other type is rejected and leaves every field unchanged.
            if (payload.Header.PayloadType == subBlockType)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 ulIndex = 0;

                    //UInt32
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)ulIndex); }
                    ulIndex += 4;

                    //UTF-8 String
                    C1Packet.SPayload payload_TIMP017Fader_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref ulIndex);
                    // The bytes are decoded as UTF-8. If the result is longer than 255 characters,
                    // the setter drops it.
                    Label = System.Text.Encoding.UTF8.GetString(payload_TIMP017Fader_Label.Payload);

                    //Structure
                    C1Packet.SPayload payload_TIMP017Fader_TIMP017FaderLEVEL = C1Packet.ByteArrayToPayload(payload.Payload, ref ulIndex);
                    // The same isCopy and sendNotifications flags pass down, so the level applies
                    // the same rules.
                    TIMP017FaderLEVEL.SetPayloadData(payload_TIMP017Fader_TIMP017FaderLEVEL, isCopy, sendNotifications);

                    // One "TIMP017Fader" event replaces the per-property events that were muted
                    // above.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP017Fader");
                    }
                }
                catch
                {
                    // Restores notifications on failure. Fields read before the exception keep
                    // their new values.
                    _SendNotification = true;
                    status = false;
                }
            }
            else
            {
                status = false;
            }

            return status;
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 5 the prefix is "10,5,". Both the empty overload and the level append to
            // configString using it.
            string configBeginning = String.Format("{0},{1},", (ushort)10, ID);

            GetEPAConfigString(configBeginning, ref configString);
            _TIMP017FaderLEVEL.GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending to it.
            configString = String.Format("{0},{1}", (ushort)10, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 produces output, and it comes from the level object. Sub-block 10
            // and every other number add nothing.
            if (subBlockNumber != 10)
            {
                if (subBlockNumber == 1)
                {
                    _TIMP017FaderLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the result is always "0".
            UInt32 payloadLengthTemp = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadLengthTemp);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Rejects values out of range and values off the increment grid. ID_Max is allowed
            // even when it is off the grid.
            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                valid = false;
            }
            return valid;
        }

        protected bool IsValidLabel( string label )
        {
            bool valid = true;
            // The Length < 0 test can never be true. Only null and lengths over 255 fail.
            if (label == null || label.Length < 0 || label.Length > 255) { valid = false; }
            return valid;
        }

        public bool TIMP017FaderLEVELEquals(CTIMP017FaderLEVEL other)
        {
            // Uses the level's own equality rules.
            return _TIMP017FaderLEVEL.Equals(other);
        }

        #region Property Changed Notification
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // An event is raised only when there are subscribers and notifications are not muted
            // by SetPayloadData.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}

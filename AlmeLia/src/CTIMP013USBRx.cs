/*
 * Holds an ID and a text label together with a nested CTIMP013USBRxLEVEL object, and raises
 * PropertyChanged when a property changes unless notifications are switched off. GetPayloadData
 * writes a type 153 payload in a fixed order: a 4-byte ID, then the label as a string sub-payload,
 * then the level's own sub-payload. SetPayloadData reads those three parts back in the same order.
 * The EPA methods build comma-separated strings that start with block number 14 and the ID, and
 * pass that prefix on to the level object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP013USBRx : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for the two scalar properties, packed with no padding; a default
        /// instance starts with Label set to null.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013USBRx
        {
            public UInt32 ID;
            public string Label;
        }
        private STIMP013USBRx _TIMP013USBRx = new STIMP013USBRx();

        /// <summary>
        /// Nested level object; SetDefaultValues resets it and gives it ID 1.
        /// </summary>
        private CTIMP013USBRxLEVEL _TIMP013USBRxLEVEL = new CTIMP013USBRxLEVEL();
        public CTIMP013USBRx()
        {
            // Set before SetDefaultValues runs, so the struct's Label is never left at null.
            _TIMP013USBRx.Label = String.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// this() applies the defaults first, then the values are copied over them.
        /// </summary>
        public CTIMP013USBRx(CTIMP013USBRx timp013usbrx) :
            this()
        { SetValues(timp013usbrx); }

        ~CTIMP013USBRx()
        {
        }

        //ID
        //Gets or sets the ID
        public UInt32 ID
        {
            get { return _TIMP013USBRx.ID; }
            set
            {
                // Values above 4294967040 are clamped rather than rejected, so 4294967295 is
                // stored as 4294967040.
                UInt32 val = value;
                if (val < 0)
                {
                    val = 0;
                }
                if (val > 4294967040)
                {
                    val = 4294967040;
                }
                // After clamping, the value is stored and an "ID" event is raised only if
                // IsValidID accepts it.
                if (IsValidID(val))
                {
                    _TIMP013USBRx.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// The ID_ static members are fixed metadata; ID_Max matches the clamp in the setter and
        /// the limit in IsValidID.
        /// </summary>
        public static UInt32 ID_Max
        {
            get { return 4294967040; }
        }
        public static UInt32 ID_Min
        {
            get { return 0; }
        }
        public static UInt32 ID_Default
        {
            get { return 0; }
        }
        public static UInt32 ID_Increment
        {
            get { return 1; }
        }
        public static Byte ID_Precision
        {
            get { return 1; }
        }
        public static Boolean ID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        public static String ID_Description
        {
            get { return ""; }
        }
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID { get { return 1582; } }

        //Label
        //Gets or sets the Label
        public string Label
        {
            get { return _TIMP013USBRx.Label; }
            set
            {
                string val = value;
                // A null label, or one longer than 255 characters, is ignored without error: the
                // old value stays and no event is raised.
                if (IsValidLabel(val))
                {
                    _TIMP013USBRx.Label = val;
                    OnPropertyChanged("Label");
                }
            }
        }
        /// <summary>
        /// Label_Max is the same 255-character limit that IsValidLabel enforces.
        /// </summary>
        public static UInt32 Label_Max
        {
            get { return 255; }
        }
        public static UInt32 Label_Min
        {
            get { return 0; }
        }
        public static UInt32 Label_Default
        {
            get { return 0; }
        }
        public static UInt32 Label_Increment
        {
            get { return 1; }
        }
        public static Byte Label_Precision
        {
            get { return 1; }
        }
        public static Boolean Label_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 Label_ArrayCount
        {
            get { return 0; }
        }
        public static String Label_Description
        {
            get { return ""; }
        }
        public static UInt32 Label_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 Label_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 Label_PropertyID { get { return 65538; } }

        public CTIMP013USBRxLEVEL TIMP013USBRxLEVEL
        {
            get { return _TIMP013USBRxLEVEL; }
            // Replaces the nested object directly and raises no PropertyChanged event.
            set { _TIMP013USBRxLEVEL = value; }
        }

        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";
            TIMP013USBRxLEVEL.SetDefaultValues();
            TIMP013USBRxLEVEL.ID = 1;
        }
        /// <summary>
        /// The level is rebuilt through its copy constructor, so this object does not share the
        /// source's level instance.
        /// </summary>
        public void SetValues(CTIMP013USBRx timp013usbrx)
        {
            ID = timp013usbrx.ID;
            Label = timp013usbrx.Label;
            TIMP013USBRxLEVEL = new CTIMP013USBRxLEVEL(timp013usbrx.TIMP013USBRxLEVEL);
        }
        /// <summary>
        /// Two instances are equal when their ID and Label match and their level objects compare
        /// equal through the level's Equals.
        /// </summary>
        public override bool Equals(Object other)
        {
            bool equals = false;
            if (other != null && other is CTIMP013USBRx && _TIMP013USBRx.ID == ((CTIMP013USBRx)other)._TIMP013USBRx.ID && _TIMP013USBRx.Label == ((CTIMP013USBRx)other)._TIMP013USBRx.Label &&
                _TIMP013USBRxLEVEL.Equals(((CTIMP013USBRx)other)._TIMP013USBRxLEVEL))
            {
                equals = true;
            }
            return equals;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(_TIMP013USBRx.ID) || IsValidLabel(_TIMP013USBRx.Label);
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // Starts an empty payload of type 153; SetPayloadData only accepts this type.
            C1Packet.InitPayload(out payload, 153, 2);
            try
            {
                C1Packet.SPayload TimpUSBRxLabelPayload = C1Packet.CreateStringPayload(_TIMP013USBRx.Label, 0);
                C1Packet.SPayload TIMPUSBRxLevelPayload;
                TIMP013USBRxLEVEL.GetPayloadData(out TIMPUSBRxLevelPayload);

                UInt32 payloadIndex = 0;
                // The buffer is the sum of the three parts; for example, a 10-byte label
                // sub-payload and a 20-byte level sub-payload give 4 + 10 + 20 = 34 bytes.
                UInt32 copyLength = (UInt32)(sizeof(Int32) +
                    TimpUSBRxLabelPayload.Header.PayloadLength +
                    TIMPUSBRxLevelPayload.Header.PayloadLength);

                payload.Payload = new Byte[copyLength];
                // The ID goes at offset 0 in the byte order of BitConverter, and the offset then
                // moves past its 4 bytes.
                BitConverter.GetBytes(_TIMP013USBRx.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += sizeof(UInt32);

                C1Packet.PayloadToByteArray(TimpUSBRxLabelPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TimpUSBRxLabelPayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(TIMPUSBRxLevelPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += TIMPUSBRxLevelPayload.Header.PayloadLength;
                // Runs only after all three parts have been copied into the buffer.
                C1Packet.CalculatePayloadLength(ref payload); 
            }
            catch
            {
                // Any exception while building the payload returns false; the payload may be left
                // partly filled.
                success = false;
            }
            return success;
        }
         public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
         {
             bool success = true;
             if (payload.Header.PayloadType == 153)
             {
                 try
                 {
                     // Turning off notifications here keeps the ID, Label and level assignments
                     // below from each raising their own event.
                     if (!sendNotifications)
                         this._SendNotification = false;
                     UInt32 payloadIndex = 0;
                     // With isCopy set, the stored ID is kept, but the offset still moves past the
                     // 4 ID bytes so the label is read from the right position.
                     if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                     payloadIndex += sizeof(UInt32);

                     C1Packet.SPayload TIMPUSBRxLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                     // The label bytes are decoded as UTF-8 and go through the Label setter, so a
                     // label longer than 255 characters leaves the old label in place.
                     Label = ASCIIEncoding.UTF8.GetString(TIMPUSBRxLabelPayload.Payload);

                     C1Packet.SPayload TIMPUSBRxLevelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                     // isCopy and sendNotifications are passed on, so the level follows the same
                     // rules.
                     TIMP013USBRxLEVEL.SetPayloadData(TIMPUSBRxLevelPayload, isCopy, sendNotifications);
                     if (!sendNotifications)
                     {
                         // Notifications are turned back on, and a single "TIMP013USBRx" event
                         // replaces the events that were suppressed.
                         this._SendNotification = true;
                         OnPropertyChanged("TIMP013USBRx");
                     }
                 }
                 catch
                 {
                     // Notifications are turned back on even after a failure; parts decoded before
                     // the exception stay applied.
                     _SendNotification = true;
                     success = false;
                 }
             }
             else
                 success = false;

             return success;
         }
         public virtual void GetEPAConfigString(ref string configString)
         {
             //Add the Block labels to the configstring
             string configBeginning = String.Format("{0},{1},", (UInt16)14, (UInt32)ID);
             // For example, ID 5 gives the prefix "14,5,", which is passed both to the empty
             // overload below and to the level object.
             GetEPAConfigString(configBeginning, ref configString);
             //Get the parameter and subblock config strings and add to the configstring
             _TIMP013USBRxLEVEL.GetEPAConfigString(configBeginning, ref configString);
         }
         /// <summary>
         /// Empty here; this is a virtual hook that derived classes can use to add this block's own
         /// parameters.
         /// </summary>
         public virtual void GetEPAConfigString(String configBeginning, ref string configString)
         {
         }

        /// <summary>
        /// Overwrites configString rather than appending to it; ID 5 gives "14,5" with no trailing
        /// comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            //Add the Block labels to the configstring
            configString = String.Format("{0},{1}", (UInt16)14, (UInt32)ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // For example, prefix "A" with sub-block 1 and parameter 3 gives "A,1,3,".
            string matchString = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch(subBlockNumber)
            {
                // Only sub-block 1 is routed to the level object; for any other number,
                // macrostring is left unchanged.
                case 1:
                    _TIMP013USBRxLEVEL.GetEPAMacroString(matchString, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so this always produces "0".
            UInt32 len = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", len);
        }
        //Command messages - Not all of them have these functions because any command that uses the header payload cannot be set in a macro
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }
        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// The upper bound is the same 4294967040 used by the ID setter's clamp.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
                isValid = false;
            if ((id % 1) != 0 && id != 4294967040)
                isValid = false;
            return isValid;
        }
        protected bool IsValidLabel(string label)
        {
            bool isValid = true;
            if (label == null || label.Length < 0 || label.Length > 255)
                isValid = false;
            return isValid;
        }
        public bool TIMP013USBRxLEVELEquals(CTIMP013USBRxLEVEL other)
        { return _TIMP013USBRxLEVEL.Equals(other); }


        /// <summary>
        /// Implementation of the INotifyPropertyChanged interface
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Function to fire the PropertyChanged event if an event handler is attached and if notifications have not been
        /// turned off
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The event fires only when a handler is attached and _SendNotification is true.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Cleared and restored only by SetPayloadData, which uses it to batch change events.
        /// </summary>
        Boolean _SendNotification = true;
    }
}

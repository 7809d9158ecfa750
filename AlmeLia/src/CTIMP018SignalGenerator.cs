/*
 * Holds an ID, a text label and one nested level object, clamping and checking values on
 * assignment and raising PropertyChanged when they are accepted. Construction always runs
 * SetDefaultValues first; the copy constructor then overwrites those defaults with another
 * instance's values. GetPayloadData packs the fields into a type-285 payload in the order ID,
 * label sub-payload, level sub-payload, and SetPayloadData reads them back in that same order.
 * During a load, the shared _SendNotification flag can hold back events until one summary event at
 * the end. The EPA methods build comma-separated text that starts with the number 22 and the ID.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AlmeLia
{
    public class CTIMP018SignalGenerator : INotifyPropertyChanged
    {
        /// <summary>
        /// Both fields sit in one sequentially laid out structure, and the ID and Label properties
        /// read and write through it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018SignalGenerator
        {
            public UInt32 ID;
            public String Label;
        }

        private STIMP018SignalGenerator _TIMP018SignalGenerator;
        /// <summary>
        /// Created with the instance, so the SetDefaultValues call in the constructor already has a
        /// level object to reset.
        /// </summary>
        private CTIMP018SignalGeneratorLEVEL _TIMP018SignalGeneratorLEVEL = new CTIMP018SignalGeneratorLEVEL();

        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it for the length
        /// of a load.
        /// </summary>
        private bool _SendNotification = true;

        public CTIMP018SignalGenerator()
        {
            // Gives the label a non-null value before the setter-driven defaults run.
            _TIMP018SignalGenerator.Label = String.Empty;
            SetDefaultValues();
        }

        public CTIMP018SignalGenerator(CTIMP018SignalGenerator timp018signalgenerator)
            : this()
        {
            // Defaults are applied by this() first, then replaced by the source's values.
            SetValues(timp018signalgenerator);
        }

        ~CTIMP018SignalGenerator()
        {
        }

        public UInt32 ID
        {
            get { return _TIMP018SignalGenerator.ID; }
            set
            {
                UInt32 myID = value;

                // Out-of-range values are clamped rather than rejected, so assigning 0xFFFFFFFF
                // stores 0xFFFFFF00.
                if (myID > ID_Max) { myID = ID_Max; }
                if (myID < ID_Min) { myID = ID_Min; }

                // PropertyChanged fires on every accepted assignment, even when the value is the
                // same as before.
                if (IsValidID(myID)) { _TIMP018SignalGenerator.ID = myID; OnPropertyChanged("ID"); }
            }
        }

        public String Label
        {
            get { return _TIMP018SignalGenerator.Label; }
            set
            {
                String myLabel = value;

                // A null label or one longer than Label_Max characters is ignored, and the old
                // label stays with no event.
                if (IsValidLabel(myLabel)) { _TIMP018SignalGenerator.Label = myLabel; OnPropertyChanged("Label"); }
            }
        }

        public CTIMP018SignalGeneratorLEVEL TIMP018SignalGeneratorLEVEL
        {
            get { return _TIMP018SignalGeneratorLEVEL; }
            // Replaces the level reference without raising PropertyChanged.
            set { _TIMP018SignalGeneratorLEVEL = value; }
        }

        /// <summary>
        /// ID_Max and ID_Min are the clamp and check limits for ID; Label_Max and Label_Min bound
        /// the label's length in characters.
        /// </summary>
        public static UInt32 ID_Max { get { return 0xFFFFFF00; } }
        public static UInt32 ID_Min { get { return 0x00000000; } }
        public static UInt32 ID_Default { get { return 0x00000000; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return ""; } }
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 0x00000626; } }
        public static UInt32 Label_Max { get { return 0x000000FF; } }
        public static UInt32 Label_Min { get { return 0x00000000; } }
        public static UInt32 Label_Default { get { return 0x00000000; } }
        public static UInt32 Label_Increment { get { return 1; } }
        public static Byte Label_Precision { get { return 1; } }
        public static Boolean Label_ReadOnly { get { return false; } }
        public static UInt32 Label_ArrayCount { get { return 0; } }
        public static String Label_Description { get { return ""; } }
        public static UInt32 Label_ParameterNumber { get { return 0; } }
        public static UInt32 Label_MaxParameterSize { get { return 0; } }
        public static UInt32 Label_PropertyID { get { return 0x00010002; } }//65538

        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = "";
            
            //CTIMP018SignalGeneratorLEVEL
                TIMP018SignalGeneratorLEVEL.SetDefaultValues();
                // After its own reset, the level's ID is set to 1 instead of the level's default.
                TIMP018SignalGeneratorLEVEL.ID = 1;
        }

        public void SetValues(CTIMP018SignalGenerator timp018signalgenerator)
        {
            ID = timp018signalgenerator.ID;
            Label = timp018signalgenerator.Label;
                // Builds a new level through its copy constructor, so the two instances do not
                // share the source's level object.
                TIMP018SignalGeneratorLEVEL = new CTIMP018SignalGeneratorLEVEL(timp018signalgenerator.TIMP018SignalGeneratorLEVEL);
        }

        public override bool Equals(object other)
        {
            // Label equality uses string ==, so it is ordinal and case-sensitive; the level
            // comparison is left to the level's Equals.
            return other is CTIMP018SignalGenerator
            && _TIMP018SignalGenerator.ID == ((CTIMP018SignalGenerator)other)._TIMP018SignalGenerator.ID
            && _TIMP018SignalGenerator.Label == ((CTIMP018SignalGenerator)other)._TIMP018SignalGenerator.Label
            && _TIMP018SignalGeneratorLEVEL.Equals(((CTIMP018SignalGenerator)other)._TIMP018SignalGeneratorLEVEL)
            ;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            Boolean isValid = false;

            // The result is true if either the stored ID or the stored label passes its check.
            if (IsValidID(_TIMP018SignalGenerator.ID)
                || IsValidLabel(_TIMP018SignalGenerator.Label)
                ) { isValid = true; }

            return isValid;
        }

        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean done = true;

            // Type 285 is the same payload type that SetPayloadData requires.
            C1Packet.InitPayload(out payload, 285, 2);

            // Any exception while building makes the method return false, and payload may then be
            // partly filled.
            try
            {
                C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP018SignalGenerator.Label, 0);
                  
                C1Packet.SPayload lTIMP018SignalGeneratorLEVELPayload;
                _TIMP018SignalGeneratorLEVEL.GetPayloadData(out lTIMP018SignalGeneratorLEVELPayload);

                UInt32 i = 0;
                // The size is 4 bytes for the ID plus both sub-payload lengths; a label length of
                // 10 and a level length of 20 give 34 bytes.
                UInt32 len = (4 + labelPayload.Header.PayloadLength + lTIMP018SignalGeneratorLEVELPayload.Header.PayloadLength);
                payload.Payload = new Byte[len];

                //Chan ID
                BitConverter.GetBytes(_TIMP018SignalGenerator.ID).CopyTo(payload.Payload, i);
                i += 4;

                //Label
                C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, i);
                i += labelPayload.Header.PayloadLength;

                //TIMP018SignalGeneratorLEVEL
                C1Packet.PayloadToByteArray(lTIMP018SignalGeneratorLEVELPayload).CopyTo(payload.Payload, i);
                i += lTIMP018SignalGeneratorLEVELPayload.Header.PayloadLength;

                // C1Packet sets the outer header length once the buffer is filled.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch { done = false; }

            return done;
        }
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean done = true;

            // Any other payload type returns false and leaves every field unchanged.
            if (payload.Header.PayloadType == 285)
            {
                try
                {
                    // Events stay off for the whole load and are turned back on either after the
                    // level is read or in the catch.
                    if (!sendNotifications) { _SendNotification = false; }

                    UInt32 i = 0;

                    //Chan ID
                    if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)i); };
                    i += 4;

                    //Label
                    C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // The label bytes are decoded as UTF-8; the Label setter ignores a decoded
                    // string longer than 255 characters.
                    Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
                    
                    //CTIMP018SignalGeneratorLEVEL
                    C1Packet.SPayload lTIMP018SignalGeneratorLEVELPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
                    // isCopy and sendNotifications are passed down, so the level follows the same
                    // ID and event rules.
                    TIMP018SignalGeneratorLEVEL.SetPayloadData(lTIMP018SignalGeneratorLEVELPayload, isCopy, sendNotifications);

                    // One summary event, named TIMP018SignalGenerator, replaces the per-property
                    // events that were held back.
                    if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("TIMP018SignalGenerator"); }
                }
                catch { _SendNotification = true; done = false; }
            }
            else { done = false; }

            return done;
        }


        public virtual void GetEPAConfigString(ref String configString)
        {
            // For ID 5 the prefix is "22,5,", and both this class's overload and the level append
            // to configString after it.
            String s = String.Format("{0},{1},"
                , (UInt16)22, ID);
            GetEPAConfigString(s, ref configString);
            
            //CTIMP018SignalGeneratorLEVEL
                _TIMP018SignalGeneratorLEVEL.GetEPAConfigString(s, ref configString);
        }
        /// <summary>
        /// Does nothing here; a derived class can override it to add its own entries after
        /// configBeginning.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {

        }

        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // Overwrites configString instead of appending to it, so ID 5 gives "22,5".
            configString = String.Format("{0},{1}"
                , (UInt16)22, ID);
        }

        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // With prefix "P", sub-block 1 and parameter 3, s is "P,1,3," and is handed to the
            // level; sub-block 22 and any other number leave macrostring unchanged.
            String s = String.Format("{0},{1},{2},"
                , prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                case 22u: { break; }
                case 1u:
                    {
                        _TIMP018SignalGeneratorLEVEL.GetEPAMacroString(s, subBlockNumber, parameterNumber, ref macrostring);
                        break;
                    }
            }
        }

        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            // ID_MaxParameterSize is 0, so the result is always "0".
            UInt32 plsize = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", plsize);
        }

        public virtual void GetEPACommandPayload(ref String payload)
        {
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            
        }


        protected bool IsValidID(UInt32 id)
        {
            Boolean isValid = true;

            // The range check uses the same limits that the ID setter clamps to.
            if (id < ID_Min || id > ID_Max) { isValid = false; }
            else if (id % 1 != 0)
            { isValid = false; }

            return isValid;
        }

        protected bool IsValidLabel(String label)
        {
            Boolean isValid = true;

            // The length counts UTF-16 characters, and 0 to 255 inclusive is accepted.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            { isValid = false; }

            return isValid;
        }

        public bool TIMP018SignalGeneratorLEVELEquals(CTIMP018SignalGeneratorLEVEL other)
        {
            // The result is whatever the level's own Equals returns.
            return _TIMP018SignalGeneratorLEVEL.Equals(other);
        }

        #region Events

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Copying the delegate to a local keeps it from going null between the check and the
            // call if the last handler unsubscribes.
            PropertyChangedEventHandler handler = PropertyChanged;
            // An event is raised only when there is a subscriber and _SendNotification is true.
            if (handler != null && _SendNotification) { handler(this, new PropertyChangedEventArgs(name)); }
        }
        #endregion

        #endregion
    }
}

/*
 * Models one user-agent record: an ID, a Label and six child objects, and moves it between object
 * form, a binary payload of type 253 and EPA text strings. The property setters validate or clamp
 * incoming values and raise PropertyChanged, which SetPayloadData can mute while it loads.
 * GetPayloadData writes the ID, the Label and then the children in a fixed order, and
 * SetPayloadData reads them back in that same order, handing each child its own slice. Equality,
 * defaults, copying and the EPA string builders all pass through to the six children, so each
 * child must exist before any of these runs.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
    public class CTIMP014UserAgent : INotifyPropertyChanged
    {
        #region Structures
        /// <summary>
        /// Holds the scalar values. It is a field of struct type, so the setters can write
        /// _TIMP014UserAgent.ID and .Label in place. The struct default leaves Label null until the
        /// constructor sets it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
        private struct STIMP014UserAgent
        {
            public UInt32 ID;
            public string Label;
        }
        #endregion Structures

        STIMP014UserAgent _TIMP014UserAgent;
        /// <summary>
        /// The six children are created here, before any constructor body runs. This matters
        /// because the constructor's SetDefaultValues call reaches into each of them.
        /// </summary>
        CTIMP014UserAgentKEY _TIMP014UserAgentKEY = new CTIMP014UserAgentKEY();
        CTIMP014UserAgentINQUIRE _TIMP014UserAgentINQUIRE = new CTIMP014UserAgentINQUIRE();
        CTIMP014UserAgentINQUIRE_RESULT _TIMP014UserAgentINQUIRE_RESULT = new CTIMP014UserAgentINQUIRE_RESULT();
        CTIMP014UserAgentNOTIFICATION _TIMP014UserAgentNOTIFICATION = new CTIMP014UserAgentNOTIFICATION();
        CTIMP014UserAgentERROR _TIMP014UserAgentERROR = new CTIMP014UserAgentERROR();
        CTIMP014UserAgentSETTINGS _TIMP014UserAgentSETTINGS = new CTIMP014UserAgentSETTINGS();
        /// <summary>
        /// While this is false, OnPropertyChanged raises nothing. SetPayloadData clears it for a
        /// silent load and sets it back afterwards, on success and on failure.
        /// </summary>
        bool _SendNotification = true;


        #region Constructors
        public CTIMP014UserAgent()
        {
            // The struct default for Label is null, so it gets an empty string here before the
            // virtual SetDefaultValues runs.
            _TIMP014UserAgent.Label = string.Empty;
            
            // Put all default values to where they should be.
            this.SetDefaultValues();
            
        }

        /// <summary>
        /// Copy constructor. this() first builds and defaults fresh children, then SetValues
        /// overwrites the scalars and replaces every child with one copied from the source. A null
        /// source throws on its first member access.
        /// </summary>
        public CTIMP014UserAgent(CTIMP014UserAgent timp014useragent) : this()
        {
            // Set the values based on the passed class
            this.SetValues(timp014useragent);
          
        }

        ~CTIMP014UserAgent()
        {
        }
        #endregion

        #region Properties


        public UInt32 ID 
        {
            get { return _TIMP014UserAgent.ID; }
            set
            {
                // Out-of-range input is clamped rather than rejected. For example, 4294967295
                // becomes ID_Max, 4294967040, which then passes IsValidID, is stored and raises
                // "ID". The event fires on every accepted write, even when the value is unchanged.
                UInt32 ID_new = value;
                    if (ID_new > ID_Max)
                    {
                        ID_new = ID_Max;
                    }
                    if (ID_new < ID_Min)
                    {
                        ID_new = ID_Min;
                    }
                if (IsValidID(ID_new))
                {
                    _TIMP014UserAgent.ID = ID_new;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        public string Label 
        {
            get { return _TIMP014UserAgent.Label; }
            set
            {
                // A value that fails IsValidLabel, such as null or a 256-character string, is
                // dropped silently. The old Label stays and no event is raised.
                string Label_new = value;
                if (IsValidLabel(Label_new))
                {
                    _TIMP014UserAgent.Label = Label_new;
                    this.OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// The child setters store whatever reference they are given, with no null check and no
        /// change event. SetValues uses them to swap in copies, so handlers attached to a replaced
        /// child stay on the old object.
        /// </summary>
        public CTIMP014UserAgentKEY TIMP014UserAgentKEY
        {
            get
            {
                return _TIMP014UserAgentKEY;
            }
            set
            {
                _TIMP014UserAgentKEY = value;
            }
        }
        
        public CTIMP014UserAgentINQUIRE TIMP014UserAgentINQUIRE
        {
            get
            {
                return _TIMP014UserAgentINQUIRE;
            }
            set
            {
                _TIMP014UserAgentINQUIRE = value;
            }
        }
        
        public CTIMP014UserAgentINQUIRE_RESULT TIMP014UserAgentINQUIRE_RESULT
        {
            get
            {
                return _TIMP014UserAgentINQUIRE_RESULT;
            }
            set
            {
                _TIMP014UserAgentINQUIRE_RESULT = value;
            }
        }
        
        public CTIMP014UserAgentNOTIFICATION TIMP014UserAgentNOTIFICATION
        {
            get
            {
                return _TIMP014UserAgentNOTIFICATION;
            }
            set
            {
                _TIMP014UserAgentNOTIFICATION = value;
            }
        }
        
        public CTIMP014UserAgentERROR TIMP014UserAgentERROR
        {
            get
            {
                return _TIMP014UserAgentERROR;
            }
            set
            {
                _TIMP014UserAgentERROR = value;
            }
        }
        
        public CTIMP014UserAgentSETTINGS TIMP014UserAgentSETTINGS
        {
            get
            {
                return _TIMP014UserAgentSETTINGS;
            }
            set
            {
                _TIMP014UserAgentSETTINGS = value;
            }
        }
        #endregion Properties
        
        #region Implementation
        
        #region Static Property Attributes

        // ID
        static public UInt32 ID_Max { get {return 4294967040; } }
        /// <summary>
        /// ID_Max, ID_Min and ID_Increment set the clamp and validation range for ID. Within this
        /// class only those three, ID_MaxParameterSize, Label_Max and Label_Min are read; the
        /// remaining getters are descriptive metadata.
        /// </summary>
        static public UInt32 ID_Min { get {return 0;} }
        static public UInt32 ID_Default { get { return 0; } }
        static public UInt32 ID_Increment { get {return 1;} }
        static public byte ID_Precision { get { return 1; } }
        static public bool ID_ReadOnly { get { return false; } }
        static public UInt32 ID_ArrayCount { get { return 0; } }
        static public string ID_Description { get { return @""; } }
        static public UInt32 ID_ParameterNumber { get { return 0; } }
        static public UInt32 ID_MaxParameterSize { get { return 0; } }
        static public UInt32 ID_PropertyID { get { return 0x00000626; } }
        // Label
        static public UInt32 Label_Max { get {return 255; } }
        /// <summary>
        /// Together with Label_Max, this bounds the Label length in UTF-16 characters to 0 through
        /// 255 inclusive.
        /// </summary>
        static public UInt32 Label_Min { get {return 0;} }
        static public UInt32 Label_Default { get { return 0; } }
        static public UInt32 Label_Increment { get {return 1;} }
        static public byte Label_Precision { get { return 1; } }
        static public bool Label_ReadOnly { get { return false; } }
        static public UInt32 Label_ArrayCount { get { return 0; } }
        static public string Label_Description { get { return @""; } }
        static public UInt32 Label_ParameterNumber { get { return 0; } }
        static public UInt32 Label_MaxParameterSize { get { return 0; } }
        static public UInt32 Label_PropertyID { get { return 0x00010002; } }

        #endregion Static Property Attributes

        #region Special Functions
        
        /// <summary>
        /// Resets ID to 0 and Label to empty through the setters, so subscribers receive "ID" and
        /// "Label" events. It then resets each child and sets that child's ID to 1. Because it is
        /// virtual and called from the constructor, an override runs before a derived constructor
        /// body does.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Label = @"";
            TIMP014UserAgentKEY.SetDefaultValues();                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
            TIMP014UserAgentKEY.ID = 1;                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
            TIMP014UserAgentINQUIRE.SetDefaultValues();                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
            TIMP014UserAgentINQUIRE.ID = 1;                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
            TIMP014UserAgentINQUIRE_RESULT.SetDefaultValues();                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
            TIMP014UserAgentINQUIRE_RESULT.ID = 1;                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
            TIMP014UserAgentNOTIFICATION.SetDefaultValues();                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
            TIMP014UserAgentNOTIFICATION.ID = 1;                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
            TIMP014UserAgentERROR.SetDefaultValues();                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
            TIMP014UserAgentERROR.ID = 1;                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
            TIMP014UserAgentSETTINGS.SetDefaultValues();                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
            TIMP014UserAgentSETTINGS.ID = 1;                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
        }

        /// <summary>
        /// ID and Label go through the setters, so they are clamped, validated and announced. The
        /// children are not updated in place; each is replaced by a new object made with its type's
        /// copy constructor from the source's child.
        /// </summary>
        public void SetValues(CTIMP014UserAgent timp014useragent)
        {
            ID = timp014useragent.ID;                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
            Label = timp014useragent.Label;                       // Property Assignment "=" use parent's assignment operator. If needed, overload "=" for the property in CTIMP014UserAgent.cs
            TIMP014UserAgentKEY = new CTIMP014UserAgentKEY(timp014useragent.TIMP014UserAgentKEY);
            TIMP014UserAgentINQUIRE = new CTIMP014UserAgentINQUIRE(timp014useragent.TIMP014UserAgentINQUIRE);
            TIMP014UserAgentINQUIRE_RESULT = new CTIMP014UserAgentINQUIRE_RESULT(timp014useragent.TIMP014UserAgentINQUIRE_RESULT);
            TIMP014UserAgentNOTIFICATION = new CTIMP014UserAgentNOTIFICATION(timp014useragent.TIMP014UserAgentNOTIFICATION);
            TIMP014UserAgentERROR = new CTIMP014UserAgentERROR(timp014useragent.TIMP014UserAgentERROR);
            TIMP014UserAgentSETTINGS = new CTIMP014UserAgentSETTINGS(timp014useragent.TIMP014UserAgentSETTINGS);
                 

        }

        /// <summary>
        /// Equal only to another CTIMP014UserAgent whose ID, Label (ordinal string comparison) and
        /// all six children match, each child through its own Equals. The &amp;&amp; chain stops at
        /// the first mismatch, and a null or different type gives false.
        /// </summary>
        public override bool Equals(object other) 
        { 
            bool thisOutput = (other is CTIMP014UserAgent) &&
                        (this.ID == ((CTIMP014UserAgent)other).ID) &&                       
                        (this.Label == ((CTIMP014UserAgent)other).Label) &&                       
                        TIMP014UserAgentKEY.Equals(((CTIMP014UserAgent)other).TIMP014UserAgentKEY) &&
                        TIMP014UserAgentINQUIRE.Equals(((CTIMP014UserAgent)other).TIMP014UserAgentINQUIRE) &&
                        TIMP014UserAgentINQUIRE_RESULT.Equals(((CTIMP014UserAgent)other).TIMP014UserAgentINQUIRE_RESULT) &&
                        TIMP014UserAgentNOTIFICATION.Equals(((CTIMP014UserAgent)other).TIMP014UserAgentNOTIFICATION) &&
                        TIMP014UserAgentERROR.Equals(((CTIMP014UserAgent)other).TIMP014UserAgentERROR) &&
                        TIMP014UserAgentSETTINGS.Equals(((CTIMP014UserAgent)other).TIMP014UserAgentSETTINGS) &&
                        true;

            return thisOutput;
        } 

        public override int GetHashCode() 
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return( 
                    IsValidID(_TIMP014UserAgent.ID)     ||
                    IsValidLabel(_TIMP014UserAgent.Label)     ||
              true);
        }

        /// <summary>
        /// Serializes into a type-253 payload laid out as the ID's four bytes, the Label as a
        /// nested string payload, then the KEY, INQUIRE, INQUIRE_RESULT, NOTIFICATION, ERROR and
        /// SETTINGS payloads. SetPayloadData reads the same order, so the two must change together.
        /// Any exception is caught and reported as false, by which point payload is already
        /// initialised.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnVal = true;

            C1Packet.InitPayload(out payload, 253, 2);

            try
            {
                // Every part is built first so its length is known before the buffer is sized.
                C1Packet.SPayload pLabel = C1Packet.CreateStringPayload(_TIMP014UserAgent.Label, 0);
                
                C1Packet.SPayload pTIMP014UserAgentKEY;
                TIMP014UserAgentKEY.GetPayloadData(out pTIMP014UserAgentKEY);
                C1Packet.SPayload pTIMP014UserAgentINQUIRE;
                TIMP014UserAgentINQUIRE.GetPayloadData(out pTIMP014UserAgentINQUIRE);
                C1Packet.SPayload pTIMP014UserAgentINQUIRE_RESULT;
                TIMP014UserAgentINQUIRE_RESULT.GetPayloadData(out pTIMP014UserAgentINQUIRE_RESULT);
                C1Packet.SPayload pTIMP014UserAgentNOTIFICATION;
                TIMP014UserAgentNOTIFICATION.GetPayloadData(out pTIMP014UserAgentNOTIFICATION);
                C1Packet.SPayload pTIMP014UserAgentERROR;
                TIMP014UserAgentERROR.GetPayloadData(out pTIMP014UserAgentERROR);
                C1Packet.SPayload pTIMP014UserAgentSETTINGS;
                TIMP014UserAgentSETTINGS.GetPayloadData(out pTIMP014UserAgentSETTINGS);

                UInt32 offset = 0;

                // The buffer size is four bytes for the ID plus each nested payload's header
                // length. For example, a Label payload of 10 and children of 20 each give 4 + 10 +
                // 6 × 20 = 134 bytes, with the Label at offset 4 and KEY at offset 14.
                UInt32 maxPayload = sizeof(UInt32) *1 +
                                    pLabel.Header.PayloadLength +
                                    pTIMP014UserAgentKEY.Header.PayloadLength +
                                    pTIMP014UserAgentINQUIRE.Header.PayloadLength +
                                    pTIMP014UserAgentINQUIRE_RESULT.Header.PayloadLength +
                                    pTIMP014UserAgentNOTIFICATION.Header.PayloadLength +
                                    pTIMP014UserAgentERROR.Header.PayloadLength +
                                    pTIMP014UserAgentSETTINGS.Header.PayloadLength +
                            0;
                
                payload.Payload = new byte[maxPayload];;

                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back with BitConverter.ToUInt32 in the same order.
                BitConverter.GetBytes(_TIMP014UserAgent.ID).CopyTo(payload.Payload, offset);
                offset += sizeof(UInt32);

                C1Packet.PayloadToByteArray(pLabel).CopyTo(payload.Payload, offset);
                offset += pLabel.Header.PayloadLength;

                // Each part lands at the running offset, which then advances by that part's header
                // length, so the parts sit back to back with no gaps.
                C1Packet.PayloadToByteArray(pTIMP014UserAgentKEY).CopyTo(payload.Payload, offset);
                offset += pTIMP014UserAgentKEY.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pTIMP014UserAgentINQUIRE).CopyTo(payload.Payload, offset);
                offset += pTIMP014UserAgentINQUIRE.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pTIMP014UserAgentINQUIRE_RESULT).CopyTo(payload.Payload, offset);
                offset += pTIMP014UserAgentINQUIRE_RESULT.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pTIMP014UserAgentNOTIFICATION).CopyTo(payload.Payload, offset);
                offset += pTIMP014UserAgentNOTIFICATION.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pTIMP014UserAgentERROR).CopyTo(payload.Payload, offset);
                offset += pTIMP014UserAgentERROR.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pTIMP014UserAgentSETTINGS).CopyTo(payload.Payload, offset);
                offset += pTIMP014UserAgentSETTINGS.Header.PayloadLength;

                // Runs only after every part is copied, so it sees the complete buffer.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnVal = false;
            }
          
            return returnVal;
        }
        /// <summary>
        /// Loads values from a payload laid out as GetPayloadData writes it; any other PayloadType
        /// returns false and changes nothing. With isCopy true, the stored ID is kept but its four
        /// bytes are still skipped, so later fields stay aligned. sendNotifications is also passed
        /// to each child.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnVal = true;

            if (payload.Header.PayloadType == 253)
            {
               try
               {
                   // Only this object's flag is cleared here; each child handles the same argument
                   // itself.
                   if (!sendNotifications)
                   {
                        _SendNotification = false;
                   }

                    UInt32 offset = 0;

                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += sizeof(UInt32);

                    // offset is passed by reference and is not advanced in this method after the
                    // ID. The cursor therefore moves to each next part only through
                    // ByteArrayToPayload.
                    C1Packet.SPayload pLabelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The bytes are decoded as UTF-8 and assigned through the Label setter, so an
                    // over-long result is dropped and the old Label kept.
                    Label = Encoding.UTF8.GetString(pLabelPayload.Payload);
  
                    C1Packet.SPayload pTIMP014UserAgentKEY = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP014UserAgentKEY.SetPayloadData(pTIMP014UserAgentKEY, isCopy, sendNotifications);
                    C1Packet.SPayload pTIMP014UserAgentINQUIRE = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP014UserAgentINQUIRE.SetPayloadData(pTIMP014UserAgentINQUIRE, isCopy, sendNotifications);
                    C1Packet.SPayload pTIMP014UserAgentINQUIRE_RESULT = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP014UserAgentINQUIRE_RESULT.SetPayloadData(pTIMP014UserAgentINQUIRE_RESULT, isCopy, sendNotifications);
                    C1Packet.SPayload pTIMP014UserAgentNOTIFICATION = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP014UserAgentNOTIFICATION.SetPayloadData(pTIMP014UserAgentNOTIFICATION, isCopy, sendNotifications);
                    C1Packet.SPayload pTIMP014UserAgentERROR = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP014UserAgentERROR.SetPayloadData(pTIMP014UserAgentERROR, isCopy, sendNotifications);
                    C1Packet.SPayload pTIMP014UserAgentSETTINGS = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    TIMP014UserAgentSETTINGS.SetPayloadData(pTIMP014UserAgentSETTINGS, isCopy, sendNotifications);
  
                    // The flag is restored before the single summary event, because
                    // OnPropertyChanged would otherwise stay silent.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP014UserAgent");
                    }
               }
               catch
               {
                    // Events are turned back on, but values assigned before the exception,
                    // including those in children already loaded, stay as they are.
                    _SendNotification = true;
                    returnVal = false;
               }
            }
            else
            {
                returnVal = false;
            }
          
            return returnVal;
        }
        /// <summary>
        /// Builds the prefix "20,&lt;ID&gt;," (for ID 7, "20,7,"). It passes that prefix and the
        /// shared configString to this object's two-argument overload, then to each child's in the
        /// same order as the payload.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBegin = string.Format("{0},{1},", (ushort)20, ID);
            GetEPAConfigString(configBegin, ref configString);

            _TIMP014UserAgentKEY.GetEPAConfigString(configBegin, ref configString);
            _TIMP014UserAgentINQUIRE.GetEPAConfigString(configBegin, ref configString);
            _TIMP014UserAgentINQUIRE_RESULT.GetEPAConfigString(configBegin, ref configString);
            _TIMP014UserAgentNOTIFICATION.GetEPAConfigString(configBegin, ref configString);
            _TIMP014UserAgentERROR.GetEPAConfigString(configBegin, ref configString);
            _TIMP014UserAgentSETTINGS.GetEPAConfigString(configBegin, ref configString);

        }
        /// <summary>
        /// Empty here, so this object adds nothing to configString itself unless a subclass
        /// overrides it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces rather than appends: with ID 3, configString becomes "20,3".
            configString = string.Format("{0},{1}", (ushort)20, ID);
        }
        /// <summary>
        /// Routes by subBlockNumber. Values 1 to 6 go to the KEY, INQUIRE, INQUIRE_RESULT,
        /// NOTIFICATION, ERROR and SETTINGS children with macroFront as their prefix. Sub-block 20
        /// and any other number leave macrostring unchanged. For example, prefix "P", sub-block 5
        /// and parameter 1 reach the ERROR child with prefix "P,5,1,".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string macroFront = string.Format("{0},{1},{2},", prefix,  subBlockNumber, parameterNumber);

            switch(subBlockNumber)
            {
            case 20:
            break;

            case 1:
                _TIMP014UserAgentKEY.GetEPAMacroString(macroFront, subBlockNumber, parameterNumber, ref macrostring);
            break;
            case 2:
                _TIMP014UserAgentINQUIRE.GetEPAMacroString(macroFront, subBlockNumber, parameterNumber, ref macrostring);
            break;
            case 3:
                _TIMP014UserAgentINQUIRE_RESULT.GetEPAMacroString(macroFront, subBlockNumber, parameterNumber, ref macrostring);
            break;
            case 4:
                _TIMP014UserAgentNOTIFICATION.GetEPAMacroString(macroFront, subBlockNumber, parameterNumber, ref macrostring);
            break;
            case 5:
                _TIMP014UserAgentERROR.GetEPAMacroString(macroFront, subBlockNumber, parameterNumber, ref macrostring);
            break;
            case 6:
                _TIMP014UserAgentSETTINGS.GetEPAMacroString(macroFront, subBlockNumber,  parameterNumber, ref macrostring);
            break;
            }

        }

        public virtual void GetEPAPayloadLength (ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so the reported length is "0".
            UInt32 maxLength = ID_MaxParameterSize ;


            payloadLength = string.Format("{0}", maxLength);


        }

        public virtual void GetEPACommandPayload (ref string payload)
        {
        }

        public virtual void SetEPACommandPayload (string payload)
        {
        }


        #endregion Special Functions

        #region Property Validators
        /// <summary>
        /// Rejects values outside ID_Min to ID_Max. With ID_Increment at 1, the step check passes
        /// every in-range value, and ID_Max itself is exempt from that check.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool returnVal = true;
            if (id < ID_Min || id > ID_Max)
            {
                returnVal = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                returnVal = false;
            }
            return returnVal;
        }
        /// <summary>
        /// Null is rejected, so assigning null to Label leaves it unchanged. Length is counted in
        /// UTF-16 characters, so 255 passes and 256 fails.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool returnVal = true;
            if (label == null || (UInt32)label.Length < Label_Min || (UInt32)label.Length > Label_Max)
            {
                returnVal = false;
            }
            return returnVal;
        }
        #endregion Property Validators

        #region CTIMP014UserAgent wrapper functions
        /// <summary>
        /// Each wrapper compares one held child against another object using that child's own
        /// Equals.
        /// </summary>
        public bool TIMP014UserAgentKEYEquals(CTIMP014UserAgentKEY other)
        {
            return _TIMP014UserAgentKEY.Equals(other);
        }
        public bool TIMP014UserAgentINQUIREEquals(CTIMP014UserAgentINQUIRE other)
        {
            return _TIMP014UserAgentINQUIRE.Equals(other);
        }
        public bool TIMP014UserAgentINQUIRE_RESULTEquals(CTIMP014UserAgentINQUIRE_RESULT other)
        {
            return _TIMP014UserAgentINQUIRE_RESULT.Equals(other);
        }
        public bool TIMP014UserAgentNOTIFICATIONEquals(CTIMP014UserAgentNOTIFICATION other)
        {
            return _TIMP014UserAgentNOTIFICATION.Equals(other);
        }
        public bool TIMP014UserAgentERROREquals(CTIMP014UserAgentERROR other)
        {
            return _TIMP014UserAgentERROR.Equals(other);
        }
        public bool TIMP014UserAgentSETTINGSEquals(CTIMP014UserAgentSETTINGS other)
        {
            return _TIMP014UserAgentSETTINGS.Equals(other);
        }
        #endregion CTIMP014UserAgent wrapper functions

        #region INotifyPropertyChanged implementation
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only if a handler is attached and SetPayloadData has not muted
        /// notifications.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged implementation

        #endregion Implementation
    }
}

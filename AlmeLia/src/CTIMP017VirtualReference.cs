/*
 * Holds a virtual reference made of a numeric ID, a text label and two child objects, a MIRROR
 * part and an EBUSS part. It moves that state between object properties, a binary C1Packet payload
 * and comma-separated EPA strings. Every scalar assignment goes through the property setters,
 * which clamp or validate the value and raise PropertyChanged; SetDefaultValues, SetValues and
 * SetPayloadData all reuse those setters rather than writing the struct directly. GetPayloadData
 * and SetPayloadData must agree on one byte layout: ID first, then the label, MIRROR and EBUSS
 * sub-payloads. SetPayloadData hands isCopy and sendNotifications down to the children. The EPA
 * methods build configuration and macro text from this object's prefix and let the children write
 * the parameter lines.
 */
namespace AlmeLia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;

    /*
	TIMP_017 VirtualReference
	TIMP2 does not have get and set macro variables for VirtualReference
	because the macro documentaion is per subBlock and not per Parameter.
    */
    public class CTIMP017VirtualReference : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the two scalar values behind ID and Label; the child objects are kept outside it
        /// in their own fields, and the code reads and writes it only field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP017VirtualReference
        {
            public UInt32 ID;
            public String Label;
        };
        private STIMP017VirtualReference _TIMP017VirtualReference;
        /// <summary>
        /// The child objects are created here, before any constructor body runs, so
        /// SetDefaultValues called from the constructor can already reset them.
        /// </summary>
        private CTIMP017VirtualReferenceMIRROR _TIMP017VirtualReferenceMIRROR = new CTIMP017VirtualReferenceMIRROR();
        private CTIMP017VirtualReferenceEBUSS _TIMP017VirtualReferenceEBUSS = new CTIMP017VirtualReferenceEBUSS();

        private bool _SendNotification = true;	// Set false when Payload data received is a copy. Special cases are when each parameter of a class sends a notification. This variable can stop the notifications.

        public CTIMP017VirtualReference()
        {
            // The struct's Label starts as null; setting it to an empty string first means Label
            // is never null, even before SetDefaultValues assigns it through the setter.
            _TIMP017VirtualReference.Label = "";
            SetDefaultValues();
        }

        public CTIMP017VirtualReference(CTIMP017VirtualReference timp017virtualreference)
            :this()
        {
            // The default constructor has already created the children and applied defaults;
            // SetValues then copies the source's ID, Label and children over them.
            SetValues(timp017virtualreference);
        }

        ~CTIMP017VirtualReference()
        {
        }

        public UInt32 ID
        {
            get{return _TIMP017VirtualReference.ID;}
            set
            {
                // Values above 4294967040 are clamped rather than rejected, so assigning
                // 4294967295 stores 4294967040. After clamping, the value always lies in the range
                // IsValidID accepts, so every assignment is stored and raises an ID notification,
                // even when the value is unchanged.
                UInt32 orgid = value;
                if(orgid > 4294967040)
                      orgid = 4294967040;	// Max value to allow propertyID to be a parameter
                if(orgid < 0)
                       orgid = 0;
                
                if (IsValidID(orgid))
                {
                    _TIMP017VirtualReference.ID = orgid;
                    OnPropertyChanged("ID");
                }
            }
        }

        public String Label
        {
	   get{return _TIMP017VirtualReference.Label;}
	   set {
		String _Label = value;
		{
		    // A null label or one longer than 255 characters fails IsValidLabel and is silently
		    // dropped, keeping the old label and raising no event.
		    if (IsValidLabel(_Label))
		    {
		        _TIMP017VirtualReference.Label = _Label;
		        OnPropertyChanged("Label");
		    }
		}
	    }
	}
        public CTIMP017VirtualReferenceMIRROR TIMP017VirtualReferenceMIRROR
        {
            get { return  _TIMP017VirtualReferenceMIRROR; }
            // Replaces the child reference directly, without validation or a PropertyChanged
            // event; SetValues uses this to install fresh copies.
            set { _TIMP017VirtualReferenceMIRROR = value;}
        }

        public CTIMP017VirtualReferenceEBUSS TIMP017VirtualReferenceEBUSS
        {
            get { return  _TIMP017VirtualReferenceEBUSS; }
            set { _TIMP017VirtualReferenceEBUSS = value;}
        }

	#region VarMetaData
	/// <summary>
	/// Static descriptors for each field. ID_Max matches the clamp in the ID setter and in
	/// IsValidID, and Label_Max matches the 255-character limit in IsValidLabel, so changing a
	/// limit means changing both places.
	/// </summary>
	public static UInt32 ID_Max{get{return 4294967040;}}
	public static UInt32 ID_Min{get{return 0;}}
	public static UInt32 ID_Default{get{return 0;}}
	public static UInt32 ID_Increment{get{return 1;}}
	public static byte ID_Precision{get{return 1;}}
	public static bool ID_ReadOnly{get{return false;}}
	public static UInt32 ID_ArrayCount{get{return 0;}}
	public static String ID_Description{get{return "";}}
	public static UInt32 ID_ParameterNumber{get{return 0;}}
	public static UInt32 ID_MaxParameterSize{get{return 0;}}
	public static UInt32 ID_PropertyID{get{return 1582;}}
	public static UInt32 Label_Max{get{return 255;}}
	public static UInt32 Label_Min{get{return 0;}}
	public static UInt32 Label_Default{get{return 0;}}
	public static UInt32 Label_Increment{get{return 1;}}
	public static byte Label_Precision{get{return 1;}}
	public static bool Label_ReadOnly{get{return false;}}
	public static UInt32 Label_ArrayCount{get{return 0;}}
	public static String Label_Description{get{return "";}}
	public static UInt32 Label_ParameterNumber{get{return 0;}}
	public static UInt32 Label_MaxParameterSize{get{return 0;}}
	public static UInt32 Label_PropertyID{get{return 65538;}}
	#endregion VarMetaData
        /// <summary>
        /// Resets through the setters, so each assignment can raise PropertyChanged. The children
        /// are reset with their own defaults and then given ID 1, overriding whatever ID their
        /// reset left, which is 0 for the EBUSS child.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			ID = 0;
			Label = "";

			TIMP017VirtualReferenceMIRROR.SetDefaultValues();
			TIMP017VirtualReferenceMIRROR.ID = 1;
			TIMP017VirtualReferenceEBUSS.SetDefaultValues();
			TIMP017VirtualReferenceEBUSS.ID = 1;
        }

        public void SetValues(CTIMP017VirtualReference timp017virtualreference)
        {
            ID = timp017virtualreference.ID;
            Label = timp017virtualreference.Label;
            // The children are replaced with new objects built by their copy constructors, so this
            // object does not hold the source's child instances; for the EBUSS child that
            // constructor copies channel, ID and label.
            TIMP017VirtualReferenceMIRROR = new CTIMP017VirtualReferenceMIRROR(timp017virtualreference.TIMP017VirtualReferenceMIRROR);
            TIMP017VirtualReferenceEBUSS = new CTIMP017VirtualReferenceEBUSS(timp017virtualreference.TIMP017VirtualReferenceEBUSS);
        }

        public override bool Equals(System.Object other)
        {
            // Equal only to another instance of this class whose ID, Label (compared by value with
            // string ==) and both children, compared with their own Equals, all match.
            return other is CTIMP017VirtualReference && this._TIMP017VirtualReference.ID == ((CTIMP017VirtualReference)other)._TIMP017VirtualReference.ID &&
			this._TIMP017VirtualReference.Label == ((CTIMP017VirtualReference)other)._TIMP017VirtualReference.Label && _TIMP017VirtualReferenceMIRROR.Equals(((CTIMP017VirtualReference)other)._TIMP017VirtualReferenceMIRROR) && _TIMP017VirtualReferenceEBUSS.Equals(((CTIMP017VirtualReference)other)._TIMP017VirtualReferenceEBUSS) ;
        } 

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }      
        
        public virtual bool IsValid()
        {
            return this.IsValidID(_TIMP017VirtualReference.ID) || this.IsValidLabel(_TIMP017VirtualReference.Label);
        }

        /// <summary>
        /// Serializes to a payload of type 191. The ID comes first as 4 bytes in BitConverter's
        /// platform byte order, then the label, MIRROR and EBUSS sub-payloads, each as produced by
        /// C1Packet.PayloadToByteArray. The buffer size is the sum of those lengths and bi advances
        /// by the same amounts, so SetPayloadData must read the parts in this order.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            C1Packet.InitPayload(out payload, 191, 2);

            try
            {
                C1Packet.SPayload label;
                label = C1Packet.CreateStringPayload(_TIMP017VirtualReference.Label);
                C1Packet.SPayload timp017virtualreferencemirror;
                _TIMP017VirtualReferenceMIRROR.GetPayloadData(out timp017virtualreferencemirror);
                C1Packet.SPayload timp017virtualreferenceebuss;
                _TIMP017VirtualReferenceEBUSS.GetPayloadData(out timp017virtualreferenceebuss);

                UInt32 bi = 0;	// Byte Index
                // For example, a label sub-payload of 10 bytes and child payloads of 20 and 30
                // bytes give 4 + 10 + 20 + 30 = 64 bytes. The label then sits at offset 4, MIRROR
                // at 14 and EBUSS at 34.
                UInt32 pl = 4 + label.Header.PayloadLength + timp017virtualreferencemirror.Header.PayloadLength + timp017virtualreferenceebuss.Header.PayloadLength;
                payload.Payload = new byte[pl];
                BitConverter.GetBytes(_TIMP017VirtualReference.ID).CopyTo(payload.Payload, bi);
                bi += sizeof(UInt32);
                C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, bi);
                bi += label.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp017virtualreferencemirror).CopyTo(payload.Payload, bi);
                bi += timp017virtualreferencemirror.Header.PayloadLength;
                C1Packet.PayloadToByteArray(timp017virtualreferenceebuss).CopyTo(payload.Payload, bi);
                bi += timp017virtualreferenceebuss.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            
            }
            catch
            {
                // Any exception while building leaves ret false; payload keeps the header from
                // InitPayload and whatever buffer had been assigned, so callers have to check the
                // return value.
                ret = false;
            }

            return ret;
        }

        // If isCopy is true, then the payload that is passed should not set the id. ID is used by the parent.
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // When the payload type is not 191, the method returns false and changes nothing.
            bool success = true;

            if(payload.Header.PayloadType == 191)
            {
                try
                {
                    // With sendNotifications false, this object's per-property events are held
                    // back and the same flag is passed to the children, so one combined
                    // TIMP017VirtualReference event replaces the individual ones at the end.
                    if(!sendNotifications)
                        _SendNotification = false;	// SetValues called and no need to send notifications because of self changes.
                    UInt32 bi = 0;	// Byte Index

                    if(!isCopy) // If payload is copy, then id is used by parent and not needed
                        ID = BitConverter.ToUInt32(payload.Payload, (int)bi);	
                        
                    // The offset advances past the ID even when isCopy skips reading it, so the
                    // later parts stay aligned with the layout GetPayloadData writes.
                    bi += sizeof(UInt32);
                    // ByteArrayToPayload is handed bi by reference, and each following sub-payload
                    // is read from the position it leaves there.
                    C1Packet.SPayload label = C1Packet.ByteArrayToPayload(payload.Payload, ref bi);
                    // The label bytes are decoded as UTF-8; a result longer than 255 characters is
                    // dropped by the Label setter and the old label stays.
                    Label = System.Text.Encoding.UTF8.GetString(label.Payload);
                    C1Packet.SPayload timp017virtualreferencemirror = C1Packet.ByteArrayToPayload(payload.Payload, ref bi);
	            // isCopy is passed on, so the children also keep their current IDs when this
	            // payload is a copy.
	            TIMP017VirtualReferenceMIRROR.SetPayloadData(timp017virtualreferencemirror, isCopy, sendNotifications);
                    C1Packet.SPayload timp017virtualreferenceebuss = C1Packet.ByteArrayToPayload(payload.Payload, ref bi);
	            TIMP017VirtualReferenceEBUSS.SetPayloadData(timp017virtualreferenceebuss, isCopy, sendNotifications);

                    if(!sendNotifications)
                    {
                        _SendNotification = true;	// SetValues called and no need to send notifications because of self changes.
                        OnPropertyChanged("TIMP017VirtualReference"); // Notify all subscribos that this object has changed
                    }
                }
                catch
                {
                    // On failure, notifications are re-enabled but no combined event is raised;
                    // values assigned before the exception keep their new contents.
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
        /// Builds the prefix "16,&lt;ID&gt;," and lets this object and each child append lines
        /// after it. For example, with ID 5 and an EBUSS channel of 12, the EBUSS child appends
        /// "16,5,3,2,12" followed by CR LF. This object's own overload adds nothing, so only the
        /// children contribute lines.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            string configBegin = string.Format("{0},{1},",16,this.ID);
            this.GetEPAConfigString(configBegin, ref configString);
            this._TIMP017VirtualReferenceMIRROR.GetEPAConfigString(configBegin, ref configString);
            this._TIMP017VirtualReferenceEBUSS.GetEPAConfigString(configBegin, ref configString);
        }

        /// <summary>
        /// This object has no parameters of its own to write, so configString is left unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending to it, giving "16,5" for ID 5.
            configString = string.Format("{0},{1}", 16, this.ID);
        }

        /// <summary>
        /// Builds "prefix,subBlock,parameter," and hands it as the prefix to the child that owns
        /// that sub-block: 2 goes to MIRROR and 3 to EBUSS. Any other sub-block leaves macrostring
        /// unchanged.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string prefault = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);    

            switch (subBlockNumber)
            {
                case (2):
                    this._TIMP017VirtualReferenceMIRROR.GetEPAMacroString(prefault, subBlockNumber, parameterNumber, ref macrostring);
                break;

                case (3):
                    this._TIMP017VirtualReferenceEBUSS.GetEPAMacroString(prefault, subBlockNumber, parameterNumber, ref macrostring);
                break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so this always yields "0".
            UInt32 pl = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", pl);
        }

        /// <summary>
        /// Neither command payload method touches this object's data; the string passed in here is
        /// left as it is, and the input to SetEPACommandPayload is ignored.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }
        /// <summary>
        /// Accepts 0 through 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;

            // Check the maximum and minimum ranges
            if (id < 0 || id > 4294967040)
                ret = false;
            // Check the precision
            else if ((id % 1) != 0 && id != 4294967040 )
                ret = false;

            return ret;
        }
        /// <summary>
        /// string.Length counts UTF-16 characters, so the 255 limit applies to characters, not to
        /// encoded payload bytes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool ret = true;

            // Check the maximum and minimum ranges
            if ( label == null || label.Length < 0 || label.Length > 255)
                ret = false;
	    // Check the precision
	    // Not Required

            return ret;
        }

        /// <summary>
        /// Compares the current MIRROR child with the given one using the child's own Equals; the
        /// EBUSS variant below does the same for that child.
        /// </summary>
        public bool TIMP017VirtualReferenceMIRROREquals(CTIMP017VirtualReferenceMIRROR other)
        {
		return _TIMP017VirtualReferenceMIRROR.Equals(other);
	}
        public bool TIMP017VirtualReferenceEBUSSEquals(CTIMP017VirtualReferenceEBUSS other)
        {
		return _TIMP017VirtualReferenceEBUSS.Equals(other);
	}


        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event fires only when there is a subscriber and _SendNotification is true;
        /// SetPayloadData is the only place that clears the flag.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // If there are any subscribers to the event and notifications are set, notify each subscriber that the state has changed.
            if (PropertyChanged != null && _SendNotification == true)
            {
                var e = new PropertyChangedEventArgs(name);
                PropertyChanged(this, e);
            }
        }
        #endregion
    }
}

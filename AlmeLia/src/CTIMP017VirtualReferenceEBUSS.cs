/*
 * Holds an EBUSS reference channel number, an ID and a label, and converts them between
 * properties, a binary C1Packet payload, and EPA configuration, macro and command strings. All
 * writes go through the property setters. Those setters clamp the channel to 999 and the ID to
 * 4294967040, drop invalid labels, and raise PropertyChanged unless SetPayloadData has suspended
 * notifications. GetPayloadData and SetPayloadData share one layout: channel, then ID, then a
 * label sub-payload. The parent virtual reference owns one instance: it copies it with the copy
 * constructor, resets it with SetDefaultValues, and asks it for payloads and for EPA lines under
 * the parent's own prefix.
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
	TIMP_017_VirtualReferenceEBUSS  VirtualReference child class
			
	EBUSS_REF_CHAN	EBUSS_REF_CHAN	PropertyID 206
		Virtual LCI VCA Assignment - Assigns one eBuss input channel to this VCA channel.
		Max	999	Min	0	Default	0	Increment	1	Precision	1	ReadOnly	No	ArrayCount	0	ParameterNumber	2	MaxParameterSize	5
    */
    public class CTIMP017VirtualReferenceEBUSS : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the three values behind the public properties; the code uses it field by field
        /// only.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP017VirtualReferenceEBUSS
        {
            public UInt16 EBUSS_REF_CHAN;
            public UInt32 ID;
            public String Label;
        };
        private STIMP017VirtualReferenceEBUSS _TIMP017VirtualReferenceEBUSS;

        private bool _SendNotification = true;	// Set false when Payload data received is a copy. Special cases are when each parameter of a class sends a notification. This variable can stop the notifications.

        public CTIMP017VirtualReferenceEBUSS()
        {
            // Keeps Label non-null before SetDefaultValues assigns it through the setter.
            _TIMP017VirtualReferenceEBUSS.Label = "";
            SetDefaultValues();
        }

        public CTIMP017VirtualReferenceEBUSS(CTIMP017VirtualReferenceEBUSS timp017virtualreferenceebuss)
            :this()
        {
            // Defaults are applied first, then SetValues copies channel, ID and label through the
            // setters, so the copy holds the same values after the same clamping.
            SetValues(timp017virtualreferenceebuss);
        }

        ~CTIMP017VirtualReferenceEBUSS()
        {
        }

        public UInt16 EBUSS_REF_CHAN
        {
            get{return _TIMP017VirtualReferenceEBUSS.EBUSS_REF_CHAN;}
            set
            {
                // Out-of-range channels are clamped, not rejected, so assigning 1200 stores 999.
                // After clamping, IsValidEBUSS_REF_CHAN always passes, so every assignment is
                // stored and raises EBUSS_REF_CHAN.
                UInt16 workingebuss_ref_chan = value;
                // Check the maximum and minimum ranges
                if(workingebuss_ref_chan > 999)
                    workingebuss_ref_chan = 999;

                if(workingebuss_ref_chan < 0)
                    workingebuss_ref_chan = 0;

                if (IsValidEBUSS_REF_CHAN(workingebuss_ref_chan))
                {
                    _TIMP017VirtualReferenceEBUSS.EBUSS_REF_CHAN = workingebuss_ref_chan;
                    OnPropertyChanged("EBUSS_REF_CHAN");
                }
            }
        }

        public UInt32 ID
        {
            get{return _TIMP017VirtualReferenceEBUSS.ID;}
            set
            {
                // Uses the same clamp as the parent's ID: values above 4294967040 are stored as
                // 4294967040, and every assignment raises ID.
                UInt32 orgid = value;
                if(orgid > 4294967040)
                      orgid = 4294967040;	// Max value to allow propertyID to be a parameter
                if(orgid < 0)
                       orgid = 0;
                
                if (IsValidID(orgid))
                {
                    _TIMP017VirtualReferenceEBUSS.ID = orgid;
                    OnPropertyChanged("ID");
                }
            }
        }

        public String Label
        {
	   get{return _TIMP017VirtualReferenceEBUSS.Label;}
	   set {
		String _Label = value;
		{
		    // Invalid labels, either null or over 255 characters, are ignored without an event.
		    if (IsValidLabel(_Label))
		    {
		        _TIMP017VirtualReferenceEBUSS.Label = _Label;
		        OnPropertyChanged("Label");
		    }
		}
	    }
	}
	#region VarMetaData
	/// <summary>
	/// Descriptors for the channel parameter. ParameterNumber 2 is the number GetEPAConfigString
	/// writes and GetEPAMacroString matches. MaxParameterSize 5 is passed as the size to the EPA
	/// command conversions and summed in GetEPAPayloadLength.
	/// </summary>
	public static UInt16 EBUSS_REF_CHAN_Max{get{return 999;}}
	public static UInt16 EBUSS_REF_CHAN_Min{get{return 0;}}
	public static UInt16 EBUSS_REF_CHAN_Default{get{return 0;}}
	public static UInt16 EBUSS_REF_CHAN_Increment{get{return 1;}}
	public static byte EBUSS_REF_CHAN_Precision{get{return 1;}}
	public static bool EBUSS_REF_CHAN_ReadOnly{get{return false;}}
	public static UInt32 EBUSS_REF_CHAN_ArrayCount{get{return 0;}}
	public static String EBUSS_REF_CHAN_Description{get{return "REF_CHAN";}}
	public static UInt32 EBUSS_REF_CHAN_ParameterNumber{get{return 2;}}
	public static UInt32 EBUSS_REF_CHAN_MaxParameterSize{get{return 5;}}
	public static UInt32 EBUSS_REF_CHAN_PropertyID{get{return 206;}}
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
        /// Goes through the setters, so each reset raises its own PropertyChanged to any
        /// subscriber; the parent overwrites the ID set here with 1 right afterwards.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			EBUSS_REF_CHAN = 0;
			ID = 0;
			Label = "";

        }

        public void SetValues(CTIMP017VirtualReferenceEBUSS timp017virtualreferenceebuss)
        {
            EBUSS_REF_CHAN = timp017virtualreferenceebuss.EBUSS_REF_CHAN;
            ID = timp017virtualreferenceebuss.ID;
            Label = timp017virtualreferenceebuss.Label;
        }

        public override bool Equals(System.Object other)
        {
            // Equal only to another instance whose channel, ID and label (compared by value with
            // ==) all match.
            return other is CTIMP017VirtualReferenceEBUSS && this._TIMP017VirtualReferenceEBUSS.EBUSS_REF_CHAN == ((CTIMP017VirtualReferenceEBUSS)other)._TIMP017VirtualReferenceEBUSS.EBUSS_REF_CHAN &&
			this._TIMP017VirtualReferenceEBUSS.ID == ((CTIMP017VirtualReferenceEBUSS)other)._TIMP017VirtualReferenceEBUSS.ID &&
			this._TIMP017VirtualReferenceEBUSS.Label == ((CTIMP017VirtualReferenceEBUSS)other)._TIMP017VirtualReferenceEBUSS.Label ;
        } 

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }      
        
        public virtual bool IsValid()
        {
            return this.IsValidEBUSS_REF_CHAN(_TIMP017VirtualReferenceEBUSS.EBUSS_REF_CHAN) || this.IsValidID(_TIMP017VirtualReferenceEBUSS.ID) || this.IsValidLabel(_TIMP017VirtualReferenceEBUSS.Label);
        }

        /// <summary>
        /// Writes a payload of type 1509: a 2-byte channel at offset 0, a 4-byte ID at offset 2,
        /// then the label sub-payload from offset 6, with the integers in BitConverter's platform
        /// byte order. For example, a label sub-payload of 8 bytes gives a 14-byte buffer.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            C1Packet.InitPayload(out payload, 1509, 2);

            try
            {
                C1Packet.SPayload label;
                label = C1Packet.CreateStringPayload(_TIMP017VirtualReferenceEBUSS.Label);

                UInt32 bi = 0;	// Byte Index
                UInt32 pl = 6 + label.Header.PayloadLength;
                payload.Payload = new byte[pl];
                BitConverter.GetBytes(_TIMP017VirtualReferenceEBUSS.EBUSS_REF_CHAN).CopyTo(payload.Payload, bi);
                bi += sizeof(UInt16); 
                BitConverter.GetBytes(_TIMP017VirtualReferenceEBUSS.ID).CopyTo(payload.Payload, bi);
                bi += sizeof(UInt32);
                C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, bi);
                bi += label.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            
            }
            catch
            {
                // Any exception leaves ret false, with the header from InitPayload and possibly a
                // partly filled buffer.
                ret = false;
            }

            return ret;
        }

        // If isCopy is true, then the payload that is passed should not set the id. ID is used by the parent.
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Payloads of any type other than 1509 are rejected without touching the fields.
            bool success = true;

            if(payload.Header.PayloadType == 1509)
            {
                try
                {
                    if(!sendNotifications)
                        _SendNotification = false;	// SetValues called and no need to send notifications because of self changes.
                    UInt32 bi = 0;	// Byte Index

                    // The channel is always read, even for a copy. Only the ID at offset 2 is
                    // skipped when isCopy is true, and the offset still advances by 4, so the
                    // label is found at offset 6.
                    EBUSS_REF_CHAN = BitConverter.ToUInt16(payload.Payload, (int)bi);
                    bi += sizeof(UInt16);
                    if(!isCopy) // If payload is copy, then id is used by parent and not needed
                        ID = BitConverter.ToUInt32(payload.Payload, (int)bi);	
                        
                    bi += sizeof(UInt32);
                    C1Packet.SPayload label = C1Packet.ByteArrayToPayload(payload.Payload, ref bi);
                    // The label sub-payload is decoded as UTF-8; if the result is over 255
                    // characters, the setter drops it.
                    Label = System.Text.Encoding.UTF8.GetString(label.Payload);

                    // When notifications were suspended, they are re-enabled and a single
                    // TIMP017VirtualReferenceEBUSS event stands in for the suppressed per-property
                    // ones.
                    if(!sendNotifications)
                    {
                        _SendNotification = true;	// SetValues called and no need to send notifications because of self changes.
                        OnPropertyChanged("TIMP017VirtualReferenceEBUSS"); // Notify all subscribos that this object has changed
                    }
                }
                catch
                {
                    // An exception re-enables notifications without raising the combined event;
                    // fields already assigned keep their new values.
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

        public virtual void GetEPAConfigString(ref String configString)
        {
            // Standalone use prefixes the line with "3,<ID>,". When the parent calls in, it passes
            // its own prefix to the other overload instead, so this object's ID does not appear.
            string configBegin = string.Format("{0},{1},",3,this.ID);
            this.GetEPAConfigString(configBegin, ref configString);
        }

        public virtual void GetEPAConfigString(String configBeginning, ref String configString)
        {
            // Appends one line per call: with prefix "3,4," and channel 17 it adds "3,4,3,2,17"
            // followed by CR LF, where 3 and 2 are the sub-block and parameter numbers.
            configString = configString + configBeginning + String.Format("{0},{1},{2}\r\n", 3, 2, this.EBUSS_REF_CHAN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString, giving "3,4" for ID 4.
            configString = string.Format("{0},{1}", 3, this.ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string prefault = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);    

            // Writes only for sub-block 3, parameter 2, which is the channel. macrostring becomes
            // the prefix, a comma and the channel, so "P" with channel 17 gives "P,17"; any other
            // pair leaves macrostring as it was.
            if(subBlockNumber == 3 && parameterNumber == 2)
            {
                macrostring = string.Format("{0},{1}", prefix, this.EBUSS_REF_CHAN);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 5 for the channel plus 0 for the ID, so the result is "5".
            UInt32 pl = EBUSS_REF_CHAN_MaxParameterSize;
            pl += ID_MaxParameterSize;
            payloadLength = string.Format("{0}", pl);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel through C1Packet.ConvertNumberToString, passing the size 5 and
            // the length of the channel's decimal text, which is 2 for channel 42.
            payload = payload + C1Packet.ConvertNumberToString(this.EBUSS_REF_CHAN, EBUSS_REF_CHAN_MaxParameterSize, EBUSS_REF_CHAN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing starts at index 0 of the string with a size of 5. The result goes through
            // the setter, so a value that fits a UInt16 but exceeds 999 is clamped to 999;
            // Convert.ToUInt16 throws for a value outside UInt16's range, and that exception is
            // not caught here.
            int activeIndex = 0;
            EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref activeIndex, EBUSS_REF_CHAN_MaxParameterSize));
        }
        /// <summary>
        /// Accepts 0 through 999, the same bound the setter clamps to and EBUSS_REF_CHAN_Max
        /// reports.
        /// </summary>
        protected bool IsValidEBUSS_REF_CHAN(ushort ebuss_ref_chan)
        {
            bool ret = true;

            // Check the maximum and minimum ranges
            if ((ebuss_ref_chan < 0) || (ebuss_ref_chan > 999))
                ret = false;
            // Check the precision
            else if ((ebuss_ref_chan % 1) != 0 && ebuss_ref_chan != 999 )
                ret = false;

            return ret;
        }
        /// <summary>
        /// Uses the same bound as the ID setter and ID_Max.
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
        /// string.Length counts UTF-16 characters, so the 255 limit is not a byte limit on the
        /// encoded label.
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

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Events fire only when there is a subscriber and _SendNotification is true; only
        /// SetPayloadData clears that flag.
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

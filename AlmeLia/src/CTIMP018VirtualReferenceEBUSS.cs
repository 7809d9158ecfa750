/*
 * Holds the EBUSS sub-block of a virtual reference: a reference channel number limited to 0..999,
 * an ID and a Label. They are kept in a private struct behind validating setters that raise
 * PropertyChanged while the _SendNotification gate is open. GetPayloadData packs them into a
 * type-1511 payload (2 bytes of channel, 4 bytes of ID and a nested label payload), and
 * SetPayloadData reads that layout back. The export methods render the channel as a configuration
 * line, a macro string or fixed-width command text under sub-block number 3 and parameter number
 * 2. CTIMP018VirtualReference owns one instance and calls these payload and export methods from
 * its own.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
	public class CTIMP018VirtualReferenceEBUSS : INotifyPropertyChanged
	{
		// Property data
		private STIMP018VirtualReferenceEBUSS _TIMP018VirtualReferenceEBUSS;

		/// <summary>
		/// Gate checked by OnPropertyChanged. SetPayloadData closes it during a silent load and
		/// reopens it afterwards, also when loading throws.
		/// </summary>
		private Boolean _SendNotification = true;


        #region Construction
		public CTIMP018VirtualReferenceEBUSS()
		{
			// Keeps Label non-null from the start, since the struct's string field would otherwise
			// begin as null.
			_TIMP018VirtualReferenceEBUSS.Label = String.Empty;
			SetDefaultValues();
		}



		
        /// <summary>
        /// Builds defaults first and then copies channel, ID and label through the setters. The
        /// owning block's SetValues uses this to get its own separate sub-block.
        /// </summary>
        public CTIMP018VirtualReferenceEBUSS(CTIMP018VirtualReferenceEBUSS timp018virtualreferenceebuss)
            : this()
        {
            SetValues(timp018virtualreferenceebuss);
        }




        #endregion Construction

		#region Destruction
		~CTIMP018VirtualReferenceEBUSS()
		{}
		#endregion Destruction

        #region Properties

        public UInt16 EBUSS_REF_CHAN
        {
            get { return (_TIMP018VirtualReferenceEBUSS.EBUSS_REF_CHAN); }
            // Clamped into 0..999 before validation, so setting 1500 stores 999. The validity
            // check that follows therefore always passes for values arriving here.
            set { UInt16 data_value = value;
                if (data_value > CTIMP018VirtualReferenceEBUSS.EBUSS_REF_CHAN_Max)
                    data_value = CTIMP018VirtualReferenceEBUSS.EBUSS_REF_CHAN_Max;
                if (data_value < CTIMP018VirtualReferenceEBUSS.EBUSS_REF_CHAN_Min)
                    data_value = CTIMP018VirtualReferenceEBUSS.EBUSS_REF_CHAN_Min;
                if (IsValidEBUSS_REF_CHAN(data_value)) {
                    _TIMP018VirtualReferenceEBUSS.EBUSS_REF_CHAN = data_value;
                    OnPropertyChanged("EBUSS_REF_CHAN");
                }
            }
        }

        public uint ID
        {
            get { return (_TIMP018VirtualReferenceEBUSS.ID); }
            // Same pinning as the channel: anything above 0xFFFFFF00 is stored as 0xFFFFFF00
            // rather than rejected.
            set { UInt32 data_value = value;
                if (data_value > CTIMP018VirtualReferenceEBUSS.ID_Max)
                    data_value = CTIMP018VirtualReferenceEBUSS.ID_Max;
                if (data_value < CTIMP018VirtualReferenceEBUSS.ID_Min)
                    data_value = CTIMP018VirtualReferenceEBUSS.ID_Min;
                if (IsValidID(data_value)) {
                    _TIMP018VirtualReferenceEBUSS.ID = data_value;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return (_TIMP018VirtualReferenceEBUSS.Label); }
            // A null or over-long label fails IsValidLabel, and the assignment is dropped silently
            // with no event.
            set { String data_value = value;
                if (IsValidLabel(data_value)) {
                    _TIMP018VirtualReferenceEBUSS.Label = data_value;
                    OnPropertyChanged("Label");
                }
            }
        }

        #region Scaling Information
        /// <summary>
        /// The channel Max and Min drive the clamping and IsValidEBUSS_REF_CHAN. ParameterNumber 2
        /// and MaxParameterSize 5 match the parameter number written in the export strings and the
        /// width used for command payloads.
        /// </summary>
        public static UInt16 EBUSS_REF_CHAN_Max { get { return (999); } }
        public static UInt16 EBUSS_REF_CHAN_Min { get { return (0); } }
        public static UInt16 EBUSS_REF_CHAN_Default { get { return (0); } }
        public static UInt16 EBUSS_REF_CHAN_Increment { get { return (1); } }
        public static byte EBUSS_REF_CHAN_Precision { get { return (1); } }
        public static bool EBUSS_REF_CHAN_ReadOnly { get { return (false); } }
        public static uint EBUSS_REF_CHAN_ArrayCount { get { return (0); } }
        public static string EBUSS_REF_CHAN_Description { get { return ("REF_CHAN"); } }
        public static uint EBUSS_REF_CHAN_ParameterNumber { get { return (2); } }
        public static uint EBUSS_REF_CHAN_MaxParameterSize { get { return (5); } }
        public static uint EBUSS_REF_CHAN_PropertyID { get { return (206); } }

        public static uint ID_Max { get { return (0XFFFFFF00); } }
        public static uint ID_Min { get { return (0X00000000); } }
        public static uint ID_Default { get { return (0X00000000); } }
        public static uint ID_Increment { get { return (1); } }
        public static byte ID_Precision { get { return (1); } }
        public static bool ID_ReadOnly { get { return (false); } }
        public static uint ID_ArrayCount { get { return (0); } }
        public static string ID_Description { get { return (""); } }
        public static uint ID_ParameterNumber { get { return (0); } }
        public static uint ID_MaxParameterSize { get { return (0); } }
        public static uint ID_PropertyID { get { return (1582); } }

        /// <summary>
        /// These are character-count limits for IsValidLabel: labels of 0 to 255 characters pass.
        /// </summary>
        public static uint Label_Max { get { return (0X000000FF); } }
        public static uint Label_Min { get { return (0X00000000); } }
        public static uint Label_Default { get { return (0X00000000); } }
        public static uint Label_Increment { get { return (1); } }
        public static byte Label_Precision { get { return (1); } }
        public static bool Label_ReadOnly { get { return (false); } }
        public static uint Label_ArrayCount { get { return (0); } }
        public static string Label_Description { get { return (""); } }
        public static uint Label_ParameterNumber { get { return (0); } }
        public static uint Label_MaxParameterSize { get { return (0); } }
        public static uint Label_PropertyID { get { return (65538); } }
        #endregion Scaling Information

        #endregion Properties

        #region Operations


        #region Default Values
        /// <summary>
        /// Goes through the setters, so listeners see three change events. The owning block calls
        /// this and then sets ID to 1.
        /// </summary>
        public virtual void SetDefaultValues()
		{
			EBUSS_REF_CHAN = (0); 
			ID = (0X00000000); 
			Label = ("");
		}
		#endregion Default Values

        #region Set Values
        /// <summary>
        /// Copies through the setters, so the source's values are clamped and validated again and
        /// raise events here. A null source throws.
        /// </summary>
        public void SetValues(CTIMP018VirtualReferenceEBUSS timp018virtualreferenceebuss)
        {
			EBUSS_REF_CHAN = timp018virtualreferenceebuss.EBUSS_REF_CHAN;
			ID = timp018virtualreferenceebuss.ID;
			Label = timp018virtualreferenceebuss.Label;
		}
		#endregion Set Values

        #region Equality Operators
        /// <summary>
        /// Value equality over channel, ID and Label (ordinal string comparison). A null or
        /// differently typed argument gives false.
        /// </summary>
        public override Boolean Equals(Object other)
		{
			bool result = false;
			if (other is CTIMP018VirtualReferenceEBUSS &&
				_TIMP018VirtualReferenceEBUSS.EBUSS_REF_CHAN == ((CTIMP018VirtualReferenceEBUSS)other)._TIMP018VirtualReferenceEBUSS.EBUSS_REF_CHAN &&
				_TIMP018VirtualReferenceEBUSS.ID == ((CTIMP018VirtualReferenceEBUSS)other)._TIMP018VirtualReferenceEBUSS.ID &&
				_TIMP018VirtualReferenceEBUSS.Label == ((CTIMP018VirtualReferenceEBUSS)other)._TIMP018VirtualReferenceEBUSS.Label
			) {
				result = true;
			}
			return (result);
		}
		public override Int32 GetHashCode() { return base.GetHashCode(); }
        #endregion Equality Operators

        #region Validity checking functions
        /// <summary>
        /// Returns true as soon as any one of the three stored values passes its check.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return (IsValidEBUSS_REF_CHAN(_TIMP018VirtualReferenceEBUSS.EBUSS_REF_CHAN) ||
                IsValidID(_TIMP018VirtualReferenceEBUSS.ID) ||
                IsValidLabel(_TIMP018VirtualReferenceEBUSS.Label));
        }


        #endregion Validity checking functions

        #region Payload Conversion Functions

        // Convert object instance data into payload.
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean result = true;
            // Type 1511 is the value SetPayloadData demands, so payloads built here round-trip
            // through it.
            C1Packet.InitPayload(out payload, 1511, 2);

            try
            {

            C1Packet.SPayload label;
            label = C1Packet.CreateStringPayload(_TIMP018VirtualReferenceEBUSS.Label, 0);

            // Layout: the channel at offsets 0..1 and the ID at 2..5, both in the machine's byte
            // order, then the label part from offset 6. The buffer size is those 6 bytes plus the
            // label's PayloadLength.
            UInt32 payloadIndex = 0;

            // Allocate array to hold data
            UInt32 payloadSize = (uint) (6 + label.Header.PayloadLength 
            );
            payload.Payload = new Byte[payloadSize];

            // Convert simple data into byte array
            BitConverter.GetBytes(_TIMP018VirtualReferenceEBUSS.EBUSS_REF_CHAN).CopyTo(payload.Payload, payloadIndex);
            payloadIndex += sizeof(UInt16);
            
            BitConverter.GetBytes(_TIMP018VirtualReferenceEBUSS.ID).CopyTo(payload.Payload, payloadIndex);
            payloadIndex += sizeof(UInt32);
            

            

            C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += label.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch { result = false; }

            // Any exception during building makes the result false and leaves the partly filled
            // payload in place.
            return(result);
        }

        // Convert payload into instance data
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean result = true;
            // Any other type is refused with false before a field is touched.
            if (payload.Header.PayloadType == 1511)
            {
                // On an exception the gate is reopened and false is returned. Fields assigned
                // before the failure keep their new values.
                try
                {

                    // Suppresses the per-property events below, so that one summary event can be
                    // raised at the end instead.
                    if(!sendNotifications)
                        _SendNotification = false;


                // The channel is always read, even with isCopy. Only the ID is skipped, and the
                // index still moves past its 4 bytes, so the label is read from offset 6.
                UInt32 payloadIndex = 0;

                // Extract data from byte array
                
                EBUSS_REF_CHAN = BitConverter.ToUInt16(payload.Payload, (int) payloadIndex);
                payloadIndex += sizeof(UInt16);
                
                if(!isCopy)
                    ID = BitConverter.ToUInt32(payload.Payload, (int) payloadIndex);
                payloadIndex += sizeof(UInt32);
                
               C1Packet.SPayload label;
                label = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                // Decoded as UTF-8 and passed through the setter, so a label longer than 255
                // characters is ignored and the old one stays.
                Label = Encoding.UTF8.GetString(label.Payload);
                
               
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
					    // One event named after the sub-block stands in for the suppressed
					    // per-property events.
					    OnPropertyChanged("TIMP018VirtualReferenceEBUSS");
                    }
                }
                catch { _SendNotification = true; result = false; }
            }
            else { result = false; }
            return(result);
        }
        #endregion Payload Conversion Functions

        #region Export Functionality
        
                            
        // Convert object instance to IXDEZO configuration string.
        public virtual void GetEPAConfigString(ref string configString)
        {
			//BLOCK ID
			String configBeginning = String.Format("{0},{1},", (UInt16)3, this.ID); 
            // Uses this sub-block's own prefix, 3 and the ID. For example, ID 7 with channel 12
            // appends 3,7,3,2,12. When the owning block drives the export, it calls the overload
            // below with its own prefix instead.
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends one CRLF-terminated line: the prefix, sub-block number 3, parameter number 2
            // and the channel value.
            configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, 
                	3, 2, this.EBUSS_REF_CHAN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending, for example 3,7 for ID 7.
            configString = String.Format("{0},{1}", (UInt16)3, this.ID);
        }  
		
        // Convert object instance to IXDEZO string that will be processed
        //	by Macro so subblock and Block ID also need to be passed. 
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber,parameterNumber);
			// Only sub-block 3 with parameter 2 is answered. macrostring is then replaced by the
			// incoming prefix, a comma and the channel: prefix P with channel 12 gives P,12. Any
			// other pair leaves it untouched.
			if(subBlockNumber == 3 && parameterNumber == 2)
			{
				
                macrostring = String.Format("{0},{1}", prefix, this.EBUSS_REF_CHAN);}
			}

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 5 for the channel plus 0 for the ID, so this yields "5".
            UInt32 maxPayloadLength = EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", maxPayloadLength); ;
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the channel through C1Packet.ConvertNumberToString with width 5 and the
            // digit count of the current value, for example 2 digits for channel 42.
            payload += C1Packet.ConvertNumberToString(EBUSS_REF_CHAN, EBUSS_REF_CHAN_MaxParameterSize, EBUSS_REF_CHAN.ToString().Length);
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            int index = 0;
            // Parses from index 0 with width 5. The result passes through the setter, so values
            // above 999 clamp to 999, but a value outside the UInt16 range makes Convert.ToUInt16
            // throw, and nothing here catches it.
            EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, EBUSS_REF_CHAN_MaxParameterSize));
        }


        #endregion Export Functionality
        #endregion Operations

		#region Property Validity Checking Functions
        protected Boolean IsValidEBUSS_REF_CHAN(UInt16 ebuss_ref_chan)
        {
            Boolean result = true;
            // The lower bound cannot fail for 0, and with increment 1 the remainder test never
            // rejects, so only values above 999 fail.
            if (ebuss_ref_chan < EBUSS_REF_CHAN_Min || ebuss_ref_chan > EBUSS_REF_CHAN_Max)
            { result = false; }
            else
                if (ebuss_ref_chan % EBUSS_REF_CHAN_Increment != 0 && ebuss_ref_chan != EBUSS_REF_CHAN_Max)
                    result = false;
            return(result);
        }

        protected Boolean IsValidID(uint id)
        {
            Boolean result = true;
            // ID_Min is 0 and ID_Increment is 1, so only IDs above 0xFFFFFF00 fail here.
            if (id < ID_Min || id > ID_Max)
            { result = false; }
            else
                if (id % ID_Increment != 0 && id != ID_Max)
                    result = false;
            return(result);
        }

        protected Boolean IsValidLabel(String label)
        {
            Boolean result = true;

            // Length counts UTF-16 code units, not encoded bytes, so the UTF-8 form of a passing
            // label can be longer than 255 bytes.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            { result = false; }
            return(result);

        }
		#endregion Property Validity Checking Functions

		#region INotify Members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// While the gate is closed, calls are dropped, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            // Raise PropertyChangedEvent if notifications are enabled.
            if (PropertyChanged != null && _SendNotification)
            {
                // Notify the anyone listening.  This will trigger bindings to fire.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
		#endregion INotify Members

		

		#region STIMP018VirtualReferenceEBUSS structure definition
        /// <summary>
        /// Sequential, 1-byte packed layout. GetPayloadData still writes the fields one by one
        /// rather than copying this struct's memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018VirtualReferenceEBUSS
        {
            // Property Data



             public UInt16 EBUSS_REF_CHAN;

		

             public UInt32 ID;

		

             public String Label;

		


        }
		#endregion STIMP018VirtualReferenceEBUSS structure definition
	}   // End CTIMP018VirtualReferenceEBUSS
}   // End namespace

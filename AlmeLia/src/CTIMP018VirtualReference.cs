/*
 * Holds one virtual-reference block: a numeric ID and a text Label kept in a private struct, plus
 * one owned sub-block object each of CTIMP018VirtualReferenceMIRROR and
 * CTIMP018VirtualReferenceEBUSS. Public setters clamp and validate values before storing them, and
 * they raise PropertyChanged while the _SendNotification gate is open. GetPayloadData packs the
 * ID, the label and both sub-blocks' payloads into one type-192 payload, and SetPayloadData reads
 * them back in the same order, handing each nested part to its sub-block. The export methods build
 * comma-separated configuration and macro text that starts with block number 16 and the ID, and
 * they let the sub-blocks append their own parameters.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
	public class CTIMP018VirtualReference : INotifyPropertyChanged
	{
		// Property data
		private STIMP018VirtualReference _TIMP018VirtualReference;

		// Subblock data
		private CTIMP018VirtualReferenceMIRROR _TIMP018VirtualReferenceMIRROR = new CTIMP018VirtualReferenceMIRROR();
		/// <summary>
		/// Each instance owns its sub-block objects. SetValues replaces both with new instances, so
		/// handlers subscribed to the old sub-block objects are not carried over.
		/// </summary>
		private CTIMP018VirtualReferenceEBUSS _TIMP018VirtualReferenceEBUSS = new CTIMP018VirtualReferenceEBUSS();

		/// <summary>
		/// Gate checked by OnPropertyChanged. SetPayloadData closes it while loading without
		/// notifications and reopens it afterwards, also when loading throws.
		/// </summary>
		private Boolean _SendNotification = true;
		#region Construction
		public CTIMP018VirtualReference()
		{
			// The struct's Label starts as null, so setting it to empty here keeps Label non-null
			// even before SetDefaultValues runs.
			_TIMP018VirtualReference.Label = String.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that class's own constructor body.
			SetDefaultValues();
		}

        /// <summary>
        /// Starts from defaults through this(), then copies everything from the source with
        /// SetValues, including fresh sub-block objects built from the source's sub-blocks. A null
        /// source throws when SetValues reads it.
        /// </summary>
        public CTIMP018VirtualReference(CTIMP018VirtualReference timp018virtualreference)
            : this()
        {
            SetValues(timp018virtualreference);
        }
        #endregion Construction

		#region Destruction
		~CTIMP018VirtualReference()
		{}
		#endregion Destruction

        #region Properties

        public uint ID
        {
            get { return (_TIMP018VirtualReference.ID); }
            // Out-of-range input is pinned into ID_Min..ID_Max before validation rather than
            // rejected. For example, setting 0xFFFFFFFF stores 0xFFFFFF00 and still raises the ID
            // change.
            set { UInt32 data_value = value;
                if (data_value > CTIMP018VirtualReference.ID_Max)
                    data_value = CTIMP018VirtualReference.ID_Max;
                if (data_value < CTIMP018VirtualReference.ID_Min)
                    data_value = CTIMP018VirtualReference.ID_Min;
                if (IsValidID(data_value)) {
                    _TIMP018VirtualReference.ID = data_value;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string Label
        {
            get { return (_TIMP018VirtualReference.Label); }
            // Unlike ID, Label is not trimmed or clamped. A null or over-long string fails
            // IsValidLabel, and the assignment is dropped silently with no event, keeping the old
            // label.
            set { String data_value = value;
                if (IsValidLabel(data_value)) {
                    _TIMP018VirtualReference.Label = data_value;
                    OnPropertyChanged("Label");
                }
            }
        }

        
        /// <summary>
        /// The setter stores the reference as given, with no validation or change event. Nothing
        /// checks for null, so a null assignment only surfaces later, when other methods call into
        /// the sub-block.
        /// </summary>
        public CTIMP018VirtualReferenceMIRROR TIMP018VirtualReferenceMIRROR
        {
            get { return (_TIMP018VirtualReferenceMIRROR); }
            set {
            	_TIMP018VirtualReferenceMIRROR = value;
            }
        }

        public CTIMP018VirtualReferenceEBUSS TIMP018VirtualReferenceEBUSS
        {
            get { return (_TIMP018VirtualReferenceEBUSS); }
            set {
            	_TIMP018VirtualReferenceEBUSS = value;
            }
        }

        #region Scaling Information
        /// <summary>
        /// ID_Max, ID_Min and ID_Increment drive the clamping in the ID setter and the checks in
        /// IsValidID. ID_MaxParameterSize feeds GetEPAPayloadLength.
        /// </summary>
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
        /// For Label, the Min and Max values are character-count limits checked by IsValidLabel, so
        /// labels of up to 255 characters are accepted.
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
        /// Resets through the property setters, so each reset raises change events if listeners are
        /// attached. The sub-blocks are reset by their own SetDefaultValues, and then both get ID
        /// 1, overriding whatever ID their own defaults set.
        /// </summary>
        public virtual void SetDefaultValues()
		{
			ID = (0X00000000); 
			Label = ("");
			 
			TIMP018VirtualReferenceMIRROR.SetDefaultValues();
			TIMP018VirtualReferenceMIRROR.ID = (1);
			 
			TIMP018VirtualReferenceEBUSS.SetDefaultValues();
			TIMP018VirtualReferenceEBUSS.ID = (1);
			
		}
		#endregion Default Values

        #region Set Values
        /// <summary>
        /// Copies through the setters, so the source's values pass the same clamping and validation
        /// and raise events. The sub-blocks are not copied into the existing objects but replaced
        /// by new ones built from the source's sub-blocks.
        /// </summary>
        public void SetValues(CTIMP018VirtualReference timp018virtualreference)
        {
			ID = timp018virtualreference.ID;
			Label = timp018virtualreference.Label;
			TIMP018VirtualReferenceMIRROR = new CTIMP018VirtualReferenceMIRROR (timp018virtualreference.TIMP018VirtualReferenceMIRROR);
			TIMP018VirtualReferenceEBUSS = new CTIMP018VirtualReferenceEBUSS (timp018virtualreference.TIMP018VirtualReferenceEBUSS);
		}
		#endregion Set Values

        #region Equality Operators
        /// <summary>
        /// Value equality over ID, Label (ordinal string comparison) and both sub-blocks' Equals. A
        /// null or differently typed argument gives false.
        /// </summary>
        public override Boolean Equals(Object other)
		{
			bool result = false;
			if (other is CTIMP018VirtualReference &&
				_TIMP018VirtualReference.ID == ((CTIMP018VirtualReference)other)._TIMP018VirtualReference.ID &&
				_TIMP018VirtualReference.Label == ((CTIMP018VirtualReference)other)._TIMP018VirtualReference.Label &&
				 _TIMP018VirtualReferenceMIRROR.Equals(((CTIMP018VirtualReference)other)._TIMP018VirtualReferenceMIRROR) &&
				 _TIMP018VirtualReferenceEBUSS.Equals(((CTIMP018VirtualReference)other)._TIMP018VirtualReferenceEBUSS)
			) {
				result = true;
			}
			return (result);
		}
		public override Int32 GetHashCode() { return base.GetHashCode(); }
        #endregion Equality Operators

        #region Validity checking functions
        /// <summary>
        /// Returns true when either the ID or the Label passes its check, reading the stored struct
        /// values rather than going through the setters.
        /// </summary>
        public virtual Boolean IsValid()
        {
            return (IsValidID(_TIMP018VirtualReference.ID) ||
                IsValidLabel(_TIMP018VirtualReference.Label));
        }


        #endregion Validity checking functions

        #region Payload Conversion Functions

        // Convert object instance data into payload.
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean result = true;
            // Type 192 is the same value SetPayloadData requires, so a payload built here can be
            // read back by it.
            C1Packet.InitPayload(out payload, 192, 2);

            try
            {

            // Each nested part is built as its own payload first, so that its length is known
            // before the outer buffer is allocated.
            C1Packet.SPayload label;
            label = C1Packet.CreateStringPayload(_TIMP018VirtualReference.Label, 0);
            // Sub-Blocks to place into payload
             C1Packet.SPayload TIMP018VirtualReferenceMIRROR;
            _TIMP018VirtualReferenceMIRROR.GetPayloadData(out TIMP018VirtualReferenceMIRROR);
             C1Packet.SPayload TIMP018VirtualReferenceEBUSS;
            _TIMP018VirtualReferenceEBUSS.GetPayloadData(out TIMP018VirtualReferenceEBUSS);
            // Layout written below: the ID at offsets 0..3 in the machine's byte order, then the
            // label, MIRROR and EBUSS parts back to back, each advancing payloadIndex by its own
            // PayloadLength. SetPayloadData must read in this same order.
            UInt32 payloadIndex = 0;

            // Allocate array to hold data
            UInt32 payloadSize = (uint) (4 + label.Header.PayloadLength 
            + TIMP018VirtualReferenceMIRROR.Header.PayloadLength
            + TIMP018VirtualReferenceEBUSS.Header.PayloadLength
            );
            // The buffer is 4 bytes for the ID plus the header-reported length of each nested
            // part, which matches how far payloadIndex advances below.
            payload.Payload = new Byte[payloadSize];

            // Convert simple data into byte array
            BitConverter.GetBytes(_TIMP018VirtualReference.ID).CopyTo(payload.Payload, payloadIndex);
            payloadIndex += sizeof(UInt32);
            

            

            C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, payloadIndex);
            payloadIndex += label.Header.PayloadLength;

            C1Packet.PayloadToByteArray(TIMP018VirtualReferenceMIRROR).CopyTo(payload.Payload, payloadIndex);
            payloadIndex += TIMP018VirtualReferenceMIRROR.Header.PayloadLength;

            C1Packet.PayloadToByteArray(TIMP018VirtualReferenceEBUSS).CopyTo(payload.Payload, payloadIndex);
             payloadIndex += TIMP018VirtualReferenceEBUSS.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch { result = false; }

            // Any exception while building, including one from a sub-block, makes the result
            // false. The payload then keeps whatever InitPayload and the steps before the failure
            // put into it.
            return(result);
        }

        // Convert payload into instance data
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean result = true;
            // Payloads of any other type are refused with false before any field is touched.
            if (payload.Header.PayloadType == 192)
            {
                // On any exception the gate is reopened and false is returned. Values assigned
                // before the failure are kept, so the object can be left partly updated.
                try
                {

                    // With notifications off, the setters of this object stay silent until one
                    // summary event is raised at the end. The sub-blocks manage their own gate
                    // from the same flag.
                    if(!sendNotifications)
                        _SendNotification = false;


                UInt32 payloadIndex = 0;

                // Extract data from byte array
                
                if(!isCopy)
                    ID = BitConverter.ToUInt32(payload.Payload, (int) payloadIndex);
                // With isCopy, the stored ID bytes are skipped and this object keeps its ID. The
                // index still advances by 4, so the following parts line up.
                payloadIndex += sizeof(UInt32);
                
               C1Packet.SPayload label;
                label = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                // The label bytes are decoded as UTF-8 and go through the Label setter. A decoded
                // label over 255 characters is therefore dropped, and the old label stays.
                Label = Encoding.UTF8.GetString(label.Payload);
                
                C1Packet.SPayload timp018VirtualReferenceMIRROR = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                // Both sub-blocks get the same isCopy and sendNotifications flags. Each checks its
                // own payload type and raises its own events.
                TIMP018VirtualReferenceMIRROR.SetPayloadData(timp018VirtualReferenceMIRROR, isCopy, sendNotifications);
                C1Packet.SPayload timp018VirtualReferenceEBUSS = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                TIMP018VirtualReferenceEBUSS.SetPayloadData(timp018VirtualReferenceEBUSS, isCopy, sendNotifications);
               
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
					    // One event named after the whole block stands in for the per-property
					    // events suppressed above.
					    OnPropertyChanged("TIMP018VirtualReference");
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
			String configBeginning = String.Format("{0},{1},", (UInt16)16, this.ID); 
            GetEPAConfigString(configBeginning, ref configString);
			// Write the SubBlocks

            _TIMP018VirtualReferenceMIRROR.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018VirtualReferenceEBUSS.GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString rather than appending, giving for example 16,5 for ID 5.
            configString = String.Format("{0},{1}", (UInt16)16, this.ID);
        }  
		
        // Convert object instance to IXDEZO string that will be processed
        //	by Macro so subblock and Block ID also need to be passed. 
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The chosen sub-block receives this extended prefix rather than the original one.
            // Sub-block number 16, or any number other than 2 and 3, leaves macrostring unchanged.
            String configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber,parameterNumber);
			if(subBlockNumber != 16)
			{
				
        		switch (subBlockNumber)
                {
                   case 2:
                      _TIMP018VirtualReferenceMIRROR.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                      break;

                   case 3:
                      _TIMP018VirtualReferenceEBUSS.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
                      break;

                   default:
                      break;
                }
				
			}
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // ID_MaxParameterSize is 0, so this always yields "0".
            UInt32 maxPayloadLength = ID_MaxParameterSize;
            payloadLength = String.Format("{0}", maxPayloadLength); ;
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(String payload)
        {
        }


        #endregion Export Functionality
        #endregion Operations

		#region Property Validity Checking Functions
        protected Boolean IsValidID(uint id)
        {
            Boolean result = true;
            // The lower bound can never fail for a uint, since ID_Min is 0, and with ID_Increment
            // 1 the remainder test never rejects. Values arriving from the clamping setter
            // therefore always pass.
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

            // Length counts UTF-16 code units, not bytes. The Label_Min test cannot fail, because
            // Length is never negative.
            if (label == null || label.Length < Label_Min || label.Length > Label_Max)
            { result = false; }
            return(result);

        }
		#endregion Property Validity Checking Functions

		/// <summary>
		/// Compares the currently held sub-block with the given one through the sub-block's Equals.
		/// </summary>
		public Boolean TIMP018VirtualReferenceMIRROREquals (CTIMP018VirtualReferenceMIRROR other)
		{
			return (_TIMP018VirtualReferenceMIRROR.Equals(other));
		}

		public Boolean TIMP018VirtualReferenceEBUSSEquals (CTIMP018VirtualReferenceEBUSS other)
		{
			return (_TIMP018VirtualReferenceEBUSS.Equals(other));
		}

		#region INotify Members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// While the gate is closed, calls are dropped, not queued. Only the summary event raised
        /// after reopening reaches listeners.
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

		

		#region STIMP018VirtualReference structure definition
        /// <summary>
        /// Sequential, 1-byte packed layout. Payloads are still built field by field in
        /// GetPayloadData, not from this struct's memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018VirtualReference
        {
            // Property Data



             public UInt32 ID;

		

             public String Label;

		


        }
		#endregion STIMP018VirtualReference structure definition
	}   // End CTIMP018VirtualReference
}   // End namespace

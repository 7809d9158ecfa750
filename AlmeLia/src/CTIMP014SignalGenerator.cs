using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;

namespace AlmeLia
{

	/// <summary>
	/// Holds a signal generator's ID and label plus one nested level object, and keeps them in step
	/// with a binary payload (type 281) and with comma-separated EPA strings. Property setters
	/// check values and raise PropertyChanged, and SetPayloadData can hold those events back and
	/// raise a single event when a load ends. The nested level object is serialized after the
	/// label, and config and macro strings are passed on to it.
	/// </summary>
	public class CTIMP014SignalGenerator : INotifyPropertyChanged
	{      
		// fields

		// Structure to capture SignalGenerator item data
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP014SignalGenerator
		{
			public uint ID;
			public string Label;
		}

		/// <summary>
		/// Backing store for ID and Label, so the Equals and GetHashCode reads here skip the
		/// property getters.
		/// </summary>
		private STIMP014SignalGenerator _DRAVETRO014SignalGenerator;
		/// <summary>
		/// Starts as its own instance, and SetValues replaces it with a fresh copy, so two
		/// generators never end up sharing one level object through copying.
		/// </summary>
		private CTIMP014SignalGeneratorLEVEL _DRAVETRO014SignalGeneratorLEVEL = new CTIMP014SignalGeneratorLEVEL();
		/// <summary>
		/// Gates OnPropertyChanged, and SetPayloadData clears it only while a load runs with
		/// notifications off.
		/// </summary>
		private bool _SendNotification = true;

		

		// Constructors
		public CTIMP014SignalGenerator()
		{
			// Set straight into the struct before SetDefaultValues runs, because a default struct
			// leaves Label null.
			_DRAVETRO014SignalGenerator.Label = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, so every field has a default before the source's
		/// values are copied over it.
		/// </summary>
		public CTIMP014SignalGenerator(CTIMP014SignalGenerator dravetro014signalgenerator)
			: this()
		{
			SetValues(dravetro014signalgenerator);
		}

		//Destructor
		~CTIMP014SignalGenerator()
		{
		}

		// Operators
		// None

		// Properties

		// ID
		public uint ID
		{
			get
			{
				return _DRAVETRO014SignalGenerator.ID;
			}
			set
			{
				// Clamps rather than rejects: 4294967295 becomes ID_Max (4294967040), and because
				// ID_Increment is 1 the clamped value always passes IsValidID.
				uint val = value;
				if(val > ID_Max)
					val = ID_Max;
				else if(val < ID_Min)
					val = ID_Min;	
		
				if(IsValidID(val))
				{
					_DRAVETRO014SignalGenerator.ID = val;
					OnPropertyChanged("ID");
				}
			}
		}

		// Label
		public string Label
		{
			get
			{
				return _DRAVETRO014SignalGenerator.Label;
			}
			set
			{
				string val = value;
				// A null or over-long label is dropped silently, so the old label stays and no
				// event is raised.
				if(IsValidLabel(val))
				{
					_DRAVETRO014SignalGenerator.Label = val;
					OnPropertyChanged("Label");
				}
			}
		}

		// DRAVETRO014SignalGeneratorLEVEL
		public CTIMP014SignalGeneratorLEVEL DRAVETRO014SignalGeneratorLEVEL
		{
			get
			{
				return _DRAVETRO014SignalGeneratorLEVEL;
			}
			set
			{
				// Replaces the reference without raising PropertyChanged.
				_DRAVETRO014SignalGeneratorLEVEL = value;
			}
		}

		// Static properties
		public static uint ID_Max { get { return uint.MaxValue-255; } }
		public static uint ID_Min { get { return 0; } }
		public static uint ID_Default { get { return 0; } }
		public static uint ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return ""; } }
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 1582; } }

		public static uint Label_Max { get { return 255; } }
		public static uint Label_Min { get { return 0; } }
		public static uint Label_Default { get { return 0; } }
		public static uint Label_Increment { get { return 1; } }
		public static byte Label_Precision { get { return 1; } }
		public static bool Label_ReadOnly { get { return false; } }
		public static uint Label_ArrayCount { get { return 0; } }
		public static string Label_Description { get { return ""; } }
		public static uint Label_ParameterNumber { get { return 0; } }
		public static uint Label_MaxParameterSize { get { return 0; } }
		public static uint Label_PropertyID { get { return 65538; } }

		//Public methods

		public virtual void SetDefaultValues()
		{
			// Goes through the setters, so events fire here too, though none do during
			// construction because no handler is attached yet.
			ID = 0;
			Label = "";
			DRAVETRO014SignalGeneratorLEVEL.SetDefaultValues();
			// Overrides the level's own default ID with 1 after its defaults have been applied.
			DRAVETRO014SignalGeneratorLEVEL.ID = 1;
		}

		public void SetValues(CTIMP014SignalGenerator dravetro014signalgenerator)
		{
			ID = dravetro014signalgenerator.ID;
			Label = dravetro014signalgenerator.Label;
			// Builds a new level from the source's level instead of sharing that reference.
			DRAVETRO014SignalGeneratorLEVEL = new CTIMP014SignalGeneratorLEVEL(dravetro014signalgenerator.DRAVETRO014SignalGeneratorLEVEL);
		}

		public override Boolean Equals(Object other)
		{
			// use type check before casting
			if (other is CTIMP014SignalGenerator)
			{
				CTIMP014SignalGenerator dravetro014signalgenerator = (CTIMP014SignalGenerator)other;
				// `is` is false for null, so a null argument returns false; equality also needs
				// the nested level objects to be equal.
				return (_DRAVETRO014SignalGenerator.ID == dravetro014signalgenerator._DRAVETRO014SignalGenerator.ID)
					&& (_DRAVETRO014SignalGenerator.Label == dravetro014signalgenerator._DRAVETRO014SignalGenerator.Label)
					&& (_DRAVETRO014SignalGeneratorLEVEL.Equals(dravetro014signalgenerator._DRAVETRO014SignalGeneratorLEVEL));
			}
			else
				return false;
		}

		public override int GetHashCode()
		{
			string label = _DRAVETRO014SignalGenerator.Label;
			// Hashes only ID and Label, a subset of what Equals compares, so equal objects still
			// get equal hashes; unchecked lets the multiply wrap instead of throwing.
			return unchecked((int)_DRAVETRO014SignalGenerator.ID * 397) ^ (label == null ? 0 : label.GetHashCode());
		}

        public virtual Boolean IsValid()
        {
            return IsValidID(_DRAVETRO014SignalGenerator.ID) || IsValidLabel(_DRAVETRO014SignalGenerator.Label);
        }

		public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
		{
			Boolean success = true;
			// The serialized layout is a 4-byte ID, then the label as an embedded sub-payload,
			// then the level's sub-payload.
			C1Packet.InitPayload(out payload, 281, 2);
			try
			{
				C1Packet.SPayload labelpayload = C1Packet.CreateStringPayload(_DRAVETRO014SignalGenerator.Label, 0);
				C1Packet.SPayload level;
				_DRAVETRO014SignalGeneratorLEVEL.GetPayloadData(out level);
				uint pos = 0;
				// The total size is 4 bytes for the ID plus the header lengths of both
				// sub-payloads, which also set how far pos moves after each copy.
				uint payloadLength = (uint)(4 + labelpayload.Header.PayloadLength + level.Header.PayloadLength);
				
				payload.Payload = new byte[payloadLength];
				// BitConverter writes the ID in the machine's byte order.
				BitConverter.GetBytes(_DRAVETRO014SignalGenerator.ID).CopyTo(payload.Payload, pos);
				pos += 4;
				
				C1Packet.PayloadToByteArray(labelpayload).CopyTo(payload.Payload, pos);
				pos += labelpayload.Header.PayloadLength;
				
				C1Packet.PayloadToByteArray(level).CopyTo(payload.Payload, pos);
				pos += level.Header.PayloadLength;

				// Recomputes the outer header's length field once the byte array is filled.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building leaves a partly built payload and reports false.
				success = false;
			}
			return success;
		}

		public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications=true)
		{
			Boolean success = true;
			// A payload of another type returns false and changes nothing.
			if (payload.Header.PayloadType == 281)
			{
				try
				{
                    // Per-property events are held back during the load, and one
                    // "DRAVETRO014SignalGenerator" event is raised at the end instead.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }
					uint pos = 0;
					// For a copy the ID is kept, but pos still skips the 4 ID bytes so the
					// sub-payloads that follow line up.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)pos);                        
					}
					pos += 4;                      
					// ByteArrayToPayload moves pos past each sub-payload it reads, which places
					// the level read right after the label.
					C1Packet.SPayload labelpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					// The decoded label still goes through the setter, so one longer than 255
					// characters is ignored.
					Label = Encoding.UTF8.GetString(labelpayload.Payload);
					C1Packet.SPayload level = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					// Passes the same flags down, so the level also loads quietly when
					// notifications are off.
					DRAVETRO014SignalGeneratorLEVEL.SetPayloadData(level, isCopy, sendNotifications);   
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("DRAVETRO014SignalGenerator");
                    }  	
				}
				catch
				{
					// Turns notifications back on even if the load failed partway, but no summary
					// event is raised.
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

		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;
			// Builds the shared prefix from block 22 and the ID, for example ID 5 gives "22,5,".
			configBeginning = string.Format("{0},{1},", (ushort)22, ID);
		    // The overload below has an empty body, so here only the level appends text, unless a
		    // subclass overrides it.
		    GetEPAConfigString(configBeginning, ref configString);
            _DRAVETRO014SignalGeneratorLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
            
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
            configString = string.Format("{0},{1}", (ushort)22, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string macrostringbeginning;
            // For example prefix "M", sub-block 1 and parameter 3 give "M,1,3,", and that string
            // is passed to the level.
            macrostringbeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 1 produces output, through the level; 22 and any other number leave
            // macrostring unchanged.
            switch (subBlockNumber)
            {
                case 22:
                    break;
                case 1:
                    _DRAVETRO014SignalGeneratorLEVEL.GetEPAMacroString(macrostringbeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so this always yields "0".
			uint length = ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);                      
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			
		}

		//Protected methods

		protected Boolean IsValidID(uint id)
		{
			Boolean valid = true;
			if ((id < ID_Min) || (id > ID_Max))
				valid = false;
			else if ((id % ID_Increment) != 0 && id != ID_Max)
				valid = false;
			return valid;
		}

		protected Boolean IsValidLabel(string label)
		{
			Boolean valid = true;
			if ((label == null) || (label.Length < 0) || (label.Length > 255))
				valid = false;
			return valid;
		}

		// subclass
		public bool DRAVETRO014SignalGeneratorLEVELEquals(CTIMP014SignalGeneratorLEVEL other) {return _DRAVETRO014SignalGeneratorLEVEL.Equals(other);}

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Events need both an attached handler and the _SendNotification flag.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
	}

}

/*
 * Two bindable classes hold a record and one of its sub-blocks. Each one clamps and checks values
 * in its property setters, raises PropertyChanged, and converts itself to and from a binary
 * C1Packet payload and comma-separated text. The outer class owns one MIRROR child and one EBUSS
 * child. It writes its own ID, then its Label as a nested string payload, then each child's nested
 * payload, and it reads them back in that same order. SetPayloadData can silence the per-field
 * events and raise one summary event instead, and the text builders pass a prefix made from block
 * code and ID down to the children.
 */
using System;
using System.Text;

using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	/// <summary>
	/// Raw values live in the private struct below. The public setters are the path that clamps,
	/// validates and notifies, while Equals and the payload code read the struct directly.
	/// </summary>
	public class CTIMP013VirtualReference : INotifyPropertyChanged
	{
		#region Properties
		public UInt32 ID
		{
			get
			{
				return _TIMP013VirtualReference.ID;
			}
			// Values above 4294967040 are clamped to that cap before the check, so setting
			// 4294967295 stores 4294967040. The "ID" event fires on every accepted store, even
			// when the value is unchanged.
			set
			{
				UInt32 id = value;
		
				if (id > 4294967040)
				{
					id = 4294967040;
				}
		
				if (id < 0)
				{
					id = 0;
				}
		
				if (IsValidID(id))
				{
					_TIMP013VirtualReference.ID = id;
			
					OnPropertyChanged("ID");
				}
			}
		}
		public String Label
		{
			get
			{
				return _TIMP013VirtualReference.Label;
			}
			// A null label or one longer than 255 characters is dropped silently: the old value
			// stays and no event is raised.
			set
			{
				String label = value;
			
				if (IsValidLabel(label))
				{
					_TIMP013VirtualReference.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}
		/// <summary>
		/// The setter stores the reference as given, with no copy and no event. SetValues uses it
		/// to install fresh copies of the source's child.
		/// </summary>
		public CTIMP013VirtualReferenceMIRROR TIMP013VirtualReferenceMIRROR
		{
			get
			{
				return _TIMP013VirtualReferenceMIRROR;
			}
			set
			{
				_TIMP013VirtualReferenceMIRROR = value;
			}
		}
		public CTIMP013VirtualReferenceEBUSS TIMP013VirtualReferenceEBUSS
		{
			get
			{
				return _TIMP013VirtualReferenceEBUSS;
			}
			set
			{
				_TIMP013VirtualReferenceEBUSS = value;
			}
		}
		#endregion
		#region Static Properties
		/// <summary>
		/// These static values repeat the bounds hard-coded in the ID setter and IsValidID, so
		/// changing one place without the others makes them disagree.
		/// </summary>
		public static UInt32 ID_Max
		{
			get
			{
				return 4294967040;
			}
		}
		public static UInt32 ID_Min
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_Default
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_Increment
		{
			get
			{
				return 1;
			}
		}
		public static Byte ID_Precision
		{
			get
			{
				return 1;
			}
		}
		public static Boolean ID_ReadOnly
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
				return 0;
			}
		}
		public static String ID_Description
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
				return 0;
			}
		}
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}
		public static UInt32 Label_Max
		{
			get
			{
				return 255;
			}
		}
		public static UInt32 Label_Min
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 Label_Default
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 Label_Increment
		{
			get
			{
				return 1;
			}
		}
		public static Byte Label_Precision
		{
			get
			{
				return 1;
			}
		}
		public static Boolean Label_ReadOnly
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
				return 0;
			}
		}
		public static String Label_Description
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
				return 0;
			}
		}
		public static UInt32 Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		#endregion
		/// <summary>
		/// Field initializers have already created both children before this body runs, which lets
		/// SetDefaultValues call into them here.
		/// </summary>
		public CTIMP013VirtualReference()
		{
			_TIMP013VirtualReference.Label = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// this() runs first and sets defaults, then SetValues overwrites them. Each child is
		/// replaced by a new copy, so no child object is shared with the source.
		/// </summary>
		public CTIMP013VirtualReference(CTIMP013VirtualReference timp013virtualreference) : this()
		{
			SetValues(timp013virtualreference);
		}

		~CTIMP013VirtualReference()
		{
		}

		/// <summary>
		/// This resets the own fields and then each child, and gives each child ID 1 after the
		/// child's own defaults set it to 0. The method is virtual and called from the constructor,
		/// so an override runs before a derived constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ID = 0;
			Label = "";
			TIMP013VirtualReferenceMIRROR.SetDefaultValues();
			TIMP013VirtualReferenceMIRROR.ID = 1;
			TIMP013VirtualReferenceEBUSS.SetDefaultValues();
			TIMP013VirtualReferenceEBUSS.ID = 1;
		}

		/// <summary>
		/// The source must not be null. Its ID and Label pass through the setters, so they are
		/// clamped again and raise events.
		/// </summary>
		public void SetValues(CTIMP013VirtualReference timp013virtualreference)
		{
			ID = timp013virtualreference.ID;
			Label = timp013virtualreference.Label;
			TIMP013VirtualReferenceMIRROR = new CTIMP013VirtualReferenceMIRROR(timp013virtualreference.TIMP013VirtualReferenceMIRROR);
			TIMP013VirtualReferenceEBUSS = new CTIMP013VirtualReferenceEBUSS(timp013virtualreference.TIMP013VirtualReferenceEBUSS);
		}

		/// <summary>
		/// Struct fields are compared directly, and the strings by value, while child comparison is
		/// handed to each child's Equals.
		/// </summary>
		public override bool Equals(System.Object other)
		{
			return (other is CTIMP013VirtualReference &&
					_TIMP013VirtualReference.ID == ((CTIMP013VirtualReference)other)._TIMP013VirtualReference.ID &&
					_TIMP013VirtualReference.Label == ((CTIMP013VirtualReference)other)._TIMP013VirtualReference.Label &&
					_TIMP013VirtualReferenceMIRROR.Equals(((CTIMP013VirtualReference)other)._TIMP013VirtualReferenceMIRROR) &&
					_TIMP013VirtualReferenceEBUSS.Equals(((CTIMP013VirtualReference)other)._TIMP013VirtualReferenceEBUSS));
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// The result is true when either the ID check or the Label check passes.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidID(_TIMP013VirtualReference.ID) || 
					IsValidLabel(_TIMP013VirtualReference.Label));
		}

		/// <summary>
		/// The layout is a 4-byte ID in host byte order from BitConverter, then the nested Label
		/// string payload, then the MIRROR payload, then the EBUSS payload. Any exception returns
		/// false and can leave payload partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			Boolean success = true;
			C1Packet.SPayload strPayload;
			C1Packet.SPayload TIMP013VirtualReferenceMIRROR;
			C1Packet.SPayload TIMP013VirtualReferenceEBUSS;

			C1Packet.InitPayload(out payload, 187, 2);
	
			try
			{
				strPayload = C1Packet.CreateStringPayload(_TIMP013VirtualReference.Label, 0);
				_TIMP013VirtualReferenceMIRROR.GetPayloadData(out TIMP013VirtualReferenceMIRROR);
				_TIMP013VirtualReferenceEBUSS.GetPayloadData(out TIMP013VirtualReferenceEBUSS);

				uint idx = 0;
				// For example, with a string payload length of 10 and child lengths of 20 and 16,
				// the buffer is 4+10+20+16 = 50 bytes. Each offset below advances by the same
				// lengths used here.
				UInt32 nPayloadLength = 4 + strPayload.Header.PayloadLength + TIMP013VirtualReferenceMIRROR.Header.PayloadLength + TIMP013VirtualReferenceEBUSS.Header.PayloadLength;
				payload.Payload = new Byte[nPayloadLength];
				
				BitConverter.GetBytes(_TIMP013VirtualReference.ID).CopyTo(payload.Payload, idx);
				idx = idx + 4;
				C1Packet.PayloadToByteArray(strPayload).CopyTo(payload.Payload, idx);
				idx = idx + strPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP013VirtualReferenceMIRROR).CopyTo(payload.Payload, idx);
				idx = idx + TIMP013VirtualReferenceMIRROR.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP013VirtualReferenceEBUSS).CopyTo(payload.Payload, idx);
				idx = idx + TIMP013VirtualReferenceEBUSS.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Only payload type 187 is parsed; any other type returns false and touches nothing. With
		/// isCopy set, the current ID is kept. sendNotifications is passed down to both children as
		/// well.
		/// </summary>
		public virtual Boolean SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			Boolean success = true;
	
			if (payload.Header.PayloadType == 187)
			{
				try
				{
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					
					uint idx = 0;
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)idx);
					}
					// The offset advances even when the ID is skipped, so the string payload is
					// always read from byte 4.
					idx = idx + 4;
					
					// ByteArrayToPayload moves idx past the part it reads, so the three reads must
					// stay in the order GetPayloadData writes them.
					C1Packet.SPayload strPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
					// The bytes are decoded as UTF-8. A result over 255 characters is rejected by
					// the Label setter and the old label remains.
					Label = Encoding.UTF8.GetString(strPayload.Payload);

					C1Packet.SPayload TIMP013VirtualReferenceMIRROR = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
					_TIMP013VirtualReferenceMIRROR.SetPayloadData(TIMP013VirtualReferenceMIRROR, isCopy, sendNotifications);

					C1Packet.SPayload TIMP013VirtualReferenceEBUSS = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
					_TIMP013VirtualReferenceEBUSS.SetPayloadData(TIMP013VirtualReferenceEBUSS, isCopy, sendNotifications);

					// The single summary event is raised only when per-field events were silenced.
					// After a normal call the field events have already fired.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP013VirtualReference");
					}
				}
				catch
				{
					// The flag is restored here so a failed parse does not leave the object
					// silent. Fields parsed before the exception keep their new values.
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
		/// With ID 5 the beginning is "16,5,". The own overload appends nothing, and each child
		/// then appends its own lines after that prefix.
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
		{
			String beginning = String.Format("{0},{1},", (UInt16)16, ID);
			GetEPAConfigString(beginning, ref configString);
			
			_TIMP013VirtualReferenceMIRROR.GetEPAConfigString(beginning, ref configString);
			_TIMP013VirtualReferenceEBUSS.GetEPAConfigString(beginning, ref configString);
		}

		/// <summary>
		/// At this level nothing is appended; the outer config text comes only from the children.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
		}

		/// <summary>
		/// This replaces configString instead of appending, and has no trailing comma, so ID 5
		/// gives "16,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			configString = String.Format("{0},{1}", (UInt16)16, ID);
		}

		/// <summary>
		/// Sub-block 2 is forwarded to MIRROR and 3 to EBUSS, each receiving "prefix,sub,param," as
		/// its prefix. Any other number leaves macrostring unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			String prefixBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch (subBlockNumber)
			{
				case 2:
				{
					_TIMP013VirtualReferenceMIRROR.GetEPAMacroString(prefixBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
				case 3:
				{
					_TIMP013VirtualReferenceEBUSS.GetEPAMacroString(prefixBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
			}
		}

		/// <summary>
		/// Only ID_MaxParameterSize counts here, so the result is "0".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			UInt32 total = ID_MaxParameterSize;
			payloadLength = String.Format("{0}", total);
		}

		public virtual void GetEPACommandPayload(ref String payload)
		{
		}
		
		public virtual void SetEPACommandPayload(String payload)
		{
		}
		/// <summary>
		/// The accepted range is 0 to 4294967040, which matches the clamp applied in the ID setter.
		/// </summary>
		protected Boolean IsValidID(UInt32 id)
		{
			Boolean valid = true;

			if ((id < 0) || (id > 4294967040))
			{
				valid = false;
			}

			else if ((id % 1) != 0 && id != 4294967040)
			{
				valid = false;
			}

			return valid;
		}
		/// <summary>
		/// An empty string is accepted. Length is counted in UTF-16 characters, not in bytes.
		/// </summary>
		protected Boolean IsValidLabel(String label)
		{
			Boolean valid = true;

			if ((label == null) || (label.Length < 0) || (label.Length > 255))
			{
				valid = false;
			}

			return valid;
		}

		public Boolean TIMP013VirtualReferenceMIRROREquals(CTIMP013VirtualReferenceMIRROR other)
		{
			return (_TIMP013VirtualReferenceMIRROR.Equals(other));
		}

		public Boolean TIMP013VirtualReferenceEBUSSEquals(CTIMP013VirtualReferenceEBUSS other)
		{
			return (_TIMP013VirtualReferenceEBUSS.Equals(other));
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The event is raised only when a handler is attached and _SendNotification is true.
		/// SetPayloadData toggles that flag.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#region Private Members
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013VirtualReference
		{
			public UInt32 ID;
			public String Label;
		}
		private STIMP013VirtualReference _TIMP013VirtualReference;
		private CTIMP013VirtualReferenceMIRROR _TIMP013VirtualReferenceMIRROR = new CTIMP013VirtualReferenceMIRROR();
		private CTIMP013VirtualReferenceEBUSS _TIMP013VirtualReferenceEBUSS = new CTIMP013VirtualReferenceEBUSS();
		/// <summary>
		/// This is cleared by SetPayloadData when sendNotifications is false, and restored at the
		/// end of that call or when it fails.
		/// </summary>
		private Boolean _SendNotification = true;
		#endregion
	}
}

namespace AlmeLia
{
	/// <summary>
	/// The sub-block holds a reference channel limited to 0..999, an ID and a Label. It serializes
	/// as a 2-byte channel, a 4-byte ID and a nested string payload, and it appends text config
	/// lines for its parent.
	/// </summary>
	public class CTIMP013VirtualReferenceEBUSS : INotifyPropertyChanged
	{
		#region Properties
		public UInt16 EBUSS_REF_CHAN
		{
			get
			{
				return _TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN;
			}
			// Values above 999 are clamped before the check, so 1500 is stored as 999 and raises
			// "EBUSS_REF_CHAN".
			set
			{
				UInt16 ebuss_ref_chan = value;
		
				if (ebuss_ref_chan > 999)
				{
					ebuss_ref_chan = 999;
				}
		
				if (ebuss_ref_chan < 0)
				{
					ebuss_ref_chan = 0;
				}
		
				if (IsValidEBUSS_REF_CHAN(ebuss_ref_chan))
				{
					_TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN = ebuss_ref_chan;
			
					OnPropertyChanged("EBUSS_REF_CHAN");
				}
			}
		}
		public UInt32 ID
		{
			get
			{
				return _TIMP013VirtualReferenceEBUSS.ID;
			}
			set
			{
				UInt32 id = value;
		
				if (id > 4294967040)
				{
					id = 4294967040;
				}
		
				if (id < 0)
				{
					id = 0;
				}
		
				if (IsValidID(id))
				{
					_TIMP013VirtualReferenceEBUSS.ID = id;
			
					OnPropertyChanged("ID");
				}
			}
		}
		public String Label
		{
			get
			{
				return _TIMP013VirtualReferenceEBUSS.Label;
			}
			set
			{
				String label = value;
			
				if (IsValidLabel(label))
				{
					_TIMP013VirtualReferenceEBUSS.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}
		#endregion
		#region Static Properties
		public static UInt16 EBUSS_REF_CHAN_Max
		{
			get
			{
				return 999;
			}
		}
		public static UInt16 EBUSS_REF_CHAN_Min
		{
			get
			{
				return 0;
			}
		}
		public static UInt16 EBUSS_REF_CHAN_Default
		{
			get
			{
				return 0;
			}
		}
		public static UInt16 EBUSS_REF_CHAN_Increment
		{
			get
			{
				return 1;
			}
		}
		public static Byte EBUSS_REF_CHAN_Precision
		{
			get
			{
				return 1;
			}
		}
		public static Boolean EBUSS_REF_CHAN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 EBUSS_REF_CHAN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static String EBUSS_REF_CHAN_Description
		{
			get
			{
				return "REF_CHAN";
			}
		}
		public static UInt32 EBUSS_REF_CHAN_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static UInt32 EBUSS_REF_CHAN_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}
		public static UInt32 EBUSS_REF_CHAN_PropertyID
		{
			get
			{
				return 206;
			}
		}
		public static UInt32 ID_Max
		{
			get
			{
				return 4294967040;
			}
		}
		public static UInt32 ID_Min
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_Default
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_Increment
		{
			get
			{
				return 1;
			}
		}
		public static Byte ID_Precision
		{
			get
			{
				return 1;
			}
		}
		public static Boolean ID_ReadOnly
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
				return 0;
			}
		}
		public static String ID_Description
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
				return 0;
			}
		}
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}
		public static UInt32 Label_Max
		{
			get
			{
				return 255;
			}
		}
		public static UInt32 Label_Min
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 Label_Default
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 Label_Increment
		{
			get
			{
				return 1;
			}
		}
		public static Byte Label_Precision
		{
			get
			{
				return 1;
			}
		}
		public static Boolean Label_ReadOnly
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
				return 0;
			}
		}
		public static String Label_Description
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
				return 0;
			}
		}
		public static UInt32 Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		#endregion
		/// <summary>
		/// Label starts empty before SetDefaultValues, which then sets channel 0, ID 0 and Label ""
		/// through the setters.
		/// </summary>
		public CTIMP013VirtualReferenceEBUSS()
		{
			_TIMP013VirtualReferenceEBUSS.Label = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// After this() sets defaults, SetValues copies the source's three values through the
		/// setters.
		/// </summary>
		public CTIMP013VirtualReferenceEBUSS(CTIMP013VirtualReferenceEBUSS timp013virtualreferenceebuss) : this()
		{
			SetValues(timp013virtualreferenceebuss);
		}

		~CTIMP013VirtualReferenceEBUSS()
		{
		}

		public virtual void SetDefaultValues()
		{
			EBUSS_REF_CHAN = 0;
			ID = 0;
			Label = "";
		}

		public void SetValues(CTIMP013VirtualReferenceEBUSS timp013virtualreferenceebuss)
		{
			EBUSS_REF_CHAN = timp013virtualreferenceebuss.EBUSS_REF_CHAN;
			ID = timp013virtualreferenceebuss.ID;
			Label = timp013virtualreferenceebuss.Label;
		}

		/// <summary>
		/// The struct fields of the two objects are compared directly, and the label by value.
		/// </summary>
		public override bool Equals(System.Object other)
		{
			return (other is CTIMP013VirtualReferenceEBUSS &&
					_TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN == ((CTIMP013VirtualReferenceEBUSS)other)._TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN &&
					_TIMP013VirtualReferenceEBUSS.ID == ((CTIMP013VirtualReferenceEBUSS)other)._TIMP013VirtualReferenceEBUSS.ID &&
					_TIMP013VirtualReferenceEBUSS.Label == ((CTIMP013VirtualReferenceEBUSS)other)._TIMP013VirtualReferenceEBUSS.Label);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidEBUSS_REF_CHAN(_TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN) ||
					IsValidID(_TIMP013VirtualReferenceEBUSS.ID) || 
					IsValidLabel(_TIMP013VirtualReferenceEBUSS.Label));
		}

		/// <summary>
		/// Payload type 1501 is used. The channel goes at bytes 0-1, the ID at 2-5 and the string
		/// payload from byte 6, so the buffer length is 6 plus the string payload length.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			Boolean success = true;
			C1Packet.SPayload strPayload;

			C1Packet.InitPayload(out payload, 1501, 2);
	
			try
			{
				strPayload = C1Packet.CreateStringPayload(_TIMP013VirtualReferenceEBUSS.Label, 0);

				uint idx = 0;
				UInt32 nPayloadLength = 6 + strPayload.Header.PayloadLength;
				payload.Payload = new Byte[nPayloadLength];
				
				BitConverter.GetBytes(_TIMP013VirtualReferenceEBUSS.EBUSS_REF_CHAN).CopyTo(payload.Payload, idx);
				idx = idx + 2;
				BitConverter.GetBytes(_TIMP013VirtualReferenceEBUSS.ID).CopyTo(payload.Payload, idx);
				idx = idx + 4;
				C1Packet.PayloadToByteArray(strPayload).CopyTo(payload.Payload, idx);
				idx = idx + strPayload.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				success = false;
			}

			return success;
		}

		/// <summary>
		/// The channel is always read, but with isCopy set the ID bytes are skipped and the
		/// parent-assigned ID is kept. The offset still advances to byte 6 for the label.
		/// </summary>
		public virtual Boolean SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			Boolean success = true;
	
			if (payload.Header.PayloadType == 1501)
			{
				try
				{
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					
					uint idx = 0;
					EBUSS_REF_CHAN = BitConverter.ToUInt16(payload.Payload, (int)idx);
					idx = idx + 2;
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)idx);
					}
					idx = idx + 4;
					
					C1Packet.SPayload strPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref idx);
					Label = Encoding.UTF8.GetString(strPayload.Payload);

					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP013VirtualReferenceEBUSS");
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
		/// Used standalone, with ID 1 and channel 42 this appends "3,1,3,2,42\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref String configString)
		{
			String beginning = String.Format("{0},{1},", (UInt16)3, ID);
			GetEPAConfigString(beginning, ref configString);
		}

		/// <summary>
		/// Each call appends one CRLF-terminated line. The 3 and 2 match the sub-block number and
		/// EBUSS_REF_CHAN_ParameterNumber that GetEPAMacroString checks.
		/// </summary>
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)3, (UInt16)2, EBUSS_REF_CHAN);
		}

		/// <summary>
		/// This replaces configString with "3,&lt;ID&gt;", which has no trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			configString = String.Format("{0},{1}", (UInt16)3, ID);
		}

		/// <summary>
		/// Only sub-block 3 with parameter 2 sets macrostring, to "prefix,channel", for example
		/// "X,42" with prefix "X" and channel 42. Every other pair leaves it unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			String prefixBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 3 && parameterNumber == 2)
			{
				macrostring = String.Format("{0},{1}", prefix, EBUSS_REF_CHAN);
			}
		}

		/// <summary>
		/// The total is 5 + 0, so the result is "5".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			UInt32 total = EBUSS_REF_CHAN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", total);
		}

		/// <summary>
		/// The channel is appended with a maximum width of 5 and its own digit count, which is 2
		/// for channel 42.
		/// </summary>
		public virtual void GetEPACommandPayload(ref String payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(EBUSS_REF_CHAN, EBUSS_REF_CHAN_MaxParameterSize, EBUSS_REF_CHAN.ToString().Length);;
		}
		
		/// <summary>
		/// Parsing starts at index 0 with a width of 5. Convert.ToUInt16 throws for a value outside
		/// 0..65535, and the setter then clamps, so 1200 becomes 999.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			int index = 0;
			EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, EBUSS_REF_CHAN_MaxParameterSize));
		}
		/// <summary>
		/// The accepted range is 0 to 999, which matches the clamp in the EBUSS_REF_CHAN setter.
		/// </summary>
		protected Boolean IsValidEBUSS_REF_CHAN(UInt16 ebuss_ref_chan)
		{
			Boolean valid = true;

			if ((ebuss_ref_chan < 0) || (ebuss_ref_chan > 999))
			{
				valid = false;
			}

			else if ((ebuss_ref_chan % 1) != 0 && ebuss_ref_chan != 999)
			{
				valid = false;
			}

			return valid;
		}
		protected Boolean IsValidID(UInt32 id)
		{
			Boolean valid = true;

			if ((id < 0) || (id > 4294967040))
			{
				valid = false;
			}

			else if ((id % 1) != 0 && id != 4294967040)
			{
				valid = false;
			}

			return valid;
		}
		/// <summary>
		/// A null label is rejected, along with any label longer than 255 characters. An empty
		/// label passes.
		/// </summary>
		protected Boolean IsValidLabel(String label)
		{
			Boolean valid = true;

			if ((label == null) || (label.Length < 0) || (label.Length > 255))
			{
				valid = false;
			}

			return valid;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The event is raised only when a handler is attached and _SendNotification allows it.
		/// SetPayloadData clears and restores that flag.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#region Private Members
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013VirtualReferenceEBUSS
		{
			public UInt16 EBUSS_REF_CHAN;
			public UInt32 ID;
			public String Label;
		}
		private STIMP013VirtualReferenceEBUSS _TIMP013VirtualReferenceEBUSS;
		/// <summary>
		/// This is cleared during a silent SetPayloadData and set back at its end or on failure.
		/// </summary>
		private Boolean _SendNotification = true;
		#endregion
	}
}

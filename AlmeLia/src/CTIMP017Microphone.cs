/*
 * Models one microphone configuration: a numeric ID and a text label plus eleven owned sub-block
 * objects, and converts the whole tree to and from a binary packet payload and comma-separated EPA
 * strings. The ID and Label setters clamp or validate before storing and raise PropertyChanged,
 * while the sub-block setters only store the reference. GetPayloadData writes the ID, the label
 * and the sub-block payloads in a fixed order, and SetPayloadData reads them back in that same
 * order, so the two must change together. SetPayloadData can mute notifications for a bulk load
 * through a shared flag and then raise one aggregate event. The EPA methods build a 1,ID, prefix
 * and hand it to each sub-block, or route a macro request to one sub-block by its number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace AlmeLia
{
	/// <summary>
	/// Keeps its own ID and label in a private struct and owns one instance of each sub-block
	/// class; the ID and Label setters and the aggregate notice from SetPayloadData are the only
	/// PropertyChanged events raised here.
	/// </summary>
	public class CTIMP017Microphone : INotifyPropertyChanged
	{
		public CTIMP017Microphone()
		{
			// Writes the stored label directly, bypassing validation and notification, so it is
			// non-null before SetDefaultValues runs.
			_TIMP017Microphone.Label = string.Empty;
			// The reset goes through the validating setters, so a new object starts with ID 0, an
			// empty label and every sub-block reset with its ID set to 1.
			SetDefaultValues();
		}

		/// <summary>
		/// this() first builds a defaulted object, then SetValues overwrites it from the source, so
		/// the copy ends up with new sub-block objects built by their own copy constructors rather
		/// than the source's instances.
		/// </summary>
		public CTIMP017Microphone(CTIMP017Microphone timp017microphone) : this()
		{
			SetValues(timp017microphone);
		}

		~CTIMP017Microphone()
		{
		}

		public uint ID
		{
			get
			{
				return _TIMP017Microphone.ID;
			}
			set
			{
				// Clamps instead of rejecting: assigning 4294967295 stores ID_Max, 4294967040. The
				// clamped value then goes through IsValidID, which it always passes while
				// ID_Increment is 1, and a notification is raised even when the value did not
				// change.
				uint temp = value;
					
				if (temp > ID_Max)
				{
					temp = ID_Max;
				}
				if (temp < ID_Min)
				{
					temp = ID_Min;
				}
				if (IsValidID(temp))
				{
					_TIMP017Microphone.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}

		public string Label
		{
			get
			{
				return _TIMP017Microphone.Label;
			}
			set
			{
				string temp = value;

				// A null label or one longer than Label_Max (255) characters is dropped silently:
				// the old label stays and no event is raised.
				if (IsValidLabel(temp))
				{
					_TIMP017Microphone.Label = temp;
					OnPropertyChanged("Label");
				}
			}
		}

		public CTIMP017MicrophoneLEVEL TIMP017MicrophoneLEVEL
		{
			get
			{
				return _TIMP017MicrophoneLEVEL;
			}
			set
			{
				// This setter and the other sub-block setters below store the reference as given,
				// with no null check and no PropertyChanged event.
				_TIMP017MicrophoneLEVEL = value;
			}
		}

		public CTIMP017MicrophoneGARDENIA TIMP017MicrophoneGARDENIA
		{
			get
			{
				return _TIMP017MicrophoneGARDENIA;
			}
			set
			{
				_TIMP017MicrophoneGARDENIA = value;
			}
		}
		
		public CTIMP017MicrophoneNC TIMP017MicrophoneNC
		{
			get
			{
				return _TIMP017MicrophoneNC;
			}
			set
			{
				_TIMP017MicrophoneNC = value;
			}
		}
		
		public CTIMP017MicrophoneAGC TIMP017MicrophoneAGC
		{
			get
			{
				return _TIMP017MicrophoneAGC;
			}
			set
			{
				_TIMP017MicrophoneAGC = value;
			}
		}
		
		public CTIMP017MicrophoneAGC_ALC TIMP017MicrophoneAGC_ALC
		{
			get
			{
				return _TIMP017MicrophoneAGC_ALC;
			}
			set
			{
				_TIMP017MicrophoneAGC_ALC = value;
			}
		}
		
		public CTIMP017MicrophoneGATING TIMP017MicrophoneGATING
		{
			get
			{
				return _TIMP017MicrophoneGATING;
			}
			set
			{
				_TIMP017MicrophoneGATING = value;
			}
		}
		
		public CTIMP017MicrophoneFILTER_1 TIMP017MicrophoneFILTER_1
		{
			get
			{
				return _TIMP017MicrophoneFILTER_1;
			}
			set
			{
				_TIMP017MicrophoneFILTER_1 = value;
			}
		}
		
		public CTIMP017MicrophoneFILTER_2 TIMP017MicrophoneFILTER_2
		{
			get
			{
				return _TIMP017MicrophoneFILTER_2;
			}
			set
			{
				_TIMP017MicrophoneFILTER_2 = value;
			}
		}
		
		public CTIMP017MicrophoneFILTER_3 TIMP017MicrophoneFILTER_3
		{
			get
			{
				return _TIMP017MicrophoneFILTER_3;
			}
			set
			{
				_TIMP017MicrophoneFILTER_3 = value;
			}
		}
		
		public CTIMP017MicrophoneFILTER_4 TIMP017MicrophoneFILTER_4
		{
			get
			{
				return _TIMP017MicrophoneFILTER_4;
			}
			set
			{
				_TIMP017MicrophoneFILTER_4 = value;
			}
		}
		
		public CTIMP017MicrophoneEBUSS TIMP017MicrophoneEBUSS
		{
			get
			{
				return _TIMP017MicrophoneEBUSS;
			}
			set
			{
				_TIMP017MicrophoneEBUSS = value;
			}
		}
		
		/// <summary>
		/// ID_Min and ID_Max bound the ID setter and IsValidID; ID_Default is what SetDefaultValues
		/// assigns.
		/// </summary>
		public static uint ID_Max
		{
			get
			{
				return 4294967040;
			}
		}

		public static uint ID_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static uint ID_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static uint ID_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string ID_Description
		{
			get
			{
				return "";
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}
		
		/// <summary>
		/// Label_Min and Label_Max bound the label length in characters as checked by IsValidLabel;
		/// SetDefaultValues assigns an empty string rather than Label_Default.
		/// </summary>
		public static uint Label_Max
		{
			get
			{
				return 255;
			}
		}

		public static uint Label_Min
		{
			get
			{
				return 0;
			}
		}
		
		public static uint Label_Default
		{
			get
			{
				return 0;
			}
		}
		
		public static uint Label_Increment
		{
			get
			{
				return 1;
			}
		}

		public static byte Label_Precision
		{
			get
			{
				return 1;
			}
		}

		public static bool Label_ReadOnly
		{
			get
			{
				return false;
			}
		}

		public static uint Label_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		
		public static string Label_Description
		{
			get
			{
				return "";
			}
		}

		public static uint Label_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		
		/// <summary>
		/// Sequential layout with Pack=1 fixes the field order and removes padding for marshalling;
		/// the class reads and writes ID and Label directly through this struct.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017Microphone
		{
			public UInt32 ID;
			public string Label;
		}

		/// <summary>
		/// Holds ID 0 and a null label until the constructor assigns the label.
		/// </summary>
		private STIMP017Microphone _TIMP017Microphone ;
		/// <summary>
		/// Every sub-block is created at field initialization, before the constructor body, so
		/// SetDefaultValues can reset them without null checks.
		/// </summary>
		private CTIMP017MicrophoneLEVEL _TIMP017MicrophoneLEVEL = new CTIMP017MicrophoneLEVEL();
		private CTIMP017MicrophoneGARDENIA _TIMP017MicrophoneGARDENIA = new CTIMP017MicrophoneGARDENIA();
		private CTIMP017MicrophoneNC _TIMP017MicrophoneNC = new CTIMP017MicrophoneNC();
		private CTIMP017MicrophoneAGC _TIMP017MicrophoneAGC = new CTIMP017MicrophoneAGC();
		private CTIMP017MicrophoneAGC_ALC _TIMP017MicrophoneAGC_ALC = new CTIMP017MicrophoneAGC_ALC();
		private CTIMP017MicrophoneGATING _TIMP017MicrophoneGATING = new CTIMP017MicrophoneGATING();
		private CTIMP017MicrophoneFILTER_1 _TIMP017MicrophoneFILTER_1 = new CTIMP017MicrophoneFILTER_1();
		private CTIMP017MicrophoneFILTER_2 _TIMP017MicrophoneFILTER_2 = new CTIMP017MicrophoneFILTER_2();
		private CTIMP017MicrophoneFILTER_3 _TIMP017MicrophoneFILTER_3 = new CTIMP017MicrophoneFILTER_3();
		private CTIMP017MicrophoneFILTER_4 _TIMP017MicrophoneFILTER_4 = new CTIMP017MicrophoneFILTER_4();
		private CTIMP017MicrophoneEBUSS _TIMP017MicrophoneEBUSS = new CTIMP017MicrophoneEBUSS();
		/// <summary>
		/// While false, OnPropertyChanged raises nothing; only SetPayloadData clears it, and that
		/// method sets it back to true on both its success and exception paths.
		/// </summary>
		private bool _SendNotification = true;

		public virtual void SetDefaultValues()
		{
			// Uses the setters, so ID and Label raise PropertyChanged if a handler is attached.
			ID = CTIMP017Microphone.ID_Default;
			Label = "";
			// Each sub-block is reset first and its ID is then forced to 1, overriding whatever ID
			// that sub-block's own reset chose.
			TIMP017MicrophoneLEVEL.SetDefaultValues();
			TIMP017MicrophoneLEVEL.ID = 1;
			TIMP017MicrophoneGARDENIA.SetDefaultValues();
			TIMP017MicrophoneGARDENIA.ID = 1;
			TIMP017MicrophoneNC.SetDefaultValues();
			TIMP017MicrophoneNC.ID = 1;
			TIMP017MicrophoneAGC.SetDefaultValues();
			TIMP017MicrophoneAGC.ID = 1;
			TIMP017MicrophoneAGC_ALC.SetDefaultValues();
			TIMP017MicrophoneAGC_ALC.ID = 1;
			TIMP017MicrophoneGATING.SetDefaultValues();
			TIMP017MicrophoneGATING.ID = 1;
			TIMP017MicrophoneFILTER_1.SetDefaultValues();
			TIMP017MicrophoneFILTER_1.ID = 1;
			TIMP017MicrophoneFILTER_2.SetDefaultValues();
			TIMP017MicrophoneFILTER_2.ID = 1;
			TIMP017MicrophoneFILTER_3.SetDefaultValues();
			TIMP017MicrophoneFILTER_3.ID = 1;
			TIMP017MicrophoneFILTER_4.SetDefaultValues();
			TIMP017MicrophoneFILTER_4.ID = 1;
			TIMP017MicrophoneEBUSS.SetDefaultValues();
			TIMP017MicrophoneEBUSS.ID = 1;
		}
		
		public void SetValues(CTIMP017Microphone timp017microphone)
		{
			// ID and Label pass through the validating setters, so an out-of-range source value is
			// clamped or ignored just as on direct assignment; a null argument throws
			// NullReferenceException at this first access.
			ID = timp017microphone.ID;
			Label = timp017microphone.Label;
			// Each sub-block is replaced with a new instance built from the source's, so this
			// object does not hold the source's sub-block instances.
			TIMP017MicrophoneLEVEL = new CTIMP017MicrophoneLEVEL(timp017microphone.TIMP017MicrophoneLEVEL);
			TIMP017MicrophoneGARDENIA = new CTIMP017MicrophoneGARDENIA(timp017microphone.TIMP017MicrophoneGARDENIA);
			TIMP017MicrophoneNC = new CTIMP017MicrophoneNC(timp017microphone.TIMP017MicrophoneNC);
			TIMP017MicrophoneAGC = new CTIMP017MicrophoneAGC(timp017microphone.TIMP017MicrophoneAGC);
			TIMP017MicrophoneAGC_ALC = new CTIMP017MicrophoneAGC_ALC(timp017microphone.TIMP017MicrophoneAGC_ALC);
			TIMP017MicrophoneGATING = new CTIMP017MicrophoneGATING(timp017microphone.TIMP017MicrophoneGATING);
			TIMP017MicrophoneFILTER_1 = new CTIMP017MicrophoneFILTER_1(timp017microphone.TIMP017MicrophoneFILTER_1);
			TIMP017MicrophoneFILTER_2 = new CTIMP017MicrophoneFILTER_2(timp017microphone.TIMP017MicrophoneFILTER_2);
			TIMP017MicrophoneFILTER_3 = new CTIMP017MicrophoneFILTER_3(timp017microphone.TIMP017MicrophoneFILTER_3);
			TIMP017MicrophoneFILTER_4 = new CTIMP017MicrophoneFILTER_4(timp017microphone.TIMP017MicrophoneFILTER_4);
			TIMP017MicrophoneEBUSS = new CTIMP017MicrophoneEBUSS(timp017microphone.TIMP017MicrophoneEBUSS);
		}
		
		public override bool Equals(object other)
		{
			// Anything that is not a CTIMP017Microphone, including null, compares unequal.
			if (!(other is CTIMP017Microphone))
				return false;
			
			// Compares the stored ID, the label by ordinal string value, then each sub-block
			// through its own Equals, stopping at the first mismatch.
			return _TIMP017Microphone.ID == ((CTIMP017Microphone)other)._TIMP017Microphone.ID
				&& _TIMP017Microphone.Label == ((CTIMP017Microphone)other)._TIMP017Microphone.Label
				&& _TIMP017MicrophoneLEVEL.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneLEVEL)
				&& _TIMP017MicrophoneGARDENIA.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneGARDENIA)
				&& _TIMP017MicrophoneNC.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneNC)
				&& _TIMP017MicrophoneAGC.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneAGC)
				&& _TIMP017MicrophoneAGC_ALC.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneAGC_ALC)
				&& _TIMP017MicrophoneGATING.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneGATING)
				&& _TIMP017MicrophoneFILTER_1.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneFILTER_1)
				&& _TIMP017MicrophoneFILTER_2.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneFILTER_2)
				&& _TIMP017MicrophoneFILTER_3.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneFILTER_3)
				&& _TIMP017MicrophoneFILTER_4.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneFILTER_4)
				&& _TIMP017MicrophoneEBUSS.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneEBUSS);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        public virtual bool IsValid()
		{
			// Returns true when either the stored ID or the stored label passes its check.
			return IsValidID( _TIMP017Microphone.ID )
				|| IsValidLabel( _TIMP017Microphone.Label )
				;
        }
		
		/// <summary>
		/// Builds a type 24 packet with a fixed layout: four ID bytes, the label piece, then LEVEL,
		/// GARDENIA, NC, AGC, AGC_ALC, GATING, FILTER_1 to FILTER_4 and EBUSS. SetPayloadData and the
		/// macro sub-block numbers follow the same order.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			
			// Sets up a payload of type 24; SetPayloadData rejects any other type.
			C1Packet.InitPayload(out payload, 24, 2);
            
			try
			{
				// The label becomes its own nested payload, so the reader can find where it ends
				// from that piece's header.
				C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP017Microphone.Label, 0);
				C1Packet.SPayload TIMP017MicrophoneLEVELPayload;
				_TIMP017MicrophoneLEVEL.GetPayloadData(out TIMP017MicrophoneLEVELPayload);
				C1Packet.SPayload TIMP017MicrophoneGARDENIAPayload;
				_TIMP017MicrophoneGARDENIA.GetPayloadData(out TIMP017MicrophoneGARDENIAPayload);
				C1Packet.SPayload TIMP017MicrophoneNCPayload;
				_TIMP017MicrophoneNC.GetPayloadData(out TIMP017MicrophoneNCPayload);
				C1Packet.SPayload TIMP017MicrophoneAGCPayload;
				_TIMP017MicrophoneAGC.GetPayloadData(out TIMP017MicrophoneAGCPayload);
				C1Packet.SPayload TIMP017MicrophoneAGC_ALCPayload;
				_TIMP017MicrophoneAGC_ALC.GetPayloadData(out TIMP017MicrophoneAGC_ALCPayload);
				C1Packet.SPayload TIMP017MicrophoneGATINGPayload;
				_TIMP017MicrophoneGATING.GetPayloadData(out TIMP017MicrophoneGATINGPayload);
				C1Packet.SPayload TIMP017MicrophoneFILTER_1Payload;
				_TIMP017MicrophoneFILTER_1.GetPayloadData(out TIMP017MicrophoneFILTER_1Payload);
				C1Packet.SPayload TIMP017MicrophoneFILTER_2Payload;
				_TIMP017MicrophoneFILTER_2.GetPayloadData(out TIMP017MicrophoneFILTER_2Payload);
				C1Packet.SPayload TIMP017MicrophoneFILTER_3Payload;
				_TIMP017MicrophoneFILTER_3.GetPayloadData(out TIMP017MicrophoneFILTER_3Payload);
				C1Packet.SPayload TIMP017MicrophoneFILTER_4Payload;
				_TIMP017MicrophoneFILTER_4.GetPayloadData(out TIMP017MicrophoneFILTER_4Payload);
				C1Packet.SPayload TIMP017MicrophoneEBUSSPayload;
				_TIMP017MicrophoneEBUSS.GetPayloadData(out TIMP017MicrophoneEBUSSPayload);
				UInt32 dataOffset = 0;
				// Four bytes for the ID plus the recorded length of every piece. Example: a
				// 10-byte label piece and eleven 20-byte sub-block pieces give 4 + 10 + 220 = 234
				// bytes, with the LEVEL piece starting at offset 14.
				UInt32 payloadLength = 4
				    + labelPayload.Header.PayloadLength
				    + TIMP017MicrophoneLEVELPayload.Header.PayloadLength
				    + TIMP017MicrophoneGARDENIAPayload.Header.PayloadLength
				    + TIMP017MicrophoneNCPayload.Header.PayloadLength
				    + TIMP017MicrophoneAGCPayload.Header.PayloadLength
				    + TIMP017MicrophoneAGC_ALCPayload.Header.PayloadLength
				    + TIMP017MicrophoneGATINGPayload.Header.PayloadLength
				    + TIMP017MicrophoneFILTER_1Payload.Header.PayloadLength
				    + TIMP017MicrophoneFILTER_2Payload.Header.PayloadLength
				    + TIMP017MicrophoneFILTER_3Payload.Header.PayloadLength
				    + TIMP017MicrophoneFILTER_4Payload.Header.PayloadLength
				    + TIMP017MicrophoneEBUSSPayload.Header.PayloadLength;
				
				payload.Payload = new byte[payloadLength];
				// BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
				// it back with BitConverter in the same order.
				BitConverter.GetBytes(_TIMP017Microphone.ID).CopyTo(payload.Payload, dataOffset); dataOffset += 4;
				
				// Each piece is copied in full and the offset then advanced by its header length,
				// so each serialized piece is expected to be exactly that long; if one were
				// longer, CopyTo would throw at the end of the buffer.
				C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, dataOffset);
				dataOffset += labelPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP017MicrophoneLEVELPayload).CopyTo(payload.Payload, dataOffset);
				dataOffset += TIMP017MicrophoneLEVELPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP017MicrophoneGARDENIAPayload).CopyTo(payload.Payload, dataOffset);
				dataOffset += TIMP017MicrophoneGARDENIAPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP017MicrophoneNCPayload).CopyTo(payload.Payload, dataOffset);
				dataOffset += TIMP017MicrophoneNCPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP017MicrophoneAGCPayload).CopyTo(payload.Payload, dataOffset);
				dataOffset += TIMP017MicrophoneAGCPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP017MicrophoneAGC_ALCPayload).CopyTo(payload.Payload, dataOffset);
				dataOffset += TIMP017MicrophoneAGC_ALCPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP017MicrophoneGATINGPayload).CopyTo(payload.Payload, dataOffset);
				dataOffset += TIMP017MicrophoneGATINGPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP017MicrophoneFILTER_1Payload).CopyTo(payload.Payload, dataOffset);
				dataOffset += TIMP017MicrophoneFILTER_1Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP017MicrophoneFILTER_2Payload).CopyTo(payload.Payload, dataOffset);
				dataOffset += TIMP017MicrophoneFILTER_2Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP017MicrophoneFILTER_3Payload).CopyTo(payload.Payload, dataOffset);
				dataOffset += TIMP017MicrophoneFILTER_3Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP017MicrophoneFILTER_4Payload).CopyTo(payload.Payload, dataOffset);
				dataOffset += TIMP017MicrophoneFILTER_4Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(TIMP017MicrophoneEBUSSPayload).CopyTo(payload.Payload, dataOffset);
				dataOffset += TIMP017MicrophoneEBUSSPayload.Header.PayloadLength;
				
				// Runs only once every piece is in place in the completed buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception, from a sub-block or a copy, becomes a false return, and payload
				// may then hold a partly written buffer.
				success = false;
			}
			
			return success;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			
			// Any other payload type returns false without touching this object.
			if (payload.Header.PayloadType == 24)
			{
				try
				{
					// With sendNotifications false, events from this object's setters are held
					// back for the whole load; the flag is also passed down so the sub-blocks
					// receive the same choice.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					UInt32 dataOffset = 0;
					// With isCopy the ID bytes are skipped and this object keeps its own ID; the
					// offset moves past them either way, so the label is always read from byte 4.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)dataOffset);
					}
					dataOffset += 4;
					// ByteArrayToPayload advances dataOffset past each nested piece, so these
					// reads must run in the order GetPayloadData wrote them.
					C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					// Decoded as UTF-8; a result over 255 characters is rejected by the Label
					// setter and the old label is kept.
					Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
					C1Packet.SPayload timp017microphonelevelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					TIMP017MicrophoneLEVEL.SetPayloadData(timp017microphonelevelPayload, isCopy, sendNotifications);
					C1Packet.SPayload timp017microphoneaecPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					TIMP017MicrophoneGARDENIA.SetPayloadData(timp017microphoneaecPayload, isCopy, sendNotifications);
					C1Packet.SPayload timp017microphonencPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					TIMP017MicrophoneNC.SetPayloadData(timp017microphonencPayload, isCopy, sendNotifications);
					C1Packet.SPayload timp017microphoneagcPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					TIMP017MicrophoneAGC.SetPayloadData(timp017microphoneagcPayload, isCopy, sendNotifications);
					C1Packet.SPayload timp017microphoneagc_alcPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					TIMP017MicrophoneAGC_ALC.SetPayloadData(timp017microphoneagc_alcPayload, isCopy, sendNotifications);
					C1Packet.SPayload timp017microphonegatingPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					TIMP017MicrophoneGATING.SetPayloadData(timp017microphonegatingPayload, isCopy, sendNotifications);
					C1Packet.SPayload timp017microphonefilter_1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					TIMP017MicrophoneFILTER_1.SetPayloadData(timp017microphonefilter_1Payload, isCopy, sendNotifications);
					C1Packet.SPayload timp017microphonefilter_2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					TIMP017MicrophoneFILTER_2.SetPayloadData(timp017microphonefilter_2Payload, isCopy, sendNotifications);
					C1Packet.SPayload timp017microphonefilter_3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					TIMP017MicrophoneFILTER_3.SetPayloadData(timp017microphonefilter_3Payload, isCopy, sendNotifications);
					C1Packet.SPayload timp017microphonefilter_4Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					TIMP017MicrophoneFILTER_4.SetPayloadData(timp017microphonefilter_4Payload, isCopy, sendNotifications);
					C1Packet.SPayload timp017microphoneebussPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
					TIMP017MicrophoneEBUSS.SetPayloadData(timp017microphoneebussPayload, isCopy, sendNotifications);
					// After a muted load the flag is turned back on and one aggregate event named
					// TIMP017Microphone stands in for the held-back per-property events.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP017Microphone");
					}
				}
				catch
				{
					// The flag is restored so later changes notify again, but fields set before
					// the failure keep their new values and no aggregate event is sent.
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
			// Example: with ID 7 the prefix is 1,7, and every sub-block receives that same prefix.
			string configBeginning = string.Format("{0},{1},", 1, ID);

			// The prefix-taking overload appends nothing in this class; the sub-blocks then append
			// to configString in the same order as the payload.
			GetEPAConfigString(configBeginning, ref configString);
			
			_TIMP017MicrophoneLEVEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017MicrophoneGARDENIA.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017MicrophoneNC.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017MicrophoneAGC.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017MicrophoneAGC_ALC.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017MicrophoneGATING.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017MicrophoneFILTER_1.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017MicrophoneFILTER_2.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017MicrophoneFILTER_3.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017MicrophoneFILTER_4.GetEPAConfigString(configBeginning, ref configString);
			_TIMP017MicrophoneEBUSS.GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Empty here, so it leaves configString unchanged; a derived class can override it.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{		
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending and has no trailing comma: ID 7 gives
			// 1,7.
			configString = string.Format("{0},{1}", 1, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Example: prefix X, sub-block 4 and parameter 2 give X,4,2, and the request is routed
			// to AGC.
			string newPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			// Numbers 1 to 11 follow the payload order; any other number leaves macrostring
			// unchanged.
			switch (subBlockNumber)
			{
			case 1:
				_TIMP017MicrophoneLEVEL.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 2:
				_TIMP017MicrophoneGARDENIA.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 3:
				_TIMP017MicrophoneNC.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 4:
				_TIMP017MicrophoneAGC.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 5:
				_TIMP017MicrophoneAGC_ALC.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 6:
				_TIMP017MicrophoneGATING.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 7:
				_TIMP017MicrophoneFILTER_1.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 8:
				_TIMP017MicrophoneFILTER_2.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 9:
				_TIMP017MicrophoneFILTER_3.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 10:
				_TIMP017MicrophoneFILTER_4.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 11:
				_TIMP017MicrophoneEBUSS.GetEPAMacroString(newPrefix, subBlockNumber, parameterNumber, ref macrostring);
				break;
			default:
				break;
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{	
			// ID_MaxParameterSize is 0, so this always yields the string 0.
			uint bytes = ID_MaxParameterSize;

			payloadLength = string.Format("{0}", bytes);
		}
		
		/// <summary>
		/// Both command-payload methods are empty here, leaving the argument and this object
		/// unchanged.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
		}

		protected bool IsValidID(uint id)
		{
			bool test = true;
			
			// An out-of-range value fails first; an in-range value must also be a multiple of
			// ID_Increment, with ID_Max exempt. With an increment of 1, every value from 0 to
			// 4294967040 passes.
			if (id < ID_Min || id > ID_Max)
			{
				test = false;
			}
			else if (id % ID_Increment != 0 && id != ID_Max)
			{
				test = false;
			}
			return test;
		}

		protected bool IsValidLabel(string label)
		{
			bool test = true;

			// Null is rejected before Length is read; Length counts UTF-16 chars, not bytes, and
			// with Label_Min 0 the empty string is valid.
			if (label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				test = false;
			}
			return test;
		}

		/// <summary>
		/// Each of these helpers compares one owned sub-block with the given object through that
		/// sub-block's Equals.
		/// </summary>
		public bool TIMP017MicrophoneLEVELEquals(CTIMP017MicrophoneLEVEL other)
		{
			return _TIMP017MicrophoneLEVEL.Equals(other);
		}

		public bool TIMP017MicrophoneGARDENIAEquals(CTIMP017MicrophoneGARDENIA other)
		{
			return _TIMP017MicrophoneGARDENIA.Equals(other);
		}

		public bool TIMP017MicrophoneNCEquals(CTIMP017MicrophoneNC other)
		{
			return _TIMP017MicrophoneNC.Equals(other);
		}

		public bool TIMP017MicrophoneAGCEquals(CTIMP017MicrophoneAGC other)
		{
			return _TIMP017MicrophoneAGC.Equals(other);
		}

		public bool TIMP017MicrophoneAGC_ALCEquals(CTIMP017MicrophoneAGC_ALC other)
		{
			return _TIMP017MicrophoneAGC_ALC.Equals(other);
		}

		public bool TIMP017MicrophoneGATINGEquals(CTIMP017MicrophoneGATING other)
		{
			return _TIMP017MicrophoneGATING.Equals(other);
		}

		public bool TIMP017MicrophoneFILTER_1Equals(CTIMP017MicrophoneFILTER_1 other)
		{
			return _TIMP017MicrophoneFILTER_1.Equals(other);
		}

		public bool TIMP017MicrophoneFILTER_2Equals(CTIMP017MicrophoneFILTER_2 other)
		{
			return _TIMP017MicrophoneFILTER_2.Equals(other);
		}
        
		public bool TIMP017MicrophoneFILTER_3Equals(CTIMP017MicrophoneFILTER_3 other)
		{
			return _TIMP017MicrophoneFILTER_3.Equals(other);
		}

		public bool TIMP017MicrophoneFILTER_4Equals(CTIMP017MicrophoneFILTER_4 other)
		{
			return _TIMP017MicrophoneFILTER_4.Equals(other);
		}
        
		public bool TIMP017MicrophoneEBUSSEquals(CTIMP017MicrophoneEBUSS other)
		{
			return _TIMP017MicrophoneEBUSS.Equals(other);
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises nothing when there is no subscriber or while SetPayloadData has muted
			// notifications; the event carries the name string the caller passed.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}

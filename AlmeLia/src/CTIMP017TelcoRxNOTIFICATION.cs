/*
 * Holds one notification record (three 0/1 flags, two text fields, an ID and a label) in a private
 * struct, and exposes each field through a property that clamps, validates and raises
 * PropertyChanged. Static properties publish every field's limits, default and parameter
 * numbering. GetPayloadData and SetPayloadData turn the record into a C1Packet payload of type 551
 * and back, using one fixed field order, and SetPayloadData can merge its change events into a
 * single event. The GetEPA and SetEPA methods write or read the five NOTIFICATION fields as
 * comma-separated config, macro and command strings under sub-block 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
	/// <summary>
	/// Bindable wrapper over the private struct. Property writes go through the setters, so
	/// clamping, validation and change events apply. Equals and the payload writer read the struct
	/// fields directly.
	/// </summary>
	public class CTIMP017TelcoRxNOTIFICATION : INotifyPropertyChanged
	{
		#region Data
		
		/// <summary>
		/// Single store for every property value. All getters read it, and Equals and
		/// GetPayloadData read it without going through the properties.
		/// </summary>
		private STIMP017TelcoRxNOTIFICATION _TIMP017TelcoRxNOTIFICATION;
		
		// Flag (when false) that the OnPropertyChanged event SHOULD NOT be thrown (used when setting payload data)
		private bool _SendNotification = true;
		
		#endregion
		
		#region Constructor(s)
		
		/// <summary>
		/// The three strings are written straight into the struct, so these writes skip validation
		/// and raise no events. Then SetDefaultValues sends every field through its setter. No
		/// handler can be attached yet during construction, so no PropertyChanged fires here.
		/// </summary>
		public CTIMP017TelcoRxNOTIFICATION()
		{
			// Ensure empty strings are allocated (or all ReferenceEquals would never be equal)
			_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID = string.Empty;
			_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION = string.Empty;
			_TIMP017TelcoRxNOTIFICATION.Label = string.Empty;
			
			SetDefaultValues();
		}
        
		/// <summary>
		/// Runs the default constructor first, so the struct strings are non-null and the defaults
		/// are set before the copy. SetValues then copies every field, ID included, through the
		/// setters. A null argument throws from SetValues.
		/// </summary>
		public CTIMP017TelcoRxNOTIFICATION(CTIMP017TelcoRxNOTIFICATION timp017telcorxnotification) : this() // Explicitly call default constructor
		{
			SetValues(timp017telcorxnotification);
		}
		
		#endregion
		#region Destructor
		
		~CTIMP017TelcoRxNOTIFICATION()
		{
		}
		
		#endregion
		
		#region Properties
		
		public byte NOTIFICATION_INCOMING_CALL
		{
			get { return _TIMP017TelcoRxNOTIFICATION.NOTIFICATION_INCOMING_CALL; }
			set { 
				// Clamps to 0..1 before validating, so assigning 5 stores 1 instead of being
				// rejected. The store and the event happen only when the validator accepts. An
				// event fires even when the new value equals the old one.
				var value2 = value;
			
				// Bounds checking
				if (value2 > 1)
				{
					value2 = 1;
				}
				else if (value2 < 0)
				{
					value2 = 0;
				}
				if (IsValidNOTIFICATION_INCOMING_CALL(value2)) 	{ _TIMP017TelcoRxNOTIFICATION.NOTIFICATION_INCOMING_CALL = value2; OnPropertyChanged("NOTIFICATION_INCOMING_CALL"); }
			}
		}
		
		public string NOTIFICATION_CALLER_ID
		{
			get { return _TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID; }
			set { 
				var value2 = value;
			
				// Strings are not clamped. A value the validator rejects is dropped without error,
				// the old value stays, and no event is raised.
				if (IsValidNOTIFICATION_CALLER_ID(value2)) { _TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID = value2; OnPropertyChanged("NOTIFICATION_CALLER_ID"); }
			}
		}
		
		public string NOTIFICATION_CALL_DURATION
		{
			get { return _TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION; }
			set { 
				var value2 = value;
			
				if (IsValidNOTIFICATION_CALL_DURATION(value2)) { _TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION = value2; OnPropertyChanged("NOTIFICATION_CALL_DURATION"); }
			}
		}
		
		public byte NOTIFICATION_HOOK
		{
			get { return _TIMP017TelcoRxNOTIFICATION.NOTIFICATION_HOOK; }
			set { 
				var value2 = value;
			
				// Bounds checking
				if (value2 > 1)
				{
					value2 = 1;
				}
				else if (value2 < 0)
				{
					value2 = 0;
				}
				if (IsValidNOTIFICATION_HOOK(value2)) 	{ _TIMP017TelcoRxNOTIFICATION.NOTIFICATION_HOOK = value2; OnPropertyChanged("NOTIFICATION_HOOK"); }
			}
		}
		
		public byte NOTIFICATION_RING
		{
			get { return _TIMP017TelcoRxNOTIFICATION.NOTIFICATION_RING; }
			set { 
				var value2 = value;
			
				// Bounds checking
				if (value2 > 1)
				{
					value2 = 1;
				}
				else if (value2 < 0)
				{
					value2 = 0;
				}
				if (IsValidNOTIFICATION_RING(value2)) 	{ _TIMP017TelcoRxNOTIFICATION.NOTIFICATION_RING = value2; OnPropertyChanged("NOTIFICATION_RING"); }
			}
		}
		
		public uint ID
		{
			get { return _TIMP017TelcoRxNOTIFICATION.ID; }
			set { 
				// Values above 4294967040 are clamped down to it. For example, uint.MaxValue
				// (4294967295) is stored as 4294967040, which is the same limit ID_Max reports.
				var value2 = value;
			
				// Bounds checking
				if (value2 > 4294967040)
				{
					value2 = 4294967040;
				}
				else if (value2 < 0)
				{
					value2 = 0;
				}
				if (IsValidID(value2)) 	{ _TIMP017TelcoRxNOTIFICATION.ID = value2; OnPropertyChanged("ID"); }
			}
		}
		
		public string Label
		{
			get { return _TIMP017TelcoRxNOTIFICATION.Label; }
			set { 
				var value2 = value;
			
				// Null, or a string longer than 255 characters, is ignored and the previous label
				// kept. The limit is the same 255 that Label_Max returns.
				if (IsValidLabel(value2)) { _TIMP017TelcoRxNOTIFICATION.Label = value2; OnPropertyChanged("Label"); }
			}
		}
        
        #endregion
		
		#region Static Properties
		
		/// <summary>
		/// Each field gets a block of static metadata: Max, Min, Default, Increment, Precision,
		/// ReadOnly, ArrayCount, Description, ParameterNumber, MaxParameterSize and PropertyID. The
		/// NOTIFICATION fields have parameter numbers 1 to 5, the same numbers the EPA string
		/// methods emit under sub-block 4. ID and Label have parameter number 0 and do not appear
		/// in those strings.
		/// </summary>
		public static byte NOTIFICATION_INCOMING_CALL_Max
		{
			get
			{
				return 1;
			}
		}

		public static byte NOTIFICATION_INCOMING_CALL_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte NOTIFICATION_INCOMING_CALL_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte NOTIFICATION_INCOMING_CALL_Increment
		{
			get
			{
				return 1;
			}
		}
		
		public static byte NOTIFICATION_INCOMING_CALL_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool NOTIFICATION_INCOMING_CALL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint NOTIFICATION_INCOMING_CALL_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string NOTIFICATION_INCOMING_CALL_Description
		{
			get
			{
				return "INCOMING_CALL";
			}
		}
		
		public static uint NOTIFICATION_INCOMING_CALL_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		
		public static uint NOTIFICATION_INCOMING_CALL_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint NOTIFICATION_INCOMING_CALL_PropertyID
		{
			get
			{
				return 84;
			}
		}

		public static uint NOTIFICATION_CALLER_ID_Max
		{
			get
			{
				return 0;
			}
		}

		public static uint NOTIFICATION_CALLER_ID_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint NOTIFICATION_CALLER_ID_Default
		{
			get
			{
				return 1;
			}
		}

		public static uint NOTIFICATION_CALLER_ID_Increment
		{
			get
			{
				return 1;
			}
		}
		
		public static byte NOTIFICATION_CALLER_ID_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool NOTIFICATION_CALLER_ID_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint NOTIFICATION_CALLER_ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string NOTIFICATION_CALLER_ID_Description
		{
			get
			{
				return "CALLER_ID";
			}
		}
		
		public static uint NOTIFICATION_CALLER_ID_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		
		public static uint NOTIFICATION_CALLER_ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint NOTIFICATION_CALLER_ID_PropertyID
		{
			get
			{
				return 85;
			}
		}

		public static uint NOTIFICATION_CALL_DURATION_Max
		{
			get
			{
				return 0;
			}
		}

		public static uint NOTIFICATION_CALL_DURATION_Min
		{
			get
			{
				return 0;
			}
		}

		public static uint NOTIFICATION_CALL_DURATION_Default
		{
			get
			{
				return 1;
			}
		}

		public static uint NOTIFICATION_CALL_DURATION_Increment
		{
			get
			{
				return 1;
			}
		}
		
		public static byte NOTIFICATION_CALL_DURATION_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool NOTIFICATION_CALL_DURATION_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint NOTIFICATION_CALL_DURATION_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string NOTIFICATION_CALL_DURATION_Description
		{
			get
			{
				return "CALL_DURATION";
			}
		}
		
		public static uint NOTIFICATION_CALL_DURATION_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		
		public static uint NOTIFICATION_CALL_DURATION_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint NOTIFICATION_CALL_DURATION_PropertyID
		{
			get
			{
				return 86;
			}
		}

		public static byte NOTIFICATION_HOOK_Max
		{
			get
			{
				return 1;
			}
		}

		public static byte NOTIFICATION_HOOK_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte NOTIFICATION_HOOK_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte NOTIFICATION_HOOK_Increment
		{
			get
			{
				return 1;
			}
		}
		
		public static byte NOTIFICATION_HOOK_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool NOTIFICATION_HOOK_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint NOTIFICATION_HOOK_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string NOTIFICATION_HOOK_Description
		{
			get
			{
				return "HOOK";
			}
		}
		
		public static uint NOTIFICATION_HOOK_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		
		public static uint NOTIFICATION_HOOK_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint NOTIFICATION_HOOK_PropertyID
		{
			get
			{
				return 87;
			}
		}

		public static byte NOTIFICATION_RING_Max
		{
			get
			{
				return 1;
			}
		}

		public static byte NOTIFICATION_RING_Min
		{
			get
			{
				return 0;
			}
		}

		public static byte NOTIFICATION_RING_Default
		{
			get
			{
				return 0;
			}
		}

		public static byte NOTIFICATION_RING_Increment
		{
			get
			{
				return 1;
			}
		}
		
		public static byte NOTIFICATION_RING_Precision
		{
			get
			{
				return 1;
			}
		}
		
		public static bool NOTIFICATION_RING_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public static uint NOTIFICATION_RING_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		public static string NOTIFICATION_RING_Description
		{
			get
			{
				return "RING";
			}
		}
		
		public static uint NOTIFICATION_RING_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		
		public static uint NOTIFICATION_RING_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		
		public static uint NOTIFICATION_RING_PropertyID
		{
			get
			{
				return 88;
			}
		}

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

		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Assigns through the setters, so each assignment raises PropertyChanged when handlers
		/// exist. Because the constructor calls this virtual method, an override runs before any
		/// derived constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			NOTIFICATION_INCOMING_CALL = 0;
			NOTIFICATION_CALLER_ID = "";
			NOTIFICATION_CALL_DURATION = "";
			NOTIFICATION_HOOK = 0;
			NOTIFICATION_RING = 0;
			ID = 0;
			Label = "";
		}
        
		/// <summary>
		/// Copies field by field through the setters, so each value is re-clamped and re-validated,
		/// and one event per property can fire. Unlike SetPayloadData, ID is always copied.
		/// </summary>
		public void SetValues(CTIMP017TelcoRxNOTIFICATION timp017telcorxnotification)
		{
			NOTIFICATION_INCOMING_CALL = timp017telcorxnotification.NOTIFICATION_INCOMING_CALL;
			NOTIFICATION_CALLER_ID = timp017telcorxnotification.NOTIFICATION_CALLER_ID;
			NOTIFICATION_CALL_DURATION = timp017telcorxnotification.NOTIFICATION_CALL_DURATION;
			NOTIFICATION_HOOK = timp017telcorxnotification.NOTIFICATION_HOOK;
			NOTIFICATION_RING = timp017telcorxnotification.NOTIFICATION_RING;
			ID = timp017telcorxnotification.ID;
			Label = timp017telcorxnotification.Label;
		}
		
		/// <summary>
		/// Compares all seven struct fields. For the strings, == is ordinal value equality, so two
		/// separately built records with the same text compare equal.
		/// </summary>
		public override bool Equals(Object other)
		{
			return (other is CTIMP017TelcoRxNOTIFICATION) && 
			       (_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_INCOMING_CALL == ((CTIMP017TelcoRxNOTIFICATION)other)._TIMP017TelcoRxNOTIFICATION.NOTIFICATION_INCOMING_CALL) && 
			       (_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID == ((CTIMP017TelcoRxNOTIFICATION)other)._TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID) && 
			       (_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION == ((CTIMP017TelcoRxNOTIFICATION)other)._TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION) && 
			       (_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_HOOK == ((CTIMP017TelcoRxNOTIFICATION)other)._TIMP017TelcoRxNOTIFICATION.NOTIFICATION_HOOK) && 
			       (_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_RING == ((CTIMP017TelcoRxNOTIFICATION)other)._TIMP017TelcoRxNOTIFICATION.NOTIFICATION_RING) && 
			       (_TIMP017TelcoRxNOTIFICATION.ID == ((CTIMP017TelcoRxNOTIFICATION)other)._TIMP017TelcoRxNOTIFICATION.ID) && 
			       (_TIMP017TelcoRxNOTIFICATION.Label == ((CTIMP017TelcoRxNOTIFICATION)other)._TIMP017TelcoRxNOTIFICATION.Label);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return (IsValidNOTIFICATION_INCOMING_CALL(_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_INCOMING_CALL)) || 
			       (IsValidNOTIFICATION_CALLER_ID(_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID)) || 
			       (IsValidNOTIFICATION_CALL_DURATION(_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION)) || 
			       (IsValidNOTIFICATION_HOOK(_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_HOOK)) || 
			       (IsValidNOTIFICATION_RING(_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_RING)) || 
			       (IsValidID(_TIMP017TelcoRxNOTIFICATION.ID)) || 
			       (IsValidLabel(_TIMP017TelcoRxNOTIFICATION.Label));
		}
		
		/// <summary>
		/// Serializes the record into a type-551 payload, the type SetPayloadData checks for. The
		/// byte order is: incoming-call byte, caller-ID sub-payload, call-duration sub-payload,
		/// hook byte, ring byte, four ID bytes, label sub-payload. It returns false instead of
		/// throwing if any step fails.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			var rtnVal = true;  // Assume success
			
			// Build C1Packet
			C1Packet.InitPayload(out payload, 551, 2);
			
			try
			{
				// The strings are turned into sub-payloads first because their PayloadLength
				// values are needed to size the buffer below.
				var tmp_NOTIFICATION_CALLER_ID = C1Packet.CreateStringPayload(_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALLER_ID, 0);
				var tmp_NOTIFICATION_CALL_DURATION = C1Packet.CreateStringPayload(_TIMP017TelcoRxNOTIFICATION.NOTIFICATION_CALL_DURATION, 0);
				var tmp_Label = C1Packet.CreateStringPayload(_TIMP017TelcoRxNOTIFICATION.Label, 0);
			
				var i = (uint)0;
				// The fixed part is 1 + 1 + 1 + 4 = 7 bytes for the three flags and the ID. Each
				// string adds its sub-payload's PayloadLength. This sum must equal the amount the
				// copies below advance i, or a CopyTo overruns the buffer.
				var length = (uint)((sizeof(byte)) + (tmp_NOTIFICATION_CALLER_ID.Header.PayloadLength) + (tmp_NOTIFICATION_CALL_DURATION.Header.PayloadLength) + (sizeof(byte)) + (sizeof(byte)) + (sizeof(uint)) + (tmp_Label.Header.PayloadLength));
			
				// Initialize data buffer
				payload.Payload = new byte[length];
			
				// Set C1Packet payload
				payload.Payload[i++] = _TIMP017TelcoRxNOTIFICATION.NOTIFICATION_INCOMING_CALL;
				C1Packet.PayloadToByteArray(tmp_NOTIFICATION_CALLER_ID).CopyTo(payload.Payload, i); i += tmp_NOTIFICATION_CALLER_ID.Header.PayloadLength;
				C1Packet.PayloadToByteArray(tmp_NOTIFICATION_CALL_DURATION).CopyTo(payload.Payload, i); i += tmp_NOTIFICATION_CALL_DURATION.Header.PayloadLength;
				payload.Payload[i++] = _TIMP017TelcoRxNOTIFICATION.NOTIFICATION_HOOK;
				payload.Payload[i++] = _TIMP017TelcoRxNOTIFICATION.NOTIFICATION_RING;
				// BitConverter writes the four ID bytes in the machine's byte order.
				// SetPayloadData reads them back with BitConverter.ToUInt32 in the same order.
				BitConverter.GetBytes(_TIMP017TelcoRxNOTIFICATION.ID).CopyTo(payload.Payload, i); i += (uint)(sizeof(uint));
			
				C1Packet.PayloadToByteArray(tmp_Label).CopyTo(payload.Payload, i); i += tmp_Label.Header.PayloadLength;
			
				// Runs last, once the buffer holds every field.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception becomes false. The out payload still holds whatever InitPayload
				// and the completed steps put in it, so callers should check the return value
				// before sending it.
				rtnVal = false;
			}
			
			return rtnVal;
		}
		
		/// <summary>
		/// Decodes a type-551 payload in the same field order GetPayloadData writes. Every value
		/// goes through its setter, so clamping and validation apply to received data. With
		/// sendNotifications false, per-property events are suppressed and one
		/// "TIMP017TelcoRxNOTIFICATION" event is raised at the end instead.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			var rtnVal = true;  // Assume success
			
			// Validate type
			if (payload.Header.PayloadType == 551)
			{
				try
				{
					// Set conditions
					if (sendNotifications == false) { _SendNotification = false; }
			
					var i = (uint)0;
				
					NOTIFICATION_INCOMING_CALL = payload.Payload[i++];
					var tmp_NOTIFICATION_CALLER_ID = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					NOTIFICATION_CALLER_ID = Encoding.UTF8.GetString(tmp_NOTIFICATION_CALLER_ID.Payload);
					var tmp_NOTIFICATION_CALL_DURATION = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					NOTIFICATION_CALL_DURATION = Encoding.UTF8.GetString(tmp_NOTIFICATION_CALL_DURATION.Payload);
					NOTIFICATION_HOOK = payload.Payload[i++];
					NOTIFICATION_RING = payload.Payload[i++];
					// With isCopy true the received ID is skipped and the current ID kept. The
					// cursor still advances by four bytes in both cases, so the label that follows
					// is read from the right offset.
					if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)i); }
					i += (uint)(sizeof(uint));
					var tmp_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					Label = Encoding.UTF8.GetString(tmp_Label.Payload);
			
					// Restore conditions
					if (sendNotifications == false) 
					{ 
						_SendNotification = true;
						// Raised only after the flag is restored, so subscribers see one event
						// after all fields have been updated.
						OnPropertyChanged("TIMP017TelcoRxNOTIFICATION");
					}
				}
				catch
				{
					// A short or malformed payload, for example one that ends before the ID,
					// throws here. Properties assigned before the failure keep their new values,
					// and the flag is restored without raising the batch event.
					_SendNotification = true;
					rtnVal = false;
				}
			}
			else
			{
				// Any other payload type is refused without touching any field.
				rtnVal = false;
			}
			
			return rtnVal;
		}
		
		/// <summary>
		/// Builds the line prefix "4,&lt;ID&gt;,", so with ID 7 the prefix is "4,7,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			var configBeginning = string.Format("{0},{1},", ((ushort)4), ID);
			
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends to configString, never replaces it. It adds five CRLF-ended lines, prefix then
		/// sub-block 4, parameter number and value. With prefix "4,7," and defaults, the first line
		/// is "4,7,4,1,0". ID and Label get no line of their own.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 1, NOTIFICATION_INCOMING_CALL);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 2, NOTIFICATION_CALLER_ID);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 3, NOTIFICATION_CALL_DURATION);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 4, NOTIFICATION_HOOK);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 4, 5, NOTIFICATION_RING);
		}
		
		/// <summary>
		/// Unlike GetEPAConfigString, this overwrites configString rather than appending. It gives
		/// "4,&lt;ID&gt;" with no trailing comma or newline.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", ((ushort)4), ID);
		}
		
		/// <summary>
		/// Only sub-block 4 with parameter 1 to 5 writes macrostring, as
		/// "&lt;prefix&gt;,&lt;value&gt;". Any other pair leaves macrostring as the caller passed
		/// it.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			var value = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			switch (subBlockNumber)
			{
			case 4:
				switch(parameterNumber)
				{
				case 1: macrostring = string.Format("{0},{1}", prefix, NOTIFICATION_INCOMING_CALL); break;
				case 2: macrostring = string.Format("{0},{1}", prefix, NOTIFICATION_CALLER_ID); break;
				case 3: macrostring = string.Format("{0},{1}", prefix, NOTIFICATION_CALL_DURATION); break;
				case 4: macrostring = string.Format("{0},{1}", prefix, NOTIFICATION_HOOK); break;
				case 5: macrostring = string.Format("{0},{1}", prefix, NOTIFICATION_RING); break;
				}
				break;
			}
		}
		
		/// <summary>
		/// Sums the MaxParameterSize of the three flags, the two NOTIFICATION strings and ID. Every
		/// one of them is 0, so the result is "0".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			var length = NOTIFICATION_INCOMING_CALL_MaxParameterSize + NOTIFICATION_CALLER_ID_MaxParameterSize + NOTIFICATION_CALL_DURATION_MaxParameterSize + NOTIFICATION_HOOK_MaxParameterSize + NOTIFICATION_RING_MaxParameterSize + ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}", length);
		}
		
		/// <summary>
		/// Appends the fields in parameter order: 1 for incoming call, 2 for caller ID, 3 for call
		/// duration, 4 for hook, 5 for ring. Numbers go through ConvertNumberToString with their
		/// MaxParameterSize and their own digit count, and the strings are appended as they are.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
		    payload = payload + C1Packet.ConvertNumberToString(NOTIFICATION_INCOMING_CALL, NOTIFICATION_INCOMING_CALL_MaxParameterSize, (NOTIFICATION_INCOMING_CALL.ToString().Length));
		    payload = payload + NOTIFICATION_CALLER_ID;
		    payload = payload + NOTIFICATION_CALL_DURATION;
		    payload = payload + C1Packet.ConvertNumberToString(NOTIFICATION_HOOK, NOTIFICATION_HOOK_MaxParameterSize, (NOTIFICATION_HOOK.ToString().Length));
		    payload = payload + C1Packet.ConvertNumberToString(NOTIFICATION_RING, NOTIFICATION_RING_MaxParameterSize, (NOTIFICATION_RING.ToString().Length));
		}
		
		/// <summary>
		/// Reads three numbers with one shared cursor, in the order incoming call, hook, ring.
		/// Convert.ToByte throws for values outside the byte range rather than clamping. Values
		/// from 2 to 255 pass and are then clamped to 1 by the setters.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			var i = 0;
			
			NOTIFICATION_INCOMING_CALL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, NOTIFICATION_INCOMING_CALL_MaxParameterSize));
			NOTIFICATION_HOOK = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, NOTIFICATION_HOOK_MaxParameterSize));
			NOTIFICATION_RING = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, NOTIFICATION_RING_MaxParameterSize));
		}
		
		#endregion
		#region Private Methods
		/// <summary>
		/// Accepts 0 and 1, the same range as the _Min and _Max properties. Because the setter
		/// clamps first, every value it hands over passes.
		/// </summary>
		protected bool IsValidNOTIFICATION_INCOMING_CALL(byte notification_incoming_call)
		{
			var rtnVal = true;
			
			// Bounds checking
			if (notification_incoming_call < 0 || notification_incoming_call > 1) { rtnVal = false; }
			else if (notification_incoming_call % 1 != 0 && notification_incoming_call != 1) { rtnVal = false; }
			
			return rtnVal;
		}
		
		protected bool IsValidNOTIFICATION_CALLER_ID(string notification_caller_id)
		{
			var rtnVal = true;
			
			// Bounds checking
			if (notification_caller_id == null || notification_caller_id.Length < 0 || notification_caller_id.Length > 0) { rtnVal = false; }
			
			return rtnVal;
		}
		
		protected bool IsValidNOTIFICATION_CALL_DURATION(string notification_call_duration)
		{
			var rtnVal = true;
			
			// Bounds checking
			if (notification_call_duration == null || notification_call_duration.Length < 0 || notification_call_duration.Length > 0) { rtnVal = false; }
			
			return rtnVal;
		}
		
		protected bool IsValidNOTIFICATION_HOOK(byte notification_hook)
		{
			var rtnVal = true;
			
			// Bounds checking
			if (notification_hook < 0 || notification_hook > 1) { rtnVal = false; }
			else if (notification_hook % 1 != 0 && notification_hook != 1) { rtnVal = false; }
			
			return rtnVal;
		}
		
		protected bool IsValidNOTIFICATION_RING(byte notification_ring)
		{
			var rtnVal = true;
			
			// Bounds checking
			if (notification_ring < 0 || notification_ring > 1) { rtnVal = false; }
			else if (notification_ring % 1 != 0 && notification_ring != 1) { rtnVal = false; }
			
			return rtnVal;
		}
		
		/// <summary>
		/// Accepts 0 through 4294967040, matching ID_Max. The ID setter clamps before calling this,
		/// so the check always passes from there.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			var rtnVal = true;
			
			// Bounds checking
			if (id < 0 || id > 4294967040) { rtnVal = false; }
			else if (id % 1 != 0 && id != 4294967040) { rtnVal = false; }
			
			return rtnVal;
		}
		
		/// <summary>
		/// The limit is counted in string characters (Length), up to 255. Null is rejected.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			var rtnVal = true;
			
			// Bounds checking
			if (label == null || label.Length < 0 || label.Length > 255) { rtnVal = false; }
			
			return rtnVal;
		}
		
		#endregion
		#region Events
		public virtual event PropertyChangedEventHandler PropertyChanged;
                
		/// <summary>
		/// Raises the event only when at least one handler is attached and notifications are not
		/// suppressed by SetPayloadData.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
		
		/// <summary>
		/// The fields are declared in the same order that GetPayloadData writes them and
		/// SetPayloadData reads them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)] // TO BE MARSHALED TO C++, CHANGES MUST BE MIRRORED THERE!!!!
		private struct STIMP017TelcoRxNOTIFICATION
		{
			
			public byte NOTIFICATION_INCOMING_CALL;
			public string NOTIFICATION_CALLER_ID; // 0 MAX BYTES (X-BYTES PER CHAR)
			public string NOTIFICATION_CALL_DURATION; // 0 MAX BYTES (X-BYTES PER CHAR)
			public byte NOTIFICATION_HOOK;
			public byte NOTIFICATION_RING;
			public uint ID;
			public string Label; // 255 MAX BYTES (X-BYTES PER CHAR)
		}
	}
}

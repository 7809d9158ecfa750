/*
 * Keeps a reserved string, a 32-bit request ID and a label for block 12 in a private struct and
 * exposes them as validated properties that raise PropertyChanged. Each setter runs its IsValid
 * check and stores and notifies only on success, so a rejected value is dropped silently and the
 * old value stays. GetPayloadData writes the fields as reserved string, ID, label into a C1Packet
 * payload, and SetPayloadData reads them back in that same order, so the two must change together.
 * The static members are fixed per-field metadata, and the EPA methods turn the ID and reserved
 * string into comma-separated text.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;


namespace AlmeLia
{
	public class Block5Config: INotifyPropertyChanged
		{
			
			/// <summary>
			/// Backing store for all three values; Equals, IsValid and GetPayloadData read this
			/// struct directly instead of going through the properties.
			/// </summary>
			private Block5Values _BoxDevRSVD5;
			
			/// <summary>
			/// OnPropertyChanged raises nothing while this is false; SetPayloadData clears it for a
			/// muted bulk load and sets it back to true when it finishes or fails.
			/// </summary>
			private bool _SendNotification = true;
			
			public Block5Config()
			{
				// The strings start empty so the struct never holds null before SetDefaultValues
				// assigns through the validating setters.
				_BoxDevRSVD5.RSVD5_RESERVED = string.Empty;
				_BoxDevRSVD5.Label = string.Empty;
				this.SetDefaultValues();
			}

			/// <summary>
			/// Runs the default constructor first, then copies through the setters; no handler can
			/// be attached yet, so no events are raised here.
			/// </summary>
			public Block5Config(Block5Config boxdevrsvd5) : 
					this()
			{
				this.SetValues(boxdevrsvd5);
			}
	
			~Block5Config()
			{
			}
			
			public string RSVD5_RESERVED
			{
				get
				{
					return _BoxDevRSVD5.RSVD5_RESERVED;
				}
				set
				{
					String Value = value;

					// Only the empty string passes this check, so any other value, null included,
					// is ignored without an event and the field stays empty.
					if (IsValidRSVD5_RESERVED(Value))
					{
						_BoxDevRSVD5.RSVD5_RESERVED = Value;
						OnPropertyChanged("RSVD5_RESERVED");
					}
				}
			}
			
			public UInt32 ID
			{
				get
				{
					return _BoxDevRSVD5.ID;
				}
				set
				{
					UInt32 Value = value;
					
					// Values above the maximum are clamped, not rejected; setting 4294967295
					// stores 4294967040 and raises the ID event.
					if (Value > 4294967040)
						Value = 4294967040;
					
					if (Value < 0)
						Value = 0;

					if (IsValidID(Value))
					{
						_BoxDevRSVD5.ID = Value;
						OnPropertyChanged("ID");
					}
				}
			}
			
			public string Label
			{
				get
				{
					return _BoxDevRSVD5.Label;
				}
				set
				{
					String Value = value;

					// Null or a string longer than 255 characters is ignored with no event; a
					// label of exactly 255 characters is kept.
					if (IsValidLabel(Value))
					{
						_BoxDevRSVD5.Label = Value;
						OnPropertyChanged("Label");
					}
				}
			}
			
			/// <summary>
			/// The static members from here on are constant descriptors for each field; inside this
			/// class only GetEPAPayloadLength reads any of them, summing the two MaxParameterSize
			/// values.
			/// </summary>
			public static UInt32 RSVD5_RESERVED_Max
			{
				get { return 0;}
			}
			
			public static UInt32 RSVD5_RESERVED_Min
			{
				get { return 0;}
			}
			
			public static UInt32 RSVD5_RESERVED_Default
			{
				get { return 1;}
			}
			
			public static UInt32 RSVD5_RESERVED_Increment
			{
				get { return 1;}
			}
			
			public static byte RSVD5_RESERVED_Precision
			{
				get { return 1;}
			}
			
			public static bool RSVD5_RESERVED_ReadOnly
			{
				get { return true;}
			}
			
			public static UInt32 RSVD5_RESERVED_ArrayCount
			{
				get { return 0;}
			}
			
			public static string RSVD5_RESERVED_Description
			{
				get { return "RESERVED";}
			}
			
			public static UInt32 RSVD5_RESERVED_ParameterNumber
			{
				get { return 1;}
			}
			
			public static UInt32 RSVD5_RESERVED_MaxParameterSize
			{
				get { return 0;}
			}
			
			public static UInt32 RSVD5_RESERVED_PropertyID
			{
				get { return 1096;}
			}
			
			/// <summary>
			/// Same limit as the literal used by the ID setter and IsValidID, so a change to one
			/// must be made in all three places.
			/// </summary>
			public static UInt32 ID_Max
			{
				get { return 4294967040;}
			}
			
			public static UInt32 ID_Min
			{
				get { return 0;}
			}
			
			public static UInt32 ID_Default
			{
				get { return 0;}
			}
			
			public static UInt32 ID_Increment
			{
				get { return 1;}
			}
			
			public static byte ID_Precision
			{
				get { return 1;}
			}
			
			public static bool ID_ReadOnly
			{
				get { return false;}
			}
			
			public static UInt32 ID_ArrayCount
			{
				get { return 0;}
			}
			
			public static string ID_Description
			{
				get { return "";}
			}
			
			public static UInt32 ID_ParameterNumber
			{
				get { return 0;}
			}
			
			public static UInt32 ID_MaxParameterSize
			{
				get { return 0;}
			}
			
			public static UInt32 ID_PropertyID
			{
				get { return 1582;}
			}
			
			/// <summary>
			/// Matches the 255-character limit in IsValidLabel.
			/// </summary>
			public static UInt32 Label_Max
			{
				get { return 255;}
			}
			
			public static UInt32 Label_Min
			{
				get { return 0;}
			}
			
			public static UInt32 Label_Default
			{
				get { return 0;}
			}
			
			public static UInt32 Label_Increment
			{
				get { return 1;}
			}
			
			public static byte Label_Precision
			{
				get { return 1;}
			}
			
			public static bool Label_ReadOnly
			{
				get { return false;}
			}
			
			public static UInt32 Label_ArrayCount
			{
				get { return 0;}
			}
			
			public static string Label_Description
			{
				get { return "";}
			}
			
			public static UInt32 Label_ParameterNumber
			{
				get { return 0;}
			}
			
			public static UInt32 Label_MaxParameterSize
			{
				get { return 0;}
			}
			
			public static UInt32 Label_PropertyID
			{
				get { return 65538;}
			}
			
			/// <summary>
			/// Assigns through the setters, so each default is validated and raises one event per
			/// field when a handler is attached and notifications are on.
			/// </summary>
			public virtual void SetDefaultValues()
			{
				RSVD5_RESERVED = "";
				ID = 0;
				Label = "";
			}
			
			/// <summary>
			/// Copies field by field through the setters, so a source value that fails validation
			/// leaves this object's old value; a null source throws on the first read.
			/// </summary>
			public void SetValues(Block5Config boxdevrsvd5)
			{
				this.RSVD5_RESERVED = boxdevrsvd5.RSVD5_RESERVED;
				this.ID = boxdevrsvd5.ID;
				this.Label = boxdevrsvd5.Label;
			}
			
			/// <summary>
			/// Equal when the reserved string, ID and label match by value; null or any other type
			/// gives false.
			/// </summary>
			public override bool Equals(object other)
			{
				bool IsEqual = false;
				
				if (other is Block5Config &&
					this._BoxDevRSVD5.RSVD5_RESERVED == ((Block5Config)(other))._BoxDevRSVD5.RSVD5_RESERVED &&
					this._BoxDevRSVD5.ID == ((Block5Config)(other))._BoxDevRSVD5.ID &&
					this._BoxDevRSVD5.Label == ((Block5Config)(other))._BoxDevRSVD5.Label
					)
						IsEqual = true;
				
				return IsEqual;
			}
			
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}
			
			/// <summary>
			/// The checks are joined by &amp;&amp;, so the result is false only when all three
			/// fields fail at once; an empty reserved string alone makes it true.
			/// </summary>
			public virtual bool IsValid()
			{
				bool bRet = true;
				
				if (!IsValidRSVD5_RESERVED(_BoxDevRSVD5.RSVD5_RESERVED) &&
					!IsValidID(_BoxDevRSVD5.ID) &&
					!IsValidLabel(_BoxDevRSVD5.Label)
					)
						bRet = false;
				
				return bRet;
			}
			
			/// <summary>
			/// InitPayload runs before the try, so the out parameter is always assigned even when a
			/// later step throws and false is returned; the header length is filled in last by
			/// CalculatePayloadLength.
			/// </summary>
			public virtual bool GetPayloadData(out C1Packet.SPayload payload)
			{
				bool bRet = true;
				
				C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.BoxDevRSVD5, (byte)2);
				
				try
				{
					C1Packet.SPayload pRSVD5_RESERVED = C1Packet.CreateStringPayload(_BoxDevRSVD5.RSVD5_RESERVED, 0);
					
					C1Packet.SPayload pLabel = C1Packet.CreateStringPayload(_BoxDevRSVD5.Label, 0);
					
					UInt32 Index = 0;
					
					// The buffer is the two string sub-payload lengths plus 4 bytes for the ID,
					// and Index advances by those same amounts so each piece starts right after
					// the previous one.
					UInt32 PayloadTempLength = (UInt32)(pRSVD5_RESERVED.Header.PayloadLength + 4 + pLabel.Header.PayloadLength);
					payload.Payload = new byte[PayloadTempLength];
					
					C1Packet.PayloadToByteArray(pRSVD5_RESERVED).CopyTo(payload.Payload, Index);
					Index += pRSVD5_RESERVED.Header.PayloadLength;
					
					// BitConverter writes in the machine's byte order, which BitConverter.ToUInt32
					// in SetPayloadData reads back the same way.
					BitConverter.GetBytes(_BoxDevRSVD5.ID).CopyTo(payload.Payload, Index);
					Index += (UInt32)sizeof(UInt32);
					
					C1Packet.PayloadToByteArray(pLabel).CopyTo(payload.Payload, Index);
					Index += pLabel.Header.PayloadLength;
					
					C1Packet.CalculatePayloadLength(ref payload);
				}
				catch
				{
					bRet = false;
				}
				
				return bRet;
			}
			
			/// <summary>
			/// A payload of any other type returns false and changes nothing. Each decoded value
			/// goes through its setter, so one that fails validation, such as a non-empty reserved
			/// string, is skipped without error; on an exception, fields already assigned keep
			/// their new values.
			/// </summary>
			public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
			{
				bool bRet = true;
				
				if (payload.Header.PayloadType == (UInt16)Constants.EDataType.BoxDevRSVD5)
				{
					try
					{
						 // With sendNotifications false, per-field events are muted and replaced
						 // by a single BoxDevRSVD5 event at the end.
						 if (!sendNotifications) _SendNotification = false;
						
						UInt32 Index = 0;
						
						// ByteArrayToPayload advances Index past the sub-payload it reads, leaving
						// it at the first byte of the ID.
						C1Packet.SPayload spRSVD5_RESERVED = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
						RSVD5_RESERVED = Encoding.UTF8.GetString(spRSVD5_RESERVED.Payload);
						
						// With isCopy true the ID keeps its current value, but Index still moves 4
						// bytes so the label is read from the right offset.
						if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)Index);
						Index += sizeof(UInt32);
						
						C1Packet.SPayload spLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
						Label = Encoding.UTF8.GetString(spLabel.Payload);
						
						if (!sendNotifications)
						{
							_SendNotification = true;
							OnPropertyChanged("BoxDevRSVD5");
						}
					}
					catch
					{
						// Turns notifications back on whether or not this call muted them, so a
						// failed load never leaves events switched off.
						_SendNotification = true;
						bRet = false;
					}
				}
				else
				{
					bRet = false;
				}
				
				return bRet;
			}
			
			#region EPA 2.0 accessors.
			
			/// <summary>
			/// Builds block number 12, the ID and a trailing comma (ID 7 gives "12,7,") and passes
			/// it to the virtual two-argument overload, which leaves configString as passed in this
			/// class.
			/// </summary>
			public virtual void GetEPAConfigString(ref string configString)
			{
				string configBeginning = string.Format(
					"{0},{1},",
					(UInt16)12,
					this.ID);
				
				GetEPAConfigString(configBeginning, ref configString);
			}
			
			public virtual void GetEPAConfigString(string configBeginning, ref string configString)
			{
			}
			
			/// <summary>
			/// Same prefix without the trailing comma; ID 7 gives "12,7".
			/// </summary>
			public virtual void GetEPAGroupConfigString(ref string configString)
			{
				configString = String.Format(
					"{0},{1}",
					(UInt16)12,
					this.ID);
			}
			
			/// <summary>
			/// Only sub-block 12 with parameter 1 writes macrostring, as the prefix, a comma and
			/// the reserved string; any other pair leaves macrostring as the caller passed it.
			/// </summary>
			public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
			{
				
				string commandBeginning = string.Format(
					"{0},{1},{2},",
					prefix,
					subBlockNumber,
					parameterNumber);
				
				if ((int)subBlockNumber == (UInt16)12)
				{
					switch (parameterNumber)
					{
						case 1: // RSVD5_RESERVED
							macrostring = String.Format("{0},{1}", prefix, RSVD5_RESERVED);
							break;
					}
				}
			}
			
			/// <summary>
			/// Both sizes are 0, so the result is "0"; the label size is not part of the sum.
			/// </summary>
			public virtual void GetEPAPayloadLength(ref string payloadLength)
			{
				UInt32 length = RSVD5_RESERVED_MaxParameterSize +
					ID_MaxParameterSize;
				
				payloadLength = String.Format("{0}", length);
			}
			
			/// <summary>
			/// The reserved string can only be empty, so the caller's text comes back with the same
			/// contents.
			/// </summary>
			public virtual void GetEPACommandPayload(ref string payload)
			{
				payload = payload + (RSVD5_RESERVED);
			}
			
			public virtual void SetEPACommandPayload(string payload)
			{
			}
 
			#endregion
			
			// Validation routines for properties: These functions will check their respective property.
			// The properties call this method prior to setting their value to ensure an invalid value
			// is not set.  A boolean is returned, TRUE = valid, FALSE = not valid.
			
			protected bool IsValidRSVD5_RESERVED(string rsvd5_reserved)
			{
				// Only the empty string passes; null or any non-empty string returns false.
				bool bRet = true;
				
				// Data type String
				
				// String length
				if (rsvd5_reserved == null || rsvd5_reserved.Length < 0 || rsvd5_reserved.Length > 0)
					bRet = false;
				
				return bRet;
			}
			
			protected bool IsValidID(UInt32 id)
			{
				// Valid IDs run from 0 to 4294967040 inclusive; the ID setter clamps first, so it
				// never passes a larger value here.
				bool bRet = true;
				
				// Max and Min range checking
				
				if (id < 0 || id > 4294967040)
				{
					bRet = false;
				}
				// Increment check
				
				// Only check against the increment if the user did not select the max
				// value.  This is necessary because if the user chooses the max value
				// as the new value but the increment is not even, we still want the
				// opportunity to accept the new value.
				
				else if ((id % (UInt32)1 != 0) && (id != 4294967040))
				{
					bRet = false;
				}
				
				return bRet;
			}
			
			protected bool IsValidLabel(string label)
			{
				// The label must be non-null and at most 255 characters; an empty label is valid.
				bool bRet = true;
				
				// Data type String
				
				// String length
				if (label == null || label.Length < 0 || label.Length > 255)
					bRet = false;
				
				return bRet;
			}
			
		#region Property Change Notification Events
		
		// This event will get called after a successful
		// value change on one of the properties.

		public virtual event PropertyChangedEventHandler PropertyChanged;

		// Create the OnPropertyChanged method to raise the event
		protected virtual void OnPropertyChanged(string name)
		{
			// The name passed is the property name, or BoxDevRSVD5 for a muted bulk load from
			// SetPayloadData.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		
		#endregion
				
		#region Private data structures
		
		/// <summary>
		/// Sequential, one-byte-packed layout holding the three values; as a private type, only
		/// this class reads or writes it.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct Block5Values
		{
			public string RSVD5_RESERVED;
			public UInt32 ID;
			public string Label;
		}
		#endregion Private data structures
	}
}

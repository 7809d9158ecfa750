/*
 * Holds the eight settings of one microphone filter block (type, center frequency, gain,
 * bandwidth, enable flag, a coefficient string of up to three characters, an index and an alias)
 * in a private packed struct, and exposes them as properties that clamp numbers to fixed ranges,
 * check them against a step and raise PropertyChanged. Static properties publish each parameter's
 * limits, parameter number, maximum text width and property ID. Values move in and out through two
 * encodings: a binary payload of type 428 built by GetPayloadData and parsed by SetPayloadData,
 * and text forms for sub-block 8 (config lines, macro strings and a fixed-width command payload).
 * The readers on both paths assign through the property setters, so incoming data is clamped and
 * validated like user input. A value that fails validation leaves the old value in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
	/// <summary>
	/// Implements INotifyPropertyChanged so that bound views see each accepted change; all mutable
	/// state is the struct field plus the notification flag.
	/// </summary>
	public class CTIMP014MicrophoneFILTER_2 : INotifyPropertyChanged
	// IPX class: CTIMP014MicrophoneFILTER_2
	// IPX description: 
	{
		// IPX actual minimums, maximums, and defaults
		#region
		// IPX parameter FILTER_2_TYPE
		public static byte FILTER_2_TYPE_Max { get { return 11; } }
		/// <summary>
		/// Each metadata group below gives limits that match the clamp in its setter and the test
		/// in its validator. ParameterNumber is the index used in the sub-block 8 text formats, and
		/// MaxParameterSize is the character width used by the command payload.
		/// </summary>
		public static byte FILTER_2_TYPE_Min { get { return 0; } }
		public static byte FILTER_2_TYPE_Default { get { return 0; } }
		public static byte FILTER_2_TYPE_Increment { get { return 1; } }
		public static byte FILTER_2_TYPE_Precision { get { return 1; } }
		public static bool FILTER_2_TYPE_ReadOnly { get { return false; } }
		public static uint FILTER_2_TYPE_ArrayCount { get { return 0; } }
		public static string FILTER_2_TYPE_Description { get { return "TYPE"; } }
		/// <summary>
		/// Parameter numbers 1 to 6 run in the same order as the cases in GetEPAMacroString and the
		/// lines written by GetEPAConfigString.
		/// </summary>
		public static uint FILTER_2_TYPE_ParameterNumber { get { return 1; } }
		/// <summary>
		/// The MaxParameterSize values are summed by GetEPAPayloadLength and passed as field widths
		/// when the command payload is built and parsed.
		/// </summary>
		public static uint FILTER_2_TYPE_MaxParameterSize { get { return 3; } }
		public static uint FILTER_2_TYPE_PropertyID { get { return 35; } }

		// IPX parameter FILTER_2_FCY
		public static decimal FILTER_2_FCY_Max { get { return 20000.000M; } }
		public static decimal FILTER_2_FCY_Min { get { return 20.000M; } }
		public static decimal FILTER_2_FCY_Default { get { return 1000.000M; } }
		public static decimal FILTER_2_FCY_Increment { get { return 0.010M; } }
		public static byte FILTER_2_FCY_Precision { get { return 2; } }
		public static bool FILTER_2_FCY_ReadOnly { get { return false; } }
		public static uint FILTER_2_FCY_ArrayCount { get { return 0; } }
		public static string FILTER_2_FCY_Description { get { return "FCY"; } }
		public static uint FILTER_2_FCY_ParameterNumber { get { return 2; } }
		public static uint FILTER_2_FCY_MaxParameterSize { get { return 10; } }
		public static uint FILTER_2_FCY_PropertyID { get { return 36; } }

		// IPX parameter FILTER_2_GAIN
		public static decimal FILTER_2_GAIN_Max { get { return 15.000M; } }
		public static decimal FILTER_2_GAIN_Min { get { return -15.000M; } }
		public static decimal FILTER_2_GAIN_Default { get { return 0.000M; } }
		public static decimal FILTER_2_GAIN_Increment { get { return 0.010M; } }
		public static byte FILTER_2_GAIN_Precision { get { return 2; } }
		public static bool FILTER_2_GAIN_ReadOnly { get { return false; } }
		public static uint FILTER_2_GAIN_ArrayCount { get { return 0; } }
		public static string FILTER_2_GAIN_Description { get { return "GAIN"; } }
		public static uint FILTER_2_GAIN_ParameterNumber { get { return 3; } }
		public static uint FILTER_2_GAIN_MaxParameterSize { get { return 7; } }
		public static uint FILTER_2_GAIN_PropertyID { get { return 37; } }

		// IPX parameter FILTER_2_BW
		public static decimal FILTER_2_BW_Max { get { return 5.000M; } }
		public static decimal FILTER_2_BW_Min { get { return 0.050M; } }
		public static decimal FILTER_2_BW_Default { get { return 0.330M; } }
		public static decimal FILTER_2_BW_Increment { get { return 0.001M; } }
		public static byte FILTER_2_BW_Precision { get { return 2; } }
		public static bool FILTER_2_BW_ReadOnly { get { return false; } }
		public static uint FILTER_2_BW_ArrayCount { get { return 0; } }
		public static string FILTER_2_BW_Description { get { return "BW"; } }
		public static uint FILTER_2_BW_ParameterNumber { get { return 4; } }
		public static uint FILTER_2_BW_MaxParameterSize { get { return 7; } }
		public static uint FILTER_2_BW_PropertyID { get { return 38; } }

		// IPX parameter FILTER_2_ENABLE
		public static byte FILTER_2_ENABLE_Max { get { return 2; } }
		public static byte FILTER_2_ENABLE_Min { get { return 0; } }
		public static byte FILTER_2_ENABLE_Default { get { return 0; } }
		public static byte FILTER_2_ENABLE_Increment { get { return 1; } }
		public static byte FILTER_2_ENABLE_Precision { get { return 1; } }
		public static bool FILTER_2_ENABLE_ReadOnly { get { return false; } }
		public static uint FILTER_2_ENABLE_ArrayCount { get { return 0; } }
		public static string FILTER_2_ENABLE_Description { get { return "ENABLE"; } }
		public static uint FILTER_2_ENABLE_ParameterNumber { get { return 5; } }
		public static uint FILTER_2_ENABLE_MaxParameterSize { get { return 6; } }
		public static uint FILTER_2_ENABLE_PropertyID { get { return 39; } }

		// IPX parameter FILTER_2_ALL
		public static uint FILTER_2_ALL_Max { get { return 3; } }
		public static uint FILTER_2_ALL_Min { get { return 0; } }
		public static uint FILTER_2_ALL_Default { get { return 1; } }
		public static uint FILTER_2_ALL_Increment { get { return 1; } }
		public static byte FILTER_2_ALL_Precision { get { return 1; } }
		public static bool FILTER_2_ALL_ReadOnly { get { return false; } }
		public static uint FILTER_2_ALL_ArrayCount { get { return 0; } }
		public static string FILTER_2_ALL_Description { get { return "ALL"; } }
		public static uint FILTER_2_ALL_ParameterNumber { get { return 6; } }
		public static uint FILTER_2_ALL_MaxParameterSize { get { return 3; } }
		public static uint FILTER_2_ALL_PropertyID { get { return 40; } }

		// IPX parameter ID
		public static uint ID_Max { get { return 0xFFFFFF00; } }
		public static uint ID_Min { get { return 0; } }
		public static uint ID_Default { get { return 0; } }
		public static uint ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return ""; } }
		public static uint ID_ParameterNumber { get { return 0; } }
		/// <summary>
		/// A width of 0 means ID adds nothing to the command payload length.
		/// </summary>
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 1582; } }

		// IPX parameter Label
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
		public static uint Label_PropertyID { get { return 0x00010002; } }
		#endregion

		// IPX member declarations : 2
		#region
		private STIMP014MicrophoneFILTER_2 _TIMP014MicrophoneFILTER_2;
		/// <summary>
		/// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a quiet load
		/// and sets it back afterwards, including when the load fails.
		/// </summary>
		private bool _SendNotification = true;
		#endregion
		
		// IPX member properties : 8
		#region
		public byte FILTER_2_TYPE
		{
			get
			{
				return this._TIMP014MicrophoneFILTER_2.FILTER_2_TYPE;
			}
			set
			{
				// Clamps to 0–11 before validating, so an input of 200 is stored as 11.
				byte tempValue = value;
				if (tempValue > 11)
					tempValue = 11;
				else if (tempValue < 0)
					tempValue = 0;
				
				// A value that fails validation is dropped silently: the field keeps its previous
				// value and no notification is raised.
				if (IsValidFILTER_2_TYPE(tempValue))
				{
					// Assigns straight into the struct field. Because the struct is held as a
					// field of value type, this changes the held data in place rather than a copy.
					this._TIMP014MicrophoneFILTER_2.FILTER_2_TYPE = tempValue;
					OnPropertyChanged("FILTER_2_TYPE");
					
				}
			}
		} //byte FILTER_2_TYPE
		
		public decimal FILTER_2_FCY
		{
			get
			{
				return this._TIMP014MicrophoneFILTER_2.FILTER_2_FCY;
			}
			set
			{
				decimal tempValue = value;
				// Out-of-range input is pinned to the nearest limit, so 25000 becomes 20000.000
				// and 5 becomes 20.000. Values already in range are kept as given and only then
				// checked against the 0.01 step.
				if (tempValue > 20000.000M)
					tempValue = 20000.000M;
				else if (tempValue < 20.000M)
					tempValue = 20.000M;
				
				// For example, 100.005 survives clamping but fails the step test, so the old
				// frequency stays.
				if (IsValidFILTER_2_FCY(tempValue))
				{
					this._TIMP014MicrophoneFILTER_2.FILTER_2_FCY = tempValue;
					OnPropertyChanged("FILTER_2_FCY");
					
				}
			}
		} //decimal FILTER_2_FCY
		
		public decimal FILTER_2_GAIN
		{
			get
			{
				return this._TIMP014MicrophoneFILTER_2.FILTER_2_GAIN;
			}
			set
			{
				decimal tempValue = value;
				// Clamps to ±15, so -20 becomes -15.000. A value such as 3.333 is in range but
				// fails the 0.01 step check and is ignored.
				if (tempValue > 15.000M)
					tempValue = 15.000M;
				else if (tempValue < -15.000M)
					tempValue = -15.000M;
				
				if (IsValidFILTER_2_GAIN(tempValue))
				{
					this._TIMP014MicrophoneFILTER_2.FILTER_2_GAIN = tempValue;
					OnPropertyChanged("FILTER_2_GAIN");
					
				}
			}
		} //decimal FILTER_2_GAIN
		
		public decimal FILTER_2_BW
		{
			get
			{
				return this._TIMP014MicrophoneFILTER_2.FILTER_2_BW;
			}
			set
			{
				decimal tempValue = value;
				// Clamps to 0.05–5. With a 0.001 step, the validator accepts any in-range value
				// that has at most three decimal places.
				if (tempValue > 5.000M)
					tempValue = 5.000M;
				else if (tempValue < 0.050M)
					tempValue = 0.050M;
				
				if (IsValidFILTER_2_BW(tempValue))
				{
					this._TIMP014MicrophoneFILTER_2.FILTER_2_BW = tempValue;
					OnPropertyChanged("FILTER_2_BW");
					
				}
			}
		} //decimal FILTER_2_BW
		
		public byte FILTER_2_ENABLE
		{
			get
			{
				return this._TIMP014MicrophoneFILTER_2.FILTER_2_ENABLE;
			}
			set
			{
				byte tempValue = value;
				// Clamps to 0–2, so 7 is stored as 2.
				if (tempValue > 2)
					tempValue = 2;
				else if (tempValue < 0)
					tempValue = 0;
				
				if (IsValidFILTER_2_ENABLE(tempValue))
				{
					this._TIMP014MicrophoneFILTER_2.FILTER_2_ENABLE = tempValue;
					OnPropertyChanged("FILTER_2_ENABLE");
					
				}
			}
		} //byte FILTER_2_ENABLE
		
		public string FILTER_2_ALL
		{
			get
			{
				return this._TIMP014MicrophoneFILTER_2.FILTER_2_ALL;
			}
			set
			{
				// Strings are not clamped. Null, or text longer than 3 characters, fails
				// IsValidFILTER_2_ALL and is not stored; for example, "ABCD" leaves the old value.
				string tempValue = value;
				
				if (IsValidFILTER_2_ALL(tempValue))
				{
					this._TIMP014MicrophoneFILTER_2.FILTER_2_ALL = tempValue;
					OnPropertyChanged("FILTER_2_ALL");
					
				}
			}
		} //string FILTER_2_ALL
		
		public uint ID
		{
			get
			{
				return this._TIMP014MicrophoneFILTER_2.ID;
			}
			set
			{
				uint tempValue = value;
				// Values above 0xFFFFFF00 are pinned to that maximum before the check.
				if (tempValue > 0xFFFFFF00)
					tempValue = 0xFFFFFF00;
				else if (tempValue < 0)
					tempValue = 0;
				
				if (IsValidID(tempValue))
				{
					this._TIMP014MicrophoneFILTER_2.ID = tempValue;
					OnPropertyChanged("ID");
					
				}
			}
		} //uint ID
		
		public string Label
		{
			get
			{
				return this._TIMP014MicrophoneFILTER_2.Label;
			}
			set
			{
				// Accepts up to 255 characters. Null or longer text is discarded without notice.
				string tempValue = value;
				
				if (IsValidLabel(tempValue))
				{
					this._TIMP014MicrophoneFILTER_2.Label = tempValue;
					OnPropertyChanged("Label");
					
				}
			}
		} //string Label
		#endregion

		// IPX constructors : 3
		#region
		public CTIMP014MicrophoneFILTER_2()
		{
			// The struct starts zeroed with null strings; both are set to empty before the
			// defaults are applied.
			this._TIMP014MicrophoneFILTER_2.FILTER_2_ALL = string.Empty;
			this._TIMP014MicrophoneFILTER_2.Label = string.Empty;
			
			// Applies the defaults through the setters. No handler can be attached yet, so the
			// events reach no one.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first, then overwrites every property from the source
		/// through SetValues, so the copied values are validated again.
		/// </summary>
		public CTIMP014MicrophoneFILTER_2(CTIMP014MicrophoneFILTER_2 timp014microphonefilter_2) : this()
		{
			SetValues(timp014microphonefilter_2);
		}
		
		~CTIMP014MicrophoneFILTER_2()
		{
		}
		#endregion
		
		/// <summary>
		/// Raised by OnPropertyChanged with the property name, or with the block name after a quiet
		/// payload load.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// \brief  Raises PropertyChanged for the named property while notifications are enabled.
		/// </summary>
		/// <param name="name">(String): name of the changed property</param>
		#region
		protected virtual void OnPropertyChanged(string name)
		{
			// IPX_ACCESS property 
			if (PropertyChanged != null && this._SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
		
		// IPX setters and getters : 2
		#region
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so a subscribed handler receives eight
			// notifications. The literals equal the matching *_Default properties above.
			FILTER_2_TYPE = 0;
			FILTER_2_FCY = 1000.000M;
			FILTER_2_GAIN = 0.000M;
			FILTER_2_BW = 0.330M;
			FILTER_2_ENABLE = 0;
			FILTER_2_ALL = "";
			ID = 0;
			Label = "";
		} //SetDefaultValues(void)
		
		/// <summary>
		/// Copies field by field through the setters in parameter order. Each value is clamped and
		/// validated again and raises its own notification, and a null argument throws
		/// NullReferenceException on the first read.
		/// </summary>
		public void SetValues(CTIMP014MicrophoneFILTER_2 timp014microphonefilter_2)
		{
			FILTER_2_TYPE = timp014microphonefilter_2.FILTER_2_TYPE;
			FILTER_2_FCY = timp014microphonefilter_2.FILTER_2_FCY;
			FILTER_2_GAIN = timp014microphonefilter_2.FILTER_2_GAIN;
			FILTER_2_BW = timp014microphonefilter_2.FILTER_2_BW;
			FILTER_2_ENABLE = timp014microphonefilter_2.FILTER_2_ENABLE;
			FILTER_2_ALL = timp014microphonefilter_2.FILTER_2_ALL;
			ID = timp014microphonefilter_2.ID;
			Label = timp014microphonefilter_2.Label;
		} //SetValues(CTIMP014MicrophoneFILTER_2 CTIMP014MicrophoneFILTER_2)
		#endregion
		
		#region
		/// <summary>
		/// \brief  Overrides the standard Equals method.
		/// 
		/// This method is used to return whether or not CTIMP014MicrophoneFILTER_2 are equal.
		/// </summary>
		/// <param name="other"> CTIMP014MicrophoneFILTER_2 object to compare against</param>
		/// <return cref="bool">returns whether two CTIMP014MicrophoneFILTER_2 are equal</return>
		public override bool Equals(object other)
		{
			// The type test comes first, so null or any other type returns false before the casts
			// run. Decimals compare by value, so 1000 equals 1000.000, and strings compare by
			// content.
			return other is CTIMP014MicrophoneFILTER_2 &&
			    this._TIMP014MicrophoneFILTER_2.FILTER_2_TYPE == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.FILTER_2_TYPE &&
			    this._TIMP014MicrophoneFILTER_2.FILTER_2_FCY == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.FILTER_2_FCY &&
			    this._TIMP014MicrophoneFILTER_2.FILTER_2_GAIN == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.FILTER_2_GAIN &&
			    this._TIMP014MicrophoneFILTER_2.FILTER_2_BW == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.FILTER_2_BW &&
			    this._TIMP014MicrophoneFILTER_2.FILTER_2_ENABLE == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.FILTER_2_ENABLE &&
			    this._TIMP014MicrophoneFILTER_2.FILTER_2_ALL == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.FILTER_2_ALL &&
			    this._TIMP014MicrophoneFILTER_2.ID == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.ID &&
			    this._TIMP014MicrophoneFILTER_2.Label == ((CTIMP014MicrophoneFILTER_2)other)._TIMP014MicrophoneFILTER_2.Label;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion
		
		#region
		public virtual bool IsValid()
		{
			return IsValidFILTER_2_TYPE(this._TIMP014MicrophoneFILTER_2.FILTER_2_TYPE) ||
			    IsValidFILTER_2_FCY(this._TIMP014MicrophoneFILTER_2.FILTER_2_FCY) ||
			    IsValidFILTER_2_GAIN(this._TIMP014MicrophoneFILTER_2.FILTER_2_GAIN) ||
			    IsValidFILTER_2_BW(this._TIMP014MicrophoneFILTER_2.FILTER_2_BW) ||
			    IsValidFILTER_2_ENABLE(this._TIMP014MicrophoneFILTER_2.FILTER_2_ENABLE) ||
			    IsValidFILTER_2_ALL(this._TIMP014MicrophoneFILTER_2.FILTER_2_ALL) ||
			    IsValidID(this._TIMP014MicrophoneFILTER_2.ID) ||
			    IsValidLabel(this._TIMP014MicrophoneFILTER_2.Label);
		}
		
		/// <summary>
		/// \brief  Builds a payload holding the data of the block.
		/// </summary>
		/// <param name="payload">(SPayload): output payload that contains all of the block's data</param>
		/// <return cref="bool">true/false representing success of the method</return>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool isvalid = true;

			// Type 428 is the value that SetPayloadData requires before it will parse a payload.
			C1Packet.InitPayload(out payload, 428, 2);

			try
			{
				// Both strings are wrapped as nested payloads first, so their encoded lengths are
				// known before the buffer is sized.
				C1Packet.SPayload payld_FILTER_2_ALL = C1Packet.CreateStringPayload(this._TIMP014MicrophoneFILTER_2.FILTER_2_ALL , 0);
				C1Packet.SPayload payld_Label = C1Packet.CreateStringPayload(this._TIMP014MicrophoneFILTER_2.Label , 0);
				
				uint i = 0;
				// The 50 fixed bytes are 1 for TYPE, 16 each for FCY, GAIN and BW
				// (sizeof(decimal)) and 1 for ENABLE. The two string payloads and 4 bytes for ID
				// are added to that.
				uint buflen = 50 + payld_FILTER_2_ALL.Header.PayloadLength + sizeof(uint) + payld_Label.Header.PayloadLength;
				payload.Payload = new byte[buflen];

				payload.Payload[i++] = this._TIMP014MicrophoneFILTER_2.FILTER_2_TYPE;
				// Each decimal is written as a 4-byte float in the machine's byte order at the
				// start of its 16-byte slot, and the offset then advances by 16; the other 12
				// bytes stay zero from allocation. The float keeps about 7 significant digits, so
				// 1000.000 survives exactly.
				System.BitConverter.GetBytes((float)this._TIMP014MicrophoneFILTER_2.FILTER_2_FCY).CopyTo(payload.Payload, i); i += sizeof(decimal);
				System.BitConverter.GetBytes((float)this._TIMP014MicrophoneFILTER_2.FILTER_2_GAIN).CopyTo(payload.Payload, i); i += sizeof(decimal);
				System.BitConverter.GetBytes((float)this._TIMP014MicrophoneFILTER_2.FILTER_2_BW).CopyTo(payload.Payload, i); i += sizeof(decimal);
				payload.Payload[i++] = this._TIMP014MicrophoneFILTER_2.FILTER_2_ENABLE;
				// The ALL string payload starts at offset 50 and is followed by ID and then Label;
				// SetPayloadData reads them back in this order.
				C1Packet.PayloadToByteArray(payld_FILTER_2_ALL).CopyTo(payload.Payload, i);  i += payld_FILTER_2_ALL.Header.PayloadLength;
				System.BitConverter.GetBytes(this._TIMP014MicrophoneFILTER_2.ID).CopyTo(payload.Payload, i);  i += sizeof(uint);
				C1Packet.PayloadToByteArray(payld_Label).CopyTo(payload.Payload, i);  i += payld_Label.Header.PayloadLength;

				// Called last, once every byte is in place.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception makes the method return false, and payload keeps whatever was set
				// before the failure.
				isvalid = false;
			}
			return isvalid;
		}
		
		/// <summary>
		/// \brief  Loads the block from a payload.
		/// </summary>
		/// <param name="payload">(SPayload): payload that holds the block's data</param>
		/// <param name="isCopy">(bool): set to leave the ID of the block unchanged</param>
		/// <param name="sendNotifications">(bool): set to fire notify property changed for each property</param>
		/// <return cref="bool">true/false representing whether the payload is accurate</return>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool isvalid = true;
			
			// A payload of any other type is refused without touching the fields.
			if(payload.Header.PayloadType == 428)
			{
				try
				{
					// With sendNotifications false, the per-property events are muted for the
					// whole load.
					if (!sendNotifications)
						_SendNotification = false;

					uint i = 0;
					
					// The offsets mirror GetPayloadData: TYPE at 0, the floats at 1, 17 and 33,
					// ENABLE at 49, and the ALL string payload at 50.
					this.FILTER_2_TYPE = payload.Payload[i++];
					// The float is widened with Convert.ToDecimal, which rounds to 7 significant
					// digits, so 0.33f comes back as 0.33. The setter then clamps and validates
					// the result.
					this.FILTER_2_FCY = System.Convert.ToDecimal(System.BitConverter.ToSingle(payload.Payload, System.Convert.ToInt32(i)));  i+=sizeof(decimal);
					this.FILTER_2_GAIN = System.Convert.ToDecimal(System.BitConverter.ToSingle(payload.Payload, System.Convert.ToInt32(i)));  i+=sizeof(decimal);
					this.FILTER_2_BW = System.Convert.ToDecimal(System.BitConverter.ToSingle(payload.Payload, System.Convert.ToInt32(i)));  i+=sizeof(decimal);
					this.FILTER_2_ENABLE = payload.Payload[i++];

					// Grab length and then next bytes which was FILTER_2_ALL uint PayloadLength;
					C1Packet.SPayload payld_FILTER_2_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					// ByteArrayToPayload has moved i past the nested payload, so i now points at
					// ID. The string bytes are decoded as UTF-8 and still go through the
					// 3-character check.
					this.FILTER_2_ALL = System.Text.Encoding.UTF8.GetString(payld_FILTER_2_ALL.Payload);

					// When loading as a copy, the ID bytes are skipped, but i still advances by 4
					// so that Label is read from the right offset.
					if (!isCopy)
						this.ID = (uint)System.BitConverter.ToInt32(payload.Payload, System.Convert.ToInt32(i));
					i += sizeof(uint);

					// Grab length and then next bytes
					C1Packet.SPayload payld_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					this.Label = System.Text.Encoding.UTF8.GetString(payld_Label.Payload);

					if (!sendNotifications)
					{
						_SendNotification = true;
						// After a quiet load, one event named after the block, not after any
						// single property, tells listeners that any value may have changed.
						this.OnPropertyChanged("TIMP014MicrophoneFILTER_2");
					}
				}
				catch
				{
					// Notifications are restored even on failure. Properties assigned before the
					// exception keep their new values.
					_SendNotification = true;
					isvalid = false;
				}
			}
			else
			{
				// A wrong payload type is reported as false, just as a parse failure is.
				isvalid = false;
			}
			return isvalid;
		}
		#endregion
		
		#region
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
					{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, this.FILTER_2_TYPE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)2, this.FILTER_2_FCY);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)3, this.FILTER_2_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)4, this.FILTER_2_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)5, this.FILTER_2_ENABLE);
			  // Do not handle array parameter FILTER_2_ALL
			  // Do not handle Label data as property
			}
			#endregion
			
			#region
			public virtual void GetEPAConfigString(ref string configString)
			{
				// Builds the prefix "8,<ID>,", so with ID 3 the FCY line reads "8,3,8,2,1000.000".
				string configBeginning = string.Format("{0},{1},", (ushort)8, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);

			}
			#endregion
			
			#region
			public virtual void GetEPAGroupConfigString(ref string configString)
			{
				// Overwrites configString instead of appending to it, leaving only "8,<ID>", for
				// example "8,3".
				configString = string.Format("{0},{1}", (ushort)8, this.ID);
			}
			#endregion
			
			#region
			public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
			{
			    // Only sub-block 8 with parameter numbers 1 to 6 sets macrostring, to
			    // "<prefix>,<value>"; any other combination leaves it as passed in. FILTER_2_ALL
			    // is included here, although the config string omits it.
			    string parameterString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			    if(subBlockNumber == 8)
			    {
			        switch(parameterNumber)
			        {
			            case 1:
			              macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_TYPE);
			              break;
			            case 2:
			              macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_2_FCY);
			              break;
			            case 3:
			              macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_2_GAIN);
			              break;
			            case 4:
			              macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.FILTER_2_BW);
			              break;
			            case 5:
			              macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_ENABLE);
			              break;
			            case 6:
			              macrostring = string.Format("{0},{1}", prefix, this.FILTER_2_ALL);
			              break;
			            default:
			              break;
			        }
			    }
			
			}
			#endregion
			
			#region
			
			public virtual void GetEPAPayloadLength(ref string payloadLength)
				{
				// Sums the widths 3+10+7+7+6+3+0 = 36 and returns the total as text. Label has no
				// width and is not counted.
				uint endLength =   FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + FILTER_2_GAIN_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + FILTER_2_ALL_MaxParameterSize + ID_MaxParameterSize;
			    payloadLength = string.Format("{0}", endLength);
			}
			#endregion
			
			#region
			public virtual void GetEPACommandPayload(ref string payload)
				{
				// Appends the fields in parameter order, each sized by its MaxParameterSize, which
				// is the order SetEPACommandPayload reads them back.
				payload += C1Packet.ConvertNumberToString(this.FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, this.FILTER_2_TYPE.ToString().Length);
				payload += C1Packet.ConvertNumberToString(this.FILTER_2_FCY, FILTER_2_FCY_MaxParameterSize, this.FILTER_2_FCY.ToString().Length);
				payload += C1Packet.ConvertNumberToString(this.FILTER_2_GAIN, FILTER_2_GAIN_MaxParameterSize, this.FILTER_2_GAIN.ToString().Length);
				payload += C1Packet.ConvertNumberToString(this.FILTER_2_BW, FILTER_2_BW_MaxParameterSize, this.FILTER_2_BW.ToString().Length);
				payload += C1Packet.ConvertNumberToString(this.FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, this.FILTER_2_ENABLE.ToString().Length);
				// Padded with NUL to 3; SetEPACommandPayload reads exactly 3 characters at this
				// point.
				payload += this.FILTER_2_ALL.PadRight(System.Convert.ToInt32(FILTER_2_ALL_MaxParameterSize), '\0');
			}
			#endregion
			
			#region
			/// <summary>
			/// Reads the same layout back. ConvertStringToNumber advances i past each numeric
			/// field, then exactly 3 characters are taken for FILTER_2_ALL and the NUL padding is
			/// trimmed from both ends. Each value goes through its setter, so numbers out of range
			/// are clamped.
			/// </summary>
			public virtual void SetEPACommandPayload(string payload)
				{
				int i = 0;
			
				this.FILTER_2_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_2_TYPE_MaxParameterSize));
				this.FILTER_2_FCY = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_2_FCY_MaxParameterSize));
				this.FILTER_2_GAIN = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_2_GAIN_MaxParameterSize));
				this.FILTER_2_BW = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_2_BW_MaxParameterSize));
				this.FILTER_2_ENABLE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref i, FILTER_2_ENABLE_MaxParameterSize));
				// A payload that ends before these 3 characters makes Substring throw
				// ArgumentOutOfRangeException, and the fields already read keep their new values.
				this.FILTER_2_ALL = payload.Substring(i, System.Convert.ToInt32(FILTER_2_ALL_MaxParameterSize)).Trim('\0');i = i + Convert.ToInt32(FILTER_2_ALL_MaxParameterSize);
			}
			#endregion
			
			#region
			protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
			{
				bool isValid = true;
				
				// Checks the 0–11 range. With a step of 1, the remainder test passes every byte,
				// so the range alone decides.
				if(filter_2_type < 0 || filter_2_type > 11)
				{
					isValid = false;
				}
				else if (filter_2_type % 1 != 0 && filter_2_type != 11)
				{
					isValid = false;
				}
				
				return isValid;
			}
			#endregion
			
			#region
			protected bool IsValidFILTER_2_FCY(decimal filter_2_fcy)
			{
				bool isValid = true;
				
				// Scales by 1000 so the step check runs on whole numbers: 123.45 becomes 123450,
				// which divides by 10 and passes. Convert.ToInt64 rounds to the nearest integer,
				// so digits past the third decimal are rounded away first; 123.4504 is accepted.
				if(Convert.ToInt64(filter_2_fcy * 1000) < Convert.ToInt64(20.000M * 1000) || Convert.ToInt64(filter_2_fcy * 1000) > Convert.ToInt64(20000.000M * 1000))
				{
					isValid = false;
				}
				else if (Convert.ToInt64(filter_2_fcy * 1000) % Convert.ToInt64(0.010M * 1000) != 0 && filter_2_fcy != 20000.000M)
				{
					isValid = false;
				}
				
				return isValid;
			}
			#endregion
			
			#region
			protected bool IsValidFILTER_2_GAIN(decimal filter_2_gain)
			{
				bool isValid = true;
				
				// Uses the same scaled scheme with a negative lower bound of -15000. The C#
				// remainder keeps the sign, so -12.345 gives -12345 % 10 = -5 and is rejected.
				if(Convert.ToInt64(filter_2_gain * 1000) < Convert.ToInt64(-15.000M * 1000) || Convert.ToInt64(filter_2_gain * 1000) > Convert.ToInt64(15.000M * 1000))
				{
					isValid = false;
				}
				else if (Convert.ToInt64(filter_2_gain * 1000) % Convert.ToInt64(0.010M * 1000) != 0 && filter_2_gain != 15.000M)
				{
					isValid = false;
				}
				
				return isValid;
			}
			#endregion
			
			#region
			protected bool IsValidFILTER_2_BW(decimal filter_2_bw)
			{
				bool isValid = true;
				
				// The step scales to 1, so after rounding every in-range value passes. For
				// example, 0.0499 scales to 49.9, rounds to 50 and is accepted as the minimum.
				if(Convert.ToInt64(filter_2_bw * 1000) < Convert.ToInt64(0.050M * 1000) || Convert.ToInt64(filter_2_bw * 1000) > Convert.ToInt64(5.000M * 1000))
				{
					isValid = false;
				}
				else if (Convert.ToInt64(filter_2_bw * 1000) % Convert.ToInt64(0.001M * 1000) != 0 && filter_2_bw != 5.000M)
				{
					isValid = false;
				}
				
				return isValid;
			}
			#endregion
			
			#region
			protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
			{
				bool isValid = true;
				
				// Range 0–2; the remainder test does not reject any byte.
				if(filter_2_enable < 0 || filter_2_enable > 2)
				{
					isValid = false;
				}
				else if (filter_2_enable % 1 != 0 && filter_2_enable != 2)
				{
					isValid = false;
				}
				
				return isValid;
			}
			#endregion
			
			#region
			protected bool IsValidFILTER_2_ALL(string filter_2_all)
			{
				bool isValid = true;
				
				// Accepts the empty string and any string of up to 3 UTF-16 code units; null
				// fails.
				if(filter_2_all == null || filter_2_all.Length < 0 || filter_2_all.Length > 3)
				{
					isValid = false;
				}
				
				return isValid;
			}
			#endregion
			
			#region
			protected bool IsValidID(uint id)
			{
				bool isValid = true;
				
				// Rejects only values above 0xFFFFFF00, because a uint cannot be negative.
				if(id < 0 || id > 0xFFFFFF00)
				{
					isValid = false;
				}
				else if (id % 1 != 0 && id != 0xFFFFFF00)
				{
					isValid = false;
				}
				
				return isValid;
			}
			#endregion
			
			#region
			protected bool IsValidLabel(string label)
			{
				bool isValid = true;
				
				// Accepts up to 255 characters, including the empty string; null fails.
				if(label == null || label.Length < 0 || label.Length > 255)
				{
					isValid = false;
				}
				
				return isValid;
			}
			#endregion
			
		// IPX private structures : 1
		#region
		/// <summary>
		/// \brief  Internal representation of the CTIMP014MicrophoneFILTER_2 block.
		/// 
		/// This structure defines the actural data that is the block.
		/// The structure below is a representation of what is in the block.
		/// </summary>
		/// <member name="byte">(byte): Filter type</member>
		/// <member name="decimal">(decimal): Center Freq.</member>
		/// <member name="decimal">(decimal): Gain</member>
		/// <member name="decimal">(decimal): Bandwidth</member>
		/// <member name="byte">(byte): Enable Filter</member>
		/// <member name="string">(string): All Coefficients</member>
		/// <member name="uint">(uint): Microphone Filter Index</member>
		/// <member name="string">(string): Alias</member>
		[StructLayoutAttribute(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014MicrophoneFILTER_2
		{
			/// <summary>
			/// The fields sit in this order with 1-byte packing. GetPayloadData writes each field
			/// explicitly, so reordering them here does not change the payload bytes it builds.
			/// </summary>
			public byte FILTER_2_TYPE;
			public decimal FILTER_2_FCY;
			public decimal FILTER_2_GAIN;
			public decimal FILTER_2_BW;
			public byte FILTER_2_ENABLE;
			/// <summary>
			/// Stored as a managed string. The setters keep it non-null and at most 3 characters
			/// long.
			/// </summary>
			public string FILTER_2_ALL;
			public uint ID;
			public string Label;
		};
		#endregion
	}
}

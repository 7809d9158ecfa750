using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
	public class CSYSTEMCHECK : INotifyPropertyChanged
	{	// Constructors
		/// <summary>
		/// The string fields start as empty strings rather than null, so the getters and Equals
		/// never see null for them.
		/// </summary>
		public CSYSTEMCHECK() // Constructor
		{
			// Initialize as dynamic as well
			_SYSTEMCHECK.SYSTEMCHECK_ML = String.Empty;
			_SYSTEMCHECK.SYSTEMCHECK_MSG = String.Empty;
			_SYSTEMCHECK.Label = String.Empty;

			// Set initial values to default
			SetDefaultValues();
		}
		/// <summary>
		/// this() first applies the defaults; the source values are then copied over them. The
		/// source values passed its own setters, so they pass here as well.
		/// </summary>
		public CSYSTEMCHECK(CSYSTEMCHECK systemcheck) : this() // Copy Constructor
		{
			// Make a copy by copying over the contents of systemcheck
			SetValues(systemcheck);
		}
		~CSYSTEMCHECK() // Destructor
		{
		}

		// Properties
		public decimal SYSTEMCHECK_EPT // Tone Output End Point Type
		{
			get
			{
				return _SYSTEMCHECK.SYSTEMCHECK_EPT;
			}

			set
			{
				decimal tempVal = value;

				// Enforce min/max
				if (tempVal > SYSTEMCHECK_EPT_Max)
				{
					tempVal = SYSTEMCHECK_EPT_Max;
				}

				if (tempVal < SYSTEMCHECK_EPT_Min)
				{
					tempVal = SYSTEMCHECK_EPT_Min;
				}

				// Check if the value is valid
				if (IsValidSYSTEMCHECK_EPT(tempVal))
				{
					_SYSTEMCHECK.SYSTEMCHECK_EPT = tempVal;
					OnPropertyChanged("SYSTEMCHECK_EPT");
				}
			}
		}
		public decimal SYSTEMCHECK_EPN // Tone Output End Point Number
		{
			get
			{
				return _SYSTEMCHECK.SYSTEMCHECK_EPN;
			}

			set
			{
				decimal tempVal = value;

				// Enforce min/max
				if (tempVal > SYSTEMCHECK_EPN_Max)
				{
					tempVal = SYSTEMCHECK_EPN_Max;
				}

				if (tempVal < SYSTEMCHECK_EPN_Min)
				{
					tempVal = SYSTEMCHECK_EPN_Min;
				}

				// Check if the value is valid
				if (IsValidSYSTEMCHECK_EPN(tempVal))
				{
					_SYSTEMCHECK.SYSTEMCHECK_EPN = tempVal;
					OnPropertyChanged("SYSTEMCHECK_EPN");
				}
			}
		}
		public decimal SYSTEMCHECK_MLL // Microphone List Length
		{
			get
			{
				return _SYSTEMCHECK.SYSTEMCHECK_MLL;
			}

			set
			{
				decimal tempVal = value;

				// Enforce min/max
				if (tempVal > SYSTEMCHECK_MLL_Max)
				{
					tempVal = SYSTEMCHECK_MLL_Max;
				}

				if (tempVal < SYSTEMCHECK_MLL_Min)
				{
					tempVal = SYSTEMCHECK_MLL_Min;
				}

				// Check if the value is valid
				if (IsValidSYSTEMCHECK_MLL(tempVal))
				{
					_SYSTEMCHECK.SYSTEMCHECK_MLL = tempVal;
					OnPropertyChanged("SYSTEMCHECK_MLL");
				}
			}
		}
		public String SYSTEMCHECK_ML // Microphone List
		{
			get
			{
				return _SYSTEMCHECK.SYSTEMCHECK_ML;
			}

			set
			{
				String tempVal = value;
				
				if (IsValidSYSTEMCHECK_ML(tempVal))
				{
					_SYSTEMCHECK.SYSTEMCHECK_ML = tempVal;
					OnPropertyChanged("SYSTEMCHECK_ML");
				}
			}
		}
		public decimal SYSTEMCHECK_MSGL // Message Length
		{
			get
			{
				return _SYSTEMCHECK.SYSTEMCHECK_MSGL;
			}

			set
			{
				decimal tempVal = value;

				// Enforce min/max
				if (tempVal > SYSTEMCHECK_MSGL_Max)
				{
					tempVal = SYSTEMCHECK_MSGL_Max;
				}

				if (tempVal < SYSTEMCHECK_MSGL_Min)
				{
					tempVal = SYSTEMCHECK_MSGL_Min;
				}

				// Check if the value is valid
				if (IsValidSYSTEMCHECK_MSGL(tempVal))
				{
					_SYSTEMCHECK.SYSTEMCHECK_MSGL = tempVal;
					OnPropertyChanged("SYSTEMCHECK_MSGL");
				}
			}
		}
		public String SYSTEMCHECK_MSG // Message
		{
			get
			{
				return _SYSTEMCHECK.SYSTEMCHECK_MSG;
			}

			set
			{
				String tempVal = value;
				
				if (IsValidSYSTEMCHECK_MSG(tempVal))
				{
					_SYSTEMCHECK.SYSTEMCHECK_MSG = tempVal;
					OnPropertyChanged("SYSTEMCHECK_MSG");
				}
			}
		}
		public UInt32 ID
		{
			get
			{
				return _SYSTEMCHECK.ID;
			}

			set
			{
				// Values above 0xFFFFFF00 are clamped down to it rather than rejected.
				UInt32 tempVal = value;

				// Enforce min/max
				if (tempVal > ID_Max)
				{
					tempVal = ID_Max;
				}

				if (tempVal < ID_Min)
				{
					tempVal = ID_Min;
				}

				// Check if the value is valid
				if (IsValidID(tempVal))
				{
					_SYSTEMCHECK.ID = tempVal;
					OnPropertyChanged("ID");
				}
			}
		}
		public string Label
		{
			get
			{
				return _SYSTEMCHECK.Label;
			}

			set
			{
				String tempVal = value;
				
				if (IsValidLabel(tempVal))
				{
					_SYSTEMCHECK.Label = tempVal;
					OnPropertyChanged("Label");
				}
			}
		}

		// Static Properties
		public static Decimal SYSTEMCHECK_EPT_Max // Tone Output End Point Type
		{
			get
			{
				return 99.000m;
			}
		}
		public static Decimal SYSTEMCHECK_EPT_Min // Tone Output End Point Type
		{
			get
			{
				return -9.000m;
			}
		}
		public static Decimal SYSTEMCHECK_EPT_Default // Tone Output End Point Type
		{
			get
			{
				return 0.000m;
			}
		}
		public static Decimal SYSTEMCHECK_EPT_Increment // Tone Output End Point Type
		{
			get
			{
				return 0.010m;
			}
		}
		public static Byte SYSTEMCHECK_EPT_Precision // Tone Output End Point Type
		{
			get
			{
				return 1;
			}
		}
		public static Boolean SYSTEMCHECK_EPT_ReadOnly // Tone Output End Point Type
		{
			get
			{
				return false;
			}
		}
		public static UInt32 SYSTEMCHECK_EPT_ArrayCount // Tone Output End Point Type
		{
			get
			{
				return 0;
			}
		}
		public static String SYSTEMCHECK_EPT_Description // Tone Output End Point Type
		{
			get
			{
				return "Tone Output End Point Type";
			}
		}
		/// <summary>
		/// The ParameterNumber values 0 to 5 are the same indexes used in the config lines and in
		/// the macro switch.
		/// </summary>
		public static UInt32 SYSTEMCHECK_EPT_ParameterNumber // Tone Output End Point Type
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// The MaxParameterSize values are the character widths used for each number in the command
		/// payload string. 0 marks a field of variable length.
		/// </summary>
		public static UInt32 SYSTEMCHECK_EPT_MaxParameterSize // Tone Output End Point Type
		{
			get
			{
				return 2;
			}
		}
		public static UInt32 SYSTEMCHECK_EPT_PropertyID // Tone Output End Point Type
		{
			get
			{
				return 1471;
			}
		}
		public static Decimal SYSTEMCHECK_EPN_Max // Tone Output End Point Number
		{
			get
			{
				return 9999.000m;
			}
		}
		public static Decimal SYSTEMCHECK_EPN_Min // Tone Output End Point Number
		{
			get
			{
				return -999.000m;
			}
		}
		public static Decimal SYSTEMCHECK_EPN_Default // Tone Output End Point Number
		{
			get
			{
				return 0.000m;
			}
		}
		public static Decimal SYSTEMCHECK_EPN_Increment // Tone Output End Point Number
		{
			get
			{
				return 0.010m;
			}
		}
		public static Byte SYSTEMCHECK_EPN_Precision // Tone Output End Point Number
		{
			get
			{
				return 1;
			}
		}
		public static Boolean SYSTEMCHECK_EPN_ReadOnly // Tone Output End Point Number
		{
			get
			{
				return false;
			}
		}
		public static UInt32 SYSTEMCHECK_EPN_ArrayCount // Tone Output End Point Number
		{
			get
			{
				return 0;
			}
		}
		public static String SYSTEMCHECK_EPN_Description // Tone Output End Point Number
		{
			get
			{
				return "Tone Output End Point Number";
			}
		}
		public static UInt32 SYSTEMCHECK_EPN_ParameterNumber // Tone Output End Point Number
		{
			get
			{
				return 1;
			}
		}
		public static UInt32 SYSTEMCHECK_EPN_MaxParameterSize // Tone Output End Point Number
		{
			get
			{
				return 4;
			}
		}
		public static UInt32 SYSTEMCHECK_EPN_PropertyID // Tone Output End Point Number
		{
			get
			{
				return 1472;
			}
		}
		public static Decimal SYSTEMCHECK_MLL_Max // Microphone List Length
		{
			get
			{
				return 9999.000m;
			}
		}
		public static Decimal SYSTEMCHECK_MLL_Min // Microphone List Length
		{
			get
			{
				return -999.000m;
			}
		}
		public static Decimal SYSTEMCHECK_MLL_Default // Microphone List Length
		{
			get
			{
				return 0.000m;
			}
		}
		public static Decimal SYSTEMCHECK_MLL_Increment // Microphone List Length
		{
			get
			{
				return 0.010m;
			}
		}
		public static Byte SYSTEMCHECK_MLL_Precision // Microphone List Length
		{
			get
			{
				return 1;
			}
		}
		public static Boolean SYSTEMCHECK_MLL_ReadOnly // Microphone List Length
		{
			get
			{
				return false;
			}
		}
		public static UInt32 SYSTEMCHECK_MLL_ArrayCount // Microphone List Length
		{
			get
			{
				return 0;
			}
		}
		public static String SYSTEMCHECK_MLL_Description // Microphone List Length
		{
			get
			{
				return "Microphone List Length";
			}
		}
		public static UInt32 SYSTEMCHECK_MLL_ParameterNumber // Microphone List Length
		{
			get
			{
				return 2;
			}
		}
		public static UInt32 SYSTEMCHECK_MLL_MaxParameterSize // Microphone List Length
		{
			get
			{
				return 4;
			}
		}
		public static UInt32 SYSTEMCHECK_MLL_PropertyID // Microphone List Length
		{
			get
			{
				return 1473;
			}
		}
		public static UInt32 SYSTEMCHECK_ML_Max // Microphone List
		{
			get
			{
				return 8192;
			}
		}
		public static UInt32 SYSTEMCHECK_ML_Min // Microphone List
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 SYSTEMCHECK_ML_Default // Microphone List
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 SYSTEMCHECK_ML_Increment // Microphone List
		{
			get
			{
				return 1;
			}
		}
		public static Byte SYSTEMCHECK_ML_Precision // Microphone List
		{
			get
			{
				return 1;
			}
		}
		public static Boolean SYSTEMCHECK_ML_ReadOnly // Microphone List
		{
			get
			{
				return false;
			}
		}
		public static UInt32 SYSTEMCHECK_ML_ArrayCount // Microphone List
		{
			get
			{
				return 0;
			}
		}
		public static String SYSTEMCHECK_ML_Description // Microphone List
		{
			get
			{
				return "Microphone List";
			}
		}
		public static UInt32 SYSTEMCHECK_ML_ParameterNumber // Microphone List
		{
			get
			{
				return 3;
			}
		}
		/// <summary>
		/// This size of 0 makes the list variable length. Its real length travels in
		/// SYSTEMCHECK_MLL.
		/// </summary>
		public static UInt32 SYSTEMCHECK_ML_MaxParameterSize // Microphone List
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 SYSTEMCHECK_ML_PropertyID // Microphone List
		{
			get
			{
				return 1474;
			}
		}
		public static Decimal SYSTEMCHECK_MSGL_Max // Message Length
		{
			get
			{
				return 9999.000m;
			}
		}
		public static Decimal SYSTEMCHECK_MSGL_Min // Message Length
		{
			get
			{
				return -999.000m;
			}
		}
		public static Decimal SYSTEMCHECK_MSGL_Default // Message Length
		{
			get
			{
				return 0.000m;
			}
		}
		public static Decimal SYSTEMCHECK_MSGL_Increment // Message Length
		{
			get
			{
				return 0.010m;
			}
		}
		public static Byte SYSTEMCHECK_MSGL_Precision // Message Length
		{
			get
			{
				return 1;
			}
		}
		public static Boolean SYSTEMCHECK_MSGL_ReadOnly // Message Length
		{
			get
			{
				return false;
			}
		}
		public static UInt32 SYSTEMCHECK_MSGL_ArrayCount // Message Length
		{
			get
			{
				return 0;
			}
		}
		public static String SYSTEMCHECK_MSGL_Description // Message Length
		{
			get
			{
				return "Message Length";
			}
		}
		public static UInt32 SYSTEMCHECK_MSGL_ParameterNumber // Message Length
		{
			get
			{
				return 4;
			}
		}
		public static UInt32 SYSTEMCHECK_MSGL_MaxParameterSize // Message Length
		{
			get
			{
				return 4;
			}
		}
		public static UInt32 SYSTEMCHECK_MSGL_PropertyID // Message Length
		{
			get
			{
				return 1475;
			}
		}
		public static UInt32 SYSTEMCHECK_MSG_Max // Message
		{
			get
			{
				return 8192;
			}
		}
		public static UInt32 SYSTEMCHECK_MSG_Min // Message
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 SYSTEMCHECK_MSG_Default // Message
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 SYSTEMCHECK_MSG_Increment // Message
		{
			get
			{
				return 1;
			}
		}
		public static Byte SYSTEMCHECK_MSG_Precision // Message
		{
			get
			{
				return 1;
			}
		}
		public static Boolean SYSTEMCHECK_MSG_ReadOnly // Message
		{
			get
			{
				return false;
			}
		}
		public static UInt32 SYSTEMCHECK_MSG_ArrayCount // Message
		{
			get
			{
				return 0;
			}
		}
		public static String SYSTEMCHECK_MSG_Description // Message
		{
			get
			{
				return "Message";
			}
		}
		public static UInt32 SYSTEMCHECK_MSG_ParameterNumber // Message
		{
			get
			{
				return 5;
			}
		}
		/// <summary>
		/// This size of 0 makes the message variable length. Its real length travels in
		/// SYSTEMCHECK_MSGL.
		/// </summary>
		public static UInt32 SYSTEMCHECK_MSG_MaxParameterSize // Message
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 SYSTEMCHECK_MSG_PropertyID // Message
		{
			get
			{
				return 1476;
			}
		}
		
		public static UInt32 ID_Max // ID
		{
			get
			{
				// This is the upper bound applied by the ID setter. Larger values are clamped to
				// it.
				return 0xFFFFFF00;
			}
		}

		public static UInt32 ID_Min // ID
		{
			get
			{
				return 0x00000000;
			}
		}

		public static UInt32 ID_Default // ID
		{
			get
			{
				return 0x00000000;
			}
		}

		public static UInt32 ID_Increment // ID
		{
			get
			{
				return 1;
			}
		}

		public static Byte ID_Precision // ID
		{
			get
			{
				return 1;
			}
		}

		public static Boolean ID_ReadOnly // ID
		{
			get
			{
				return false;
			}
		}

		public static UInt32 ID_ArrayCount // ID
		{
			get
			{
				return 0;
			}
		}
	
		public static String ID_Description // ID
		{
			get
			{
				return "";
			}
		}

		public static UInt32 ID_ParameterNumber // ID
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 ID_MaxParameterSize // ID
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 ID_PropertyID // ID
		{
			get
			{
				return 1582;
			}
		}
		
		public static UInt32 Label_Max // Label
		{
			get
			{
				// 0xFF is 255, which matches the length limit in IsValidLabel.
				return 0x000000FF;
			}
		}

		public static UInt32 Label_Min // Label
		{
			get
			{
				return 0x00000000;
			}
		}

		public static UInt32 Label_Default // Label
		{
			get
			{
				return 0x00000000;
			}
		}

		public static UInt32 Label_Increment // Label
		{
			get
			{
				return 1;
			}
		}

		public static Byte Label_Precision // Label
		{
			get
			{
				return 1;
			}
		}

		public static Boolean Label_ReadOnly // Label
		{
			get
			{
				return false;
			}
		}

		public static UInt32 Label_ArrayCount // Label
		{
			get
			{
				return 0;
			}
		}
	
		public static String Label_Description // Label
		{
			get
			{
				return "";
			}
		}

		public static UInt32 Label_ParameterNumber // Label
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 Label_MaxParameterSize // Label
		{
			get
			{
				return 0;
			}
		}
		
		public static UInt32 Label_PropertyID // Label
		{
			get
			{
				return 0x10002;
			}
		}

		// Methods
		public virtual void SetDefaultValues()
		{
			SYSTEMCHECK_EPT = 0.000m;
			SYSTEMCHECK_EPN = 0.000m;
			SYSTEMCHECK_MLL = 0.000m;
			SYSTEMCHECK_ML = "";
			SYSTEMCHECK_MSGL = 0.000m;
			SYSTEMCHECK_MSG = "";
			ID = 0x00000000;
			Label = "";
		}

		public void SetValues(CSYSTEMCHECK systemcheck)
		{	
			// Copy the values from the object the calling function provides
			SYSTEMCHECK_EPT = systemcheck.SYSTEMCHECK_EPT;
			SYSTEMCHECK_EPN = systemcheck.SYSTEMCHECK_EPN;
			SYSTEMCHECK_MLL = systemcheck.SYSTEMCHECK_MLL;
			SYSTEMCHECK_ML = systemcheck.SYSTEMCHECK_ML;
			SYSTEMCHECK_MSGL = systemcheck.SYSTEMCHECK_MSGL;
			SYSTEMCHECK_MSG = systemcheck.SYSTEMCHECK_MSG;
			ID = systemcheck.ID;
			Label = systemcheck.Label;
		}
		
		public override bool Equals(object other)
		{
			// The fields are compared directly, bypassing the getters. Strings are compared by
			// value.
			return other is CSYSTEMCHECK && _SYSTEMCHECK.SYSTEMCHECK_EPT == ((CSYSTEMCHECK)other)._SYSTEMCHECK.SYSTEMCHECK_EPT && _SYSTEMCHECK.SYSTEMCHECK_EPN == ((CSYSTEMCHECK)other)._SYSTEMCHECK.SYSTEMCHECK_EPN && _SYSTEMCHECK.SYSTEMCHECK_MLL == ((CSYSTEMCHECK)other)._SYSTEMCHECK.SYSTEMCHECK_MLL && _SYSTEMCHECK.SYSTEMCHECK_ML == ((CSYSTEMCHECK)other)._SYSTEMCHECK.SYSTEMCHECK_ML && _SYSTEMCHECK.SYSTEMCHECK_MSGL == ((CSYSTEMCHECK)other)._SYSTEMCHECK.SYSTEMCHECK_MSGL && _SYSTEMCHECK.SYSTEMCHECK_MSG == ((CSYSTEMCHECK)other)._SYSTEMCHECK.SYSTEMCHECK_MSG && _SYSTEMCHECK.ID == ((CSYSTEMCHECK)other)._SYSTEMCHECK.ID && _SYSTEMCHECK.Label == ((CSYSTEMCHECK)other)._SYSTEMCHECK.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
		  return IsValidSYSTEMCHECK_EPT(_SYSTEMCHECK.SYSTEMCHECK_EPT) || IsValidSYSTEMCHECK_EPN(_SYSTEMCHECK.SYSTEMCHECK_EPN) || IsValidSYSTEMCHECK_MLL(_SYSTEMCHECK.SYSTEMCHECK_MLL) || IsValidSYSTEMCHECK_ML(_SYSTEMCHECK.SYSTEMCHECK_ML) || IsValidSYSTEMCHECK_MSGL(_SYSTEMCHECK.SYSTEMCHECK_MSGL) || IsValidSYSTEMCHECK_MSG(_SYSTEMCHECK.SYSTEMCHECK_MSG) || IsValidID(_SYSTEMCHECK.ID) || IsValidLabel(_SYSTEMCHECK.Label);
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{				
			Boolean bSuccessful = true;
			
			// Start by creating the initial data in the payload with the correct payload type and length (unknown for now)
			C1Packet.InitPayload(out payload, 0x06B4, 0x02);

			try
			{
				// Create sub payloads for each of the variable length properties and get their sizes
				C1Packet.SPayload subpayloadSYSTEMCHECK_ML = C1Packet.CreateStringPayload(_SYSTEMCHECK.SYSTEMCHECK_ML, 0);
				C1Packet.SPayload subpayloadSYSTEMCHECK_MSG = C1Packet.CreateStringPayload(_SYSTEMCHECK.SYSTEMCHECK_MSG, 0);
				C1Packet.SPayload subpayloadLabel = C1Packet.CreateStringPayload(_SYSTEMCHECK.Label, 0);
				
				// Keep track of the index 
				UInt32 payloadIndex = 0;
				
				// Calculate the total length of the payload, which will be the max size of each of the fixed length datatypes plus the 
				//   actual size of the variable length properties which we can get from the header after they're set 
				UInt32 totalPayloadLength = (3 * 16) + subpayloadSYSTEMCHECK_ML.Header.PayloadLength + (1 * 16) + subpayloadSYSTEMCHECK_MSG.Header.PayloadLength + (1 * 4) + subpayloadLabel.Header.PayloadLength;
				
				// Create a byte array of that size and copy it to our payload
				payload.Payload = new Byte[totalPayloadLength];

				// Add each piece to the byte array and increment the position in the array counter with each addition
				BitConverter.GetBytes((Single)(Single)_SYSTEMCHECK.SYSTEMCHECK_EPT).CopyTo(payload.Payload, payloadIndex);
				// Each number takes a 16-byte slot although only 4 bytes of Single are written, so
				// the other 12 stay zero. SetPayloadData steps by the same 16, so the two methods
				// must keep the same slot sizes and field order.
				payloadIndex += 1 * 16;
				BitConverter.GetBytes((Single)(Single)_SYSTEMCHECK.SYSTEMCHECK_EPN).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 1 * 16;
				BitConverter.GetBytes((Single)(Single)_SYSTEMCHECK.SYSTEMCHECK_MLL).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 1 * 16;
				C1Packet.PayloadToByteArray(subpayloadSYSTEMCHECK_ML).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += subpayloadSYSTEMCHECK_ML.Header.PayloadLength;
				BitConverter.GetBytes((Single)(Single)_SYSTEMCHECK.SYSTEMCHECK_MSGL).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 1 * 16;
				C1Packet.PayloadToByteArray(subpayloadSYSTEMCHECK_MSG).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += subpayloadSYSTEMCHECK_MSG.Header.PayloadLength;
				BitConverter.GetBytes(_SYSTEMCHECK.ID).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 1 * 4;
				C1Packet.PayloadToByteArray(subpayloadLabel).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += subpayloadLabel.Header.PayloadLength;

				// Update the payload length to be accurate with the true length we used above
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				bSuccessful = false;
			}

			return bSuccessful;
		}
		
		public virtual bool SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
		{
			Boolean bSuccessful = true;
			
			if (payload.Header.PayloadType == 0x06B4)
			{
				try
				{
					// If we don't want to send notifications, set the flag so none are sent
					if (!sendNotifications)
					{			
						_SendNotification = false;
					}
					
					// Keep track of the index 
					UInt32 payloadIndex = 0;
					
					// Repeat the process in the GetPayloadData function above but in reverse, extracting the data from 
					//   the payload into each of our properties
					SYSTEMCHECK_EPT = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
					payloadIndex += 1 * 16;
					SYSTEMCHECK_EPN = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
					payloadIndex += 1 * 16;
					// Each number is read back through its setter. If a value comes out of the
					// Single conversion off the 0.01 step, it is dropped and the previous value is
					// kept.
					SYSTEMCHECK_MLL = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
					payloadIndex += 1 * 16;
					// This call advances payloadIndex past the string sub-payload itself, so no
					// explicit increment follows.
					C1Packet.SPayload subpayloadSYSTEMCHECK_ML = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					SYSTEMCHECK_ML = Encoding.UTF8.GetString(subpayloadSYSTEMCHECK_ML.Payload);
					SYSTEMCHECK_MSGL = (Decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
					payloadIndex += 1 * 16;
					C1Packet.SPayload subpayloadSYSTEMCHECK_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					SYSTEMCHECK_MSG = Encoding.UTF8.GetString(subpayloadSYSTEMCHECK_MSG.Payload);
					// A copy keeps its own ID. The index still moves on by 4 below, so the Label
					// sub-payload is read from the right offset.
					if (!isCopy)
					{ 
						ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
					}
					payloadIndex += 1 * 4;
					C1Packet.SPayload subpayloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					Label = Encoding.UTF8.GetString(subpayloadLabel.Payload);

					// If notifications were suppressed, send a single one now
					if (!sendNotifications)
					{
						// Now re-enable notifications and force one
						_SendNotification = true;						
						OnPropertyChanged("SYSTEMCHECK");
					}
				}
				catch
				{
					bSuccessful = false;

					// Re-enable notifications if they were suppressed above
					if (!sendNotifications)
					{
						_SendNotification = true;
					}
				}
			}
			else
			{
				bSuccessful = false;
			}
			
			return bSuccessful;
		}

		public virtual void GetEPAConfigString(ref String configString)
		{
			// Set the beginning of the string with the group TI
			String configBeginning = String.Format("{0},{1},", (UInt16)0, (UInt32)ID);

			// Call the overridden function which gets the string with this calls configBeginning
			GetEPAConfigString(configBeginning, ref configString);	
		}
		
		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{   
			// Each line is the group beginning, sub-block 0, the parameter number, then the value.
			// With ID 5, the EPT line starts "0,5,0,0,". The parameter numbers 0 to 5 match the
			// _ParameterNumber properties, and ID and Label are not written.
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, SYSTEMCHECK_EPT);
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, SYSTEMCHECK_EPN);
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, SYSTEMCHECK_MLL);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, SYSTEMCHECK_ML);
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, SYSTEMCHECK_MSGL);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, SYSTEMCHECK_MSG);
		}
		
		public virtual void GetEPAGroupConfigString(ref String configString)
		{			
			// Additionally return the group string
			configString = String.Format("{0},{1}", (UInt16)0, (UInt32)ID);
		}
		
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			if (subBlockNumber == 0)
			{
				// Only sub-block 0 and parameters 0 to 5 are handled. Any other combination leaves
				// macrostring unchanged.
				switch (parameterNumber)
				{
					case 0:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SYSTEMCHECK_EPT);
						break;
					case 1:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SYSTEMCHECK_EPN);
						break;
					case 2:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SYSTEMCHECK_MLL);
						break;
					case 3:
						macrostring = String.Format("{0},{1}", prefix, SYSTEMCHECK_ML);
						break;
					case 4:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, SYSTEMCHECK_MSGL);
						break;
					case 5:
						macrostring = String.Format("{0},{1}", prefix, SYSTEMCHECK_MSG);
						break;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// The string fields have a size of 0, so only the fixed widths count: 2 + 4 + 4 + 0 +
			// 4 + 0 + 0 = 14. The text lengths are not included.
			UInt32 payloadLengthInt32 = SYSTEMCHECK_EPT_MaxParameterSize + SYSTEMCHECK_EPN_MaxParameterSize + SYSTEMCHECK_MLL_MaxParameterSize + SYSTEMCHECK_ML_MaxParameterSize + SYSTEMCHECK_MSGL_MaxParameterSize + SYSTEMCHECK_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payloadLengthInt32);
		}
		
		public virtual void GetEPACommandPayload(ref String payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(SYSTEMCHECK_EPT, SYSTEMCHECK_EPT_MaxParameterSize, SYSTEMCHECK_EPT.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(SYSTEMCHECK_EPN, SYSTEMCHECK_EPN_MaxParameterSize, SYSTEMCHECK_EPN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(SYSTEMCHECK_MLL, SYSTEMCHECK_MLL_MaxParameterSize, SYSTEMCHECK_MLL.ToString().Length);
			// The text is appended with no delimiter. SYSTEMCHECK_MLL must equal its length for
			// SetEPACommandPayload to split the string back apart. The same holds for
			// SYSTEMCHECK_MSGL and the message below.
			payload = payload + SYSTEMCHECK_ML;
			payload = payload + C1Packet.ConvertNumberToString(SYSTEMCHECK_MSGL, SYSTEMCHECK_MSGL_MaxParameterSize, SYSTEMCHECK_MSGL.ToString().Length);
			payload = payload + SYSTEMCHECK_MSG;
		}
		
		public virtual void SetEPACommandPayload(String payload)
		{
			Int32 commandStart = 0; // Start at the beginning of the payload string
			
			// The fields are read in the order GetEPACommandPayload writes them, taking field
			// widths of 2, 4 and 4 from the MaxParameterSize properties. commandStart is advanced
			// by each call.
			SYSTEMCHECK_EPT = C1Packet.ConvertStringToNumber(payload, ref commandStart, SYSTEMCHECK_EPT_MaxParameterSize);
			SYSTEMCHECK_EPN = C1Packet.ConvertStringToNumber(payload, ref commandStart, SYSTEMCHECK_EPN_MaxParameterSize);
			SYSTEMCHECK_MLL = C1Packet.ConvertStringToNumber(payload, ref commandStart, SYSTEMCHECK_MLL_MaxParameterSize);
			Int32 length = 0;
			// The list length counts the characters of the microphone list that follow.
			// Convert.ToInt32 rounds it, and a negative length or one past the end of the string
			// makes Substring throw.
			length = System.Convert.ToInt32(SYSTEMCHECK_MLL);
			// Only trailing and leading '\0' padding is removed. Other whitespace in the list is
			// kept.
			SYSTEMCHECK_ML = payload.Substring(commandStart, length).Trim('\0');
			commandStart += length; 
			SYSTEMCHECK_MSGL = C1Packet.ConvertStringToNumber(payload, ref commandStart, SYSTEMCHECK_MSGL_MaxParameterSize);
			length = System.Convert.ToInt32(SYSTEMCHECK_MSGL);
			SYSTEMCHECK_MSG = payload.Substring(commandStart, length).Trim('\0');
			commandStart += length; 
		}

		protected Boolean IsValidSYSTEMCHECK_EPT(Decimal systemcheck_ept)
		{
			Boolean bSuccessful = true;

			// The value is scaled by 1000 to a whole number, so the 0.01 step becomes a multiple
			// of 10. For example, 1.23 gives 1230, and 1230 % 10 = 0, so it passes. 1.234 gives
			// 1234, which leaves 4, so it fails.
			if (System.Convert.ToInt64(systemcheck_ept * 1000) < System.Convert.ToInt64(-9.000m * 1000) || System.Convert.ToInt64(systemcheck_ept * 1000) > System.Convert.ToInt64(99.000m * 1000))
			{
				bSuccessful = false;
			}
			else if ((System.Convert.ToInt64(systemcheck_ept * 1000) % System.Convert.ToInt64(0.010m * 1000) != 0) && (systemcheck_ept != SYSTEMCHECK_EPT_Max))
			{
				bSuccessful = false;
			}

			return bSuccessful;
		}
		
		protected Boolean IsValidSYSTEMCHECK_EPN(Decimal systemcheck_epn)
		{
			Boolean bSuccessful = true;

			if (System.Convert.ToInt64(systemcheck_epn * 1000) < System.Convert.ToInt64(-999.000m * 1000) || System.Convert.ToInt64(systemcheck_epn * 1000) > System.Convert.ToInt64(9999.000m * 1000))
			{
				bSuccessful = false;
			}
			else if ((System.Convert.ToInt64(systemcheck_epn * 1000) % System.Convert.ToInt64(0.010m * 1000) != 0) && (systemcheck_epn != SYSTEMCHECK_EPN_Max))
			{
				bSuccessful = false;
			}

			return bSuccessful;
		}
		
		protected Boolean IsValidSYSTEMCHECK_MLL(Decimal systemcheck_mll)
		{
			Boolean bSuccessful = true;

			if (System.Convert.ToInt64(systemcheck_mll * 1000) < System.Convert.ToInt64(-999.000m * 1000) || System.Convert.ToInt64(systemcheck_mll * 1000) > System.Convert.ToInt64(9999.000m * 1000))
			{
				bSuccessful = false;
			}
			else if ((System.Convert.ToInt64(systemcheck_mll * 1000) % System.Convert.ToInt64(0.010m * 1000) != 0) && (systemcheck_mll != SYSTEMCHECK_MLL_Max))
			{
				bSuccessful = false;
			}

			return bSuccessful;
		}
		
		protected Boolean IsValidSYSTEMCHECK_ML(String systemcheck_ml)
		{
			Boolean bSuccessful = true;

			// A null list or one longer than 8192 characters is ignored by the setter, and the old
			// value stays.
			if ((systemcheck_ml == null) || (systemcheck_ml.Length < 0) || (systemcheck_ml.Length > 8192))
			{
				bSuccessful = false;
			}

			return bSuccessful;
		}
		
		protected Boolean IsValidSYSTEMCHECK_MSGL(Decimal systemcheck_msgl)
		{
			Boolean bSuccessful = true;

			if (System.Convert.ToInt64(systemcheck_msgl * 1000) < System.Convert.ToInt64(-999.000m * 1000) || System.Convert.ToInt64(systemcheck_msgl * 1000) > System.Convert.ToInt64(9999.000m * 1000))
			{
				bSuccessful = false;
			}
			else if ((System.Convert.ToInt64(systemcheck_msgl * 1000) % System.Convert.ToInt64(0.010m * 1000) != 0) && (systemcheck_msgl != SYSTEMCHECK_MSGL_Max))
			{
				bSuccessful = false;
			}

			return bSuccessful;
		}
		
		protected Boolean IsValidSYSTEMCHECK_MSG(String systemcheck_msg)
		{
			Boolean bSuccessful = true;

			// A null message or one longer than 8192 characters is ignored by the setter, and the
			// old value stays.
			if ((systemcheck_msg == null) || (systemcheck_msg.Length < 0) || (systemcheck_msg.Length > 8192))
			{
				bSuccessful = false;
			}

			return bSuccessful;
		}
		
		protected Boolean IsValidID(UInt32 id) 
		{
			Boolean bSuccessful = true;

			// ID_Increment is 1, so the step test below never rejects a value once it is inside
			// the range.
			if (id < ID_Min || id > ID_Max)
			{
				bSuccessful = false;
			}
			else if ((id % ID_Increment != 0) && (id != ID_Max))
			{
				bSuccessful = false;
			}

			return bSuccessful;			
		}
		
		protected Boolean IsValidLabel(String label)
		{
			Boolean bSuccessful = true;

			// A label longer than 255 characters, or a null one, is ignored by the setter, and the
			// old label stays.
			if ((label == null) || (label.Length < 0) || (label.Length > 255))
			{
				bSuccessful = false;
			}

			return bSuccessful;
		}
		
		// Events
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		// Event Functions
		protected virtual void OnPropertyChanged(String name)
		{
			// Events go out only when there is a subscriber and notifications have not been
			// switched off by SetPayloadData.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		
		// Structures
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SSYSTEMCHECK
		{		
			public Decimal SYSTEMCHECK_EPT; // Tone Output End Point Type
			public Decimal SYSTEMCHECK_EPN; // Tone Output End Point Number
			public Decimal SYSTEMCHECK_MLL; // Microphone List Length
			public String SYSTEMCHECK_ML; // Microphone List
			public Decimal SYSTEMCHECK_MSGL; // Message Length
			public String SYSTEMCHECK_MSG; // Message
			public UInt32 ID;
			public String Label;
		}
		
		// Member variables
		private SSYSTEMCHECK _SYSTEMCHECK;
		/// <summary>
		/// This starts as true so that ordinary property sets raise events. Only SetPayloadData
		/// turns it off for a while.
		/// </summary>
		private Boolean _SendNotification = true;
	}
}

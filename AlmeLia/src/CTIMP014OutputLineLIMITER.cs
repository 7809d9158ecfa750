// CTIMP-01-4 OUTPUT LINE LIMITER

#region Using Directives
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
#endregion

namespace AlmeLia
{
	/// <summary>
	/// Summary description for CTIMP014OutputLineLIMITER.
	/// </summary>
	public class CTIMP014OutputLineLIMITER : INotifyPropertyChanged
	{
		#region Struct Declaration
		/// <summary>
		/// Local struct for parameter data
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct STIMP014OutputLineLIMITER
		{
			/// <summary>
			/// Range 0 to 2 matches LIMITER_ENABLE_Min/Max. The setter clamps anything above 2 down
			/// to 2 rather than rejecting it.
			/// </summary>
			public Byte			LIMITER_ENABLE;			// [Default: 0] [0:OFF,1:ON(PeakLimiter,SoftClipper),2:MAX OUTPUT LEVEL(Digital Clipper)] DIV
			/// <summary>
			/// The range matches LIMITER_THRESHOLD_Min/Max. Accepted values must also be multiples
			/// of LIMITER_THRESHOLD_Increment (0.5 dB).
			/// </summary>
			public decimal		LIMITER_THRESHOLD;		// [Default: 0dB] [Range: -65 to 20dB] DIV
			public uint			ID;						// [Default: 0] [Range: 0 to 0xFFFFFF00] DIV
			public string		Label;					// [Default: ""]  [Range: 0 to 255]
		}
		#endregion

		#region Protected Variables
		/// <summary>
		/// Local instance of the parameter data
		/// </summary>
		private STIMP014OutputLineLIMITER _TIMP014OutputLineLIMITER;
		#endregion

		#region Public Constructors
		/// <summary>
		/// CTIMP014OutputLineLIMITER Constructor
		/// </summary>
		public CTIMP014OutputLineLIMITER()
		{
			// Initialize fields that are objects (structure or class)
			_TIMP014OutputLineLIMITER.Label = String.Empty;

			// Set default values
			SetDefaultValues();
		}
		/// <summary>
		/// CTIMP014OutputLineLIMITER Constructor
		/// </summary>
		/// <param name="timp014outputlinelimiter">The other instance to copy from.</param>
		public CTIMP014OutputLineLIMITER(CTIMP014OutputLineLIMITER timp014outputlinelimiter):this()
		{
			// Initialize local values
			SetValues( timp014outputlinelimiter );
		}
		/// <summary>
		/// CTIMP014OutputLineLIMITER destructor
		/// </summary>
		~CTIMP014OutputLineLIMITER()
		{

		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Gets or sets the value for changes in the local structure.  Automatically sends out an event notification.
		/// </summary>
		public Byte LIMITER_ENABLE
		{
			get { return _TIMP014OutputLineLIMITER.LIMITER_ENABLE; }
			set
			{
				// Initialize local variable
				Byte limiter_enable = value;

				// Verify value doesn't exceed highest value
				if (limiter_enable > LIMITER_ENABLE_Max) { limiter_enable = LIMITER_ENABLE_Max; }

				// Verify value doesn't exceed lowest value
				if (limiter_enable < LIMITER_ENABLE_Min) { limiter_enable = LIMITER_ENABLE_Min; }

				// Clamping above has already forced the value into range, so only the increment
				// check can reject it. With a step of 1 every byte passes.
				if (IsValidLIMITER_ENABLE( limiter_enable) )
				{
					_TIMP014OutputLineLIMITER.LIMITER_ENABLE = limiter_enable;

					// Notify event
					OnPropertyChanged( "LIMITER_ENABLE" );
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for changes in the local structure.  Automatically sends out an event notification.
		/// </summary>
		public decimal LIMITER_THRESHOLD
		{
			get { return _TIMP014OutputLineLIMITER.LIMITER_THRESHOLD; }
			set
			{
				// Initialize local variable
				decimal limiter_threshold = value;

				// Verify value doesn't exceed highest value
				if (limiter_threshold > LIMITER_THRESHOLD_Max) { limiter_threshold = LIMITER_THRESHOLD_Max; }

				// Verify value doesn't exceed lowest value
				if (limiter_threshold < LIMITER_THRESHOLD_Min) { limiter_threshold = LIMITER_THRESHOLD_Min; }

				// Clamping keeps the value in -65..20, so only the 0.5 step can fail here. For
				// example, 3.25 is dropped silently: the old value stays and no event is raised.
				if (IsValidLIMITER_THRESHOLD( limiter_threshold) )
				{
					_TIMP014OutputLineLIMITER.LIMITER_THRESHOLD = limiter_threshold;

					// Notify event
					OnPropertyChanged( "LIMITER_THRESHOLD" );
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for changes in the local structure.  Automatically sends out an event notification.
		/// </summary>
		public uint ID
		{
			get { return _TIMP014OutputLineLIMITER.ID; }
			set
			{
				// Initialize local variable
				uint id = value;

				// Verify value doesn't exceed highest value
				if (id > ID_Max) { id = ID_Max; }

				// Verify value doesn't exceed lowest value
				if (id < ID_Min) { id = ID_Min; }

				// Out-of-range IDs are clamped, not rejected. Setting 0xFFFFFFFF stores
				// 0xFFFFFF00.
				if (IsValidID( id) )
				{
					_TIMP014OutputLineLIMITER.ID = id;

					// Notify event
					OnPropertyChanged( "ID" );
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for changes in the local structure.  Automatically sends out an event notification.
		/// </summary>
		public string Label
		{
			get { return _TIMP014OutputLineLIMITER.Label; }
			set
			{
				// Initialize local variable
				string label = value;

				// Null or longer than Label_Max (255) characters is ignored, not truncated. The
				// previous label stays and no event is raised.
				if (IsValidLabel( label) )
				{
					_TIMP014OutputLineLIMITER.Label = label;

					// Notify event
					OnPropertyChanged( "Label" );
				}
			}
		}
		#endregion
		#region Public Static Properties- Parameter Data
		/// <summary>
		/// Gets the max value for the LIMITER_ENABLE.
		/// </summary>
		public static Byte LIMITER_ENABLE_Max
		{
		    // Three modes, 0, 1 and 2, as listed on the struct field.
		    get { return 0x0002; }
		}
		/// <summary>
		/// Gets the min value for the LIMITER_ENABLE.
		/// </summary>
		public static Byte LIMITER_ENABLE_Min
		{
			get { return 0x0000; }
		}
		/// <summary>
		/// Gets the Default value for the LIMITER_ENABLE.
		/// </summary>
		public static Byte LIMITER_ENABLE_Default
		{
			get { return 0x0000; }
		}
		/// <summary>
		/// Gets the Increment value for the LIMITER_ENABLE.
		/// </summary>
		public static Byte LIMITER_ENABLE_Increment
		{
			get { return 0x0001; }
		}
		/// <summary>
		/// Gets the Precision value for the LIMITER_ENABLE.
		/// </summary>
		public static Byte LIMITER_ENABLE_Precision
		{
			get { return 0x0001; }
		}
		/// <summary>
		/// Gets the ReadOnly value for the LIMITER_ENABLE.
		/// </summary>
		public static bool LIMITER_ENABLE_ReadOnly
		{
			get { return false; }
		}
		/// <summary>
		/// Gets the ArrayCount value for the LIMITER_ENABLE.
		/// </summary>
		public static uint LIMITER_ENABLE_ArrayCount
	   	{
			get { return 0x00000000; }
		}
		/// <summary>
		/// Gets the Description for the LIMITER_ENABLE.
		/// </summary>
		public static string LIMITER_ENABLE_Description
		{
			get { return "ENABLE"; }
		}
		/// <summary>
		/// Gets the ParameterNumber for the LIMITER_ENABLE.
		/// </summary>
		public static uint LIMITER_ENABLE_ParameterNumber
		{
			// Same number as the parameter field written by GetEPAConfigString and matched by
			// GetEPAMacroString (0x01).
			get { return 0x00000001; }
		}
		/// <summary>
		/// Gets the MaxParameterSize for the LIMITER_ENABLE.
		/// </summary>
		public static uint LIMITER_ENABLE_MaxParameterSize
		{
			// Field width used by GetEPACommandPayload and SetEPACommandPayload. It also
			// contributes 3 to GetEPAPayloadLength.
			get { return 0x00000003; }
		}
		/// <summary>
		/// Gets the PropertyID for the LIMITER_ENABLE.
		/// </summary>
		public static uint LIMITER_ENABLE_PropertyID
		{
			get { return 0x000000C1; }
		}
		/// <summary>
		/// Gets the max value for the LIMITER_THRESHOLD.
		/// </summary>
		public static decimal LIMITER_THRESHOLD_Max
		{
		    get { return 20.000M; }
		}
		/// <summary>
		/// Gets the min value for the LIMITER_THRESHOLD.
		/// </summary>
		public static decimal LIMITER_THRESHOLD_Min
		{
			get { return -65.000M; }
		}
		/// <summary>
		/// Gets the Default value for the LIMITER_THRESHOLD.
		/// </summary>
		public static decimal LIMITER_THRESHOLD_Default
		{
			get { return 0.000M; }
		}
		/// <summary>
		/// Gets the Increment value for the LIMITER_THRESHOLD.
		/// </summary>
		public static decimal LIMITER_THRESHOLD_Increment
		{
			// IsValidLIMITER_THRESHOLD scales this by 1000 to get the integer step of 500.
			get { return .500M; }
		}
		/// <summary>
		/// Gets the Precision value for the LIMITER_THRESHOLD.
		/// </summary>
		public static byte LIMITER_THRESHOLD_Precision
		{
			get { return 0x0001; }
		}
		/// <summary>
		/// Gets the ReadOnly value for the LIMITER_THRESHOLD.
		/// </summary>
		public static bool LIMITER_THRESHOLD_ReadOnly
		{
			get { return false; }
		}
		/// <summary>
		/// Gets the ArrayCount value for the LIMITER_THRESHOLD.
		/// </summary>
		public static uint LIMITER_THRESHOLD_ArrayCount
	   	{
			get { return 0x00000000; }
		}
		/// <summary>
		/// Gets the Description for the LIMITER_THRESHOLD.
		/// </summary>
		public static string LIMITER_THRESHOLD_Description
		{
			get { return "THRESHOLD"; }
		}
		/// <summary>
		/// Gets the ParameterNumber for the LIMITER_THRESHOLD.
		/// </summary>
		public static uint LIMITER_THRESHOLD_ParameterNumber
		{
			// Same number as the parameter field written by GetEPAConfigString and matched by
			// GetEPAMacroString (0x02).
			get { return 0x00000002; }
		}
		/// <summary>
		/// Gets the MaxParameterSize for the LIMITER_THRESHOLD.
		/// </summary>
		public static uint LIMITER_THRESHOLD_MaxParameterSize
		{
			// Field width for the threshold in command payloads. It contributes 6 to
			// GetEPAPayloadLength.
			get { return 0x00000006; }
		}
		/// <summary>
		/// Gets the PropertyID for the LIMITER_THRESHOLD.
		/// </summary>
		public static uint LIMITER_THRESHOLD_PropertyID
		{
			get { return 0x000000C2; }
		}
		/// <summary>
		/// Gets the max value for the ID.
		/// </summary>
		public static uint ID_Max
		{
		    get { return 0xFFFFFF00; }
		}
		/// <summary>
		/// Gets the min value for the ID.
		/// </summary>
		public static uint ID_Min
		{
			get { return 0x00000000; }
		}
		/// <summary>
		/// Gets the Default value for the ID.
		/// </summary>
		public static uint ID_Default
		{
			get { return 0x00000000; }
		}
		/// <summary>
		/// Gets the Increment value for the ID.
		/// </summary>
		public static uint ID_Increment
		{
			get { return 0x00000001; }
		}
		/// <summary>
		/// Gets the Precision value for the ID.
		/// </summary>
		public static byte ID_Precision
		{
			get { return 0x0001; }
		}
		/// <summary>
		/// Gets the ReadOnly value for the ID.
		/// </summary>
		public static bool ID_ReadOnly
		{
			get { return false; }
		}
		/// <summary>
		/// Gets the ArrayCount value for the ID.
		/// </summary>
		public static uint ID_ArrayCount
	   	{
			get { return 0x00000000; }
		}
		/// <summary>
		/// Gets the Description for the ID.
		/// </summary>
		public static string ID_Description
		{
			get { return ""; }
		}
		/// <summary>
		/// Gets the ParameterNumber for the ID.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0x00000000; }
		}
		/// <summary>
		/// Gets the MaxParameterSize for the ID.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get { return 0x00000000; }
		}
		/// <summary>
		/// Gets the PropertyID for the ID.
		/// </summary>
		public static uint ID_PropertyID
		{
			get { return 0x0000062E; }
		}
		/// <summary>
		/// Gets the max value for the Label.
		/// </summary>
		public static uint Label_Max
		{
		    // Compared with string.Length, so the limit counts UTF-16 characters, not encoded
		    // UTF-8 bytes.
		    get { return 0x000000FF; }
		}
		/// <summary>
		/// Gets the min value for the Label.
		/// </summary>
		public static uint Label_Min
		{
			get { return 0x00000000; }
		}
		/// <summary>
		/// Gets the Default value for the Label.
		/// </summary>
		public static uint Label_Default
		{
			get { return 0x00000000; }
		}
		/// <summary>
		/// Gets the Increment value for the Label.
		/// </summary>
		public static uint Label_Increment
		{
			get { return 0x00000001; }
		}
		/// <summary>
		/// Gets the Precision value for the Label.
		/// </summary>
		public static byte Label_Precision
		{
			get { return 0x0001; }
		}
		/// <summary>
		/// Gets the ReadOnly value for the Label.
		/// </summary>
		public static bool Label_ReadOnly
		{
			get { return false; }
		}
		/// <summary>
		/// Gets the ArrayCount value for the Label.
		/// </summary>
		public static uint Label_ArrayCount
	   	{
			get { return 0x00000000; }
		}
		/// <summary>
		/// Gets the Description for the Label.
		/// </summary>
		public static string Label_Description
		{
			get { return ""; }
		}
		/// <summary>
		/// Gets the ParameterNumber for the Label.
		/// </summary>
		public static uint Label_ParameterNumber
		{
			get { return 0x00000000; }
		}
		/// <summary>
		/// Gets the MaxParameterSize for the Label.
		/// </summary>
		public static uint Label_MaxParameterSize
		{
			get { return 0x00000000; }
		}
		/// <summary>
		/// Gets the PropertyID for the Label.
		/// </summary>
		public static uint Label_PropertyID
		{
			get { return 0x00010002; }
		}
		#endregion
		#region Public Functions
		/// <summary>
		/// Sets the local structure to the default values.  Automatically sends out an event notification.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Runs from the constructor through the property setters, so values pass the same
			// clamping. No events reach anyone because no handler can be attached yet.
			LIMITER_ENABLE = 0x00000000;
			LIMITER_THRESHOLD = 0.000M;
			ID = 0x00000000;
			Label = "";
		}
		/// <summary>
		/// Initializes the local structure's values from the other instance.  Automatically sends out an event notification.
		/// </summary>
		/// <param name="timp014outputlinelimiter">The other instance to copy from.</param>
		public void SetValues(CTIMP014OutputLineLIMITER timp014outputlinelimiter)
		{
			// Copies through the setters, so each value is re-clamped and raises its own event. A
			// null argument throws NullReferenceException.
			LIMITER_ENABLE = timp014outputlinelimiter.LIMITER_ENABLE;
			LIMITER_THRESHOLD = timp014outputlinelimiter.LIMITER_THRESHOLD;
			ID = timp014outputlinelimiter.ID;
			Label = timp014outputlinelimiter.Label;
		}
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="other">The object to compare with the current object.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object other)
		{
			// Initialize return value
			// Determine if the other is both the same type and not null
			return (other is CTIMP014OutputLineLIMITER) && this._TIMP014OutputLineLIMITER.LIMITER_ENABLE == ((CTIMP014OutputLineLIMITER)other)._TIMP014OutputLineLIMITER.LIMITER_ENABLE && this._TIMP014OutputLineLIMITER.LIMITER_THRESHOLD == ((CTIMP014OutputLineLIMITER)other)._TIMP014OutputLineLIMITER.LIMITER_THRESHOLD && this._TIMP014OutputLineLIMITER.ID == ((CTIMP014OutputLineLIMITER)other)._TIMP014OutputLineLIMITER.ID && this._TIMP014OutputLineLIMITER.Label == ((CTIMP014OutputLineLIMITER)other)._TIMP014OutputLineLIMITER.Label;
		}
		/// <summary>
		/// serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// Initialize return value
			int hashcode = base.GetHashCode();

			return hashcode;
		}
		/// <summary>
		/// Determines whether the specified local parameters are valid.
		/// </summary>
		/// <returns>true if the specified local parameters are valid; otherwise, false.</returns>
		public virtual bool IsValid()
		{
			// Initialize return value
			return IsValidLIMITER_ENABLE(_TIMP014OutputLineLIMITER.LIMITER_ENABLE) ||
			       IsValidLIMITER_THRESHOLD(_TIMP014OutputLineLIMITER.LIMITER_THRESHOLD) ||
			       IsValidID(_TIMP014OutputLineLIMITER.ID) ||
			       IsValidLabel(_TIMP014OutputLineLIMITER.Label);
		}
		/// <summary>
		/// Convert local parameter values into C1Packet payload.
		/// </summary>
		/// <param name="payload">[out] The resulting payload with local parameter data.</param>
		/// <returns>true if the payload values were successfully read; otherwise, false.</returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// Initialize return value
			bool success = true;

			// Initialize the byte packet
			C1Packet.InitPayload(out payload, 686, 2);

			try
			{
				// Dynamic arrays
				C1Packet.SPayload Labelpayload = C1Packet.CreateStringPayload(_TIMP014OutputLineLIMITER.Label, 0);

				// Local var
				uint index = 0;

				// Allocate payload data
				uint payloadLength = 1 + 16 + 4 + Labelpayload.Header.PayloadLength;

				// Initialize the array
				payload.Payload = new byte[payloadLength];

				// Load the local parameter members into the payload of data.
				payload.Payload[index++] = _TIMP014OutputLineLIMITER.LIMITER_ENABLE;
				// The threshold is written as a 4-byte single inside a 16-byte slot; the other 12
				// bytes stay zero from the new array. SetPayloadData skips the same 16 bytes, so
				// both offsets must change together. Multiples of 0.5 between -65 and 20 are exact
				// in a single.
				BitConverter.GetBytes((float)_TIMP014OutputLineLIMITER.LIMITER_THRESHOLD).CopyTo(payload.Payload, index); index += 16; 
				// Layout so far: 1 byte enable at offset 0, threshold slot at 1..16, ID at 17..20,
				// label payload from 21.
				BitConverter.GetBytes((uint)_TIMP014OutputLineLIMITER.ID).CopyTo(payload.Payload, index); index += 4;
				// The embedded label is sized by its own header's PayloadLength in both the
				// allocation and the index advance. Those two must stay equal or the copy overruns
				// the array.
				C1Packet.PayloadToByteArray(Labelpayload).CopyTo(payload.Payload, index); index += Labelpayload.Header.PayloadLength;

				// Recalculate the payload length, actually it could just assign payloadLength to
				// payload.Header.PayloadLength but protect from layout errors.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Exception
				// Payload will probably be corrupted due to an exception,
				// so discard it.
				// Invalid payload
				success = false;
			}

			// False means an exception occurred. The payload header is initialised, but its data
			// may be partly filled, so callers must check this before sending.
			return success;
		}
		/// <summary>
		/// Setup local parameter values from the specified C1Packet payload.
		/// </summary>
		/// <param name="payload">The payload with data for the local parameters.</param>
		/// <param name="isCopy">if set to <c>true</c> we are copying and should not copy the configuration ID field.</param>
		/// <param name="sendNotifications">if set to <c>true</c> turns off notifications while setting the values of payload.</param>
		/// <returns>true if the specified payload was successfully converted and the local data was updated; otherwise, false.</returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			// Initialize return value
			bool success = true;

			// Ensure this is the correct payload type
			if(payload.Header.PayloadType == 686)
			{
				// Fields read before an exception keep their new values. Only those after the
				// failing read are left untouched.
				try
				{
					// If we are not sending notifications, global set the instance's pipe
					if(sendNotifications == false)
						this._SendNotification = false;

					// Index to the payload data
					uint index = 0;

					// Get the parameter values
					LIMITER_ENABLE = payload.Payload[index++];
					// The single is widened back to decimal, and the value then passes through the
					// setter's clamping and 0.5 step check. An off-step value read from the wire
					// leaves the threshold unchanged.
					LIMITER_THRESHOLD = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
					if (!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					// Advances past the ID even when isCopy skips reading it, so the label offset
					// stays at 21 either way.
					index += 4;
					// Reads the nested label payload and moves index past it by reference.
					C1Packet.SPayload Labelpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// Decoded as UTF-8. A result over 255 characters is rejected by the Label
					// setter and the old label is kept.
					Label = System.Text.Encoding.UTF8.GetString(Labelpayload.Payload);

					// If we are not sending notifications now, resume normal notifications and send it all together
					// to minimize notifications messages.
					if(sendNotifications == false)
					{
						// The flag is restored before the call, because OnPropertyChanged raises
						// nothing while it is false.
						this._SendNotification = true;
						// One summary event, named after the block rather than any property,
						// replaces the per-field events suppressed above.
						OnPropertyChanged("TIMP014OutputLineLIMITER");
					}
				}
				catch
				{
					_SendNotification = true;
					// Exception
					// Payload will probably be corrupted due to an exception, so discard it.
					// Invalid payload
					success = false;
				}
			}
			else
				// Invalid payload
				success = false;

			return success;
		}
		/// <summary>
		/// Gets the EPA config string.
		/// </summary>
		/// <param name="configString">The config string.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Build the beginning of the configString
			string configBeginning = String.Format("{0},{1},",
			                                       ((ushort)0x0007),
			                                       ID);

			// Build the rest of the string
			GetEPAConfigString( configBeginning, ref configString );
		}
		/// <summary>
		/// Gets the EPA config string.
		/// </summary>
		/// <param name="configBeginning">The config beginning.</param>
		/// <param name="configString">The config string.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Get each parameter config string
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0007, 0x01, LIMITER_ENABLE);
			// The threshold is formatted from the decimal as stored, so the default 0.000M prints
			// as "0.000". For example, ID 5 gives "7,5,7,2,0.000\r\n".
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0x0007, 0x02, LIMITER_THRESHOLD);
		}
		/// <summary>
		/// Gets the EPA group config string.
		/// </summary>
		/// <param name="configString">The config string.</param>
		public virtual void GetEPAGroupConfigString( ref string configString)
		{
			// $GROUP,7,{value}
			configString = string.Format("{0},{1}",(ushort)0x0007, ID);
		}
		/// <summary>
		/// Gets the EPA macro string.
		/// </summary>
		/// <param name="prefix">The prefix.</param>
		/// <param name="subBlockNumber">The sub block number.</param>
		/// <param name="parameterNumber">The parameter number.</param>
		/// <param name="macrostring">The macrostring.</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Build the beginning of the macrostring
			string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Ensure the sub block number is valid
			if(subBlockNumber == 0x0007)
			{
				// Setup the rest of the macro string based on the parameter number
				switch(parameterNumber)
				{
					case 0x01:
						// Output is the prefix plus the value only; parameter and sub block
						// numbers are not repeated. For example, prefix "P" with enable 2 gives
						// "P,2". Unlisted parameter numbers and sub blocks other than 7 leave
						// macrostring unchanged.
						macrostring = String.Format("{0},{1}", prefix, LIMITER_ENABLE);
						break;
					case 0x02:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LIMITER_THRESHOLD);
						break;
					default:
						break;
				}
			}
		}
		/// <summary>
		/// Gets the EPA payload length.
		/// </summary>
		/// <param name="payloadLength">Length of the payload.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Initialize string length
			uint length = LIMITER_ENABLE_MaxParameterSize + LIMITER_THRESHOLD_MaxParameterSize + ID_MaxParameterSize;

			// 3 + 6 + 0 = 9, so this always yields "9".
			payloadLength = String.Format("{0}", length);
		}
		/// <summary>
		/// Gets the EPA command payload.
		/// </summary>
		/// <param name="payload">The payload.</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Build payload string from parameters
			payload += C1Packet.ConvertNumberToString(LIMITER_ENABLE, LIMITER_ENABLE_MaxParameterSize, this.LIMITER_ENABLE.ToString().Length );
			// Enable is appended before threshold, and SetEPACommandPayload reads them in the same
			// order with the same widths. Reordering one side alone shifts every field.
			payload += C1Packet.ConvertNumberToString(LIMITER_THRESHOLD, LIMITER_THRESHOLD_MaxParameterSize, this.LIMITER_THRESHOLD.ToString().Length );
		}
		/// <summary>
		/// Sets the EPA command payload.
		/// </summary>
		/// <param name="payload">The payload.</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Declare the start index in the payload
			int index = 0;

			// Convert.ToByte throws when the parsed number is outside 0 to 255. Values 3 to 255
			// are then clamped to 2 by the setter.
			LIMITER_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LIMITER_ENABLE_MaxParameterSize));
			LIMITER_THRESHOLD = (decimal)C1Packet.ConvertStringToNumber(payload, ref index, LIMITER_THRESHOLD_MaxParameterSize);
		}
		#endregion
		#region Protected Functions
		/// <summary>
		/// Determines if the specified LIMITER_ENABLE is within the valid range and precision.
		/// </summary>
		/// <param name="limiter_enable">The LIMITER_ENABLE.</param>
		/// <returns>
		/// true if the specified LIMITER_ENABLE is valid; otherwise, false.
		/// </returns>
		protected bool IsValidLIMITER_ENABLE( byte limiter_enable)
		{
			// Initialize return value
			bool isValid = true;

			// Check the range
			if (limiter_enable < LIMITER_ENABLE_Min || limiter_enable > LIMITER_ENABLE_Max)
			{
				isValid = false;
			}
			// Check the precision
			else if (( (limiter_enable % LIMITER_ENABLE_Increment) != 0) && (limiter_enable != LIMITER_ENABLE_Max))
			{
				// With an increment of 1 this branch never rejects anything.
				isValid = false;
			}

			return isValid;
		}
		/// <summary>
		/// Determines if the specified LIMITER_THRESHOLD is within the valid range and precision.
		/// </summary>
		/// <param name="limiter_threshold">The LIMITER_THRESHOLD.</param>
		/// <returns>
		/// true if the specified LIMITER_THRESHOLD is valid; otherwise, false.
		/// </returns>
		protected bool IsValidLIMITER_THRESHOLD( decimal limiter_threshold)
		{
			// Initialize return value
			bool isValid = true;

			// Check the range
			if (Convert.ToInt64(limiter_threshold * 1000) < Convert.ToInt64(LIMITER_THRESHOLD_Min * 1000) || Convert.ToInt64(limiter_threshold * 1000) > Convert.ToInt64(LIMITER_THRESHOLD_Max * 1000))
			{
				// Values are scaled by 1000 and rounded by Convert.ToInt64, so fractions below a
				// thousandth of a dB are rounded away before the checks.
				isValid = false;
			}
			// Check the precision
			else if (((Convert.ToInt64(limiter_threshold * 1000) % Convert.ToInt64(LIMITER_THRESHOLD_Increment * 1000)) != 0) && (limiter_threshold != LIMITER_THRESHOLD_Max))
			{
				// For example, -6.5 gives -6500 % 500 = 0 and is accepted, while 3.25 gives 3250 %
				// 500 = 250 and is rejected. The Max value is accepted even if it is off-step.
				isValid = false;
			}

			return isValid;
		}
		/// <summary>
		/// Determines if the specified ID is within the valid range and precision.
		/// </summary>
		/// <param name="id">The ID.</param>
		/// <returns>
		/// true if the specified ID is valid; otherwise, false.
		/// </returns>
		protected bool IsValidID( uint id)
		{
			// Initialize return value
			bool isValid = true;

			// Check the range
			if (id < ID_Min || id > ID_Max)
			{
				isValid = false;
			}
			// Check the precision
			else if (((id % ID_Increment) != 0) && (id != ID_Max))
			{
				// With ID_Increment 1 this never rejects anything, so every ID from 0 to
				// 0xFFFFFF00 passes.
				isValid = false;
			}

			return isValid;
		}
		/// <summary>
		/// Determines if the specified Label is within the valid range and precision.
		/// </summary>
		/// <param name="label">The Label.</param>
		/// <returns>
		/// true if the specified Label is valid; otherwise, false.
		/// </returns>
		protected bool IsValidLabel( string label)
		{
			// Initialize return value
			bool isValid = true;

			// Check the range
			if (label == null || label.Length > Label_Max)
			{
				// The empty string is valid. Only null or more than 255 characters fails.
				isValid = false;
			}

			return isValid;
		}
		#endregion

		#region INotifyPropertyChanged Members
		/// <summary>
		/// Occurs when property has changed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the <see cref="E:PropertyChanged"/> event.
		/// </summary>
		/// <param name="name">The name.</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// if property changed is not null and the notification pipe is on
			if(PropertyChanged != null && this._SendNotification)
			{
				// Raise out the event
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
		#region Private Fields
		/// <summary>
		/// This controls the notification pipe
		/// </summary>
		private bool _SendNotification = true;
		#endregion
	}

}

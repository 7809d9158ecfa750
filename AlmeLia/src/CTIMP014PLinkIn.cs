// CTIMP-01-4 LINK INPUTS

#region Using Directives
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
#endregion

namespace AlmeLia
{
	/// <summary>
	/// Summary description for CTIMP014PLinkIn.
	/// </summary>
	public class CTIMP014PLinkIn : INotifyPropertyChanged
	{
		#region Struct Declaration
		/// <summary>
		/// Local struct for parameter data
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct STIMP014PLinkIn
		{
			public uint			ID;						// [Default: 0] [Range: 0 to 0xFFFFFF00] DIV
			public string		Label;					// [Default: ""]  [Range: 0 to 255]
		}
		#endregion

		#region Protected Variables
		/// <summary>
		/// Local instance of the parameter data
		/// </summary>
		private STIMP014PLinkIn _TIMP014PLinkIn;
		/// <summary>
		/// Created at field initialisation, which runs before the constructor body, so
		/// SetDefaultValues can already reach the sub-block.
		/// </summary>
		private CTIMP014PLinkInLEVEL _TIMP014PLinkInLEVEL = new CTIMP014PLinkInLEVEL();
		#endregion

		#region Public Constructors
		/// <summary>
		/// CTIMP014PLinkIn Constructor
		/// </summary>
		public CTIMP014PLinkIn()
		{
			// Initialize fields that are objects (structure or class)
			_TIMP014PLinkIn.Label = String.Empty;

			// Set default values
			SetDefaultValues();
		}
		/// <summary>
		/// CTIMP014PLinkIn Constructor
		/// </summary>
		/// <param name="timp014plinkin">The other instance to copy from.</param>
		public CTIMP014PLinkIn(CTIMP014PLinkIn timp014plinkin):this()
		{
			// Initialize local values
			SetValues( timp014plinkin );
		}
		/// <summary>
		/// CTIMP014PLinkIn destructor
		/// </summary>
		~CTIMP014PLinkIn()
		{

		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Gets or sets the value for changes in the local structure.  Automatically sends out an event notification.
		/// </summary>
		public uint ID
		{
			get { return _TIMP014PLinkIn.ID; }
			set
			{
				// Initialize local variable
				uint id = value;

				// Verify value doesn't exceed highest value
				if (id > ID_Max) { id = ID_Max; }

				// Verify value doesn't exceed lowest value
				if (id < ID_Min) { id = ID_Min; }

				// Out-of-range IDs have already been clamped to 0xFFFFFF00, so this check never
				// rejects anything.
				if (IsValidID( id) )
				{
					_TIMP014PLinkIn.ID = id;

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
			get { return _TIMP014PLinkIn.Label; }
			set
			{
				// Initialize local variable
				string label = value;

				// Null or more than 255 characters is ignored. The old label stays and no event is
				// raised.
				if (IsValidLabel( label) )
				{
					_TIMP014PLinkIn.Label = label;

					// Notify event
					OnPropertyChanged( "Label" );
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for changes in the local structure.  Automatically sends out an event notification.
		/// </summary>
		public CTIMP014PLinkInLEVEL TIMP014PLinkInLEVEL
		{
			get { return _TIMP014PLinkInLEVEL; }
			// Replaces the reference without raising PropertyChanged. Assigning null makes later
			// calls that use the sub-block throw.
			set { _TIMP014PLinkInLEVEL = value; }
		}
		#endregion
		#region Public Static Properties- Parameter Data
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
			ID = 0x00000000;
			Label = "";
			// Resets the sub-block in place, so handlers attached to it stay attached.
			TIMP014PLinkInLEVEL.SetDefaultValues();
			// Set after the sub-block's own defaults, so whatever ID those assign is replaced by
			// 1.
			TIMP014PLinkInLEVEL.ID = 0x00000001;
		}
		/// <summary>
		/// Initializes the local structure's values from the other instance.  Automatically sends out an event notification.
		/// </summary>
		/// <param name="timp014plinkin">The other instance to copy from.</param>
		public void SetValues(CTIMP014PLinkIn timp014plinkin)
		{
			ID = timp014plinkin.ID;
			Label = timp014plinkin.Label;
			// Copies the sub-block into a new instance, so the two blocks never share one.
			// Handlers attached to the previous sub-block remain on the discarded object.
			TIMP014PLinkInLEVEL = new CTIMP014PLinkInLEVEL( timp014plinkin.TIMP014PLinkInLEVEL );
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
			return (other is CTIMP014PLinkIn) && this._TIMP014PLinkIn.ID == ((CTIMP014PLinkIn)other)._TIMP014PLinkIn.ID && this._TIMP014PLinkIn.Label == ((CTIMP014PLinkIn)other)._TIMP014PLinkIn.Label && this._TIMP014PLinkInLEVEL.Equals( ((CTIMP014PLinkIn)other)._TIMP014PLinkInLEVEL );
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
			return IsValidID(_TIMP014PLinkIn.ID) ||
			       IsValidLabel(_TIMP014PLinkIn.Label);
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
			C1Packet.InitPayload(out payload, 223, 2);

			try
			{
				// Dynamic arrays
				C1Packet.SPayload Labelpayload = C1Packet.CreateStringPayload(_TIMP014PLinkIn.Label, 0);
				// The sub-block's own success flag is not consulted. Its payload is embedded as
				// whatever GetPayloadData produced.
				C1Packet.SPayload TIMP014PLinkInLEVELpayload;
				_TIMP014PLinkInLEVEL.GetPayloadData(out TIMP014PLinkInLEVELpayload);

				// Local var
				uint index = 0;

				// Allocate payload data
				uint payloadLength = 4 + Labelpayload.Header.PayloadLength + TIMP014PLinkInLEVELpayload.Header.PayloadLength;

				// Initialize the array
				payload.Payload = new byte[payloadLength];

				// Load the local parameter members into the payload of data.
				BitConverter.GetBytes((uint)_TIMP014PLinkIn.ID).CopyTo(payload.Payload, index); index += 4;
				// Layout is ID at offset 0..3, then the label payload, then the sub-block payload.
				// SetPayloadData reads them in this order.
				C1Packet.PayloadToByteArray(Labelpayload).CopyTo(payload.Payload, index); index += Labelpayload.Header.PayloadLength;
				// Each embedded payload is sized by its header's PayloadLength, which must match
				// the bytes PayloadToByteArray returns for the copy to fit.
				C1Packet.PayloadToByteArray(TIMP014PLinkInLEVELpayload).CopyTo(payload.Payload, index); index += TIMP014PLinkInLEVELpayload.Header.PayloadLength;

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

			// False means an exception occurred, and the data may be partly filled.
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
			if(payload.Header.PayloadType == 223)
			{
				try
				{
					// If we are not sending notifications, global set the instance's pipe
					if(sendNotifications == false)
						this._SendNotification = false;

					// Index to the payload data
					uint index = 0;

					// Get the parameter values
					if (!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					// Advances past the ID even when isCopy skips it, so the label always starts
					// at offset 4.
					index += 4;
					C1Packet.SPayload Labelpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// Decoded as UTF-8. A label over 255 characters is rejected by the setter and
					// the old one is kept.
					Label = System.Text.Encoding.UTF8.GetString(Labelpayload.Payload);
					C1Packet.SPayload TIMP014PLinkInLEVELpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// Passes both flags down, so the sub-block also keeps its ID on copies and
					// raises its own summary event on its own PropertyChanged.
					TIMP014PLinkInLEVEL.SetPayloadData(TIMP014PLinkInLEVELpayload, isCopy, sendNotifications);

					// If we are not sending notifications now, resume normal notifications and send it all together
					// to minimize notifications messages.
					if(sendNotifications == false)
					{
						this._SendNotification = true;
						// One summary event for this block. Changes inside the sub-block are
						// reported only through the sub-block's event.
						OnPropertyChanged("TIMP014PLinkIn");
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
			                                       ((ushort)0x0012),
			                                       ID);

			// Build the rest of the string
			GetEPAConfigString( configBeginning, ref configString );
			// This block writes no parameter lines of its own. The sub-block's lines carry this
			// block's prefix instead, so ID 3 gives lines starting "18,3,".
			_TIMP014PLinkInLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Gets the EPA config string.
		/// </summary>
		/// <param name="configBeginning">The config beginning.</param>
		/// <param name="configString">The config string.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		/// <summary>
		/// Gets the EPA group config string.
		/// </summary>
		/// <param name="configString">The config string.</param>
		public virtual void GetEPAGroupConfigString( ref string configString)
		{
			// $GROUP,18,{value}
			configString = string.Format("{0},{1}",(ushort)0x0012, ID);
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
			if(subBlockNumber == 0x0001)
			{
				// Only sub block 1 is forwarded, with the prefix extended to
				// "prefix,1,parameter,". For example, "P" and parameter 2 become "P,1,2,". Other
				// sub blocks leave macrostring unchanged.
				_TIMP014PLinkInLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
			}
		}
		/// <summary>
		/// Gets the EPA payload length.
		/// </summary>
		/// <param name="payloadLength">Length of the payload.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Initialize string length
			uint length = ID_MaxParameterSize;

			// ID_MaxParameterSize is 0, so this yields "0". The sub-block's size is not added.
			payloadLength = String.Format("{0}", length);
		}
		/// <summary>
		/// Gets the EPA command payload.
		/// </summary>
		/// <param name="payload">The payload.</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		/// <summary>
		/// Sets the EPA command payload.
		/// </summary>
		/// <param name="payload">The payload.</param>
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		#endregion
		#region Protected Functions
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
				// With ID_Increment 1 this branch never rejects anything.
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
				// The empty string is valid. Only null or more than Label_Max characters fails.
				isValid = false;
			}

			return isValid;
		}
		#endregion

		#region Public Helpers
		/// <summary>
		/// Determines whether the specified TIMP014PLinkInLEVEL equals the current TIMP014PLinkInLEVEL.
		/// </summary>
		/// <param name="other">The sub structure.</param>
		/// <returns><c>true</c> if the specified sub structure equals the sub property; otherwise, <c>false</c>.</returns>
		public bool TIMP014PLinkInLEVELEquals(CTIMP014PLinkInLEVEL other)
		{ return _TIMP014PLinkInLEVEL.Equals(other); }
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

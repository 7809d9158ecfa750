using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	// Summary:
	//     Auto-generated class for the TIMP014BeamformingMicGARDENIA property. There are
	//     routines to allow reading/writing the member variables to and from an EPA
	//     payload, as well as for getting the properties of each individual variable,
	//     such as Max, Min, Default, Increment, ReadOnly, etc.
	public class CTIMP014BeamformingMicGARDENIA : INotifyPropertyChanged
	{
		/// <summary>
		/// All property values live in this struct. The properties read and write through it, and
		/// Equals and the payload methods read it directly.
		/// </summary>
		private STIMP014BeamformingMicGARDENIA _TIMP014BeamformingMicGARDENIA;
		/// <summary>
		/// SetPayloadData clears this when notifications are suppressed, so the per-field notices
		/// are skipped. It sets it again before sending one combined notice.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// Label is assigned directly first, so the struct holds a non-null string before
		/// SetDefaultValues runs the setters.
		/// </summary>
		public CTIMP014BeamformingMicGARDENIA()
		{
			// initialize any variables that are reference types to their default values
			_TIMP014BeamformingMicGARDENIA.Label = string.Empty;
			// initialize the values
			SetDefaultValues();
		}

		/// <summary>
		/// Runs this() first, then copies through the setters, so copied values are clamped and
		/// checked again. A null argument throws in SetValues.
		/// </summary>
		public CTIMP014BeamformingMicGARDENIA(CTIMP014BeamformingMicGARDENIA timp014beamformingmicaec)
			: this()
		{
			// fill member variables from the individual_variables that were defined for this class with the EPA Server tool
			SetValues(timp014beamformingmicaec);
		}

		~CTIMP014BeamformingMicGARDENIA()
		{
		}


		#region Properties
		public byte GARDENIA_ENABLE
		{
			get { return _TIMP014BeamformingMicGARDENIA.GARDENIA_ENABLE; }
			// Out-of-range values are clamped, not rejected: 5 becomes 2. A notice is raised after
			// every accepted assignment, even when the value is unchanged.
			set
			{
				byte temp = value;
				if (temp > GARDENIA_ENABLE_Max)
					temp = GARDENIA_ENABLE_Max;
				if (temp < GARDENIA_ENABLE_Min)
					temp = GARDENIA_ENABLE_Min;
				if (IsValidGARDENIA_ENABLE(temp) == true)
				{
					_TIMP014BeamformingMicGARDENIA.GARDENIA_ENABLE = temp;
					OnPropertyChanged("GARDENIA_ENABLE");
				}
			}
		}
		public uint ID
		{
			get { return _TIMP014BeamformingMicGARDENIA.ID; }
			// Clamped to ID_Max, so assigning 4294967295 stores 4294967040.
			set
			{
				uint temp = value;
				if (temp > ID_Max)
					temp = ID_Max;
				if (temp < ID_Min)
					temp = ID_Min;
				if (IsValidID(temp) == true)
				{
					_TIMP014BeamformingMicGARDENIA.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}
		public string Label
		{
			get { return _TIMP014BeamformingMicGARDENIA.Label; }
			// Not clamped. A null value, or a string over 255 characters, is ignored: the old
			// value stays and no notice is raised. An empty string is accepted.
			set
			{
				string temp = value;
				if (IsValidLabel(temp) == true)
				{
					_TIMP014BeamformingMicGARDENIA.Label = temp;
					OnPropertyChanged("Label");
				}
			}
		}

		#endregion Properties

		#region Static Properties
		/// <summary>
		/// The setters clamp to these Max and Min values. MaxParameterSize is the field width used
		/// by the command string methods.
		/// </summary>
		public static byte GARDENIA_ENABLE_Max
		{
			get { return 2; }
		}
		public static byte GARDENIA_ENABLE_Min
		{
			get { return 0; }
		}
		public static byte GARDENIA_ENABLE_Default
		{
			get { return 0; }
		}
		public static byte GARDENIA_ENABLE_Increment
		{
			get { return 1; }
		}
		public static byte GARDENIA_ENABLE_Precision
		{
			get { return 1; }
		}
		public static bool GARDENIA_ENABLE_ReadOnly
		{
			get { return false; }
		}
		public static uint GARDENIA_ENABLE_ArrayCount
		{
			get { return 0; }
		}
		public static string GARDENIA_ENABLE_Description
		{
			get { return "ENABLE"; }
		}
		public static uint GARDENIA_ENABLE_ParameterNumber
		{
			get { return 1; }
		}
		public static uint GARDENIA_ENABLE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint GARDENIA_ENABLE_PropertyID
		{
			get { return 5; }
		}
		public static uint ID_Max
		{
			get { return 4294967040; }
		}
		public static uint ID_Min
		{
			get { return 0; }
		}
		public static uint ID_Default
		{
			get { return 0; }
		}
		public static uint ID_Increment
		{
			get { return 1; }
		}
		public static byte ID_Precision
		{
			get { return 1; }
		}
		public static bool ID_ReadOnly
		{
			get { return false; }
		}
		public static uint ID_ArrayCount
		{
			get { return 0; }
		}
		public static string ID_Description
		{
			get { return ""; }
		}
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}
		/// <summary>
		/// Zero, so ID adds nothing to GetEPAPayloadLength.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint ID_PropertyID
		{
			get { return 1582; }
		}
		public static uint Label_Max
		{
			get { return 255; }
		}
		public static uint Label_Min
		{
			get { return 0; }
		}
		public static uint Label_Default
		{
			get { return 0; }
		}
		public static uint Label_Increment
		{
			get { return 1; }
		}
		public static byte Label_Precision
		{
			get { return 1; }
		}
		public static bool Label_ReadOnly
		{
			get { return false; }
		}
		public static uint Label_ArrayCount
		{
			get { return 0; }
		}
		public static string Label_Description
		{
			get { return ""; }
		}
		public static uint Label_ParameterNumber
		{
			get { return 0; }
		}
		public static uint Label_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint Label_PropertyID
		{
			get { return 65538; }
		}

		#endregion Static Properties

		#region Methods
		/// <summary>
		/// Goes through the setters, so each field raises its own notice. It is called from the
		/// constructor, so an override runs before a derived constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			GARDENIA_ENABLE = GARDENIA_ENABLE_Default;
			ID = ID_Default;
			Label = "";
		}
		public void SetValues(CTIMP014BeamformingMicGARDENIA timp014beamformingmicaec)
		{
			GARDENIA_ENABLE = timp014beamformingmicaec.GARDENIA_ENABLE;
			ID = timp014beamformingmicaec.ID;
			Label = timp014beamformingmicaec.Label;
		}
		// Summary:
		//     Determines whether this instance and another specified instance have the
		//     same value.
		public override bool Equals(object other)
		{
			// Compares the stored fields only. Label is compared by string value.
			return other is CTIMP014BeamformingMicGARDENIA &&
				_TIMP014BeamformingMicGARDENIA.GARDENIA_ENABLE == ((CTIMP014BeamformingMicGARDENIA)other)._TIMP014BeamformingMicGARDENIA.GARDENIA_ENABLE &&
				_TIMP014BeamformingMicGARDENIA.ID == ((CTIMP014BeamformingMicGARDENIA)other)._TIMP014BeamformingMicGARDENIA.ID &&
				_TIMP014BeamformingMicGARDENIA.Label == ((CTIMP014BeamformingMicGARDENIA)other)._TIMP014BeamformingMicGARDENIA.Label;
		}
		
		// Summary:
		//     Returns the hashcode for this instance.
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = _TIMP014BeamformingMicGARDENIA.GARDENIA_ENABLE.GetHashCode();
				hash = hash * 31 + _TIMP014BeamformingMicGARDENIA.ID.GetHashCode();
				hash = hash * 31 + (_TIMP014BeamformingMicGARDENIA.Label == null ? 0 : _TIMP014BeamformingMicGARDENIA.Label.GetHashCode());
				return hash;
			}
		}
		// Summary:
		//     determine if the TIMP014BeamformingMicGARDENIA is valid. Returns true if any of
		//     the parameters are valid.
		public virtual bool IsValid()
		{
			return IsValidGARDENIA_ENABLE(_TIMP014BeamformingMicGARDENIA.GARDENIA_ENABLE) ||
				IsValidID(_TIMP014BeamformingMicGARDENIA.ID) ||
				IsValidLabel(_TIMP014BeamformingMicGARDENIA.Label);
		}
		// Summary:
		//     fills the payload with the data members of this class.
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			// Type 0x534 must match the type SetPayloadData checks, or this class cannot read back
			// what it builds.
			C1Packet.InitPayload(out payload, 0x534, 2);
			try
			{
				// determine the size of the array or string data
				var labelPayload = C1Packet.CreateStringPayload(_TIMP014BeamformingMicGARDENIA.Label, 0);
				// define the index to point to the next location in the array which to copy data
				uint pos = 0;
				// allocate storage for the payload
				uint payloadsize = 5 + labelPayload.Header.PayloadLength;
				// Layout: byte 0 is GARDENIA_ENABLE, bytes 1 to 4 are ID in BitConverter byte order,
				// then the label payload. For a label payload length L the array is 5 + L bytes.
				payload.Payload = new byte[payloadsize];
				// copy the data
				payload.Payload[pos++] = _TIMP014BeamformingMicGARDENIA.GARDENIA_ENABLE;
				BitConverter.GetBytes(_TIMP014BeamformingMicGARDENIA.ID).CopyTo(payload.Payload, pos);
				pos += 4;
				C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, pos);
				pos += labelPayload.Header.PayloadLength;
				// Must run after Payload is filled, so the header length matches the final array.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// error occurred
				success = false;
			}
			// Any exception is swallowed and reported as false. The payload may then be partly
			// filled.
			return success;
		}
		// Summary:
		//     fills the members of this class from the data in the EPAPayload, if valid.
		//     isCopy = True indicates that the class will not be assigned an ID from the
		//     payload Default value is false Return value indicates if the data was
		//     obtained successfully from the payload (True), or failure (False).
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			// Fields are read in the order GetPayloadData writes them. A payload of another type
			// returns false and changes nothing.
			bool success = true;
			// make sure we did specify the correct type
			if (payload.Header.PayloadType == 0x534)
			{
				try
				{
					if (sendNotifications == false)
					{
						_SendNotification = false;
					}
					// define the index to point to the next location in the array which to copy data
					uint pos = 0;
					// Values read here go through the setters, so they are clamped and validated
					// like any assignment.
					GARDENIA_ENABLE = payload.Payload[pos++];
					if (isCopy == false)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)pos);
					}
					// The offset moves past ID even when isCopy keeps the current ID, so the label
					// is still read from byte 5.
					pos += 4;
					var labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
					if (sendNotifications == false)
					{
						_SendNotification = true;
						// With notices suppressed, one notice named after the class replaces the
						// per-field ones.
						OnPropertyChanged("TIMP014BeamformingMicGARDENIA");
					}
				}
				catch
				{
					_SendNotification = true;
					// error occurred
					success = false;
				}
			}
			else
			{
				// wrong type passed in
				success = false;
			}
			// Fields assigned before an exception keep their new values even though false is
			// returned.
			return success;
		}

		// Summary:
		//     returns a string with a complete EPA configuration for this class
		public virtual void GetEPAConfigString(ref string configString)
		{
			// For ID 7 and GARDENIA_ENABLE 1 this yields "5,7,5,1,1\r\n": sub-block 5 and the ID, then
			// sub-block, parameter number 1 and value.
			string configBeginning = String.Format("{0},{1},", (ushort)5, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		// Summary:
		//     returns a partial string only containing the properties as comma
		//     separated values
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends, so repeated calls build a multi-line configuration.
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)5, (ushort)1, GARDENIA_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			
			// Replaces configString instead of appending to it.
			configString = String.Format("{0},{1}", (ushort)5, ID);
			
		}
		// Summary:
		//     Returns the EPA configuration as string representations of the parameters
		//     separated by commas with the specified prefix 
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 5, parameter 1 maps to GARDENIA_ENABLE. Any other pair leaves macrostring
			// unchanged.
			if (subBlockNumber == 5 && parameterNumber == 1)
			{
				macrostring = String.Format("{0},{1}", prefix, GARDENIA_ENABLE);
			}
		}
		// Summary:
		//     Returns the payload length expected by EPA in string format
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 0 gives "3", since ID has no command-string width.
			uint totalLength = GARDENIA_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", totalLength);
		}
		// Summary:
		//     Returns the formatted string used with SetCommandPayload in the EPA library.
		//     The members are converted to their string equivalent values, using the
		//     given format. If inserting this method into an EPA Group command, make sure
		//     to call the member commands in the correct order.
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes field width 3 and the value's digit count (1 for 0 to 2).
			// SetEPACommandPayload reads back the same width.
			payload = payload + C1Packet.ConvertNumberToString(GARDENIA_ENABLE, GARDENIA_ENABLE_MaxParameterSize, GARDENIA_ENABLE.ToString().Length);
		}
		// Summary:
		//     Parses an EPASDK string payload in the form. The passed in payload is the
		//     data stored in the EPA variable for the device.
		public virtual void SetEPACommandPayload(string payload)
		{
			// Parses one number of width GARDENIA_ENABLE_MaxParameterSize from the start. A number
			// outside the byte range makes Convert.ToByte throw. Values 3 to 255 are clamped to 2
			// by the setter.
			int index = 0;
			// get the first part of the string
			GARDENIA_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, GARDENIA_ENABLE_MaxParameterSize));
		}
		protected bool IsValidGARDENIA_ENABLE(byte gardenia_enable)
		{
			bool success = true;
			// Accepts 0 through 2 only.
			if ((gardenia_enable < 0) || (gardenia_enable > 2))
			{
				success = false;
			}
			else if (gardenia_enable % 1 != 0 && gardenia_enable != 2)
			{
				success = false;
			}
			return success;
		}
		protected bool IsValidID(uint id)
		{
			bool success = true;
			if ((id < 0) || (id > 4294967040))
			{
				success = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				success = false;
			}
			return success;
		}
		protected bool IsValidLabel(string label)
		{
			bool success = true;
			// Length counts UTF-16 characters, not the UTF-8 bytes written into the payload.
			if (label == null || (label.Length < 0 || label.Length > 255))
			{
				success = false;
			}
			return success;
		}
		#endregion Methods

		#region INotifyPropertyChanged Members
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raised only when a handler is attached and notifications are not suppressed.
			if (PropertyChanged != null && this._SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion INotifyPropertyChanged Members

		#region Nested Types

		/// <summary>
		/// Holds the values only. GetPayloadData serializes the fields one at a time rather than
		/// copying this layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014BeamformingMicGARDENIA
		{
			#region STIMP014BeamformingMicGARDENIA
			// the members of this structure
			public byte GARDENIA_ENABLE;
			public uint ID;
			public string Label;
			#endregion STIMP014BeamformingMicGARDENIA
		}
		#endregion Nested Types
	};
}

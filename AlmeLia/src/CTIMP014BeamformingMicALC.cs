using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	// Summary:
	//     Auto-generated class for the TIMP014BeamformingMicALC property. There are
	//     routines to allow reading/writing the member variables to and from an EPA
	//     payload, as well as for getting the properties of each individual variable,
	//     such as Max, Min, Default, Increment, ReadOnly, etc.
	public class CTIMP014BeamformingMicALC : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property. Equals and both payload methods use its fields
		/// directly, bypassing the setters.
		/// </summary>
		private STIMP014BeamformingMicALC _TIMP014BeamformingMicALC;
		/// <summary>
		/// Turned off inside SetPayloadData when the caller asks for no notifications. It is turned
		/// on again just before a single summary notice.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// The direct Label assignment keeps the struct's string non-null before the setters run.
		/// SetDefaultValues then leaves ALC enabled at 1.
		/// </summary>
		public CTIMP014BeamformingMicALC()
		{
			// initialize any variables that are reference types to their default values
			_TIMP014BeamformingMicALC.Label = string.Empty;
			// initialize the values
			SetDefaultValues();
		}

		/// <summary>
		/// Defaults are applied by this() first. The source values then pass through the setters,
		/// so they are clamped again. A null source throws inside SetValues.
		/// </summary>
		public CTIMP014BeamformingMicALC(CTIMP014BeamformingMicALC timp014beamformingmicalc)
			: this()
		{
			// fill member variables from the individual_variables that were defined for this class with the EPA Server tool
			SetValues(timp014beamformingmicalc);
		}

		~CTIMP014BeamformingMicALC()
		{
		}


		#region Properties
		public byte TIMP014BeamformingMicALC_ALC_ENABLE
		{
			get { return _TIMP014BeamformingMicALC.TIMP014BeamformingMicALC_ALC_ENABLE; }
			// Values above 2 are clamped to 2 instead of being refused. Every accepted value
			// raises a notice, including one equal to the current value.
			set
			{
				byte temp = value;
				if (temp > TIMP014BeamformingMicALC_ALC_ENABLE_Max)
					temp = TIMP014BeamformingMicALC_ALC_ENABLE_Max;
				if (temp < TIMP014BeamformingMicALC_ALC_ENABLE_Min)
					temp = TIMP014BeamformingMicALC_ALC_ENABLE_Min;
				if (IsValidTIMP014BeamformingMicALC_ALC_ENABLE(temp) == true)
				{
					_TIMP014BeamformingMicALC.TIMP014BeamformingMicALC_ALC_ENABLE = temp;
					OnPropertyChanged("TIMP014BeamformingMicALC_ALC_ENABLE");
				}
			}
		}
		public uint ID
		{
			get { return _TIMP014BeamformingMicALC.ID; }
			// Values above ID_Max are lowered to it: 4294967295 is stored as 4294967040.
			set
			{
				uint temp = value;
				if (temp > ID_Max)
					temp = ID_Max;
				if (temp < ID_Min)
					temp = ID_Min;
				if (IsValidID(temp) == true)
				{
					_TIMP014BeamformingMicALC.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}
		public string Label
		{
			get { return _TIMP014BeamformingMicALC.Label; }
			// No clamping here. A null value or one longer than 255 characters is dropped without
			// a notice, keeping the previous label. The empty string is allowed.
			set
			{
				string temp = value;
				if (IsValidLabel(temp) == true)
				{
					_TIMP014BeamformingMicALC.Label = temp;
					OnPropertyChanged("Label");
				}
			}
		}

		#endregion Properties

		#region Static Properties
		/// <summary>
		/// The setter clamps between Max and Min. MaxParameterSize sets how many characters the
		/// command string methods use for this value.
		/// </summary>
		public static byte TIMP014BeamformingMicALC_ALC_ENABLE_Max
		{
			get { return 2; }
		}
		public static byte TIMP014BeamformingMicALC_ALC_ENABLE_Min
		{
			get { return 0; }
		}
		/// <summary>
		/// Unlike the echo cancellation flag, this defaults to 1.
		/// </summary>
		public static byte TIMP014BeamformingMicALC_ALC_ENABLE_Default
		{
			get { return 1; }
		}
		public static byte TIMP014BeamformingMicALC_ALC_ENABLE_Increment
		{
			get { return 1; }
		}
		public static byte TIMP014BeamformingMicALC_ALC_ENABLE_Precision
		{
			get { return 1; }
		}
		public static bool TIMP014BeamformingMicALC_ALC_ENABLE_ReadOnly
		{
			get { return false; }
		}
		public static uint TIMP014BeamformingMicALC_ALC_ENABLE_ArrayCount
		{
			get { return 0; }
		}
		public static string TIMP014BeamformingMicALC_ALC_ENABLE_Description
		{
			get { return "ENABLE"; }
		}
		public static uint TIMP014BeamformingMicALC_ALC_ENABLE_ParameterNumber
		{
			get { return 1; }
		}
		public static uint TIMP014BeamformingMicALC_ALC_ENABLE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint TIMP014BeamformingMicALC_ALC_ENABLE_PropertyID
		{
			get { return 648; }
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
		/// Zero, so GetEPAPayloadLength counts only the enable flag.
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
		/// Each assignment goes through its setter and may raise a notice. Since the constructor
		/// calls this, an override runs before a derived constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014BeamformingMicALC_ALC_ENABLE = TIMP014BeamformingMicALC_ALC_ENABLE_Default;
			ID = ID_Default;
			Label = "";
		}
		/// <summary>
		/// Copies through the setters in the order enable, ID, label, raising one notice per
		/// accepted field.
		/// </summary>
		public void SetValues(CTIMP014BeamformingMicALC timp014beamformingmicalc)
		{
			TIMP014BeamformingMicALC_ALC_ENABLE = timp014beamformingmicalc.TIMP014BeamformingMicALC_ALC_ENABLE;
			ID = timp014beamformingmicalc.ID;
			Label = timp014beamformingmicalc.Label;
		}
		// Summary:
		//     Determines whether this instance and another specified instance have the
		//     same value.
		public override bool Equals(object other)
		{
			// True only for another instance of this class whose three stored fields match. Label
			// is compared by string value.
			return other is CTIMP014BeamformingMicALC &&
				_TIMP014BeamformingMicALC.TIMP014BeamformingMicALC_ALC_ENABLE == ((CTIMP014BeamformingMicALC)other)._TIMP014BeamformingMicALC.TIMP014BeamformingMicALC_ALC_ENABLE &&
				_TIMP014BeamformingMicALC.ID == ((CTIMP014BeamformingMicALC)other)._TIMP014BeamformingMicALC.ID &&
				_TIMP014BeamformingMicALC.Label == ((CTIMP014BeamformingMicALC)other)._TIMP014BeamformingMicALC.Label;
		}
		
		// Summary:
		//     Returns the hashcode for this instance.
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		// Summary:
		//     determine if the TIMP014BeamformingMicALC is valid. Returns true if any of
		//     the parameters are valid.
		public virtual bool IsValid()
		{
			return IsValidTIMP014BeamformingMicALC_ALC_ENABLE(_TIMP014BeamformingMicALC.TIMP014BeamformingMicALC_ALC_ENABLE) ||
				IsValidID(_TIMP014BeamformingMicALC.ID) ||
				IsValidLabel(_TIMP014BeamformingMicALC.Label);
		}
		// Summary:
		//     fills the payload with the data members of this class.
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			// 0x532 is the type SetPayloadData requires. Changing one without the other breaks
			// round-tripping.
			C1Packet.InitPayload(out payload, 0x532, 2);
			try
			{
				// determine the size of the array or string data
				var labelPayload = C1Packet.CreateStringPayload(_TIMP014BeamformingMicALC.Label, 0);
				// define the index to point to the next location in the array which to copy data
				uint pos = 0;
				// allocate storage for the payload
				uint payloadsize = 5 + labelPayload.Header.PayloadLength;
				// Byte 0 holds the enable flag and bytes 1 to 4 hold ID in BitConverter order. The
				// label payload follows from byte 5, so the size is 5 plus the label's
				// PayloadLength.
				payload.Payload = new byte[payloadsize];
				// copy the data
				payload.Payload[pos++] = _TIMP014BeamformingMicALC.TIMP014BeamformingMicALC_ALC_ENABLE;
				BitConverter.GetBytes(_TIMP014BeamformingMicALC.ID).CopyTo(payload.Payload, pos);
				pos += 4;
				C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, pos);
				pos += labelPayload.Header.PayloadLength;
				// Called only after the array is complete, so the header reports its final length.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// error occurred
				success = false;
			}
			// False means an exception was caught. Part of the payload may already have been
			// written.
			return success;
		}
		// Summary:
		//     fills the members of this class from the data in the EPAPayload, if valid.
		//     isCopy = True indicates that the class will not be assigned an ID from the
		//     payload Default value is false Return value indicates if the data was
		//     obtained successfully from the payload (True), or failure (False).
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			// Reads fields in the same order as GetPayloadData. A different payload type is
			// refused with false, and nothing is changed.
			bool success = true;
			// make sure we did specify the correct type
			if (payload.Header.PayloadType == 0x532)
			{
				try
				{
					if (sendNotifications == false)
					{
						_SendNotification = false;
					}
					// define the index to point to the next location in the array which to copy data
					uint pos = 0;
					// The setters clamp and validate values read from the packet too.
					TIMP014BeamformingMicALC_ALC_ENABLE = payload.Payload[pos++];
					if (isCopy == false)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)pos);
					}
					// Skips the 4 ID bytes even when isCopy leaves ID untouched, keeping the label
					// offset at 5.
					pos += 4;
					var labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);
					if (sendNotifications == false)
					{
						_SendNotification = true;
						// One notice under the class name stands in for the suppressed
						// per-property notices.
						OnPropertyChanged("TIMP014BeamformingMicALC");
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
			// After a caught exception, fields already set keep their new values although false is
			// returned.
			return success;
		}

		// Summary:
		//     returns a string with a complete EPA configuration for this class
		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 7 and the flag 1 this appends "3,7,3,1,1\r\n": sub-block 3 and the ID, then
			// sub-block, parameter 1 and value.
			string configBeginning = String.Format("{0},{1},", (ushort)3, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		// Summary:
		//     returns a partial string only containing the properties as comma
		//     separated values
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Adds to the existing string, so lines accumulate across calls.
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, TIMP014BeamformingMicALC_ALC_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			
			// Overwrites configString rather than appending.
			configString = String.Format("{0},{1}", (ushort)3, ID);
			
		}
		// Summary:
		//     Returns the EPA configuration as string representations of the parameters
		//     separated by commas with the specified prefix 
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 3 with parameter 1 refers to the enable flag. Other combinations
			// leave macrostring as it was.
			if (subBlockNumber == 3 && parameterNumber == 1)
			{
				macrostring = String.Format("{0},{1}", prefix, TIMP014BeamformingMicALC_ALC_ENABLE);
			}
		}
		// Summary:
		//     Returns the payload length expected by EPA in string format
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Totals 3 + 0 = 3, since ID contributes no command-string width.
			uint totalLength = TIMP014BeamformingMicALC_ALC_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", totalLength);
		}
		// Summary:
		//     Returns the formatted string used with SetCommandPayload in the EPA library.
		//     The members are converted to their string equivalent values, using the
		//     given format. If inserting this method into an EPA Group command, make sure
		//     to call the member commands in the correct order.
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes field width 3 with the flag's digit count, which is 1 for 0 to 2.
			// SetEPACommandPayload parses the same width.
			payload = payload + C1Packet.ConvertNumberToString(TIMP014BeamformingMicALC_ALC_ENABLE, TIMP014BeamformingMicALC_ALC_ENABLE_MaxParameterSize, TIMP014BeamformingMicALC_ALC_ENABLE.ToString().Length);
		}
		// Summary:
		//     Parses an EPASDK string payload in the form. The passed in payload is the
		//     data stored in the EPA variable for the device.
		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads one number of width 3 from index 0. Convert.ToByte throws if it does not fit a
			// byte. The setter lowers values 3 to 255 to 2.
			int index = 0;
			// get the first part of the string
			TIMP014BeamformingMicALC_ALC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014BeamformingMicALC_ALC_ENABLE_MaxParameterSize));
		}
		protected bool IsValidTIMP014BeamformingMicALC_ALC_ENABLE(byte timp014beamformingmicalc_alc_enable)
		{
			bool success = true;
			// Only 0, 1 and 2 pass.
			if ((timp014beamformingmicalc_alc_enable < 0) || (timp014beamformingmicalc_alc_enable > 2))
			{
				success = false;
			}
			else if (timp014beamformingmicalc_alc_enable % 1 != 0 && timp014beamformingmicalc_alc_enable != 2)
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
			// Checks characters, not the UTF-8 byte count the payload carries.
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
			// Skipped when nobody subscribes or while SetPayloadData suppresses notices.
			if (PropertyChanged != null && this._SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion INotifyPropertyChanged Members

		#region Nested Types

		/// <summary>
		/// Value holder only. Payloads are written field by field, not from this struct's memory
		/// layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014BeamformingMicALC
		{
			#region STIMP014BeamformingMicALC
			// the members of this structure
			public byte TIMP014BeamformingMicALC_ALC_ENABLE;
			public uint ID;
			public string Label;
			#endregion STIMP014BeamformingMicALC
		}
		#endregion Nested Types
	};
}

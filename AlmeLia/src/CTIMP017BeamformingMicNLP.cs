namespace AlmeLia {
	using System;
	using System.Text;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;

	/// <summary>
	///
	/// EPA TIMP class CTIMP017BeamformingMicNLP.cs
	///
	/// Provides interpretation of TIMP State for the 
	/// CTIMP017BeamformingMicNLP state
	///
	/// </summary>
	public class CTIMP017BeamformingMicNLP : System.ComponentModel.INotifyPropertyChanged
	{
		#region Structs

		/// <summary>
		/// Holds the current values. GetPayloadData packs them by hand in this same field order:
		/// setting, ID, label.
		/// </summary>
		[StructLayout (LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017BeamformingMicNLP
		{
			// NLP_SETTING
			public byte				NLP_SETTING;
 
			// ID
			public uint				ID;
 
			// Label
			public string			Label;
		}

		#endregion
	
		#region private data members

		private STIMP017BeamformingMicNLP  _TIMP017BeamformingMicNLP;

		/// <summary>
		/// While false, OnPropertyChanged raises nothing. SetPayloadData clears it so the fields
		/// load quietly, then sends one notification for the whole set.
		/// </summary>
		private bool _SendNotification = true;

		#endregion

		#region Constructor, Destructor

		/// <summary>
		/// Legal Constructor Method
		/// </summary>
		public CTIMP017BeamformingMicNLP ()
		{
 			// SetDefaultValues is virtual, so an override may run in its place. Starting Label at
 			// empty keeps it non-null even if that override never sets Label.
 			_TIMP017BeamformingMicNLP.Label = String.Empty;
			SetDefaultValues ();
		}
		
		/// <summary>
		/// Copy Constructor Method
		/// </summary>
		public CTIMP017BeamformingMicNLP (CTIMP017BeamformingMicNLP timp017beamformingmicnlp) : this ()
		{
			// this() has already applied the defaults. The source's values then pass through the
			// setters and are validated again. A null source throws NullReferenceException.
			SetValues (timp017beamformingmicnlp);
		}

		/// <summary>
		/// Destructor method
		/// </summary>
		~CTIMP017BeamformingMicNLP ()
		{
		}

		#endregion
	
		#region public get/set properties

		/// <summary>
		/// Clamped to 0..3 before validation, so 9 is stored as 3. Every accepted set raises
		/// PropertyChanged, even when the value is unchanged.
		/// </summary>
		public byte NLP_SETTING
		{
			get
			{
				return _TIMP017BeamformingMicNLP.NLP_SETTING;
			}
			set
			{
				byte tmpValue = value;
				if (tmpValue > 3)
					tmpValue = 3;

				if (tmpValue < 0)
					tmpValue = 0;

				if (IsValidNLP_SETTING (tmpValue))
				{
					_TIMP017BeamformingMicNLP.NLP_SETTING = tmpValue;
					OnPropertyChanged ("NLP_SETTING");
				}
			} // set
		} // NLP_SETTING 

		/// <summary>
		/// Values above 4294967040 are clamped down to it.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP017BeamformingMicNLP.ID;
			}
			set
			{
				uint tmpValue = value;
				if (tmpValue > 4294967040)
					tmpValue = 4294967040;

				if (tmpValue < 0)
					tmpValue = 0;

				if (IsValidID (tmpValue))
				{
					_TIMP017BeamformingMicNLP.ID = tmpValue;
					OnPropertyChanged ("ID");
				}
			} // set
		} // ID 

		/// <summary>
		/// There is no clamping here. A null label, or one longer than 255 characters, is ignored
		/// and the old label stays.
		/// </summary>
		public string Label
		{
			get
			{
				return _TIMP017BeamformingMicNLP.Label;
			}
			set
			{
				string tmpValue = value;

				if (IsValidLabel (tmpValue))
				{
					_TIMP017BeamformingMicNLP.Label = tmpValue;
					OnPropertyChanged ("Label");
				}
			} // set
		} // Label 

		#endregion

		#region public parameter static properties
 
		/// <summary>
		/// Max parameter value for NLP_SETTING
		/// </summary>
		public static byte	NLP_SETTING_Max
		{
			get { return 3; }
		}
 
		/// <summary>
		/// Min parameter value for NLP_SETTING
		/// </summary>
		public static byte	NLP_SETTING_Min
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Default parameter value for NLP_SETTING
		/// </summary>
		public static byte	NLP_SETTING_Default
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Increment parameter value for NLP_SETTING
		/// </summary>
		public static byte	NLP_SETTING_Increment
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Precision parameter value for NLP_SETTING
		/// </summary>
		public static byte	NLP_SETTING_Precision
		{
			get { return 1; }
		}
 
		/// <summary>
		/// ReadOnly parameter value for NLP_SETTING
		/// </summary>
		public static bool	NLP_SETTING_ReadOnly
		{
			get { return false; }
		}
 
		/// <summary>
		/// ArrayCount parameter value for NLP_SETTING
		/// </summary>
		public static uint	NLP_SETTING_ArrayCount
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Description parameter value for NLP_SETTING
		/// </summary>
		public static string NLP_SETTING_Description
		{
		    get { return "SETTING"; }
		}
 
		/// <summary>
		/// ParameterNumber parameter value for NLP_SETTING
		/// </summary>
		public static uint	NLP_SETTING_ParameterNumber
		{
			// The config and macro strings use the literal parameter number 1 rather than this
			// property, so change both together.
			get { return 1; }
		}
 
		/// <summary>
		/// MaxParameterSize parameter value for NLP_SETTING
		/// </summary>
		public static uint	NLP_SETTING_MaxParameterSize
		{
			// Summed by GetEPAPayloadLength and passed as the field width when building and
			// reading the command payload.
			get { return 3; }
		}
 
		/// <summary>
		/// Property ID parameter value for NLP_SETTING
		/// </summary>
		public static uint	NLP_SETTING_PropertyID
		{
			get { return 500; }
		}

       
		/// <summary>
		/// Max parameter value for ID
		/// </summary>
		public static uint	ID_Max
		{
			get { return 4294967040; }
		}
 
		/// <summary>
		/// Min parameter value for ID
		/// </summary>
		public static uint	ID_Min
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Default parameter value for ID
		/// </summary>
		public static uint	ID_Default
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Increment parameter value for ID
		/// </summary>
		public static uint	ID_Increment
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Precision parameter value for ID
		/// </summary>
		public static byte	ID_Precision
		{
			get { return 1; }
		}
 
		/// <summary>
		/// ReadOnly parameter value for ID
		/// </summary>
		public static bool	ID_ReadOnly
		{
			get { return false; }
		}
 
		/// <summary>
		/// ArrayCount parameter value for ID
		/// </summary>
		public static uint	ID_ArrayCount
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Description parameter value for ID
		/// </summary>
		public static string ID_Description
		{
		    get { return ""; }
		}
 
		/// <summary>
		/// ParameterNumber parameter value for ID
		/// </summary>
		public static uint	ID_ParameterNumber
		{
			get { return 0; }
		}
 
		/// <summary>
		/// MaxParameterSize parameter value for ID
		/// </summary>
		public static uint	ID_MaxParameterSize
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Property ID parameter value for ID
		/// </summary>
		public static uint	ID_PropertyID
		{
			get { return 1582; }
		}

       
		/// <summary>
		/// Max parameter value for Label
		/// </summary>
		public static uint	Label_Max
		{
			// IsValidLabel checks against its own literal 255, not this property.
			get { return 255; }
		}
 
		/// <summary>
		/// Min parameter value for Label
		/// </summary>
		public static uint	Label_Min
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Default parameter value for Label
		/// </summary>
		public static uint	Label_Default
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Increment parameter value for Label
		/// </summary>
		public static uint	Label_Increment
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Precision parameter value for Label
		/// </summary>
		public static byte	Label_Precision
		{
			get { return 1; }
		}
 
		/// <summary>
		/// ReadOnly parameter value for Label
		/// </summary>
		public static bool	Label_ReadOnly
		{
			get { return false; }
		}
 
		/// <summary>
		/// ArrayCount parameter value for Label
		/// </summary>
		public static uint	Label_ArrayCount
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Description parameter value for Label
		/// </summary>
		public static string Label_Description
		{
		    get { return ""; }
		}
 
		/// <summary>
		/// ParameterNumber parameter value for Label
		/// </summary>
		public static uint	Label_ParameterNumber
		{
			get { return 0; }
		}
 
		/// <summary>
		/// MaxParameterSize parameter value for Label
		/// </summary>
		public static uint	Label_MaxParameterSize
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Property ID parameter value for Label
		/// </summary>
		public static uint	Label_PropertyID
		{
			get { return 65538; }
		}

        #endregion

		#region public methods	

		/// <summary>
		/// set all the items in the class to their default values
		/// </summary>
		public virtual void SetDefaultValues ()
		{
			// The setting defaults to 1, not 0. Defaults go through the setters and raise
			// PropertyChanged, and the literals mirror the *_Default properties.
			NLP_SETTING = 1;

			ID = 0;
 
			Label = "";
		}
		
		/// <summary>
		/// Copy another class values to this class
		/// </summary>
		/// <param name="timp017beamformingmicnlp">Class to be copied</param>
		public void SetValues (CTIMP017BeamformingMicNLP timp017beamformingmicnlp)
		{
			// ID is always copied here, unlike SetPayloadData with isCopy set.
			NLP_SETTING = timp017beamformingmicnlp.NLP_SETTING;

			ID = timp017beamformingmicnlp.ID;
 
			Label = timp017beamformingmicnlp.Label;
		}

		/// <summary>
		/// Compare for equal values
		/// </summary>
		/// <param name="other">Value to compare to</param>
		public override bool Equals (object other)
		{
			// Compares the stored fields directly, ID and Label included, so equal settings under
			// different IDs are not equal.
			if (!(other is CTIMP017BeamformingMicNLP))
				return false;
			else
				return _TIMP017BeamformingMicNLP.NLP_SETTING == ((CTIMP017BeamformingMicNLP)other)._TIMP017BeamformingMicNLP.NLP_SETTING
				&& _TIMP017BeamformingMicNLP.ID == ((CTIMP017BeamformingMicNLP)other)._TIMP017BeamformingMicNLP.ID
				&& _TIMP017BeamformingMicNLP.Label == ((CTIMP017BeamformingMicNLP)other)._TIMP017BeamformingMicNLP.Label;
		}

		/// <summary>
		/// HashCode for class
		/// </summary>
		public override int GetHashCode()
		{
			return _TIMP017BeamformingMicNLP.NLP_SETTING.GetHashCode ()
			^ _TIMP017BeamformingMicNLP.ID.GetHashCode ()
			^ (_TIMP017BeamformingMicNLP.Label == null ? 0 : _TIMP017BeamformingMicNLP.Label.GetHashCode ());
		}

		/// <summary>
		/// Check the values in the class for validity
		/// </summary>
		/// <returns>true if any value is valid</returns>
		public virtual bool IsValid ()
		{
			return IsValidNLP_SETTING (_TIMP017BeamformingMicNLP.NLP_SETTING)
			|| IsValidID (_TIMP017BeamformingMicNLP.ID)
			|| IsValidLabel (_TIMP017BeamformingMicNLP.Label);
		}

		/// <summary>
		/// Retrieve a binary representation of the data contained in the instance of this object.
		/// </summary>
		/// <param name="payload">Payload object that contains serialized binary data</param>
		/// <returns>true if successful in getting payload</returns>
		public virtual bool GetPayloadData (out C1Packet.SPayload payload)
		{
			bool returnValue = true;

			// SetPayloadData accepts only payload type 1376, so change both together.
			C1Packet.InitPayload (out payload, 1376, (byte) 2);

			try
			{
				// Label is a string, since that takes up a variable
				// number of bytes, put it into its own sub-payload object
				C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload (_TIMP017BeamformingMicNLP.Label, 0);

				uint currentIndex = 0;

				// Allocate enough bytes for the static size variables, plus
				// the size of the array members, plus the size of the
				// variable sized buffer in the subpayload
				uint payloadSize = (uint)(((sizeof (byte) + sizeof (uint))) + labelPayload.Header.PayloadLength);
				payload.Payload = new byte[payloadSize];

				// Retrieve binary for loaded values in NLP_SETTING
				// into the payload's payload buffer
				payload.Payload[currentIndex++] = _TIMP017BeamformingMicNLP.NLP_SETTING;

				// Retrieve binary for loaded values in ID into the
				// payload's payload buffer
				BitConverter.GetBytes (_TIMP017BeamformingMicNLP.ID).CopyTo (payload.Payload, currentIndex);
				currentIndex += sizeof (uint);

				// Retrieve binary for loaded values in Label into the
				// payload's payload buffer
				C1Packet.PayloadToByteArray (labelPayload).CopyTo (payload.Payload, currentIndex);
				currentIndex += labelPayload.Header.PayloadLength;

				// "compile" the payload, making all members of the struct contiguous in binary format
				C1Packet.CalculatePayloadLength (ref payload);
			}
			catch
			{
				// Any exception makes the result false, and the payload buffer may be only partly
				// filled.
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// Set this object with serialized payload data.
		/// </summary>
		/// <param name="payload">Input binary payload that will be parsed to update the internal values in this object</param>
		/// <param name="isCopy">indicates the deserialization is for a copy.</param>
		/// <param name="sendNotifications">notifications may be disabled to allow loading internal values without sending notifications.</param>
		/// <returns>true if successful</returns>
		public virtual bool SetPayloadData (C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool returnValue = true;

			// A payload of any other type is rejected without touching any value.
			if (payload.Header.PayloadType == 1376)
			{
				try
				{
					// The field-by-field notifications are suppressed and replaced by a single one
					// at the end.
					if (!sendNotifications)
						_SendNotification = false;

					uint currentIndex = 0;

					// Set the NLP_SETTING value using binary data in payload
					NLP_SETTING = payload.Payload[currentIndex++];

					// Set the ID value using binary data in payload
					if (!isCopy)
						ID = BitConverter.ToUInt32 (payload.Payload, (int)currentIndex);
					// The offset advances even when isCopy leaves the ID unread, so the label is
					// still found at byte 5 and a copy keeps its own ID.
					currentIndex += sizeof (uint);

					// Set the Label value using binary data  in payload
					C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload (payload.Payload, ref currentIndex);
					// ByteArrayToPayload has moved currentIndex past the sub-payload. The label is
					// decoded as UTF-8, and a result over 255 characters is rejected by the
					// setter.
					Label = System.Text.Encoding.UTF8.GetString (labelPayload.Payload);

					if (!sendNotifications)
					{
						_SendNotification = true;
						// The struct name is sent rather than a property name, signalling that any
						// field may have changed.
						OnPropertyChanged ("TIMP017BeamformingMicNLP");
					}
				}
				catch
				{
					_SendNotification = true;
					returnValue = false;
				}
            }
			else
				returnValue = false;

			return returnValue;
		}

        /// <summary>
		/// Retrieve string that contains the EPA3 serialized configuration for this object.
		/// </summary>
		/// <param name="configString">Input configuration string containing serialized class data.</param>
		public virtual void GetEPAConfigString (ref string configString)
		{
			// Lines start with "4,<ID>,". With ID 7 and NLP_SETTING 1, the line is "4,7,4,1,1"
			// followed by CRLF.
			string configBeginning = string.Format ("{0},{1},", (ushort) 4, ID);

			GetEPAConfigString (configBeginning, ref configString);
		}

		/// <summary>
		/// Retrieve string that contains the EPA3 serialized configuration for this object.
		/// </summary>
		/// <param name="configBeginning">configuration start such as Record, METype, Element</param>
		/// <param name="configString">Input configuration string containing serialized class data.</param>
		public virtual void GetEPAConfigString (string configBeginning, ref string configString)
		{

			// Appends one line: prefix, sub-block 4, parameter 1, value. ID and Label are not
			// written.
			configString += string.Format ("{0}{1},{2},{3}\r\n",configBeginning, (byte)4, (byte)1, NLP_SETTING);
		}

		/// <summary>
		/// Retrieve string that contains the EPA3 serialized configuration group string for this object.
		/// </summary>
		/// <param name="configString">Input configuration string containing serialized class data.</param>
		public virtual void GetEPAGroupConfigString (ref string configString)
		{
			// Overwrites configString, unlike GetEPAConfigString, which appends.
			configString = string.Format ("{0},{1}", (byte)4, ID);
		}

		/// <summary>
		/// Retrieve parameter as an EPA3 macro string
		/// </summary>
		/// <param name="prefix">string prefix such as "*S"</param>
		/// <param name="subBlockNumber">sub block number element</param>
		/// <param name="parameterNumber">parameter number element</param>
		/// <param name="macrostring">macro string that contains macro formatted subBlockNumber and payload data</param>
		public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
            string payload = string.Format ("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 4 with parameter 1 writes macrostring, as "prefix,value", for example
			// "*S,1". Any other pair leaves it unchanged.
			if (subBlockNumber == 4)
			{
				switch (parameterNumber)
				{
					case 1:	macrostring = string.Format ("{0},{1}",prefix, NLP_SETTING);
					break;
				}
			}
		}

		/// <summary>
		/// Get the payload length in bytes
		/// </summary>
		/// <param name="payloadLength">String that will receive payload length value</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadLengthInt = 0;

			// 3 + 0 = 3.
			payloadLengthInt += NLP_SETTING_MaxParameterSize
			+ ID_MaxParameterSize;

			payloadLength = string.Format ("{0}", payloadLengthInt);
		}

		/// <summary>
		/// Retrieve parameters as a command send from EPA connected to address
		/// </summary>
		/// <param name="payload">Parameter data as string that represent the command packet sent from EPA  connected to address</param>
		public virtual void GetEPACommandPayload (ref string payload)
		{
		    // Appended with width 3. SetEPACommandPayload reads it back with the same width.
		    payload += C1Packet.ConvertNumberToString (NLP_SETTING, NLP_SETTING_MaxParameterSize, NLP_SETTING.ToString ().Length);
		}

		/// <summary>
		/// Set parameter values based upon command packet sent from EPA connected to address
		/// </summary>
		/// <param name="payload">Parameter data as string that represent the command packet sent from EPA  connected to address</param>
		public virtual void SetEPACommandPayload (string payload)
		{
			int index = 0;

			// Convert.ToByte throws for values outside 0..255 before the setter's clamp to 3 can
			// apply.
			NLP_SETTING = Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref index, NLP_SETTING_MaxParameterSize));
		}

		#endregion

        #region private validators

		/// <summary>
		/// Check for valid NLP_SETTING
		/// </summary>
		/// <param name="nlp_setting">value to check for validity</param>
		/// <returns>true if valid</returns>
		protected bool IsValidNLP_SETTING (byte nlp_setting)
		{
			bool returnValue = true;

			if (nlp_setting < 0
			|| nlp_setting > 3)
				returnValue = false;

			else if (nlp_setting % 1 != 0 && nlp_setting != 3)
				returnValue = false;

			return returnValue;
		}

		/// <summary>
		/// Check for valid ID
		/// </summary>
		/// <param name="id">value to check for validity</param>
		/// <returns>true if valid</returns>
		protected bool IsValidID (uint id)
		{
			bool returnValue = true;

			if (id < 0
			|| id > 4294967040)
				returnValue = false;

			else if (id % 1 != 0 && id != 4294967040)
				returnValue = false;

			return returnValue;
		}

		/// <summary>
		/// Check for valid Label
		/// </summary>
		/// <param name="label">value to check for validity</param>
		/// <returns>true if valid</returns>
		protected bool IsValidLabel (string label)
		{
			bool returnValue = true;

			if (label == null 
			|| label.Length < 0
			|| label.Length > 255)
				returnValue = false;

			return returnValue;
		}

        #endregion

        #region PropertyChanged event handling

		/// <summary>
		/// Function for derived classes to overload 
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Function to call routines subscribed to PropertyChanged event
		/// </summary>
		/// <param name="name">property name that changed</param>
		protected virtual void OnPropertyChanged (string name)
		{
			// Raises nothing while _SendNotification is false or when no handler is attached.
			if ((PropertyChanged != null) && _SendNotification)
				PropertyChanged (this, new System.ComponentModel.PropertyChangedEventArgs (name));
		}

        #endregion

	} // class CTIMP017BeamformingMicNLP
} // namespace AlmeLia

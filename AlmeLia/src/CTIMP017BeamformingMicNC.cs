namespace AlmeLia {
	using System;
	using System.Text;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;

	/// <summary>
	///
	/// EPA TIMP class CTIMP017BeamformingMicNC.cs
	///
	/// Provides interpretation of TIMP State for the 
	/// CTIMP017BeamformingMicNC state
	///
	/// </summary>
	public class CTIMP017BeamformingMicNC : System.ComponentModel.INotifyPropertyChanged
	{
		#region Structs

		/// <summary>
		/// Holds the current values. GetPayloadData packs them by hand in this same field order:
		/// enable, depth, ID, label.
		/// </summary>
		[StructLayout (LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017BeamformingMicNC
		{
			// NC_ENABLE
			public byte				NC_ENABLE;
 
			// TIMP017BeamformingMicNC_NC_DEPTH
			public decimal			TIMP017BeamformingMicNC_NC_DEPTH;
 
			// ID
			public uint				ID;
 
			// Label
			public string			Label;
		}

		#endregion
	
		#region private data members

		private STIMP017BeamformingMicNC  _TIMP017BeamformingMicNC;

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
		public CTIMP017BeamformingMicNC ()
		{
 			// SetDefaultValues is virtual, so an override may run in its place. Starting Label at
 			// empty keeps it non-null even if that override never sets Label.
 			_TIMP017BeamformingMicNC.Label = String.Empty;
			SetDefaultValues ();
		}
		
		/// <summary>
		/// Copy Constructor Method
		/// </summary>
		public CTIMP017BeamformingMicNC (CTIMP017BeamformingMicNC timp017beamformingmicnc) : this ()
		{
			// this() has already applied the defaults. The source's values then pass through the
			// setters, so they are clamped and validated again. A null source throws
			// NullReferenceException.
			SetValues (timp017beamformingmicnc);
		}

		/// <summary>
		/// Destructor method
		/// </summary>
		~CTIMP017BeamformingMicNC ()
		{
		}

		#endregion
	
		#region public get/set properties

		/// <summary>
		/// Clamped to 0..2 before validation, so 5 is stored as 2. Every accepted set raises
		/// PropertyChanged, even when the value is unchanged.
		/// </summary>
		public byte NC_ENABLE
		{
			get
			{
				return _TIMP017BeamformingMicNC.NC_ENABLE;
			}
			set
			{
				byte tmpValue = value;
				if (tmpValue > 2)
					tmpValue = 2;

				if (tmpValue < 0)
					tmpValue = 0;

				if (IsValidNC_ENABLE (tmpValue))
				{
					_TIMP017BeamformingMicNC.NC_ENABLE = tmpValue;
					OnPropertyChanged ("NC_ENABLE");
				}
			} // set
		} // NC_ENABLE 

		/// <summary>
		/// Clamped to 6..25 and then checked against the 0.5 grid. 30 is stored as 25 and 6.5 is
		/// stored as is. 6.25 fails validation, so the old depth stays and nothing is raised.
		/// </summary>
		public decimal TIMP017BeamformingMicNC_NC_DEPTH
		{
			get
			{
				return _TIMP017BeamformingMicNC.TIMP017BeamformingMicNC_NC_DEPTH;
			}
			set
			{
				decimal tmpValue = value;
				if (tmpValue > (decimal)25.000)
					tmpValue = (decimal)25.000;

				if (tmpValue < (decimal)6.000)
					tmpValue = (decimal)6.000;

				if (IsValidTIMP017BeamformingMicNC_NC_DEPTH (tmpValue))
				{
					_TIMP017BeamformingMicNC.TIMP017BeamformingMicNC_NC_DEPTH = tmpValue;
					OnPropertyChanged ("TIMP017BeamformingMicNC_NC_DEPTH");
				}
			} // set
		} // TIMP017BeamformingMicNC_NC_DEPTH 

		/// <summary>
		/// Values above 4294967040 are clamped down to it.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP017BeamformingMicNC.ID;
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
					_TIMP017BeamformingMicNC.ID = tmpValue;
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
				return _TIMP017BeamformingMicNC.Label;
			}
			set
			{
				string tmpValue = value;

				if (IsValidLabel (tmpValue))
				{
					_TIMP017BeamformingMicNC.Label = tmpValue;
					OnPropertyChanged ("Label");
				}
			} // set
		} // Label 

		#endregion

		#region public parameter static properties
 
		/// <summary>
		/// Max parameter value for NC_ENABLE
		/// </summary>
		public static byte	NC_ENABLE_Max
		{
			get { return 2; }
		}
 
		/// <summary>
		/// Min parameter value for NC_ENABLE
		/// </summary>
		public static byte	NC_ENABLE_Min
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Default parameter value for NC_ENABLE
		/// </summary>
		public static byte	NC_ENABLE_Default
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Increment parameter value for NC_ENABLE
		/// </summary>
		public static byte	NC_ENABLE_Increment
		{
			get { return 1; }
		}
 
		/// <summary>
		/// Precision parameter value for NC_ENABLE
		/// </summary>
		public static byte	NC_ENABLE_Precision
		{
			get { return 1; }
		}
 
		/// <summary>
		/// ReadOnly parameter value for NC_ENABLE
		/// </summary>
		public static bool	NC_ENABLE_ReadOnly
		{
			get { return false; }
		}
 
		/// <summary>
		/// ArrayCount parameter value for NC_ENABLE
		/// </summary>
		public static uint	NC_ENABLE_ArrayCount
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Description parameter value for NC_ENABLE
		/// </summary>
		public static string NC_ENABLE_Description
		{
		    get { return "ENABLE"; }
		}
 
		/// <summary>
		/// ParameterNumber parameter value for NC_ENABLE
		/// </summary>
		public static uint	NC_ENABLE_ParameterNumber
		{
			// The config and macro strings use the literal parameter numbers 1 and 2 rather than
			// these properties, so change both together.
			get { return 1; }
		}
 
		/// <summary>
		/// MaxParameterSize parameter value for NC_ENABLE
		/// </summary>
		public static uint	NC_ENABLE_MaxParameterSize
		{
			// Summed by GetEPAPayloadLength and passed as the field width when building and
			// reading the command payload.
			get { return 3; }
		}
 
		/// <summary>
		/// Property ID parameter value for NC_ENABLE
		/// </summary>
		public static uint	NC_ENABLE_PropertyID
		{
			get { return 11; }
		}

       
		/// <summary>
		/// Max parameter value for TIMP017BeamformingMicNC_NC_DEPTH
		/// </summary>
		public static decimal	TIMP017BeamformingMicNC_NC_DEPTH_Max
		{
			get { return (decimal)25.000; }
		}
 
		/// <summary>
		/// Min parameter value for TIMP017BeamformingMicNC_NC_DEPTH
		/// </summary>
		public static decimal	TIMP017BeamformingMicNC_NC_DEPTH_Min
		{
			get { return (decimal)6.000; }
		}
 
		/// <summary>
		/// Default parameter value for TIMP017BeamformingMicNC_NC_DEPTH
		/// </summary>
		public static decimal	TIMP017BeamformingMicNC_NC_DEPTH_Default
		{
			get { return (decimal)6.000; }
		}
 
		/// <summary>
		/// Increment parameter value for TIMP017BeamformingMicNC_NC_DEPTH
		/// </summary>
		public static decimal	TIMP017BeamformingMicNC_NC_DEPTH_Increment
		{
			// The depth validator uses its own 0.500 literal, so keep the two equal.
			get { return (decimal)0.500; }
		}
 
		/// <summary>
		/// Precision parameter value for TIMP017BeamformingMicNC_NC_DEPTH
		/// </summary>
		public static byte	TIMP017BeamformingMicNC_NC_DEPTH_Precision
		{
			get { return 1; }
		}
 
		/// <summary>
		/// ReadOnly parameter value for TIMP017BeamformingMicNC_NC_DEPTH
		/// </summary>
		public static bool	TIMP017BeamformingMicNC_NC_DEPTH_ReadOnly
		{
			get { return false; }
		}
 
		/// <summary>
		/// ArrayCount parameter value for TIMP017BeamformingMicNC_NC_DEPTH
		/// </summary>
		public static uint	TIMP017BeamformingMicNC_NC_DEPTH_ArrayCount
		{
			get { return 0; }
		}
 
		/// <summary>
		/// Description parameter value for TIMP017BeamformingMicNC_NC_DEPTH
		/// </summary>
		public static string TIMP017BeamformingMicNC_NC_DEPTH_Description
		{
		    get { return "DEPTH"; }
		}
 
		/// <summary>
		/// ParameterNumber parameter value for TIMP017BeamformingMicNC_NC_DEPTH
		/// </summary>
		public static uint	TIMP017BeamformingMicNC_NC_DEPTH_ParameterNumber
		{
			get { return 2; }
		}
 
		/// <summary>
		/// MaxParameterSize parameter value for TIMP017BeamformingMicNC_NC_DEPTH
		/// </summary>
		public static uint	TIMP017BeamformingMicNC_NC_DEPTH_MaxParameterSize
		{
			get { return 6; }
		}
 
		/// <summary>
		/// Property ID parameter value for TIMP017BeamformingMicNC_NC_DEPTH
		/// </summary>
		public static uint	TIMP017BeamformingMicNC_NC_DEPTH_PropertyID
		{
			get { return 686; }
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
			// Defaults go through the setters, so they also raise PropertyChanged. The literals
			// mirror the *_Default properties.
			NC_ENABLE = 0;

			TIMP017BeamformingMicNC_NC_DEPTH = (decimal)6.000;

			ID = 0;
 
			Label = "";
		}
		
		/// <summary>
		/// Copy another class values to this class
		/// </summary>
		/// <param name="timp017beamformingmicnc">Class to be copied</param>
		public void SetValues (CTIMP017BeamformingMicNC timp017beamformingmicnc)
		{
			// ID is always copied here, unlike SetPayloadData with isCopy set.
			NC_ENABLE = timp017beamformingmicnc.NC_ENABLE;

			TIMP017BeamformingMicNC_NC_DEPTH = timp017beamformingmicnc.TIMP017BeamformingMicNC_NC_DEPTH;

			ID = timp017beamformingmicnc.ID;
 
			Label = timp017beamformingmicnc.Label;
		}

		/// <summary>
		/// Compare for equal values
		/// </summary>
		/// <param name="other">Value to compare to</param>
		public override bool Equals (object other)
		{
			// Compares the stored fields directly, ID and Label included, so equal settings under
			// different IDs are not equal.
			if (!(other is CTIMP017BeamformingMicNC))
				return false;
			else
				return _TIMP017BeamformingMicNC.NC_ENABLE == ((CTIMP017BeamformingMicNC)other)._TIMP017BeamformingMicNC.NC_ENABLE
				&& _TIMP017BeamformingMicNC.TIMP017BeamformingMicNC_NC_DEPTH == ((CTIMP017BeamformingMicNC)other)._TIMP017BeamformingMicNC.TIMP017BeamformingMicNC_NC_DEPTH
				&& _TIMP017BeamformingMicNC.ID == ((CTIMP017BeamformingMicNC)other)._TIMP017BeamformingMicNC.ID
				&& _TIMP017BeamformingMicNC.Label == ((CTIMP017BeamformingMicNC)other)._TIMP017BeamformingMicNC.Label;
		}

		/// <summary>
		/// HashCode for class
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Check the values in the class for validity
		/// </summary>
		/// <returns>true if any value is valid</returns>
		public virtual bool IsValid ()
		{
			return IsValidNC_ENABLE (_TIMP017BeamformingMicNC.NC_ENABLE)
			|| IsValidTIMP017BeamformingMicNC_NC_DEPTH (_TIMP017BeamformingMicNC.TIMP017BeamformingMicNC_NC_DEPTH)
			|| IsValidID (_TIMP017BeamformingMicNC.ID)
			|| IsValidLabel (_TIMP017BeamformingMicNC.Label);
		}

		/// <summary>
		/// Retrieve a binary representation of the data contained in the instance of this object.
		/// </summary>
		/// <param name="payload">Payload object that contains serialized binary data</param>
		/// <returns>true if successful in getting payload</returns>
		public virtual bool GetPayloadData (out C1Packet.SPayload payload)
		{
			bool returnValue = true;

			// SetPayloadData accepts only payload type 1374, so change both together.
			C1Packet.InitPayload (out payload, 1374, (byte) 2);

			try
			{
				// Label is a string, since that takes up a variable
				// number of bytes, put it into its own sub-payload object
				C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload (_TIMP017BeamformingMicNC.Label, 0);

				uint currentIndex = 0;

				// Allocate enough bytes for the static size variables, plus
				// the size of the array members, plus the size of the
				// variable sized buffer in the subpayload
				uint payloadSize = (uint)(((sizeof (byte) + sizeof (decimal) + sizeof (uint))) + labelPayload.Header.PayloadLength);
				payload.Payload = new byte[payloadSize];

				// Retrieve binary for loaded values in NC_ENABLE
				// into the payload's payload buffer
				payload.Payload[currentIndex++] = _TIMP017BeamformingMicNC.NC_ENABLE;

				// Retrieve binary for loaded values in
				// TIMP017BeamformingMicNC_NC_DEPTH into the
				// payload's payload buffer
				BitConverter.GetBytes ((float)_TIMP017BeamformingMicNC.TIMP017BeamformingMicNC_NC_DEPTH).CopyTo (payload.Payload, currentIndex);
				currentIndex += sizeof (decimal);

				// Retrieve binary for loaded values in ID into the
				// payload's payload buffer
				BitConverter.GetBytes (_TIMP017BeamformingMicNC.ID).CopyTo (payload.Payload, currentIndex);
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
			if (payload.Header.PayloadType == 1374)
			{
				try
				{
					// The field-by-field notifications are suppressed and replaced by a single one
					// at the end.
					if (!sendNotifications)
						_SendNotification = false;

					uint currentIndex = 0;

					// Set the NC_ENABLE value using binary data in payload
					NC_ENABLE = payload.Payload[currentIndex++];

					// Set the TIMP017BeamformingMicNC_NC_DEPTH value
					// using binary data in payload
					TIMP017BeamformingMicNC_NC_DEPTH = (decimal)BitConverter.ToSingle (payload.Payload, (int)currentIndex);
					// Skips the full 16-byte slot, matching GetPayloadData.
					currentIndex += sizeof (decimal);

					// Set the ID value using binary data in payload
					if (!isCopy)
						ID = BitConverter.ToUInt32 (payload.Payload, (int)currentIndex);
					// The offset advances even when isCopy leaves the ID unread, so the label is
					// still found at byte 21 and a copy keeps its own ID.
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
						OnPropertyChanged ("TIMP017BeamformingMicNC");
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
			// Lines start with "2,<ID>,". With ID 7 and NC_ENABLE 1, the first line is "2,7,2,1,1"
			// followed by CRLF.
			string configBeginning = string.Format ("{0},{1},", (ushort) 2, ID);

			GetEPAConfigString (configBeginning, ref configString);
		}

		/// <summary>
		/// Retrieve string that contains the EPA3 serialized configuration for this object.
		/// </summary>
		/// <param name="configBeginning">configuration start such as Record, METype, Element</param>
		/// <param name="configString">Input configuration string containing serialized class data.</param>
		public virtual void GetEPAConfigString (string configBeginning, ref string configString)
		{

			// Appends one line per parameter: prefix, sub-block 2, parameter number, value. ID and
			// Label are not written.
			configString += string.Format ("{0}{1},{2},{3}\r\n",configBeginning, (byte)2, (byte)1, NC_ENABLE);
			configString += string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, (byte)2, (byte)2, TIMP017BeamformingMicNC_NC_DEPTH);
		}

		/// <summary>
		/// Retrieve string that contains the EPA3 serialized configuration group string for this object.
		/// </summary>
		/// <param name="configString">Input configuration string containing serialized class data.</param>
		public virtual void GetEPAGroupConfigString (ref string configString)
		{
			// Overwrites configString, unlike GetEPAConfigString, which appends.
			configString = string.Format ("{0},{1}", (byte)2, ID);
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

			// Only sub-block 2 with parameter 1 or 2 writes macrostring, as "prefix,value", for
			// example "*S,1". Any other pair leaves it unchanged.
			if (subBlockNumber == 2)
			{
				switch (parameterNumber)
				{
					case 1:	macrostring = string.Format ("{0},{1}",prefix, NC_ENABLE);
					break;

					case 2:	macrostring = string.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix, TIMP017BeamformingMicNC_NC_DEPTH);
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

			// 3 + 6 + 0 = 9.
			payloadLengthInt += NC_ENABLE_MaxParameterSize
			+ TIMP017BeamformingMicNC_NC_DEPTH_MaxParameterSize
			+ ID_MaxParameterSize;

			payloadLength = string.Format ("{0}", payloadLengthInt);
		}

		/// <summary>
		/// Retrieve parameters as a command send from EPA connected to address
		/// </summary>
		/// <param name="payload">Parameter data as string that represent the command packet sent from EPA  connected to address</param>
		public virtual void GetEPACommandPayload (ref string payload)
		{
		    // Appended in this order with widths 3 and 6. SetEPACommandPayload reads them back in
		    // the same order.
		    payload += C1Packet.ConvertNumberToString (NC_ENABLE, NC_ENABLE_MaxParameterSize, NC_ENABLE.ToString ().Length);

		    payload += C1Packet.ConvertNumberToString (TIMP017BeamformingMicNC_NC_DEPTH, TIMP017BeamformingMicNC_NC_DEPTH_MaxParameterSize, TIMP017BeamformingMicNC_NC_DEPTH.ToString ().Length);
		}

		/// <summary>
		/// Set parameter values based upon command packet sent from EPA connected to address
		/// </summary>
		/// <param name="payload">Parameter data as string that represent the command packet sent from EPA  connected to address</param>
		public virtual void SetEPACommandPayload (string payload)
		{
			int index = 0;

			// ConvertStringToNumber advances index past each field, so the reads must stay in
			// write order. Convert.ToByte throws for values outside 0..255 before the setter's
			// clamp can apply.
			NC_ENABLE = Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref index, NC_ENABLE_MaxParameterSize));

			TIMP017BeamformingMicNC_NC_DEPTH = C1Packet.ConvertStringToNumber (payload, ref index, TIMP017BeamformingMicNC_NC_DEPTH_MaxParameterSize);
		}

		#endregion

        #region private validators

		/// <summary>
		/// Check for valid NC_ENABLE
		/// </summary>
		/// <param name="nc_enable">value to check for validity</param>
		/// <returns>true if valid</returns>
		protected bool IsValidNC_ENABLE (byte nc_enable)
		{
			bool returnValue = true;

			if (nc_enable < 0
			|| nc_enable > 2)
				returnValue = false;

			else if (nc_enable % 1 != 0 && nc_enable != 2)
				returnValue = false;

			return returnValue;
		}

		/// <summary>
		/// Check for valid TIMP017BeamformingMicNC_NC_DEPTH
		/// </summary>
		/// <param name="timp017beamformingmicnc_nc_depth">value to check for validity</param>
		/// <returns>true if valid</returns>
		protected bool IsValidTIMP017BeamformingMicNC_NC_DEPTH (decimal timp017beamformingmicnc_nc_depth)
		{
			bool returnValue = true;

			// Scaled by 1000 so the comparison uses whole numbers. 6.5 gives 6500, a multiple of
			// 500, so it is valid; 6.25 gives 6250, which is not. Convert.ToInt64 rounds, so
			// digits below a thousandth do not count.
			if ((Convert.ToInt64(timp017beamformingmicnc_nc_depth * 1000) < Convert.ToInt64((decimal)6.000*1000))
			|| (Convert.ToInt64(timp017beamformingmicnc_nc_depth * 1000) > Convert.ToInt64((decimal)25.000*1000)))
				returnValue = false;

			else if (Convert.ToInt64(timp017beamformingmicnc_nc_depth * 1000) % Convert.ToInt64((decimal)0.500*1000) != 0 && timp017beamformingmicnc_nc_depth != (decimal)25.000)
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

			// The empty string is valid; only null or more than 255 characters fails.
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

	} // class CTIMP017BeamformingMicNC
} // namespace AlmeLia

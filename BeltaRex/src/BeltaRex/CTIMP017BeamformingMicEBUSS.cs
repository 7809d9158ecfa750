/*
 * Holds one sub-block record of three fields: a channel number, an ID and a label. They sit in a
 * private packed struct behind properties that clamp or check each value and raise PropertyChanged
 * only when a value is stored. Both constructors fill the fields through those same setters, so
 * copied values pass the same checks as values set by callers. The GetEPA methods turn the record
 * into text tagged with sub-block 15: comma-separated config lines, a single macro answer, and a
 * fixed-width payload whose length comes from the MaxParameterSize constants. SetEPACommandPayload
 * reads the channel back from such a payload using the same width.
 */
using System;
using RenneMex;


namespace BeltaRex
{
	#region class CTIMP017BeamformingMicEBUSS
	/// <summary>
	/// This class provides a C# implementation of the Sub-block data structure
	/// with the same name.
	/// </summary>
	public class CTIMP017BeamformingMicEBUSS : System.ComponentModel.INotifyPropertyChanged
	{
		#region Data Members

		/// <summary>
		/// Sequential layout with one-byte packing keeps the fields in declared order with no
		/// padding. These three members are the only storage behind the public properties of the
		/// same names.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017BeamformingMicEBUSS
		{
			public UInt16 EBUSS_CHAN;
			public UInt32 ID;
			public String RmrLabel;
		};

		/// <summary>
		/// Single backing instance: each getter reads it, each setter writes it, and Equals
		/// compares its fields directly rather than through the properties.
		/// </summary>
		STIMP017BeamformingMicEBUSS _TIMP017BeamformingMicEBUSS = new STIMP017BeamformingMicEBUSS();
		/// <summary>
		/// OnPropertyChanged checks this flag before raising the event. Nothing in this class sets
		/// it to false, so events go out whenever a handler is attached.
		/// </summary>
		bool _SendNotification = true;
		#endregion Data Members

		#region Constructors
		public CTIMP017BeamformingMicEBUSS()
		{
			// Gives the label a non-null start before SetDefaultValues assigns the defaults
			// through the setters.
			_TIMP017BeamformingMicEBUSS.RmrLabel = String.Empty;

			SetDefaultValues();
		}

		public CTIMP017BeamformingMicEBUSS(CTIMP017BeamformingMicEBUSS timp017beamformingmicebuss)
			: this()
		{
			// Runs after the parameterless constructor has applied the defaults, then copies each
			// field through its setter. A null source throws NullReferenceException when SetValues
			// reads its first property.
			SetValues(timp017beamformingmicebuss);
		}
		#endregion Constructors

		#region Destructors
		~CTIMP017BeamformingMicEBUSS()
		{
		}
		#endregion Destructors

		#region Properties
		public UInt16 EBUSS_CHAN
		{
			get
			{
				return _TIMP017BeamformingMicEBUSS.EBUSS_CHAN;
			}

			set
			{
				// Values above 999 are lowered to 999 before validation, so the setter stores the
				// ceiling instead of rejecting. For example, setting 1500 stores 999 and raises a
				// notification.
				UInt16 sentValue = value;
				if (sentValue> 999)
				{
					sentValue = 999;
				}
				if (sentValue < 0)
				{
					sentValue = 0;
				}
				if (IsValidEBUSS_CHAN(sentValue))
				{
					_TIMP017BeamformingMicEBUSS.EBUSS_CHAN = sentValue;
					OnPropertyChanged("EBUSS_CHAN");
				}
			}
		}


		public UInt32 ID
		{
			get
			{
				return _TIMP017BeamformingMicEBUSS.ID;
			}

			set
			{
				// Caps at 4294967040, which is 255 below UInt32.MaxValue. For example, assigning
				// 4294967295 stores 4294967040.
				UInt32 sentValue = value;
				if (sentValue> 4294967040)
				{
					sentValue = 4294967040;
				}
				if (sentValue < 0)
				{
					sentValue = 0;
				}
				if (IsValidID(sentValue))
				{
					_TIMP017BeamformingMicEBUSS.ID = sentValue;
					OnPropertyChanged("ID");
				}
			}
		}


		public String RmrLabel
		{
			get
			{
				return _TIMP017BeamformingMicEBUSS.RmrLabel;
			}

			set
			{
				// Only the validity check filters the label. A null or over-long value leaves the
				// old label in place and raises no event.
				String sentValue = value;
				if (IsValidRmrLabel(sentValue))
				{
					_TIMP017BeamformingMicEBUSS.RmrLabel = sentValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// Parameter 1 is the index written for the channel in the config line and matched in
		/// GetEPAMacroString. Its MaxParameterSize of 5 is the channel's fixed width in the command
		/// payload.
		/// </summary>
		public static UInt32 EBUSS_CHAN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static UInt32 EBUSS_CHAN_MaxParameterSize
		{
			get
			{
				return 5;
			}
		}
		public static UInt32 EBUSS_CHAN_PropertyID
		{
			get
			{
				return 58;
			}
		}
		/// <summary>
		/// ID and RmrLabel report parameter number and size 0, so they add nothing to the payload
		/// length and are not written into the command payload.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 1041;
			}
		}
		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		#endregion Properties

		#region Members
		public virtual void SetDefaultValues()
		{
			// Assigns through the properties, so each default passes the setter's checks and fires
			// its own PropertyChanged.
			EBUSS_CHAN = 0;
			ID = 0;
			RmrLabel = "";
		}

		public void SetValues(CTIMP017BeamformingMicEBUSS timp017beamformingmicebuss)
		{
			EBUSS_CHAN = timp017beamformingmicebuss.EBUSS_CHAN;
			ID = timp017beamformingmicebuss.ID;
			RmrLabel = timp017beamformingmicebuss.RmrLabel;
		}

		public override bool Equals(Object other)
		{
			// Compares the three stored fields by value. The label uses string equality, so
			// separate instances with equal text compare equal.
			return other is CTIMP017BeamformingMicEBUSS &&
				_TIMP017BeamformingMicEBUSS.EBUSS_CHAN == ((CTIMP017BeamformingMicEBUSS)other)._TIMP017BeamformingMicEBUSS.EBUSS_CHAN &&
				_TIMP017BeamformingMicEBUSS.ID == ((CTIMP017BeamformingMicEBUSS)other)._TIMP017BeamformingMicEBUSS.ID &&
				_TIMP017BeamformingMicEBUSS.RmrLabel == ((CTIMP017BeamformingMicEBUSS)other)._TIMP017BeamformingMicEBUSS.RmrLabel ;
				
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
            // Runs the per-field checks on the stored values and returns true as soon as one of
            // them passes.
            return IsValidEBUSS_CHAN(_TIMP017BeamformingMicEBUSS.EBUSS_CHAN) ||
                    IsValidID(_TIMP017BeamformingMicEBUSS.ID) ||
                    IsValidRmrLabel(_TIMP017BeamformingMicEBUSS.RmrLabel);
		}


		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "15,<ID>," for the overload below. For ID 7 and channel 12, the
			// line appended is "15,7,15,1,12\r\n".
			string configBeginning = string.Format("{0},{1},", (UInt16)15, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces, so a caller can gather several sub-blocks into one
			// string. Each line is prefix, sub-block 15, parameter 1, then the channel value.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)15, (UInt16)1, EBUSS_CHAN);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString with just the sub-block number and ID, for example "15,7".
			configString = string.Format("{0},{1}",(UInt16)15, ID);
		}


		#region GetEPAMacro
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 15 with parameter 1 yields "<prefix>,<channel>". Any other pair
			// returns with macrostring unchanged.
			if (subBlockNumber == 15 && parameterNumber == 1)
			{
				macrostring = string.Format("{0},{1}", prefix, EBUSS_CHAN);
				return;
			}

		}
		#endregion GetEPAMacro

		#region GetEPAPayload
		//---------------------------------
		// Payload Length Field Calculation
		//---------------------------------
		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			UInt32 totalPayloadLength;
			// Sums the fixed widths 5 + 0, so the length text is "5".
			totalPayloadLength  = EBUSS_CHAN_MaxParameterSize;
			totalPayloadLength += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", totalPayloadLength);
		}


		//-------------------------------------------------------------------
		// Command Payload (fields excluding Frame Start up to the Payload CRC 
		//		field).
		// Payload 
		//     = SubblockNo + Paramno + ResponseCode + PayloadLength +
		//       Param1Value + ... + ParamxValue + ...
		//-------------------------------------------------------------------
		public virtual void GetEPACommandPayload(ref String payload)
		{
			// Writes the channel through C1Packet.ConvertNumberToString, passing its 5-character
			// slot width and the digit count of the current value.
			payload += C1Packet.ConvertNumberToString(EBUSS_CHAN, EBUSS_CHAN_MaxParameterSize, EBUSS_CHAN.ToString().Length);
		}
		#endregion GetEPAPayload

		#region SetEPAPayload
		//--------------------------------------------------
		// Command Payload 
		//  ( excluding fields up to the Payload CRC field).
		// Payload 
		//     = SubblockNo + Paramno + ResponseCode + PayloadLength +
		//       Param1Value + ... + ParamxValue + ...
		//--------------------------------------------------
		public virtual void SetEPACommandPayload(String payload)
		{
			Int32 payloadIndex = 0;
         
			// Reads from offset 0 with the same 5-character width the writer uses.
			// Convert.ToUInt16 throws if the number read is outside the UInt16 range, and the
			// result then passes through the clamping setter.
			EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, EBUSS_CHAN_MaxParameterSize));
		}
		#endregion SetEPAPayload
		#endregion Members


		#region Validity Check Helpers
		/// <summary>
		/// Accepts channels from 0 to 999 inclusive. Values arriving from the property setter are
		/// already clamped into that range.
		/// </summary>
		protected bool IsValidEBUSS_CHAN(UInt16 ebuss_chan)
		{
			bool rc = true;

			if (ebuss_chan < 0)
			{
				rc = false;
			}
			else if (ebuss_chan > 999)
			{
				rc = false;
			}

			else if (ebuss_chan % 1!=0 && ebuss_chan != 999)
			{
				rc = false;
			}

			return rc;
		}


		/// <summary>
		/// Accepts IDs up to 4294967040, the same ceiling the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool rc = true;

			if (id < 0)
			{
				rc = false;
			}
			else if (id > 4294967040)
			{
				rc = false;
			}

			else if (id % 1!=0 && id != 4294967040)
			{
				rc = false;
			}

			return rc;
		}


		/// <summary>
		/// Rejects null and labels longer than 255 characters. An empty string passes.
		/// </summary>
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool rc = true;

			if (rmrlabel == null || rmrlabel.Length < 0)
			{
				rc = false;
			}
			else if (rmrlabel.Length > 255)
			{
				rc = false;
			}

			return rc;
		}
		#endregion Validity Check Helpers


		#region ICPropertyChanged Interface
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(String name)
		{
			// Raises the event only when a handler is attached and the notification flag is set.
			// Each setter calls this with its property name after storing the value.
			if (this.PropertyChanged != null && _SendNotification)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		#endregion ICPropertyChanged Interface

	}
	#endregion class CTIMP017BeamformingMicEBUSS
}

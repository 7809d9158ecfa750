/*
 * Holds a Telco Rx EC setting (an enable level plus an ID and a label) and renders it in the text
 * forms used elsewhere: config lines, group and macro strings, and a fixed-width command payload.
 * The constructors, SetValues and SetEPACommandPayload all write through the property setters.
 * Each setter clamps numbers, validates, stores into the private struct and raises
 * PropertyChanged. Sub-block number 6 and parameter number 1 link the config and macro strings to
 * EC_ENABLE.
 */
using System;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP017TelcoRxEC : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for all three values; the properties read and write it directly, and
		/// Equals compares it field by field.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		struct STIMP017TelcoRxEC
		{
			public byte EC_ENABLE;
			public uint ID;
			public string RmrLabel;
		}

		private STIMP017TelcoRxEC _TIMP017TelcoRxEC;

		/// <summary>
		/// OnPropertyChanged raises events only while this is true.
		/// </summary>
		private bool _SendNotification = true;

		//Constructors
		public CTIMP017TelcoRxEC()
		{
			//Initialize
			_TIMP017TelcoRxEC.RmrLabel = string.Empty;

			// The string field was set to empty just above, so it is non-null before the setters
			// in SetDefaultValues run.
			SetDefaultValues();
		}

		public CTIMP017TelcoRxEC
		(
			CTIMP017TelcoRxEC timp017telcorxec
		):
		this()
		{
			// this() has already applied defaults, so every field has a value even if a copied one
			// is rejected by its setter.
			SetValues(timp017telcorxec);
		}

		//Destructor
		~CTIMP017TelcoRxEC()
		{}

		//Members
		//EC ENABLE - Telco Rx EC
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public byte EC_ENABLE
		{
			get
			{
				return _TIMP017TelcoRxEC.EC_ENABLE;
			}
			set
			{
				byte _ec_enable = value;

				// Values above 2 are clamped rather than rejected, so setting 5 stores 2.
				if(_ec_enable > 2)
				{
					_ec_enable = 2;
				}
				if(_ec_enable < 0)
				{
					_ec_enable = 0;
				}

				// A value that fails the check is dropped silently: the old value stays and no
				// event fires.
				if(IsValidEC_ENABLE(_ec_enable) == true)
				{
					_TIMP017TelcoRxEC.EC_ENABLE = _ec_enable;
					OnPropertyChanged("EC_ENABLE");
				}
			}
		}

		/// <summary>
		/// Matches the trailing "6,1" written by GetEPAConfigString and the parameter number
		/// GetEPAMacroString tests for.
		/// </summary>
		public static uint EC_ENABLE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Fixed character width of EC_ENABLE in the command payload, and its share of
		/// GetEPAPayloadLength.
		/// </summary>
		public static uint EC_ENABLE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint EC_ENABLE_PropertyID
		{
			get
			{
				return 96;
			}
		}

		//ID
		public uint ID
		{
			get
			{
				return _TIMP017TelcoRxEC.ID;
			}
			set
			{
				uint _id = value;

				// Values above 4294967040 are clamped to 4294967040.
				if(_id > 4294967040)
				{
					_id = 4294967040;
				}
				if(_id < 0)
				{
					_id = 0;
				}

				if(IsValidID(_id) == true)
				{
					_TIMP017TelcoRxEC.ID = _id;
					OnPropertyChanged("ID");
				}
			}
		}

		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Zero, so ID adds nothing to the payload length.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return 1041;
			}
		}

		//RmrLabel
		public string RmrLabel
		{
			get
			{
				return _TIMP017TelcoRxEC.RmrLabel;
			}
			set
			{
				string _rmrlabel = value;

				// Null, or a string longer than 255 characters, is ignored and the previous label
				// kept.
				if(IsValidRmrLabel(_rmrlabel) == true)
				{
					_TIMP017TelcoRxEC.RmrLabel = _rmrlabel;
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}


		//Methods
		//Set Defaults
		public virtual void SetDefaultValues()
		{
			EC_ENABLE=0;
			ID=0;
			RmrLabel="";
		}

		//Set Values
		public void SetValues
		(
			CTIMP017TelcoRxEC timp017telcorxec
		)
		{
			// Copies go through the setters, so each value is checked again; a null argument
			// throws NullReferenceException.
			EC_ENABLE = timp017telcorxec.EC_ENABLE;
			ID = timp017telcorxec.ID;
			RmrLabel = timp017telcorxec.RmrLabel;
		}

		//Equals
		public override bool Equals(object other)
		{
			if (other is CTIMP017TelcoRxEC)
			{
				// Strings compare by content with ==, so two instances with equal labels match.
				return ((this._TIMP017TelcoRxEC.EC_ENABLE == ((CTIMP017TelcoRxEC)other)._TIMP017TelcoRxEC.EC_ENABLE) && (this._TIMP017TelcoRxEC.ID == ((CTIMP017TelcoRxEC)other)._TIMP017TelcoRxEC.ID) && (this._TIMP017TelcoRxEC.RmrLabel == ((CTIMP017TelcoRxEC)other)._TIMP017TelcoRxEC.RmrLabel));
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode() ;
		}

		//Validate
		public virtual bool IsValid()
		{
			return IsValidEC_ENABLE(_TIMP017TelcoRxEC.EC_ENABLE) || IsValidID(_TIMP017TelcoRxEC.ID) || IsValidRmrLabel(_TIMP017TelcoRxEC.RmrLabel);
		}

		//GetEPAConfigString
		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 12 this prefix is "6,12,", and the overload below appends
			// "6,12,6,1,<EC_ENABLE>\r\n".
			string configBeginning = string.Format("{0},{1},", 6, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, /*byref*/ ref string configString)
		{
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 1, EC_ENABLE); 
		}

		//GetEPAGroupConfigString
		public virtual void GetEPAGroupConfigString(/*byref*/ ref string configString)
		{
			// Overwrites configString rather than appending to it.
			configString = string.Format("{0},{1}", 6, ID);
		}

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, /*byref*/ ref string macrostring)
        {
            string sparameterdata = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 6, parameter 1 produces output; any other pair leaves macrostring as
            // it was.
            if (subBlockNumber == 6 && parameterNumber == 1)
            {
                macrostring = string.Format("{0},{1}", prefix, EC_ENABLE);
            }
        }

		//GetEPAPayloadLength
		public virtual void GetEPAPayloadLength(/*byref*/ ref string payloadLength)
		{
			// 3 + 0 = 3 characters.
			uint iPayloadLength = EC_ENABLE_MaxParameterSize + 
				ID_MaxParameterSize;

			payloadLength = string.Format("{0}", 
				iPayloadLength);
		}

		//GetEPACommandPayload
		public virtual void GetEPACommandPayload(/*byref*/ ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(EC_ENABLE,	EC_ENABLE_MaxParameterSize, EC_ENABLE.ToString().Length);
		}

		//SetEPACommandPayload
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;

			// Reading starts at offset 0, and the parsed number passes through the EC_ENABLE
			// setter, so it is clamped and validated like any other write.
			EC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, /*byref*/ ref index, EC_ENABLE_MaxParameterSize));
		}

		protected bool IsValidEC_ENABLE(byte ec_enable)
		{
			bool valid = true;

			if (ec_enable < 0 || ec_enable > 2)
			{
				valid = false;
			}
			else
			{
				if (ec_enable % 1 != 0 && ec_enable != 2)
				{
					valid = false;
				}
			}
			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;

			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else
			{
				if (id % 1 != 0 && id != 4294967040)
				{
					valid = false;
				}
			}
			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			if (rmrlabel == null)
			{
				valid = false;
			}
			else
			{
				// Empty strings pass; only lengths over 255 fail.
				if(rmrlabel.Length <0 || rmrlabel.Length > 255)
				{
					valid = false;
				}
			}
			return valid;
		}

		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised when no handler is attached.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
    }
}

/*
 * Holds one block of filter settings (a type code, five text values, an enable flag, an ID and a
 * label) in a private struct. Each setting is exposed as a property whose setter clamps numbers,
 * checks them with a validator and, only when the check passes, stores the value and raises
 * PropertyChanged. Construction first applies defaults and can then copy another instance through
 * the same setters. The block is written out three ways: config lines tagged with sub-block 5 and
 * parameter numbers 1–7, single-parameter macro strings, and a fixed-width command payload.
 * SetEPACommandPayload reads that payload back in the same field order, so the writer and reader
 * must change together.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP017ProcessingFILTER_2 : INotifyPropertyChanged //TIMP-017 Processing: Filter 2
	{
		/// <summary>
		/// Default constructor; no subscriber can exist yet, so the setter notifications raised
		/// during default setup reach nobody.
		/// </summary>
		public CTIMP017ProcessingFILTER_2()
		{
			// String fields of a new struct start as null; these assignments give the getters
			// empty strings before SetDefaultValues runs.
			_TIMP017ProcessingFILTER_2.FILTER_2_FCY = String.Empty;
			_TIMP017ProcessingFILTER_2.FILTER_2_GAIN = String.Empty;
			_TIMP017ProcessingFILTER_2.FILTER_2_SLOPE = String.Empty;
			_TIMP017ProcessingFILTER_2.FILTER_2_SFT = String.Empty;
			_TIMP017ProcessingFILTER_2.FILTER_2_BW = String.Empty;
			_TIMP017ProcessingFILTER_2.RmrLabel = String.Empty;
			// SetDefaultValues is virtual, so a derived override runs here, before the derived
			// constructor's own body.
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor: this() resets every field to its default first, then the source's
		/// values are copied over them.
		/// </summary>
		public CTIMP017ProcessingFILTER_2(CTIMP017ProcessingFILTER_2 timp017processingfilter_2)
		  : this()
		{
			// Values go through the public setters, so they are clamped and validated again; a
			// null argument fails on its first member access.
			SetValues(timp017processingfilter_2);
		}		
		
		~CTIMP017ProcessingFILTER_2() //destructor
		{
			//empty
		}
		
		//******************************************************************************
		// * Property FILTER_2_TYPE
		//******************************************************************************		
		//TIMP-017 Processing: Filter 2
		public byte FILTER_2_TYPE
		{
			get
		    {
			    return _TIMP017ProcessingFILTER_2.FILTER_2_TYPE;	
		    }
			set
		    {		
		        byte newValue = value;
			    // Out-of-range input is clamped, not rejected: assigning 15 stores 11 and still
			    // raises the change event.
			    if (newValue > 11)
				    newValue = 11;
			    if (newValue < 0)
				    newValue = 0;
						
			    // The validator runs after clamping, so a clamped value passes it; an equal value
			    // is stored again and still notifies.
			    if (IsValidFILTER_2_TYPE(newValue))
			    {
				    _TIMP017ProcessingFILTER_2.FILTER_2_TYPE = newValue;
				    // Notification happens only after the struct field is updated, so handlers
				    // reading the property see the new value.
				    OnPropertyChanged("FILTER_2_TYPE");
			    }
		    }
        }
		
		//******************************************************************************
		// * Property FILTER_2_FCY
		//******************************************************************************		
		//TIMP-017 Processing: Filter 2
		public string FILTER_2_FCY
		{
			get
		    {
			    return _TIMP017ProcessingFILTER_2.FILTER_2_FCY;	
		    }
			set
		    {		
		        string newValue = value;
				// Text setters do not clamp or trim: a null or over-length string (more than 10
				// characters here) is dropped silently and the old value stays.
				if (IsValidFILTER_2_FCY(newValue))
				{
					_TIMP017ProcessingFILTER_2.FILTER_2_FCY = newValue;
					OnPropertyChanged("FILTER_2_FCY");
				}
		    }
		}
		
		//******************************************************************************
		// * Property FILTER_2_GAIN
		//******************************************************************************		
		//TIMP-017 Processing: Filter 2
		public string FILTER_2_GAIN
		{
			get
		    {
			    return _TIMP017ProcessingFILTER_2.FILTER_2_GAIN;	
		    }
			set
		    {		
		        string newValue = value;
				if (IsValidFILTER_2_GAIN(newValue))
				{
					_TIMP017ProcessingFILTER_2.FILTER_2_GAIN = newValue;
					OnPropertyChanged("FILTER_2_GAIN");
				}
		    }
		}
		
		//******************************************************************************
		// * Property FILTER_2_SLOPE
		//******************************************************************************		
		//TIMP-017 Processing: Filter 2
		public string FILTER_2_SLOPE
		{
			get
		    {
			    return _TIMP017ProcessingFILTER_2.FILTER_2_SLOPE;	
		    }
			set
		    {		
		        string newValue = value;
				if (IsValidFILTER_2_SLOPE(newValue))
				{
					_TIMP017ProcessingFILTER_2.FILTER_2_SLOPE = newValue;
					OnPropertyChanged("FILTER_2_SLOPE");
				}
		    }
		}
		
		//******************************************************************************
		// * Property FILTER_2_SFT
		//******************************************************************************		
		//TIMP-017 Processing: Filter 2
		public string FILTER_2_SFT
		{
			get
		    {
			    return _TIMP017ProcessingFILTER_2.FILTER_2_SFT;	
		    }
			set
		    {		
		        string newValue = value;
				if (IsValidFILTER_2_SFT(newValue))
				{
					_TIMP017ProcessingFILTER_2.FILTER_2_SFT = newValue;
					OnPropertyChanged("FILTER_2_SFT");
				}
		    }
		}
		
		//******************************************************************************
		// * Property FILTER_2_BW
		//******************************************************************************		
		//TIMP-017 Processing: Filter 2
		public string FILTER_2_BW
		{
			get
		    {
			    return _TIMP017ProcessingFILTER_2.FILTER_2_BW;	
		    }
			set
		    {		
		        string newValue = value;
				if (IsValidFILTER_2_BW(newValue))
				{
					_TIMP017ProcessingFILTER_2.FILTER_2_BW = newValue;
					OnPropertyChanged("FILTER_2_BW");
				}
		    }
		}
		
		//******************************************************************************
		// * Property FILTER_2_ENABLE
		//******************************************************************************		
		//TIMP-017 Processing: Filter 2
		public byte FILTER_2_ENABLE
		{
			get
		    {
			    return _TIMP017ProcessingFILTER_2.FILTER_2_ENABLE;	
		    }
			set
		    {		
		        byte newValue = value;
			    // Values above 2 become 2, so assigning 5 stores 2.
			    if (newValue > 2)
				    newValue = 2;
			    if (newValue < 0)
				    newValue = 0;
						
			    if (IsValidFILTER_2_ENABLE(newValue))
			    {
				    _TIMP017ProcessingFILTER_2.FILTER_2_ENABLE = newValue;
				    OnPropertyChanged("FILTER_2_ENABLE");
			    }
		    }
        }
		
		//******************************************************************************
		// * Property ID
		//******************************************************************************		
		//Unique ID of property for application reference
		public uint ID
		{
			get
		    {
			    return _TIMP017ProcessingFILTER_2.ID;	
		    }
			set
		    {		
		        uint newValue = value;
			    // The ceiling is 4294967040, below uint.MaxValue: assigning 4294967295 stores
			    // 4294967040.
			    if (newValue > 4294967040)
				    newValue = 4294967040;
			    if (newValue < 0)
				    newValue = 0;
						
			    if (IsValidID(newValue))
			    {
				    _TIMP017ProcessingFILTER_2.ID = newValue;
				    OnPropertyChanged("ID");
			    }
		    }
        }
		
		//******************************************************************************
		// * Property RmrLabel
		//******************************************************************************		
		//Unique string identifier
		public string RmrLabel
		{
			get
		    {
			    return _TIMP017ProcessingFILTER_2.RmrLabel;	
		    }
			set
		    {		
		        string newValue = value;
				if (IsValidRmrLabel(newValue))
				{
					_TIMP017ProcessingFILTER_2.RmrLabel = newValue;
					OnPropertyChanged("RmrLabel");
				}
		    }
		}
		
		//******************************************************************************
		// * Parameter Accessors
		//******************************************************************************
		public static uint FILTER_2_TYPE_ParameterNumber { get{ return 1;}}
		/// <summary>
		/// The ParameterNumber values match the second number of each config line and the case
		/// labels in GetEPAMacroString. For the five text fields, MaxParameterSize equals both the
		/// validator's length limit and the pad width used in the command payload.
		/// </summary>
		public static uint FILTER_2_TYPE_MaxParameterSize { get{ return 3;}}
		public static uint FILTER_2_TYPE_PropertyID { get{ return 37;}}		
		public static uint FILTER_2_FCY_ParameterNumber { get{ return 2;}}
		public static uint FILTER_2_FCY_MaxParameterSize { get{ return 10;}}
		public static uint FILTER_2_FCY_PropertyID { get{ return 38;}}		
		public static uint FILTER_2_GAIN_ParameterNumber { get{ return 3;}}
		public static uint FILTER_2_GAIN_MaxParameterSize { get{ return 7;}}
		public static uint FILTER_2_GAIN_PropertyID { get{ return 39;}}		
		public static uint FILTER_2_SLOPE_ParameterNumber { get{ return 4;}}
		public static uint FILTER_2_SLOPE_MaxParameterSize { get{ return 7;}}
		public static uint FILTER_2_SLOPE_PropertyID { get{ return 40;}}		
		public static uint FILTER_2_SFT_ParameterNumber { get{ return 5;}}
		public static uint FILTER_2_SFT_MaxParameterSize { get{ return 3;}}
		public static uint FILTER_2_SFT_PropertyID { get{ return 41;}}		
		public static uint FILTER_2_BW_ParameterNumber { get{ return 6;}}
		public static uint FILTER_2_BW_MaxParameterSize { get{ return 7;}}
		public static uint FILTER_2_BW_PropertyID { get{ return 42;}}		
		public static uint FILTER_2_ENABLE_ParameterNumber { get{ return 7;}}
		public static uint FILTER_2_ENABLE_MaxParameterSize { get{ return 6;}}
		public static uint FILTER_2_ENABLE_PropertyID { get{ return 43;}}		
		public static uint ID_ParameterNumber { get{ return 0;}}
		public static uint ID_MaxParameterSize { get{ return 0;}}
		public static uint ID_PropertyID { get{ return 1041;}}		
		/// <summary>
		/// ID and RmrLabel have parameter number 0 and size 0; they are not written as parameter
		/// lines or payload fields.
		/// </summary>
		public static uint RmrLabel_ParameterNumber { get{ return 0;}}
		public static uint RmrLabel_MaxParameterSize { get{ return 0;}}
		public static uint RmrLabel_PropertyID { get{ return 65538;}}		
		
		
		//******************************************************************************
		// * Set Default values for a property block object.
		//******************************************************************************		
		public virtual void SetDefaultValues()
		{
			// Every default passes its validator, so each assignment is stored and each property
			// ends in a known state.
			FILTER_2_TYPE = 0;
			FILTER_2_FCY = "";
			FILTER_2_GAIN = "";
			FILTER_2_SLOPE = "";
			FILTER_2_SFT = "";
			FILTER_2_BW = "";
			FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
		}
		
		//******************************************************************************
		// * Set propertyblock values parameter by parameter from another.
		//******************************************************************************		
		public void SetValues(CTIMP017ProcessingFILTER_2 timp017processingfilter_2)
		{
			// Copies field by field through the setters, raising one change notification per
			// accepted value on this instance.
			FILTER_2_TYPE = timp017processingfilter_2.FILTER_2_TYPE;
			FILTER_2_FCY = timp017processingfilter_2.FILTER_2_FCY;
			FILTER_2_GAIN = timp017processingfilter_2.FILTER_2_GAIN;
			FILTER_2_SLOPE = timp017processingfilter_2.FILTER_2_SLOPE;
			FILTER_2_SFT = timp017processingfilter_2.FILTER_2_SFT;
			FILTER_2_BW = timp017processingfilter_2.FILTER_2_BW;
			FILTER_2_ENABLE = timp017processingfilter_2.FILTER_2_ENABLE;
			ID = timp017processingfilter_2.ID;
			RmrLabel = timp017processingfilter_2.RmrLabel;
		}
		
		//******************************************************************************
		// * == operator.
		//******************************************************************************
		public override bool Equals(System.Object other)
		{
            // A null or a value of another type skips the comparison and yields false.
            bool equals = false;
            if (other is CTIMP017ProcessingFILTER_2)
            {
                // All nine stored fields take part, including ID and RmrLabel; string == compares
                // contents, not references.
                equals = _TIMP017ProcessingFILTER_2.FILTER_2_TYPE == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.FILTER_2_TYPE &&
                         _TIMP017ProcessingFILTER_2.FILTER_2_FCY == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.FILTER_2_FCY &&
                         _TIMP017ProcessingFILTER_2.FILTER_2_GAIN == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.FILTER_2_GAIN &&
                         _TIMP017ProcessingFILTER_2.FILTER_2_SLOPE == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.FILTER_2_SLOPE &&
                         _TIMP017ProcessingFILTER_2.FILTER_2_SFT == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.FILTER_2_SFT &&
                         _TIMP017ProcessingFILTER_2.FILTER_2_BW == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.FILTER_2_BW &&
                         _TIMP017ProcessingFILTER_2.FILTER_2_ENABLE == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.FILTER_2_ENABLE &&
                         _TIMP017ProcessingFILTER_2.ID == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.ID &&
                         _TIMP017ProcessingFILTER_2.RmrLabel == ((CTIMP017ProcessingFILTER_2)other)._TIMP017ProcessingFILTER_2.RmrLabel;
            }
            return equals;

        }
		
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }		
		
		//******************************************************************************
		// * IsValid
		//******************************************************************************
		public virtual bool IsValid()
		{
			// The || chain stops at the first check that returns true, and the result is that
			// check's outcome.
			return IsValidFILTER_2_TYPE(_TIMP017ProcessingFILTER_2.FILTER_2_TYPE) ||
				IsValidFILTER_2_FCY(_TIMP017ProcessingFILTER_2.FILTER_2_FCY) ||
				IsValidFILTER_2_GAIN(_TIMP017ProcessingFILTER_2.FILTER_2_GAIN) ||
				IsValidFILTER_2_SLOPE(_TIMP017ProcessingFILTER_2.FILTER_2_SLOPE) ||
				IsValidFILTER_2_SFT(_TIMP017ProcessingFILTER_2.FILTER_2_SFT) ||
				IsValidFILTER_2_BW(_TIMP017ProcessingFILTER_2.FILTER_2_BW) ||
				IsValidFILTER_2_ENABLE(_TIMP017ProcessingFILTER_2.FILTER_2_ENABLE) ||
				IsValidID(_TIMP017ProcessingFILTER_2.ID) ||
				IsValidRmrLabel(_TIMP017ProcessingFILTER_2.RmrLabel);
		}
		
		//******************************************************************************
		// * GetEPAConfigString
		//******************************************************************************
		public virtual void GetEPAConfigString(ref string configString)
		{
		    // Builds the line prefix from sub-block 5 and the ID; with ID 7 the prefix is "5,7,".
		    string configBeginning = String.Format("{0},{1},", (ushort)5, ID);
		    // The overload appends one CRLF-terminated line per parameter in the form prefix, 5,
		    // parameter number, value; with TYPE 3 the first line is "5,7,5,1,3". Lines are added
		    // to the caller's existing string, never replacing it.
		    GetEPAConfigString(configBeginning, ref configString);
		}
		
		//******************************************************************************
		// * GetEPAConfigString
		//******************************************************************************
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			//TIMP-017 Processing: Filter 2
			//local var: FILTER_2_TYPE
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)5, (ushort)1, FILTER_2_TYPE);
			//local var: FILTER_2_FCY
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)5, (ushort)2, FILTER_2_FCY);
			//local var: FILTER_2_GAIN
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)5, (ushort)3, FILTER_2_GAIN);
			//local var: FILTER_2_SLOPE
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)5, (ushort)4, FILTER_2_SLOPE);
			//local var: FILTER_2_SFT
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)5, (ushort)5, FILTER_2_SFT);
			//local var: FILTER_2_BW
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)5, (ushort)6, FILTER_2_BW);
			//local var: FILTER_2_ENABLE
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning , (ushort)5, (ushort)7, FILTER_2_ENABLE);
		}
		
		//******************************************************************************
		// * GetEPAGroupConfigString
		//******************************************************************************
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config-line methods, this overwrites configString instead of appending;
			// with ID 7 it becomes "5,7".
			configString = String.Format("{0},{1}", (ushort)5, ID);
		}
		
		
		//******************************************************************************
		// * GetEPAMacroString
		//******************************************************************************
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
		    // Any other sub-block number leaves macrostring untouched.
		    if (subBlockNumber == 5)//FILTER_2
		    {
				// The result is the prefix, a comma and the current value; with prefix "P" and FCY
				// "100", parameter 2 gives "P,100".
				switch (parameterNumber)
				{
					case 1: //FILTER_2_TYPE
						macrostring = String.Format("{0}{1}{2}", prefix, "," , FILTER_2_TYPE);
						break;
					case 2: //FILTER_2_FCY
						macrostring = String.Format("{0}{1}{2}", prefix, "," , FILTER_2_FCY);
						break;
					case 3: //FILTER_2_GAIN
						macrostring = String.Format("{0}{1}{2}", prefix, "," , FILTER_2_GAIN);
						break;
					case 4: //FILTER_2_SLOPE
						macrostring = String.Format("{0}{1}{2}", prefix, "," , FILTER_2_SLOPE);
						break;
					case 5: //FILTER_2_SFT
						macrostring = String.Format("{0}{1}{2}", prefix, "," , FILTER_2_SFT);
						break;
					case 6: //FILTER_2_BW
						macrostring = String.Format("{0}{1}{2}", prefix, "," , FILTER_2_BW);
						break;
					case 7: //FILTER_2_ENABLE
						macrostring = String.Format("{0}{1}{2}", prefix, "," , FILTER_2_ENABLE);
						break;
					// Parameter numbers outside 1–7 also leave macrostring as it was.
					default:
						break;
				}
		    }
		}
		
		//******************************************************************************
		// * GetEPAPayloadLength
		//******************************************************************************
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			//TIMP017ProcessingFILTER_2
			uint totalPayloadLength = FILTER_2_TYPE_MaxParameterSize + FILTER_2_FCY_MaxParameterSize + FILTER_2_GAIN_MaxParameterSize + FILTER_2_SLOPE_MaxParameterSize + FILTER_2_SFT_MaxParameterSize + FILTER_2_BW_MaxParameterSize + FILTER_2_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			
			// The total is 3+10+7+7+3+7+6+0 = 43. RmrLabel's size is not included, and it is 0
			// anyway.
			payloadLength = String.Format("{0}", totalPayloadLength);
		}
		
		//******************************************************************************
		// * GetEPACommandPayload
		//******************************************************************************
		public virtual void GetEPACommandPayload(ref string payload)
		{
			//TIMP017ProcessingFILTER_2
			payload += C1Packet.ConvertNumberToString(FILTER_2_TYPE, FILTER_2_TYPE_MaxParameterSize, FILTER_2_TYPE.ToString().Length);
 
			// String fields are padded with NUL to the full widths that the fixed offsets in
			// SetEPACommandPayload expect: 10, 7, 7, 3 and 7.
			payload += FILTER_2_FCY.PadRight(10, '\0');
 
			// Because the setters reject strings longer than the pad width, each text field adds
			// exactly its width; an empty GAIN becomes seven NUL characters.
			payload += FILTER_2_GAIN.PadRight(7, '\0');
 
			payload += FILTER_2_SLOPE.PadRight(7, '\0');
 
			payload += FILTER_2_SFT.PadRight(3, '\0');
 
			payload += FILTER_2_BW.PadRight(7, '\0');
 
			// The enable flag is written last with size 6, so SetEPACommandPayload must read it
			// last.
			payload += C1Packet.ConvertNumberToString(FILTER_2_ENABLE, FILTER_2_ENABLE_MaxParameterSize, FILTER_2_ENABLE.ToString().Length);
		}
 
		//******************************************************************************
		// * SetEPACommandPayload
		//******************************************************************************
		public virtual void SetEPACommandPayload(string payload)
		{
		    // Reading follows the writer's order. The numeric helper gets the position by ref so
		    // it can move it past the type field; each text read then starts from wherever that
		    // leaves it.
		    int bufferPosition = 0;
		    //TIMP017ProcessingFILTER_2
			FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bufferPosition, FILTER_2_TYPE_MaxParameterSize));
 
			// Substring throws if fewer than 10 characters remain, so a short payload fails here,
			// not later. Trim removes the NUL padding from both ends.
			FILTER_2_FCY = payload.Substring(bufferPosition, 10).Trim('\0');
			bufferPosition += 10;
 
			FILTER_2_GAIN = payload.Substring(bufferPosition, 7).Trim('\0');
			bufferPosition += 7;
 
			FILTER_2_SLOPE = payload.Substring(bufferPosition, 7).Trim('\0');
			bufferPosition += 7;
 
			FILTER_2_SFT = payload.Substring(bufferPosition, 3).Trim('\0');
			bufferPosition += 3;
 
			FILTER_2_BW = payload.Substring(bufferPosition, 7).Trim('\0');
			bufferPosition += 7;
 
			// The parsed values go through the setters, so a type above 11 or an enable above 2 is
			// clamped, and text fields still face the length checks.
			FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bufferPosition, FILTER_2_ENABLE_MaxParameterSize));
 
		}
		
		
		//******************************************************************************
		//* Member data
		//******************************************************************************
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017ProcessingFILTER_2
		{
			//! TIMP-017 Processing: Filter 2
			public byte FILTER_2_TYPE;
			//! TIMP-017 Processing: Filter 2
			public string FILTER_2_FCY;
			//! TIMP-017 Processing: Filter 2
			public string FILTER_2_GAIN;
			//! TIMP-017 Processing: Filter 2
			public string FILTER_2_SLOPE;
			//! TIMP-017 Processing: Filter 2
			public string FILTER_2_SFT;
			//! TIMP-017 Processing: Filter 2
			public string FILTER_2_BW;
			//! TIMP-017 Processing: Filter 2
			public byte FILTER_2_ENABLE;
			//! Unique ID of property for application reference
			public uint ID;
			//! Unique string identifier
			public string RmrLabel;

		}	// STIMP017ProcessingFILTER_2

		/// <summary>
		/// The only store for the property values; getters, Equals and the serializers read it
		/// directly, so setter checks are bypassed only here.
		/// </summary>
		private STIMP017ProcessingFILTER_2 _TIMP017ProcessingFILTER_2;

		/// <summary>
		/// Controls whether property change notifications are sent.
		/// </summary>
		private bool _SendNotification = true;
		
		
		//******************************************************************************
		// * Validate methods
		//******************************************************************************		
		
		//! TIMP-017 Processing: Filter 2
		protected bool IsValidFILTER_2_TYPE(byte filter_2_type)
		{	
			// Accepts 0 through 11 inclusive; the modulo test never rejects a whole number.
			bool isValid = true;
			if (filter_2_type < 0 || filter_2_type > 11)
			{
				isValid = false;
			}
			else if (filter_2_type %  1 != 0 && filter_2_type != 11)
			{
				isValid = false;
			}
			return isValid;
		}
			
		//! TIMP-017 Processing: Filter 2
		protected bool IsValidFILTER_2_FCY(string filter_2_fcy)
		{	
			// An empty string is valid, and the limit of 10 is the same width the payload code
			// pads and reads.
			bool isValid = true;
			if (filter_2_fcy == null || filter_2_fcy.Length < 0 || filter_2_fcy.Length > 10)
			{
				isValid = false;
			}
			return isValid;
		}
			
		//! TIMP-017 Processing: Filter 2
		protected bool IsValidFILTER_2_GAIN(string filter_2_gain)
		{	
			bool isValid = true;
			if (filter_2_gain == null || filter_2_gain.Length < 0 || filter_2_gain.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
			
		//! TIMP-017 Processing: Filter 2
		protected bool IsValidFILTER_2_SLOPE(string filter_2_slope)
		{	
			bool isValid = true;
			if (filter_2_slope == null || filter_2_slope.Length < 0 || filter_2_slope.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
			
		//! TIMP-017 Processing: Filter 2
		protected bool IsValidFILTER_2_SFT(string filter_2_sft)
		{	
			bool isValid = true;
			if (filter_2_sft == null || filter_2_sft.Length < 0 || filter_2_sft.Length > 3)
			{
				isValid = false;
			}
			return isValid;
		}
			
		//! TIMP-017 Processing: Filter 2
		protected bool IsValidFILTER_2_BW(string filter_2_bw)
		{	
			bool isValid = true;
			if (filter_2_bw == null || filter_2_bw.Length < 0 || filter_2_bw.Length > 7)
			{
				isValid = false;
			}
			return isValid;
		}
			
		//! TIMP-017 Processing: Filter 2
		protected bool IsValidFILTER_2_ENABLE(byte filter_2_enable)
		{	
			bool isValid = true;
			// Accepts 0, 1 and 2, matching the clamp in the ENABLE setter.
			if (filter_2_enable < 0 || filter_2_enable > 2)
			{
				isValid = false;
			}
			else if (filter_2_enable %  1 != 0 && filter_2_enable != 2)
			{
				isValid = false;
			}
			return isValid;
		}
			
		//! Unique ID of property for application reference
		protected bool IsValidID(uint id)
		{	
			bool isValid = true;
			// The upper bound matches the ID setter's clamp, so every clamped ID passes.
			if (id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if (id %  1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
		}
			
		//! Unique string identifier
		protected bool IsValidRmrLabel(string rmrlabel)
		{	
			bool isValid = true;
			// A label may be up to 255 characters and empty is allowed; it is never written to the
			// config lines or the payload.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}
			
		
		//******************************************************************************
		//***********                 Event Methods                        *************
		//******************************************************************************
		//************************* On property changed ********************************
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		//******************************************************************************
		// * OnPropertyChanged
		//******************************************************************************
		protected virtual void OnPropertyChanged(String name)
		{
			// The event is raised only when there is a subscriber and _SendNotification is true.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}

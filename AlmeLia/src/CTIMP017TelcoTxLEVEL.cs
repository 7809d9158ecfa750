/*
 * Holds one set of transmit level settings (gain, mute, maximum gain, minimum gain, a numeric ID
 * and a text label) and moves them between the object, a binary packet payload and comma-separated
 * command strings. Every write, whether from code, SetDefaultValues, SetValues or either payload
 * reader, goes through the property setters. The setters clamp each value to its static range,
 * store it only if the matching IsValid check passes, and then raise PropertyChanged. The binary
 * writer and reader share one fixed byte layout, and the string writers and reader share one
 * parameter order. SetPayloadData can hold back the per-property events and raise a single
 * combined one instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	/// <summary>
	/// All values live in one private struct; the public properties are the only checked path into
	/// it, and the static members give each property's range, default, step and string field size.
	/// </summary>
	public class CTIMP017TelcoTxLEVEL : INotifyPropertyChanged
	{		
		/// <summary>
		/// The label field is set straight to an empty string before any setter runs, then every
		/// property is given its default through its own setter.
		/// </summary>
		public CTIMP017TelcoTxLEVEL()
		{
			// Constructor
			_TIMP017TelcoTxLEVEL.Label = String.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Copies another instance through SetValues after the defaults are set, so each copied
		/// value is checked again; a null argument throws from inside SetValues.
		/// </summary>
		public CTIMP017TelcoTxLEVEL(CTIMP017TelcoTxLEVEL timp017telcotxlevel)
			: this()
		{
			SetValues(timp017telcotxlevel);
		}
		
		~CTIMP017TelcoTxLEVEL()
		{
			// Destructor
		}
		
		/// <summary>
		/// Clamps to -65.0..20.0 and then requires a 0.5 step, e.g. 25 is stored as 20, while 3.3
		/// fails the step check, so the old value stays and no event is raised.
		/// </summary>
		public decimal LEVEL_GAIN
		{
			get
			{
				return _TIMP017TelcoTxLEVEL.LEVEL_GAIN;
			}
			set
			{
				decimal level_gain = value;
				
				if (level_gain > LEVEL_GAIN_Max)
				{
					level_gain = LEVEL_GAIN_Max;
				}
				
				if (level_gain < LEVEL_GAIN_Min)
				{
					level_gain = LEVEL_GAIN_Min;
				}
				
				if (IsValidLEVEL_GAIN(level_gain))
				{
					_TIMP017TelcoTxLEVEL.LEVEL_GAIN = level_gain;
					OnPropertyChanged("LEVEL_GAIN");
				}
			}
		}

		/// <summary>
		/// Clamps to 0..2, so any byte above 2, e.g. 5, is stored as 2.
		/// </summary>
		public byte LEVEL_MUTE
		{
			get
			{
				return _TIMP017TelcoTxLEVEL.LEVEL_MUTE;
			}
			set
			{
				byte level_mute = value;
				
				if (level_mute > LEVEL_MUTE_Max)
				{
					level_mute = LEVEL_MUTE_Max;
				}
				
				if (level_mute < LEVEL_MUTE_Min)
				{
					level_mute = LEVEL_MUTE_Min;
				}
				
				if (IsValidLEVEL_MUTE(level_mute))
				{
					_TIMP017TelcoTxLEVEL.LEVEL_MUTE = level_mute;
					OnPropertyChanged("LEVEL_MUTE");
				}
			}
		}

		/// <summary>
		/// Same range and step rules as LEVEL_GAIN; the default is the top of the range, 20.0.
		/// </summary>
		public decimal TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return _TIMP017TelcoTxLEVEL.TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN;
			}
			set
			{
				decimal timp017telcotxlevel_level_max_gain = value;
				
				if (timp017telcotxlevel_level_max_gain > TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_Max)
				{
					timp017telcotxlevel_level_max_gain = TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_Max;
				}
				
				if (timp017telcotxlevel_level_max_gain < TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_Min)
				{
					timp017telcotxlevel_level_max_gain = TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_Min;
				}
				
				if (IsValidTIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN(timp017telcotxlevel_level_max_gain))
				{
					_TIMP017TelcoTxLEVEL.TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN = timp017telcotxlevel_level_max_gain;
					OnPropertyChanged("TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}

		/// <summary>
		/// Same range and step rules as LEVEL_GAIN; the default is the bottom of the range, -65.0.
		/// </summary>
		public decimal TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return _TIMP017TelcoTxLEVEL.TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN;
			}
			set
			{
				decimal timp017telcotxlevel_level_min_gain = value;
				
				if (timp017telcotxlevel_level_min_gain > TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_Max)
				{
					timp017telcotxlevel_level_min_gain = TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_Max;
				}
				
				if (timp017telcotxlevel_level_min_gain < TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_Min)
				{
					timp017telcotxlevel_level_min_gain = TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_Min;
				}
				
				if (IsValidTIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN(timp017telcotxlevel_level_min_gain))
				{
					_TIMP017TelcoTxLEVEL.TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN = timp017telcotxlevel_level_min_gain;
					OnPropertyChanged("TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}
		
		/// <summary>
		/// Values above ID_Max are lowered to ID_Max instead of being refused.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP017TelcoTxLEVEL.ID;
			}
			set
			{
				uint id = value;
				
				if (id > ID_Max)
				{
					id = ID_Max;
				}
				
				if (id < ID_Min)
				{
					id = ID_Min;
				}
				
				if (IsValidID(id))
				{
					_TIMP017TelcoTxLEVEL.ID = id;
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// There is no clamping here: a null label or one longer than 255 characters is refused
		/// outright and the old label stays.
		/// </summary>
		public string Label
		{
			get
			{
				return _TIMP017TelcoTxLEVEL.Label;
			}
			set
			{
				string label = value;

				
				if (IsValidLabel(label))
				{
					_TIMP017TelcoTxLEVEL.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}
		
		/// <summary>
		/// ParameterNumber values 1, 2, 5 and 6 match the parameter fields written by
		/// GetEPAConfigString and the cases in GetEPAMacroString; MaxParameterSize values are the
		/// field widths used by the EPA command payload methods.
		/// </summary>
		public static decimal LEVEL_GAIN_Max { get { return 20.0M; } }
		public static decimal LEVEL_GAIN_Min { get { return -65.0M; } }
		public static decimal LEVEL_GAIN_Default { get { return 0.0M; } }
		public static decimal LEVEL_GAIN_Increment { get { return 0.5M; } }
		public static byte LEVEL_GAIN_Precision { get { return 1; } }
		public static bool LEVEL_GAIN_ReadOnly { get { return false; } }
		public static uint LEVEL_GAIN_ArrayCount { get { return 0; } }
		public static string LEVEL_GAIN_Description { get { return "GAIN"; } }
		public static uint LEVEL_GAIN_ParameterNumber { get { return 1; } }
		public static uint LEVEL_GAIN_MaxParameterSize { get { return 7; } }
		public static uint LEVEL_GAIN_PropertyID { get { return 54; } }
		
		public static byte LEVEL_MUTE_Max { get { return 2; } }
		public static byte LEVEL_MUTE_Min { get { return 0; } }
		public static byte LEVEL_MUTE_Default { get { return 0; } }
		public static byte LEVEL_MUTE_Increment { get { return 1; } }
		public static byte LEVEL_MUTE_Precision { get { return 1; } }
		public static bool LEVEL_MUTE_ReadOnly { get { return false; } }
		public static uint LEVEL_MUTE_ArrayCount { get { return 0; } }
		public static string LEVEL_MUTE_Description { get { return "MUTE"; } }
		public static uint LEVEL_MUTE_ParameterNumber { get { return 2; } }
		public static uint LEVEL_MUTE_MaxParameterSize { get { return 3; } }
		public static uint LEVEL_MUTE_PropertyID { get { return 2; } }
		
		public static decimal TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_Max { get { return 20.0M; } }
		public static decimal TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_Min { get { return -65.0M; } }
		public static decimal TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_Default { get { return 20.0M; } }
		public static decimal TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_Increment { get { return 0.5M; } }
		public static byte TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_Precision { get { return 1; } }
		public static bool TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_ReadOnly { get { return false; } }
		public static uint TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_ArrayCount { get { return 0; } }
		public static string TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_Description { get { return "MAX_GAIN"; } }
		public static uint TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5; } }
		public static uint TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
		public static uint TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 146; } }

		public static decimal TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_Max { get { return 20.0M; } }
		public static decimal TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_Min { get { return -65.0M; } }
		public static decimal TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_Default { get { return -65.0M; } }
		public static decimal TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_Increment { get { return 0.5M; } }
		public static byte TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_Precision { get { return 1; } }
		public static bool TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_ReadOnly { get { return false; } }
		public static uint TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_ArrayCount { get { return 0; } }
		public static string TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_Description { get { return "MIN_GAIN"; } }
		public static uint TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6; } }
		public static uint TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
		public static uint TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 147; } }
		
		/// <summary>
		/// ID_MaxParameterSize is 0, so the ID adds nothing to the length from GetEPAPayloadLength,
		/// and the ID is not part of the command payload.
		/// </summary>
		public static uint ID_Max { get { return 4294967040U; } }
		public static uint ID_Min { get { return 0U; } }
		public static uint ID_Default { get { return 0U; } }
		public static uint ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return ""; } }
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 1582; } }
		
		/// <summary>
		/// For the label these numbers are limits on length; Label_Max 255 matches the length limit
		/// in IsValidLabel.
		/// </summary>
		public static uint Label_Max { get { return 255U; } }
		public static uint Label_Min { get { return 0U; } }
		public static uint Label_Default { get { return 0U; } }
		public static uint Label_Increment { get { return 1; } }
		public static byte Label_Precision { get { return 1; } }
		public static bool Label_ReadOnly { get { return false; } }
		public static uint Label_ArrayCount { get { return 0; } }
		public static string Label_Description { get { return ""; } }
		public static uint Label_ParameterNumber { get { return 0; } }
		public static uint Label_MaxParameterSize { get { return 0; } }
		public static uint Label_PropertyID { get { return 65538; } }
		
		/// <summary>
		/// Goes through the setters, so subscribers get one event per property; the values equal
		/// the matching *_Default properties, with the label set to an empty string.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			LEVEL_GAIN = 0.0M;
			LEVEL_MUTE = 0;
			TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN = 20.0M;
			TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN = -65.0M;
			ID = 0U;
			Label = "";
		}
		
		/// <summary>
		/// Copies every field, ID included, one setter at a time, so listeners see six separate
		/// events.
		/// </summary>
		public void SetValues(CTIMP017TelcoTxLEVEL timp017telcotxlevel)
		{
			LEVEL_GAIN = timp017telcotxlevel.LEVEL_GAIN;
			LEVEL_MUTE = timp017telcotxlevel.LEVEL_MUTE;
			TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN = timp017telcotxlevel.TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN;
			TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN = timp017telcotxlevel.TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN;
			ID = timp017telcotxlevel.ID;
			Label = timp017telcotxlevel.Label;
		}
		
		/// <summary>
		/// Compares the stored struct fields of both objects directly, ID and label included; the
		/// labels are compared by value.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP017TelcoTxLEVEL)
				&& ((_TIMP017TelcoTxLEVEL.LEVEL_GAIN == ((CTIMP017TelcoTxLEVEL)other)._TIMP017TelcoTxLEVEL.LEVEL_GAIN)
				&& (_TIMP017TelcoTxLEVEL.LEVEL_MUTE == ((CTIMP017TelcoTxLEVEL)other)._TIMP017TelcoTxLEVEL.LEVEL_MUTE)
				&& (_TIMP017TelcoTxLEVEL.TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN == ((CTIMP017TelcoTxLEVEL)other)._TIMP017TelcoTxLEVEL.TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN)
				&& (_TIMP017TelcoTxLEVEL.TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN == ((CTIMP017TelcoTxLEVEL)other)._TIMP017TelcoTxLEVEL.TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN)
				&& (_TIMP017TelcoTxLEVEL.ID == ((CTIMP017TelcoTxLEVEL)other)._TIMP017TelcoTxLEVEL.ID)
				&& (_TIMP017TelcoTxLEVEL.Label == ((CTIMP017TelcoTxLEVEL)other)._TIMP017TelcoTxLEVEL.Label));
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// The checks are joined with OR and run left to right, so the result is true once any
		/// single stored field passes, and later checks are then skipped.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidLEVEL_GAIN(_TIMP017TelcoTxLEVEL.LEVEL_GAIN)
				||IsValidLEVEL_MUTE(_TIMP017TelcoTxLEVEL.LEVEL_MUTE)
				||IsValidTIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN(_TIMP017TelcoTxLEVEL.TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN)
				||IsValidTIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN(_TIMP017TelcoTxLEVEL.TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN)
				||IsValidID(_TIMP017TelcoTxLEVEL.ID)			         
				||IsValidLabel(_TIMP017TelcoTxLEVEL.Label));
		}
		
		/// <summary>
		/// Builds the binary form. Offsets: gain as a 4-byte float at 0 in a 16-byte slot, mute
		/// byte at 16, max gain float at 17 and min gain float at 33 in 16-byte slots, ID at 49,
		/// label payload from 53.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			uint index;
			
			// Initialize the output payload
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP017TelcoTxLEVEL, (ushort)2);
			
			try
			{
				// Save data in the label payload for embedding
				C1Packet.SPayload temp_Label = C1Packet.CreateStringPayload(_TIMP017TelcoTxLEVEL.Label, 0);
				
				// Initialize variables
				index = 0;
				// 17 + 16 + 16 + 4 = 53 fixed bytes plus the label payload length; a 5-byte label
				// payload gives 58.
				uint payloadSize = (uint)(17 + 16 + 16 + 4 + temp_Label.Header.PayloadLength); 
				payload.Payload = new byte[payloadSize];
				
				// Place data from the object into the payload
				BitConverter.GetBytes((float)_TIMP017TelcoTxLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, index);
				index += 16;
				payload.Payload[index++] = _TIMP017TelcoTxLEVEL.LEVEL_MUTE;
				BitConverter.GetBytes((float)_TIMP017TelcoTxLEVEL.TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, index);
				index += 16;
				BitConverter.GetBytes((float)_TIMP017TelcoTxLEVEL.TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, index);
				index += 16;
				BitConverter.GetBytes(_TIMP017TelcoTxLEVEL.ID).CopyTo(payload.Payload, index);
				index += 4;
				// The buffer leaves exactly Header.PayloadLength bytes for the label; a longer
				// byte array makes CopyTo throw, and the method then returns false.
				C1Packet.PayloadToByteArray(temp_Label).CopyTo(payload.Payload, index);
				index += temp_Label.Header.PayloadLength;
				
				// Calculate the payload length
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception leaves the payload partly filled and reports false instead of
				// throwing.
				result = false;
			}
			
			return result;
		}
		
		/// <summary>
		/// Reads the layout written by GetPayloadData. Every value goes through its setter, so
		/// out-of-range data is clamped, e.g. a float 25.0 for gain becomes 20.0.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
		{
			bool result = true;
			uint index;
			
			// A payload of any other type is refused with false and nothing is changed.
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP017TelcoTxLEVEL)
			{
				try
				{
					// With notifications off, the per-property events are held back so one
					// combined event can be raised at the end.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					
					// Initialize variables
					index = 0;
					
					// Place data from the payload into the object
					LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					LEVEL_MUTE = payload.Payload[index++];
					TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					// With isCopy the object keeps its own ID, but the index still moves past the
					// 4 ID bytes so the label is read from the right offset.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += 4;
					// ByteArrayToPayload moves index forward by ref; the label bytes are decoded
					// as UTF-8.
					C1Packet.SPayload temp_Label = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = System.Text.Encoding.UTF8.GetString(temp_Label.Payload);

					
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP017TelcoTxLEVEL");
					}
				}
				catch
				{
					// Restores notifications so a failed read cannot leave events switched off;
					// fields set before the failure keep their new values.
					_SendNotification = true;
					result = false;
				}
			}
			else
			{
				result = false;
			}
			
			return result;
		}

		/// <summary>
		/// Builds the prefix "1,&lt;ID&gt;," and passes it to the overload, e.g. ID 7 gives "1,7,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;
			configBeginning = String.Format("{0},{1},", (ushort)1, ID.ToString());
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends one CRLF-ended line per setting as prefix, block 1, parameter number and value;
		/// with prefix "1,7," and gain -3.5 the first line is "1,7,1,1,-3.5". Invariant culture
		/// keeps '.' as the decimal point.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\x0D\x0A", configBeginning, (ushort)1, (ushort)1, LEVEL_GAIN);
			configString = configString + String.Format("{0}{1},{2},{3}\x0D\x0A", configBeginning, (ushort)1, (ushort)2, LEVEL_MUTE);
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\x0D\x0A", configBeginning, (ushort)1, (ushort)5, TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN);
			configString = configString + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\x0D\x0A", configBeginning, (ushort)1, (ushort)6, TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN);
		}
		
		
		/// <summary>
		/// Replaces the string instead of appending to it, and leaves no trailing comma, e.g.
		/// "1,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", (ushort)1, ID.ToString());
		}
		
		/// <summary>
		/// Only sub-block 1 with parameter 1, 2, 5 or 6 sets macrostring, as "prefix,value", e.g.
		/// "X,-3.5"; any other pair leaves it unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			String temp = "";
			
			temp = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if (subBlockNumber == 1)
			{
				switch (parameterNumber)
				{
					case 1: // LEVEL_GAIN
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
						break;
					case 2: // LEVEL_MUTE
						macrostring = String.Format("{0},{1}", prefix, LEVEL_MUTE);
						break;
					case 5: // TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN);
						break;
					case 6: // TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN);
						break;
				}
			}
		}
		
		
		/// <summary>
		/// Sums the field widths: 7 + 3 + 6 + 6 + 0 = 22, returned as "22".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadLengthInteger = 0;
			
			payloadLengthInteger = LEVEL_GAIN_MaxParameterSize
				                 + LEVEL_MUTE_MaxParameterSize
				                 + TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
				                 + TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
				                 + ID_MaxParameterSize;
			
			payloadLength = String.Format("{0}", payloadLengthInteger);
		}
		
		
		/// <summary>
		/// Appends gain, mute, max gain and min gain in that order, each with its MaxParameterSize
		/// and the length of its current text; SetEPACommandPayload must read them in the same
		/// order and widths.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString((decimal)LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN, TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN, TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
		}
		
		
		/// <summary>
		/// Reads the four fields in the order GetEPACommandPayload writes them, with index advanced
		/// by each call; exceptions are not caught here.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			
			LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws for numbers outside 0..255, e.g. 300, before the setter can
			// clamp them.
			LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, LEVEL_MUTE_MaxParameterSize));
			TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
		}

		
		
		/// <summary>
		/// The single store for all values; the properties read and write it, and Equals compares
		/// it field by field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]					
		struct STIMP017TelcoTxLEVEL
		{
			public decimal LEVEL_GAIN;  // GAIN
			public byte LEVEL_MUTE;  // MUTE
			public decimal TIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN;  // MAX_GAIN
			public decimal TIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN;  // MIN_GAIN
			public uint ID;  // Channel ID
	        public string Label; // Name of this object instance
		}
		private CTIMP017TelcoTxLEVEL.STIMP017TelcoTxLEVEL _TIMP017TelcoTxLEVEL;
		
		/// <summary>
		/// Gate checked by OnPropertyChanged; only SetPayloadData switches it off and back on.
		/// </summary>
		private bool _SendNotification = true;
		
		/// <summary>
		/// Scales to whole thousandths so the step test is integer arithmetic: -3.5 gives -3500,
		/// and -3500 % 500 is 0, so it passes, while 3.3 gives 3300 % 500 = 300 and fails.
		/// Convert.ToInt64 rounds first, so 3.5001 becomes 3500 and passes, and is stored
		/// unrounded.
		/// </summary>
		protected bool IsValidLEVEL_GAIN(decimal level_gain)
		{
			bool temp = true;
			
			// Check that the value is valid
			// Is it within the range?
			if ((Convert.ToInt64(level_gain*1000) < Convert.ToInt64(-65.0M*1000)) || (Convert.ToInt64(level_gain*1000) > Convert.ToInt64(20.0M*1000)))
			{
				temp = false;
			}
			// Is it within the resolution?
			else if ((Convert.ToInt64(level_gain*1000) % Convert.ToInt64(0.5M*1000)) != 0 && level_gain != 20.0M)
			{
				temp = false;
			}	
			
			return temp;
		}
		
		/// <summary>
		/// Accepts 0, 1 and 2.
		/// </summary>
		protected bool IsValidLEVEL_MUTE(byte level_mute)
		{
			bool temp = true;
			
			// Check that the value is valid
			// Is it within the range?
			if (level_mute < 0 || level_mute > 2)
			{
				temp = false;
			}
			// Is it within the resolution?
			else if (level_mute % 1 != 0 && level_mute != 2)
			{
				temp = false;
			}	
			
			return temp;
		}
		
		/// <summary>
		/// Same thousandths test as IsValidLEVEL_GAIN, over the same -65.0..20.0 range and 0.5
		/// step.
		/// </summary>
		protected bool IsValidTIMP017TelcoTxLEVEL_LEVEL_MAX_GAIN(decimal timp017telcotxlevel_level_max_gain)
		{
			bool temp = true;
			
			// Check that the value is valid
			// Is it within the range?
			if ((Convert.ToInt64(timp017telcotxlevel_level_max_gain*1000) < Convert.ToInt64(-65.0M*1000)) || (Convert.ToInt64(timp017telcotxlevel_level_max_gain*1000) > Convert.ToInt64(20.0M*1000)))
			{
				temp = false;
			}
			// Is it within the resolution?
			else if ((Convert.ToInt64(timp017telcotxlevel_level_max_gain*1000) % Convert.ToInt64(0.5M*1000)) != 0 && timp017telcotxlevel_level_max_gain != 20.0M)
			{
				temp = false;
			}	
			
			return temp;
		}

		/// <summary>
		/// Same thousandths test as IsValidLEVEL_GAIN, over the same -65.0..20.0 range and 0.5
		/// step.
		/// </summary>
		protected bool IsValidTIMP017TelcoTxLEVEL_LEVEL_MIN_GAIN(decimal timp017telcotxlevel_level_min_gain)
		{
			bool temp = true;
			
			// Check that the value is valid
			// Is it within the range?
			if ((Convert.ToInt64(timp017telcotxlevel_level_min_gain*1000) < Convert.ToInt64(-65.0M*1000)) || (Convert.ToInt64(timp017telcotxlevel_level_min_gain*1000) > Convert.ToInt64(20.0M*1000)))
			{
				temp = false;
			}
			// Is it within the resolution?
			else if ((Convert.ToInt64(timp017telcotxlevel_level_min_gain*1000) % Convert.ToInt64(0.5M*1000)) != 0 && timp017telcotxlevel_level_min_gain != 20.0M)
			{
				temp = false;
			}	
			
			return temp;
		}
		
		/// <summary>
		/// Accepts any value from 0 up to ID_Max.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool temp = true;
			
			// Check that the value is valid
			// Is it within the range?
			if ((id < 0) || (id > 4294967040u))
			{
				temp = false;
			}
			// Is it within the resolution?
			else if (id % 1 != 0 && id != 4294967040u)
			{
				temp = false;
			}
			
			return temp;
		}
		
		/// <summary>
		/// An empty label passes; only null or more than 255 characters fails.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool temp = true;
			
			// Check that the value is valid
			// Is it within the string length Range
			if (label == null)
			{
				temp = false;
			}
			else if(label.Length < 0 || label.Length > 255)
			{
				temp = false;
			}
			
			return temp;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		                    
		
		/// <summary>
		/// Raises the event only when someone is subscribed and notifications are on; the name is a
		/// property name, or "TIMP017TelcoTxLEVEL" for the combined event from SetPayloadData.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
		}
	}
}

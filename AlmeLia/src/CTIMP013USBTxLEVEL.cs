/*
 * Holds a gain, a mute state, upper and lower gain bounds, an ID and a label, and converts them
 * between three forms: properties that raise change events, a binary packet payload, and
 * comma-separated or fixed-width EPA text. Each property setter clamps to the static Max/Min, then
 * validates, and only then stores into the private struct and notifies. Every other member,
 * including the payload and text readers, assigns through those setters and so gets the same
 * filtering. GetPayloadData and SetPayloadData share one byte layout, as do GetEPACommandPayload
 * and SetEPACommandPayload, so each pair must change together. The _SendNotification flag lets
 * SetPayloadData send one combined change event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;

using static AlmeLia.C1Packet;

namespace AlmeLia 
{
	#region CTIMP013USBTxLEVEL Class
	/// <summary>
	/// Raises PropertyChanged with the property name after each accepted change, unless
	/// SetPayloadData has turned notifications off for a batch.
	/// </summary>
	public class CTIMP013USBTxLEVEL : INotifyPropertyChanged
	{
		#region CTIMP013USBTxLEVEL structure
		/// <summary>
		/// Backing storage for every property; the getters read it directly and the setters write
		/// it only after validation.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP013USBTxLEVEL
		{
			/// <summary>
			/// Stored in decimal but sent in the binary payload as a 4-byte float, inside a 16-byte
			/// slot.
			/// </summary>
			public decimal	LEVEL_GAIN;
			public byte	LEVEL_MUTE;
			public decimal	TIMP013USBTxLEVEL_LEVEL_MAX_GAIN;
			public decimal	TIMP013USBTxLEVEL_LEVEL_MIN_GAIN;
			public uint	ID;
			/// <summary>
			/// Kept non-null by the constructor and by IsValidLabel, which refuses null.
			/// </summary>
			public string	Label;
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Sets Label before SetDefaultValues so it is not null even if an override of
		/// SetDefaultValues leaves Label alone.
		/// </summary>
		public CTIMP013USBTxLEVEL()
		{
			_TIMP013USBTxLEVEL.Label                          = string.Empty;
			SetDefaultValues();
		}
			/// <summary>
			/// Runs the default constructor first, so the copy begins from defaults and then
			/// replaces them through the setters; a null argument throws in SetValues.
			/// </summary>
			public CTIMP013USBTxLEVEL(CTIMP013USBTxLEVEL timp013usbtxlevel) : this()
		{

			// Copies ID and Label as well, so the new object is not a fresh block but a duplicate
			// with the same ID.
			SetValues(timp013usbtxlevel);
		}
		
		~CTIMP013USBTxLEVEL()
		{
			//Place holder
		}
		
		#endregion // Constructors
		
		#region PropertiesLEVEL_GAIN

		/// <summary>
		/// Gain in steps of 0.5 from -65 to 20; the setter is the only way the stored value
		/// changes.
		/// </summary>
		public decimal		LEVEL_GAIN                          
		{
		        get	{ return _TIMP013USBTxLEVEL.LEVEL_GAIN; }
		        set
				{
				// Out-of-range values are pulled to the nearest limit first, so 30 becomes 20 and
				// -80 becomes -65, and both are then accepted.
				decimal		level_gain = value;
				
				if(level_gain > LEVEL_GAIN_Max) 	level_gain = LEVEL_GAIN_Max;
				if(level_gain < LEVEL_GAIN_Min)	level_gain = LEVEL_GAIN_Min;
			
				// A value in range but off the 0.5 grid, such as 1.25, fails here: the stored
				// value stays as it was and no event is raised.
				if(IsValidLEVEL_GAIN(level_gain)) 
					{
					_TIMP013USBTxLEVEL.LEVEL_GAIN = level_gain;
					// Fired only after the value is stored, so listeners reading LEVEL_GAIN see
					// the new value.
					OnPropertyChanged("LEVEL_GAIN");
					}
				}
		}
		#endregion

		 #region Static and member constants, and access methods
		 /// <summary>
		 /// Used both for clamping in the setter and as the fixed bound inside IsValidLEVEL_GAIN,
		 /// which repeats these limits as literals.
		 /// </summary>
		 public static decimal LEVEL_GAIN_Max         { get {return 20.000M;                             } }
		 public static decimal LEVEL_GAIN_Min         { get {return -65.000M;                            } }
		 public static decimal LEVEL_GAIN_Default     { get {return 0.000M;                              } }
		 public static decimal LEVEL_GAIN_Increment   { get {return 0.500M;                              } }
		 public static byte    LEVEL_GAIN_Precision   { get {return 1;                                   } }
		 public static bool    LEVEL_GAIN_ReadOnly    { get {return false;                               } }
		 public static uint    LEVEL_GAIN_ArrayCount  { get {return 0;                                   } }
		 public static string  LEVEL_GAIN_Description { get {return "GAIN";                              } }
		 /// <summary>
		 /// The parameter number that GetEPAConfigString and GetEPAMacroString write for this
		 /// value.
		 /// </summary>
		 public static uint    LEVEL_GAIN_ParameterNumber { get {return 1;                              } }
		 /// <summary>
		 /// Character width of this field in the EPA command payload, and one term of the sum in
		 /// GetEPAPayloadLength.
		 /// </summary>
		 public static uint    LEVEL_GAIN_MaxParameterSize { get {return 7;                             } }
		 public static uint    LEVEL_GAIN_PropertyID  { get {return 54;                                  } }
		
		 #endregion

		#region PropertiesLEVEL_MUTE

		/// <summary>
		/// Clamped to 0..2; every byte in that range passes IsValidLEVEL_MUTE, so any input is
		/// stored once clamped (for example 9 becomes 2).
		/// </summary>
		public byte		LEVEL_MUTE                          
		{
		        get	{ return _TIMP013USBTxLEVEL.LEVEL_MUTE; }
		        set
				{
				byte		level_mute = value;
				
				if(level_mute > LEVEL_MUTE_Max) 	level_mute = LEVEL_MUTE_Max;
				if(level_mute < LEVEL_MUTE_Min)	level_mute = LEVEL_MUTE_Min;
			
				if(IsValidLEVEL_MUTE(level_mute)) 
					{
					_TIMP013USBTxLEVEL.LEVEL_MUTE = level_mute;
					OnPropertyChanged("LEVEL_MUTE");
					}
				}
		}
		#endregion

		 #region Static and member constants, and access methods
		 public static byte    LEVEL_MUTE_Max         { get {return 2;                             } }
		 public static byte    LEVEL_MUTE_Min         { get {return 0;                             } }
		 public static byte    LEVEL_MUTE_Default     { get {return 0;                             } }
		 public static byte    LEVEL_MUTE_Increment   { get {return 1;                             } }
		 public static byte    LEVEL_MUTE_Precision   { get {return 1;                             } }
		 public static bool    LEVEL_MUTE_ReadOnly    { get {return false;                         } }
		 public static uint    LEVEL_MUTE_ArrayCount  { get {return 0;                             } }
		 public static string  LEVEL_MUTE_Description { get {return "MUTE";                        } }
		 /// <summary>
		 /// Parameter 2 in the EPA config and macro strings.
		 /// </summary>
		 public static uint    LEVEL_MUTE_ParameterNumber { get {return 2;                          } }
		 /// <summary>
		 /// Width 3 in the EPA command payload.
		 /// </summary>
		 public static uint    LEVEL_MUTE_MaxParameterSize { get {return 3;                         } }
		 public static uint    LEVEL_MUTE_PropertyID  { get {return 2;                             } }
		
		 #endregion

		#region PropertiesTIMP013USBTxLEVEL_LEVEL_MAX_GAIN

		/// <summary>
		/// Upper gain bound, with the same range, step and clamping rules as LEVEL_GAIN; its
		/// default is the top of that range.
		/// </summary>
		public decimal		TIMP013USBTxLEVEL_LEVEL_MAX_GAIN                          
		{
		        get	{ return _TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MAX_GAIN; }
		        set
				{
				decimal		timp013usbtxlevel_level_max_gain = value;
				
				if(timp013usbtxlevel_level_max_gain > TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_Max) 	timp013usbtxlevel_level_max_gain = TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_Max;
				if(timp013usbtxlevel_level_max_gain < TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_Min)	timp013usbtxlevel_level_max_gain = TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_Min;
			
				if(IsValidTIMP013USBTxLEVEL_LEVEL_MAX_GAIN(timp013usbtxlevel_level_max_gain)) 
					{
					_TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MAX_GAIN = timp013usbtxlevel_level_max_gain;
					OnPropertyChanged("TIMP013USBTxLEVEL_LEVEL_MAX_GAIN");
					}
				}
		}
		#endregion

		 #region Static and member constants, and access methods
		 public static decimal TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_Max         { get {return 20.000M;                             } }
		 public static decimal TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_Min         { get {return -65.000M;                            } }
		 /// <summary>
		 /// 20, the top of the range, while the minimum bound defaults to -65, so by default the
		 /// bounds cover the full gain range.
		 /// </summary>
		 public static decimal TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_Default     { get {return 20.000M;                             } }
		 public static decimal TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_Increment   { get {return 0.500M;                              } }
		 public static byte    TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_Precision   { get {return 1;                                   } }
		 public static bool    TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_ReadOnly    { get {return false;                               } }
		 public static uint    TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_ArrayCount  { get {return 0;                                   } }
		 public static string  TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_Description { get {return "MAX_GAIN";                           } }
		 /// <summary>
		 /// Parameter 5 in the EPA config and macro strings; numbers 3 and 4 are not used by this
		 /// class.
		 /// </summary>
		 public static uint    TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get {return 5;                                } }
		 public static uint    TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get {return 6;                               } }
		 public static uint    TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_PropertyID  { get {return 800;                                 } }
		
		 #endregion

		#region PropertiesTIMP013USBTxLEVEL_LEVEL_MIN_GAIN

		/// <summary>
		/// Lower gain bound, with the same range, step and clamping as LEVEL_GAIN; its default is
		/// the bottom of that range.
		/// </summary>
		public decimal		TIMP013USBTxLEVEL_LEVEL_MIN_GAIN                          
		{
		        get	{ return _TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MIN_GAIN; }
		        set
				{
				decimal		timp013usbtxlevel_level_min_gain = value;
				
				if(timp013usbtxlevel_level_min_gain > TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_Max) 	timp013usbtxlevel_level_min_gain = TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_Max;
				if(timp013usbtxlevel_level_min_gain < TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_Min)	timp013usbtxlevel_level_min_gain = TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_Min;
			
				if(IsValidTIMP013USBTxLEVEL_LEVEL_MIN_GAIN(timp013usbtxlevel_level_min_gain)) 
					{
					_TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MIN_GAIN = timp013usbtxlevel_level_min_gain;
					OnPropertyChanged("TIMP013USBTxLEVEL_LEVEL_MIN_GAIN");
					}
				}
		}
		#endregion

		 #region Static and member constants, and access methods
		 public static decimal TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_Max         { get {return 20.000M;                             } }
		 public static decimal TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_Min         { get {return -65.000M;                            } }
		 public static decimal TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_Default     { get {return -65.000M;                            } }
		 public static decimal TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_Increment   { get {return 0.500M;                              } }
		 public static byte    TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_Precision   { get {return 1;                                   } }
		 public static bool    TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_ReadOnly    { get {return false;                               } }
		 public static uint    TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_ArrayCount  { get {return 0;                                   } }
		 public static string  TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_Description { get {return "MIN_GAIN";                           } }
		 /// <summary>
		 /// Parameter 6 in the EPA config and macro strings.
		 /// </summary>
		 public static uint    TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get {return 6;                                } }
		 public static uint    TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get {return 6;                               } }
		 public static uint    TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_PropertyID  { get {return 801;                                 } }
		
		 #endregion
		#region PropertiesID

		/// <summary>
		/// Values above ID_Max are clamped down to it, and every value up to ID_Max is accepted, so
		/// the setter always stores something.
		/// </summary>
		public uint		ID                          
		{
		        get	{ return _TIMP013USBTxLEVEL.ID; }
		        set
				{
				uint		id = value;
				
				if(id > ID_Max) 	id = ID_Max;
				if(id < ID_Min)	id = ID_Min;
			
				if(IsValidID(id)) 
					{
					_TIMP013USBTxLEVEL.ID = id;
					OnPropertyChanged("ID");
					}
				}
		}
		#endregion

		 #region Static and member constants, and access methods
		 public static uint    ID_Max         { get {return 4294967040;                          } }
		 public static uint    ID_Min         { get {return 0;                                   } }
		 public static uint    ID_Default     { get {return 0;                                   } }
		 public static uint    ID_Increment   { get {return 1;                                   } }
		 public static byte    ID_Precision   { get {return 1;                                   } }
		 public static bool    ID_ReadOnly    { get {return false;                               } }
		 public static uint    ID_ArrayCount  { get {return 0;                                   } }
		 public static string  ID_Description { get {return "";                                  } }
		 /// <summary>
		 /// Zero width and parameter number, so the ID adds nothing to GetEPAPayloadLength and is
		 /// left out of the per-parameter EPA strings.
		 /// </summary>
		 public static uint    ID_ParameterNumber { get {return 0;                               } }
		 public static uint    ID_MaxParameterSize { get {return 0;                              } }
		 public static uint    ID_PropertyID  { get {return 1582;                                } }
		
		 #endregion

		#region PropertiesLabel

		/// <summary>
		/// No clamping: a null or overlong string is refused outright and the previous label stays
		/// in place.
		/// </summary>
		public string		Label                          
		{
		        get	{ return _TIMP013USBTxLEVEL.Label; }
		        set
				{
				string		label = value;
				
				if(IsValidLabel(label)) 
					{
					_TIMP013USBTxLEVEL.Label = label;
					OnPropertyChanged("Label");
					}
				}
		}
		#endregion

		 #region Static and member constants, and access methods
		 /// <summary>
		 /// The longest accepted label, in characters as counted by string.Length.
		 /// </summary>
		 public static uint    Label_Max         { get {return 255;                                 } }
		 public static uint    Label_Min         { get {return 0;                                   } }
		 public static uint    Label_Default     { get {return 0;                                   } }
		 public static uint    Label_Increment   { get {return 1;                                   } }
		 public static byte    Label_Precision   { get {return 1;                                   } }
		 public static bool    Label_ReadOnly    { get {return false;                               } }
		 public static uint    Label_ArrayCount  { get {return 0;                                   } }
		 public static string  Label_Description { get {return "";                                  } }
		 public static uint    Label_ParameterNumber { get {return 0;                               } }
		 public static uint    Label_MaxParameterSize { get {return 0;                              } }
		 public static uint    Label_PropertyID  { get {return 65538;                             } }
		
		 #endregion

		/// <summary>
		/// Assigns through the setters, so each default is validated and raises a change event when
		/// notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			LEVEL_GAIN = LEVEL_GAIN_Default;
			LEVEL_MUTE = LEVEL_MUTE_Default;
			TIMP013USBTxLEVEL_LEVEL_MAX_GAIN = TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_Default;
			TIMP013USBTxLEVEL_LEVEL_MIN_GAIN = TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_Default;
			ID = ID_Default;
			Label = "";
		}
		
		/// <summary>
		/// Assigns field by field through the setters in a fixed order, so listeners get one event
		/// per accepted property.
		/// </summary>
		public void SetValues(CTIMP013USBTxLEVEL timp013usbtxlevel)
		{
			LEVEL_GAIN = timp013usbtxlevel.LEVEL_GAIN;
			LEVEL_MUTE = timp013usbtxlevel.LEVEL_MUTE;
			TIMP013USBTxLEVEL_LEVEL_MAX_GAIN = timp013usbtxlevel.TIMP013USBTxLEVEL_LEVEL_MAX_GAIN;
			TIMP013USBTxLEVEL_LEVEL_MIN_GAIN = timp013usbtxlevel.TIMP013USBTxLEVEL_LEVEL_MIN_GAIN;
			ID                          = timp013usbtxlevel.ID;
			Label                       = timp013usbtxlevel.Label;
		}
		
		/// <summary>
		/// Compares the raw backing fields of both objects, ID and Label included, using decimal
		/// and string equality.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP013USBTxLEVEL && this._TIMP013USBTxLEVEL.LEVEL_GAIN == ((CTIMP013USBTxLEVEL)other)._TIMP013USBTxLEVEL.LEVEL_GAIN && this._TIMP013USBTxLEVEL.LEVEL_MUTE == ((CTIMP013USBTxLEVEL)other)._TIMP013USBTxLEVEL.LEVEL_MUTE && this._TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MAX_GAIN == ((CTIMP013USBTxLEVEL)other)._TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MAX_GAIN && this._TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MIN_GAIN == ((CTIMP013USBTxLEVEL)other)._TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MIN_GAIN && this._TIMP013USBTxLEVEL.ID == ((CTIMP013USBTxLEVEL)other)._TIMP013USBTxLEVEL.ID && this._TIMP013USBTxLEVEL.Label == ((CTIMP013USBTxLEVEL)other)._TIMP013USBTxLEVEL.Label ;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		
		public virtual bool IsValid()
		{
			return IsValidLEVEL_GAIN(_TIMP013USBTxLEVEL.LEVEL_GAIN) 			|| IsValidLEVEL_MUTE(_TIMP013USBTxLEVEL.LEVEL_MUTE) 			|| IsValidTIMP013USBTxLEVEL_LEVEL_MAX_GAIN(_TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MAX_GAIN) 			|| IsValidTIMP013USBTxLEVEL_LEVEL_MIN_GAIN(_TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MIN_GAIN) 			|| IsValidID(_TIMP013USBTxLEVEL.ID) 			|| IsValidLabel(_TIMP013USBTxLEVEL.Label) 			;
		}
		
		#region IXDEZO Socket Server Protocol Methods
		/// <summary>
		/// Builds the binary form; on any exception it returns false, and payload may then be only
		/// partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload) 
		{ 
			// Default return value
			bool		ret = true;
			
			// Sets the payload type to the TIMP013USBTxLEVEL data type, which SetPayloadData
			// checks before reading.
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013USBTxLEVEL, 2); 

			try
			{	
				C1Packet.SPayload	label;
                
				// Serialises the label as a nested payload so it can be appended after the
				// fixed-size fields.
				label	  = C1Packet.CreateStringPayload(_TIMP013USBTxLEVEL.Label, 0);
				
				uint	position;
				uint	payloadLength;
				position = 0;
				// 53 fixed bytes: three 16-byte gain slots, 1 mute byte and a 4-byte ID
				// (16+1+16+16+4), followed by the label payload.
				payloadLength = (uint)(53 + label.Header.PayloadLength);
				
				payload.Payload = new byte[payloadLength];

				// Writes the gain as a 4-byte float in platform byte order; every 0.5 step from
				// -65 to 20 is exact as a float, so -64.5 survives the trip.
				BitConverter.GetBytes((float)_TIMP013USBTxLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, position);
				// Advances by the full 16-byte decimal size, so each gain field starts 16 bytes
				// after the last: gain at 0, mute at 16, max at 17, min at 33, ID at 49, label at
				// 53.
				position += sizeof(decimal);
				payload.Payload[position++] = _TIMP013USBTxLEVEL.LEVEL_MUTE;
					
				BitConverter.GetBytes((float)_TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MAX_GAIN).CopyTo(payload.Payload, position);
				position += sizeof(decimal);
				BitConverter.GetBytes((float)_TIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MIN_GAIN).CopyTo(payload.Payload, position);
				position += sizeof(decimal);
				BitConverter.GetBytes(_TIMP013USBTxLEVEL.ID).CopyTo(payload.Payload, position);
				position += sizeof(uint);
				// The label is copied last so its variable length does not shift the fixed offsets
				// before it.
				C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, position);
				position += label.Header.PayloadLength;
				// Finalises the header length from the filled payload.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				ret = false;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Reads the layout GetPayloadData writes, assigning through the setters so incoming values
		/// are clamped and validated like any other input.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			// Default return value
			bool		ret = true;
			// A payload of another type is refused without touching any field.
			if(payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013USBTxLEVEL)
			{
				try
				{
					// With notifications off, each setter still stores its value but
					// OnPropertyChanged stays silent until the single summary event below.
					if(sendNotifications == false)
					{
						_SendNotification = false;
					}
					uint	position;
					position = 0;
					LEVEL_GAIN = (decimal)(System.BitConverter.ToSingle(payload.Payload, (int)position));
					// Skips the full 16-byte slot to match the writer's offsets.
					position += sizeof(decimal);
					LEVEL_MUTE = payload.Payload[position++];
					TIMP013USBTxLEVEL_LEVEL_MAX_GAIN = (decimal)(System.BitConverter.ToSingle(payload.Payload, (int)position));
					position += sizeof(decimal);
					TIMP013USBTxLEVEL_LEVEL_MIN_GAIN = (decimal)(System.BitConverter.ToSingle(payload.Payload, (int)position));
					position += sizeof(decimal);
					
					// When copying from another block, the receiving object keeps its own ID but
					// still takes the label.
					if (isCopy == false)
					{
						ID = System.BitConverter.ToUInt32(payload.Payload, (int)position);
					}
					
					// Advances past the ID even when it is not read, so the label is found at
					// offset 53 either way.
					position += sizeof(uint);
					
					C1Packet.SPayload label;
					
					// Reads the nested label payload and moves position past it.
					label = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
					// Decodes the label bytes as UTF-8; a result over 255 characters is refused by
					// the Label setter and the old label stays.
					Label =  System.Text.Encoding.UTF8.GetString(label.Payload);
					
					if(sendNotifications == false)
					{
						_SendNotification = true;
						// One event named after the whole block replaces the per-property events
						// suppressed above.
						OnPropertyChanged("TIMP013USBTxLEVEL");
					}
				}
				catch
				{
					// Restores notifications so a failed read does not leave the object silent;
					// fields assigned before the failure keep their new values.
					_SendNotification = true;
					ret = false;
				}
			}
			else
			{
				ret = false;
			}
			
			return ret;
		}

		/// <summary>
		/// Builds the prefix "1,&lt;ID&gt;," (for example "1,7," when ID is 7) and appends one line
		/// per parameter.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;
			configBeginning = string.Format("{0},{1},", (ushort)1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is prefix, sub-block 1, parameter number and value, ending in CRLF; the
			// invariant culture keeps '.' as the decimal separator in any locale.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, (ushort)1, LEVEL_GAIN);
			// The mute byte has no decimal separator, so no culture is passed.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, (ushort)2, LEVEL_MUTE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, (ushort)5, TIMP013USBTxLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, (ushort)6, TIMP013USBTxLEVEL_LEVEL_MIN_GAIN);

		}

		/// <summary>
		/// Replaces configString instead of appending to it, giving just "1,&lt;ID&gt;".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)1, ID);
		}
		
		/// <summary>
		/// Only sub-block 1 with parameter 1, 2, 5 or 6 sets macrostring, to "prefix,value"; any
		/// other pair leaves it unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string commandbeginning;
			commandbeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if(subBlockNumber == (ushort)1)
			{
				if(parameterNumber == (ushort)1)
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
					return;
				}
				if(parameterNumber == (ushort)2)
				{
					macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
					return;
				}
				if(parameterNumber == (ushort)5)
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013USBTxLEVEL_LEVEL_MAX_GAIN);
					return;
				}
				if(parameterNumber == (ushort)6)
				{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP013USBTxLEVEL_LEVEL_MIN_GAIN);
					return;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint	payloadsize;
			// 7 + 3 + 6 + 6 + 0 = 22, the width of the command payload built by
			// GetEPACommandPayload.
			payloadsize =(uint)(	LEVEL_GAIN_MaxParameterSize +LEVEL_MUTE_MaxParameterSize +TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +ID_MaxParameterSize);
			payloadLength = string.Format("{0}", payloadsize);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are written at fixed widths of 7, 3, 6 and 6 characters, in this order.
			// SetEPACommandPayload reads them in the same order.
			payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013USBTxLEVEL_LEVEL_MAX_GAIN, TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013USBTxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(TIMP013USBTxLEVEL_LEVEL_MIN_GAIN, TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013USBTxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
		}
		
		/// <summary>
		/// Reads only the four numeric fields; ID and Label are left as they are.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int		index;
			index = 0;
			// The index advances through the string by each field's maximum width, so the order
			// must match GetEPACommandPayload.
			LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, (uint)CTIMP013USBTxLEVEL.LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws if the parsed number is outside 0..255; a value from 3 to 255
			// is then clamped to 2 by the setter.
			LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, (uint)CTIMP013USBTxLEVEL.LEVEL_MUTE_MaxParameterSize));
			TIMP013USBTxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, (uint)CTIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP013USBTxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, (uint)CTIMP013USBTxLEVEL.TIMP013USBTxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
		}
		#endregion
		#region Validation Functions
		///////////////////////////////////////////////
		protected bool IsValidLEVEL_GAIN(decimal level_gain)
		{
			// Works in thousandths so the grid test is an integer modulus: -65..20 becomes
			// -65000..20000 and the 0.5 step becomes 500.
			bool		ret = true;

			// Convert.ToInt64 rounds the scaled value to the nearest integer, so a gain like
			// 1.5004 scales to 1500 and passes.
			if(Convert.ToInt64(level_gain*1000) < Convert.ToInt64(-65000000 *0.001M) || Convert.ToInt64(level_gain*1000) > Convert.ToInt64(20000000 *0.001M))
			{
				ret = false;
			}
			else if(Convert.ToInt64(level_gain*1000)%Convert.ToInt64(500000 * 0.001M) != 0 && level_gain != (20000*0.001M))
			{
				// For example 1.25 gives 1250, and 1250 % 500 is 250, so it is rejected; the top
				// value 20 is also exempted from the step test by name.
				ret = false;
			}

			return ret;
		}
		
		/// <summary>
		/// Accepts every value from 0 to 2 inclusive.
		/// </summary>
		protected bool IsValidLEVEL_MUTE(byte level_mute)
		{
			bool		ret = true;

			if(level_mute < 0 || level_mute > 2)
			{
				ret = false;
			}
			else if(level_mute%1 != 0 && level_mute != 2)
			{
				ret = false;
			}

			return ret;
		}
		
		/// <summary>
		/// Same thousandths arithmetic and limits as IsValidLEVEL_GAIN: -65000..20000 with a step
		/// of 500.
		/// </summary>
		protected bool IsValidTIMP013USBTxLEVEL_LEVEL_MAX_GAIN(decimal timp013usbtxlevel_level_max_gain)
		{
			bool		ret = true;

			if(Convert.ToInt64(timp013usbtxlevel_level_max_gain*1000) < Convert.ToInt64(-65000000 *0.001M) || Convert.ToInt64(timp013usbtxlevel_level_max_gain*1000) > Convert.ToInt64(20000000 *0.001M))
			{
				ret = false;
			}
			else if(Convert.ToInt64(timp013usbtxlevel_level_max_gain*1000)%Convert.ToInt64(500000 * 0.001M) != 0 && timp013usbtxlevel_level_max_gain != (20000*0.001M))
			{
				ret = false;
			}

			return ret;
		}
		
		/// <summary>
		/// Same thousandths arithmetic and limits as IsValidLEVEL_GAIN.
		/// </summary>
		protected bool IsValidTIMP013USBTxLEVEL_LEVEL_MIN_GAIN(decimal timp013usbtxlevel_level_min_gain)
		{
			bool		ret = true;

			if(Convert.ToInt64(timp013usbtxlevel_level_min_gain*1000) < Convert.ToInt64(-65000000 *0.001M) || Convert.ToInt64(timp013usbtxlevel_level_min_gain*1000) > Convert.ToInt64(20000000 *0.001M))
			{
				ret = false;
			}
			else if(Convert.ToInt64(timp013usbtxlevel_level_min_gain*1000)%Convert.ToInt64(500000 * 0.001M) != 0 && timp013usbtxlevel_level_min_gain != (20000*0.001M))
			{
				ret = false;
			}

			return ret;
		}
		
		/// <summary>
		/// Accepts every value up to 4294967040, the same limit as ID_Max.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool		ret = true;

			if(id < 0 || id > 4294967040)
			{
				ret = false;
			}
			else if(id%1 != 0 && id != 4294967040)
			{
				ret = false;
			}

			return ret;
		}
		
		/// <summary>
		/// Rejects null and anything longer than 255 characters; the empty string is accepted.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool		ret = true;

			if(label == null || label.Length < 0 || label.Length > 255)
			{
				ret = false;
			}

			return ret;
		}
		
		#endregion // Validation Functions
		
		#region Events
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Both a subscriber and the notification flag are needed, so events suppressed during
			// SetPayloadData are dropped rather than queued.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion // Events
		
		#region Local Variables
		/// <summary>
		/// A struct held by value inside this object; copies between instances go through
		/// SetValues, not through this field.
		/// </summary>
		private STIMP013USBTxLEVEL		_TIMP013USBTxLEVEL;
		// used to hold sendNotification flag during   for efficiency
		private bool _SendNotification = true;
		#endregion // Local Variables
		
	}	// class CTIMP013USBTxLEVEL
	#endregion CTIMP013USBTxLEVEL Class
}

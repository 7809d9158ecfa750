/*
 * Holds one set of level settings (fine and coarse gain, mute, phantom power, a gain window, an ID
 * and a label) in a private struct and exposes each as a property whose setter clamps, checks the
 * step, stores the value and raises PropertyChanged. The static members give each field its
 * bounds, default, step and the parameter numbers and text widths that the serialisers use.
 * GetPayloadData and SetPayloadData move the fields into and out of a binary C1Packet payload with
 * one fixed byte layout. The EPA methods write the same values as comma separated config lines,
 * macro strings or fixed-width command text. SetPayloadData can silence the per-property events
 * through a shared flag and then raise one combined event instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Common;

namespace AlmeLia
{
	/// <summary>
	/// Every value written from outside passes through a setter, so a copy, a default or a decoded
	/// payload is clamped and checked the same way as user input.
	/// </summary>
	public class CTIMP018SRMicrophoneLEVEL : INotifyPropertyChanged
	{
		#region Constructors

		/// <summary>
		/// Label is set to an empty string on the struct before SetDefaultValues runs so the field
		/// never starts out null. The defaults then go through the setters, which also call
		/// OnPropertyChanged, though no handler can be attached this early.
		/// </summary>
		public CTIMP018SRMicrophoneLEVEL()
		{
			// initial the structure
			_TIMP018SRMicrophoneLEVEL.Label = string.Empty;

			SetDefaultValues();
		}
		
		/// <summary>
		/// The default constructor runs first, and then every field, ID and Label included, is
		/// overwritten from the source. A null source makes SetValues throw a
		/// NullReferenceException on its first read.
		/// </summary>
		public CTIMP018SRMicrophoneLEVEL(CTIMP018SRMicrophoneLEVEL timp018srmicrophonelevel) : this()
		{
			SetValues(timp018srmicrophonelevel);
		}
		
		~CTIMP018SRMicrophoneLEVEL()
		{
		}
		#endregion
		
		#region Variables
		/// <summary>
		/// Single store for all values. The getters, Equals and the binary and text serialisers
		/// read this struct directly, and apart from the constructor's Label reset, only the
		/// property setters write it.
		/// </summary>
		private STIMP018SRMicrophoneLEVEL 	_TIMP018SRMicrophoneLEVEL;
		/// <summary>
		/// When false, OnPropertyChanged raises nothing. Only SetPayloadData clears it, and that
		/// method sets it back to true both when it finishes and when it fails.
		/// </summary>
		private bool _SendNotification = true;
		#endregion
		
		#region Properties
		
		public decimal LEVEL_GAIN_FINE
		{
			get
			{ 
				return _TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_FINE; 
			}
			set
			{
				// The value is clamped to -65..20 first, so the range test in
				// IsValidLEVEL_GAIN_FINE cannot fail here and only the 0.5 step decides. For
				// example, 25 is stored as 20, and 12.25 is rejected because 12250 % 500 = 250.
				decimal tempProperty = value;
				if (tempProperty > LEVEL_GAIN_FINE_Max)
					tempProperty = LEVEL_GAIN_FINE_Max;
				if (tempProperty < LEVEL_GAIN_FINE_Min)
					tempProperty = LEVEL_GAIN_FINE_Min;
					
				// A rejected value leaves the stored one unchanged and raises no event, and the
				// caller is not told.
				if(IsValidLEVEL_GAIN_FINE(tempProperty)) 
				{
					_TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_FINE = tempProperty;
					OnPropertyChanged("LEVEL_GAIN_FINE");
				}
			}
		}
		
		public byte LEVEL_MUTE
		{
			get
			{ 
				return _TIMP018SRMicrophoneLEVEL.LEVEL_MUTE; 
			}
			set
			{
				// Any byte above 2, for example 200, is stored as 2. With a step of 1, every value
				// in 0..2 passes the check.
				byte tempProperty = value;
				if (tempProperty > LEVEL_MUTE_Max)
					tempProperty = LEVEL_MUTE_Max;
				if (tempProperty < LEVEL_MUTE_Min)
					tempProperty = LEVEL_MUTE_Min;
					
				if(IsValidLEVEL_MUTE(tempProperty)) 
				{
					_TIMP018SRMicrophoneLEVEL.LEVEL_MUTE = tempProperty;
					OnPropertyChanged("LEVEL_MUTE");
				}
			}
		}
		
		public byte LEVEL_PHAN_PWR
		{
			get
			{ 
				return _TIMP018SRMicrophoneLEVEL.LEVEL_PHAN_PWR; 
			}
			set
			{
				// The same clamping as LEVEL_MUTE applies: values above 2 become 2, and none are
				// rejected.
				byte tempProperty = value;
				if (tempProperty > LEVEL_PHAN_PWR_Max)
					tempProperty = LEVEL_PHAN_PWR_Max;
				if (tempProperty < LEVEL_PHAN_PWR_Min)
					tempProperty = LEVEL_PHAN_PWR_Min;
					
				if(IsValidLEVEL_PHAN_PWR(tempProperty)) 
				{
					_TIMP018SRMicrophoneLEVEL.LEVEL_PHAN_PWR = tempProperty;
					OnPropertyChanged("LEVEL_PHAN_PWR");
				}
			}
		}
		
		public byte LEVEL_GAIN_COARSE
		{
			get
			{ 
				return _TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_COARSE; 
			}
			set
			{
				// Values above 56 become 56. The lower clamp never changes a byte because the
				// minimum is 0.
				byte tempProperty = value;
				if (tempProperty > LEVEL_GAIN_COARSE_Max)
					tempProperty = LEVEL_GAIN_COARSE_Max;
				if (tempProperty < LEVEL_GAIN_COARSE_Min)
					tempProperty = LEVEL_GAIN_COARSE_Min;
					
				if(IsValidLEVEL_GAIN_COARSE(tempProperty)) 
				{
					_TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_COARSE = tempProperty;
					OnPropertyChanged("LEVEL_GAIN_COARSE");
				}
			}
		}
		
		public decimal LEVEL_MAX_GAIN
		{
			get
			{ 
				return _TIMP018SRMicrophoneLEVEL.LEVEL_MAX_GAIN; 
			}
			set
			{
				// Each gain bound is checked only against its own fixed -65..20 range in 0.5
				// steps. The setter does not compare LEVEL_MAX_GAIN with LEVEL_MIN_GAIN.
				decimal tempProperty = value;
				if (tempProperty > LEVEL_MAX_GAIN_Max)
					tempProperty = LEVEL_MAX_GAIN_Max;
				if (tempProperty < LEVEL_MAX_GAIN_Min)
					tempProperty = LEVEL_MAX_GAIN_Min;
					
				if(IsValidLEVEL_MAX_GAIN(tempProperty)) 
				{
					_TIMP018SRMicrophoneLEVEL.LEVEL_MAX_GAIN = tempProperty;
					OnPropertyChanged("LEVEL_MAX_GAIN");
				}
			}
		}
		
		public decimal LEVEL_MIN_GAIN
		{
			get
			{ 
				return _TIMP018SRMicrophoneLEVEL.LEVEL_MIN_GAIN; 
			}
			set
			{
				// Uses the same clamp and step rule as LEVEL_MAX_GAIN, but its default is the
				// bottom of the range, -65, rather than the top.
				decimal tempProperty = value;
				if (tempProperty > LEVEL_MIN_GAIN_Max)
					tempProperty = LEVEL_MIN_GAIN_Max;
				if (tempProperty < LEVEL_MIN_GAIN_Min)
					tempProperty = LEVEL_MIN_GAIN_Min;
					
				if(IsValidLEVEL_MIN_GAIN(tempProperty)) 
				{
					_TIMP018SRMicrophoneLEVEL.LEVEL_MIN_GAIN = tempProperty;
					OnPropertyChanged("LEVEL_MIN_GAIN");
				}
			}
		}
		
        public uint ID
        {
            get
            { 
                return _TIMP018SRMicrophoneLEVEL.ID; 
            }
            set
            {
                // 0xFFFFFFFF is clamped down to 0xFFFFFF00. With a step of 1, every value in range
                // is accepted.
                uint tempProperty = value;
                if (tempProperty > ID_Max)
                    tempProperty = ID_Max;
                if (tempProperty < ID_Min)
                    tempProperty = ID_Min;
                    
                if(IsValidID(tempProperty)) 
                {
                    _TIMP018SRMicrophoneLEVEL.ID = tempProperty;
                    OnPropertyChanged("ID");
                }
            }
        }
        
        public string Label
        {
            get
            { 
                return _TIMP018SRMicrophoneLEVEL.Label; 
            }
            set
            {
                // Label has no clamping step. A null string or one longer than 255 characters
                // fails IsValidLabel and is silently ignored, so the previous label stays.
                string tempProperty = value;

                if(IsValidLabel(tempProperty)) 
                {
                    _TIMP018SRMicrophoneLEVEL.Label = tempProperty;
                    OnPropertyChanged("Label");
                }
            }
        }
		#endregion

		#region Statics

		//Min, Max, and Default values
		public static decimal LEVEL_GAIN_FINE_Max { get { return 20.000m; } }
		public static decimal LEVEL_GAIN_FINE_Min { get { return -65.000m; } }
		public static decimal LEVEL_GAIN_FINE_Default { get { return 0.000m; } }
		/// <summary>
		/// A step of 0.5 allows values such as -64.5 and 19.5 but not -64.25. The validators
		/// compare this step as 500 after scaling by 1000.
		/// </summary>
		public static decimal LEVEL_GAIN_FINE_Increment { get { return 0.500m; } }
		public static byte LEVEL_GAIN_FINE_Precision { get { return 1; } }
		public static bool LEVEL_GAIN_FINE_ReadOnly { get { return false; } }
		public static uint LEVEL_GAIN_FINE_ArrayCount { get { return 0; } }
		public static string LEVEL_GAIN_FINE_Description { get { return "GAIN_FINE"; } }
		/// <summary>
		/// The ParameterNumber values 1, 2, 3, 4, 7 and 8 are the same numbers that
		/// GetEPAConfigString writes for each field. MaxParameterSize is the text width passed to
		/// the EPA command payload converters and summed by GetEPAPayloadLength.
		/// </summary>
		public static uint LEVEL_GAIN_FINE_ParameterNumber { get { return 1; } }
		public static uint LEVEL_GAIN_FINE_MaxParameterSize { get { return 8; } }
		public static uint LEVEL_GAIN_FINE_PropertyID { get { return 1; } }

		public static byte LEVEL_MUTE_Max { get { return 2; } }
		public static byte LEVEL_MUTE_Min { get { return 0; } }
		public static byte LEVEL_MUTE_Default { get { return 0; } }
		public static byte LEVEL_MUTE_Increment { get { return 1; } }
		public static byte LEVEL_MUTE_Precision { get { return 1; } }
		public static bool LEVEL_MUTE_ReadOnly { get { return false; } }
		public static uint LEVEL_MUTE_ArrayCount { get { return 0; } }
		public static string LEVEL_MUTE_Description { get { return "MUTE"; } }
		public static uint LEVEL_MUTE_ParameterNumber { get { return 2; } }
		/// <summary>
		/// At 3, MUTE has the narrowest field in the EPA command payload. The other byte fields and
		/// the gain bounds use 6, and GAIN_FINE uses 8.
		/// </summary>
		public static uint LEVEL_MUTE_MaxParameterSize { get { return 3; } }
		public static uint LEVEL_MUTE_PropertyID { get { return 2; } }

		public static byte LEVEL_PHAN_PWR_Max { get { return 2; } }
		public static byte LEVEL_PHAN_PWR_Min { get { return 0; } }
		public static byte LEVEL_PHAN_PWR_Default { get { return 0; } }
		public static byte LEVEL_PHAN_PWR_Increment { get { return 1; } }
		public static byte LEVEL_PHAN_PWR_Precision { get { return 1; } }
		public static bool LEVEL_PHAN_PWR_ReadOnly { get { return false; } }
		public static uint LEVEL_PHAN_PWR_ArrayCount { get { return 0; } }
		public static string LEVEL_PHAN_PWR_Description { get { return "PHAN_PWR"; } }
		public static uint LEVEL_PHAN_PWR_ParameterNumber { get { return 3; } }
		public static uint LEVEL_PHAN_PWR_MaxParameterSize { get { return 6; } }
		public static uint LEVEL_PHAN_PWR_PropertyID { get { return 3; } }

		public static byte LEVEL_GAIN_COARSE_Max { get { return 56; } }
		public static byte LEVEL_GAIN_COARSE_Min { get { return 0; } }
		public static byte LEVEL_GAIN_COARSE_Default { get { return 0; } }
		public static byte LEVEL_GAIN_COARSE_Increment { get { return 1; } }
		public static byte LEVEL_GAIN_COARSE_Precision { get { return 1; } }
		public static bool LEVEL_GAIN_COARSE_ReadOnly { get { return false; } }
		public static uint LEVEL_GAIN_COARSE_ArrayCount { get { return 0; } }
		public static string LEVEL_GAIN_COARSE_Description { get { return "GAIN_COARSE"; } }
		public static uint LEVEL_GAIN_COARSE_ParameterNumber { get { return 4; } }
		public static uint LEVEL_GAIN_COARSE_MaxParameterSize { get { return 6; } }
		public static uint LEVEL_GAIN_COARSE_PropertyID { get { return 4; } }

		public static decimal LEVEL_MAX_GAIN_Max { get { return 20.000m; } }
		public static decimal LEVEL_MAX_GAIN_Min { get { return -65.000m; } }
		public static decimal LEVEL_MAX_GAIN_Default { get { return 20.000m; } }
		public static decimal LEVEL_MAX_GAIN_Increment { get { return 0.500m; } }
		public static byte LEVEL_MAX_GAIN_Precision { get { return 1; } }
		public static bool LEVEL_MAX_GAIN_ReadOnly { get { return false; } }
		public static uint LEVEL_MAX_GAIN_ArrayCount { get { return 0; } }
		public static string LEVEL_MAX_GAIN_Description { get { return "MAX_GAIN"; } }
		public static uint LEVEL_MAX_GAIN_ParameterNumber { get { return 7; } }
		public static uint LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
		public static uint LEVEL_MAX_GAIN_PropertyID { get { return 7; } }

		public static decimal LEVEL_MIN_GAIN_Max { get { return 20.000m; } }
		public static decimal LEVEL_MIN_GAIN_Min { get { return -65.000m; } }
		public static decimal LEVEL_MIN_GAIN_Default { get { return -65.000m; } }
		public static decimal LEVEL_MIN_GAIN_Increment { get { return 0.500m; } }
		public static byte LEVEL_MIN_GAIN_Precision { get { return 1; } }
		public static bool LEVEL_MIN_GAIN_ReadOnly { get { return false; } }
		public static uint LEVEL_MIN_GAIN_ArrayCount { get { return 0; } }
		public static string LEVEL_MIN_GAIN_Description { get { return "MIN_GAIN"; } }
		public static uint LEVEL_MIN_GAIN_ParameterNumber { get { return 8; } }
		public static uint LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
		public static uint LEVEL_MIN_GAIN_PropertyID { get { return 8; } }

		/// <summary>
		/// The upper ID bound sits below uint.MaxValue, so the setter pulls the top 255 values down
		/// to this one.
		/// </summary>
		public static uint ID_Max { get { return 0xFFFFFF00; } }
		public static uint ID_Min { get { return 0; } }
		public static uint ID_Default { get { return 0; } }
		public static uint ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return ""; } }
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		/// <summary>
		/// ID and Label have a ParameterNumber and MaxParameterSize of 0, so they add nothing to
		/// the EPA payload length and have no field in the EPA command text.
		/// </summary>
		public static uint ID_PropertyID { get { return 0x62A; } }

		/// <summary>
		/// Label_Min and Label_Max bound the label's character count in IsValidLabel, not a numeric
		/// value.
		/// </summary>
		public static uint Label_Max { get { return 0xFF; } }
		public static uint Label_Min { get { return 0; } }
		public static uint Label_Default { get { return 0; } }
		public static uint Label_Increment { get { return 1; } }
		public static byte Label_Precision { get { return 1; } }
		public static bool Label_ReadOnly { get { return false; } }
		public static uint Label_ArrayCount { get { return 0; } }
		public static string Label_Description { get { return ""; } }
		public static uint Label_ParameterNumber { get { return 0; } }
		public static uint Label_MaxParameterSize { get { return 0; } }
		public static uint Label_PropertyID { get { return 0x10002; } }


		#endregion

		#region Methods

		// Set the default values
		public virtual void SetDefaultValues() 
		{
			// Each default passes through its setter, so it is clamped and checked like any input
			// and raises an event when a handler exists. Because this method is virtual and called
			// from the constructor, an override in a derived class runs before that class's
			// constructor body.
			LEVEL_GAIN_FINE = LEVEL_GAIN_FINE_Default;
			LEVEL_MUTE = LEVEL_MUTE_Default;
			LEVEL_PHAN_PWR = LEVEL_PHAN_PWR_Default;
			LEVEL_GAIN_COARSE = LEVEL_GAIN_COARSE_Default;
			LEVEL_MAX_GAIN = LEVEL_MAX_GAIN_Default;
			LEVEL_MIN_GAIN = LEVEL_MIN_GAIN_Default;
			ID = ID_Default;
			Label = "";
		}

		// Set object values equal to another microphone level
		public void SetValues(CTIMP018SRMicrophoneLEVEL timp018srmicrophonelevel)
		{
			// Values are read through the source's getters and written through this object's
			// setters, so one PropertyChanged event fires per field and the ID is copied too.
			LEVEL_GAIN_FINE = timp018srmicrophonelevel.LEVEL_GAIN_FINE;
			LEVEL_MUTE = timp018srmicrophonelevel.LEVEL_MUTE;
			LEVEL_PHAN_PWR = timp018srmicrophonelevel.LEVEL_PHAN_PWR;
			LEVEL_GAIN_COARSE = timp018srmicrophonelevel.LEVEL_GAIN_COARSE;
			LEVEL_MAX_GAIN = timp018srmicrophonelevel.LEVEL_MAX_GAIN;
			LEVEL_MIN_GAIN = timp018srmicrophonelevel.LEVEL_MIN_GAIN;
			ID = timp018srmicrophonelevel.ID;
			Label = timp018srmicrophonelevel.Label;
		}

		// Determine equality
		public override bool Equals(object other)
		{
			// The comparison is by value over all eight struct fields, with the label compared by
			// ordinal string equality. A null argument or any other type gives false because the
			// is test fails first.
			return (other is CTIMP018SRMicrophoneLEVEL 
					&& (_TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_FINE == (other as CTIMP018SRMicrophoneLEVEL)._TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_FINE)
					&& (_TIMP018SRMicrophoneLEVEL.LEVEL_MUTE == (other as CTIMP018SRMicrophoneLEVEL)._TIMP018SRMicrophoneLEVEL.LEVEL_MUTE)
					&& (_TIMP018SRMicrophoneLEVEL.LEVEL_PHAN_PWR == (other as CTIMP018SRMicrophoneLEVEL)._TIMP018SRMicrophoneLEVEL.LEVEL_PHAN_PWR)
					&& (_TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_COARSE == (other as CTIMP018SRMicrophoneLEVEL)._TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_COARSE)
					&& (_TIMP018SRMicrophoneLEVEL.LEVEL_MAX_GAIN == (other as CTIMP018SRMicrophoneLEVEL)._TIMP018SRMicrophoneLEVEL.LEVEL_MAX_GAIN)
					&& (_TIMP018SRMicrophoneLEVEL.LEVEL_MIN_GAIN == (other as CTIMP018SRMicrophoneLEVEL)._TIMP018SRMicrophoneLEVEL.LEVEL_MIN_GAIN)
					&& (_TIMP018SRMicrophoneLEVEL.ID == (other as CTIMP018SRMicrophoneLEVEL)._TIMP018SRMicrophoneLEVEL.ID)
					&& (_TIMP018SRMicrophoneLEVEL.Label == (other as CTIMP018SRMicrophoneLEVEL)._TIMP018SRMicrophoneLEVEL.Label)
					); 
		}

		// HashCode
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool isValid = false;
			
			isValid |= IsValidLEVEL_GAIN_FINE(_TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_FINE);
			isValid |= IsValidLEVEL_MUTE(_TIMP018SRMicrophoneLEVEL.LEVEL_MUTE);
			isValid |= IsValidLEVEL_PHAN_PWR(_TIMP018SRMicrophoneLEVEL.LEVEL_PHAN_PWR);
			isValid |= IsValidLEVEL_GAIN_COARSE(_TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_COARSE);
			isValid |= IsValidLEVEL_MAX_GAIN(_TIMP018SRMicrophoneLEVEL.LEVEL_MAX_GAIN);
			isValid |= IsValidLEVEL_MIN_GAIN(_TIMP018SRMicrophoneLEVEL.LEVEL_MIN_GAIN);
			isValid |= IsValidID(_TIMP018SRMicrophoneLEVEL.ID);
			isValid |= IsValidLabel(_TIMP018SRMicrophoneLEVEL.Label);
			
			return isValid;
		}

		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			
			// The payload is created with this class's data type, so SetPayloadData on the
			// receiving side will accept it.
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP018SRMicrophoneLEVEL, 2);

			try
			{		
				C1Packet.SPayload stringPayload;
				uint index = 0;
				uint byteSize;
				
				// The label becomes its own nested sub-payload first because its length is needed
				// to size the buffer.
				stringPayload = C1Packet.CreateStringPayload(_TIMP018SRMicrophoneLEVEL.Label, 0);
				
				// Each gain gets a 16-byte slot, the size of a decimal, although only 4 bytes of
				// float are written into it. That gives 48 + 3 + 4 = 55 bytes plus the label
				// sub-payload. The offsets are GAIN_FINE 0, MUTE 16, PHAN_PWR 17, GAIN_COARSE 18,
				// MAX_GAIN 19, MIN_GAIN 35, ID 51 and label 55.
				byteSize = (uint)(3*(sizeof(decimal)) + 3*(sizeof(byte)) + 1*(sizeof(UInt32)) + stringPayload.Header.PayloadLength);

				payload.Payload = new byte[byteSize];

				// The decimal is narrowed to a float. Every value on the 0.5 grid between -65 and
				// 20 is exact in a float, so the round trip through SetPayloadData returns the
				// same number.
				BitConverter.GetBytes((float)_TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_FINE).CopyTo(payload.Payload, index);
				index += (uint)sizeof(decimal);
				
				payload.Payload[index++] = _TIMP018SRMicrophoneLEVEL.LEVEL_MUTE;
				payload.Payload[index++] = _TIMP018SRMicrophoneLEVEL.LEVEL_PHAN_PWR;
				payload.Payload[index++] = _TIMP018SRMicrophoneLEVEL.LEVEL_GAIN_COARSE;
				BitConverter.GetBytes((float)_TIMP018SRMicrophoneLEVEL.LEVEL_MAX_GAIN).CopyTo(payload.Payload, index);
				index += (uint)sizeof(decimal);
				BitConverter.GetBytes((float)_TIMP018SRMicrophoneLEVEL.LEVEL_MIN_GAIN).CopyTo(payload.Payload, index);
				index += (uint)sizeof(decimal);
				// BitConverter writes in the machine's byte order, so sender and receiver must
				// share it. SetPayloadData reads the ID back from this offset.
				BitConverter.GetBytes(_TIMP018SRMicrophoneLEVEL.ID).CopyTo(payload.Payload, index);
				index += (uint)sizeof(UInt32);

				C1Packet.PayloadToByteArray(stringPayload).CopyTo(payload.Payload, index);
				index += stringPayload.Header.PayloadLength;
				
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception sets the result to false. The payload may already hold a partly
				// filled buffer, so callers should check the return value before sending.
				success = false;
			}
			
			return success;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;

			// A payload of any other data type is refused without touching a single field.
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP018SRMicrophoneLEVEL)
			{
				try
				{	
					// While this is false, setters store values silently. On an exception the catch
					// restores it.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}

					uint index = 0;
					C1Packet.SPayload valuePayload;
					
					// get LEVEL_GAIN_FINE
					LEVEL_GAIN_FINE = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					// The read offsets mirror GetPayloadData: each gain uses a 4-byte float inside
					// a 16-byte slot, so the cursor skips 16. Decoded values still go through the
					// setters, so off-step gains are rejected and the old value kept.
					index += (uint)sizeof(decimal);
					// Each byte field takes exactly one byte. The setters then clamp MUTE and
					// PHAN_PWR to 2 and GAIN_COARSE to 56.
					LEVEL_MUTE = payload.Payload[index++];
					LEVEL_PHAN_PWR = payload.Payload[index++];
					LEVEL_GAIN_COARSE = payload.Payload[index++];
					LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += (uint)sizeof(decimal);
					LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += (uint)sizeof(decimal);
					// With isCopy, the object keeps its own ID, but the cursor still moves 4 bytes
					// so the label is read at offset 55 either way.
					if(!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += (uint)sizeof(UInt32);   
					// ByteArrayToPayload takes the cursor by ref and unpacks the nested label
					// sub-payload that GetPayloadData wrote with CreateStringPayload.
					valuePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);      
					// The label bytes are decoded as UTF-8. A result longer than 255 characters is
					// refused by the setter, and the old label stays.
					Label = Encoding.UTF8.GetString(valuePayload.Payload);      

					// When events were silenced, one event named after the data type replaces the
					// per-field events that were skipped, so listeners can refresh everything at
					// once.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP018SRMicrophoneLEVEL");
					}
				}
				catch
				{
					// A short or damaged buffer throws inside the reads. Fields decoded before the
					// failure keep their new values, and the flag is restored so later changes
					// notify again.
					_SendNotification = true;
					success = false;
				}
			}
			else
			{
				success = false;
			}
			
			return success;
		}

        // Get EPA Config string data
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The row prefix is "1," followed by the ID. With ID 7 and GAIN_FINE -12.5, the first
			// row is "1,7,1,1,-12.5" followed by CRLF.
			string configBeginning = string.Format("{0},{1},", 1, ID);
			
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// The decimals use the invariant culture so the separator is always a dot. The byte
			// rows need no culture because they have no fraction. The third number in each row is
			// the field's ParameterNumber.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, LEVEL_GAIN_FINE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, LEVEL_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 3, LEVEL_PHAN_PWR);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 4, LEVEL_GAIN_COARSE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 7, LEVEL_MAX_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 8, LEVEL_MIN_GAIN);

		}

		// Get EPA Config string for group
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the other EPA writers, this one overwrites configString instead of appending,
			// leaving only "1," and the ID, for example "1,7".
			configString = string.Format("{0},{1}", 1, ID);
		}

		// Get EPA Macro string data
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string name = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
			// Only sub block 0 is handled. Any other sub block, or a parameter number with no
			// case, returns early and leaves macrostring exactly as the caller passed it.
			switch (subBlockNumber)
			{
				case (uint)0:
					{
						switch (parameterNumber)
						{
							case (uint)0:
                            {
                                // The result is the prefix, a comma and the value, with the gains
                                // formatted in the invariant culture as in the config rows.
                                macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN_FINE);	
                            }
                            break;
								
							case (uint)2:
                            {
                                macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);	
                            }
                            break;
								
							case (uint)3:
                            {
                                macrostring = string.Format("{0},{1}", prefix, LEVEL_PHAN_PWR);	
                            }
                            break;
								
							case (uint)4:
                            {
                                macrostring = string.Format("{0},{1}", prefix, LEVEL_GAIN_COARSE);	
                            }
                            break;
								
							case (uint)7:
                            {
                                macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MAX_GAIN);	
                            }
                            break;
								
							case (uint)8:
                            {
                                macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MIN_GAIN);	
                            }
                            break;
								
							default:
								return;
						}
					}
					break;
						
				default:
					return;
			}
		}

		// Get EPA Payload length
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
            // This adds up the fixed text widths: 8 + 3 + 6 + 6 + 6 + 6 + 0 = 35. It is returned
            // as the string "35" and does not depend on the current values.
            uint length = 0;

            length += LEVEL_GAIN_FINE_MaxParameterSize;
            length += LEVEL_MUTE_MaxParameterSize;
            length += LEVEL_PHAN_PWR_MaxParameterSize;
            length += LEVEL_GAIN_COARSE_MaxParameterSize;
            length += LEVEL_MAX_GAIN_MaxParameterSize;
            length += LEVEL_MIN_GAIN_MaxParameterSize;

		    length += ID_MaxParameterSize;

			payloadLength = string.Format("{0}", length);
		}

		// Get EPA command payload
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in parameter order with their MaxParameterSize widths.
			// SetEPACommandPayload must read them back in the same order and widths, and ID and
			// Label are not included.
			payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_FINE, LEVEL_GAIN_FINE_MaxParameterSize, LEVEL_GAIN_FINE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_PHAN_PWR, LEVEL_PHAN_PWR_MaxParameterSize, LEVEL_PHAN_PWR.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_GAIN_COARSE, LEVEL_GAIN_COARSE_MaxParameterSize, LEVEL_GAIN_COARSE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
            }

            // Set the values from the EPA command payload
            public virtual void SetEPACommandPayload(string payload)
            {
                // startPosition is shared by ref across the six reads so each one can continue
                // from where the previous read left off. The widths and order match
                // GetEPACommandPayload.
                int startPosition = 0;
                LEVEL_GAIN_FINE = C1Packet.ConvertStringToNumber(payload, ref startPosition, LEVEL_GAIN_FINE_MaxParameterSize);
                // Convert.ToByte rounds the number and throws OverflowException outside 0..255. A
                // value inside that range still passes through the setter's clamp to 0..2.
                LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, LEVEL_MUTE_MaxParameterSize));
                LEVEL_PHAN_PWR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, LEVEL_PHAN_PWR_MaxParameterSize));
                LEVEL_GAIN_COARSE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, LEVEL_GAIN_COARSE_MaxParameterSize));
                LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startPosition, LEVEL_MAX_GAIN_MaxParameterSize);
                LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startPosition, LEVEL_MIN_GAIN_MaxParameterSize);
            }		

		#endregion

		#region Private Methods

		// Is valid check
		protected bool IsValidLEVEL_GAIN_FINE(decimal level_gain_fine)
		{
			// Values are scaled by 1000 and rounded to long so the range and step tests run on
			// integers. For example, -65 becomes -65000, the step becomes 500, and 12.5 gives
			// 12500 % 500 = 0, which passes. The maximum itself passes even if it is off the step.
			bool isValid = true;
			
			// Make sure that its between max and min
			if (((Convert.ToInt64(level_gain_fine * 1000) < Convert.ToInt64(LEVEL_GAIN_FINE_Min * 1000)) || (Convert.ToInt64(level_gain_fine * 1000) > Convert.ToInt64(LEVEL_GAIN_FINE_Max * 1000))))
				isValid = false;
			else if ((Convert.ToInt64(level_gain_fine * 1000) % Convert.ToInt64(LEVEL_GAIN_FINE_Increment * 1000)) != 0 && level_gain_fine != LEVEL_GAIN_FINE_Max)
				isValid = false;
				
			return isValid;
		}
		
		protected bool IsValidLEVEL_MUTE(byte level_mute)
		{
			// With a minimum of 0, the lower test can never fail for a byte, and with a step of 1
			// every remainder is 0, so only the upper bound of 2 decides.
			bool isValid = true;
			
			// Make sure that its between max and min
			if (((level_mute < LEVEL_MUTE_Min) || (level_mute > LEVEL_MUTE_Max)))
				isValid = false;
			else if ((level_mute % LEVEL_MUTE_Increment) != 0 && level_mute != LEVEL_MUTE_Max)
				isValid = false;
				
			return isValid;
		}
		
		protected bool IsValidLEVEL_PHAN_PWR(byte level_phan_pwr)
		{
			// Follows the same logic as IsValidLEVEL_MUTE: only a value above 2 returns false.
			bool isValid = true;
			
			// Make sure that its between max and min
			if (((level_phan_pwr < LEVEL_PHAN_PWR_Min) || (level_phan_pwr > LEVEL_PHAN_PWR_Max)))
				isValid = false;
			else if ((level_phan_pwr % LEVEL_PHAN_PWR_Increment) != 0 && level_phan_pwr != LEVEL_PHAN_PWR_Max)
				isValid = false;
				
			return isValid;
		}
		
		protected bool IsValidLEVEL_GAIN_COARSE(byte level_gain_coarse)
		{
			// Only a value above 56 returns false. The step and lower bound cannot reject a byte.
			bool isValid = true;
			
			// Make sure that its between max and min
			if (((level_gain_coarse < LEVEL_GAIN_COARSE_Min) || (level_gain_coarse > LEVEL_GAIN_COARSE_Max)))
				isValid = false;
			else if ((level_gain_coarse % LEVEL_GAIN_COARSE_Increment) != 0 && level_gain_coarse != LEVEL_GAIN_COARSE_Max)
				isValid = false;
				
			return isValid;
		}
		
		protected bool IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
		{
			// Uses the same scaled integer test as IsValidLEVEL_GAIN_FINE with the same -65..20
			// range and 0.5 step.
			bool isValid = true;
			
			// Make sure that its between max and min
			if (((Convert.ToInt64(level_max_gain * 1000) < Convert.ToInt64(LEVEL_MAX_GAIN_Min * 1000)) || (Convert.ToInt64(level_max_gain * 1000) > Convert.ToInt64(LEVEL_MAX_GAIN_Max * 1000))))
				isValid = false;
			else if ((Convert.ToInt64(level_max_gain * 1000) % Convert.ToInt64(LEVEL_MAX_GAIN_Increment * 1000)) != 0 && level_max_gain != LEVEL_MAX_GAIN_Max)
				isValid = false;
				
			return isValid;
		}
		
		protected bool IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
		{
			// Applies the same scaled test again, and it is independent of the current
			// LEVEL_MAX_GAIN.
			bool isValid = true;
			
			// Make sure that its between max and min
			if (((Convert.ToInt64(level_min_gain * 1000) < Convert.ToInt64(LEVEL_MIN_GAIN_Min * 1000)) || (Convert.ToInt64(level_min_gain * 1000) > Convert.ToInt64(LEVEL_MIN_GAIN_Max * 1000))))
				isValid = false;
			else if ((Convert.ToInt64(level_min_gain * 1000) % Convert.ToInt64(LEVEL_MIN_GAIN_Increment * 1000)) != 0 && level_min_gain != LEVEL_MIN_GAIN_Max)
				isValid = false;
				
			return isValid;
		}
		
        protected bool IsValidID(uint id)
        {
            // A minimum of 0 and a step of 1 leave only the upper bound 0xFFFFFF00 able to reject
            // an ID.
            bool isValid = true;
            
            // Make sure that its between max and min
            if ((id < ID_Min) || (id > ID_Max))
                isValid = false;
            else if ((id % ID_Increment) != 0 && id != ID_Max)
                isValid = false;
            
            return isValid;
        }
        
        protected bool IsValidLabel(string label)
        {
            // The minimum length is 0, so only null or a length above 255 UTF-16 characters fails.
            bool isValid = true;
            
            // Make sure that its between max and min
            if ((label == null) || (label.Length < Label_Min) || (label.Length > Label_Max))
                isValid = false;
            
            return isValid;
        }
		#endregion
			
		#region INotifyPropertyChanged Implementation
		/// <summary>
		/// The event is virtual, so a derived class may replace how handlers are stored.
		/// OnPropertyChanged reads this event directly.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The event is raised only when a handler is attached and SetPayloadData has not cleared
		/// _SendNotification. Silenced changes are never queued or replayed.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// make sure that there has been a subscription
            if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		#endregion

		#region Structures
		/// <summary>
		/// The attribute fixes field order and packing for interop, but GetPayloadData and
		/// SetPayloadData write each field by hand. The payload bytes follow their offsets, not
		/// this struct's memory layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018SRMicrophoneLEVEL
		{
			public decimal LEVEL_GAIN_FINE;
			public byte LEVEL_MUTE;
			public byte LEVEL_PHAN_PWR;
			public byte LEVEL_GAIN_COARSE;
			public decimal LEVEL_MAX_GAIN;
			public decimal LEVEL_MIN_GAIN;
			public uint ID;
			public string Label;
		}
		#endregion
    }
}

/*
 * Keeps eight values (three decimal gains, three bytes, a uint ID and a string label) in a private
 * struct and exposes them as properties whose setters clamp to static Min/Max bounds, silently
 * drop values that fail validation, and raise PropertyChanged on each accepted write.
 * GetPayloadData and SetPayloadData move the values to and from a binary C1Packet payload of type
 * 700. The GetEPA* methods render them as comma-separated text, and GetEPACommandPayload and
 * SetEPACommandPayload use fixed-width fields sized by the MaxParameterSize constants. Apart from
 * the constructor's first label write, every load path goes through the property setters, so
 * incoming data is clamped and validated the same way. SetPayloadData can mute per-property events
 * through _SendNotification and raise one combined event at the end.
 */
using System;

namespace AlmeLia
{
	public class CTIMP017OutputLineLEVEL : System.ComponentModel.INotifyPropertyChanged
	{

		#region defaultConstructors

		public CTIMP017OutputLineLEVEL()
		{
			// The label field is written directly before defaults are applied so it is never null,
			// even if an override of the virtual SetDefaultValues skips Label; such an override
			// runs here, before any derived constructor body.
			_TIMP017OutputLineLEVEL.Label = string.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Starts from defaults, then copies every value through the setters; a null argument
		/// throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP017OutputLineLEVEL(CTIMP017OutputLineLEVEL timp017outputlinelevel) : this()
		{
			SetValues(timp017outputlinelevel);
		}

		~CTIMP017OutputLineLEVEL()
		{
		}

		#endregion

		#region propertyDeclarations

		/// <summary>
		/// Out-of-range input is clamped first, so 30 becomes 20.000 and -80 becomes -65.000; a
		/// value in range but off the 0.5 step, such as 1.25, fails IsValidLEVEL_GAIN and is
		/// dropped without error, keeping the old value and raising no event.
		/// </summary>
		public decimal LEVEL_GAIN
		{
			get
			{
				return _TIMP017OutputLineLEVEL.LEVEL_GAIN;
			}
			set
			{
				decimal value2 = value;

				if (value2 > LEVEL_GAIN_Max)
				{
					value2 = LEVEL_GAIN_Max;
				}
				if (value2 < LEVEL_GAIN_Min)
				{
					value2 = LEVEL_GAIN_Min;
				}

				if (IsValidLEVEL_GAIN(value2))
				{
					_TIMP017OutputLineLEVEL.LEVEL_GAIN = value2;

					// Raised on every accepted write, even when the new value equals the stored
					// one.
					OnPropertyChanged("LEVEL_GAIN");
				}
			}
		}

		/// <summary>
		/// Bytes above 2 are clamped to 2, and with a step of 1 every clamped value passes
		/// validation, so every write is stored and notified; POLARITY and MICLINE behave the same
		/// way.
		/// </summary>
		public byte LEVEL_MUTE
		{
			get
			{
				return _TIMP017OutputLineLEVEL.LEVEL_MUTE;
			}
			set
			{
				byte value2 = value;

				if (value2 > LEVEL_MUTE_Max)
				{
					value2 = LEVEL_MUTE_Max;
				}
				if (value2 < LEVEL_MUTE_Min)
				{
					value2 = LEVEL_MUTE_Min;
				}

				if (IsValidLEVEL_MUTE(value2))
				{
					_TIMP017OutputLineLEVEL.LEVEL_MUTE = value2;

					OnPropertyChanged("LEVEL_MUTE");
				}
			}
		}

		public byte LEVEL_POLARITY
		{
			get
			{
				return _TIMP017OutputLineLEVEL.LEVEL_POLARITY;
			}
			set
			{
				byte value2 = value;

				if (value2 > LEVEL_POLARITY_Max)
				{
					value2 = LEVEL_POLARITY_Max;
				}
				if (value2 < LEVEL_POLARITY_Min)
				{
					value2 = LEVEL_POLARITY_Min;
				}

				if (IsValidLEVEL_POLARITY(value2))
				{
					_TIMP017OutputLineLEVEL.LEVEL_POLARITY = value2;

					OnPropertyChanged("LEVEL_POLARITY");
				}
			}
		}

		public byte LEVEL_MICLINE
		{
			get
			{
				return _TIMP017OutputLineLEVEL.LEVEL_MICLINE;
			}
			set
			{
				byte value2 = value;

				if (value2 > LEVEL_MICLINE_Max)
				{
					value2 = LEVEL_MICLINE_Max;
				}
				if (value2 < LEVEL_MICLINE_Min)
				{
					value2 = LEVEL_MICLINE_Min;
				}

				if (IsValidLEVEL_MICLINE(value2))
				{
					_TIMP017OutputLineLEVEL.LEVEL_MICLINE = value2;

					OnPropertyChanged("LEVEL_MICLINE");
				}
			}
		}

		public decimal LEVEL_MAX_GAIN
		{
			get
			{
				return _TIMP017OutputLineLEVEL.LEVEL_MAX_GAIN;
			}
			set
			{
				decimal value2 = value;

				if (value2 > LEVEL_MAX_GAIN_Max)
				{
					value2 = LEVEL_MAX_GAIN_Max;
				}
				if (value2 < LEVEL_MAX_GAIN_Min)
				{
					value2 = LEVEL_MAX_GAIN_Min;
				}

				if (IsValidLEVEL_MAX_GAIN(value2))
				{
					_TIMP017OutputLineLEVEL.LEVEL_MAX_GAIN = value2;

					OnPropertyChanged("LEVEL_MAX_GAIN");
				}
			}
		}

		/// <summary>
		/// Same clamp-then-step rule as LEVEL_GAIN; nothing here keeps LEVEL_MIN_GAIN at or below
		/// LEVEL_MAX_GAIN.
		/// </summary>
		public decimal LEVEL_MIN_GAIN
		{
			get
			{
				return _TIMP017OutputLineLEVEL.LEVEL_MIN_GAIN;
			}
			set
			{
				decimal value2 = value;

				if (value2 > LEVEL_MIN_GAIN_Max)
				{
					value2 = LEVEL_MIN_GAIN_Max;
				}
				if (value2 < LEVEL_MIN_GAIN_Min)
				{
					value2 = LEVEL_MIN_GAIN_Min;
				}

				if (IsValidLEVEL_MIN_GAIN(value2))
				{
					_TIMP017OutputLineLEVEL.LEVEL_MIN_GAIN = value2;

					OnPropertyChanged("LEVEL_MIN_GAIN");
				}
			}
		}

		/// <summary>
		/// Values above ID_Max are clamped to it; with a step of 1 every clamped value is accepted.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP017OutputLineLEVEL.ID;
			}
			set
			{
				uint value2 = value;

				if (value2 > ID_Max)
				{
					value2 = ID_Max;
				}
				if (value2 < ID_Min)
				{
					value2 = ID_Min;
				}

				if (IsValidID(value2))
				{
					_TIMP017OutputLineLEVEL.ID = value2;

					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// No clamping here: a null label or one longer than 255 characters is ignored and the
		/// previous label stays, so any truncation is up to the caller.
		/// </summary>
		public string Label
		{
			get
			{
				return _TIMP017OutputLineLEVEL.Label;
			}
			set
			{
				if (IsValidLabel(value))
				{
					_TIMP017OutputLineLEVEL.Label = value;

					OnPropertyChanged("Label");
				}
			}
		}

		#endregion

		#region staticPropertyDefinitions

		#region LEVEL_GAIN

		/// <summary>
		/// Each region's static members describe one property: Min, Max and Default drive the
		/// setters and SetDefaultValues, Increment drives the step check, ParameterNumber matches
		/// the number hard-coded in the GetEPA* text methods, and MaxParameterSize is the fixed
		/// text width used by the command payload and summed by GetEPAPayloadLength.
		/// </summary>
		public static decimal LEVEL_GAIN_Max { get { return 20.000M; } }

		public static decimal LEVEL_GAIN_Min { get { return -65.000M; } }

		public static decimal LEVEL_GAIN_Default { get { return 0.000M; } }

		public static decimal LEVEL_GAIN_Increment { get { return 0.500M; } }

		public static byte LEVEL_GAIN_Precision { get { return 1; } }

		public static bool LEVEL_GAIN_ReadOnly { get { return false; } }

		public static uint LEVEL_GAIN_ArrayCount { get { return 0; } }

		public static string LEVEL_GAIN_Description { get { return "GAIN"; } }

		public static uint LEVEL_GAIN_ParameterNumber { get { return 1; } }

		public static uint LEVEL_GAIN_MaxParameterSize { get { return 7; } }
		public static uint LEVEL_GAIN_PropertyID { get { return 54; } }
		

		#endregion

		#region LEVEL_MUTE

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
		

		#endregion

		#region LEVEL_POLARITY

		public static byte LEVEL_POLARITY_Max { get { return 2; } }

		public static byte LEVEL_POLARITY_Min { get { return 0; } }

		public static byte LEVEL_POLARITY_Default { get { return 0; } }

		public static byte LEVEL_POLARITY_Increment { get { return 1; } }

		public static byte LEVEL_POLARITY_Precision { get { return 1; } }

		public static bool LEVEL_POLARITY_ReadOnly { get { return false; } }

		public static uint LEVEL_POLARITY_ArrayCount { get { return 0; } }

		public static string LEVEL_POLARITY_Description { get { return "POLARITY"; } }

		public static uint LEVEL_POLARITY_ParameterNumber { get { return 3; } }

		public static uint LEVEL_POLARITY_MaxParameterSize { get { return 3; } }
		public static uint LEVEL_POLARITY_PropertyID { get { return 176; } }
		

		#endregion

		#region LEVEL_MICLINE

		public static byte LEVEL_MICLINE_Max { get { return 2; } }

		public static byte LEVEL_MICLINE_Min { get { return 0; } }

		public static byte LEVEL_MICLINE_Default { get { return 0; } }

		public static byte LEVEL_MICLINE_Increment { get { return 1; } }

		public static byte LEVEL_MICLINE_Precision { get { return 1; } }

		public static bool LEVEL_MICLINE_ReadOnly { get { return false; } }

		public static uint LEVEL_MICLINE_ArrayCount { get { return 0; } }

		public static string LEVEL_MICLINE_Description { get { return "MICLINE"; } }

		public static uint LEVEL_MICLINE_ParameterNumber { get { return 4; } }

		public static uint LEVEL_MICLINE_MaxParameterSize { get { return 3; } }
		public static uint LEVEL_MICLINE_PropertyID { get { return 177; } }
		

		#endregion

		#region LEVEL_MAX_GAIN

		public static decimal LEVEL_MAX_GAIN_Max { get { return 20.000M; } }

		public static decimal LEVEL_MAX_GAIN_Min { get { return -65.000M; } }

		/// <summary>
		/// MAX_GAIN defaults to the top of its range and MIN_GAIN to the bottom, so a fresh object
		/// spans the full -65 to 20 range.
		/// </summary>
		public static decimal LEVEL_MAX_GAIN_Default { get { return 20.000M; } }

		public static decimal LEVEL_MAX_GAIN_Increment { get { return 0.500M; } }

		public static byte LEVEL_MAX_GAIN_Precision { get { return 1; } }

		public static bool LEVEL_MAX_GAIN_ReadOnly { get { return false; } }

		public static uint LEVEL_MAX_GAIN_ArrayCount { get { return 0; } }

		public static string LEVEL_MAX_GAIN_Description { get { return "MAX_GAIN"; } }

		public static uint LEVEL_MAX_GAIN_ParameterNumber { get { return 7; } }

		public static uint LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
		public static uint LEVEL_MAX_GAIN_PropertyID { get { return 7; } }
		

		#endregion


		#region LEVEL_MIN_GAIN

		public static decimal LEVEL_MIN_GAIN_Max { get { return 20.000M; } }

		public static decimal LEVEL_MIN_GAIN_Min { get { return -65.000M; } }

		public static decimal LEVEL_MIN_GAIN_Default { get { return -65.000M; } }

		public static decimal LEVEL_MIN_GAIN_Increment { get { return 0.500M; } }

		public static byte LEVEL_MIN_GAIN_Precision { get { return 1; } }

		public static bool LEVEL_MIN_GAIN_ReadOnly { get { return false; } }

		public static uint LEVEL_MIN_GAIN_ArrayCount { get { return 0; } }

		public static string LEVEL_MIN_GAIN_Description { get { return "MIN_GAIN"; } }

		public static uint LEVEL_MIN_GAIN_ParameterNumber { get { return 8; } }

		public static uint LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
		public static uint LEVEL_MIN_GAIN_PropertyID { get { return 8; } }
		

		#endregion

		#region ID

		public static uint ID_Max { get { return 4294967040; } }

		public static uint ID_Min { get { return 0; } }

		public static uint ID_Default { get { return 0; } }

		public static uint ID_Increment { get { return 1; } }

		public static byte ID_Precision { get { return 1; } }

		public static bool ID_ReadOnly { get { return false; } }

		public static uint ID_ArrayCount { get { return 0; } }

		public static string ID_Description { get { return ""; } }

		/// <summary>
		/// ID has parameter number and size 0, so it adds nothing to GetEPAPayloadLength and is not
		/// among the text parameters.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }

		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 1582; } }
		#endregion

		#region Label

		/// <summary>
		/// For Label these bounds apply to the string length, checked by IsValidLabel;
		/// SetDefaultValues assigns an empty string rather than reading Label_Default.
		/// </summary>
		public static uint Label_Max { get { return 255; } }

		public static uint Label_Min { get { return 0; } }

		public static uint Label_Default { get { return 0; } }

		public static uint Label_Increment { get { return 1; } }

		public static byte Label_Precision { get { return 1; } }

		public static bool Label_ReadOnly { get { return false; } }

		public static uint Label_ArrayCount { get { return 0; } }

		public static string Label_Description { get { return ""; } }

		public static uint Label_ParameterNumber { get { return 0; } }

		public static uint Label_MaxParameterSize { get { return 0; } }
		public static uint Label_PropertyID { get { return 65538; } }
		#endregion
		#endregion

		#region functionDeclarations

		/// <summary>
		/// Each default goes through its setter, so each one raises PropertyChanged when a handler
		/// is attached and notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			LEVEL_GAIN = LEVEL_GAIN_Default;

			LEVEL_MUTE = LEVEL_MUTE_Default;

			LEVEL_POLARITY = LEVEL_POLARITY_Default;

			LEVEL_MICLINE = LEVEL_MICLINE_Default;

			LEVEL_MAX_GAIN = LEVEL_MAX_GAIN_Default;

			LEVEL_MIN_GAIN = LEVEL_MIN_GAIN_Default;

			ID = ID_Default;

			Label = "";
		}

		/// <summary>
		/// Copies through the setters rather than copying the struct, so the source's values are
		/// revalidated and each raises its own event; the ID is copied too, unlike SetPayloadData
		/// with isCopy.
		/// </summary>
		public void SetValues(CTIMP017OutputLineLEVEL timp017outputlinelevel)
		{
			LEVEL_GAIN = timp017outputlinelevel.LEVEL_GAIN;

			LEVEL_MUTE = timp017outputlinelevel.LEVEL_MUTE;

			LEVEL_POLARITY = timp017outputlinelevel.LEVEL_POLARITY;

			LEVEL_MICLINE = timp017outputlinelevel.LEVEL_MICLINE;

			LEVEL_MAX_GAIN = timp017outputlinelevel.LEVEL_MAX_GAIN;

			LEVEL_MIN_GAIN = timp017outputlinelevel.LEVEL_MIN_GAIN;

			ID = timp017outputlinelevel.ID;

			Label = timp017outputlinelevel.Label;
		}

		/// <summary>
		/// Compares stored fields, not object identity; decimal == compares numeric value, so
		/// 0.000M equals 0M, and Label uses ordinal string equality.
		/// </summary>
		public override bool Equals(object other)
		{
			return	other is CTIMP017OutputLineLEVEL &&
					_TIMP017OutputLineLEVEL.LEVEL_GAIN == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.LEVEL_GAIN &&
					_TIMP017OutputLineLEVEL.LEVEL_MUTE == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.LEVEL_MUTE &&
					_TIMP017OutputLineLEVEL.LEVEL_POLARITY == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.LEVEL_POLARITY &&
					_TIMP017OutputLineLEVEL.LEVEL_MICLINE == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.LEVEL_MICLINE &&
					_TIMP017OutputLineLEVEL.LEVEL_MAX_GAIN == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.LEVEL_MAX_GAIN &&
					_TIMP017OutputLineLEVEL.LEVEL_MIN_GAIN == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.LEVEL_MIN_GAIN &&
					_TIMP017OutputLineLEVEL.ID == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.ID &&
					_TIMP017OutputLineLEVEL.Label == ((CTIMP017OutputLineLEVEL)other)._TIMP017OutputLineLEVEL.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return	IsValidLEVEL_GAIN(_TIMP017OutputLineLEVEL.LEVEL_GAIN) ||
					IsValidLEVEL_MUTE(_TIMP017OutputLineLEVEL.LEVEL_MUTE) ||
					IsValidLEVEL_POLARITY(_TIMP017OutputLineLEVEL.LEVEL_POLARITY) ||
					IsValidLEVEL_MICLINE(_TIMP017OutputLineLEVEL.LEVEL_MICLINE) ||
					IsValidLEVEL_MAX_GAIN(_TIMP017OutputLineLEVEL.LEVEL_MAX_GAIN) ||
					IsValidLEVEL_MIN_GAIN(_TIMP017OutputLineLEVEL.LEVEL_MIN_GAIN) ||
					IsValidID(_TIMP017OutputLineLEVEL.ID) ||
					IsValidLabel(_TIMP017OutputLineLEVEL.Label);
		}

		/// <summary>
		/// Layout, with 16-byte sizeof(decimal) slots: LEVEL_GAIN as a 4-byte float at offset 0
		/// (the other 12 bytes stay zero), MUTE at 16, POLARITY at 17, MICLINE at 18, MAX_GAIN
		/// float at 19, MIN_GAIN float at 35, ID at 51 and the nested label payload from 55.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool Return1 = true;

			// Initialised before the try so the out parameter is assigned even when serialisation
			// fails and false is returned.
			C1Packet.InitPayload(out payload, 700, 2);
			try
			{
				C1Packet.SPayload label = C1Packet.CreateStringPayload(_TIMP017OutputLineLEVEL.Label, 0);
				uint i = 0;

				// 16+1+1+1+16+16+4 = 55 fixed bytes plus the label payload length; SetPayloadData
				// relies on these same offsets.
				uint dataLength = (sizeof(decimal) + sizeof(byte) + sizeof(byte) + sizeof(byte) + sizeof(decimal) + sizeof(decimal) + sizeof(uint)) + label.Header.PayloadLength;

				payload.Payload = new byte[dataLength];

				// BitConverter writes the float in the machine's byte order; gains on 0.5 steps
				// are exact as floats, so a round trip through SetPayloadData keeps them
				// unchanged.
				BitConverter.GetBytes((float)_TIMP017OutputLineLEVEL.LEVEL_GAIN).CopyTo(payload.Payload, i);
				i += sizeof(decimal);

				payload.Payload[i++] = _TIMP017OutputLineLEVEL.LEVEL_MUTE;

				payload.Payload[i++] = _TIMP017OutputLineLEVEL.LEVEL_POLARITY;

				payload.Payload[i++] = _TIMP017OutputLineLEVEL.LEVEL_MICLINE;

				BitConverter.GetBytes((float)_TIMP017OutputLineLEVEL.LEVEL_MAX_GAIN).CopyTo(payload.Payload, i);
				i += sizeof(decimal);

				BitConverter.GetBytes((float)_TIMP017OutputLineLEVEL.LEVEL_MIN_GAIN).CopyTo(payload.Payload, i);
				i += sizeof(decimal);

				BitConverter.GetBytes(_TIMP017OutputLineLEVEL.ID).CopyTo(payload.Payload, i);
				i += sizeof(uint);

				// The label is embedded as a nested payload so SetPayloadData can read it back
				// with ByteArrayToPayload, which advances the offset itself.
				C1Packet.PayloadToByteArray(label).CopyTo(payload.Payload, i);
				i += label.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception leaves payload partly filled and reports false instead of
				// propagating.
				Return1 = false;
			}

			return Return1;
		}

		/// <summary>
		/// Reads the layout written by GetPayloadData through the property setters, so each value
		/// is clamped and validated again; a payload type other than 700 returns false with nothing
		/// changed.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool Return1 = true;

			if (payload.Header.PayloadType == 700)
			{
				try
				{
					// With sendNotifications false, per-property events are muted and replaced by
					// one TIMP017OutputLineLEVEL event after all fields are read.
					if (!sendNotifications)
					{
						this._SendNotification = false;
					}

					uint i = 0;

					// The float sits in the first 4 bytes of a 16-byte slot, hence the advance by
					// sizeof(decimal).
					LEVEL_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += sizeof(decimal);

					LEVEL_MUTE = payload.Payload[i++];

					LEVEL_POLARITY = payload.Payload[i++];

					LEVEL_MICLINE = payload.Payload[i++];

					LEVEL_MAX_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += sizeof(decimal);

					LEVEL_MIN_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)i);
					i += sizeof(decimal);

					// With isCopy the ID keeps its current value, but the offset still moves past
					// the 4 ID bytes so the label is found at 55.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)i);
					}
					i += sizeof(uint);

					C1Packet.SPayload label = C1Packet.ByteArrayToPayload(payload.Payload, ref i);

					// Decoded as UTF-8; a label longer than 255 characters is ignored by the
					// setter and the old label remains.
					Label = System.Text.Encoding.UTF8.GetString(label.Payload);

					if (!sendNotifications)
					{
						this._SendNotification = true;
						this.OnPropertyChanged("TIMP017OutputLineLEVEL");
					}
				}
				catch
				{
					// Re-enables notifications so an aborted load can't leave events muted; fields
					// already read stay changed, and the combined event is not raised.
					_SendNotification = true;
					Return1 = false;
				}
			}
			else
			{
				Return1 = false;
			}

			return Return1;
		}

		/// <summary>
		/// Appends to configString; for example ID 5 and LEVEL_GAIN -3.5 give a first line of
		/// "1,5,1,1,-3.5".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", 1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
            // Decimal lines use InvariantCulture so the separator is always a period; decimals
            // keep their scale, so the default gain prints as 0.000 and MAX_GAIN as 20.000.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 1, LEVEL_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 3, LEVEL_POLARITY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 4, LEVEL_MICLINE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 7, LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 1, 8, LEVEL_MIN_GAIN);
        }

		/// <summary>
		/// Overwrites configString rather than appending, giving for example "1,5" for ID 5.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
            configString = string.Format("{0},{1}", 1, ID);
        }

		/// <summary>
		/// Only sub-block 1 and parameter numbers 1, 2, 3, 4, 7 and 8 are handled; any other input
		/// leaves macrostring untouched.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			if (subBlockNumber == 1)
			{
				switch (parameterNumber)
				{
					case 1:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_GAIN);
						break;
					}
					case 2:
					{
						macrostring = string.Format("{0},{1}", prefix, LEVEL_MUTE);
						break;
					}
					case 3:
					{
						macrostring = string.Format("{0},{1}", prefix, LEVEL_POLARITY);
						break;
					}
					case 4:
					{
						macrostring = string.Format("{0},{1}", prefix, LEVEL_MICLINE);
						break;
					}
					case 7:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MAX_GAIN);
						break;
					}
					case 8:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, LEVEL_MIN_GAIN);
						break;
					}
				}
			}
		}

		/// <summary>
		/// 7+3+3+3+6+6+0 = 28, returned as the string "28", the total width of the fields
		/// GetEPACommandPayload writes.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint totalLength =	LEVEL_GAIN_MaxParameterSize +
								LEVEL_MUTE_MaxParameterSize +
								LEVEL_POLARITY_MaxParameterSize +
								LEVEL_MICLINE_MaxParameterSize +
								LEVEL_MAX_GAIN_MaxParameterSize +
								LEVEL_MIN_GAIN_MaxParameterSize +
								ID_MaxParameterSize;

			payloadLength = string.Format("{0}", totalLength);
		}

		/// <summary>
		/// Fields are written in the order GAIN, MUTE, POLARITY, MICLINE, MAX_GAIN, MIN_GAIN, with
		/// widths 7, 3, 3, 3, 6 and 6. SetEPACommandPayload reads them in this same order.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The third argument is the length of the value's current-culture text, which keeps
			// the decimal's scale: the default 0.000M gives "0.000", length 5, and -65.000 gives
			// length 7, the full field width.
			payload += C1Packet.ConvertNumberToString(LEVEL_GAIN, LEVEL_GAIN_MaxParameterSize, LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_POLARITY, LEVEL_POLARITY_MaxParameterSize, LEVEL_POLARITY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_MICLINE, LEVEL_MICLINE_MaxParameterSize, LEVEL_MICLINE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
		}

		/// <summary>
		/// startingPosition moves forward with each read, so the reads must keep the widths and
		/// order used by GetEPACommandPayload. Convert.ToByte throws for values outside
		/// 0..255, and that exception is not caught here.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Values pass through the setters, so a mute value of 5 is clamped to 2, while a gain
			// off the 0.5 step is dropped and the old gain kept; if a later read throws, the
			// fields already set stay changed.
			int startingPosition = 0;

			LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref startingPosition, LEVEL_GAIN_MaxParameterSize);
			LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startingPosition, LEVEL_MUTE_MaxParameterSize));
			LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startingPosition, LEVEL_POLARITY_MaxParameterSize));
			LEVEL_MICLINE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startingPosition, LEVEL_MICLINE_MaxParameterSize));
			LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startingPosition, LEVEL_MAX_GAIN_MaxParameterSize);
			LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startingPosition, LEVEL_MIN_GAIN_MaxParameterSize);
		}

		#endregion

		#region validMethods

		/// <summary>
		/// Works in integer thousandths so the step test uses exact long modulo: -3.5 gives -3500 %
		/// 500 = 0 and passes, 1.25 gives 1250 % 500 = 250 and fails; C# % keeps the sign of
		/// negatives (-3250 % 500 = -250), which the != 0 test handles.
		/// </summary>
		protected bool IsValidLEVEL_GAIN(decimal level_gain)
		{
			bool Return1 = true;

			// Convert.ToInt64 rounds, so a value within half a thousandth of a step, such as
			// 1.5004, passes and is stored unrounded.
			if (Convert.ToInt64(level_gain * 1000) < Convert.ToInt64(LEVEL_GAIN_Min * 1000) ||
				Convert.ToInt64(level_gain * 1000) > Convert.ToInt64(LEVEL_GAIN_Max * 1000))
			{
				Return1 = false;
			}
			else if (Convert.ToInt64(level_gain * 1000) % Convert.ToInt64(LEVEL_GAIN_Increment * 1000) != 0 &&
				level_gain != LEVEL_GAIN_Max)
			{
				Return1 = false;
			}

			return Return1;
		}

		/// <summary>
		/// With an increment of 1 the step test can't fail, so this reduces to the 0..2 range
		/// check; the same holds for the POLARITY and MICLINE checks.
		/// </summary>
		protected bool IsValidLEVEL_MUTE(byte level_mute)
		{
			bool Return1 = true;

			if (level_mute < LEVEL_MUTE_Min || level_mute > LEVEL_MUTE_Max)
			{
				Return1 = false;
			}
			else if (level_mute % LEVEL_MUTE_Increment != 0 &&
				level_mute != LEVEL_MUTE_Max)
			{
				Return1 = false;
			}

			return Return1;
		}

		protected bool IsValidLEVEL_POLARITY(byte level_polarity)
		{
			bool Return1 = true;

			if (level_polarity < LEVEL_POLARITY_Min || level_polarity > LEVEL_POLARITY_Max)
			{
				Return1 = false;
			}
			else if (level_polarity % LEVEL_POLARITY_Increment != 0 &&
				level_polarity != LEVEL_POLARITY_Max)
			{
				Return1 = false;
			}

			return Return1;
		}

		protected bool IsValidLEVEL_MICLINE(byte level_micline)
		{
			bool Return1 = true;

			if (level_micline < LEVEL_MICLINE_Min || level_micline > LEVEL_MICLINE_Max)
			{
				Return1 = false;
			}
			else if (level_micline % LEVEL_MICLINE_Increment != 0 &&
				level_micline != LEVEL_MICLINE_Max)
			{
				Return1 = false;
			}

			return Return1;
		}

		/// <summary>
		/// Same thousandths scheme as IsValidLEVEL_GAIN, against the same -65 to 20 range and 0.5
		/// step.
		/// </summary>
		protected bool IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
		{
			bool Return1 = true;

			if (Convert.ToInt64(level_max_gain * 1000) < Convert.ToInt64(LEVEL_MAX_GAIN_Min * 1000) ||
				Convert.ToInt64(level_max_gain * 1000) > Convert.ToInt64(LEVEL_MAX_GAIN_Max * 1000))
			{
				Return1 = false;
			}
			else if (Convert.ToInt64(level_max_gain * 1000) % Convert.ToInt64(LEVEL_MAX_GAIN_Increment * 1000) != 0 &&
				level_max_gain != LEVEL_MAX_GAIN_Max)
			{
				Return1 = false;
			}

			return Return1;
		}

		protected bool IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
		{
			bool Return1 = true;

			if (Convert.ToInt64(level_min_gain * 1000) < Convert.ToInt64(LEVEL_MIN_GAIN_Min * 1000) ||
				Convert.ToInt64(level_min_gain * 1000) > Convert.ToInt64(LEVEL_MIN_GAIN_Max * 1000))
			{
				Return1 = false;
			}
			else if (Convert.ToInt64(level_min_gain * 1000) % Convert.ToInt64(LEVEL_MIN_GAIN_Increment * 1000) != 0 &&
				level_min_gain != LEVEL_MIN_GAIN_Max)
			{
				Return1 = false;
			}

			return Return1;
		}

		/// <summary>
		/// Range check against 0..ID_Max; with a step of 1 the remainder test always passes.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool Return1 = true;

			if (id < ID_Min || id > ID_Max)
			{
				Return1 = false;
			}
			else if (id % ID_Increment != 0 &&
				id != ID_Max)
			{
				Return1 = false;
			}

			return Return1;
		}

		/// <summary>
		/// Length counts UTF-16 characters, not the UTF-8 bytes sent in the payload, so a
		/// 255-character label can take more than 255 bytes there.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool Return1 = true;

			if (label == null || label.Length < Label_Min || label.Length > Label_Max)
			{
				Return1 = false;
			}

			return Return1;
		}
		#endregion

		#region UIEvents

        /// <summary>
        /// Pack and CharSet only affect marshaling; the binary payload is built field by field, not
        /// from this layout.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STIMP017OutputLineLEVEL
        {
            public decimal LEVEL_GAIN;

            public byte LEVEL_MUTE;

            public byte LEVEL_POLARITY;

            public byte LEVEL_MICLINE;

            public decimal LEVEL_MAX_GAIN;

            public decimal LEVEL_MIN_GAIN;

            public uint ID;

            public string Label;
        }

		/// <summary>
		/// Single backing store for all properties; Equals and the binary payload methods read it
		/// directly, bypassing the getters.
		/// </summary>
		private STIMP017OutputLineLEVEL _TIMP017OutputLineLEVEL;

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached and _SendNotification is true.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
            if (this.PropertyChanged != null && this._SendNotification)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
		}

		/// <summary>
		/// Cleared only by SetPayloadData with sendNotifications false, and set back at its end or
		/// in its catch.
		/// </summary>
		private bool _SendNotification = true;

		#endregion
	}
}

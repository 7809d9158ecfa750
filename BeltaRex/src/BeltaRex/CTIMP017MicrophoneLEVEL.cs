/*
 * Holds nine settings in one private struct: three decimals limited to -65..20 on a 0.5 step, four
 * small bytes, an ID and a text label. Each public setter clamps the value into range, checks it
 * with the matching IsValid method, and stores it only if it passes, then raises PropertyChanged.
 * Static ParameterNumber, MaxParameterSize and PropertyID values describe each setting. The EPA
 * methods use them to write the values as config lines, single macro strings or a packed payload,
 * and to read that payload back in the same field order. Equals and GetHashCode both work over the
 * stored struct fields.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using BeltaRex;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP017MicrophoneLEVEL : INotifyPropertyChanged
	{
		#region PInvoke Compatible Struct

		/// <summary>
		/// Every setting lives in this one sequential struct with no padding between fields, so the
		/// getters, Equals and GetHashCode all read the same storage.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017MicrophoneLEVEL
		{
			public decimal LEVEL_GAIN_FINE;
			public byte LEVEL_MUTE;
			public byte LEVEL_PHAN_PWR;
			public byte LEVEL_GAIN_COARSE;
			public decimal LEVEL_MAX_GAIN;
			public decimal LEVEL_MIN_GAIN;
			public byte LEVEL_TYPE;
			public uint ID;
			public string RmrLabel;
		}
		#endregion

		#region Member Variables

		private STIMP017MicrophoneLEVEL _TIMP017MicrophoneLEVEL;
		/// <summary>
		/// Gates OnPropertyChanged: while it is false, setters still store values but no event is
		/// raised.
		/// </summary>
		private bool _SendNotification = true;

		#endregion

		#region Constructor(s)

		public CTIMP017MicrophoneLEVEL()
		{
			// The struct's string field otherwise starts as null, so this gives the label a
			// non-null value before SetDefaultValues runs.
			_TIMP017MicrophoneLEVEL.RmrLabel = string.Empty;
			this.SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies each value through the public setters,
		/// so the copy is clamped and validated the same way; a null argument throws
		/// NullReferenceException at the first property read.
		/// </summary>
		public CTIMP017MicrophoneLEVEL(CTIMP017MicrophoneLEVEL timp017microphonelevel) : this()
		{
			this.SetValues(timp017microphonelevel);
		}

		#endregion Constructor(s)

		#region Destructor

		~CTIMP017MicrophoneLEVEL()
		{
		}

		#endregion Destructor

		#region Properties

		public decimal LEVEL_GAIN_FINE
		{
			get { return _TIMP017MicrophoneLEVEL.LEVEL_GAIN_FINE; }
			// Clamps to -65..20 first, then validates. A value in range but off the 0.5 step, such
			// as 1.25, fails the check and is dropped without notice, keeping the old value and
			// raising no event. A value of 30 becomes 20.000 and is stored.
			set {
				decimal val = value;
				if( val > 20.000M ) val = 20.000M;
				if( val < -65.000M ) val = -65.000M;
				if( IsValidLEVEL_GAIN_FINE(val) == true ){
					_TIMP017MicrophoneLEVEL.LEVEL_GAIN_FINE = Convert.ToDecimal(val);
					OnPropertyChanged("LEVEL_GAIN_FINE");
				}
			}
		}

		public byte LEVEL_MUTE
		{
			get { return _TIMP017MicrophoneLEVEL.LEVEL_MUTE; }
			set {
				byte val = value;
				// The lower clamp can never change a byte; anything above 2 becomes 2, so every
				// byte assigned here ends up stored.
				if( val > 2 ) val = 2;
				if( val < 0 ) val = 0;
				if( IsValidLEVEL_MUTE(val) == true ){
					_TIMP017MicrophoneLEVEL.LEVEL_MUTE = Convert.ToByte(val);
					OnPropertyChanged("LEVEL_MUTE");
				}
			}
		}

		public byte LEVEL_PHAN_PWR
		{
			get { return _TIMP017MicrophoneLEVEL.LEVEL_PHAN_PWR; }
			set {
				byte val = value;
				if( val > 2 ) val = 2;
				if( val < 0 ) val = 0;
				if( IsValidLEVEL_PHAN_PWR(val) == true ){
					_TIMP017MicrophoneLEVEL.LEVEL_PHAN_PWR = Convert.ToByte(val);
					OnPropertyChanged("LEVEL_PHAN_PWR");
				}
			}
		}

		public byte LEVEL_GAIN_COARSE
		{
			get { return _TIMP017MicrophoneLEVEL.LEVEL_GAIN_COARSE; }
			set {
				byte val = value;
				// Same pattern as the other byte settings, with 56 as the upper bound.
				if( val > 56 ) val = 56;
				if( val < 0 ) val = 0;
				if( IsValidLEVEL_GAIN_COARSE(val) == true ){
					_TIMP017MicrophoneLEVEL.LEVEL_GAIN_COARSE = Convert.ToByte(val);
					OnPropertyChanged("LEVEL_GAIN_COARSE");
				}
			}
		}

		public decimal LEVEL_MAX_GAIN
		{
			get { return _TIMP017MicrophoneLEVEL.LEVEL_MAX_GAIN; }
			set {
				decimal val = value;
				if( val > 20.000M ) val = 20.000M;
				if( val < -65.000M ) val = -65.000M;
				if( IsValidLEVEL_MAX_GAIN(val) == true ){
					_TIMP017MicrophoneLEVEL.LEVEL_MAX_GAIN = Convert.ToDecimal(val);
					OnPropertyChanged("LEVEL_MAX_GAIN");
				}
			}
		}

		public decimal LEVEL_MIN_GAIN
		{
			get { return _TIMP017MicrophoneLEVEL.LEVEL_MIN_GAIN; }
			set {
				decimal val = value;
				if( val > 20.000M ) val = 20.000M;
				if( val < -65.000M ) val = -65.000M;
				if( IsValidLEVEL_MIN_GAIN(val) == true ){
					_TIMP017MicrophoneLEVEL.LEVEL_MIN_GAIN = Convert.ToDecimal(val);
					OnPropertyChanged("LEVEL_MIN_GAIN");
				}
			}
		}

		public byte LEVEL_TYPE
		{
			get { return _TIMP017MicrophoneLEVEL.LEVEL_TYPE; }
			set {
				byte val = value;
				if( val > 2 ) val = 2;
				if( val < 0 ) val = 0;
				if( IsValidLEVEL_TYPE(val) == true ){
					_TIMP017MicrophoneLEVEL.LEVEL_TYPE = Convert.ToByte(val);
					OnPropertyChanged("LEVEL_TYPE");
				}
			}
		}

		public uint ID
		{
			get { return _TIMP017MicrophoneLEVEL.ID; }
			set {
				uint val = value;
				// Values above 4294967040 are pulled down to it, which is also the largest value
				// IsValidID accepts.
				if( val > 4294967040 ) val = 4294967040;
				if( val < 0 ) val = 0;
				if( IsValidID(val) == true ){
					_TIMP017MicrophoneLEVEL.ID = Convert.ToUInt32(val);
					OnPropertyChanged("ID");
				}
			}
		}

		public String RmrLabel
		{
			get { return _TIMP017MicrophoneLEVEL.RmrLabel; }
			// The label is not clamped: null or a string over 255 characters fails IsValidRmrLabel
			// and is ignored, keeping the previous label.
			set {
				String val = value;
				if( IsValidRmrLabel(val) == true ){
					_TIMP017MicrophoneLEVEL.RmrLabel = val;
					OnPropertyChanged("RmrLabel");
				}
			}
		}


		/// <summary>
		/// Each setting has three static descriptors. ParameterNumber is the index written into
		/// config and macro strings. MaxParameterSize is summed by GetEPAPayloadLength and passed
		/// to the payload converters. For the level settings, PropertyID equals ParameterNumber.
		/// </summary>
		public static uint LEVEL_GAIN_FINE_ParameterNumber
		{
			get { return 1;}
		}

		public static uint LEVEL_GAIN_FINE_MaxParameterSize
		{
			get { return 8;}
		}

		public static uint LEVEL_GAIN_FINE_PropertyID
		{
			get { return 1;}

		}

		public static uint LEVEL_MUTE_ParameterNumber
		{
			get { return 2;}
		}

		public static uint LEVEL_MUTE_MaxParameterSize
		{
			get { return 3;}
		}

		public static uint LEVEL_MUTE_PropertyID
		{
			get { return 2;}

		}

		public static uint LEVEL_PHAN_PWR_ParameterNumber
		{
			get { return 3;}
		}

		public static uint LEVEL_PHAN_PWR_MaxParameterSize
		{
			get { return 6;}
		}

		public static uint LEVEL_PHAN_PWR_PropertyID
		{
			get { return 3;}

		}

		public static uint LEVEL_GAIN_COARSE_ParameterNumber
		{
			get { return 4;}
		}

		public static uint LEVEL_GAIN_COARSE_MaxParameterSize
		{
			get { return 6;}
		}

		public static uint LEVEL_GAIN_COARSE_PropertyID
		{
			get { return 4;}

		}

		/// <summary>
		/// Parameter numbers jump from 4 to 7; the same 7, 8 and 9 appear in the config lines and
		/// the macro switch, so all three places must stay in step.
		/// </summary>
		public static uint LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 7;}
		}

		public static uint LEVEL_MAX_GAIN_MaxParameterSize
		{
			get { return 6;}
		}

		public static uint LEVEL_MAX_GAIN_PropertyID
		{
			get { return 7;}

		}

		public static uint LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 8;}
		}

		public static uint LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6;}
		}

		public static uint LEVEL_MIN_GAIN_PropertyID
		{
			get { return 8;}

		}

		public static uint LEVEL_TYPE_ParameterNumber
		{
			get { return 9;}
		}

		public static uint LEVEL_TYPE_MaxParameterSize
		{
			get { return 3;}
		}

		public static uint LEVEL_TYPE_PropertyID
		{
			get { return 9;}

		}

		/// <summary>
		/// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to the payload
		/// length and are never written into the payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0;}
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0;}
		}

		public static uint ID_PropertyID
		{
			get { return 1041;}

		}

		public static uint RmrLabel_ParameterNumber
		{
			get { return 0;}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0;}
		}

		public static uint RmrLabel_PropertyID
		{
			get { return 65538;}

		}


		#endregion Properties

		#region Methods

		/// <summary>
		/// Assigns through the setters, so each default passes the same clamping and validation and
		/// raises PropertyChanged. Defaults are 0 for the fine gain and the bytes, 20 and -65 for
		/// max and min gain, ID 0 and an empty label.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.LEVEL_GAIN_FINE = 0.000M;
			this.LEVEL_MUTE = Convert.ToByte(0);
			this.LEVEL_PHAN_PWR = Convert.ToByte(0);
			this.LEVEL_GAIN_COARSE = Convert.ToByte(0);
			this.LEVEL_MAX_GAIN = 20.000M;
			this.LEVEL_MIN_GAIN = -65.000M;
			this.LEVEL_TYPE = Convert.ToByte(0);
			this.ID = Convert.ToUInt32(0);
			this.RmrLabel = "";
		}

		/// <summary>
		/// Copies field by field through the setters rather than copying the struct, so each copied
		/// value raises its own PropertyChanged.
		/// </summary>
		public void SetValues(CTIMP017MicrophoneLEVEL timp017microphonelevel)
		{
			this.LEVEL_GAIN_FINE = timp017microphonelevel.LEVEL_GAIN_FINE;
			this.LEVEL_MUTE = timp017microphonelevel.LEVEL_MUTE;
			this.LEVEL_PHAN_PWR = timp017microphonelevel.LEVEL_PHAN_PWR;
			this.LEVEL_GAIN_COARSE = timp017microphonelevel.LEVEL_GAIN_COARSE;
			this.LEVEL_MAX_GAIN = timp017microphonelevel.LEVEL_MAX_GAIN;
			this.LEVEL_MIN_GAIN = timp017microphonelevel.LEVEL_MIN_GAIN;
			this.LEVEL_TYPE = timp017microphonelevel.LEVEL_TYPE;
			this.ID = timp017microphonelevel.ID;
			this.RmrLabel = timp017microphonelevel.RmrLabel;
		}

		public override bool Equals(object other)
		{
			// Compares stored fields directly. Decimal == compares by value, so 20M and 20.000M
			// count as equal even though they print differently. The label uses ordinal string
			// equality.
			return ( other is CTIMP017MicrophoneLEVEL )
				 && ( _TIMP017MicrophoneLEVEL.LEVEL_GAIN_FINE == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.LEVEL_GAIN_FINE )
				 && ( _TIMP017MicrophoneLEVEL.LEVEL_MUTE == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.LEVEL_MUTE )
				 && ( _TIMP017MicrophoneLEVEL.LEVEL_PHAN_PWR == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.LEVEL_PHAN_PWR )
				 && ( _TIMP017MicrophoneLEVEL.LEVEL_GAIN_COARSE == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.LEVEL_GAIN_COARSE )
				 && ( _TIMP017MicrophoneLEVEL.LEVEL_MAX_GAIN == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.LEVEL_MAX_GAIN )
				 && ( _TIMP017MicrophoneLEVEL.LEVEL_MIN_GAIN == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.LEVEL_MIN_GAIN )
				 && ( _TIMP017MicrophoneLEVEL.LEVEL_TYPE == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.LEVEL_TYPE )
				 && ( _TIMP017MicrophoneLEVEL.ID == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.ID )
				 && ( _TIMP017MicrophoneLEVEL.RmrLabel == ((CTIMP017MicrophoneLEVEL)other)._TIMP017MicrophoneLEVEL.RmrLabel );
		}

		public override int GetHashCode()
		{
			// unchecked lets the 17/31 multiply-add wrap on overflow instead of throwing. It
			// hashes exactly the fields Equals compares, so equal instances give equal hashes, and
			// a null label contributes 0.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _TIMP017MicrophoneLEVEL.LEVEL_GAIN_FINE.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneLEVEL.LEVEL_MUTE.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneLEVEL.LEVEL_PHAN_PWR.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneLEVEL.LEVEL_GAIN_COARSE.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneLEVEL.LEVEL_MAX_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneLEVEL.LEVEL_MIN_GAIN.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneLEVEL.LEVEL_TYPE.GetHashCode();
				hash = hash * 31 + _TIMP017MicrophoneLEVEL.ID.GetHashCode();
				hash = hash * 31 + ( _TIMP017MicrophoneLEVEL.RmrLabel == null ? 0 : _TIMP017MicrophoneLEVEL.RmrLabel.GetHashCode() );
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			return ( IsValidLEVEL_GAIN_FINE(_TIMP017MicrophoneLEVEL.LEVEL_GAIN_FINE) == true )
				 || ( IsValidLEVEL_MUTE(_TIMP017MicrophoneLEVEL.LEVEL_MUTE) == true )
				 || ( IsValidLEVEL_PHAN_PWR(_TIMP017MicrophoneLEVEL.LEVEL_PHAN_PWR) == true )
				 || ( IsValidLEVEL_GAIN_COARSE(_TIMP017MicrophoneLEVEL.LEVEL_GAIN_COARSE) == true )
				 || ( IsValidLEVEL_MAX_GAIN(_TIMP017MicrophoneLEVEL.LEVEL_MAX_GAIN) == true )
				 || ( IsValidLEVEL_MIN_GAIN(_TIMP017MicrophoneLEVEL.LEVEL_MIN_GAIN) == true )
				 || ( IsValidLEVEL_TYPE(_TIMP017MicrophoneLEVEL.LEVEL_TYPE) == true )
				 || ( IsValidID(_TIMP017MicrophoneLEVEL.ID) == true )
				 || ( IsValidRmrLabel(_TIMP017MicrophoneLEVEL.RmrLabel) == true );
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the line prefix "1,<ID>," from the current ID; for example, ID 5 gives
			// "1,5,".
			string configBeginning = string.Format("{0},{1},",(ushort)1,ID);

			this.GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is the prefix, sub-block 1, the parameter number and the value, ended by
			// CRLF; with prefix "1,5," and the default fine gain, the first line is
			// "1,5,1,1,0.000". Decimals use the invariant culture so the separator is always a
			// dot. The result is appended to configString, so any text already there is kept.
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(ushort)1,(ushort)1,LEVEL_GAIN_FINE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)1,(ushort)2,LEVEL_MUTE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)1,(ushort)3,LEVEL_PHAN_PWR);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)1,(ushort)4,LEVEL_GAIN_COARSE);
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(ushort)1,(ushort)7,LEVEL_MAX_GAIN);
			configString = configString + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning,(ushort)1,(ushort)8,LEVEL_MIN_GAIN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)1,(ushort)9,LEVEL_TYPE);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString, producing just "1,<ID>",
			// for example "1,5".
			configString = string.Format("{0},{1}",(ushort)1,ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 1 is handled. For any other sub-block, or a parameter number outside
			// 1-4 and 7-9, macrostring is left as passed in. Example: prefix "P" with parameter 7
			// at its default gives "P,20.000".
			if( subBlockNumber == 1 )
			{
				switch( parameterNumber )
				{
				case 1 : macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,LEVEL_GAIN_FINE); break;
				case 2 : macrostring = string.Format("{0},{1}",prefix,LEVEL_MUTE); break;
				case 3 : macrostring = string.Format("{0},{1}",prefix,LEVEL_PHAN_PWR); break;
				case 4 : macrostring = string.Format("{0},{1}",prefix,LEVEL_GAIN_COARSE); break;
				case 7 : macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,LEVEL_MAX_GAIN); break;
				case 8 : macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}",prefix,LEVEL_MIN_GAIN); break;
				case 9 : macrostring = string.Format("{0},{1}",prefix,LEVEL_TYPE); break;
				default : break;
				}
			}

		}


		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the static sizes: 8+3+6+6+6+6+3+0 = 38, so the result is "38".
			uint tempPayloadLength = LEVEL_GAIN_FINE_MaxParameterSize
			 + LEVEL_MUTE_MaxParameterSize
			 + LEVEL_PHAN_PWR_MaxParameterSize
			 + LEVEL_GAIN_COARSE_MaxParameterSize
			 + LEVEL_MAX_GAIN_MaxParameterSize
			 + LEVEL_MIN_GAIN_MaxParameterSize
			 + LEVEL_TYPE_MaxParameterSize
			 + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", tempPayloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the seven level values in parameter order, each with its MaxParameterSize
			// and the length of its current text form. SetEPACommandPayload reads them back in
			// this same order, so the two sequences must change together.
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_GAIN_FINE, LEVEL_GAIN_FINE_MaxParameterSize, LEVEL_GAIN_FINE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_MUTE, LEVEL_MUTE_MaxParameterSize, LEVEL_MUTE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_PHAN_PWR, LEVEL_PHAN_PWR_MaxParameterSize, LEVEL_PHAN_PWR.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_GAIN_COARSE, LEVEL_GAIN_COARSE_MaxParameterSize, LEVEL_GAIN_COARSE.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_MAX_GAIN, LEVEL_MAX_GAIN_MaxParameterSize, LEVEL_MAX_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_MIN_GAIN, LEVEL_MIN_GAIN_MaxParameterSize, LEVEL_MIN_GAIN.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(LEVEL_TYPE, LEVEL_TYPE_MaxParameterSize, LEVEL_TYPE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// offset is passed by reference to every ConvertStringToNumber call, so each read
			// starts where the previous field ended; reordering these lines shifts every later
			// field.
			int offset = 0;
			LEVEL_GAIN_FINE = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_GAIN_FINE_MaxParameterSize);
			// Convert.ToByte throws OverflowException if the parsed number lies outside 0..255.
			// Values in that range still pass through the property clamps, so 5 for LEVEL_MUTE is
			// stored as 2.
			LEVEL_MUTE = Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MUTE_MaxParameterSize) );
			LEVEL_PHAN_PWR = Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_PHAN_PWR_MaxParameterSize) );
			LEVEL_GAIN_COARSE = Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_GAIN_COARSE_MaxParameterSize) );
			// Decimal fields also go through their setters, so a parsed gain that is off the 0.5
			// step is ignored and the old value stays.
			LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MAX_GAIN_MaxParameterSize);
			LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_MIN_GAIN_MaxParameterSize);
			LEVEL_TYPE = Convert.ToByte( C1Packet.ConvertStringToNumber(payload, ref offset, LEVEL_TYPE_MaxParameterSize) );
		}

		protected Boolean IsValidLEVEL_GAIN_FINE(decimal level_gain_fine)
		{
			Boolean ret = true;
			// Works in thousandths as Int64: -65.000 becomes -65000 and 20.000 becomes 20000.
			// Convert.ToInt64 rounds, so digits past the third decimal are lost before the checks.
			if( ( Convert.ToInt64(level_gain_fine * 1000) < Convert.ToInt64(-65.000M * 1000) )
				 || ( Convert.ToInt64(level_gain_fine * 1000) > Convert.ToInt64(20.000M * 1000) ) )
			{
				ret = false;
			}
			else if( ( Convert.ToInt64(level_gain_fine * 1000) % Convert.ToInt64(0.500M * 1000) != 0 )
					 && ( level_gain_fine != 20.000M ) )
			{
				// Reached when the value is in range but its thousandths are not a multiple of
				// 500, meaning it is off the 0.5 step. For example, 1.250 gives 1250 % 500 = 250
				// and is rejected, and -0.250 gives -250, which is also rejected.
				ret = false;
			}
			return ret;
		}
		protected Boolean IsValidLEVEL_MUTE(byte level_mute)
		{
			// Only the 0..2 range decides here, because any integer % 1 is 0 and the step test
			// therefore never rejects.
			Boolean ret = true;
			if( ( level_mute < 0 )
				 || ( level_mute > 2 ) )
			{
				ret = false;
			}
			else if( ( level_mute % 1 != 0 )
					 && ( level_mute != 2 ) )
			{
				ret = false;
			}
			return ret;
		}
		protected Boolean IsValidLEVEL_PHAN_PWR(byte level_phan_pwr)
		{
			Boolean ret = true;
			if( ( level_phan_pwr < 0 )
				 || ( level_phan_pwr > 2 ) )
			{
				ret = false;
			}
			else if( ( level_phan_pwr % 1 != 0 )
					 && ( level_phan_pwr != 2 ) )
			{
				ret = false;
			}
			return ret;
		}
		protected Boolean IsValidLEVEL_GAIN_COARSE(byte level_gain_coarse)
		{
			// Only the 0..56 range decides, for the same reason as IsValidLEVEL_MUTE.
			Boolean ret = true;
			if( ( level_gain_coarse < 0 )
				 || ( level_gain_coarse > 56 ) )
			{
				ret = false;
			}
			else if( ( level_gain_coarse % 1 != 0 )
					 && ( level_gain_coarse != 56 ) )
			{
				ret = false;
			}
			return ret;
		}
		protected Boolean IsValidLEVEL_MAX_GAIN(decimal level_max_gain)
		{
			// Same thousandths range and 0.5-step rule as IsValidLEVEL_GAIN_FINE.
			Boolean ret = true;
			if( ( Convert.ToInt64(level_max_gain * 1000) < Convert.ToInt64(-65.000M * 1000) )
				 || ( Convert.ToInt64(level_max_gain * 1000) > Convert.ToInt64(20.000M * 1000) ) )
			{
				ret = false;
			}
			else if( ( Convert.ToInt64(level_max_gain * 1000) % Convert.ToInt64(0.500M * 1000) != 0 )
					 && ( level_max_gain != 20.000M ) )
			{
				ret = false;
			}
			return ret;
		}
		protected Boolean IsValidLEVEL_MIN_GAIN(decimal level_min_gain)
		{
			// Same thousandths range and 0.5-step rule as IsValidLEVEL_GAIN_FINE.
			Boolean ret = true;
			if( ( Convert.ToInt64(level_min_gain * 1000) < Convert.ToInt64(-65.000M * 1000) )
				 || ( Convert.ToInt64(level_min_gain * 1000) > Convert.ToInt64(20.000M * 1000) ) )
			{
				ret = false;
			}
			else if( ( Convert.ToInt64(level_min_gain * 1000) % Convert.ToInt64(0.500M * 1000) != 0 )
					 && ( level_min_gain != 20.000M ) )
			{
				ret = false;
			}
			return ret;
		}
		protected Boolean IsValidLEVEL_TYPE(byte level_type)
		{
			Boolean ret = true;
			if( ( level_type < 0 )
				 || ( level_type > 2 ) )
			{
				ret = false;
			}
			else if( ( level_type % 1 != 0 )
					 && ( level_type != 2 ) )
			{
				ret = false;
			}
			return ret;
		}
		protected Boolean IsValidID(uint id)
		{
			// A uint is never below 0, so only the upper bound 4294967040 can reject.
			Boolean ret = true;
			if( ( id < 0 )
				 || ( id > 4294967040 ) )
			{
				ret = false;
			}
			else if( ( id % 1 != 0 )
					 && ( id != 4294967040 ) )
			{
				ret = false;
			}
			return ret;
		}
		protected Boolean IsValidRmrLabel(String rmrlabel)
		{
			// Rejects null and labels over 255 characters; an empty string passes.
			Boolean ret = true;
			if( ( rmrlabel == null )
				 || ( rmrlabel.Length < 0 )
				 || ( rmrlabel.Length > 255 ) )
			{
				ret = false;
			}
			return ret;
		}

		#endregion Methods

		#region Events

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and _SendNotification is true; handlers
		/// run synchronously on the thread that called the setter.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion Events
	}
}

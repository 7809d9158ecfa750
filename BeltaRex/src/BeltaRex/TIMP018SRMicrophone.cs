/*
 * Two settings classes each keep their values in a private packed struct and expose every field
 * through a property. Each numeric setter first clamps the value into its range, each setter then
 * checks it with a matching IsValid method, and only accepted values are stored and announced
 * through PropertyChanged. Static properties give each field a parameter number, a payload width
 * and a property id. The EPA methods turn the current values into comma-separated config lines,
 * single macro strings, a payload length and a fixed-width command payload. SetEPACommandPayload
 * reads that payload back in the same field order. The first class writes its values under block
 * number 11 and the second under block number 7.
 */
using RenneMex;
#pragma warning disable 1591

namespace BeltaRex
{
	using System;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using System.ComponentModel; 

	/// <summary>
	/// Holds one channel value plus an ID and a label, and writes them under block number 11.
	/// </summary>
	public class CTIMP018SRMicrophoneEBUSS : System.ComponentModel.INotifyPropertyChanged
	{
		#region Structures

		/// <summary>
		/// Holds the stored values, laid out in declaration order with 1-byte packing; Equals and
		/// IsValid read it directly, bypassing the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP018SRMicrophoneEBUSS
		{
			public ushort EBUSS_CHAN;

			public uint ID;

			public string RmrLabel;
		}
		#endregion
		
		#region Private Fields
		
		/// <summary>
		/// As a struct field it starts with zeroed numbers and a null RmrLabel until the
		/// constructor assigns it.
		/// </summary>
		private STIMP018SRMicrophoneEBUSS _TIMP018SRMicrophoneEBUSS;
		/// <summary>
		/// Gates OnPropertyChanged; nothing in this class sets it to false, so events fire whenever
		/// a handler is attached.
		/// </summary>
		private bool _SendNotification = true;
		
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// RmrLabel is set directly before SetDefaultValues because that method is virtual, so the
		/// field is not null even if an override skips the label.
		/// </summary>
		public CTIMP018SRMicrophoneEBUSS()
		{
			_TIMP018SRMicrophoneEBUSS.RmrLabel = string.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first, then copies through the setters so every value is
		/// validated again; a null argument throws NullReferenceException inside SetValues.
		/// </summary>
		public CTIMP018SRMicrophoneEBUSS(CTIMP018SRMicrophoneEBUSS timp018srmicrophoneebuss) : this()
		{
			SetValues(timp018srmicrophoneebuss);
		}
		
		~CTIMP018SRMicrophoneEBUSS()
		{
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Values above 999 are coerced rather than rejected, so 1500 is stored as 999 and still
		/// raises PropertyChanged.
		/// </summary>
		public ushort EBUSS_CHAN
		{
			get
			{
				return _TIMP018SRMicrophoneEBUSS.EBUSS_CHAN;
			}
			set
			{
				ushort value2 = value;
				if (value2 > ((ushort)(999)))
				{
					value2 = ((ushort)(999));
				}
				if (value2 < ((ushort)(0)))
				{
					value2 = ((ushort)(0));
				}
				if (IsValidEBUSS_CHAN(value2))
				{
					_TIMP018SRMicrophoneEBUSS.EBUSS_CHAN = value2;
					OnPropertyChanged("EBUSS_CHAN");
				}
			}
		}

		/// <summary>
		/// Clamped to 4294967040, so uint.MaxValue is stored as 4294967040 instead of being
		/// refused.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP018SRMicrophoneEBUSS.ID;
			}
			set
			{
				uint value2 = value;
				if (value2 > ((uint)(4294967040)))
				{
					value2 = ((uint)(4294967040));
				}
				if (value2 < ((uint)(0)))
				{
					value2 = ((uint)(0));
				}
				if (IsValidID(value2))
				{
					_TIMP018SRMicrophoneEBUSS.ID = value2;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Nothing is clamped here: a null label or one longer than 255 characters is silently
		/// ignored, keeping the old value and raising no event.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP018SRMicrophoneEBUSS.RmrLabel;
			}
			set
			{
				string value2 = value;
				if (IsValidRmrLabel(value2))
				{
					_TIMP018SRMicrophoneEBUSS.RmrLabel = value2;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		/// <summary>
		/// Parameter number 1 is the same 1 written into the config line and matched in
		/// GetEPAMacroString.
		/// </summary>
		public static uint EBUSS_CHAN_ParameterNumber
		{
			get
			{
				return (uint)1;
			}
		}
		/// <summary>
		/// Width 5 is the field width passed to C1Packet when the channel is written to or read
		/// from the command payload.
		/// </summary>
		public static uint EBUSS_CHAN_MaxParameterSize
		{
			get
			{
				return (uint)5;
			}
		}
		public static uint EBUSS_CHAN_PropertyID
		{
			get
			{
				return (uint)58;
			}
		}
		/// <summary>
		/// ID and RmrLabel have parameter number and width 0, so they add nothing to the payload
		/// length and are not part of the command payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return (uint)0;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return (uint)0;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return (uint)1041;
			}
		}
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return (uint)0;
			}
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return (uint)0;
			}
		}
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return (uint)65538;
			}
		}
		#endregion
		
		#region Default Vales and Equals
		
		/// <summary>
		/// Assigns through the setters, so each assignment is validated and raises PropertyChanged
		/// when a handler is attached; none is attached during construction.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			EBUSS_CHAN = ((ushort)(0));
			ID = ((uint)(0));
			RmrLabel = "";
		}
		
		/// <summary>
		/// Copies property by property through the setters, so the target fires one change event
		/// per field.
		/// </summary>
		public void SetValues(CTIMP018SRMicrophoneEBUSS timp018srmicrophoneebuss)
		{
			EBUSS_CHAN = timp018srmicrophoneebuss.EBUSS_CHAN;
			ID = timp018srmicrophoneebuss.ID;
			RmrLabel = timp018srmicrophoneebuss.RmrLabel;
		}
		
		/// <summary>
		/// A null or differently typed argument fails the is-check, and the &amp;&amp; chain then
		/// skips every cast; labels are compared with string ==, which is ordinal and
		/// case-sensitive.
		/// </summary>
		public override bool Equals(object other)
		{
			bool ret = other is CTIMP018SRMicrophoneEBUSS;
			ret = ret && (_TIMP018SRMicrophoneEBUSS.EBUSS_CHAN == ((CTIMP018SRMicrophoneEBUSS)other)._TIMP018SRMicrophoneEBUSS.EBUSS_CHAN);
			ret = ret && (_TIMP018SRMicrophoneEBUSS.ID == ((CTIMP018SRMicrophoneEBUSS)other)._TIMP018SRMicrophoneEBUSS.ID);
			ret = ret && (_TIMP018SRMicrophoneEBUSS.RmrLabel == ((CTIMP018SRMicrophoneEBUSS)other)._TIMP018SRMicrophoneEBUSS.RmrLabel);
			return ret;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// ret starts false and is OR-ed, so the result is true as soon as any one field passes its
		/// check, and the remaining checks are skipped.
		/// </summary>
		public virtual bool IsValid()
		{
			bool ret = false;
			ret = ret || IsValidEBUSS_CHAN(_TIMP018SRMicrophoneEBUSS.EBUSS_CHAN);
			ret = ret || IsValidID(_TIMP018SRMicrophoneEBUSS.ID);
			ret = ret || IsValidRmrLabel(_TIMP018SRMicrophoneEBUSS.RmrLabel);
			return ret;
		}
		#endregion
		
		#region Utility Methods

		/// <summary>
		/// Builds the prefix from block 11 and the ID, so ID 5 gives "11,5,", then lets the
		/// overload append the line.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", ((UInt16)11), ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends rather than replaces, so callers can gather several blocks into one string; with
		/// prefix "11,5," and channel 42 it adds "11,5,11,1,42\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)11), ((UInt16)1), EBUSS_CHAN);
		}

		/// <summary>
		/// Overwrites configString entirely with "11,&lt;ID&gt;", for example "11,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", ((UInt16)11), ID);
		}

		/// <summary>
		/// Only block 11 with parameter 1 writes macrostring, as "prefix,channel"; any other pair
		/// leaves the caller's string unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string MacroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if ((subBlockNumber == 11))
			{
				if ((parameterNumber == 1))
				{
					macrostring = string.Format("{0},{1}", prefix, EBUSS_CHAN);
				}
			}
		}

		/// <summary>
		/// Sums the field widths, 5 + 0, and returns the decimal text "5".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 configLength = (EBUSS_CHAN_MaxParameterSize)+
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", configLength);
		}
		
		/// <summary>
		/// Passes the channel, its width 5 and the digit count of its decimal text, so channel 42
		/// passes a length of 2.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(EBUSS_CHAN, (uint)EBUSS_CHAN_MaxParameterSize, (EBUSS_CHAN.ToString().Length));
		}
		
		/// <summary>
		/// Reads from the start of the payload with width 5, and the result goes through the
		/// EBUSS_CHAN setter, so the 999 clamp still applies.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, (uint)EBUSS_CHAN_MaxParameterSize));
		}
		#endregion
		
		#region Private or Protected Methods
		/// <summary>
		/// Accepts 0 to 999; because the setter clamps first, values coming from the setter are
		/// never rejected here.
		/// </summary>
		protected bool IsValidEBUSS_CHAN(ushort ebuss_chan)
		{
			bool ret = true;
			
			if ((ebuss_chan < ((ushort)(0))) ||
				(ebuss_chan > ((ushort)(999))))
			{
				ret = false;
			}
			else
			{
				if ((ebuss_chan % ((ushort)(1))) != 0)
				{
					if ((ebuss_chan != ((ushort)(999))))
					{
						ret = false;
					}
				}
			}
			return ret;
		}
		/// <summary>
		/// Accepts 0 to 4294967040, the same limit the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool ret = true;
			
			if ((id < ((uint)(0))) ||
				(id > ((uint)(4294967040))))
			{
				ret = false;
			}
			else
			{
				if ((id % ((uint)(1))) != 0)
				{
					if ((id != ((uint)(4294967040))))
					{
						ret = false;
					}
				}
			}
			return ret;
		}
		/// <summary>
		/// Rejects null and labels over 255 characters; an empty label is accepted.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			
			if (((rmrlabel == null) || (rmrlabel.Length < 0)) || (rmrlabel.Length > 255))
			{
				ret = false;
			}
			return ret;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are enabled, passing
		/// the property name as written in each setter.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null
				&& _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion		
	}
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace BeltaRex
{

	using System;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using System.ComponentModel; 

	/// <summary>
	/// Holds seven filter settings plus an ID and a label, and writes them under block number 7;
	/// type and enable are bytes, and the other five are length-limited strings.
	/// </summary>
	public class CTIMP018SRMicrophoneFILTER_1 : System.ComponentModel.INotifyPropertyChanged
	{
		#region Structures

		/// <summary>
		/// Holds the stored values, laid out in declaration order with 1-byte packing; Equals and
		/// IsValid read this struct directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP018SRMicrophoneFILTER_1
		{
			public byte FILTER_1_TYPE;

			public string FILTER_1_FCY;

			public string FILTER_1_GAIN;

			public string FILTER_1_SLOPE;

			public string FILTER_1_SFT;

			public string FILTER_1_BW;

			public byte FILTER_1_ENABLE;

			public uint ID;

			public string RmrLabel;
		}
		#endregion
		
		#region Private Fields
		
		private STIMP018SRMicrophoneFILTER_1 _TIMP018SRMicrophoneFILTER_1;
		private bool _SendNotification = true;
		
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// All five text fields and the label are set to empty before the virtual SetDefaultValues
		/// runs, so none of them is null even if an override skips them.
		/// </summary>
		public CTIMP018SRMicrophoneFILTER_1()
		{
			_TIMP018SRMicrophoneFILTER_1.FILTER_1_FCY = string.Empty;
			_TIMP018SRMicrophoneFILTER_1.FILTER_1_GAIN = string.Empty;
			_TIMP018SRMicrophoneFILTER_1.FILTER_1_SLOPE = string.Empty;
			_TIMP018SRMicrophoneFILTER_1.FILTER_1_SFT = string.Empty;
			_TIMP018SRMicrophoneFILTER_1.FILTER_1_BW = string.Empty;
			_TIMP018SRMicrophoneFILTER_1.RmrLabel = string.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Copies through the setters after the defaults are set, so every value is revalidated; a
		/// null argument throws NullReferenceException.
		/// </summary>
		public CTIMP018SRMicrophoneFILTER_1(CTIMP018SRMicrophoneFILTER_1 timp018srmicrophonefilter_1) : this()
		{
			SetValues(timp018srmicrophonefilter_1);
		}
		
		~CTIMP018SRMicrophoneFILTER_1()
		{
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Values above 11 are coerced to 11, so 20 is stored as 11 and still raises
		/// PropertyChanged.
		/// </summary>
		public byte FILTER_1_TYPE
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.FILTER_1_TYPE;
			}
			set
			{
				byte value2 = value;
				if (value2 > ((byte)(11)))
				{
					value2 = ((byte)(11));
				}
				if (value2 < ((byte)(0)))
				{
					value2 = ((byte)(0));
				}
				if (IsValidFILTER_1_TYPE(value2))
				{
					_TIMP018SRMicrophoneFILTER_1.FILTER_1_TYPE = value2;
					OnPropertyChanged("FILTER_1_TYPE");
				}
			}
		}

		/// <summary>
		/// Strings over 10 characters or null are ignored and the old value stays; 10 is also the
		/// padded width this field takes in the command payload.
		/// </summary>
		public string FILTER_1_FCY
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.FILTER_1_FCY;
			}
			set
			{
				string value2 = value;
				if (IsValidFILTER_1_FCY(value2))
				{
					_TIMP018SRMicrophoneFILTER_1.FILTER_1_FCY = value2;
					OnPropertyChanged("FILTER_1_FCY");
				}
			}
		}

		/// <summary>
		/// Limited to 7 characters, matching its payload width of 7.
		/// </summary>
		public string FILTER_1_GAIN
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.FILTER_1_GAIN;
			}
			set
			{
				string value2 = value;
				if (IsValidFILTER_1_GAIN(value2))
				{
					_TIMP018SRMicrophoneFILTER_1.FILTER_1_GAIN = value2;
					OnPropertyChanged("FILTER_1_GAIN");
				}
			}
		}

		/// <summary>
		/// Limited to 7 characters, matching its payload width of 7.
		/// </summary>
		public string FILTER_1_SLOPE
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.FILTER_1_SLOPE;
			}
			set
			{
				string value2 = value;
				if (IsValidFILTER_1_SLOPE(value2))
				{
					_TIMP018SRMicrophoneFILTER_1.FILTER_1_SLOPE = value2;
					OnPropertyChanged("FILTER_1_SLOPE");
				}
			}
		}

		/// <summary>
		/// Limited to 3 characters, matching its payload width of 3.
		/// </summary>
		public string FILTER_1_SFT
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.FILTER_1_SFT;
			}
			set
			{
				string value2 = value;
				if (IsValidFILTER_1_SFT(value2))
				{
					_TIMP018SRMicrophoneFILTER_1.FILTER_1_SFT = value2;
					OnPropertyChanged("FILTER_1_SFT");
				}
			}
		}

		/// <summary>
		/// Limited to 7 characters, matching its payload width of 7.
		/// </summary>
		public string FILTER_1_BW
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.FILTER_1_BW;
			}
			set
			{
				string value2 = value;
				if (IsValidFILTER_1_BW(value2))
				{
					_TIMP018SRMicrophoneFILTER_1.FILTER_1_BW = value2;
					OnPropertyChanged("FILTER_1_BW");
				}
			}
		}

		/// <summary>
		/// Values above 2 are coerced to 2.
		/// </summary>
		public byte FILTER_1_ENABLE
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.FILTER_1_ENABLE;
			}
			set
			{
				byte value2 = value;
				if (value2 > ((byte)(2)))
				{
					value2 = ((byte)(2));
				}
				if (value2 < ((byte)(0)))
				{
					value2 = ((byte)(0));
				}
				if (IsValidFILTER_1_ENABLE(value2))
				{
					_TIMP018SRMicrophoneFILTER_1.FILTER_1_ENABLE = value2;
					OnPropertyChanged("FILTER_1_ENABLE");
				}
			}
		}

		/// <summary>
		/// Clamped to 4294967040, as in the other class.
		/// </summary>
		public uint ID
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.ID;
			}
			set
			{
				uint value2 = value;
				if (value2 > ((uint)(4294967040)))
				{
					value2 = ((uint)(4294967040));
				}
				if (value2 < ((uint)(0)))
				{
					value2 = ((uint)(0));
				}
				if (IsValidID(value2))
				{
					_TIMP018SRMicrophoneFILTER_1.ID = value2;
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP018SRMicrophoneFILTER_1.RmrLabel;
			}
			set
			{
				string value2 = value;
				if (IsValidRmrLabel(value2))
				{
					_TIMP018SRMicrophoneFILTER_1.RmrLabel = value2;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		/// <summary>
		/// Parameter numbers 1 to 7 match the config lines and the macro switch cases; change them
		/// together.
		/// </summary>
		public static uint FILTER_1_TYPE_ParameterNumber
		{
			get
			{
				return (uint)1;
			}
		}
		public static uint FILTER_1_TYPE_MaxParameterSize
		{
			get
			{
				return (uint)3;
			}
		}
		public static uint FILTER_1_TYPE_PropertyID
		{
			get
			{
				return (uint)30;
			}
		}
		public static uint FILTER_1_FCY_ParameterNumber
		{
			get
			{
				return (uint)2;
			}
		}
		/// <summary>
		/// The text widths 10, 7, 7, 3 and 7 equal both the PadRight widths in the payload and the
		/// length limits in the validators, so a change to one must be made to all three.
		/// </summary>
		public static uint FILTER_1_FCY_MaxParameterSize
		{
			get
			{
				return (uint)10;
			}
		}
		public static uint FILTER_1_FCY_PropertyID
		{
			get
			{
				return (uint)31;
			}
		}
		public static uint FILTER_1_GAIN_ParameterNumber
		{
			get
			{
				return (uint)3;
			}
		}
		public static uint FILTER_1_GAIN_MaxParameterSize
		{
			get
			{
				return (uint)7;
			}
		}
		public static uint FILTER_1_GAIN_PropertyID
		{
			get
			{
				return (uint)32;
			}
		}
		public static uint FILTER_1_SLOPE_ParameterNumber
		{
			get
			{
				return (uint)4;
			}
		}
		public static uint FILTER_1_SLOPE_MaxParameterSize
		{
			get
			{
				return (uint)7;
			}
		}
		public static uint FILTER_1_SLOPE_PropertyID
		{
			get
			{
				return (uint)33;
			}
		}
		public static uint FILTER_1_SFT_ParameterNumber
		{
			get
			{
				return (uint)5;
			}
		}
		public static uint FILTER_1_SFT_MaxParameterSize
		{
			get
			{
				return (uint)3;
			}
		}
		public static uint FILTER_1_SFT_PropertyID
		{
			get
			{
				return (uint)34;
			}
		}
		public static uint FILTER_1_BW_ParameterNumber
		{
			get
			{
				return (uint)6;
			}
		}
		public static uint FILTER_1_BW_MaxParameterSize
		{
			get
			{
				return (uint)7;
			}
		}
		public static uint FILTER_1_BW_PropertyID
		{
			get
			{
				return (uint)35;
			}
		}
		public static uint FILTER_1_ENABLE_ParameterNumber
		{
			get
			{
				return (uint)7;
			}
		}
		public static uint FILTER_1_ENABLE_MaxParameterSize
		{
			get
			{
				return (uint)6;
			}
		}
		public static uint FILTER_1_ENABLE_PropertyID
		{
			get
			{
				return (uint)36;
			}
		}
		/// <summary>
		/// Zero width keeps ID out of the payload length and out of the command payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return (uint)0;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return (uint)0;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return (uint)1041;
			}
		}
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return (uint)0;
			}
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return (uint)0;
			}
		}
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return (uint)65538;
			}
		}
		#endregion
		
		#region Default Vales and Equals
		
		/// <summary>
		/// Assigns through the setters, so every default is validated and announced.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER_1_TYPE = ((byte)(0));
			FILTER_1_FCY = "";
			FILTER_1_GAIN = "";
			FILTER_1_SLOPE = "";
			FILTER_1_SFT = "";
			FILTER_1_BW = "";
			FILTER_1_ENABLE = ((byte)(0));
			ID = ((uint)(0));
			RmrLabel = "";
		}
		
		public void SetValues(CTIMP018SRMicrophoneFILTER_1 timp018srmicrophonefilter_1)
		{
			FILTER_1_TYPE = timp018srmicrophonefilter_1.FILTER_1_TYPE;
			FILTER_1_FCY = timp018srmicrophonefilter_1.FILTER_1_FCY;
			FILTER_1_GAIN = timp018srmicrophonefilter_1.FILTER_1_GAIN;
			FILTER_1_SLOPE = timp018srmicrophonefilter_1.FILTER_1_SLOPE;
			FILTER_1_SFT = timp018srmicrophonefilter_1.FILTER_1_SFT;
			FILTER_1_BW = timp018srmicrophonefilter_1.FILTER_1_BW;
			FILTER_1_ENABLE = timp018srmicrophonefilter_1.FILTER_1_ENABLE;
			ID = timp018srmicrophonefilter_1.ID;
			RmrLabel = timp018srmicrophonefilter_1.RmrLabel;
		}
		
		/// <summary>
		/// A null or differently typed argument fails the is-check before any cast; strings are
		/// compared ordinally.
		/// </summary>
		public override bool Equals(object other)
		{
			bool ret = other is CTIMP018SRMicrophoneFILTER_1;
			ret = ret && (_TIMP018SRMicrophoneFILTER_1.FILTER_1_TYPE == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.FILTER_1_TYPE);
			ret = ret && (_TIMP018SRMicrophoneFILTER_1.FILTER_1_FCY == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.FILTER_1_FCY);
			ret = ret && (_TIMP018SRMicrophoneFILTER_1.FILTER_1_GAIN == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.FILTER_1_GAIN);
			ret = ret && (_TIMP018SRMicrophoneFILTER_1.FILTER_1_SLOPE == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.FILTER_1_SLOPE);
			ret = ret && (_TIMP018SRMicrophoneFILTER_1.FILTER_1_SFT == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.FILTER_1_SFT);
			ret = ret && (_TIMP018SRMicrophoneFILTER_1.FILTER_1_BW == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.FILTER_1_BW);
			ret = ret && (_TIMP018SRMicrophoneFILTER_1.FILTER_1_ENABLE == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.FILTER_1_ENABLE);
			ret = ret && (_TIMP018SRMicrophoneFILTER_1.ID == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.ID);
			ret = ret && (_TIMP018SRMicrophoneFILTER_1.RmrLabel == ((CTIMP018SRMicrophoneFILTER_1)other)._TIMP018SRMicrophoneFILTER_1.RmrLabel);
			return ret;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// True as soon as any single field passes its check; later checks are skipped once ret is
		/// true.
		/// </summary>
		public virtual bool IsValid()
		{
			bool ret = false;
			ret = ret || IsValidFILTER_1_TYPE(_TIMP018SRMicrophoneFILTER_1.FILTER_1_TYPE);
			ret = ret || IsValidFILTER_1_FCY(_TIMP018SRMicrophoneFILTER_1.FILTER_1_FCY);
			ret = ret || IsValidFILTER_1_GAIN(_TIMP018SRMicrophoneFILTER_1.FILTER_1_GAIN);
			ret = ret || IsValidFILTER_1_SLOPE(_TIMP018SRMicrophoneFILTER_1.FILTER_1_SLOPE);
			ret = ret || IsValidFILTER_1_SFT(_TIMP018SRMicrophoneFILTER_1.FILTER_1_SFT);
			ret = ret || IsValidFILTER_1_BW(_TIMP018SRMicrophoneFILTER_1.FILTER_1_BW);
			ret = ret || IsValidFILTER_1_ENABLE(_TIMP018SRMicrophoneFILTER_1.FILTER_1_ENABLE);
			ret = ret || IsValidID(_TIMP018SRMicrophoneFILTER_1.ID);
			ret = ret || IsValidRmrLabel(_TIMP018SRMicrophoneFILTER_1.RmrLabel);
			return ret;
		}
		#endregion
		
		#region Utility Methods

		/// <summary>
		/// Builds "7,&lt;ID&gt;,", for example "7,2," for ID 2.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", ((UInt16)7), ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends seven lines in parameter order 1 to 7; with ID 2, type 3 and FCY "1000", the
		/// first two are "7,2,7,1,3\r\n" and "7,2,7,2,1000\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), ((UInt16)1), FILTER_1_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), ((UInt16)2), FILTER_1_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), ((UInt16)3), FILTER_1_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), ((UInt16)4), FILTER_1_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), ((UInt16)5), FILTER_1_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), ((UInt16)6), FILTER_1_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, ((UInt16)7), ((UInt16)7), FILTER_1_ENABLE);
		}

		/// <summary>
		/// Replaces configString with "7,&lt;ID&gt;".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", ((UInt16)7), ID);
		}

		/// <summary>
		/// Block 7 with parameters 1 to 7 gives "prefix,value", for example prefix "M", parameter 2
		/// and FCY "1000" give "M,1000"; any other block or parameter leaves macrostring as it was.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string MacroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if ((subBlockNumber == 7))
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, FILTER_1_TYPE);
						return ;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, FILTER_1_FCY);
						return ;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, FILTER_1_GAIN);
						return ;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, FILTER_1_SLOPE);
						return ;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, FILTER_1_SFT);
						return ;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, FILTER_1_BW);
						return ;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, FILTER_1_ENABLE);
						return ;
				}
			}
		}

		/// <summary>
		/// Sums 3+10+7+7+3+7+6+0 and returns "43".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 configLength = (FILTER_1_TYPE_MaxParameterSize)+
				(FILTER_1_FCY_MaxParameterSize)+
				(FILTER_1_GAIN_MaxParameterSize)+
				(FILTER_1_SLOPE_MaxParameterSize)+
				(FILTER_1_SFT_MaxParameterSize)+
				(FILTER_1_BW_MaxParameterSize)+
				(FILTER_1_ENABLE_MaxParameterSize)+
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", configLength);
		}
		
		/// <summary>
		/// The field order here must match SetEPACommandPayload, because the reader uses fixed
		/// positions. The numeric fields go through C1Packet with their MaxParameterSize widths.
		/// The text fields are padded with NUL characters to their widths.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + C1Packet.ConvertNumberToString(FILTER_1_TYPE, (uint)FILTER_1_TYPE_MaxParameterSize, (FILTER_1_TYPE.ToString().Length));
			// PadRight never truncates, but the setters cap each string at its width, so every
			// text segment is exactly that wide; FCY "1000" becomes "1000" followed by six NUL
			// characters.
			payload += FILTER_1_FCY.PadRight(10, '\0');
			payload += FILTER_1_GAIN.PadRight(7, '\0');
			payload += FILTER_1_SLOPE.PadRight(7, '\0');
			payload += FILTER_1_SFT.PadRight(3, '\0');
			payload += FILTER_1_BW.PadRight(7, '\0');
			payload = payload + C1Packet.ConvertNumberToString(FILTER_1_ENABLE, (uint)FILTER_1_ENABLE_MaxParameterSize, (FILTER_1_ENABLE.ToString().Length));
		}
		
		/// <summary>
		/// Position is passed by ref to C1Packet and is not advanced here after the numeric fields,
		/// so the text slicing depends on that call moving it past the type field.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, (uint)FILTER_1_TYPE_MaxParameterSize));
			// Each text field is cut at its fixed width and has NULs trimmed from both ends; a
			// payload too short for a slice throws ArgumentOutOfRangeException from Substring.
			FILTER_1_FCY = payload.Substring(position, 10).Trim(new char[] {(char)0});
			position += 10;
			FILTER_1_GAIN = payload.Substring(position, 7).Trim(new char[] {(char)0});
			position += 7;
			FILTER_1_SLOPE = payload.Substring(position, 7).Trim(new char[] {(char)0});
			position += 7;
			FILTER_1_SFT = payload.Substring(position, 3).Trim(new char[] {(char)0});
			position += 3;
			FILTER_1_BW = payload.Substring(position, 7).Trim(new char[] {(char)0});
			position += 7;
			// Read last, after the 34 characters of text fields, and stored through the setter, so
			// the clamp to 2 applies.
			FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, (uint)FILTER_1_ENABLE_MaxParameterSize));
		}
		#endregion
		
		#region Private or Protected Methods
		/// <summary>
		/// Accepts 0 to 11, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
		{
			bool ret = true;
			
			if ((filter_1_type < ((byte)(0))) ||
				(filter_1_type > ((byte)(11))))
			{
				ret = false;
			}
			else
			{
				if ((filter_1_type % ((byte)(1))) != 0)
				{
					if ((filter_1_type != ((byte)(11))))
					{
						ret = false;
					}
				}
			}
			return ret;
		}
		/// <summary>
		/// Null or more than 10 characters is rejected; empty is allowed.
		/// </summary>
		protected bool IsValidFILTER_1_FCY(string filter_1_fcy)
		{
			bool ret = true;
			
			if (((filter_1_fcy == null) || (filter_1_fcy.Length < 0)) || (filter_1_fcy.Length > 10))
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidFILTER_1_GAIN(string filter_1_gain)
		{
			bool ret = true;
			
			if (((filter_1_gain == null) || (filter_1_gain.Length < 0)) || (filter_1_gain.Length > 7))
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidFILTER_1_SLOPE(string filter_1_slope)
		{
			bool ret = true;
			
			if (((filter_1_slope == null) || (filter_1_slope.Length < 0)) || (filter_1_slope.Length > 7))
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidFILTER_1_SFT(string filter_1_sft)
		{
			bool ret = true;
			
			if (((filter_1_sft == null) || (filter_1_sft.Length < 0)) || (filter_1_sft.Length > 3))
			{
				ret = false;
			}
			return ret;
		}
		protected bool IsValidFILTER_1_BW(string filter_1_bw)
		{
			bool ret = true;
			
			if (((filter_1_bw == null) || (filter_1_bw.Length < 0)) || (filter_1_bw.Length > 7))
			{
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// Accepts 0 to 2, the same range the setter clamps to.
		/// </summary>
		protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
		{
			bool ret = true;
			
			if ((filter_1_enable < ((byte)(0))) ||
				(filter_1_enable > ((byte)(2))))
			{
				ret = false;
			}
			else
			{
				if ((filter_1_enable % ((byte)(1))) != 0)
				{
					if ((filter_1_enable != ((byte)(2))))
					{
						ret = false;
					}
				}
			}
			return ret;
		}
		protected bool IsValidID(uint id)
		{
			bool ret = true;
			
			if ((id < ((uint)(0))) ||
				(id > ((uint)(4294967040))))
			{
				ret = false;
			}
			else
			{
				if ((id % ((uint)(1))) != 0)
				{
					if ((id != ((uint)(4294967040))))
					{
						ret = false;
					}
				}
			}
			return ret;
		}
		/// <summary>
		/// Null or more than 255 characters is rejected; empty is allowed.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			
			if (((rmrlabel == null) || (rmrlabel.Length < 0)) || (rmrlabel.Length > 255))
			{
				ret = false;
			}
			return ret;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are enabled.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null
				&& _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion		
	}
}

#pragma warning restore 1591

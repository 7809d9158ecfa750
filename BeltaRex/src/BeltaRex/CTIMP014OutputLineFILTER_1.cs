/*
 * Holds one filter's parameters (a type, five text fields, an enable flag, an ID and a label) in a
 * private struct and exposes them as change-notifying properties. The setters clamp numeric values
 * and silently reject strings that are too long. The same values are written out in several text
 * forms: per-parameter config lines, a group prefix, single macro values, and a fixed-width
 * command payload whose field widths come from the MaxParameterSize constants.
 * SetEPACommandPayload reads that payload back in the same field order that GetEPACommandPayload
 * writes it. The ParameterNumber constants match the numbers used in the config lines and in the
 * macro switch.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP014OutputLineFILTER_1: INotifyPropertyChanged
	{
		#region Variables
		/// <summary>
		/// Backing store for every property. Because it is a struct field, it lives inside the
		/// object. Its Byte and UInt32 members start at 0, and its strings start as null until the
		/// constructor assigns them.
		/// </summary>
		private STIMP014OutputLineFILTER_1 _TIMP014OutputLineFILTER_1;

		/// <summary>
		/// Gate checked by OnPropertyChanged. It starts true, and nothing in this class changes it.
		/// </summary>
		private Boolean _SendNotification = true;

		#endregion

		#region Constructors
		// Default constructor
		public CTIMP014OutputLineFILTER_1()
		{
			// The strings are set to empty directly on the struct before SetDefaultValues runs, so
			// the struct never holds null strings, even if a derived override of SetDefaultValues
			// skips a field.
			_TIMP014OutputLineFILTER_1.FILTER_1_FCY = String.Empty;
			_TIMP014OutputLineFILTER_1.FILTER_1_GAIN = String.Empty;
			_TIMP014OutputLineFILTER_1.FILTER_1_SLOPE = String.Empty;
			_TIMP014OutputLineFILTER_1.FILTER_1_SFT = String.Empty;
			_TIMP014OutputLineFILTER_1.FILTER_1_BW = String.Empty;
			_TIMP014OutputLineFILTER_1.RmrLabel = String.Empty;
			// SetDefaultValues is virtual. A derived override therefore runs here, before the
			// derived constructor's own body has executed.
			SetDefaultValues();
		}

		// Copy constructor
		public CTIMP014OutputLineFILTER_1( CTIMP014OutputLineFILTER_1 timp014outputlinefilter_1 ) : this()
		{
			// this() runs first, so defaults are in place before copying. A null argument throws
			// NullReferenceException on the first property read in SetValues.
			SetValues( timp014outputlinefilter_1 );
		}

		// Destructor
		~CTIMP014OutputLineFILTER_1()
		{
		}
		#endregion

		#region Properties
		public Byte FILTER_1_TYPE
		{
			set
			{
				// Values above 11 are clamped to 11 rather than rejected; for example, setting 200
				// stores 11.
				Byte filter_1_type = value;

				if ( filter_1_type > 11 )
				{
					filter_1_type = 11;
				}
				else if ( filter_1_type < 0 )
				{
					filter_1_type = 0;
				}

				// After clamping, the value is always within 0..11, so the check passes. The event
				// is raised on every set, even when the stored value does not change.
				if ( IsValidFILTER_1_TYPE( filter_1_type ) )
				{
					_TIMP014OutputLineFILTER_1.FILTER_1_TYPE = filter_1_type;
					OnPropertyChanged( "FILTER_1_TYPE" );
				}
			}

			get { return ( _TIMP014OutputLineFILTER_1.FILTER_1_TYPE ); }
		}

		public String FILTER_1_FCY
		{
			set
			{
				String filter_1_fcy = value;
				
				// A null string or one longer than 10 characters is ignored: the old value stays
				// and no event is raised. An empty string is accepted.
				if ( IsValidFILTER_1_FCY( filter_1_fcy ) )
				{
					_TIMP014OutputLineFILTER_1.FILTER_1_FCY = filter_1_fcy;
					OnPropertyChanged( "FILTER_1_FCY" );
				}
			}

			get { return ( _TIMP014OutputLineFILTER_1.FILTER_1_FCY ); }
		}

		public String FILTER_1_GAIN
		{
			set
			{
				String filter_1_gain = value;
				
				if ( IsValidFILTER_1_GAIN( filter_1_gain ) )
				{
					_TIMP014OutputLineFILTER_1.FILTER_1_GAIN = filter_1_gain;
					OnPropertyChanged( "FILTER_1_GAIN" );
				}
			}

			get { return ( _TIMP014OutputLineFILTER_1.FILTER_1_GAIN ); }
		}

		public String FILTER_1_SLOPE
		{
			set
			{
				String filter_1_slope = value;
				
				if ( IsValidFILTER_1_SLOPE( filter_1_slope ) )
				{
					_TIMP014OutputLineFILTER_1.FILTER_1_SLOPE = filter_1_slope;
					OnPropertyChanged( "FILTER_1_SLOPE" );
				}
			}

			get { return ( _TIMP014OutputLineFILTER_1.FILTER_1_SLOPE ); }
		}

		public String FILTER_1_SFT
		{
			set
			{
				String filter_1_sft = value;
				
				if ( IsValidFILTER_1_SFT( filter_1_sft ) )
				{
					_TIMP014OutputLineFILTER_1.FILTER_1_SFT = filter_1_sft;
					OnPropertyChanged( "FILTER_1_SFT" );
				}
			}

			get { return ( _TIMP014OutputLineFILTER_1.FILTER_1_SFT ); }
		}

		public String FILTER_1_BW
		{
			set
			{
				String filter_1_bw = value;
				
				if ( IsValidFILTER_1_BW( filter_1_bw ) )
				{
					_TIMP014OutputLineFILTER_1.FILTER_1_BW = filter_1_bw;
					OnPropertyChanged( "FILTER_1_BW" );
				}
			}

			get { return ( _TIMP014OutputLineFILTER_1.FILTER_1_BW ); }
		}

		public Byte FILTER_1_ENABLE
		{
			set
			{
				Byte filter_1_enable = value;

				// Values above 2 are clamped to 2; for example, setting 9 stores 2 and raises the
				// event.
				if ( filter_1_enable > 2 )
				{
					filter_1_enable = 2;
				}
				else if ( filter_1_enable < 0 )
				{
					filter_1_enable = 0;
				}

				if ( IsValidFILTER_1_ENABLE( filter_1_enable ) )
				{
					_TIMP014OutputLineFILTER_1.FILTER_1_ENABLE = filter_1_enable;
					OnPropertyChanged( "FILTER_1_ENABLE" );
				}
			}

			get { return ( _TIMP014OutputLineFILTER_1.FILTER_1_ENABLE ); }
		}

		public UInt32 ID
		{
			set
			{
				UInt32 id = value;

				// IDs above 4294967040u are clamped to that cap, so UInt32.MaxValue is stored as
				// 4294967040u.
				if ( id > 4294967040u )
				{
					id = 4294967040u;
				}
				else if ( id < 0 )
				{
					id = 0;
				}

				if ( IsValidID( id ) )
				{
					_TIMP014OutputLineFILTER_1.ID = id;
					OnPropertyChanged( "ID" );
				}
			}

			get { return ( _TIMP014OutputLineFILTER_1.ID ); }
		}

		public String RmrLabel
		{
			set
			{
				String rmrlabel = value;
				
				// Labels of up to 255 characters are accepted. Longer or null labels leave the
				// current label unchanged.
				if ( IsValidRmrLabel( rmrlabel ) )
				{
					_TIMP014OutputLineFILTER_1.RmrLabel = rmrlabel;
					OnPropertyChanged( "RmrLabel" );
				}
			}

			get { return ( _TIMP014OutputLineFILTER_1.RmrLabel ); }
		}

		/// <summary>
		/// ParameterNumber is the number written in each config line and matched in
		/// GetEPAMacroString. MaxParameterSize is the field's width in the command payload.
		/// PropertyID is a separate numeric identifier for each property.
		/// </summary>
		public static uint FILTER_1_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint FILTER_1_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint FILTER_1_TYPE_PropertyID
		{
			get
			{
				return 30;
			}
		}

		public static uint FILTER_1_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint FILTER_1_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		public static uint FILTER_1_FCY_PropertyID
		{
			get
			{
				return 31;
			}
		}

		public static uint FILTER_1_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		public static uint FILTER_1_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint FILTER_1_GAIN_PropertyID
		{
			get
			{
				return 32;
			}
		}

		public static uint FILTER_1_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		public static uint FILTER_1_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint FILTER_1_SLOPE_PropertyID
		{
			get
			{
				return 33;
			}
		}

		public static uint FILTER_1_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		public static uint FILTER_1_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint FILTER_1_SFT_PropertyID
		{
			get
			{
				return 34;
			}
		}

		public static uint FILTER_1_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		public static uint FILTER_1_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint FILTER_1_BW_PropertyID
		{
			get
			{
				return 35;
			}
		}

		public static uint FILTER_1_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		public static uint FILTER_1_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static uint FILTER_1_ENABLE_PropertyID
		{
			get
			{
				return 36;
			}
		}

		/// <summary>
		/// ID and RmrLabel both have ParameterNumber 0 and MaxParameterSize 0. Neither gets a
		/// config line or a macro case, and ID adds nothing to the payload length.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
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

		#endregion

		#region Structures
		/// <summary>
		/// Sequential layout with Pack = 1. The string members are references, so Equals compares
		/// them with string equality, which compares text.
		/// </summary>
		[StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto )]
		private struct STIMP014OutputLineFILTER_1
		{
			public Byte FILTER_1_TYPE;
			public String FILTER_1_FCY;
			public String FILTER_1_GAIN;
			public String FILTER_1_SLOPE;
			public String FILTER_1_SFT;
			public String FILTER_1_BW;
			public Byte FILTER_1_ENABLE;
			public UInt32 ID;
			public String RmrLabel;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Every assignment goes through a setter, so each one raises PropertyChanged if there are
		/// subscribers. When this runs from the constructor, no handler can be attached yet.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			//set initial values.
			FILTER_1_TYPE = 0;
			FILTER_1_FCY = "";
			FILTER_1_GAIN = "";
			FILTER_1_SLOPE = "";
			FILTER_1_SFT = "";
			FILTER_1_BW = "";
			FILTER_1_ENABLE = 0;
			ID = 0;
			RmrLabel = "";

		}

		// Copy from another CTIMP014OutputLineFILTER_1.
		public void SetValues( CTIMP014OutputLineFILTER_1 timp014outputlinefilter_1 )
		{
		   // The copy goes through the public setters, so the target applies its own clamping and
		   // validation. Values read from another instance already satisfy those rules and are
		   // stored unchanged.
		   this.FILTER_1_TYPE = timp014outputlinefilter_1.FILTER_1_TYPE;
		   this.FILTER_1_FCY = timp014outputlinefilter_1.FILTER_1_FCY;
		   this.FILTER_1_GAIN = timp014outputlinefilter_1.FILTER_1_GAIN;
		   this.FILTER_1_SLOPE = timp014outputlinefilter_1.FILTER_1_SLOPE;
		   this.FILTER_1_SFT = timp014outputlinefilter_1.FILTER_1_SFT;
		   this.FILTER_1_BW = timp014outputlinefilter_1.FILTER_1_BW;
		   this.FILTER_1_ENABLE = timp014outputlinefilter_1.FILTER_1_ENABLE;
		   this.ID = timp014outputlinefilter_1.ID;
		   this.RmrLabel = timp014outputlinefilter_1.RmrLabel;
		}

		public override Boolean Equals( Object other )
		{
			// `as` yields null for a null argument or a different type. The `is` test comes first,
			// so the `&&` chain stops before `test` is dereferenced.
			CTIMP014OutputLineFILTER_1 test = other as CTIMP014OutputLineFILTER_1;

			return ( other is CTIMP014OutputLineFILTER_1 )
					&& ( this._TIMP014OutputLineFILTER_1.FILTER_1_TYPE == test._TIMP014OutputLineFILTER_1.FILTER_1_TYPE )
					&& ( this._TIMP014OutputLineFILTER_1.FILTER_1_FCY == test._TIMP014OutputLineFILTER_1.FILTER_1_FCY )
					&& ( this._TIMP014OutputLineFILTER_1.FILTER_1_GAIN == test._TIMP014OutputLineFILTER_1.FILTER_1_GAIN )
					&& ( this._TIMP014OutputLineFILTER_1.FILTER_1_SLOPE == test._TIMP014OutputLineFILTER_1.FILTER_1_SLOPE )
					&& ( this._TIMP014OutputLineFILTER_1.FILTER_1_SFT == test._TIMP014OutputLineFILTER_1.FILTER_1_SFT )
					&& ( this._TIMP014OutputLineFILTER_1.FILTER_1_BW == test._TIMP014OutputLineFILTER_1.FILTER_1_BW )
					&& ( this._TIMP014OutputLineFILTER_1.FILTER_1_ENABLE == test._TIMP014OutputLineFILTER_1.FILTER_1_ENABLE )
					&& ( this._TIMP014OutputLineFILTER_1.ID == test._TIMP014OutputLineFILTER_1.ID )
					&& ( this._TIMP014OutputLineFILTER_1.RmrLabel == test._TIMP014OutputLineFILTER_1.RmrLabel );
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual Boolean IsValid()
		{
			return IsValidFILTER_1_TYPE( _TIMP014OutputLineFILTER_1.FILTER_1_TYPE )
				|| IsValidFILTER_1_FCY( _TIMP014OutputLineFILTER_1.FILTER_1_FCY )
				|| IsValidFILTER_1_GAIN( _TIMP014OutputLineFILTER_1.FILTER_1_GAIN )
				|| IsValidFILTER_1_SLOPE( _TIMP014OutputLineFILTER_1.FILTER_1_SLOPE )
				|| IsValidFILTER_1_SFT( _TIMP014OutputLineFILTER_1.FILTER_1_SFT )
				|| IsValidFILTER_1_BW( _TIMP014OutputLineFILTER_1.FILTER_1_BW )
				|| IsValidFILTER_1_ENABLE( _TIMP014OutputLineFILTER_1.FILTER_1_ENABLE )
				|| IsValidID( _TIMP014OutputLineFILTER_1.ID )
				|| IsValidRmrLabel( _TIMP014OutputLineFILTER_1.RmrLabel )
				;
		}

		public virtual void GetEPAConfigString( ref String configString )
		{
			// Builds the prefix "2,<ID>,"; for example, ID 5 gives "2,5,".
			String configBeginning = String.Format( "{0},{1}," , 2, ID);
			GetEPAConfigString( configBeginning, ref configString );
		}

		public virtual void GetEPAConfigString( String configBeginning, ref String configString )
		{
			// Each parameter becomes one line: prefix, sub-block 2, parameter number, value, then
			// CRLF. With ID 5 and FCY "1000", the second line is "2,5,2,2,1000\r\n". Text is
			// appended, so the caller's existing content is kept. ID and RmrLabel get no lines of
			// their own.
			configString += String.Format( "{0}{1},{2},{3}\r\n" , configBeginning, 2,
				1, FILTER_1_TYPE );
			configString += String.Format( "{0}{1},{2},{3}\r\n" , configBeginning, 2,
				2, FILTER_1_FCY );
			configString += String.Format( "{0}{1},{2},{3}\r\n" , configBeginning, 2,
				3, FILTER_1_GAIN );
			configString += String.Format( "{0}{1},{2},{3}\r\n" , configBeginning, 2,
				4, FILTER_1_SLOPE );
			configString += String.Format( "{0}{1},{2},{3}\r\n" , configBeginning, 2,
				5, FILTER_1_SFT );
			configString += String.Format( "{0}{1},{2},{3}\r\n" , configBeginning, 2,
				6, FILTER_1_BW );
			configString += String.Format( "{0}{1},{2},{3}\r\n" , configBeginning, 2,
				7, FILTER_1_ENABLE );
		}

		public virtual void GetEPAGroupConfigString( ref String configString )
		{
			// Unlike GetEPAConfigString, this overwrites configString. It produces "2,5" for ID 5,
			// with no trailing comma.
			configString = String.Format( "{0},{1}" , 2, ID);
		}

		public virtual void GetEPAMacroString( String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring )
		{
			// Only sub-block 2 is handled. Any other sub-block, or a parameter number outside
			// 1..7, leaves macrostring as it was.
			if ( subBlockNumber == 2 )
			{
				switch( parameterNumber )
				{
					case 1:
						// Produces "<prefix>,<value>"; for example, prefix "P" and FILTER_1_TYPE 3
						// give "P,3".
						macrostring = String.Format( "{0},{1}", prefix, FILTER_1_TYPE );
						break;
					case 2:
						macrostring = String.Format( "{0},{1}", prefix, FILTER_1_FCY );
						break;
					case 3:
						macrostring = String.Format( "{0},{1}", prefix, FILTER_1_GAIN );
						break;
					case 4:
						macrostring = String.Format( "{0},{1}", prefix, FILTER_1_SLOPE );
						break;
					case 5:
						macrostring = String.Format( "{0},{1}", prefix, FILTER_1_SFT );
						break;
					case 6:
						macrostring = String.Format( "{0},{1}", prefix, FILTER_1_BW );
						break;
					case 7:
						macrostring = String.Format( "{0},{1}", prefix, FILTER_1_ENABLE );
						break;
					default:
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref String payloadLength )
		{
			// The sum is fixed regardless of the field contents: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 =
			// 43, so payloadLength becomes "43".
			UInt32 payloadLengthValue = FILTER_1_TYPE_MaxParameterSize
			 + FILTER_1_FCY_MaxParameterSize
			 + FILTER_1_GAIN_MaxParameterSize
			 + FILTER_1_SLOPE_MaxParameterSize
			 + FILTER_1_SFT_MaxParameterSize
			 + FILTER_1_BW_MaxParameterSize
			 + FILTER_1_ENABLE_MaxParameterSize
			 + ID_MaxParameterSize;
			payloadLength = String.Format( "{0}" , payloadLengthValue );
		}

		public virtual void GetEPACommandPayload( ref String payload)
		{
			// The numeric fields are formatted by C1Packet using their MaxParameterSize and digit
			// count. The string fields are padded with '\0' to widths that equal their
			// MaxParameterSize values. PadRight never truncates, but the setters cap each string
			// at that width, so each string segment is exactly its width. The field order must
			// stay identical to SetEPACommandPayload.
			payload += C1Packet.ConvertNumberToString( FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length );
			payload += FILTER_1_FCY.PadRight(10, '\0');
			payload += FILTER_1_GAIN.PadRight(7, '\0');
			payload += FILTER_1_SLOPE.PadRight(7, '\0');
			payload += FILTER_1_SFT.PadRight(3, '\0');
			payload += FILTER_1_BW.PadRight(7, '\0');
			payload += C1Packet.ConvertNumberToString( FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length );
		}

		public virtual void SetEPACommandPayload( String payload)
		{
			int payloadCursor = 0;
			// payloadCursor is passed by ref to C1Packet, and the following string fields read
			// from wherever it is left. The result goes through the FILTER_1_TYPE setter, so
			// values above 11 clamp.
			FILTER_1_TYPE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref payloadCursor, FILTER_1_TYPE_MaxParameterSize ) );
			// Each string field is a fixed-width slice with '\0' trimmed from both ends; the
			// cursor then advances by that width. A payload too short for a slice makes Substring
			// throw ArgumentOutOfRangeException.
			FILTER_1_FCY = payload.Substring( payloadCursor, 10 ).Trim('\0');
			payloadCursor += 10;
			FILTER_1_GAIN = payload.Substring( payloadCursor, 7 ).Trim('\0');
			payloadCursor += 7;
			FILTER_1_SLOPE = payload.Substring( payloadCursor, 7 ).Trim('\0');
			payloadCursor += 7;
			FILTER_1_SFT = payload.Substring( payloadCursor, 3 ).Trim('\0');
			payloadCursor += 3;
			FILTER_1_BW = payload.Substring( payloadCursor, 7 ).Trim('\0');
			payloadCursor += 7;
			// The last field is read the same way as the first, and a value above 2 clamps to 2 in
			// the setter.
			FILTER_1_ENABLE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref payloadCursor, FILTER_1_ENABLE_MaxParameterSize ) );
		}

		/// <summary>
		/// The valid range is 0 to 11 inclusive, matching the clamp in the FILTER_1_TYPE setter.
		/// </summary>
		protected bool IsValidFILTER_1_TYPE( Byte filter_1_type )
		{
			Boolean is_valid = true;

			// Check minimum and maximum values.
			if ( ( 0 > filter_1_type ) || ( 11 < filter_1_type ))
			{
				is_valid = false;
			}
			// Check the step value.
			else if ( ( 11 != filter_1_type ) && ( 0 != filter_1_type % 1 ) )
			{
				is_valid = false;
			}
			
			return ( is_valid );
		}
		/// <summary>
		/// A null string or one longer than 10 characters is invalid, and an empty string is valid.
		/// The GAIN, SLOPE, SFT and BW checks below follow the same pattern with limits of 7, 7, 3
		/// and 7.
		/// </summary>
		protected bool IsValidFILTER_1_FCY( String filter_1_fcy )
		{
			Boolean is_valid = true;

			if (( filter_1_fcy == null ) || ( 0 > filter_1_fcy.Length )
				|| ( 10 < filter_1_fcy.Length ))
			{
				is_valid = false;
			}

			return ( is_valid );
		}
		protected bool IsValidFILTER_1_GAIN( String filter_1_gain )
		{
			Boolean is_valid = true;

			if (( filter_1_gain == null ) || ( 0 > filter_1_gain.Length )
				|| ( 7 < filter_1_gain.Length ))
			{
				is_valid = false;
			}

			return ( is_valid );
		}
		protected bool IsValidFILTER_1_SLOPE( String filter_1_slope )
		{
			Boolean is_valid = true;

			if (( filter_1_slope == null ) || ( 0 > filter_1_slope.Length )
				|| ( 7 < filter_1_slope.Length ))
			{
				is_valid = false;
			}

			return ( is_valid );
		}
		protected bool IsValidFILTER_1_SFT( String filter_1_sft )
		{
			Boolean is_valid = true;

			if (( filter_1_sft == null ) || ( 0 > filter_1_sft.Length )
				|| ( 3 < filter_1_sft.Length ))
			{
				is_valid = false;
			}

			return ( is_valid );
		}
		protected bool IsValidFILTER_1_BW( String filter_1_bw )
		{
			Boolean is_valid = true;

			if (( filter_1_bw == null ) || ( 0 > filter_1_bw.Length )
				|| ( 7 < filter_1_bw.Length ))
			{
				is_valid = false;
			}

			return ( is_valid );
		}
		/// <summary>
		/// The valid range is 0 to 2 inclusive, matching the clamp in the FILTER_1_ENABLE setter.
		/// </summary>
		protected bool IsValidFILTER_1_ENABLE( Byte filter_1_enable )
		{
			Boolean is_valid = true;

			// Check minimum and maximum values.
			if ( ( 0 > filter_1_enable ) || ( 2 < filter_1_enable ))
			{
				is_valid = false;
			}
			// Check the step value.
			else if ( ( 2 != filter_1_enable ) && ( 0 != filter_1_enable % 1 ) )
			{
				is_valid = false;
			}
			
			return ( is_valid );
		}
		/// <summary>
		/// The upper bound 4294967040u is the same cap the ID setter clamps to.
		/// </summary>
		protected bool IsValidID( UInt32 id )
		{
			Boolean is_valid = true;

			// Check minimum and maximum values.
			if ( ( 0 > id ) || ( 4294967040u < id ))
			{
				is_valid = false;
			}
			// Check the step value.
			else if ( ( 4294967040u != id ) && ( 0 != id % 1 ) )
			{
				is_valid = false;
			}
			
			return ( is_valid );
		}
		/// <summary>
		/// The label limit of 255 characters is far wider than the text fields' limits, because the
		/// label has no slot in the fixed-width payload.
		/// </summary>
		protected bool IsValidRmrLabel( String rmrlabel )
		{
			Boolean is_valid = true;

			if (( rmrlabel == null ) || ( 0 > rmrlabel.Length )
				|| ( 255 < rmrlabel.Length ))
			{
				is_valid = false;
			}

			return ( is_valid );
		}
		#endregion
		#region Events

		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The event is raised only when at least one handler is attached and _SendNotification is
		/// true. The name passed in is the property's name as a string literal, so renaming a
		/// property requires changing its setter's string too.
		/// </summary>
		protected virtual void OnPropertyChanged( String name )
		{
			if ( null != PropertyChanged && _SendNotification)
			{
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}
		}
		#endregion
	}
}

/*
 * Holds a mirror output number and a mirror speaker number with an ID and a label, and renders
 * them as configuration, macro and payload text under block number 2. Setters clamp both numbers
 * to 9999, validate, store into a private struct and raise PropertyChanged, and every other method
 * writes through them. Output is parameter 1 and speaker is parameter 2, in that order, in config
 * lines, macros and command payloads. The payload read in SetEPACommandPayload must follow the
 * same order that GetEPACommandPayload writes.
 */
using System;
using System.IO.Ports;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP014VirtualReferenceMIRROR : INotifyPropertyChanged
	{
		#region attributes
		/// <summary>
		/// Sequential layout with Pack=1 fixes the field order with no padding; the string field
		/// starts null until the constructor sets it.
		/// </summary>
		[StructLayout( LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP014VirtualReferenceMIRROR
		{
			public UInt16 MIRROR_OUTPUT;
			public UInt16 MIRROR_SPEAKER;
			public UInt32 ID;
			public string RmrLabel;
		}
		/// <summary>
		/// Backing store for every property; Equals compares these fields directly.
		/// </summary>
		private STIMP014VirtualReferenceMIRROR _TIMP014VirtualReferenceMIRROR = new STIMP014VirtualReferenceMIRROR();
		
		private Boolean _SendNotification = true;
		#endregion

		#region constructors
		public CTIMP014VirtualReferenceMIRROR()
		{
			// Gives the label a non-null value before SetDefaultValues runs, since the struct
			// starts it as null.
			_TIMP014VirtualReferenceMIRROR.RmrLabel = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Default construction runs first, then SetValues copies through the setters; a null
		/// argument throws NullReferenceException on the first property read.
		/// </summary>
		public CTIMP014VirtualReferenceMIRROR( CTIMP014VirtualReferenceMIRROR timp014virtualreferencemirror ) : this()
		{
			SetValues( timp014virtualreferencemirror );
		}

		~CTIMP014VirtualReferenceMIRROR()
		{
		}
		#endregion

		#region Properties
		public UInt16 MIRROR_OUTPUT
		{
			get { return _TIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT; }
			// Anything above 9999 is cut to 9999 first, so 12000 is stored as 9999 and raises
			// MIRROR_OUTPUT; a rejected value keeps the old one silently.
			set { UInt16 temp = value; if ( temp > (UInt16)9999 ) temp = (UInt16)9999; if ( temp < (UInt16)0 ) temp = (UInt16)0; if (IsValidMIRROR_OUTPUT(temp)) { _TIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT = temp; OnPropertyChanged("MIRROR_OUTPUT"); } }
		}
		public UInt16 MIRROR_SPEAKER
		{
			get { return _TIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER; }
			// Same rule as MIRROR_OUTPUT: cut to 9999, check, then store and notify.
			set { UInt16 temp = value; if ( temp > (UInt16)9999 ) temp = (UInt16)9999; if ( temp < (UInt16)0 ) temp = (UInt16)0; if (IsValidMIRROR_SPEAKER(temp)) { _TIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER = temp; OnPropertyChanged("MIRROR_SPEAKER"); } }
		}
		public UInt32 ID
		{
			get { return _TIMP014VirtualReferenceMIRROR.ID; }
			// IDs above 4294967040 are cut to that limit before the check.
			set { UInt32 temp = value; if ( temp > (UInt32)4294967040 ) temp = (UInt32)4294967040; if ( temp < (UInt32)0 ) temp = (UInt32)0; if (IsValidID(temp)) { _TIMP014VirtualReferenceMIRROR.ID = temp; OnPropertyChanged("ID"); } }
		}
		public string RmrLabel
		{
			get { return _TIMP014VirtualReferenceMIRROR.RmrLabel; }
			// A null label or one over 255 characters is ignored and the previous label stays.
			set { string temp = value; if (IsValidRmrLabel(temp)) { _TIMP014VirtualReferenceMIRROR.RmrLabel = temp; OnPropertyChanged("RmrLabel"); } }
		}
		#endregion

		#region Property Begin
		/// <summary>
		/// Parameter 1 is the number GetEPAConfigString writes for the output and GetEPAMacroString
		/// matches for it.
		/// </summary>
		public static UInt32 MIRROR_OUTPUT_ParameterNumber
		{
			get { return (UInt32)1; }
		}
		/// <summary>
		/// Width of the output field in the command payload, also summed into the payload length.
		/// </summary>
		public static UInt32 MIRROR_OUTPUT_MaxParameterSize
		{
			get { return (UInt32)5; }
		}
		public static UInt32 MIRROR_OUTPUT_PropertyID
		{
			get { return (UInt32)368; }
		}
		/// <summary>
		/// Parameter 2 is used for the speaker in config lines and macros.
		/// </summary>
		public static UInt32 MIRROR_SPEAKER_ParameterNumber
		{
			get { return (UInt32)2; }
		}
		public static UInt32 MIRROR_SPEAKER_MaxParameterSize
		{
			get { return (UInt32)5; }
		}
		public static UInt32 MIRROR_SPEAKER_PropertyID
		{
			get { return (UInt32)369; }
		}
		public static UInt32 ID_ParameterNumber
		{
			get { return (UInt32)0; }
		}
		/// <summary>
		/// Zero, so the ID takes no room in the payload.
		/// </summary>
		public static UInt32 ID_MaxParameterSize
		{
			get { return (UInt32)0; }
		}
		public static UInt32 ID_PropertyID
		{
			get { return (UInt32)1041; }
		}
		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return (UInt32)0; }
		}
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return (UInt32)0; }
		}
		public static UInt32 RmrLabel_PropertyID
		{
			get { return (UInt32)65538; }
		}
		#endregion

		#region Functions
		/// <summary>
		/// Each default goes through its setter and so is checked and may raise an event.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			MIRROR_OUTPUT = (UInt16)0;
			MIRROR_SPEAKER = (UInt16)0;
			ID = (UInt32)0;
			RmrLabel = "";
		}
		/// <summary>
		/// Copies through the setters in the same order as SetDefaultValues.
		/// </summary>
		public void SetValues( CTIMP014VirtualReferenceMIRROR timp014virtualreferencemirror )
		{
			MIRROR_OUTPUT = timp014virtualreferencemirror.MIRROR_OUTPUT;
			MIRROR_SPEAKER = timp014virtualreferencemirror.MIRROR_SPEAKER;
			ID = timp014virtualreferencemirror.ID;
			RmrLabel = timp014virtualreferencemirror.RmrLabel;
		}
		public override bool Equals( Object other )
		{
			 if ( !( other is CTIMP014VirtualReferenceMIRROR ) )
				return false;
			 // Equal only when output, speaker, ID and label all match; null or another type
			 // returns false.
			 return ( _TIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT == ((CTIMP014VirtualReferenceMIRROR)other)._TIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT ) && ( _TIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER == ((CTIMP014VirtualReferenceMIRROR)other)._TIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER ) && ( _TIMP014VirtualReferenceMIRROR.ID == ((CTIMP014VirtualReferenceMIRROR)other)._TIMP014VirtualReferenceMIRROR.ID ) && ( _TIMP014VirtualReferenceMIRROR.RmrLabel == ((CTIMP014VirtualReferenceMIRROR)other)._TIMP014VirtualReferenceMIRROR.RmrLabel );
		}
		public override int GetHashCode()
		{
			 return base.GetHashCode();
		}

		public virtual Boolean IsValid()
		{
			// The four checks are joined with OR, so one passing field makes the result true.
			return IsValidMIRROR_OUTPUT(_TIMP014VirtualReferenceMIRROR.MIRROR_OUTPUT) || IsValidMIRROR_SPEAKER(_TIMP014VirtualReferenceMIRROR.MIRROR_SPEAKER) || IsValidID(_TIMP014VirtualReferenceMIRROR.ID) || IsValidRmrLabel(_TIMP014VirtualReferenceMIRROR.RmrLabel);
		}

		public virtual void GetEPAConfigString( ref string configString )
		{
			// With ID 4, output 10 and speaker 20, the lines appended are 2,4,2,1,10 and
			// 2,4,2,2,20, each ending in CR LF.
			string header = String.Format( "{0},{1},", (UInt16)2,ID );
			GetEPAConfigString( header, ref configString );
		}
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			// Appends rather than overwrites, writing the output line before the speaker line.
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)2,(UInt16)1,MIRROR_OUTPUT);
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)2,(UInt16)2,MIRROR_SPEAKER);
		}

		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Replaces the string with the block number and ID, for example 2,4.
			configString = String.Format("{0},{1}", (UInt16)2, ID );
		}
		
		public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
		{
			string beginning = String.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
			// Sub-block 2 picks the field by parameter number: 1 gives prefix and output, such as
			// M,10, and 2 gives prefix and speaker. Anything else leaves macrostring unchanged.
			if ( subBlockNumber == ( UInt32 )2 )
			{
				if ( parameterNumber == ( UInt32 )1 )
				{
					macrostring = String.Format( "{0},{1}", prefix, MIRROR_OUTPUT );
				}
				else if ( parameterNumber == ( UInt32 )2 )
				{
					macrostring = String.Format( "{0},{1}", prefix, MIRROR_SPEAKER );
				}
			}
		}

		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// Sums 5 for output, 5 for speaker and 0 for the ID, so the text returned is 10.
			UInt32 paylength_sum = ( UInt32 )0;
			paylength_sum += MIRROR_OUTPUT_MaxParameterSize;
			paylength_sum += MIRROR_SPEAKER_MaxParameterSize;
			paylength_sum += ID_MaxParameterSize;

			payloadLength = String.Format( "{0}", paylength_sum );
		}
		public virtual void GetEPACommandPayload( ref string payload )
		{
			// Output is appended before speaker, each at width 5 with its own digit count;
			// SetEPACommandPayload reads them back in this order.
			payload += C1Packet.ConvertNumberToString( (decimal)MIRROR_OUTPUT,MIRROR_OUTPUT_MaxParameterSize, MIRROR_OUTPUT.ToString().Length);
			payload += C1Packet.ConvertNumberToString( (decimal)MIRROR_SPEAKER,MIRROR_SPEAKER_MaxParameterSize, MIRROR_SPEAKER.ToString().Length);
		}
		public virtual void SetEPACommandPayload( string payload )
		{
			// One position is shared by both reads, and ConvertStringToNumber receives it by ref,
			// so the second read continues where the first stopped.
			int position = 0;
			MIRROR_OUTPUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, MIRROR_OUTPUT_MaxParameterSize));
			// Convert.ToUInt16 throws OverflowException above 65535; smaller values over 9999 are
			// capped by the setter.
			MIRROR_SPEAKER = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, MIRROR_SPEAKER_MaxParameterSize));
		}
		#endregion

		#region Support Functions
		//////////////////////////////////////
		//  Support Functions
		//////////////////////////////////////
		protected Boolean IsValidMIRROR_OUTPUT( UInt16 mirror_output )
		{
			// Accepts 0 through 9999, the same limit the setter clamps to.
			Boolean isValid = true;
			if( mirror_output < 0 || mirror_output > 9999 )
			{
				isValid = false;
			}
			else if( mirror_output % 1 != 0 && mirror_output != 9999 )
			{
				isValid = false;
			}
			return isValid;
		}
		protected Boolean IsValidMIRROR_SPEAKER( UInt16 mirror_speaker )
		{
			// Same range as the output check, 0 through 9999.
			Boolean isValid = true;
			if( mirror_speaker < 0 || mirror_speaker > 9999 )
			{
				isValid = false;
			}
			else if( mirror_speaker % 1 != 0 && mirror_speaker != 9999 )
			{
				isValid = false;
			}
			return isValid;
		}
		protected Boolean IsValidID( UInt32 id )
		{
			// Upper limit 4294967040 matches the ID setter's clamp.
			Boolean isValid = true;
			if( id < 0 || id > 4294967040 )
			{
				isValid = false;
			}
			else if( id % 1 != 0 && id != 4294967040 )
			{
				isValid = false;
			}
			return isValid;
		}
		protected Boolean IsValidRmrLabel( string rmrlabel )
		{
			// The empty string passes; null and labels over 255 characters fail.
			Boolean isValid = true;
			if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
				isValid = false;
			}
			return isValid;
		}
		#endregion

		#region INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The event fires only with a handler attached and notifications enabled.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
	}
}

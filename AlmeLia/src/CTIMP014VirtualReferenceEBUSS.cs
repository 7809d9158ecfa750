/*
 * Holds one EBUSS reference channel number with an ID and a label, and turns them into
 * comma-separated configuration, macro and payload text. Every write goes through a property
 * setter that clamps, validates, stores into a private struct and may raise PropertyChanged, so
 * the constructors, SetDefaultValues, SetValues and SetEPACommandPayload all share that path. Text
 * output puts block number 3 and the ID in the header and writes the channel as parameter 2. The
 * static size constants decide how wide the channel is in a command payload.
 */
using System;
using System.IO.Ports;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	public class CTIMP014VirtualReferenceEBUSS : INotifyPropertyChanged
	{
		#region attributes
		[StructLayout( LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP014VirtualReferenceEBUSS
		{
			public UInt16 EBUSS_REF_CHAN;
			public UInt32 ID;
			public string RmrLabel;
		}
		/// <summary>
		/// All property values live in this struct, and Equals reads these fields directly instead
		/// of going through the getters.
		/// </summary>
		private STIMP014VirtualReferenceEBUSS _TIMP014VirtualReferenceEBUSS = new STIMP014VirtualReferenceEBUSS();
		
		private Boolean _SendNotification = true;
		#endregion

		#region constructors
		public CTIMP014VirtualReferenceEBUSS()
		{
			// The struct leaves its string field null, so this gives the label a value before
			// SetDefaultValues runs.
			_TIMP014VirtualReferenceEBUSS.RmrLabel = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first and then copies through the setters, so the copy gets
		/// the same clamping; a null argument throws NullReferenceException when SetValues reads
		/// its first property.
		/// </summary>
		public CTIMP014VirtualReferenceEBUSS( CTIMP014VirtualReferenceEBUSS timp014virtualreferenceebuss ) : this()
		{
			SetValues( timp014virtualreferenceebuss );
		}

		~CTIMP014VirtualReferenceEBUSS()
		{
		}
		#endregion

		#region Properties
		public UInt16 EBUSS_REF_CHAN
		{
			get { return _TIMP014VirtualReferenceEBUSS.EBUSS_REF_CHAN; }
			// Values above 999 are cut to 999 before the check, so setting 1500 stores 999 and
			// raises EBUSS_REF_CHAN. A value the check rejects leaves the old one and raises
			// nothing.
			set { UInt16 temp = value; if ( temp > (UInt16)999 ) temp = (UInt16)999; if ( temp < (UInt16)0 ) temp = (UInt16)0; if (IsValidEBUSS_REF_CHAN(temp)) { _TIMP014VirtualReferenceEBUSS.EBUSS_REF_CHAN = temp; OnPropertyChanged("EBUSS_REF_CHAN"); } }
		}
		public UInt32 ID
		{
			get { return _TIMP014VirtualReferenceEBUSS.ID; }
			// IDs above 4294967040 are cut to that limit before the check, and a rejected value
			// keeps the old ID without an event.
			set { UInt32 temp = value; if ( temp > (UInt32)4294967040 ) temp = (UInt32)4294967040; if ( temp < (UInt32)0 ) temp = (UInt32)0; if (IsValidID(temp)) { _TIMP014VirtualReferenceEBUSS.ID = temp; OnPropertyChanged("ID"); } }
		}
		public string RmrLabel
		{
			get { return _TIMP014VirtualReferenceEBUSS.RmrLabel; }
			// There is no clamping here: a null label or one longer than 255 characters is dropped
			// silently and the previous label stays.
			set { string temp = value; if (IsValidRmrLabel(temp)) { _TIMP014VirtualReferenceEBUSS.RmrLabel = temp; OnPropertyChanged("RmrLabel"); } }
		}
		#endregion

		#region Property Begin
		/// <summary>
		/// Parameter number 2 matches the parameter field written by GetEPAConfigString and the one
		/// GetEPAMacroString answers to.
		/// </summary>
		public static UInt32 EBUSS_REF_CHAN_ParameterNumber
		{
			get { return (UInt32)2; }
		}
		/// <summary>
		/// Width passed to the payload encoder and summed by GetEPAPayloadLength.
		/// </summary>
		public static UInt32 EBUSS_REF_CHAN_MaxParameterSize
		{
			get { return (UInt32)5; }
		}
		public static UInt32 EBUSS_REF_CHAN_PropertyID
		{
			get { return (UInt32)142; }
		}
		public static UInt32 ID_ParameterNumber
		{
			get { return (UInt32)0; }
		}
		/// <summary>
		/// Zero, so the ID adds nothing to the payload length and gets no slot in the command
		/// payload.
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
		/// Writes through the setters, so each default is checked and raises a change event if a
		/// handler is attached.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			EBUSS_REF_CHAN = (UInt16)0;
			ID = (UInt32)0;
			RmrLabel = "";
		}
		public void SetValues( CTIMP014VirtualReferenceEBUSS timp014virtualreferenceebuss )
		{
			EBUSS_REF_CHAN = timp014virtualreferenceebuss.EBUSS_REF_CHAN;
			ID = timp014virtualreferenceebuss.ID;
			RmrLabel = timp014virtualreferenceebuss.RmrLabel;
		}
		/// <summary>
		/// Equal only when channel, ID and label all match, with the label compared by string
		/// value; null or any other type returns false.
		/// </summary>
		public override bool Equals( Object other )
		{
			 if ( !( other is CTIMP014VirtualReferenceEBUSS ) )
				return false;
			 return ( _TIMP014VirtualReferenceEBUSS.EBUSS_REF_CHAN == ((CTIMP014VirtualReferenceEBUSS)other)._TIMP014VirtualReferenceEBUSS.EBUSS_REF_CHAN ) && ( _TIMP014VirtualReferenceEBUSS.ID == ((CTIMP014VirtualReferenceEBUSS)other)._TIMP014VirtualReferenceEBUSS.ID ) && ( _TIMP014VirtualReferenceEBUSS.RmrLabel == ((CTIMP014VirtualReferenceEBUSS)other)._TIMP014VirtualReferenceEBUSS.RmrLabel );
		}
		public override int GetHashCode()
		{
			 return base.GetHashCode();
		}

		/// <summary>
		/// The three results are joined with OR, so this returns true as soon as any single field
		/// passes its check.
		/// </summary>
		public virtual Boolean IsValid()
		{
			return IsValidEBUSS_REF_CHAN(_TIMP014VirtualReferenceEBUSS.EBUSS_REF_CHAN) || IsValidID(_TIMP014VirtualReferenceEBUSS.ID) || IsValidRmrLabel(_TIMP014VirtualReferenceEBUSS.RmrLabel);
		}

		public virtual void GetEPAConfigString( ref string configString )
		{
			// Builds the header from block number 3 and the ID. With ID 7 and channel 12, the
			// overload then appends 3,7,3,2,12 followed by CR LF.
			string header = String.Format( "{0},{1},", (UInt16)3,ID );
			GetEPAConfigString( header, ref configString );
		}
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			// Appends rather than replaces, so several blocks can add lines to one configString.
			configString += String.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)3,(UInt16)2,EBUSS_REF_CHAN);
		}

		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Overwrites the string with block number and ID only, for example 3,7 for ID 7.
			configString = String.Format("{0},{1}", (UInt16)3, ID );
		}
		
		public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
		{
			string beginning = String.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
			// Only sub-block 3 with parameter 2 sets macrostring, for example M,12 for prefix M
			// and channel 12; any other pair leaves macrostring as the caller passed it.
			if ( subBlockNumber == ( UInt32 )3 )
			{
				if ( parameterNumber == ( UInt32 )2 )
				{
					macrostring = String.Format( "{0},{1}", prefix, EBUSS_REF_CHAN );
				}
			}
		}

		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// Adds 5 for the channel and 0 for the ID, so the text returned is 5.
			UInt32 paylength_sum = ( UInt32 )0;
			paylength_sum += EBUSS_REF_CHAN_MaxParameterSize;
			paylength_sum += ID_MaxParameterSize;

			payloadLength = String.Format( "{0}", paylength_sum );
		}
		public virtual void GetEPACommandPayload( ref string payload )
		{
			// Also passes the value's digit count, for example 2 for channel 12.
			payload += C1Packet.ConvertNumberToString( (decimal)EBUSS_REF_CHAN,EBUSS_REF_CHAN_MaxParameterSize, EBUSS_REF_CHAN.ToString().Length);
		}
		public virtual void SetEPACommandPayload( string payload )
		{
			// Decoding starts at the first character, and ConvertStringToNumber receives position
			// by ref.
			int position = 0;
			// Convert.ToUInt16 throws OverflowException above 65535; values that fit then go
			// through the setter, which caps them at 999.
			EBUSS_REF_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, EBUSS_REF_CHAN_MaxParameterSize));
		}
		#endregion

		#region Support Functions
		//////////////////////////////////////
		//  Support Functions
		//////////////////////////////////////
		protected Boolean IsValidEBUSS_REF_CHAN( UInt16 ebuss_ref_chan )
		{
			// Accepts 0 through 999; the setter clamps before calling this, so its inputs already
			// lie in range.
			Boolean isValid = true;
			if( ebuss_ref_chan < 0 || ebuss_ref_chan > 999 )
			{
				isValid = false;
			}
			else if( ebuss_ref_chan % 1 != 0 && ebuss_ref_chan != 999 )
			{
				isValid = false;
			}
			return isValid;
		}
		protected Boolean IsValidID( UInt32 id )
		{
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
			// The empty string passes, which is what SetDefaultValues writes.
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
			// Raises the event only when a handler is attached and notifications are on; the null
			// check stops an unsubscribed instance from throwing.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
	}
}

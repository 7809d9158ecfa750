/*
 * Holds one channel number (0..999), a numeric ID and a text label in a private sequential struct,
 * and exposes them as properties that clamp, validate and raise PropertyChanged. The values are
 * turned into protocol text for sub-block 15: config lines of the form "15,<ID>,15,1,<channel>", a
 * group key "15,<ID>", a macro string, and a fixed-width command payload that SetEPACommandPayload
 * reads back. Only the channel goes into config values, macros and payloads. The ID appears only
 * in the config and group prefixes, and the label in none of them. Defaults, copies and parsed
 * payloads all pass through the same setters, so the same clamping and validation apply to each.
 */
using RenneMex;
namespace BeltaRex
{
	using System;

	using System.ComponentModel;
			using System.Runtime.InteropServices;

	public class CTIMP018BeamformingMicEBUSS : INotifyPropertyChanged
	{
	
		#region Constructors
		///////////////////////////////////////////////////////////////////////
		public CTIMP018BeamformingMicEBUSS()
		{
			// The struct starts with a null label. It gets an empty string here, before
			// SetDefaultValues assigns every field through the setters.
			_TIMP018BeamformingMicEBUSS.RmrLabel = string.Empty;
			SetDefaultValues();
		}
		
		///////////////////////////////////////////////////////////////////////
		public CTIMP018BeamformingMicEBUSS( CTIMP018BeamformingMicEBUSS timp018beamformingmicebuss ) : this ()
		{
			// this() runs first to set the defaults. The copy then goes through the setters, so
			// the source values are clamped and checked again. A null argument throws
			// NullReferenceException in SetValues.
			SetValues(timp018beamformingmicebuss);
		} 
		
		///////////////////////////////////////////////////////////////////////
		~CTIMP018BeamformingMicEBUSS()
		{
		}			
	
		#endregion
		
		#region P-Invoke Data
		/// <summary>
		/// Fields are laid out in declaration order with 1-byte packing. The properties read and
		/// write this struct directly, and it is the only store for the values.
		/// </summary>
		[ StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto ) ]
		///////////////////////////////////////////////////////////////////////
		private struct STIMP018BeamformingMicEBUSS
		{
		     ///////////////////////////////////////////////////////////////////////
		     /// <summary>
		     /// Range: [0, 999]
		     /// Unit: 
		     /// </summary>
		     public ushort EBUSS_CHAN;
		     
		     ///////////////////////////////////////////////////////////////////////
		     /// <summary>
		     /// Range: [0, 4294967040]
		     /// Unit: 
		     /// </summary>
		     public uint ID; // 1041
		     
		     ///////////////////////////////////////////////////////////////////////
		     /// <summary>
		     /// Range: (null)
		     /// Unit: 
		     /// </summary>
		     public string RmrLabel; // 65538
		}
	
	private STIMP018BeamformingMicEBUSS _TIMP018BeamformingMicEBUSS = new STIMP018BeamformingMicEBUSS();
		
		#endregion	
		
		#region Properties

		

		public ushort EBUSS_CHAN
		{
			set
			{
				ushort lValue = value;
				// Values above 999 are clamped, not rejected. For example, 1500 is stored as 999
				// and still raises PropertyChanged.
				if ( lValue > 999 )
				{
					lValue = 999;	 
				}
				if ( lValue < 0 )
				{
					lValue = 0;	 
				}
				// The event fires on every accepted assignment, even when the new value equals the
				// current one.
				if ( IsValidEBUSS_CHAN(lValue) )
            	{
			    	_TIMP018BeamformingMicEBUSS.EBUSS_CHAN = lValue;
				OnPropertyChanged("EBUSS_CHAN");
				}
		
			}
			get { return _TIMP018BeamformingMicEBUSS.EBUSS_CHAN; }
		}
		

		public uint ID
		{
			set
			{
				uint lValue = value;
				// For example, uint.MaxValue is stored as 4294967040.
				if ( lValue > 4294967040 )
				{
					lValue = 4294967040;	 
				}
				if ( lValue < 0 )
				{
					lValue = 0;	 
				}
				if ( IsValidID(lValue) )
            	{
			    	_TIMP018BeamformingMicEBUSS.ID = lValue;
				OnPropertyChanged("ID");
				}
		
			}
			get { return _TIMP018BeamformingMicEBUSS.ID; }
		}
		

		public string RmrLabel
		{
			set
			{
				string lValue = value;
				// A null label, or one longer than 255 characters, is dropped without an
				// exception. The old value stays and no event is raised.
				if ( IsValidRmrLabel(lValue) )
            	{
			    	_TIMP018BeamformingMicEBUSS.RmrLabel = lValue;
				OnPropertyChanged("RmrLabel");
				}
		
			}
			get { return _TIMP018BeamformingMicEBUSS.RmrLabel; }
		}
		
		#endregion

		#region EPAProtocol Properties
		public static uint EBUSS_CHAN_ParameterNumber
		{
			get 
			{
				// Parameter number 1 is the one written into config lines and matched in
				// GetEPAMacroString.
				return 1;
			}
		}
		
		///////////////////////////////////////////////////////////////////////
		public static uint EBUSS_CHAN_MaxParameterSize
		{
			get 
			{
				// Width 5 is the channel's slot in the command payload, both when writing and when
				// reading. It is also the channel's share of the payload length.
				return 5;
			}
		}
		
		public static uint EBUSS_CHAN_PropertyID
		{
			get 
			{
				return 58;
			}
		}
		
		
		
		public static uint ID_ParameterNumber
		{
			get 
			{
				// ID and RmrLabel have parameter number 0 and slot size 0. They get no config line
				// of their own and no payload slot.
				return 0;
			}
		}
		
		///////////////////////////////////////////////////////////////////////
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
		
		///////////////////////////////////////////////////////////////////////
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
		
		
		#endregion EPAPRotocol Properties
		
		#region EPAProtocol Methods
		///////////////////////////////////////////////////////////////////////
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so subscribers receive one PropertyChanged
			// per field.
			EBUSS_CHAN = 0;
			ID = 0;
			RmrLabel = "";
		}
				
		///////////////////////////////////////////////////////////////////////
		public void SetValues( CTIMP018BeamformingMicEBUSS timp018beamformingmicebuss )
		{
			EBUSS_CHAN = timp018beamformingmicebuss.EBUSS_CHAN;
			ID = timp018beamformingmicebuss.ID;
			RmrLabel = timp018beamformingmicebuss.RmrLabel;
		}
				
		///////////////////////////////////////////////////////////////////////
		public override bool Equals( object other )
		{
			// Compares all three struct fields, with labels compared by string value. Because the
			// type test uses is, a derived instance can compare equal.
			return (other is CTIMP018BeamformingMicEBUSS) && (_TIMP018BeamformingMicEBUSS.EBUSS_CHAN == ((CTIMP018BeamformingMicEBUSS)other)._TIMP018BeamformingMicEBUSS.EBUSS_CHAN) && (_TIMP018BeamformingMicEBUSS.ID == ((CTIMP018BeamformingMicEBUSS)other)._TIMP018BeamformingMicEBUSS.ID) && (_TIMP018BeamformingMicEBUSS.RmrLabel == ((CTIMP018BeamformingMicEBUSS)other)._TIMP018BeamformingMicEBUSS.RmrLabel);
		}
		
		///////////////////////////////////////////////////////////////////////
		public override int GetHashCode()
		{
			unchecked
			{
				// ushort and uint hash to their numeric values. For example, channel 5, ID 2 and a
				// null label give (5*31+2)*31+0 = 4867. The unchecked block makes larger values
				// wrap instead of throwing.
				int hash = _TIMP018BeamformingMicEBUSS.EBUSS_CHAN.GetHashCode();
				hash = hash * 31 + _TIMP018BeamformingMicEBUSS.ID.GetHashCode();
				hash = hash * 31 + (_TIMP018BeamformingMicEBUSS.RmrLabel == null ? 0 : _TIMP018BeamformingMicEBUSS.RmrLabel.GetHashCode());
				return hash;
			}
		}
		
				
		///////////////////////////////////////////////////////////////////////
		public virtual bool IsValid()
		{
			return IsValidEBUSS_CHAN(_TIMP018BeamformingMicEBUSS.EBUSS_CHAN) || IsValidID(_TIMP018BeamformingMicEBUSS.ID) || IsValidRmrLabel(_TIMP018BeamformingMicEBUSS.RmrLabel);
		}
		
		///////////////////////////////////////////////////////////////////////
		public virtual void GetEPAConfigString(ref string configString )
		{
 			// Builds the prefix "15,<ID>,", and the overload then appends the line after it.
 			string configBeginning = string.Format("{0},{1},",(ushort)15,ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		///////////////////////////////////////////////////////////////////////
		public virtual void GetEPAConfigString(string configBeginning, ref string configString )
		{
			// Appends rather than replaces, so one string can collect lines from several objects.
			// For example, ID 7 and channel 42 add "15,7,15,1,42\r\n".
			configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)15, 1, EBUSS_CHAN);
		}
		
		///////////////////////////////////////////////////////////////////////
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Replaces configString entirely, unlike GetEPAConfigString. For example, ID 7 gives
			// "15,7".
			configString = string.Format("{0},{1}", (ushort)15, ID);		
		}

		///////////////////////////////////////////////////////////////////////
		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string macroPrefixPart = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 15 with parameter 1 sets macrostring, to the prefix, a comma and the
			// channel. Any other pair leaves macrostring unchanged.
			if(subBlockNumber == 15)
			{
				switch (parameterNumber)
 				{
					case 1:
						macrostring = string.Format("{0},{1}", prefix, EBUSS_CHAN);
						break;
				}
			}
		}
		
		///////////////////////////////////////////////////////////////////////////////
		public virtual void GetEPAPayloadLength(ref string payloadLength ) // return sum of parametersize for all parameters in the sb
		{
			// The sum is 5 + 0, so the result is always "5".
			uint count = EBUSS_CHAN_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}",count);
		}

		///////////////////////////////////////////////////////////////////////////////
		public virtual void GetEPACommandPayload (ref string payload)
		{
			// Passes the channel, its slot width 5 and its decimal digit count; for example, 42
			// gives count 2. The result is appended to whatever the caller has already built.
			payload = payload + C1Packet.ConvertNumberToString(EBUSS_CHAN, EBUSS_CHAN_MaxParameterSize, EBUSS_CHAN.ToString().Length);
		}
		
		///////////////////////////////////////////////////////////////////////////////
		public virtual void SetEPACommandPayload (string payload)
		{
            int j = 0;
			// j is the read cursor and starts at 0. Convert.ToUInt16 throws if the parsed number
			// lies outside 0..65535. Values from 1000 to 65535 are accepted and clamped to 999 by
			// the setter.
			EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref j, EBUSS_CHAN_MaxParameterSize));
		}
		#endregion EPAProtocol Methods
		
		#region Validation Methods
		///////////////////////////////////////////////////////////////////////
		protected bool IsValidEBUSS_CHAN(ushort ebuss_chan)
		{
			// Accepts 0..999 inclusive.
			bool bValid = true;
			if ( ebuss_chan < 0 || ebuss_chan > 999 )
			{
				bValid = false;	
			}
			else if ( ( ebuss_chan % 1 != 0 ) && ( ebuss_chan != 999 ) )
			{
				bValid = false;	
			}
			return bValid;
		}
		
		///////////////////////////////////////////////////////////////////////
		protected bool IsValidID(uint id)
		{
			bool bValid = true;
			if ( id < 0 || id > 4294967040 )
			{
				bValid = false;	
			}
			else if ( ( id % 1 != 0 ) && ( id != 4294967040 ) )
			{
				bValid = false;	
			}
			return bValid;
		}
		
		///////////////////////////////////////////////////////////////////////
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool bValid = true;
			// Rejects null and labels longer than 255 characters; an empty string passes.
			if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				bValid = false;	
			}
			return bValid;
		}
		#endregion
		
		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		private bool _SendNotification = true;

		protected virtual void OnPropertyChanged(string name)
		{
			// The event is raised only when there is at least one subscriber and _SendNotification
			// is true.
			if (PropertyChanged != null)
			{
				if (_SendNotification)
				{
					PropertyChanged(this,new PropertyChangedEventArgs(name));
				}
			}
		}
		#endregion INotifyPropertyChanged Members
		
	
	}
}

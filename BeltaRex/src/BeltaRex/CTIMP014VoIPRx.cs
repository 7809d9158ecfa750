/*
 * Holds an ID and a label for a VoIP receive block with block number 5, plus one
 * CTIMP014VoIPRxLEVEL child that it resets, copies, compares and renders along with itself. The
 * block itself writes no config lines or payload fields; its config and macro output comes from
 * the child, using headers built here. SetDefaultValues must run before use so the child gets its
 * ID of 1, and both constructors do this. ID and label setters clamp, validate and raise
 * PropertyChanged, while the child is swapped without any check or event.
 */
using System;
using System.IO.Ports;
using System.ComponentModel;
using System.Runtime.InteropServices;
using CTIMP014VoIPRxLEVEL = AlmeLia.CTIMP014VoIPRxLEVEL;

namespace BeltaRex
{
	public class CTIMP014VoIPRx : INotifyPropertyChanged
	{
		#region attributes
		[StructLayout( LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP014VoIPRx
		{
			public UInt32 ID;
			public string RmrLabel;
		}
		/// <summary>
		/// Backing store for ID and label; the child object is held separately below.
		/// </summary>
		private STIMP014VoIPRx _TIMP014VoIPRx = new STIMP014VoIPRx();
		/// <summary>
		/// Starts as a new child so the constructor's SetDefaultValues call has an instance to
		/// reset.
		/// </summary>
		private CTIMP014VoIPRxLEVEL _TIMP014VoIPRxLEVEL = new CTIMP014VoIPRxLEVEL();
		
		private Boolean _SendNotification = true;
		#endregion

		#region constructors
		public CTIMP014VoIPRx()
		{
			// Sets the label before SetDefaultValues runs, since the struct starts it as null.
			_TIMP014VoIPRx.RmrLabel = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Default construction resets the child first, then SetValues replaces it with one built
		/// from the source's child.
		/// </summary>
		public CTIMP014VoIPRx( CTIMP014VoIPRx timp014voiprx ) : this()
		{
			SetValues( timp014voiprx );
		}

		~CTIMP014VoIPRx()
		{
		}
		#endregion

		#region Properties
		public UInt32 ID
		{
			get { return _TIMP014VoIPRx.ID; }
			// IDs above 4294967040 are cut to that limit before the check, and a rejected value
			// keeps the old ID with no event.
			set { UInt32 temp = value; if ( temp > (UInt32)4294967040 ) temp = (UInt32)4294967040; if ( temp < (UInt32)0 ) temp = (UInt32)0; if (IsValidID(temp)) { _TIMP014VoIPRx.ID = temp; OnPropertyChanged("ID"); } }
		}
		public string RmrLabel
		{
			get { return _TIMP014VoIPRx.RmrLabel; }
			// A null label or one over 255 characters is ignored.
			set { string temp = value; if (IsValidRmrLabel(temp)) { _TIMP014VoIPRx.RmrLabel = temp; OnPropertyChanged("RmrLabel"); } }
		}
		public CTIMP014VoIPRxLEVEL TIMP014VoIPRxLEVEL
		{
			get { return _TIMP014VoIPRxLEVEL; }
			// Accepts any value, including null, and raises no change event.
			set { _TIMP014VoIPRxLEVEL = value; }
		}
		#endregion

		#region Property Begin
		public static UInt32 ID_ParameterNumber
		{
			get { return (UInt32)0; }
		}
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
		public virtual void SetDefaultValues()
		{
			ID = (UInt32)0;
			RmrLabel = "";
			TIMP014VoIPRxLEVEL.SetDefaultValues();
			// Set after the child's own reset, so the child ends up with ID 1 whatever its
			// defaults are.
			TIMP014VoIPRxLEVEL.ID = (UInt32)1;
		}
		public void SetValues( CTIMP014VoIPRx timp014voiprx )
		{
			ID = timp014voiprx.ID;
			RmrLabel = timp014voiprx.RmrLabel;
			// Builds a new child from the source's child through CTIMP014VoIPRxLEVEL's copy
			// constructor instead of storing the source's reference.
			TIMP014VoIPRxLEVEL = new CTIMP014VoIPRxLEVEL( timp014voiprx.TIMP014VoIPRxLEVEL );
		}
		public override bool Equals( Object other )
		{
			 if ( !( other is CTIMP014VoIPRx ) )
				return false;
			 // Equal when ID and label match and the child's Equals accepts the other child.
			 return ( _TIMP014VoIPRx.ID == ((CTIMP014VoIPRx)other)._TIMP014VoIPRx.ID ) && ( _TIMP014VoIPRx.RmrLabel == ((CTIMP014VoIPRx)other)._TIMP014VoIPRx.RmrLabel ) && ( _TIMP014VoIPRxLEVEL.Equals( ((CTIMP014VoIPRx)other)._TIMP014VoIPRxLEVEL ) );
		}
		public override int GetHashCode()
		{
			 return base.GetHashCode();
		}

		public virtual Boolean IsValid()
		{
			// Only ID and label are checked, joined with OR; the child is not consulted.
			return IsValidID(_TIMP014VoIPRx.ID) || IsValidRmrLabel(_TIMP014VoIPRx.RmrLabel);
		}

		public virtual void GetEPAConfigString( ref string configString )
		{
			// The header is block 5 and this ID, for example 5,9, for ID 9. Own parameters add
			// nothing, so every line comes from the child with that header in front.
			string header = String.Format( "{0},{1},", (UInt16)5,ID );
			GetEPAConfigString( header, ref configString );
			_TIMP014VoIPRxLEVEL.GetEPAConfigString( header, ref configString );
		}
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
		}

		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Overwrites the string with block number and ID, for example 5,9.
			configString = String.Format("{0},{1}", (UInt16)5, ID );
		}
		
		public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
		{
			string beginning = String.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
			// Sub-block 5 has no parameters here and leaves macrostring unchanged. Sub-block 1
			// goes to the child with prefix, sub-block and parameter as its new prefix, so prefix
			// M with parameter 3 becomes M,1,3.
			if ( subBlockNumber == ( UInt32 )5 )
			{
			}
			else if ( subBlockNumber == ( UInt32 )1 )
			{
				_TIMP014VoIPRxLEVEL.GetEPAMacroString( beginning, subBlockNumber, parameterNumber, ref macrostring );
			}
		}

		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			UInt32 paylength_sum = ( UInt32 )0;
			// Only the zero-width ID is counted, so the text returned is 0.
			paylength_sum += ID_MaxParameterSize;

			payloadLength = String.Format( "{0}", paylength_sum );
		}
		public virtual void GetEPACommandPayload( ref string payload )
		{
		}
		public virtual void SetEPACommandPayload( string payload )
		{
		}
		#endregion

		#region Support Functions
		//////////////////////////////////////
		//  Support Functions
		//////////////////////////////////////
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
			Boolean isValid = true;
			if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			{
				isValid = false;
			}
			return isValid;
		}
		public Boolean TIMP014VoIPRxLEVELEquals(CTIMP014VoIPRxLEVEL other)
		{
			// Compares the held child with the one given, using the child's Equals.
			return _TIMP014VoIPRxLEVEL.Equals(other);
		}
		#endregion

		#region INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only with a handler attached and notifications enabled.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
		#endregion
	}
}

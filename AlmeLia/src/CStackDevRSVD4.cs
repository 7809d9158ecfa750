/*
 * Models two device settings blocks, sub-block 4 and sub-block 8. Each block holds strings, a byte
 * where present, a numeric ID and a label, and exposes them as validated properties that raise
 * change notifications. Both classes turn their fields into a binary payload built with C1Packet,
 * tagged 0x067E and 0x0682 respectively, and read them back in the same field order. They also
 * render fields as comma-separated config, macro and fixed-width command strings. Each instance
 * keeps its values in a private struct and shares a _SendNotification flag with SetPayloadData,
 * which turns notifications off for a bulk load and then raises one summary event.
 */
#pragma warning disable 1591

namespace AlmeLia
{

using System;
using System.ComponentModel; // for properties notification
using System.Runtime.InteropServices;

/// <summary>
/// Sub-block 4 settings. RSVD4_RESERVED is only accepted when empty, so in practice only ID and
/// Label carry data.
/// </summary>
public class CStackDevRSVD4 : INotifyPropertyChanged
{
	#region Members and Attributes
		#region Constructors and Destructor
		/// <summary>
		/// Sets the strings to empty before SetDefaultValues, so the getters never return null even
		/// if a setter rejects a value. No handler can be attached yet, so the default assignments
		/// raise no events.
		/// </summary>
		public CStackDevRSVD4()
		{
			_StackDevRSVD4.RSVD4_RESERVED = string.Empty;
			_StackDevRSVD4.Label = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Starts from the defaults and then copies through the setters, so the source's values are
		/// checked again on the way in.
		/// </summary>
		public CStackDevRSVD4( CStackDevRSVD4 stackdevrsvd4) : this()
		{
			SetValues(stackdevrsvd4);
		}

		~CStackDevRSVD4()
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// RSVD4_RESERVED_Max is 0, so only an empty string passes IsValidRSVD4_RESERVED. Any other
		/// value, null included, is dropped silently: the field keeps its old value and no event
		/// fires.
		/// </summary>
		public string RSVD4_RESERVED
		{
			get { return _StackDevRSVD4.RSVD4_RESERVED; }
			set 
			{ 
				string tmp = value;
				if( IsValidRSVD4_RESERVED( tmp ) )
				{
					_StackDevRSVD4.RSVD4_RESERVED = tmp;
					OnPropertyChanged( "RSVD4_RESERVED" );
				}
			}
		}

		public uint ID
		{
			get { return _StackDevRSVD4.ID; }
			set 
			{ 
				uint tmp = value;
				// Clamping runs before validation, so an out-of-range ID is never rejected. For
				// example, 0xFFFFFFFF becomes ID_Max and is stored.
				if( tmp > ID_Max  ) { tmp = ID_Max; }
				if( tmp < ID_Min  ) { tmp = ID_Min; }
				if( IsValidID( tmp ) )
				{
					_StackDevRSVD4.ID = tmp;
					OnPropertyChanged( "ID" );
				}
			}
		}

		/// <summary>
		/// A null label or one longer than Label_Max (255) characters is ignored without an
		/// exception, and the old label stays.
		/// </summary>
		public string Label
		{
			get { return _StackDevRSVD4.Label; }
			set 
			{ 
				string tmp = value;
				if( IsValidLabel( tmp ) )
				{
					_StackDevRSVD4.Label = tmp;
					OnPropertyChanged( "Label" );
				}
			}
		}
		#endregion

		#region Constants
		/// <summary>
		/// For string fields, Max and Min bound the length in characters. For numeric fields they
		/// bound the value and drive the setter clamps. MaxParameterSize feeds GetEPAPayloadLength.
		/// </summary>
		public static uint RSVD4_RESERVED_Max{ get { return 0; } }
		public static uint RSVD4_RESERVED_Min{ get { return 0; } }
		public static uint RSVD4_RESERVED_Default{ get { return 1; } }
		public static uint RSVD4_RESERVED_Increment{ get { return 1; } }
		public static byte RSVD4_RESERVED_Precision{ get { return 1; } }
		public static bool RSVD4_RESERVED_ReadOnly{ get { return true; } }
		public static uint RSVD4_RESERVED_ArrayCount{ get { return 0; } }
		public static string RSVD4_RESERVED_Description{ get { return "RESERVED"; } }
		public static uint RSVD4_RESERVED_ParameterNumber{ get { return 1; } }
		public static uint RSVD4_RESERVED_MaxParameterSize{ get { return 0; } }
		public static uint RSVD4_RESERVED_PropertyID{ get { return 1056; } }
		public static uint ID_Max{ get { return 0xFFFFFF00; } }
		public static uint ID_Min{ get { return 0; } }
		public static uint ID_Default{ get { return 0; } }
		public static uint ID_Increment{ get { return 1; } }
		public static byte ID_Precision{ get { return 1; } }
		public static bool ID_ReadOnly{ get { return false; } }
		public static uint ID_ArrayCount{ get { return 0; } }
		public static string ID_Description{ get { return ""; } }
		public static uint ID_ParameterNumber{ get { return 0; } }
		public static uint ID_MaxParameterSize{ get { return 0; } }
		public static uint ID_PropertyID{ get { return 1582; } }
		public static uint Label_Max{ get { return 255; } }
		public static uint Label_Min{ get { return 0; } }
		public static uint Label_Default{ get { return 0; } }
		public static uint Label_Increment{ get { return 1; } }
		public static byte Label_Precision{ get { return 1; } }
		public static bool Label_ReadOnly{ get { return false; } }
		public static uint Label_ArrayCount{ get { return 0; } }
		public static string Label_Description{ get { return ""; } }
		public static uint Label_ParameterNumber{ get { return 0; } }
		public static uint Label_MaxParameterSize{ get { return 0; } }
		public static uint Label_PropertyID{ get { return 65538; } }
		#endregion
		#endregion

		#region Methods
		/// <summary>
		/// Assigns through the setters, so validation applies and subscribers get one event per
		/// accepted field. Derived classes may override it, and the constructor calls it.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			RSVD4_RESERVED = "";
			ID = 0;
			Label = "";
		}

		/// <summary>
		/// Copies field by field through the setters. A null argument throws
		/// NullReferenceException.
		/// </summary>
		public void SetValues( CStackDevRSVD4 stackdevrsvd4)
		{
			RSVD4_RESERVED = stackdevrsvd4.RSVD4_RESERVED;
			ID = stackdevrsvd4.ID;
			Label = stackdevrsvd4.Label;
		}

		/// <summary>
		/// Two instances are equal when all three backing fields match. Strings are compared by
		/// value with ==. A null or other-typed argument gives false.
		/// </summary>
		public override bool Equals( object other )
		{
			return ( ( other is CStackDevRSVD4 ) &&
				( _StackDevRSVD4.RSVD4_RESERVED == ((CStackDevRSVD4)(other))._StackDevRSVD4.RSVD4_RESERVED ) &&
				( _StackDevRSVD4.ID == ((CStackDevRSVD4)(other))._StackDevRSVD4.ID ) &&
				( _StackDevRSVD4.Label == ((CStackDevRSVD4)(other))._StackDevRSVD4.Label ) );

		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// The checks are joined with ||, so the result is true when any single field passes its
		/// check, not only when all do.
		/// </summary>
		public virtual bool IsValid()
		{
			return( IsValidRSVD4_RESERVED(_StackDevRSVD4.RSVD4_RESERVED)
				|| IsValidID(_StackDevRSVD4.ID)
				|| IsValidLabel(_StackDevRSVD4.Label));
		}

		/// <summary>
		/// Body layout: the RSVD4_RESERVED string chunk, then the 4-byte ID, then the Label string
		/// chunk. SetPayloadData reads the fields in this same order.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool rtn = true;
			C1Packet.InitPayload( out payload, 0x067E, 2);

			try
			{
				C1Packet.SPayload s1 = C1Packet.CreateStringPayload( _StackDevRSVD4.RSVD4_RESERVED);
				C1Packet.SPayload s2 = C1Packet.CreateStringPayload( _StackDevRSVD4.Label);

				uint index = 0;
				// Each string chunk's size is its PayloadLength, plus 4 for ID. For example,
				// chunks of 6 and 11 bytes give 6 + 4 + 11 = 21 bytes, with ID at offset 6 and
				// Label at offset 10.
				uint length = s1.Header.PayloadLength + 4 + s2.Header.PayloadLength;
				payload.Payload = new byte[length];
				C1Packet.PayloadToByteArray( s1).CopyTo( payload.Payload, (long)index);
				index += s1.Header.PayloadLength;
				// BitConverter writes the ID in the machine's byte order, little-endian on common
				// platforms.
				System.BitConverter.GetBytes( _StackDevRSVD4.ID).CopyTo( payload.Payload, (long)index);
				index += 4;
				C1Packet.PayloadToByteArray( s2).CopyTo( payload.Payload, (long)index);
				index += s2.Header.PayloadLength;

				// Runs last, once Payload holds the full body.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{ 
				// Any exception inside the try gives false. The payload may then be initialised
				// but only partly filled.
				rtn = false;
			}

			return rtn;
		}

		/// <summary>
		/// Parses a 0x067E payload back into the properties, in the order GetPayloadData wrote
		/// them. Returns false for any other type or on any exception. Values still go through the
		/// setters, so invalid ones are skipped without affecting the parse.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool rtn = true;

			if( payload.Header.PayloadType == 0x067E )
			{
				try
				{
					// With notifications off, the setters below update fields quietly. Only one
					// "StackDevRSVD4" event is raised at the end.
					if( !sendNotifications )
						_SendNotification = false;
						
					uint index = 0;

					// index is passed by ref and moves past the chunk, so the ID read below starts
					// right after it.
					C1Packet.SPayload s1 = C1Packet.ByteArrayToPayload( payload.Payload, ref index);
					RSVD4_RESERVED = System.Text.Encoding.UTF8.GetString( s1.Payload );

					// With isCopy the current ID is kept, but the 4 ID bytes are still skipped so
					// that Label is read from the right offset.
					if (!isCopy)
						ID = System.BitConverter.ToUInt32( payload.Payload, (int)index);
					index += 4;
					C1Packet.SPayload s2 = C1Packet.ByteArrayToPayload( payload.Payload, ref index);
					Label = System.Text.Encoding.UTF8.GetString( s2.Payload );
                    

					if( !sendNotifications )
					{
						_SendNotification = true;
						OnPropertyChanged( "StackDevRSVD4" );
					}
				}

				catch
				{ 
					// Turns notifications back on after a failure. Fields assigned before the
					// exception keep their new values.
					_SendNotification = true;
					rtn = false;
				}
			}
			else
				rtn = false;

			return rtn;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the "4,<ID>," prefix. For ID 7 this is "4,7,".
			string configBeginning = string.Format( "{0},{1},", (ushort)4, ID );
			GetEPAConfigString( configBeginning, ref configString);
		}
		
		/// <summary>
		/// Sub-block 4 adds no config lines, so configString is left unchanged.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// nothing to do			
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending. For ID 7 the result is "4,7".
			configString = string.Format( "{0},{1}", (ushort)4, ID );
		}


		/// <summary>
		/// Sets macrostring only for sub-block 4, parameter 1, giving
		/// "&lt;prefix&gt;,&lt;RSVD4_RESERVED&gt;". Any other pair leaves it untouched.
		/// </summary>
		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
			if( subBlockNumber == 4 && parameterNumber == 1 )
				macrostring = string.Format( "{0},{1}", prefix, RSVD4_RESERVED );
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the MaxParameterSize values: 0 + 0, so the result is "0". Label is not counted.
			uint maxPayloadLength = RSVD4_RESERVED_MaxParameterSize + 
                	ID_MaxParameterSize;
            
			payloadLength = string.Format( "{0}", maxPayloadLength );
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends RSVD4_RESERVED without padding. As that value can only be empty, payload is
			// unchanged.
			payload += RSVD4_RESERVED;
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// nothing to do
		}

		protected bool IsValidRSVD4_RESERVED( string rsvd4_reserved )
		{
			bool isValid = true;
			// The length comparisons widen the int to uint. With both bounds 0, only a zero-length
			// string is accepted.
			if( rsvd4_reserved == null || rsvd4_reserved.Length < RSVD4_RESERVED_Min || rsvd4_reserved.Length > RSVD4_RESERVED_Max )
				isValid = false;

			return isValid;
		}

		protected bool IsValidID( uint id )
		{
			bool isValid = true;
			if( id < ID_Min || id > ID_Max )
				isValid = false;
			else
			{
				// With ID_Increment 1, id % 1 is always 0, so this branch never rejects. Min and
				// Max are exempt from the step rule in any case.
				if( (id % ID_Increment != 0) && (id != ID_Min) && (id != ID_Max) )
					isValid = false;
			}

			return isValid;
		}

		protected bool IsValidLabel( string label )
		{
			bool isValid = true;
			if( label == null || label.Length < Label_Min || label.Length > Label_Max )
				isValid = false;

			return isValid;
		}
		#endregion

    #region Notification
	public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises the event only when a handler is attached and _SendNotification is true.
    /// SetPayloadData clears the flag during bulk loads.
    /// </summary>
    protected virtual void OnPropertyChanged( string name )
    {
        if( PropertyChanged != null && _SendNotification)
            PropertyChanged( this, new PropertyChangedEventArgs( name ));
    }
    #endregion
	#region Private Members
		/// <summary>
		/// Backing store for the properties. The setters write to it only after validation, while
		/// Equals and the payload code read it directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet= CharSet.Auto)] 
		private struct SStackDevRSVD4
		{
			public string RSVD4_RESERVED;
			public uint ID;
			public string Label;
		}
		private SStackDevRSVD4 _StackDevRSVD4;
        /// <summary>
        /// Cleared only inside SetPayloadData, and restored on both its success path and its
        /// failure path.
        /// </summary>
        private bool _SendNotification = true;
    #endregion
}

/// <summary>
/// Sub-block 8 settings: two strings, an enable byte, an ID and a label, with the same validation,
/// notification and serialization pattern as CStackDevRSVD4.
/// </summary>
public class CStackDevSMTP : INotifyPropertyChanged
{
	#region Members and Attributes
		#region Constructors and Destructor
		/// <summary>
		/// Sets all three strings to empty before defaults are applied, so the getters never return
		/// null.
		/// </summary>
		public CStackDevSMTP()
		{
			_StackDevSMTP.SMTP_EMAIL_GROUP = string.Empty;
			_StackDevSMTP.SMTP_EMAIL_ROUTING = string.Empty;
			_StackDevSMTP.Label = string.Empty;
			SetDefaultValues();
		}

		public CStackDevSMTP( CStackDevSMTP stackdevsmtp) : this()
		{
			SetValues(stackdevsmtp);
		}

		~CStackDevSMTP()
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Accepts null-free strings of up to SMTP_EMAIL_GROUP_Max (129) characters. Longer ones
		/// are dropped silently.
		/// </summary>
		public string SMTP_EMAIL_GROUP
		{
			get { return _StackDevSMTP.SMTP_EMAIL_GROUP; }
			set 
			{ 
				string tmp = value;
				if( IsValidSMTP_EMAIL_GROUP( tmp ) )
				{
					_StackDevSMTP.SMTP_EMAIL_GROUP = tmp;
					OnPropertyChanged( "SMTP_EMAIL_GROUP" );
				}
			}
		}

		/// <summary>
		/// Accepts up to 128 characters. A null or longer value keeps the old value and raises no
		/// event.
		/// </summary>
		public string SMTP_EMAIL_ROUTING
		{
			get { return _StackDevSMTP.SMTP_EMAIL_ROUTING; }
			set 
			{ 
				string tmp = value;
				if( IsValidSMTP_EMAIL_ROUTING( tmp ) )
				{
					_StackDevSMTP.SMTP_EMAIL_ROUTING = tmp;
					OnPropertyChanged( "SMTP_EMAIL_ROUTING" );
				}
			}
		}

		public byte SMTP_ENABLE
		{
			get { return _StackDevSMTP.SMTP_ENABLE; }
			set 
			{ 
				byte tmp = value;
				// Clamps to the range 0..2 before validation. For example, 7 becomes 2 and is
				// stored, so no byte is ever rejected here.
				if( tmp > SMTP_ENABLE_Max  ) { tmp = SMTP_ENABLE_Max; }
				if( tmp < SMTP_ENABLE_Min  ) { tmp = SMTP_ENABLE_Min; }
				if( IsValidSMTP_ENABLE( tmp ) )
				{
					_StackDevSMTP.SMTP_ENABLE = tmp;
					OnPropertyChanged( "SMTP_ENABLE" );
				}
			}
		}

		public uint ID
		{
			get { return _StackDevSMTP.ID; }
			set 
			{ 
				uint tmp = value;
				if( tmp > ID_Max  ) { tmp = ID_Max; }
				if( tmp < ID_Min  ) { tmp = ID_Min; }
				if( IsValidID( tmp ) )
				{
					_StackDevSMTP.ID = tmp;
					OnPropertyChanged( "ID" );
				}
			}
		}

		public string Label
		{
			get { return _StackDevSMTP.Label; }
			set 
			{ 
				string tmp = value;
				if( IsValidLabel( tmp ) )
				{
					_StackDevSMTP.Label = tmp;
					OnPropertyChanged( "Label" );
				}
			}
		}
		#endregion

		#region Constants
		/// <summary>
		/// String Max and Min bound the length. SMTP_ENABLE's Max and Min bound its value.
		/// MaxParameterSize sets the fixed widths used by the EPA command payload.
		/// </summary>
		public static uint SMTP_EMAIL_GROUP_Max{ get { return 129; } }
		public static uint SMTP_EMAIL_GROUP_Min{ get { return 0; } }
		public static uint SMTP_EMAIL_GROUP_Default{ get { return 1; } }
		public static uint SMTP_EMAIL_GROUP_Increment{ get { return 1; } }
		public static byte SMTP_EMAIL_GROUP_Precision{ get { return 1; } }
		public static bool SMTP_EMAIL_GROUP_ReadOnly{ get { return false; } }
		public static uint SMTP_EMAIL_GROUP_ArrayCount{ get { return 0; } }
		public static string SMTP_EMAIL_GROUP_Description{ get { return "EMAIL_GROUP"; } }
		public static uint SMTP_EMAIL_GROUP_ParameterNumber{ get { return 1; } }
		public static uint SMTP_EMAIL_GROUP_MaxParameterSize{ get { return 128; } }
		public static uint SMTP_EMAIL_GROUP_PropertyID{ get { return 1123; } }
		public static uint SMTP_EMAIL_ROUTING_Max{ get { return 128; } }
		public static uint SMTP_EMAIL_ROUTING_Min{ get { return 0; } }
		public static uint SMTP_EMAIL_ROUTING_Default{ get { return 1; } }
		public static uint SMTP_EMAIL_ROUTING_Increment{ get { return 1; } }
		public static byte SMTP_EMAIL_ROUTING_Precision{ get { return 1; } }
		public static bool SMTP_EMAIL_ROUTING_ReadOnly{ get { return false; } }
		public static uint SMTP_EMAIL_ROUTING_ArrayCount{ get { return 0; } }
		public static string SMTP_EMAIL_ROUTING_Description{ get { return "EMAIL_ROUTING"; } }
		public static uint SMTP_EMAIL_ROUTING_ParameterNumber{ get { return 2; } }
		public static uint SMTP_EMAIL_ROUTING_MaxParameterSize{ get { return 128; } }
		public static uint SMTP_EMAIL_ROUTING_PropertyID{ get { return 1124; } }
		public static byte SMTP_ENABLE_Max{ get { return 2; } }
		public static byte SMTP_ENABLE_Min{ get { return 0; } }
		public static byte SMTP_ENABLE_Default{ get { return 0; } }
		public static byte SMTP_ENABLE_Increment{ get { return 1; } }
		public static byte SMTP_ENABLE_Precision{ get { return 1; } }
		public static bool SMTP_ENABLE_ReadOnly{ get { return false; } }
		public static uint SMTP_ENABLE_ArrayCount{ get { return 0; } }
		public static string SMTP_ENABLE_Description{ get { return "ENABLE"; } }
		public static uint SMTP_ENABLE_ParameterNumber{ get { return 3; } }
		public static uint SMTP_ENABLE_MaxParameterSize{ get { return 4; } }
		public static uint SMTP_ENABLE_PropertyID{ get { return 1125; } }
		public static uint ID_Max{ get { return 0xFFFFFF00; } }
		public static uint ID_Min{ get { return 0; } }
		public static uint ID_Default{ get { return 0; } }
		public static uint ID_Increment{ get { return 1; } }
		public static byte ID_Precision{ get { return 1; } }
		public static bool ID_ReadOnly{ get { return false; } }
		public static uint ID_ArrayCount{ get { return 0; } }
		public static string ID_Description{ get { return ""; } }
		public static uint ID_ParameterNumber{ get { return 0; } }
		public static uint ID_MaxParameterSize{ get { return 0; } }
		public static uint ID_PropertyID{ get { return 1582; } }
		public static uint Label_Max{ get { return 255; } }
		public static uint Label_Min{ get { return 0; } }
		public static uint Label_Default{ get { return 0; } }
		public static uint Label_Increment{ get { return 1; } }
		public static byte Label_Precision{ get { return 1; } }
		public static bool Label_ReadOnly{ get { return false; } }
		public static uint Label_ArrayCount{ get { return 0; } }
		public static string Label_Description{ get { return ""; } }
		public static uint Label_ParameterNumber{ get { return 0; } }
		public static uint Label_MaxParameterSize{ get { return 0; } }
		public static uint Label_PropertyID{ get { return 65538; } }
		#endregion
		#endregion

		#region Methods
		/// <summary>
		/// Each assignment passes through a setter, so each accepted value raises its own event
		/// when handlers exist.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			SMTP_EMAIL_GROUP = "";
			SMTP_EMAIL_ROUTING = "";
			SMTP_ENABLE = 0;
			ID = 0;
			Label = "";
		}

		/// <summary>
		/// Copies through the setters, so clamping and length checks apply again. A null source
		/// throws NullReferenceException.
		/// </summary>
		public void SetValues( CStackDevSMTP stackdevsmtp)
		{
			SMTP_EMAIL_GROUP = stackdevsmtp.SMTP_EMAIL_GROUP;
			SMTP_EMAIL_ROUTING = stackdevsmtp.SMTP_EMAIL_ROUTING;
			SMTP_ENABLE = stackdevsmtp.SMTP_ENABLE;
			ID = stackdevsmtp.ID;
			Label = stackdevsmtp.Label;
		}

		/// <summary>
		/// Equal only when all five backing fields match. Strings are compared by value.
		/// </summary>
		public override bool Equals( object other )
		{
			return ( ( other is CStackDevSMTP ) &&
				( _StackDevSMTP.SMTP_EMAIL_GROUP == ((CStackDevSMTP)(other))._StackDevSMTP.SMTP_EMAIL_GROUP ) &&
				( _StackDevSMTP.SMTP_EMAIL_ROUTING == ((CStackDevSMTP)(other))._StackDevSMTP.SMTP_EMAIL_ROUTING ) &&
				( _StackDevSMTP.SMTP_ENABLE == ((CStackDevSMTP)(other))._StackDevSMTP.SMTP_ENABLE ) &&
				( _StackDevSMTP.ID == ((CStackDevSMTP)(other))._StackDevSMTP.ID ) &&
				( _StackDevSMTP.Label == ((CStackDevSMTP)(other))._StackDevSMTP.Label ) );

		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Joined with ||: one valid field is enough for true.
		/// </summary>
		public virtual bool IsValid()
		{
			return( IsValidSMTP_EMAIL_GROUP(_StackDevSMTP.SMTP_EMAIL_GROUP)
				|| IsValidSMTP_EMAIL_ROUTING(_StackDevSMTP.SMTP_EMAIL_ROUTING)
				|| IsValidSMTP_ENABLE(_StackDevSMTP.SMTP_ENABLE)
				|| IsValidID(_StackDevSMTP.ID)
				|| IsValidLabel(_StackDevSMTP.Label));
		}

		/// <summary>
		/// Body layout: EMAIL_GROUP chunk, EMAIL_ROUTING chunk, one SMTP_ENABLE byte, 4-byte ID,
		/// then the Label chunk.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool rtn = true;
			C1Packet.InitPayload( out payload, 0x0682, 2);

			try
			{
				C1Packet.SPayload s1 = C1Packet.CreateStringPayload( _StackDevSMTP.SMTP_EMAIL_GROUP);
				C1Packet.SPayload s2 = C1Packet.CreateStringPayload( _StackDevSMTP.SMTP_EMAIL_ROUTING);
				C1Packet.SPayload s3 = C1Packet.CreateStringPayload( _StackDevSMTP.Label);

				uint index = 0;
				// For example, chunks of 10, 12 and 8 bytes give 10 + 12 + 1 + 4 + 8 = 35 bytes.
				// ENABLE sits at offset 22, ID at 23..26 and Label at 27.
				uint length = s1.Header.PayloadLength + s2.Header.PayloadLength + 1 + 4 + s3.Header.PayloadLength;
				payload.Payload = new byte[length];
				C1Packet.PayloadToByteArray( s1).CopyTo( payload.Payload, (long)index);
				index += s1.Header.PayloadLength;
				C1Packet.PayloadToByteArray( s2).CopyTo( payload.Payload, (long)index);
				index += s2.Header.PayloadLength;
				// Writes SMTP_ENABLE as a single raw byte, and the post-increment moves index to
				// the ID slot.
				payload.Payload[index++] = _StackDevSMTP.SMTP_ENABLE;
				System.BitConverter.GetBytes( _StackDevSMTP.ID).CopyTo( payload.Payload, (long)index);
				index += 4;
				C1Packet.PayloadToByteArray( s3).CopyTo( payload.Payload, (long)index);
				index += s3.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{ 
				rtn = false;
			}

			return rtn;
		}

		/// <summary>
		/// Reads a 0x0682 payload in the order GetPayloadData wrote it. Any other type, or any
		/// exception, returns false.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool rtn = true;

			if( payload.Header.PayloadType == 0x0682 )
			{
				try
				{
					// Turns notifications off for the bulk load. They are turned back on below,
					// with one "StackDevSMTP" event.
					if( !sendNotifications )
						_SendNotification = false;
						
					uint index = 0;

					C1Packet.SPayload s1 = C1Packet.ByteArrayToPayload( payload.Payload, ref index);
					SMTP_EMAIL_GROUP = System.Text.Encoding.UTF8.GetString( s1.Payload );
                    
					C1Packet.SPayload s2 = C1Packet.ByteArrayToPayload( payload.Payload, ref index);
					SMTP_EMAIL_ROUTING = System.Text.Encoding.UTF8.GetString( s2.Payload );
					// The raw byte goes through the setter, so a value above 2 is clamped to 2.
					SMTP_ENABLE = payload.Payload[index++];

					// isCopy keeps the existing ID. The 4 bytes are still skipped so that Label
					// stays aligned.
					if (!isCopy)
						ID = System.BitConverter.ToUInt32( payload.Payload, (int)index);
					index += 4;
					C1Packet.SPayload s3 = C1Packet.ByteArrayToPayload( payload.Payload, ref index);
					Label = System.Text.Encoding.UTF8.GetString( s3.Payload );
                    

					if( !sendNotifications )
					{
						_SendNotification = true;
						OnPropertyChanged( "StackDevSMTP" );
					}
				}

				catch
				{ 
					// Restores notifications after an error. Fields already assigned stay changed.
					_SendNotification = true;
					rtn = false;
				}
			}
			else
				rtn = false;

			return rtn;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Prefix "8,<ID>,". For ID 5 this is "8,5,".
			string configBeginning = string.Format( "{0},{1},", (ushort)8, ID );
			GetEPAConfigString( configBeginning, ref configString);
		}
		
		/// <summary>
		/// Appends one CRLF-terminated line for each of parameters 1 to 3. For ID 5 and group "ops"
		/// the first line is "8,5,8,1,ops".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)1, SMTP_EMAIL_GROUP );
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)2, SMTP_EMAIL_ROUTING );
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)8, (ushort)3, SMTP_ENABLE );
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with "8,<ID>", for example "8,5".
			configString = string.Format( "{0},{1}", (ushort)8, ID );
		}


		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
			// Only sub-block 8 with parameters 1 to 3 sets macrostring to "<prefix>,<value>". Any
			// other input leaves it as it was.
			if( subBlockNumber == 8 )
			{
				switch( parameterNumber )
				{
					case 1:
						macrostring = string.Format( "{0},{1}", prefix, SMTP_EMAIL_GROUP );
						break;

					case 2:
						macrostring = string.Format( "{0},{1}", prefix, SMTP_EMAIL_ROUTING );
						break;

					case 3:
						macrostring = string.Format( "{0},{1}", prefix, SMTP_ENABLE );
						break;

				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 128 + 128 + 4 + 0 gives "260". Label is not part of this length.
			uint maxPayloadLength = SMTP_EMAIL_GROUP_MaxParameterSize + 
                	SMTP_EMAIL_ROUTING_MaxParameterSize + 
                	SMTP_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            
			payloadLength = string.Format( "{0}", maxPayloadLength );
		}

		/// <summary>
		/// Fixed-width layout: each string is padded with '\0' to 128 characters, then ENABLE is
		/// written by C1Packet at width SMTP_ENABLE_MaxParameterSize (4). SetEPACommandPayload
		/// reads back the same widths.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += SMTP_EMAIL_GROUP.PadRight((int)SMTP_EMAIL_GROUP_MaxParameterSize, '\0');
			payload += SMTP_EMAIL_ROUTING.PadRight((int)SMTP_EMAIL_ROUTING_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString( SMTP_ENABLE, SMTP_ENABLE_MaxParameterSize, SMTP_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Reads the fixed-width layout that GetEPACommandPayload writes: 128 characters for each
		/// string, then ENABLE starting at offset 256.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Substring throws ArgumentOutOfRangeException if payload is shorter than needed. Trim
			// removes the '\0' padding from both ends.
			SMTP_EMAIL_GROUP = payload.Substring( index, (int)SMTP_EMAIL_GROUP_MaxParameterSize ).Trim(new char[]{ '\0' });
			index += (int)SMTP_EMAIL_GROUP_MaxParameterSize;
			SMTP_EMAIL_ROUTING = payload.Substring( index, (int)SMTP_EMAIL_ROUTING_MaxParameterSize ).Trim(new char[]{ '\0' });
			index += (int)SMTP_EMAIL_ROUTING_MaxParameterSize;
			// Convert.ToByte throws OverflowException above 255. Smaller values are then clamped
			// by the setter to at most 2.
			SMTP_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber( payload, ref index, SMTP_ENABLE_MaxParameterSize));
		}

		protected bool IsValidSMTP_EMAIL_GROUP( string smtp_email_group )
		{
			bool isValid = true;
			// A length check only. For example, a 130-character string fails, while an empty
			// string passes because Min is 0.
			if( smtp_email_group == null || smtp_email_group.Length < SMTP_EMAIL_GROUP_Min || smtp_email_group.Length > SMTP_EMAIL_GROUP_Max )
				isValid = false;

			return isValid;
		}

		protected bool IsValidSMTP_EMAIL_ROUTING( string smtp_email_routing )
		{
			bool isValid = true;
			if( smtp_email_routing == null || smtp_email_routing.Length < SMTP_EMAIL_ROUTING_Min || smtp_email_routing.Length > SMTP_EMAIL_ROUTING_Max )
				isValid = false;

			return isValid;
		}

		protected bool IsValidSMTP_ENABLE( byte smtp_enable )
		{
			bool isValid = true;
			if( smtp_enable < SMTP_ENABLE_Min || smtp_enable > SMTP_ENABLE_Max )
				isValid = false;
			else
			{
				// With increment 1 every in-range byte passes, so only the range test can reject a
				// value.
				if( (smtp_enable % SMTP_ENABLE_Increment != 0) && (smtp_enable != SMTP_ENABLE_Min) && (smtp_enable != SMTP_ENABLE_Max) )
					isValid = false;
			}

			return isValid;
		}

		protected bool IsValidID( uint id )
		{
			bool isValid = true;
			if( id < ID_Min || id > ID_Max )
				isValid = false;
			else
			{
				// ID_Increment is 1, so this step test never fails. Validity rests only on the
				// 0..ID_Max range.
				if( (id % ID_Increment != 0) && (id != ID_Min) && (id != ID_Max) )
					isValid = false;
			}

			return isValid;
		}

		protected bool IsValidLabel( string label )
		{
			bool isValid = true;
			if( label == null || label.Length < Label_Min || label.Length > Label_Max )
				isValid = false;

			return isValid;
		}
		#endregion

    #region Notification
	public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Suppressed while SetPayloadData has _SendNotification cleared. Otherwise each accepted
    /// setter change reaches any attached handler.
    /// </summary>
    protected virtual void OnPropertyChanged( string name )
    {
        if( PropertyChanged != null && _SendNotification)
            PropertyChanged( this, new PropertyChangedEventArgs( name ));
    }
    #endregion
	#region Private Members
		/// <summary>
		/// Holds the validated values. Equals and GetPayloadData read it directly, bypassing the
		/// property getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet= CharSet.Auto)] 
		private struct SStackDevSMTP
		{
			public string SMTP_EMAIL_GROUP;
			public string SMTP_EMAIL_ROUTING;
			public byte SMTP_ENABLE;
			public uint ID;
			public string Label;
		}
		private SStackDevSMTP _StackDevSMTP;
        /// <summary>
        /// Defaults to true. SetPayloadData clears it only when called with sendNotifications
        /// false, and sets it back on exit or failure.
        /// </summary>
        private bool _SendNotification = true;
    #endregion
}
}

#pragma warning restore 1591

#define EPPT

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using System.Collections.Generic;


namespace GardeLor
{
	#region RAMPINFORMATION Command

	/// <summary>
	/// Provides notification that the command has been changed
	/// </summary>
	public class CRAMPINFORMATIONCmd
	{
		// A local instance of the RAMPINFORMATION
		private CRAMPINFORMATION _RAMPINFORMATION = new CRAMPINFORMATION();

		/// <summary>
		/// Initializes a new instance of the RAMPINFORMATIONCmd Command
		/// </summary>
		public CRAMPINFORMATIONCmd()
		{
			// Set Default values
			SetDefaultValues();
		}
 
		/// <summary>
		/// Initializes a new instance of the RAMPINFORMATIONCmd command
		/// </summary>
		/// <param name="rampinformationcmd">The RAMPINFORMATIONCmd data to copy</param>
		public CRAMPINFORMATIONCmd( CRAMPINFORMATIONCmd rampinformationcmd ) : this()
		{
			// Set the values
			SetValues( rampinformationcmd );
		}

		/// <summary>
		/// Deinitializes the RAMPINFORMATIONCmd class
		/// </summary>
		~CRAMPINFORMATIONCmd()
		{
		}

		/// <summary>
		/// Gets or sets the RAMPINFORMATION value or command parameter
		/// </summary>
		public CRAMPINFORMATION RAMPINFORMATION
		{
			// This returns the live instance, so changes made through it change this command.
			get
			{
				// Return the command RAMPINFORMATION
				return _RAMPINFORMATION;
			}
			// The setter stores the given reference as is, without copying. SetValues makes a copy
			// instead. Every other member dereferences this value, so it must not be null.
			set
			{
				// Set the oommand RAMPINFORMATION
				_RAMPINFORMATION = value;
			}
		}
  
		/// <summary>
		/// Sets the parameters of a RAMPINFORMATIONCmd command
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Set the default value for RAMPINFORMATION
			RAMPINFORMATION.SetDefaultValues();

			// Set the RAMPINFORMATION ID
			RAMPINFORMATION.ID = 1;
		}


		/// <summary>
		/// Sets the parameters of a RAMPINFORMATIONCmd command
		/// </summary>
		/// <param name="rampinformationcmd">The RAMPINFORMATION properties used to construct the class</param>
		public void SetValues(CRAMPINFORMATIONCmd rampinformationcmd)
		{
			// Set the RAMPINFORMATION properties
			RAMPINFORMATION = new CRAMPINFORMATION(rampinformationcmd.RAMPINFORMATION);
		}

		/// <summary>
		/// Compares two RAMPINFORMATION command instances for equality
		/// </summary>
		/// <param name="other">The other RAMPINFORMATION command instance to test for equality</param>
		/// <returns>True if the two instances are equal, otherwise false</returns>
		public override bool Equals(object other)
		{
			// If we are provided with an instance
			return( ( other is CRAMPINFORMATIONCmd ) ? ( _RAMPINFORMATION.Equals( ((CRAMPINFORMATIONCmd) other)._RAMPINFORMATION ) ) : ( false ) )
				;
		}

		/// <summary>
		/// Gets the HashCode for the CRAMPINFORMATIONCmd command
		/// </summary>
		/// <returns>The HashCode for the command</returns>
		public override int GetHashCode( )
		{
			// Base GetHashCode on value type
			return base.GetHashCode( );
		}

		/// <summary>
		/// Determines if the class instance values are valid
		/// </summary>
		/// <returns></returns>
		public virtual bool IsValid()
		{
			// Initialize local variable
			bool isvalid = true;

			// Return true if the command values are valid
			return( isvalid );
		}

		/// <summary>
		/// Assembles EPA packet data based on class attributes
		/// </summary>
		/// <returns>Returns an SEPAPacket structure that contains the command packet data</returns>
		public virtual C1Packet.SPacket GetPacketData()
		{
			// Initialize local variables;

			C1Packet.SPacket packet;

			// This type must match the check in SetPacketData. A packet built here is read back
			// only when both use ERAMPINFORMATION.
			C1Packet.InitPacket( out packet, (uint) CEPPTProtocol.EInterpretPayload.ERAMPINFORMATION, (uint) CEPPTProtocol.EDeviceID.ERoom);

			// Update command parameter values
			C1Packet.SPayload rampinformationpacket;

			// Get the RAMPINFORMATION packet data
			_RAMPINFORMATION.GetPayloadData( out rampinformationpacket );

			// Set the starting source position
			uint sourceposition = 0;

			// Set the ending source position
			uint sourceendposition = rampinformationpacket.Header.PayloadLength;

			// Set the packet payload size
			packet.Payload.Payload = new byte[sourceendposition];

			// Copy the command packet data into the payload
			C1Packet.PayloadToByteArray( rampinformationpacket ).CopyTo( packet.Payload.Payload, sourceposition );

			// Increment the source position
			sourceposition += rampinformationpacket.Header.PayloadLength;

			// Calculate and update the command and packet lengths
			C1Packet.CalculatePacketLength( ref packet );

			// Return the packet data back to the host
			return( packet );
		}

		/// <summary>
		/// Sets command properties using EPA packet data
		/// </summary>
		/// <param name="packet">The EPA packet data</param>
		/// <returns>True if packet properties were set from packet data, otherwise false</returns>
		public virtual bool SetPacketData( C1Packet.SPacket packet )
		{
			// Initialize local variables;
			bool success = true;

			// Check to ensure payload type is valid
			if( packet.Payload.Header.PayloadType == (uint) CEPPTProtocol.EInterpretPayload.ERAMPINFORMATION )
			{
				// Any exception from parsing or from SetPayloadData makes this method return
				// false. Fields already set before the exception keep their new values.
				try
				{
					// Initialize local variables;

					// Set the RAMPINFORMATION command packet length and index
					uint rampinformationlength = 0;

					// Get the RAMPINFORMATION packet data
					C1Packet.SPayload rampinformationpayload = C1Packet.ByteArrayToPayload( packet.Payload.Payload, ref rampinformationlength );

					// Set the RAMPINFORMATION command packet data
					RAMPINFORMATION.SetPayloadData( rampinformationpayload );
				}
				catch
				{
					// Unable to convert the data, set to error
					success = false;
				}
			}
			else
			{
				// Invalid payload type, set to error
				success = false;
			}

			// Return the final success
			return( success );
		}

		/// <summary>
		/// Creates the command type string value of the command
		/// </summary>
		/// <param name="commandType">The command type string value</param>
		public virtual void GetEPACommandTypeString( ref string commandType )
		{
			// Set the command type
			commandType = ( (byte) CEPPTProtocol.EInterpretPayload.ERAMPINFORMATION ).ToString( );
		}

		/// <summary>
		/// Creates the payload length of the command class
		/// </summary>
		/// <param name="payloadLength">The payload length string value</param>
		public virtual void GetEPACommandPayloadLength( ref string payloadLength )
		{
			// The length string comes from the wrapped object's parameter sizes, not from the
			// binary packet built by GetPacketData.
			_RAMPINFORMATION.GetEPAPayloadLength( ref payloadLength );
		}

		/// <summary>
		/// Creates the comamnd payload values as an CSV string
		/// </summary>
		/// <param name="payload">The payload value as CSV string</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Initialize the output value for the command payload data
			payload = string.Empty;

			// Get the command parameter string values and append it to the payload
			_RAMPINFORMATION.GetEPACommandPayload( ref payload );
		}

		/// <summary>
		/// Set the command properties using the CSV payload
		/// </summary>
		/// <param name="payload">The CSV payload</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Set the RAMPINFORMATION string information
			_RAMPINFORMATION.SetEPACommandPayload( payload );
		}

		/// <summary>
		/// Equality is delegated to the wrapped object's Equals.
		/// </summary>
		public bool RAMPINFORMATIONEquals( CRAMPINFORMATION other )
		{
			// Check for equality to the other RAMPINFORMATION
			return ( _RAMPINFORMATION.Equals( other ) );
		}

	} // End of command class

	#endregion // End of RAMPINFORMATIONCmd

	#region RESET Command

	/// <summary>
	/// Provides notification that the command has been changed
	/// </summary>
	public class CRESET : INotifyPropertyChanged
	{
		// Structure is used to internal hold data values that should not or need not be externalized
		[StructLayout( LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto )]
		private struct SRESET
		{
			/// <summary>
			/// The value is held as a decimal but travels in the binary payload as a 4-byte float.
			/// The read side casts back to decimal, which keeps at most 7 significant digits.
			/// Values in range with 0.01 steps need at most 6 digits.
			/// </summary>
			public decimal RESET_BXN;
			public decimal RESET_MSGL;
			public string RESET_MSG;

			/// <summary>
			/// The ID is part of the binary payload and the config prefix, but it is not part of
			/// the CSV payload or the per-parameter macro lines.
			/// </summary>
			public uint ID;
		}

		// A local instance of the structure
		private SRESET _RESET;
		/// <summary>
		/// This is cleared only while SetPayloadData runs with sendNotifications false. While it is
		/// false, OnPropertyChanged raises nothing.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// Initializes a new instance of the RESET Command
		/// </summary>
		public CRESET()
		{
			// Initialize local variables
			_RESET.RESET_MSG				= string.Empty;

			// Set the default values
			SetDefaultValues();
		}
 
		/// <summary>
		/// Initializes a new instance of the RESET command
		/// </summary>
		/// <param name="reset">The RESET data to copy</param>
		public CRESET( CRESET reset ) : this()
		{
			// Set the values
			SetValues( reset );
		}

		/// <summary>
		/// Deinitializes the RESET class
		/// </summary>
		~CRESET()
		{
		}

		/// <summary>
		/// Gets or sets the RESET_BXN value or command parameter
		/// </summary>
		public decimal RESET_BXN
		{
			get
			{
				// Return the local value of RESET_BXN
				return _RESET.RESET_BXN;
			}
			set
			{
				// Validate the new value
				decimal temp = value;
				// Out-of-range input is clamped rather than rejected. For example, 12000 becomes
				// 9999.00 and -1500 becomes -999.00. These bounds are repeated in
				// RESET_BXN_Max/Min and IsValidRESET_BXN, and all three must agree.
				if( temp > 9999.00m )
				{
					temp = 9999.00m;
				}
				if( temp < -999.00m )
				{
					temp = -999.00m;
				}
				// An off-increment value is dropped silently. The field keeps its old value, no
				// notification is raised, and no exception is thrown. Any accepted value notifies,
				// even when it equals the current one.
				if( IsValidRESET_BXN( temp ) )
				{
					// Set the local RESET_BXN value
					_RESET.RESET_BXN = temp;
					// Notify any subscribers of change in one of the class values of the change
					OnPropertyChanged( "RESET_BXN" );
				}
			}
		}
 
		/// <summary>
		/// Gets or sets the RESET_MSGL value or command parameter
		/// </summary>
		public decimal RESET_MSGL
		{
			get
			{
				// Return the local value of RESET_MSGL
				return _RESET.RESET_MSGL;
			}
			set
			{
				// Validate the new value
				decimal temp = value;
				// Same clamping as RESET_BXN: 12000 becomes 9999.00 and -1500 becomes -999.00.
				// These bounds are repeated in RESET_MSGL_Max/Min and IsValidRESET_MSGL.
				if( temp > 9999.00m )
				{
					temp = 9999.00m;
				}
				if( temp < -999.00m )
				{
					temp = -999.00m;
				}
				// An off-increment value such as 1.005 leaves the field unchanged and raises no
				// notification.
				if( IsValidRESET_MSGL( temp ) )
				{
					// Set the local RESET_MSGL value
					_RESET.RESET_MSGL = temp;
					// Notify any subscribers of change in one of the class values of the change
					OnPropertyChanged( "RESET_MSGL" );
				}
			}
		}
 
		/// <summary>
		/// Gets or sets the RESET_MSG value or command parameter
		/// </summary>
		public string RESET_MSG
		{
			get
			{
				// Return the local value of RESET_MSG
				return _RESET.RESET_MSG;
			}
			set
			{
				// Validate the new value
				string temp = value;
				// A null value, or a string over 8192 chars, is ignored rather than truncated. The
				// previous message is kept.
				if( IsValidRESET_MSG( temp ) )
				{
					// Set the local RESET_MSG value
					_RESET.RESET_MSG = temp;
					// Notify any subscribers of change in one of the class values of the change
					OnPropertyChanged( "RESET_MSG" );
				}
			}
		}
 
		/// <summary>
		/// Gets or sets the ID value or command parameter
		/// </summary>
		public uint ID
		{
			get
			{
				// Return the local value of ID
				return _RESET.ID;
			}
			set
			{
				// Validate the new value
				uint temp = value;
				// 0xffffff00 is 4294967040. Anything larger is stored as that value.
				if( temp > 0xffffff00 )
				{
					temp = 0xffffff00;
				}
				if( temp < 0x00000000 )
				{
					temp = 0x00000000;
				}
				if( IsValidID( temp ) )
				{
					// Set the local ID value
					_RESET.ID = temp;
					// Notify any subscribers of change in one of the class values of the change
					OnPropertyChanged( "ID" );
				}
			}
		}
  
		/// <summary>
		/// Maximum allowable value for RESET_BXN
		/// </summary>
		public static decimal RESET_BXN_Max
		{
			get
			{
				// The literal 9999.00m is repeated in the setter clamp and in IsValidRESET_BXN, so
				// changing it here alone changes nothing that is enforced.
				return 9999.00m;
			}
		}

		/// <summary>
		/// Minimum allowable value for RESET_BXN
		/// </summary>
		public static decimal RESET_BXN_Min
		{
			get
			{
				return -999.00m;
			}
		}
		/// <summary>
		/// Default allowable value for RESET_BXN
		/// </summary>
		public static decimal RESET_BXN_Default
		{
			get
			{
				return 0.00m;
			}
		}

		/// <summary>
		/// Allowable increment value for RESET_BXN
		/// </summary>
		public static decimal RESET_BXN_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		/// <summary>
		/// Allowable decimal precision for RESET_BXN
		/// </summary>
 		public static byte RESET_BXN_Precision
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Determines if RESET_BXN is read only
		/// </summary>
		public static bool RESET_BXN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Number of elements that make up RESET_BXN
		/// </summary>
		public static uint RESET_BXN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// String containing the description of RESET_BXN
		/// </summary>
		public static string RESET_BXN_Description
		{
			get
			{
				return "Box Number";
			}
		}
		/// <summary>
		/// EPA parameter number representing RESET_BXN
		/// </summary>
		public static uint RESET_BXN_ParameterNumber
		{
			get
			{
				// The parameter numbers 0, 1 and 2 must match the case labels in GetEPAMacroString
				// and the (ushort) numbers in GetEPAConfigString.
				return 0;
			}
		}
		/// <summary>
		/// Maximum number of bytes in the byte array representing RESET_BXN
		/// </summary>
		public static uint RESET_BXN_MaxParameterSize
		{
			// This size is passed to both ConvertNumberToString and ConvertStringToNumber and is
			// counted in GetEPAPayloadLength. Changing it changes the CSV layout on both sides.
			get
			{
				// Return the maximum parameter size
				return 4;
			}
		}
		/// <summary>
		/// Property ID from the protocol payload ID list
		/// </summary>
		public static uint RESET_BXN_PropertyID
		{
			get
			{
				return ( (uint) CEPPTProtocol.EPropertyPayloadID.ERESET_BXN );
			}
		}
  
		/// <summary>
		/// Maximum allowable value for RESET_MSGL
		/// </summary>
		public static decimal RESET_MSGL_Max
		{
			get
			{
				return 9999.00m;
			}
		}

		/// <summary>
		/// Minimum allowable value for RESET_MSGL
		/// </summary>
		public static decimal RESET_MSGL_Min
		{
			get
			{
				return -999.00m;
			}
		}
		/// <summary>
		/// Default allowable value for RESET_MSGL
		/// </summary>
		public static decimal RESET_MSGL_Default
		{
			get
			{
				return 0.00m;
			}
		}

		/// <summary>
		/// Allowable increment value for RESET_MSGL
		/// </summary>
		public static decimal RESET_MSGL_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		/// <summary>
		/// Allowable decimal precision for RESET_MSGL
		/// </summary>
 		public static byte RESET_MSGL_Precision
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Determines if RESET_MSGL is read only
		/// </summary>
		public static bool RESET_MSGL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Number of elements that make up RESET_MSGL
		/// </summary>
		public static uint RESET_MSGL_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// String containing the description of RESET_MSGL
		/// </summary>
		public static string RESET_MSGL_Description
		{
			get
			{
				return "Message Length";
			}
		}
		/// <summary>
		/// EPA parameter number representing RESET_MSGL
		/// </summary>
		public static uint RESET_MSGL_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Maximum number of bytes in the byte array representing RESET_MSGL
		/// </summary>
		public static uint RESET_MSGL_MaxParameterSize
		{
			get
			{
				// Return the maximum parameter size
				return 4;
			}
		}
		/// <summary>
		/// Property ID from the protocol payload ID list
		/// </summary>
		public static uint RESET_MSGL_PropertyID
		{
			get
			{
				return ( (uint) CEPPTProtocol.EPropertyPayloadID.ERESET_MSGL );
			}
		}
  
		/// <summary>
		/// Maximum allowable value for RESET_MSG
		/// </summary>
		public static uint RESET_MSG_Max
		{
			get
			{
				// 0x2000 is 8192 chars. The same literal is used in IsValidRESET_MSG.
				return 0x00002000;
			}
		}

		/// <summary>
		/// Minimum allowable value for RESET_MSG
		/// </summary>
		public static uint RESET_MSG_Min
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// Default allowable value for RESET_MSG
		/// </summary>
		public static uint RESET_MSG_Default
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Allowable increment value for RESET_MSG
		/// </summary>
		public static uint RESET_MSG_Increment
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Allowable decimal precision for RESET_MSG
		/// </summary>
 		public static byte RESET_MSG_Precision
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Determines if RESET_MSG is read only
		/// </summary>
		public static bool RESET_MSG_ReadOnly
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Number of elements that make up RESET_MSG
		/// </summary>
		public static uint RESET_MSG_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// String containing the description of RESET_MSG
		/// </summary>
		public static string RESET_MSG_Description
		{
			get
			{
				return "Message";
			}
		}
		/// <summary>
		/// EPA parameter number representing RESET_MSG
		/// </summary>
		public static uint RESET_MSG_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		/// <summary>
		/// Maximum number of bytes in the byte array representing RESET_MSG
		/// </summary>
		public static uint RESET_MSG_MaxParameterSize
		{
			// A size of 0 means the message adds nothing to GetEPAPayloadLength. In the CSV
			// payload it is the unsized trailing text.
			get
			{
				// Return the maximum parameter size
				return 0;
			}
		}
		/// <summary>
		/// Property ID from the protocol payload ID list
		/// </summary>
		public static uint RESET_MSG_PropertyID
		{
			get
			{
				return ( (uint) CEPPTProtocol.EPropertyPayloadID.ERESET_MSG );
			}
		}
  
		/// <summary>
		/// Maximum allowable value for ID
		/// </summary>
		public static uint ID_Max
		{
			get
			{
				return 0xffffff00;
			}
		}

		/// <summary>
		/// Minimum allowable value for ID
		/// </summary>
		public static uint ID_Min
		{
			get
			{
				return 0x00000000;
			}
		}
		/// <summary>
		/// Default allowable value for ID
		/// </summary>
		public static uint ID_Default
		{
			get
			{
				return 0x00000000;
			}
		}

		/// <summary>
		/// Allowable increment value for ID
		/// </summary>
		public static uint ID_Increment
		{
			get
			{
				return 0x00000001;
			}
		}
		/// <summary>
		/// Allowable decimal precision for ID
		/// </summary>
 		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Determines if ID is read only
		/// </summary>
		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Number of elements that make up ID
		/// </summary>
		public static uint ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// String containing the description of ID
		/// </summary>
		public static string ID_Description
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// EPA parameter number representing ID
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// Maximum number of bytes in the byte array representing ID
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			// A size of 0 keeps the ID out of the CSV payload length. The ID is not written to the
			// CSV payload at all.
			get
			{
				// Return the maximum parameter size
				return 0;
			}
		}
		/// <summary>
		/// Property ID from the protocol payload ID list
		/// </summary>
		public static uint ID_PropertyID
		{
			get
			{
				return ( (uint) CEPPTProtocol.EPropertyPayloadID.EID );
			}
		}
  
		/// <summary>
		/// Sets the parameters of a RESET command
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Set the default value for RESET_BXN
			RESET_BXN				= 0.00m;
			// Set the default value for RESET_MSGL
			RESET_MSGL				= 0.00m;
			// Set the default value for RESET_MSG
			RESET_MSG				= "";
			// Set the default value for ID
			ID				= 0;
		}


		/// <summary>
		/// Sets the parameters of a RESET command
		/// </summary>
		/// <param name="reset">The RESET properties used to construct the class</param>
		public void SetValues(CRESET reset)
		{
			// Set the RESET_BXN value
			RESET_BXN				= reset.RESET_BXN;
			// Set the RESET_MSGL value
			RESET_MSGL				= reset.RESET_MSGL;
			// Set the RESET_MSG value
			RESET_MSG				= reset.RESET_MSG;
			// Set the ID value
			ID				= reset.ID;
		}
  
		/// <summary>
		/// Compares two RESET command instances for equality
		/// </summary>
		/// <param name="other">The other RESET command instance to test for equality</param>
		/// <returns>True if the two instances are equal, otherwise false</returns>
		public override bool Equals(object other)
		{
			// If we are provided with an instance
			return( ( other is CRESET) ? (
				( _RESET.RESET_BXN					== ((CRESET) other)._RESET.RESET_BXN )					&
				( _RESET.RESET_MSGL					== ((CRESET) other)._RESET.RESET_MSGL )					&
				( _RESET.RESET_MSG					== ((CRESET) other)._RESET.RESET_MSG )					&
				( _RESET.ID					== ((CRESET) other)._RESET.ID )					) : ( false ) );
		}

		/// <summary>
		/// Gets the HashCode for the CRESET command
		/// </summary>
		/// <returns>The HashCode for the command</returns>
		public override int GetHashCode( )
		{
			// Base GetHashCode on value type
			return base.GetHashCode( );
		}

		/// <summary>
		/// Determines if the class instance values are valid
		/// </summary>
		/// <returns></returns>
		public virtual bool IsValid()
		{
			// Initialize local variable
			bool isvalid = false;

			// Update class valid flags
			isvalid	|= IsValidRESET_BXN( _RESET.RESET_BXN );
			isvalid	|= IsValidRESET_MSGL( _RESET.RESET_MSGL );
			isvalid	|= IsValidRESET_MSG( _RESET.RESET_MSG );
			isvalid	|= IsValidID( _RESET.ID );

			// Return true if the command values are valid
			return( isvalid );
		}

		/// <summary>
		/// Assembles EPA payload data based on class attributes
		/// </summary>
		/// <param name="payload">The assembled payload data</param>
		/// <returns>True if the payload was created, otherwise false</returns>
		public virtual bool GetPayloadData( out C1Packet.SPayload payload )
		{
			// Set for success
			bool success = true;

			// The inner payload type is ERESET_PAYLOAD, distinct from the ERESET type of the outer
			// packet built by CRESETCmd. SetPayloadData checks for this inner type.
			C1Packet.InitPayload( out payload, (uint) CEPPTProtocol.EInterpretPayload.ERESET_PAYLOAD, (uint) CEPPTProtocol.EDeviceID.ERoom);
			// The binary layout is fixed: RESET_BXN at offset 0, RESET_MSGL at 16, the message
			// sub-payload at 32, then the 4-byte ID. For example, a 20-byte message sub-payload
			// gives a 56-byte buffer with the ID at offset 52. Each numeric value is written as a
			// 4-byte float into a 16-byte slot, and the other 12 bytes stay zero from the array
			// allocation. SetPayloadData reads the same offsets, so both methods must change
			// together.
			try
			{
			
				// Setup the strings to be properly be sent as payloads
				C1Packet.SPayload RESET_MSG_Payload			= C1Packet.CreateStringPayload(  _RESET.RESET_MSG, 0 );

				// Set the starting source position
				uint sourceposition = 0;

				// Set the ending source position
				uint sourceendposition = 16 + 16
					+ RESET_MSG_Payload.Header.PayloadLength
					+ 4;

				// Set the packet payload size
				payload.Payload = new byte[sourceendposition];

				// Copy the RESET_BXN value into the payload
				BitConverter.GetBytes( (float) _RESET.RESET_BXN ).CopyTo( payload.Payload, sourceposition );
				// Increment the source position
				sourceposition += 16;

				// Copy the RESET_MSGL value into the payload
				BitConverter.GetBytes( (float) _RESET.RESET_MSGL ).CopyTo( payload.Payload, sourceposition );
				// Increment the source position
				sourceposition += 16;

				// Copy the RESET_MSG value into the payload
				C1Packet.PayloadToByteArray( RESET_MSG_Payload ).CopyTo( payload.Payload, sourceposition );
				// Increment the source position
				sourceposition += RESET_MSG_Payload.Header.PayloadLength;

				// Copy the ID value into the payload
				BitConverter.GetBytes( (uint) _RESET.ID ).CopyTo( payload.Payload, sourceposition );
				// Increment the source position
				sourceposition += 4;

				// Calculate and update the command and packet lengths
				C1Packet.CalculatePayloadLength( ref payload );
			}
			catch
			{
				// Unable to create a payload, return false
				success = false;
			}
			// Return the packet data back to the host
			return ( success );
		}

		/// <summary>
		/// Sets command properties using EPA payload data
		/// </summary>
		/// <param name="payload">The EPA payload data</param>
		/// <returns>True if packet properties were set from packet data, otherwise false</returns>
		public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
		{
			// Initialize local variables;
			bool success = true;

			// Check to ensure payload type is valid
			if( payload.Header.PayloadType == (uint) CEPPTProtocol.EInterpretPayload.ERESET_PAYLOAD )
			{
				// Fields are assigned one at a time through their setters. A failure partway
				// leaves the earlier fields updated. With sendNotifications true, each setter
				// raises its own notification. With it false, they are held back and one "RESET"
				// notification is raised at the end instead. isCopy keeps the current ID, but the
				// index still moves past the ID bytes.
				try
				{
					// Determine if we want to send the notifications for all changes or suppress them to be sent at the end if
					// we are sending multiple commands.
					if( !sendNotifications )
					{
						// Set that we don't want the notification to be sent.
						_SendNotification = false;
					}

					// Initialize local variables;

					// Set the RESET payload index
					uint index = 0;

					// Get the RESET_BXN value
					this.RESET_BXN				= (decimal) BitConverter.ToSingle( payload.Payload, (int) index );
					// Increment the source position
					index += 16;
					// Get the RESET_MSGL value
					this.RESET_MSGL				= (decimal) BitConverter.ToSingle( payload.Payload, (int) index );
					// Increment the source position
					index += 16;
					// Get the RESET_MSG value
					C1Packet.SPayload RESET_MSG_Payload;
					// index is passed by ref, so the ID read below starts wherever this call
					// leaves it after the message sub-payload.
					RESET_MSG_Payload			= C1Packet.ByteArrayToPayload( payload.Payload, ref index );
					// The bytes are decoded as UTF-8. A decoded string longer than 8192 chars is
					// ignored by the setter, and the previous message stays.
					this.RESET_MSG				= System.Text.Encoding.UTF8.GetString( RESET_MSG_Payload.Payload );
					// Get the ID value if this is not a copy
					if ( !isCopy ) 
					{
						// Get the ID value
						this.ID						= BitConverter.ToUInt32( payload.Payload, (int) index );
					}
					// Increment the source position
					index += 4;

					// Determine if we want to send the notifications for all changes.
					// Ensure we reset to send notifications and force the notify to get sent this time.
					if( !sendNotifications )
					{
						// Set that we do want the notification to be sent.
						_SendNotification = true;

						// Force the notification to be sent
						OnPropertyChanged( "RESET" );
					}
				}
				catch
				{
					_SendNotification = true;
					// Unable to convert the data, set to error
					success = false;
				}
			}
			else
			{
				// Invalid payload type, set to error
				success = false;
			}

			// Return the final success
			return( success );
		}

		/// <summary>
		/// Creates the macro string for the command with ID
		/// </summary>
		/// <param name="configString">The configuration string</param>
		public virtual void GetEPAConfigString( ref string configString )
		{
			string beginning;
			// The prefix is the command, the ID and a trailing comma. Each parameter line repeats
			// the command after it, so with ID 1 a line reads "<cmd>,1,<cmd>,0,<value>". The ID
			// appears only in this prefix, never as its own line.
			beginning = string.Format( "{0},{1},", CEPPTProtocol.CCommands.CMD_RESET, this.ID );

			// The values are formatted with the invariant culture, so in a culture whose decimal
			// separator is a comma, a value like 2.5 still adds no extra comma to the line.
			GetEPAConfigString( beginning, ref configString );
		}

		/// <summary>
		/// Creates the macro string for the command
		/// </summary>
		/// <param name="configBeginning">The configuration string beginning string</param>
		/// <param name="configString">The configuration string</param>
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			// Add the RESET_BXN macro line
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, CEPPTProtocol.CCommands.CMD_RESET, (ushort) 0, RESET_BXN );
			// Add the RESET_MSGL macro line
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, CEPPTProtocol.CCommands.CMD_RESET, (ushort) 1, RESET_MSGL );
			// Add the RESET_MSG macro line
			configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, CEPPTProtocol.CCommands.CMD_RESET, (ushort) 2, RESET_MSG );
		}
  
		/// <summary>
		/// Creates the prefix grouping string for the command class
		/// </summary>
		/// <param name="configString">The configuration string</param>
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Unlike the config prefix, the group string has no trailing comma.
			configString = string.Format( "{0},{1}", CEPPTProtocol.CCommands.CMD_RESET, this.ID );
		}
  
		/// <summary>
		/// Creates the macro string for a specific parameter of the command class
		/// </summary>
		/// <param name="prefix">The prefix string else empty string</param>
		/// <param name="subBlockNumber">The parameter's sub block number</param>
		/// <param name="parameterNumber">The parameter number</param>
		/// <param name="macrostring">The macro string for the command parameter</param>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			// Check for the parameter to be sent based on subblockid and parameterid
			if( subBlockNumber == 0 )
			{
				// CRESET
				switch( (int) parameterNumber )
				{

					// Only sub block 0 exists. For any other sub block or parameter number,
					// macrostring is left exactly as passed in.
					case 0x00:		// RESET_BXN
									// Append the RESET_BXN macro information
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RESET_BXN );
						return;

					case 0x01:		// RESET_MSGL
									// Append the RESET_MSGL macro information
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, RESET_MSGL );
						return;

					case 0x02:		// RESET_MSG
									// Append the RESET_MSG macro information
						macrostring = string.Format( "{0},{1}", prefix, RESET_MSG );
						return;

					// Parameter numbers not listed here, including the ID, leave macrostring
					// unchanged.
					default:
						return;

				}
	
			}

			// We didn't find the parameter
			return;


		}
  
		/// <summary>
		/// Gets the EPA payload length of the command class
		/// </summary>
		/// <param name="payloadLength">The payload length string value</param>
		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// Get the length of the payload string
			uint length = 0 + RESET_BXN_MaxParameterSize
+ RESET_MSGL_MaxParameterSize
+ RESET_MSG_MaxParameterSize
+ ID_MaxParameterSize;
 
			// Convert the length to a string and return it
			payloadLength = string.Format( "{0}", length );
		}

		/// <summary>
		/// Creates the comamnd payload values as an CSV string
		/// </summary>
		/// <param name="payload">The payload value as CSV string</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The field order here (BXN, MSGL, then the message) must match SetEPACommandPayload.
			// Each number is converted with size 4 and the length of its decimal text.
			// decimal.ToString keeps the scale, so 0.00m gives "0.00" with length 4, and 12.50m
			// gives length 5.
			payload = payload + C1Packet.ConvertNumberToString( RESET_BXN, CRESET.RESET_BXN_MaxParameterSize, RESET_BXN.ToString( ).Length );
			payload = payload + C1Packet.ConvertNumberToString( RESET_MSGL, CRESET.RESET_MSGL_MaxParameterSize, RESET_MSGL.ToString( ).Length );
			// The message is appended last with no delimiter or padding. The parser therefore
			// takes the whole remainder as the message.
			payload = payload + RESET_MSG;
		}

		/// <summary>
		/// Set the command properties using the CSV payload
		/// </summary>
		/// <param name="payload">The CSV payload</param>
		public virtual void SetEPACommandPayload(string payload)
		{
				// Get the values from the payload
				int index = 0;
				// The parsed values go through the setters. Out-of-range values are clamped, and
				// off-increment values leave the field unchanged.
				RESET_BXN = C1Packet.ConvertStringToNumber( payload, ref index, CRESET.RESET_BXN_MaxParameterSize );
				RESET_MSGL = C1Packet.ConvertStringToNumber( payload, ref index, CRESET.RESET_MSGL_MaxParameterSize );
				// The message is everything after the two numeric fields, with NUL chars trimmed
				// from both ends.
				RESET_MSG = payload.Substring( index ).Trim( new char[] { '\0' } );
		}

		/// <summary>
		/// Determines if a value used to set the RESET_BXN falls
		/// within the specifed decimals for the property.
		/// </summary>
		/// <param name="decimal reset_bxn">The value to use against the decimals check</param>
		/// <returns>True if it falls within the decimals, other wise false</returns>
		protected bool IsValidRESET_BXN(
			decimal reset_bxn )
		{
			// The value is scaled by 1000 to a long, and it must be a multiple of 10, that is, of
			// 0.01. For example, 12.34 gives 12340, which is valid. 12.345 gives 12345 % 10 = 5,
			// which is rejected. The setter clamps before calling this, so the range branch only
			// decides anything for direct callers.
			bool validvalue = true;

			// If the value is outside the max/min
			if ( ( System.Convert.ToInt64( reset_bxn * 1000 ) < System.Convert.ToInt64( -999000.00m ) ) ||
				( System.Convert.ToInt64( reset_bxn * 1000 ) > System.Convert.ToInt64( 9999000.00m ) ) )
			{
				// Provided value is outside value
				validvalue = false;
			}
			else
				// If the value is outside of the increment, need to check to ensure we are set to the max/min value
				if ( ( System.Convert.ToInt64( reset_bxn * 1000 ) % System.Convert.ToInt64( 0.01m * 1000 ) != 0 ) &&
					( reset_bxn != 9999.00m ) )
			{
				// Provided value is outside of the increment
				validvalue = false;
			}

			// Return the final value
			return ( validvalue );
		}
		/// <summary>
		/// Determines if a value used to set the RESET_MSGL falls
		/// within the specifed decimals for the property.
		/// </summary>
		/// <param name="decimal reset_msgl">The value to use against the decimals check</param>
		/// <returns>True if it falls within the decimals, other wise false</returns>
		protected bool IsValidRESET_MSGL(
			decimal reset_msgl )
		{
			bool validvalue = true;

			// If the value is outside the max/min
			if ( ( System.Convert.ToInt64( reset_msgl * 1000 ) < System.Convert.ToInt64( -999000.00m ) ) ||
				( System.Convert.ToInt64( reset_msgl * 1000 ) > System.Convert.ToInt64( 9999000.00m ) ) )
			{
				// Provided value is outside value
				validvalue = false;
			}
			else
				// If the value is outside of the increment, need to check to ensure we are set to the max/min value
				if ( ( System.Convert.ToInt64( reset_msgl * 1000 ) % System.Convert.ToInt64( 0.01m * 1000 ) != 0 ) &&
					( reset_msgl != 9999.00m ) )
			{
				// Provided value is outside of the increment
				validvalue = false;
			}

			// Return the final value
			return ( validvalue );
		}
		/// <summary>
		/// Determines if a value used to set the RESET_MSG falls
		/// within the specifed decimals for the property.
		/// </summary>
		/// <param name="string reset_msg">The value to use against the decimals check</param>
		/// <returns>True if it falls within the decimals, other wise false</returns>
		protected bool IsValidRESET_MSG(
			string reset_msg )
		{
			// The limit counts UTF-16 chars, not encoded bytes, and matches RESET_MSG_Max (0x2000
			// = 8192).
			bool validvalue = true;

			// If the value is outside the max/min
			if ( ( reset_msg == null ) || ( reset_msg.Length < 0 ) | ( reset_msg.Length > 0x00002000 ) )
			{
				// Provided value is outside value
				validvalue = false;
			}

			// Return the final value
			return ( validvalue );
		}
		/// <summary>
		/// Determines if a value used to set the ID falls
		/// within the specifed decimals for the property.
		/// </summary>
		/// <param name="uint id">The value to use against the decimals check</param>
		/// <returns>True if it falls within the decimals, other wise false</returns>
		protected bool IsValidID(
			uint id )
		{
			bool validvalue = true;

			// If the value is outside the max/min
			if ( ( id < 0x00000000 ) || ( id > 0xffffff00 ) )
			{
				// Provided value is outside value
				validvalue = false;
			}
			else
				// If the value is outside of the increment, need to check to ensure we are set to the max/min value
				if ( ( id % 0x00000001 != 0 ) &&
					( id != 0xffffff00 ) )
			{
				// Provided value is outside of the increment
				validvalue = false;
			}

			// Return the final value
			return ( validvalue );
		}

		// Standard property change notification implementation members *****************************************
		 /// <summary>
		/// Provides notifications related to when a property is changed
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Initiates a change notification
		/// </summary>
		/// <param name="name">The property name</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// Notifiy subscribers if required
			if ( ( PropertyChanged != null ) && ( _SendNotification == true ) )
			{
				// Handlers run synchronously on the caller's thread and already see the new field
				// value.
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}
		}
	}

	#endregion // End of RESET

	#region RESET Command

	/// <summary>
	/// Provides notification that the command has been changed
	/// </summary>
	public class CRESETCmd
	{
		// A local instance of the RESET
		private CRESET _RESET = new CRESET();

		/// <summary>
		/// Initializes a new instance of the RESET Command
		/// </summary>
		public CRESETCmd()
		{
			// Set Default values
			SetDefaultValues();
		}
 
		/// <summary>
		/// Initializes a new instance of the RESETCmd command
		/// </summary>
		/// <param name="resetcmd">The RESETCmd data to copy</param>
		public CRESETCmd( CRESETCmd resetcmd ) : this()
		{
			// Set the values
			SetValues( resetcmd );
		}

		/// <summary>
		/// Deinitializes the RESETCmd class
		/// </summary>
		~CRESETCmd()
		{
		}

		/// <summary>
		/// Gets or sets the RESET value or command parameter
		/// </summary>
		public CRESET RESET
		{
			// This returns the live instance, so changes made through it change this command.
			get
			{
				// Return the command RESET
				return _RESET;
			}
			// The reference is stored without copying, and it must not be null because every other
			// member dereferences it. SetValues assigns a copy instead.
			set
			{
				// Set the oommand RESET
				_RESET = value;
			}
		}
  
		/// <summary>
		/// Sets the parameters of a RESETCmd command
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Set the default value for RESET
			RESET.SetDefaultValues();

			// Set the RESET ID
			RESET.ID = 1;
		}


		/// <summary>
		/// Sets the parameters of a RESETCmd command
		/// </summary>
		/// <param name="resetcmd">The RESET properties used to construct the class</param>
		public void SetValues(CRESETCmd resetcmd)
		{
			// Set the RESET properties
			RESET = new CRESET(resetcmd.RESET);
		}

		/// <summary>
		/// Compares two RESET command instances for equality
		/// </summary>
		/// <param name="other">The other RESET command instance to test for equality</param>
		/// <returns>True if the two instances are equal, otherwise false</returns>
		public override bool Equals(object other)
		{
			// If we are provided with an instance
			return( ( other is CRESETCmd ) ? ( _RESET.Equals( ((CRESETCmd) other)._RESET ) ) : ( false ) )
				;
		}

		/// <summary>
		/// Gets the HashCode for the CRESETCmd command
		/// </summary>
		/// <returns>The HashCode for the command</returns>
		public override int GetHashCode( )
		{
			// Base GetHashCode on value type
			return base.GetHashCode( );
		}

		/// <summary>
		/// Determines if the class instance values are valid
		/// </summary>
		/// <returns></returns>
		public virtual bool IsValid()
		{
			// Initialize local variable
			bool isvalid = true;

			// Return true if the command values are valid
			return( isvalid );
		}

		/// <summary>
		/// Assembles EPA packet data based on class attributes
		/// </summary>
		/// <returns>Returns an SEPAPacket structure that contains the command packet data</returns>
		public virtual C1Packet.SPacket GetPacketData()
		{
			// Initialize local variables;

			C1Packet.SPacket packet;

			// The outer packet type is ERESET. SetPacketData accepts only this type and then
			// parses the inner ERESET_PAYLOAD from the start of the packet payload.
			C1Packet.InitPacket( out packet, (uint) CEPPTProtocol.EInterpretPayload.ERESET, (uint) CEPPTProtocol.EDeviceID.ERoom);

			// Update command parameter values
			C1Packet.SPayload resetpacket;

			// Get the RESET packet data
			_RESET.GetPayloadData( out resetpacket );

			// Set the starting source position
			uint sourceposition = 0;

			// Set the ending source position
			uint sourceendposition = resetpacket.Header.PayloadLength;

			// Set the packet payload size
			packet.Payload.Payload = new byte[sourceendposition];

			// Copy the command packet data into the payload
			C1Packet.PayloadToByteArray( resetpacket ).CopyTo( packet.Payload.Payload, sourceposition );

			// Increment the source position
			sourceposition += resetpacket.Header.PayloadLength;

			// Calculate and update the command and packet lengths
			C1Packet.CalculatePacketLength( ref packet );

			// Return the packet data back to the host
			return( packet );
		}

		/// <summary>
		/// Sets command properties using EPA packet data
		/// </summary>
		/// <param name="packet">The EPA packet data</param>
		/// <returns>True if packet properties were set from packet data, otherwise false</returns>
		public virtual bool SetPacketData( C1Packet.SPacket packet )
		{
			// Initialize local variables;
			bool success = true;

			// Check to ensure payload type is valid
			if( packet.Payload.Header.PayloadType == (uint) CEPPTProtocol.EInterpretPayload.ERESET )
			{
				// SetPayloadData is called with its defaults here. The ID is therefore taken from
				// the data, and each changed field raises its own notification.
				try
				{
					// Initialize local variables;

					// Set the RESET command packet length and index
					uint resetlength = 0;

					// Get the RESET packet data
					C1Packet.SPayload resetpayload = C1Packet.ByteArrayToPayload( packet.Payload.Payload, ref resetlength );

					// Set the RESET command packet data
					RESET.SetPayloadData( resetpayload );
				}
				catch
				{
					// Unable to convert the data, set to error
					success = false;
				}
			}
			else
			{
				// Invalid payload type, set to error
				success = false;
			}

			// Return the final success
			return( success );
		}

		/// <summary>
		/// Creates the command type string value of the command
		/// </summary>
		/// <param name="commandType">The command type string value</param>
		public virtual void GetEPACommandTypeString( ref string commandType )
		{
			// Set the command type
			commandType = ( (byte) CEPPTProtocol.EInterpretPayload.ERESET ).ToString( );
		}

		/// <summary>
		/// Creates the payload length of the command class
		/// </summary>
		/// <param name="payloadLength">The payload length string value</param>
		public virtual void GetEPACommandPayloadLength( ref string payloadLength )
		{
			// The length is the sum of the parameter sizes, 4 + 4 + 0 + 0 = 8. It does not depend
			// on the message text or the ID.
			_RESET.GetEPAPayloadLength( ref payloadLength );
		}

		/// <summary>
		/// Creates the comamnd payload values as an CSV string
		/// </summary>
		/// <param name="payload">The payload value as CSV string</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Initialize the output value for the command payload data
			payload = string.Empty;

			// Get the command parameter string values and append it to the payload
			_RESET.GetEPACommandPayload( ref payload );
		}

		/// <summary>
		/// Set the command properties using the CSV payload
		/// </summary>
		/// <param name="payload">The CSV payload</param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Set the RESET string information
			_RESET.SetEPACommandPayload( payload );
		}

		/// <summary>
		/// This uses CRESET.Equals, which compares all four fields, ID included.
		/// </summary>
		public bool RESETEquals( CRESET other )
		{
			// Check for equality to the other RESET
			return ( _RESET.Equals( other ) );
		}

	} // End of command class

	#endregion // End of RESETCmd
}

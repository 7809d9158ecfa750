namespace GardeLor
{
	using System.Collections.Generic;
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography;
	using System.Text;

	/// <summary>
	///This C# class defines the GPIO_XXX parameters in EPPV2 C1Packet, and provides comparison, get size, 
	///get/set functions for converting data between EPPV2 C1Packet format and EPPV3 C1Packet.BaseDataClasses.
	/// </summary>
	public class CGPIO : INotifyPropertyChanged
	{
		#region structure definition

		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SGPIO
		{
			public decimal GPIO_BXN;
			public decimal GPIO_OPC;
			public decimal GPIO_OPN;
			public decimal GPIO_OPS;
			public decimal GPIO_MSGL;
			public string GPIO_MSG;
			public uint ID;
		};
		#endregion structure definition

		#region private variables
		SGPIO _GPIO;
		/// <summary>
		/// When false, OnPropertyChanged raises nothing. Only SetPayloadData changes this flag.
		/// </summary>
		private bool _SendNotification = true;
		#endregion private variables

		#region Constructors and Destructors
		public CGPIO()
		{
			// The message is set to empty before any setter runs, so GPIO_MSG is never null, even
			// if SetDefaultValues does not assign it.
			_GPIO.GPIO_MSG = string.Empty;
			SetDefaultValues();
		}
		
		/// <summary>
		/// The chained constructor applies defaults first, then the values are copied through the
		/// setters with the same clamping and validation. No events fire during construction
		/// because no listener can be attached yet.
		/// </summary>
		public CGPIO( CGPIO gpio ) : this()
		{
			SetValues( gpio );
		}

		~CGPIO() { }
		#endregion Constructors and Destructors

		#region property methods
		public decimal GPIO_BXN
		{
			get
			{
				return _GPIO.GPIO_BXN;
			}
			set
			{
                // Out-of-range input is clamped rather than rejected, so 12000 becomes 9999.00 and
                // -1500 becomes -999.00. Input off the 0.01 step is then refused by the validator,
                // leaving the old value and raising no notification. These limits are repeated in
                // the validator and in GPIO_BXN_Max and GPIO_BXN_Min, and all three must change
                // together.
                decimal GPIO_BXN = value;
                if( GPIO_BXN > 9999.00m )
                {
                    GPIO_BXN = 9999.00m;
                }
                if( GPIO_BXN < -999.00m )
                {
                    GPIO_BXN = -999.00m;
                }

                if( IsValidGPIO_BXN( GPIO_BXN ) )
				{
                    _GPIO.GPIO_BXN = GPIO_BXN;
					OnPropertyChanged( "GPIO_BXN" );
				}
			}
		}
		
		public decimal GPIO_OPC
		{
			get
			{
				return _GPIO.GPIO_OPC;
			}
			set
			{
                // Clamped to 0..9 before validation. The limits must match IsValidGPIO_OPC and
                // GPIO_OPC_Max and GPIO_OPC_Min.
                decimal GPIO_OPC = value;
                if( GPIO_OPC > 9.00m)
                {
                    GPIO_OPC = 9.00m;
                }
                if( GPIO_OPC < 0.00m)
                {
                    GPIO_OPC = 0.00m;
                }

                if( IsValidGPIO_OPC( GPIO_OPC ) )
				{
                    _GPIO.GPIO_OPC = GPIO_OPC;
					OnPropertyChanged( "GPIO_OPC" );
				}
			}
		}
		
		public decimal GPIO_OPN
		{
			get
			{
				return _GPIO.GPIO_OPN;
			}
			set
			{
                // Clamped to -9..99 before validation. The limits must match IsValidGPIO_OPN and
                // GPIO_OPN_Max and GPIO_OPN_Min.
                decimal GPIO_OPN = value;
                if( GPIO_OPN > 99.00m )
                {
                    GPIO_OPN = 99.00m;
                }
                if( GPIO_OPN < -9.00m )
                {
                    GPIO_OPN = -9.00m;
                }

                if( IsValidGPIO_OPN( GPIO_OPN ) )
				{
                    _GPIO.GPIO_OPN = GPIO_OPN;
					OnPropertyChanged( "GPIO_OPN" );
				}
			}
		}
		
		public decimal GPIO_OPS
		{
			get
			{
				return _GPIO.GPIO_OPS;
			}
			set
			{
                // Clamped to 0..9 before validation. The limits must match IsValidGPIO_OPS and
                // GPIO_OPS_Max and GPIO_OPS_Min.
                decimal GPIO_OPS = value;
                if( GPIO_OPS > 9.00m)
                {
                    GPIO_OPS = 9.00m;
                }
                if( GPIO_OPS < 0.00m)
                {
                    GPIO_OPS = 0.00m;
                }

                if( IsValidGPIO_OPS( GPIO_OPS ) )
				{
                    _GPIO.GPIO_OPS = GPIO_OPS;
					OnPropertyChanged( "GPIO_OPS" );
				}
			}
		}
		
		public decimal GPIO_MSGL
		{
			get
			{
				return _GPIO.GPIO_MSGL;
			}
			set
			{
				// Clamped to -999..9999 before validation. The limits must match IsValidGPIO_MSGL
				// and GPIO_MSGL_Max and GPIO_MSGL_Min.
				decimal GPIO_MSGL = value;
                if( GPIO_MSGL > 9999.00m )
                {
                    GPIO_MSGL = 9999.00m;
                }
                if( GPIO_MSGL < -999.00m )
                {
                    GPIO_MSGL = -999.00m;
                }

                if( IsValidGPIO_MSGL( GPIO_MSGL ) )
				{
					_GPIO.GPIO_MSGL = GPIO_MSGL;
					OnPropertyChanged( "GPIO_MSGL" );
				}
			}
		}

		public string GPIO_MSG
		{
			get
			{
				return _GPIO.GPIO_MSG;
			}
			set
			{
                // There is no clamping here. Null or text longer than 8192 characters is ignored
                // and the old message kept.
                string GPIO_MSG = value;

				if( IsValidGPIO_MSG( GPIO_MSG ) )
				{
					_GPIO.GPIO_MSG = GPIO_MSG;
					OnPropertyChanged( "GPIO_MSG" );
				}
			}
        }

        public uint ID
		{
			get
			{
				return _GPIO.ID;
			}
			set
			{
                // Values above 4294967040 are clamped to it, the same limit used by IsValidID and
                // ID_Max.
                uint ID = value;
                if( ID > 4294967040 )
                {
                    ID = 4294967040;
                }
                if( ID < 0 )
                {
                    ID = 0;
                }

                if( IsValidID( ID ) )
				{
                    _GPIO.ID = ID;
					OnPropertyChanged( "ID" );
				}
			}
		}
        #endregion property methods

		#region static methods
        /// <summary>
        /// These range, step and size properties repeat the literals used in the setters and
        /// validators. MaxParameterSize values feed GetEPAPayloadLength and the command payload
        /// widths.
        /// </summary>
        public static decimal GPIO_BXN_Max {
			get {
				return 9999.00m;
			}
		}
		public static decimal GPIO_BXN_Min {
			get {
				return -999.00m;
			}
		}
		public static decimal GPIO_BXN_Default {
			get {
				return 0.00m;
			}
		}
		public static decimal GPIO_BXN_Increment {
			get {
				return 0.01m;
			}
		}
		public static byte GPIO_BXN_Precision {
			get {
				return 1;
			}
		}
		public static bool GPIO_BXN_ReadOnly {
			get {
				return false;
			}
		}
		public static uint GPIO_BXN_ArrayCount {
			get {
				return 0;
			}
		}

		public static string GPIO_BXN_Description {
			get {
				return "Box Number";
			}
		}
		public static uint GPIO_BXN_ParameterNumber {
			get {
				return 0;
			}
		}
		public static uint GPIO_BXN_MaxParameterSize {
			get
			{
				return sizeof( float );
			}
		}
		public static uint GPIO_BXN_PropertyID {
			get {
				return 236;
			}
		}

		public static decimal GPIO_OPC_Max
		{
			get
			{
				return 9.00m;
			}
		}
		public static decimal GPIO_OPC_Min
		{
			get
			{
				return 0.00m;
			}
		}
		public static decimal GPIO_OPC_Default
		{
			get
			{
				return 0.00m;
			}
		}
		public static decimal GPIO_OPC_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		public static byte GPIO_OPC_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GPIO_OPC_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint GPIO_OPC_ArrayCount
		{
			get
			{
				return 0;
			}
		}

        public static string GPIO_OPC_Description
		{
			get
			{
				return "Output Connector";
			}
		}
		public static uint GPIO_OPC_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint GPIO_OPC_MaxParameterSize
		{
			get
			{
				return sizeof( byte );
			}
		}
		public static uint GPIO_OPC_PropertyID
		{
			get
			{
				return 237;
			}
		}

		public static decimal GPIO_OPN_Max
		{
			get
			{
				return 99.00m;
			}
		}
		public static decimal GPIO_OPN_Min
		{
			get
			{
				return -9.00m;
			}
		}
		public static decimal GPIO_OPN_Default
		{
			get
			{
				return 0.00m;
			}
		}
		public static decimal GPIO_OPN_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		public static byte GPIO_OPN_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GPIO_OPN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint GPIO_OPN_ArrayCount
		{
			get
			{
				return 0;
			}
		}

        public static string GPIO_OPN_Description
		{
			get
			{
				return "Output Pin Number";
			}
		}
		public static uint GPIO_OPN_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint GPIO_OPN_MaxParameterSize
		{
			get
			{
				return sizeof( ushort );
			}
		}
		public static uint GPIO_OPN_PropertyID
		{
			get
			{
				return 238;
			}
		}

		public static decimal GPIO_OPS_Max
		{
			get
			{
				return 9.00m;
			}
		}
		public static decimal GPIO_OPS_Min
		{
			get
			{
				return 0.00m;
			}
		}
		public static decimal GPIO_OPS_Default
		{
			get
			{
				return 0.00m;
			}
		}
		public static decimal GPIO_OPS_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		public static byte GPIO_OPS_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GPIO_OPS_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint GPIO_OPS_ArrayCount
		{
			get
			{
				return 0;
			}
		}

        public static string GPIO_OPS_Description
		{
			get
			{
				return "Output Pin State";
			}
		}
		public static uint GPIO_OPS_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		public static uint GPIO_OPS_MaxParameterSize
		{
			get
			{
				return sizeof( byte );
			}
		}
		public static uint GPIO_OPS_PropertyID
		{
			get
			{
				return 239;
			}
		}

		public static decimal GPIO_MSGL_Max
		{
			get
			{
				return 9999.00m;
			}
		}
		public static decimal GPIO_MSGL_Min
		{
			get
			{
				return -999.00m;
			}
		}
		public static decimal GPIO_MSGL_Default
		{
			get
			{
				return 0.00m;
			}
		}
		public static decimal GPIO_MSGL_Increment
		{
			get
			{
				return 0.01m;
			}
		}
		public static byte GPIO_MSGL_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GPIO_MSGL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint GPIO_MSGL_ArrayCount
		{
			get
			{
				return 0;
			}
		}

        public static string GPIO_MSGL_Description
		{
			get
			{
				return "Message Length";
			}
		}
		public static uint GPIO_MSGL_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		public static uint GPIO_MSGL_MaxParameterSize
		{
			get
			{
				return sizeof( float );
			}
		}
		public static uint GPIO_MSGL_PropertyID
		{
			get
			{
				return 240;
			}
		}

		public static uint GPIO_MSG_Max
		{
			get
			{
				return 8192;
			}
		}
		public static uint GPIO_MSG_Min
		{
			get
			{
				return 0;
			}
		}
		public static uint GPIO_MSG_Default
		{
			get
			{
				return 0;
			}
		}
		public static uint GPIO_MSG_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte GPIO_MSG_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool GPIO_MSG_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint GPIO_MSG_ArrayCount
		{
			get
			{
				return 0;
			}
		}

        public static string GPIO_MSG_Description
		{
			get
			{
				return "Message";
			}
		}
		public static uint GPIO_MSG_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		/// <summary>
		/// A size of 0 means the message is left out of the fixed payload length.
		/// </summary>
		public static uint GPIO_MSG_MaxParameterSize
		{
            get
            {
                return 0;
            }
        }
		public static uint GPIO_MSG_PropertyID
		{
			get
			{
				return 241;
			}
		}

		public static uint ID_Max
		{
			get
			{
				return 4294967040;
			}
		}
		public static uint ID_Min
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_Default
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}

        public static string ID_Description
		{
			get
			{
				return "";
			}
		}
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
				return 322;
			}
		}
		#endregion static methods

		#region member methods

		/// <summary>
		/// Set the values of the data to their default behavior.
		/// </summary>
		public virtual void SetDefaultValues()
		{
            GPIO_BXN = 0.00m;
            GPIO_OPC = 0.00m;
            GPIO_OPN = 0.00m;
            GPIO_OPS = 0.00m;
            GPIO_MSGL = 0.00m;
            GPIO_MSG = string.Empty;
            ID = 0;
		}

		/// <summary>
		/// Set this classes' values to the passed in classes values.
		/// </summary>
		/// <param name="gpio">
		/// Instance of CGPIO containing data to be set to this classes' values.
		/// </param>
		public void SetValues( CGPIO gpio )
		{
            GPIO_BXN = gpio.GPIO_BXN;
            GPIO_OPC = gpio.GPIO_OPC;
            GPIO_OPN = gpio.GPIO_OPN;
            GPIO_OPS = gpio.GPIO_OPS;
            GPIO_MSGL = gpio.GPIO_MSGL;
            GPIO_MSG = gpio.GPIO_MSG;
            ID = gpio.ID;
		}

		public override bool Equals( object other )
		{
			if( !( other is CGPIO ) )
			{
				return false;
			}
			// Fields are compared directly without going through the properties. A null or
			// non-CGPIO argument returns false, and the messages are compared with ordinal string
			// equality.
			return
                _GPIO.GPIO_BXN == ((CGPIO)other)._GPIO.GPIO_BXN &&
                _GPIO.GPIO_OPC == ((CGPIO)other)._GPIO.GPIO_OPC &&
                _GPIO.GPIO_OPN == ((CGPIO)other)._GPIO.GPIO_OPN &&
                _GPIO.GPIO_OPS == ((CGPIO)other)._GPIO.GPIO_OPS &&
                _GPIO.GPIO_MSGL == ((CGPIO)other)._GPIO.GPIO_MSGL &&
                _GPIO.GPIO_MSG == ((CGPIO)other)._GPIO.GPIO_MSG &&
                _GPIO.ID == ((CGPIO)other)._GPIO.ID;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true as soon as any one field passes its check.
		/// </summary>
		public virtual bool IsValid()
		{
            return IsValidGPIO_BXN( _GPIO.GPIO_BXN ) ||
                   IsValidGPIO_OPC( _GPIO.GPIO_OPC ) ||
                   IsValidGPIO_OPN( _GPIO.GPIO_OPN ) ||
                   IsValidGPIO_OPS( _GPIO.GPIO_OPS ) ||
                   IsValidGPIO_MSGL( _GPIO.GPIO_MSGL ) ||
                   IsValidGPIO_MSG( _GPIO.GPIO_MSG ) ||
                   IsValidID( _GPIO.ID );
		}

		/// <summary>
		/// Creates a DOC type payload from data contained within this CGPIO class.
		/// </summary>
		/// <param name="payload">
		/// DOC payload object reference that byte array of data will be copied to.
		/// </param>
		public virtual bool GetPayloadData( out C1Packet.SPayload payload )
		{
			bool status = true;
			// The type 77 set here is the only type SetPayloadData accepts.
			C1Packet.InitPayload( out payload, (ushort)77, 3 );
			try
			{
				C1Packet.SPayload msgPayload = C1Packet.CreateStringPayload( _GPIO.GPIO_MSG, 0 );
				uint index = 0;
				// The buffer holds five 16-byte slots for the numeric fields, then the message
				// block, then 4 bytes for ID. For example, a message block with PayloadLength 10
				// gives 80 + 10 + 4 = 94 bytes.
				uint payloadSize = (uint)( 16 * 5 ) + msgPayload.Header.PayloadLength + sizeof( uint );
				payload.Payload = new byte[payloadSize];

                // Each value is written as a 4-byte float at the start of its 16-byte slot, and
                // the remaining 12 bytes stay zero. The cast to float can lose decimal digits, so
                // a value read back may differ slightly from the one stored.
                BitConverter.GetBytes( (float) _GPIO.GPIO_BXN ).CopyTo( payload.Payload, index );
                // The 16-byte stride must match the one SetPayloadData reads with, or every later
                // field is read from the wrong offset.
                index += 16;
                BitConverter.GetBytes( (float) _GPIO.GPIO_OPC ).CopyTo( payload.Payload, index );
                index += 16;
                BitConverter.GetBytes( (float) _GPIO.GPIO_OPN ).CopyTo( payload.Payload, index );
                index += 16;
                BitConverter.GetBytes( (float) _GPIO.GPIO_OPS ).CopyTo( payload.Payload, index );
                index += 16;
                BitConverter.GetBytes( (float) _GPIO.GPIO_MSGL ).CopyTo( payload.Payload, index );
                index += 16;

				// The message block sits between the numeric slots and ID, so ID's offset depends
				// on the message length.
				C1Packet.PayloadToByteArray( msgPayload ).CopyTo( payload.Payload, index );
				index += msgPayload.Header.PayloadLength;

                BitConverter.GetBytes( _GPIO.ID ).CopyTo( payload.Payload, index );
                index += sizeof( uint );

				C1Packet.CalculatePayloadLength( ref payload );
			}
			catch( Exception )
			{
				status = false;
			}
			return status;
		}

		/// <summary>
		/// Set the data contained within the passed in payload to this classes' data. 
		/// The data contained within the payload must match the assumed structure and size for this to work correctly.
		/// This allows for flexibility of the C# side protocol version.
		/// </summary>
		/// <param name="payload">
		/// A Data payload object containing data to be set to this class.
		/// </param>
		/// <param name="isCopy">
		/// If this is true, the client's ID is retained.  If it is false, the client's ID is copied from the payload data.
		/// </param>
		public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
		{
			bool status = true;
			// Only payloads of type 77, the type GetPayloadData creates, are accepted. Any other
			// type returns false without touching the fields.
			if( payload.Header.PayloadType == (ushort)77 )
			{
				try
				{
					// With notifications off, the individual setters raise nothing, and one "GPIO"
					// notification is sent after all fields are loaded.
					if( !sendNotifications )
					{
						_SendNotification = false;
					}
                    uint index = 0;

                    // Values go through the property setters, so they are clamped to range. A
                    // value that fails the increment check is dropped and the previous value is
                    // kept. A NaN or infinite float cannot convert to decimal and throws, which
                    // the catch turns into a false return, leaving any fields already assigned
                    // changed.
                    GPIO_BXN = (decimal) BitConverter.ToSingle( payload.Payload, (int) index );
                    index += 16;
                    GPIO_OPC = (decimal) BitConverter.ToSingle( payload.Payload, (int) index );
                    index += 16;
                    GPIO_OPN = (decimal) BitConverter.ToSingle( payload.Payload, (int) index );
                    index += 16;
                    GPIO_OPS = (decimal) BitConverter.ToSingle( payload.Payload, (int) index );
                    index += 16;
                    GPIO_MSGL = (decimal) BitConverter.ToSingle( payload.Payload, (int) index );
                    index += 16;

					// This call advances index past the message block so that the following read
					// lands on ID.
					C1Packet.SPayload msgPayload = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
					GPIO_MSG = Encoding.UTF8.GetString( msgPayload.Payload );

					// When isCopy is true, ID keeps its current value and the trailing 4 bytes are
					// not read.
					if( !isCopy )
					{
                        ID = BitConverter.ToUInt32( payload.Payload, (int) index );
                        index += sizeof( uint );
					}

					if( !sendNotifications )
					{
						_SendNotification = true;
						OnPropertyChanged( "GPIO" );
					}
				}
				catch( Exception )
				{
					_SendNotification = true;
					status = false;
				}
			}
			else
			{
				status = false;
			}
			return status;
		}

		/// <summary>
		/// Creates a string in EPA CONFIG format from data contained within this CGPIO class.
		/// </summary>
		/// <param name="configString">
		/// The in/out string to contain EPA Config string of this class.
		/// This function will append the generated config strings to this string.
		/// </param>
		public virtual void GetEPAConfigString( ref string configString )
		{
			string configBeginning;
			// Each config line starts with "0,ID,". For example, with ID 5 and GPIO_BXN 12.50m,
			// the first line is "0,5,0,0,12.50".
			configBeginning = string.Format( "{0},{1},", (ushort)0, ID );
			GetEPAConfigString( configBeginning, ref configString );
		}

		/// <summary>
		/// Creates a string in EPA CONFIG format from data contained within this CGPIO class and returns it.
		/// </summary>
		/// <param name="configBeginning">
		/// The string to contain the beginning of EPA Config string for each parameter block of this class. 
		/// The parameter will be inserted after this in the generated config string.
		/// </param>
		/// <param name="configString">
		/// The in/out string to contain EPA Config string of this class.
		/// This function will append the generated config strings to this string.
		/// </param>
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
            // The fourth number on each line is the parameter number, 0 to 5, matching the
            // _ParameterNumber properties. ID appears only in the prefix, never as a parameter
            // line. Decimal values keep their stored scale, so 0.00m is written as "0.00".
            configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, GPIO_BXN );
            configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, GPIO_OPC );
            configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, GPIO_OPN );
            configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, GPIO_OPS );
            configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, GPIO_MSGL );
            configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, GPIO_MSG );
		}


		/// <summary>
		/// Creates a string in EPA CONFIG format from data contained within this CGPIO class.
		/// </summary>
		/// <param name="configString">
		/// The out string to contain EPA group Config string of this class.
		/// </param>
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// This overwrites configString rather than appending to it.
			configString = string.Format( "{0},{1}", (ushort)0, ID );
		}
        
		/// <summary>
		/// Creates a string in EPA Macro string format from data contained within this CGPIO class.
		/// </summary>
		/// <param name="prefix">
		/// The in string to contain EPA command macro string prefix of this class.
		/// </param>
        /// <param name="subBlockNumber">
        /// The in string to contain EPA Macro string subBlockNumber of this class.
        /// </param>
        /// <param name="parameterNumber">
        /// The in string to contain EPA Macro string parameterNumber of this class.
        /// </param>
		/// <param name="macrostring">
		/// The in/out string to contain EPA Macro string of this class.
		/// </param>
		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			string commandPrefix = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );

			// Only sub-block 0 produces output. Any other sub-block or parameter number leaves
			// macrostring unchanged. The result has the form "prefix,value".
			if( subBlockNumber == 0 )
			{
				switch( parameterNumber )
				{
					case 0:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIO_BXN );
						break;
					case 1:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIO_OPC );
						break;
					case 2:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIO_OPN );
						break;
					case 3:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIO_OPS );
						break;
					case 4:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, GPIO_MSGL );
						break;
					case 5:
						macrostring = string.Format( "{0},{1}", prefix, GPIO_MSG );
						break;
				}
			}
		}

		/// <summary>
		/// Sets the EPA command Payload length of this class to the passed in string.
		/// </summary>
		/// <param name="payloadLength">
		/// The out string to contain EPA command payload length of this class.
		/// </param>
		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// The sizes are 4 + 1 + 2 + 1 + 4 + 0 + 0 = 12. The message and ID add nothing to this
			// length.
			uint length = GPIO_BXN_MaxParameterSize + GPIO_OPC_MaxParameterSize + GPIO_OPN_MaxParameterSize + GPIO_OPS_MaxParameterSize + GPIO_MSGL_MaxParameterSize + GPIO_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format( "{0}", length );
		}

		/// <summary>
		/// Creates a string in EPA command Payload format for this class.
		/// </summary>
		/// <param name="payload">
		/// The in/out string to contain EPA command payload of this class.
		/// This function will append the EPA command payload to this string.
		/// </param>
		public virtual void GetEPACommandPayload( ref string payload )
		{
            // Each number is written with a width set by its MaxParameterSize, in the same order
            // SetEPACommandPayload reads them.
            payload += C1Packet.ConvertNumberToString( GPIO_BXN, GPIO_BXN_MaxParameterSize, GPIO_BXN.ToString().Length );
            payload += C1Packet.ConvertNumberToString( GPIO_OPC, GPIO_OPC_MaxParameterSize, GPIO_OPC.ToString().Length );
            payload += C1Packet.ConvertNumberToString( GPIO_OPN, GPIO_OPN_MaxParameterSize, GPIO_OPN.ToString().Length );
            payload += C1Packet.ConvertNumberToString( GPIO_OPS, GPIO_OPS_MaxParameterSize, GPIO_OPS.ToString().Length );
            payload += C1Packet.ConvertNumberToString( GPIO_MSGL, GPIO_MSGL_MaxParameterSize, GPIO_MSGL.ToString().Length );
			// The message has no length field, so it must stay last. The reader takes all
			// remaining text as the message.
			payload += GPIO_MSG;
		}

		/// <summary>
		/// Sets the EPA command Payload string to this class's data.
		/// </summary>
		/// <param name="payload">
		/// The in string to contain EPA command payload of this class.
		/// </param>
		public virtual void SetEPACommandPayload( string payload )
		{
			int i = 0;
            // The index i moves forward as each number is parsed, so the read order must match
            // GetEPACommandPayload.
            GPIO_BXN = C1Packet.ConvertStringToNumber( payload, ref i, GPIO_BXN_MaxParameterSize );
            GPIO_OPC = C1Packet.ConvertStringToNumber( payload, ref i, GPIO_OPC_MaxParameterSize );
            GPIO_OPN = C1Packet.ConvertStringToNumber( payload, ref i, GPIO_OPN_MaxParameterSize );
            GPIO_OPS = C1Packet.ConvertStringToNumber( payload, ref i, GPIO_OPS_MaxParameterSize );
            GPIO_MSGL = C1Packet.ConvertStringToNumber( payload, ref i, GPIO_MSGL_MaxParameterSize );
			// NUL padding is trimmed from both ends of the remaining text.
			GPIO_MSG = payload.Substring( i ).Trim( '\0' );
		}
		#endregion member methods
		
		#region methods

		protected bool IsValidGPIO_BXN( decimal gpio_bxn )
		{
			bool isValid = true;
            // Values are scaled by 1000 so the range and step checks use whole numbers. The step
            // 0.01 becomes 10, so 1.23 gives 1230, which passes, while 1.234 gives 1234, which is
            // rejected.
            long longGpio_bxn = System.Convert.ToInt64( gpio_bxn * 1000.0m );
            long longMaxMin = System.Convert.ToInt64( -999.00m * 1000 );
            long longMaxMax = System.Convert.ToInt64( 9999.00m * 1000 );
            long longIncrement = System.Convert.ToInt64( 0.01m * 1000.0m );
            if( longGpio_bxn < longMaxMin ||
            	longGpio_bxn > longMaxMax )
			{
				isValid = false;
			}
			else if( longGpio_bxn % longIncrement != 0 && gpio_bxn != 9999.00m )
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidGPIO_OPC( decimal gpio_opc )
		{
			bool isValid = true;
            long longGpio_opc = System.Convert.ToInt64( gpio_opc * 1000.0m );
            long longMaxMin = System.Convert.ToInt64( 0.00m * 1000 );
            long longMaxMax = System.Convert.ToInt64( 9.00m * 1000 );
            long longIncrement = System.Convert.ToInt64( 0.01m * 1000.0m );
            if( longGpio_opc < longMaxMin ||
            	longGpio_opc > longMaxMax )
			{
				isValid = false;
			}
			else if( longGpio_opc % longIncrement != 0 && gpio_opc != 9.00m )
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidGPIO_OPN( decimal gpio_opn )
		{
			bool isValid = true;
            long longGpio_opn = System.Convert.ToInt64( gpio_opn * 1000.0m );
            long longMaxMin = System.Convert.ToInt64( -9.00m * 1000 );
            long longMaxMax = System.Convert.ToInt64( 99.00m * 1000 );
            long longIncrement = System.Convert.ToInt64( 0.01m * 1000.0m );
            if( longGpio_opn < longMaxMin ||
            	longGpio_opn > longMaxMax )
			{
				isValid = false;
			}
			else if( longGpio_opn % longIncrement != 0 && gpio_opn != 99.00m )
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidGPIO_OPS( decimal gpio_ops )
		{
			bool isValid = true;
            long longGpio_ops = System.Convert.ToInt64( gpio_ops * 1000.0m );
            long longMaxMin = System.Convert.ToInt64( 0.00m * 1000 );
            long longMaxMax = System.Convert.ToInt64( 9.00m * 1000 );
            long longIncrement = System.Convert.ToInt64( 0.01m * 1000.0m );
            if( longGpio_ops < longMaxMin ||
            	longGpio_ops > longMaxMax )
			{
				isValid = false;
			}
			else if( longGpio_ops % longIncrement != 0 && gpio_ops != 9.00m )
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidGPIO_MSGL( decimal gpio_msgl )
		{
			bool isValid = true;
            long longGpio_msgl = System.Convert.ToInt64( gpio_msgl * 1000.0m );
            long longMaxMin = System.Convert.ToInt64( -999.00m * 1000 );
            long longMaxMax = System.Convert.ToInt64( 9999.00m * 1000 );
            long longIncrement = System.Convert.ToInt64( 0.01m * 1000.0m );
            if( longGpio_msgl < longMaxMin ||
            	longGpio_msgl > longMaxMax )
			{
				isValid = false;
			}
			else if( longGpio_msgl % longIncrement != 0 && gpio_msgl != 9999.00m )
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidGPIO_MSG( string gpio_msg )
		{
			bool isValid = true;
			// The 8192 limit counts characters, not encoded bytes, and must match GPIO_MSG_Max.
			if( (gpio_msg == null) ||
				gpio_msg.Length < 0 ||
				gpio_msg.Length > 8192 )
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidID( uint id )
		{
			bool isValid = true;
            if( id < 0 ||
                id > 4294967040 )
			{
				isValid = false;
			}
			else if( id % 1 != 0 && id != 4294967040 )
			{
				isValid = false;
			}
			return isValid;
		}
		#endregion methods

		#region events 
		/// <summary>
		/// Event to communicate to the outside world that a change has occurred.
		/// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// OnPropertyChanged creates the notification for all downstream users of this library.
		/// </summary>
		/// <param name="name">
		/// The string to contain the name of the property that is being updated.
		/// </param>
		protected virtual void OnPropertyChanged( string name )
		{
			// Events fire only when a listener is attached and notifications are not suppressed.
			if( PropertyChanged != null && _SendNotification )
			{
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}
		}
        #endregion events
	}

}

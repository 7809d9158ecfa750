using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
namespace AlmeLia
{
	/// <summary>
	/// Holds one AGC block's parameters. Every write goes through a setter that clamps or
	/// validates, so stored numbers stay within their *_Min and *_Max.
	/// </summary>
	public class CTIMP013MicrophoneAGC : INotifyPropertyChanged
	{
		// Struct that contains all of the instance parameters.
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		struct STIMP013MicrophoneAGC
		{
			public decimal AGC_GAIN;
			public decimal AGC_TARGET_LEVEL;
			public UInt16 AGC_RESPONSE_TIME;
			public decimal AGC_THRESHOLD;
			public UInt32 ID;
			public String Label;
		}

		// Parameter that stores all of the instance parameters.
		STIMP013MicrophoneAGC _TIMP013MicrophoneAGC;

		// Flag to indicate whether or not parameter changed notifications should be sent
		bool _SendNotification = true;

		#region Property Max, Min, Default, Increment Values, Precision and ReadOnly status

		/// <summary>
		/// Gets the maximum value for AGC_GAIN
		/// </summary>
		public static decimal AGC_GAIN_Max { get { return 18.000m; } }
		
		/// <summary>
		/// Gets the minimum value for AGC_GAIN
		/// </summary>
		public static decimal AGC_GAIN_Min { get { return 0.000m; } }

		/// <summary>
		/// Gets the default value for AGC_GAIN
		/// </summary>
		public static decimal AGC_GAIN_Default { get { return 6.000m; } }

		/// <summary>
		/// Gets the default increment value for AGC_GAIN
		/// </summary>
		public static decimal AGC_GAIN_Increment { get { return 0.500m; } }

		/// <summary>
		/// Gets the precision for AGC_GAIN
		/// </summary>
		public static byte AGC_GAIN_Precision { get { return (byte)1; } }

		/// <summary>
		/// Gets whether or not the AGC_GAIN parameter is Read-only
		/// </summary>
		public static bool AGC_GAIN_ReadOnly { get { return false; } }

		/// <summary>
		/// Gets the number of elements in AGC_GAIN if it's an array type
		/// </summary>
		public static UInt32 AGC_GAIN_ArrayCount { get { return 0; } }

		/// <summary>
		/// Gets the description for AGC_GAIN as a C-style string
		/// </summary>
		public static string AGC_GAIN_Description { get { return "GAIN"; } }

		/// <summary>
		/// Gets the parameter number in the valid block request space for AGC_GAIN
		/// </summary>
		public static UInt32 AGC_GAIN_ParameterNumber { get { return 1; } }

		/// <summary>
		/// Gets the maximum parameter request payload size for AGC_GAIN 
		/// </summary>
		public static UInt32 AGC_GAIN_MaxParameterSize { get { return 6; } }

		/// <summary>
		/// Gets the property ID for AGC_GAIN
		/// </summary>
		public static UInt32 AGC_GAIN_PropertyID { get { return 13; } }

		/// <summary>
		/// Gets the maximum value for AGC_TARGET_LEVEL
		/// </summary>
		public static decimal AGC_TARGET_LEVEL_Max { get { return 20.000m; } }
		
		/// <summary>
		/// Gets the minimum value for AGC_TARGET_LEVEL
		/// </summary>
		public static decimal AGC_TARGET_LEVEL_Min { get { return -30.000m; } }

		/// <summary>
		/// Gets the default value for AGC_TARGET_LEVEL
		/// </summary>
		public static decimal AGC_TARGET_LEVEL_Default { get { return 0.000m; } }

		/// <summary>
		/// Gets the default increment value for AGC_TARGET_LEVEL
		/// </summary>
		public static decimal AGC_TARGET_LEVEL_Increment { get { return 0.500m; } }

		/// <summary>
		/// Gets the precision for AGC_TARGET_LEVEL
		/// </summary>
		public static byte AGC_TARGET_LEVEL_Precision { get { return (byte)1; } }

		/// <summary>
		/// Gets whether or not the AGC_TARGET_LEVEL parameter is Read-only
		/// </summary>
		public static bool AGC_TARGET_LEVEL_ReadOnly { get { return false; } }

		/// <summary>
		/// Gets the number of elements in AGC_TARGET_LEVEL if it's an array type
		/// </summary>
		public static UInt32 AGC_TARGET_LEVEL_ArrayCount { get { return 0; } }

		/// <summary>
		/// Gets the description for AGC_TARGET_LEVEL as a C-style string
		/// </summary>
		public static string AGC_TARGET_LEVEL_Description { get { return "TARGET_LEVEL"; } }

		/// <summary>
		/// Gets the parameter number in the valid block request space for AGC_TARGET_LEVEL
		/// </summary>
		public static UInt32 AGC_TARGET_LEVEL_ParameterNumber { get { return 2; } }

		/// <summary>
		/// Gets the maximum parameter request payload size for AGC_TARGET_LEVEL 
		/// </summary>
		public static UInt32 AGC_TARGET_LEVEL_MaxParameterSize { get { return 7; } }

		/// <summary>
		/// Gets the property ID for AGC_TARGET_LEVEL
		/// </summary>
		public static UInt32 AGC_TARGET_LEVEL_PropertyID { get { return 14; } }

		/// <summary>
		/// Gets the maximum value for AGC_RESPONSE_TIME
		/// </summary>
		public static UInt16 AGC_RESPONSE_TIME_Max { get { return (UInt16)10000; } }
		
		/// <summary>
		/// Gets the minimum value for AGC_RESPONSE_TIME
		/// </summary>
		public static UInt16 AGC_RESPONSE_TIME_Min { get { return (UInt16)100; } }

		/// <summary>
		/// Gets the default value for AGC_RESPONSE_TIME
		/// </summary>
		public static UInt16 AGC_RESPONSE_TIME_Default { get { return (UInt16)2000; } }

		/// <summary>
		/// Gets the default increment value for AGC_RESPONSE_TIME
		/// </summary>
		public static UInt16 AGC_RESPONSE_TIME_Increment { get { return (UInt16)1; } }

		/// <summary>
		/// Gets the precision for AGC_RESPONSE_TIME
		/// </summary>
		public static byte AGC_RESPONSE_TIME_Precision { get { return (byte)1; } }

		/// <summary>
		/// Gets whether or not the AGC_RESPONSE_TIME parameter is Read-only
		/// </summary>
		public static bool AGC_RESPONSE_TIME_ReadOnly { get { return false; } }

		/// <summary>
		/// Gets the number of elements in AGC_RESPONSE_TIME if it's an array type
		/// </summary>
		public static UInt32 AGC_RESPONSE_TIME_ArrayCount { get { return 0; } }

		/// <summary>
		/// Gets the description for AGC_RESPONSE_TIME as a C-style string
		/// </summary>
		public static string AGC_RESPONSE_TIME_Description { get { return "RESPONSE_TIME"; } }

		/// <summary>
		/// Gets the parameter number in the valid block request space for AGC_RESPONSE_TIME
		/// </summary>
		public static UInt32 AGC_RESPONSE_TIME_ParameterNumber { get { return 3; } }

		/// <summary>
		/// Gets the maximum parameter request payload size for AGC_RESPONSE_TIME 
		/// </summary>
		public static UInt32 AGC_RESPONSE_TIME_MaxParameterSize { get { return 7; } }

		/// <summary>
		/// Gets the property ID for AGC_RESPONSE_TIME
		/// </summary>
		public static UInt32 AGC_RESPONSE_TIME_PropertyID { get { return 15; } }

		/// <summary>
		/// Gets the maximum value for AGC_THRESHOLD
		/// </summary>
		public static decimal AGC_THRESHOLD_Max { get { return 0.000m; } }
		
		/// <summary>
		/// Gets the minimum value for AGC_THRESHOLD
		/// </summary>
		public static decimal AGC_THRESHOLD_Min { get { return -50.000m; } }

		/// <summary>
		/// Gets the default value for AGC_THRESHOLD
		/// </summary>
		public static decimal AGC_THRESHOLD_Default { get { return -25.000m; } }

		/// <summary>
		/// Gets the default increment value for AGC_THRESHOLD
		/// </summary>
		public static decimal AGC_THRESHOLD_Increment { get { return 0.500m; } }

		/// <summary>
		/// Gets the precision for AGC_THRESHOLD
		/// </summary>
		public static byte AGC_THRESHOLD_Precision { get { return (byte)1; } }

		/// <summary>
		/// Gets whether or not the AGC_THRESHOLD parameter is Read-only
		/// </summary>
		public static bool AGC_THRESHOLD_ReadOnly { get { return false; } }

		/// <summary>
		/// Gets the number of elements in AGC_THRESHOLD if it's an array type
		/// </summary>
		public static UInt32 AGC_THRESHOLD_ArrayCount { get { return 0; } }

		/// <summary>
		/// Gets the description for AGC_THRESHOLD as a C-style string
		/// </summary>
		public static string AGC_THRESHOLD_Description { get { return "THRESHOLD"; } }

		/// <summary>
		/// Gets the parameter number in the valid block request space for AGC_THRESHOLD
		/// </summary>
		public static UInt32 AGC_THRESHOLD_ParameterNumber { get { return 4; } }

		/// <summary>
		/// Gets the maximum parameter request payload size for AGC_THRESHOLD 
		/// </summary>
		public static UInt32 AGC_THRESHOLD_MaxParameterSize { get { return 7; } }

		/// <summary>
		/// Gets the property ID for AGC_THRESHOLD
		/// </summary>
		public static UInt32 AGC_THRESHOLD_PropertyID { get { return 16; } }

		/// <summary>
		/// Gets the maximum value for ID
		/// </summary>
		public static UInt32 ID_Max { get { return (UInt32)0xffffff00; } }
		
		/// <summary>
		/// Gets the minimum value for ID
		/// </summary>
		public static UInt32 ID_Min { get { return (UInt32)0; } }

		/// <summary>
		/// Gets the default value for ID
		/// </summary>
		public static UInt32 ID_Default { get { return (UInt32)0; } }

		/// <summary>
		/// Gets the default increment value for ID
		/// </summary>
		public static UInt32 ID_Increment { get { return (UInt32)1; } }

		/// <summary>
		/// Gets the precision for ID
		/// </summary>
		public static byte ID_Precision { get { return (byte)1; } }

		/// <summary>
		/// Gets whether or not the ID parameter is Read-only
		/// </summary>
		public static bool ID_ReadOnly { get { return false; } }

		/// <summary>
		/// Gets the number of elements in ID if it's an array type
		/// </summary>
		public static UInt32 ID_ArrayCount { get { return 0; } }

		/// <summary>
		/// Gets the description for ID as a C-style string
		/// </summary>
		public static string ID_Description { get { return ""; } }

		/// <summary>
		/// Gets the parameter number in the valid block request space for ID
		/// </summary>
		public static UInt32 ID_ParameterNumber { get { return 0; } }

		/// <summary>
		/// Gets the maximum parameter request payload size for ID 
		/// </summary>
		public static UInt32 ID_MaxParameterSize { get { return 0; } }

		/// <summary>
		/// Gets the property ID for ID
		/// </summary>
		public static UInt32 ID_PropertyID { get { return 1582; } }

		/// <summary>
		/// Gets the maximum value for Label
		/// </summary>
		public static UInt32 Label_Max { get { return (UInt32)255; } }
		
		/// <summary>
		/// Gets the minimum value for Label
		/// </summary>
		public static UInt32 Label_Min { get { return (UInt32)0; } }

		/// <summary>
		/// Gets the default value for Label
		/// </summary>
		public static UInt32 Label_Default { get { return (UInt32)0; } }

		/// <summary>
		/// Gets the default increment value for Label
		/// </summary>
		public static UInt32 Label_Increment { get { return (UInt32)1; } }

		/// <summary>
		/// Gets the precision for Label
		/// </summary>
		public static byte Label_Precision { get { return (byte)1; } }

		/// <summary>
		/// Gets whether or not the Label parameter is Read-only
		/// </summary>
		public static bool Label_ReadOnly { get { return false; } }

		/// <summary>
		/// Gets the number of elements in Label if it's an array type
		/// </summary>
		public static UInt32 Label_ArrayCount { get { return 0; } }

		/// <summary>
		/// Gets the description for Label as a C-style string
		/// </summary>
		public static string Label_Description { get { return ""; } }

		/// <summary>
		/// Gets the parameter number in the valid block request space for Label
		/// </summary>
		public static UInt32 Label_ParameterNumber { get { return 0; } }

		/// <summary>
		/// Gets the maximum parameter request payload size for Label 
		/// </summary>
		public static UInt32 Label_MaxParameterSize { get { return 0; } }

		/// <summary>
		/// Gets the property ID for Label
		/// </summary>
		public static UInt32 Label_PropertyID { get { return 65538; } }
		#endregion

		// Default constructor.
		// Creates the instance and assigns default values to its parameters. For strings and buffers 
		// of variable size, does not instantiate any memory for it.
		public CTIMP013MicrophoneAGC()
		{
		    // Label is set before SetDefaultValues so it is non-null even if an override of that
		    // virtual method does not assign it. An override runs before any derived constructor
		    // body.
		    _TIMP013MicrophoneAGC.Label = String.Empty;
			SetDefaultValues();
		}

		// Copy constructor.  Creates a copy of the specified source data object.
		public CTIMP013MicrophoneAGC( CTIMP013MicrophoneAGC timp013microphoneagc )
			: this()
		{
			// this() applies the defaults first; the source's values then pass through the
			// setters. A null source throws NullReferenceException.
			SetValues( timp013microphoneagc );
		}

		// Destructor.
		~CTIMP013MicrophoneAGC()
		{
		}

		/// <summary>
		/// Gets and Sets the AGC_GAIN
		/// </summary>
		public decimal AGC_GAIN
		{
			get { return _TIMP013MicrophoneAGC.AGC_GAIN; }
			set
			{
				// Out-of-range values are clamped first, then checked against the 0.5 grid. A
				// clamped value always passes, but an in-range off-grid one such as 6.3 fails
				// (6300 % 500 = 300). The setter then leaves the old value and sends no
				// notification.
				decimal tempValue = ( value > AGC_GAIN_Max ) ? AGC_GAIN_Max : ( value < AGC_GAIN_Min ) ? AGC_GAIN_Min : value;
				if ( IsValidAGC_GAIN( tempValue ) )
				{
					_TIMP013MicrophoneAGC.AGC_GAIN = tempValue;
					OnPropertyChanged( "AGC_GAIN" );
				}
			}
		}

		/// <summary>
		/// Gets and Sets the AGC_TARGET_LEVEL
		/// </summary>
		public decimal AGC_TARGET_LEVEL
		{
			get { return _TIMP013MicrophoneAGC.AGC_TARGET_LEVEL; }
			set
			{
				decimal tempValue = ( value > AGC_TARGET_LEVEL_Max ) ? AGC_TARGET_LEVEL_Max : ( value < AGC_TARGET_LEVEL_Min ) ? AGC_TARGET_LEVEL_Min : value;
				if ( IsValidAGC_TARGET_LEVEL( tempValue ) )
				{
					_TIMP013MicrophoneAGC.AGC_TARGET_LEVEL = tempValue;
					OnPropertyChanged( "AGC_TARGET_LEVEL" );
				}
			}
		}

		/// <summary>
		/// Gets and Sets the AGC_RESPONSE_TIME
		/// </summary>
		public UInt16 AGC_RESPONSE_TIME
		{
			get { return _TIMP013MicrophoneAGC.AGC_RESPONSE_TIME; }
			set
			{
				UInt16 tempValue = ( value > AGC_RESPONSE_TIME_Max ) ? AGC_RESPONSE_TIME_Max : ( value < AGC_RESPONSE_TIME_Min ) ? AGC_RESPONSE_TIME_Min : value;
				if ( IsValidAGC_RESPONSE_TIME( tempValue ) )
				{
					_TIMP013MicrophoneAGC.AGC_RESPONSE_TIME = tempValue;
					OnPropertyChanged( "AGC_RESPONSE_TIME" );
				}
			}
		}

		/// <summary>
		/// Gets and Sets the AGC_THRESHOLD
		/// </summary>
		public decimal AGC_THRESHOLD
		{
			get { return _TIMP013MicrophoneAGC.AGC_THRESHOLD; }
			set
			{
				decimal tempValue = ( value > AGC_THRESHOLD_Max ) ? AGC_THRESHOLD_Max : ( value < AGC_THRESHOLD_Min ) ? AGC_THRESHOLD_Min : value;
				if ( IsValidAGC_THRESHOLD( tempValue ) )
				{
					_TIMP013MicrophoneAGC.AGC_THRESHOLD = tempValue;
					OnPropertyChanged( "AGC_THRESHOLD" );
				}
			}
		}

		/// <summary>
		/// Gets and Sets the ID
		/// </summary>
		public UInt32 ID
		{
			get { return _TIMP013MicrophoneAGC.ID; }
			set
			{
				UInt32 tempValue = ( value > ID_Max ) ? ID_Max : ( value < ID_Min ) ? ID_Min : value;
				if ( IsValidID( tempValue ) )
				{
					_TIMP013MicrophoneAGC.ID = tempValue;
					OnPropertyChanged( "ID" );
				}
			}
		}

		/// <summary>
		/// Gets and Sets the Label
		/// </summary>
		public String Label
		{
			get { return _TIMP013MicrophoneAGC.Label; }
			set
			{
				String tempValue = value;
				if ( IsValidLabel( tempValue ) )
				{
					_TIMP013MicrophoneAGC.Label = tempValue;
					OnPropertyChanged( "Label" );
				}
			}
		}

		/// <summary>
		/// Resets all parameters of the instance to their default values. 
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// These literals repeat the *_Default properties; keep both in step. The assignments
			// go through the setters and so call OnPropertyChanged, but during construction no
			// handler is attached yet.
			AGC_GAIN = 6.000m;
			AGC_TARGET_LEVEL = 0.000m;
			AGC_RESPONSE_TIME = (UInt16)2000;
			AGC_THRESHOLD = -25.000m;
			ID = (UInt32)0;
			Label = "";
		}


		/// <summary>
		/// Sets the value of all of the parameters of an instance to the values of
		/// the parameters in the source data object.
		/// </summary>
		public void SetValues( CTIMP013MicrophoneAGC timp013microphoneagc )
		{
			// Each value is copied through its setter, so each one raises its own PropertyChanged;
			// the source is only read.
			AGC_GAIN = timp013microphoneagc.AGC_GAIN;
			AGC_TARGET_LEVEL = timp013microphoneagc.AGC_TARGET_LEVEL;
			AGC_RESPONSE_TIME = timp013microphoneagc.AGC_RESPONSE_TIME;
			AGC_THRESHOLD = timp013microphoneagc.AGC_THRESHOLD;
			ID = timp013microphoneagc.ID;
			Label = timp013microphoneagc.Label;
		}



		/// <summary>
		/// Compares the passed-in instance to this one to ensure that all parameters of both are contain identical values.
		/// If all parameters are equal then it returns true; otherwise, it returns false.
		/// </summary>
		/// <param name="other">Instance being compared to this one</param>
		/// <returns>true/false indicating whether or not the instances are the same</returns>
		public override bool Equals( object other )
		{
			// Label is compared by string value; all six stored fields must match.
			return ( ( other is CTIMP013MicrophoneAGC )
				&& ( _TIMP013MicrophoneAGC.AGC_GAIN == ( ( CTIMP013MicrophoneAGC )other )._TIMP013MicrophoneAGC.AGC_GAIN )
				&& ( _TIMP013MicrophoneAGC.AGC_TARGET_LEVEL == ( ( CTIMP013MicrophoneAGC )other )._TIMP013MicrophoneAGC.AGC_TARGET_LEVEL )
				&& ( _TIMP013MicrophoneAGC.AGC_RESPONSE_TIME == ( ( CTIMP013MicrophoneAGC )other )._TIMP013MicrophoneAGC.AGC_RESPONSE_TIME )
				&& ( _TIMP013MicrophoneAGC.AGC_THRESHOLD == ( ( CTIMP013MicrophoneAGC )other )._TIMP013MicrophoneAGC.AGC_THRESHOLD )
				&& ( _TIMP013MicrophoneAGC.ID == ( ( CTIMP013MicrophoneAGC )other )._TIMP013MicrophoneAGC.ID )
				&& ( _TIMP013MicrophoneAGC.Label == ( ( CTIMP013MicrophoneAGC )other )._TIMP013MicrophoneAGC.Label )
				);
		}


		/// <summary>
		/// For container use.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = _TIMP013MicrophoneAGC.AGC_GAIN.GetHashCode();
				hash = ( hash * 31 ) + _TIMP013MicrophoneAGC.AGC_TARGET_LEVEL.GetHashCode();
				hash = ( hash * 31 ) + _TIMP013MicrophoneAGC.AGC_RESPONSE_TIME.GetHashCode();
				hash = ( hash * 31 ) + _TIMP013MicrophoneAGC.AGC_THRESHOLD.GetHashCode();
				hash = ( hash * 31 ) + _TIMP013MicrophoneAGC.ID.GetHashCode();
				hash = ( hash * 31 ) + ( _TIMP013MicrophoneAGC.Label == null ? 0 : _TIMP013MicrophoneAGC.Label.GetHashCode() );
				return hash;
			}
		}


		/// <summary>
		/// Returns true if any parameter of the instance holds a valid value
		/// </summary>
		public virtual bool IsValid()
		{
			return ( IsValidAGC_GAIN( _TIMP013MicrophoneAGC.AGC_GAIN ) 
				|| IsValidAGC_TARGET_LEVEL( _TIMP013MicrophoneAGC.AGC_TARGET_LEVEL ) 
				|| IsValidAGC_RESPONSE_TIME( _TIMP013MicrophoneAGC.AGC_RESPONSE_TIME ) 
				|| IsValidAGC_THRESHOLD( _TIMP013MicrophoneAGC.AGC_THRESHOLD ) 
				|| IsValidID( _TIMP013MicrophoneAGC.ID ) 
				|| IsValidLabel( _TIMP013MicrophoneAGC.Label ) 
				);
		}


		/// <summary>
		/// Serializes the instance and places it into a payload.
		/// </summary>
		/// <param name="payload">Payload in which to place the serialized bytes of the parameters</param>
		/// <returns>returns true on success; otherwise, it returns false.</returns>
		public virtual bool GetPayloadData( out C1Packet.SPayload payload )
		{
			// Init the serial data to success
			bool isSuccess = true;


			// Initialize the header in the payload
			C1Packet.InitPayload( out payload, 413, 2 );

			try
			{
				C1Packet.SPayload labelPayload;
				// The label is encoded first because its length is needed to size the array: 16 +
				// 16 + 2 + 16 + 4 = 54 bytes of fixed fields, plus the label payload's length.
				labelPayload = C1Packet.CreateStringPayload( _TIMP013MicrophoneAGC.Label, 0 );

				// Mark the position for parameter AGC_GAIN 
				UInt32 payloadPosition = 0;
                
				// Calculate the total payload size
				UInt32 payloadSize = sizeof( decimal ) + sizeof( decimal ) + sizeof( UInt16 ) + sizeof( decimal ) + sizeof( UInt32 ) + labelPayload.Header.PayloadLength;
				// Create a byte array of the determined size
				payload.Payload = new byte[ payloadSize ];

				// Each decimal field is written as a 4-byte float, but the cursor moves by
				// sizeof(decimal). So the float sits at the start of a 16-byte slot whose other 12
				// bytes stay zero from the new array. The offsets are 0 for gain, 16 for target
				// level, 32 for response time, 34 for threshold, 50 for ID and 54 for the label.
				// SetPayloadData reads the same offsets, so both methods must change together.
				BitConverter.GetBytes( ( float )_TIMP013MicrophoneAGC.AGC_GAIN ).CopyTo( payload.Payload, payloadPosition );
				payloadPosition += sizeof( decimal );

				BitConverter.GetBytes( ( float )_TIMP013MicrophoneAGC.AGC_TARGET_LEVEL ).CopyTo( payload.Payload, payloadPosition );
				payloadPosition += sizeof( decimal );

				BitConverter.GetBytes( _TIMP013MicrophoneAGC.AGC_RESPONSE_TIME ).CopyTo( payload.Payload, payloadPosition );
				payloadPosition += sizeof( UInt16 );

				BitConverter.GetBytes( ( float )_TIMP013MicrophoneAGC.AGC_THRESHOLD ).CopyTo( payload.Payload, payloadPosition );
				payloadPosition += sizeof( decimal );

				BitConverter.GetBytes( _TIMP013MicrophoneAGC.ID ).CopyTo( payload.Payload, payloadPosition );
				payloadPosition += sizeof( UInt32 );

				C1Packet.PayloadToByteArray( labelPayload ).CopyTo( payload.Payload, payloadPosition );
				payloadPosition += labelPayload.Header.PayloadLength;

				// Update the payload header to have the correct total payload length
				C1Packet.CalculatePayloadLength( ref payload );
			}
			catch
			{
				// Any exception during serialization returns false; payload may then hold a partly
				// filled array.
				isSuccess = false;
			}
            

			return ( isSuccess );
		}
        
        
		/// <summary>
		/// Deserializes the instance from the specified payload.
		/// </summary>
		/// <param name="payload">Payload from which to restore the parameters</param>
		/// <returns>returns true on success; otherwise, it returns false.</returns>
		public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
		{
			// Init the serial data to success
			bool isSuccess = true;

			// Check the type in the header to make sure it matches the type for this instance
			if ( payload.Header.PayloadType == 413 )
			{
				try
				{
					// Disable notifications for all of the properties while data is restored
					if ( !sendNotifications )
						_SendNotification = false;

					// Mark the position for parameter AGC_GAIN 
					UInt32 payloadPosition = 0;

					// Only the first 4 bytes of each 16-byte slot are read back. Values on the 0.5
					// grid are exact in float, so 6.5 returns as 6.5. The value then goes through
					// the setter, so an out-of-range value is clamped and an off-grid one is
					// dropped, keeping the current value.
					float AGC_GAIN_float;
					AGC_GAIN_float = BitConverter.ToSingle( payload.Payload, (int)(payloadPosition) );
					AGC_GAIN = (decimal)AGC_GAIN_float;
					payloadPosition += sizeof( decimal );
                    
					float AGC_TARGET_LEVEL_float;
					AGC_TARGET_LEVEL_float = BitConverter.ToSingle( payload.Payload, (int)(payloadPosition) );
					AGC_TARGET_LEVEL = (decimal)AGC_TARGET_LEVEL_float;
					payloadPosition += sizeof( decimal );
                    
					AGC_RESPONSE_TIME = BitConverter.ToUInt16( payload.Payload, (int)(payloadPosition) );
					payloadPosition += sizeof( UInt16 );
                    
					float AGC_THRESHOLD_float;
					AGC_THRESHOLD_float = BitConverter.ToSingle( payload.Payload, (int)(payloadPosition) );
					AGC_THRESHOLD = (decimal)AGC_THRESHOLD_float;
					payloadPosition += sizeof( decimal );
                    
                    // With isCopy set, the stored ID is kept, but the cursor still skips the 4 ID
                    // bytes so the label is read from offset 54.
                    if ( !isCopy )
                    {
                        ID = BitConverter.ToUInt32( payload.Payload, (int)(payloadPosition) );
                    }
                    payloadPosition += sizeof( UInt32 );
                
                    C1Packet.SPayload labelPayload = new C1Packet.SPayload();
                    // ByteArrayToPayload advances payloadPosition by ref past the label. The bytes
                    // are decoded as UTF-8; a result over 255 chars fails IsValidLabel and leaves
                    // the old label.
                    labelPayload = C1Packet.ByteArrayToPayload( payload.Payload, ref payloadPosition );
                    Label = System.Text.Encoding.UTF8.GetString( labelPayload.Payload );


					// Re-enable the notifications and send notification that all properties have changed
					if ( !sendNotifications )
					{
						_SendNotification = true;
						// One event under this name stands in for the per-property events
						// suppressed while the values were restored.
						OnPropertyChanged( "TIMP013MicrophoneAGC" );
					}
				}
				catch
				{
					// Any exception, such as a payload too short for the offsets above, returns
					// false. Properties set before the failure keep their new values.
					isSuccess = false;
					if ( !sendNotifications )
						_SendNotification = true;
				}
			}
			else
			{
				// A payload whose type is not 413, the type GetPayloadData writes, is rejected
				// without touching any property.
				isSuccess = false;
			}

			return ( isSuccess );
		}


		/// <summary>
		/// Configures the specified DSP user component that this data object is designed to control
		/// </summary>
		public virtual void GetEPAConfigString( ref string configString )
		{
			// For ID 7 the prefix is "4,7,", and with the default gain the first line becomes
			// "4,7,4,1,6.000". After a payload restore a gain of 6 prints as "6". Values use
			// invariant-culture formatting.
			string commandPrefix = string.Format( "{0},{1},", (UInt16)0x04, ID );
			
			GetEPAConfigString( commandPrefix, ref configString );
		}


		/// <summary>
		/// Configures the specified DSP user component that this data object is designed to control
		/// </summary>
		public virtual void GetEPAConfigString( string configBeginning, ref string configString )
		{
			// Appends to the caller's string rather than replacing it. Each line is the prefix,
			// sub-block 4, parameter number 1 to 4, the value, then CRLF. Label is not emitted.
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x04, 0x01, AGC_GAIN );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x04, 0x02, AGC_TARGET_LEVEL );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x04, 0x03, AGC_RESPONSE_TIME );
			configString += string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0x04, 0x04, AGC_THRESHOLD );
		}


		/// <summary>
		/// Configures a group of components based on this data object and its ID.
		/// </summary>
		public virtual void GetEPAGroupConfigString( ref string configString )
		{
			// Unlike GetEPAConfigString, this replaces configString, e.g. "4,7" for ID 7.
			configString = string.Format( "{0},{1}", 0x04, ID );
		}
		
		
		/// <summary>
		/// Retrieves the value of the specified property in string format
		/// </summary>
		public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
		{
			string commandPrefix = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );

			// Any other sub-block or parameter number leaves macrostring as passed in. The result
			// holds only the prefix and the value, e.g. "p,6.000".
			if ( subBlockNumber == 0x04 )
			{
				switch ( parameterNumber )
				{
					case 0x01:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_GAIN );
						break;
					case 0x02:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_TARGET_LEVEL );
						break;
					case 0x03:
						macrostring = string.Format( "{0},{1}", prefix, AGC_RESPONSE_TIME );
						break;
					case 0x04:
						macrostring = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_THRESHOLD );
						break;
				}
			}
		}


		/// <summary>
		/// Returns the length of the expected payload that's created by GetEPACommandPayload
		/// </summary>
		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
			// 6 + 7 + 7 + 7 + 0 = 27. Label adds nothing, matching the four fields
			// GetEPACommandPayload writes.
			UInt32 size = AGC_GAIN_MaxParameterSize +
				AGC_TARGET_LEVEL_MaxParameterSize +
				AGC_RESPONSE_TIME_MaxParameterSize +
				AGC_THRESHOLD_MaxParameterSize +
				ID_MaxParameterSize +
				0;

			payloadLength = string.Format( "{0}", size );
		}

    	/// <summary>
		/// Serializes the instance and places it in a string appropriate for passing
		/// as a parameter in an EPA command like this $xx=a,b,c0,c1,c2,...,c254
		/// </summary>
		public virtual void GetEPACommandPayload( ref string payload ) 
		{
			// Fields are appended in the order SetEPACommandPayload reads them, each sized by its
			// MaxParameterSize (6, 7, 7, 7).
			payload += C1Packet.ConvertNumberToString( AGC_GAIN, AGC_GAIN_MaxParameterSize, AGC_GAIN.ToString().Length );
			payload += C1Packet.ConvertNumberToString( AGC_TARGET_LEVEL, AGC_TARGET_LEVEL_MaxParameterSize, AGC_TARGET_LEVEL.ToString().Length );
			payload += C1Packet.ConvertNumberToString( AGC_RESPONSE_TIME, AGC_RESPONSE_TIME_MaxParameterSize, AGC_RESPONSE_TIME.ToString().Length );
			payload += C1Packet.ConvertNumberToString( AGC_THRESHOLD, AGC_THRESHOLD_MaxParameterSize, AGC_THRESHOLD.ToString().Length );
		}

		/// <summary>
		/// Deserializes the instance from the specified EPA payload string.
		/// </summary>
		/// <param name="payload">Payload from which to restore the parameters</param>
		public virtual void SetEPACommandPayload( string payload )
		{
            int startingPosition = 0;

			// startingPosition is advanced by ref, so each read continues where the last one
			// stopped.
			AGC_GAIN = C1Packet.ConvertStringToNumber( payload, ref startingPosition, AGC_GAIN_MaxParameterSize );
			AGC_TARGET_LEVEL = C1Packet.ConvertStringToNumber( payload, ref startingPosition, AGC_TARGET_LEVEL_MaxParameterSize );
			// Convert.ToUInt16 rounds the decimal and throws OverflowException outside 0 to 65535
			// before the setter can clamp.
			AGC_RESPONSE_TIME = Convert.ToUInt16( C1Packet.ConvertStringToNumber( payload, ref startingPosition, AGC_RESPONSE_TIME_MaxParameterSize ) );
			AGC_THRESHOLD = C1Packet.ConvertStringToNumber( payload, ref startingPosition, AGC_THRESHOLD_MaxParameterSize );
        }


		/// <summary>
		/// Returns true if the specified number is valid as the AGC_GAIN for this instance
		/// </summary>
		protected bool IsValidAGC_GAIN( decimal agc_gain )
		{
			bool isValid = true;
            // Values are compared in thousandths via Convert.ToInt64, which rounds to nearest. So
            // 6.0004 becomes 6000 and passes, and is then stored unrounded. The maximum is exempt
            // from the step check.
            if ( ( Convert.ToInt64( agc_gain * 1000 ) < Convert.ToInt64( 0.000m * 1000 ) ) || ( Convert.ToInt64( agc_gain * 1000 ) > Convert.ToInt64( 18.000m * 1000 ) ) )
                isValid = false;
            else if ( ( ( Convert.ToInt64( agc_gain * 1000 ) % Convert.ToInt64( 0.500m * 1000 ) ) != 0 ) && ( agc_gain != 18.000m ) )
				isValid = false;
			return ( isValid );
		}


		/// <summary>
		/// Returns true if the specified number is valid as the AGC_TARGET_LEVEL for this instance
		/// </summary>
		protected bool IsValidAGC_TARGET_LEVEL( decimal agc_target_level )
		{
			bool isValid = true;
            // Same scheme as gain. Below zero the remainder keeps its sign, so -12.3 gives -12300
            // % 500 = -300 and fails, while -12.5 passes.
            if ( ( Convert.ToInt64( agc_target_level * 1000 ) < Convert.ToInt64( -30.000m * 1000 ) ) || ( Convert.ToInt64( agc_target_level * 1000 ) > Convert.ToInt64( 20.000m * 1000 ) ) )
                isValid = false;
            else if ( ( ( Convert.ToInt64( agc_target_level * 1000 ) % Convert.ToInt64( 0.500m * 1000 ) ) != 0 ) && ( agc_target_level != 20.000m ) )
				isValid = false;
			return ( isValid );
		}


		/// <summary>
		/// Returns true if the specified number is valid as the AGC_RESPONSE_TIME for this instance
		/// </summary>
		protected bool IsValidAGC_RESPONSE_TIME( UInt16 agc_response_time )
		{
			bool isValid = true;
            // (x - 100) % 1 is always 0, so every value from 100 to 10000 passes.
            if ( ( agc_response_time < 100 ) || ( agc_response_time > 10000 ) )
                isValid = false;
            else if ( ( ( agc_response_time - 100 ) % 1 != 0 ) && ( agc_response_time != 10000 ) )
				isValid = false;
			return ( isValid );
		}


		/// <summary>
		/// Returns true if the specified number is valid as the AGC_THRESHOLD for this instance
		/// </summary>
		protected bool IsValidAGC_THRESHOLD( decimal agc_threshold )
		{
			bool isValid = true;
            // Same scheme, with the range -50 to 0 and a 0.5 step; 0 is the exempt maximum.
            if ( ( Convert.ToInt64( agc_threshold * 1000 ) < Convert.ToInt64( -50.000m * 1000 ) ) || ( Convert.ToInt64( agc_threshold * 1000 ) > Convert.ToInt64( 0.000m * 1000 ) ) )
                isValid = false;
            else if ( ( ( Convert.ToInt64( agc_threshold * 1000 ) % Convert.ToInt64( 0.500m * 1000 ) ) != 0 ) && ( agc_threshold != 0.000m ) )
				isValid = false;
			return ( isValid );
		}


		/// <summary>
		/// Returns true if the specified number is valid as the ID for this instance
		/// </summary>
		protected bool IsValidID( UInt32 id )
		{
			bool isValid = true;
            // An unsigned id is never below 0 and id % 1 is always 0, so every value up to
            // 0xffffff00 passes.
            if ( ( id < 0 ) || ( id > 0xffffff00 ) )
                isValid = false;
            else if ( ( id % 1 != 0 ) && ( id != 0xffffff00 ) )
				isValid = false;
			return ( isValid );
		}


		/// <summary>
		/// Returns true if the specified string is valid as the Label for this instance
		/// </summary>
		protected bool IsValidLabel( String label )
		{
			bool isValid = true;
            // Null is rejected, so assigning null to Label leaves the old value. The 255 limit
            // counts UTF-16 chars, not encoded bytes.
            if ( ( label == null ) || ( label.Length < 0 ) || ( label.Length > 255 ) )
                isValid = false;
			return ( isValid );
		}


// Event and Event method for notifying UI when a parameter has changed
#region INotify parameter changed interface
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged( string name )
		{
			// While _SendNotification is false, no events fire; SetPayloadData clears it when
			// called with sendNotifications false.
			if ( PropertyChanged != null && _SendNotification )
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
		}
#endregion

	}
}

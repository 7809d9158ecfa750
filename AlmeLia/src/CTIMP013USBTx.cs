/*
 * Holds a record made of a numeric ID, a text label of at most 255 characters and a nested
 * CTIMP013USBTxLEVEL object, and converts it to and from a type-170 binary payload and
 * comma-separated config and macro strings. Property setters validate input and raise
 * PropertyChanged through OnPropertyChanged, which the _SendNotification flag can silence while
 * SetPayloadData loads a payload. GetPayloadData and SetPayloadData share one layout: the ID, then
 * the label sub-payload, then the level sub-payload, so changing one side means changing the
 * other. The nested level object does its own part of each conversion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;

namespace AlmeLia
{
	public class CTIMP013USBTx : INotifyPropertyChanged
	{
		#region Class Data Members
		/// <summary>
		/// Value-type store for the two scalar fields; the setters write into the _TIMP013USBTx
		/// field in place, and Equals and the payload methods read it directly, bypassing the
		/// properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013USBTx
		{
			public UInt32 ID;
			public string Label;
		}

		private STIMP013USBTx _TIMP013USBTx;
		private CTIMP013USBTxLEVEL _TIMP013USBTxLEVEL = new CTIMP013USBTxLEVEL();
		/// <summary>
		/// Gate read by OnPropertyChanged; SetPayloadData clears it while loading with
		/// sendNotifications false and sets it back afterwards, also when the load fails.
		/// </summary>
		private bool _SendNotification = true;
		#endregion Class Data Members

		#region Constructors
		public CTIMP013USBTx()
		{
			// The struct starts with a null Label, so it is set to an empty string before
			// SetDefaultValues runs.
			_TIMP013USBTx.Label = String.Empty;
			this.SetDefaultValues();
		}

		/// <summary>
		/// Starts from defaults via this(), then copies the source's values; a null source throws
		/// in SetValues.
		/// </summary>
		public CTIMP013USBTx( CTIMP013USBTx timp013usbtx )
			: this()
		{
			this.SetValues( timp013usbtx );
		}

		// Since we have no unmanaged resources, defining a destructor is not necessary .
		~CTIMP013USBTx()
		{
		}
		#endregion Constructors

		#region Public Properties
		public UInt32 ID
		{
			get { return _TIMP013USBTx.ID; }
			set
			{ 
				// Out-of-range values are clamped rather than rejected, e.g. 4294967295 becomes
				// ID_Max 4294967040, and the result is still checked by IsValidID before it is
				// stored and announced.
				UInt32 tempID = value;
				if ( tempID > CTIMP013USBTx.ID_Max )
					tempID = CTIMP013USBTx.ID_Max;
				if ( tempID < CTIMP013USBTx.ID_Min )
					tempID = CTIMP013USBTx.ID_Min;
				if ( IsValidID( tempID ) )
				{
					_TIMP013USBTx.ID = tempID;
					this.OnPropertyChanged( "ID" );
				}
			}
		}

		public string Label
		{
			get { return _TIMP013USBTx.Label; }
			set
			{
				string tempLabel;
                tempLabel = value;
				// An invalid label (null or longer than Label_Max characters) is ignored silently:
				// the old value stays and no event is raised.
				if ( IsValidLabel(tempLabel) )
				{
					_TIMP013USBTx.Label = tempLabel;
					this.OnPropertyChanged( "Label" );
				}
			}
		}

		public CTIMP013USBTxLEVEL TIMP013USBTxLEVEL
		{
			get { return _TIMP013USBTxLEVEL; }
			// Replaces the nested object without validation or a PropertyChanged event.
			set { _TIMP013USBTxLEVEL = value; }
		}
        #endregion Public Properties

		#region Public, Static Properties
        /// <summary>
        /// Upper bound used both for clamping in the ID setter and for the range check in
        /// IsValidID.
        /// </summary>
        public static UInt32 ID_Max
        { get { return 4294967040; } }

        public static UInt32 ID_Min
        { get { return 0; } }

        public static UInt32 ID_Default
        { get { return 0; } }

        public static UInt32 ID_Increment
        { get { return 1; } }

        public static byte ID_Precision
        { get { return 1; } }

        public static bool ID_ReadOnly
        { get { return false; } }

        public static UInt32 ID_ArrayCount
        { get { return 0; } }

        public static string ID_Description
        { get { return " "; } }

        public static UInt32 ID_ParameterNumber
        { get { return 0; } }

        public static UInt32 ID_MaxParameterSize
        { get { return 0; } }

        public static UInt32 ID_PropertyID
        { get { return 1582; } }

        /// <summary>
        /// Maximum label length in characters, as counted by string.Length, enforced by
        /// IsValidLabel.
        /// </summary>
        public static UInt32 Label_Max
        { get { return 255; } }

        public static UInt32 Label_Min
        { get { return 0; } }

        public static UInt32 Label_Default
        { get { return 0; } }

        public static UInt32 Label_Increment
        { get { return 1; } }

        public static byte Label_Precision
        { get { return 1; } }

        public static bool Label_ReadOnly
        { get { return false; } }

        public static UInt32 Label_ArrayCount
        { get { return 0; } }

        public static string Label_Description
        { get { return " "; } }

        public static UInt32 Label_ParameterNumber
        { get { return 0; } }

        public static UInt32 Label_MaxParameterSize
        { get { return 0; } }

        public static UInt32 Label_PropertyID
        { get { return 65538; } }
		#endregion Public, Static Properties

		#region Public Methods
		/// <summary>
		/// Assigns through the properties, so PropertyChanged fires for ID and Label if anyone is
		/// subscribed; the level's ID is forced to 1 after its own defaults.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.ID = CTIMP013USBTx.ID_Default;
			this.Label = "";
			_TIMP013USBTxLEVEL.SetDefaultValues();
			_TIMP013USBTxLEVEL.ID = 1;
		}

		public void SetValues( CTIMP013USBTx timp013usbtx )
		{
			this.ID = timp013usbtx.ID;
			this.Label = timp013usbtx.Label;
			// Builds a new CTIMP013USBTxLEVEL from the source's, so this object does not hold the
			// source's level instance.
			this.TIMP013USBTxLEVEL = new CTIMP013USBTxLEVEL(timp013usbtx.TIMP013USBTxLEVEL);
		}

		public override bool Equals( Object other )
		{
			// Label uses string equality, which is ordinal and case-sensitive.
			return ( other is CTIMP013USBTx &&
				   _TIMP013USBTx.ID == ((CTIMP013USBTx) other)._TIMP013USBTx.ID &&
				   _TIMP013USBTx.Label == ((CTIMP013USBTx) other)._TIMP013USBTx.Label &&
				   _TIMP013USBTxLEVEL.Equals( ((CTIMP013USBTx) other)._TIMP013USBTxLEVEL ));
		}

		public override int GetHashCode()
		{
		    return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidID( _TIMP013USBTx.ID ) ||
				IsValidLabel( _TIMP013USBTx.Label );
		}

		public virtual bool GetPayloadData( out C1Packet.SPayload payload )
		{
			bool success = true;
            // Initialize the payload header.
			C1Packet.InitPayload( out payload, 170, 2);

			try
			{
				C1Packet.SPayload timp013usbLabel = C1Packet.CreateStringPayload( _TIMP013USBTx.Label, 0 );

				C1Packet.SPayload timp013usbtxLevel;
				_TIMP013USBTxLEVEL.GetPayloadData( out timp013usbtxLevel );

				UInt32 dataIndex = 0;
				// Byte count is the 4-byte ID plus both sub-payload lengths; e.g. a 10-byte label
				// payload and a 20-byte level payload give 34 bytes, with the ID at 0–3, the label
				// at 4–13 and the level at 14–33.
				UInt32 payloadSize = 4 + timp013usbLabel.Header.PayloadLength + timp013usbtxLevel.Header.PayloadLength;
				
				// Allocate enough length in the CPayload structure for all the data in the structure
				payload.Payload = new Byte[payloadSize];

				// BitConverter uses the machine's byte order, and SetPayloadData reads it back
				// with ToUInt32 in the same order.
				BitConverter.GetBytes( _TIMP013USBTx.ID ).CopyTo( payload.Payload, dataIndex );
				dataIndex += 4;

				C1Packet.PayloadToByteArray( timp013usbLabel ).CopyTo( payload.Payload, dataIndex );
				dataIndex += timp013usbLabel.Header.PayloadLength;

				C1Packet.PayloadToByteArray( timp013usbtxLevel ).CopyTo( payload.Payload, dataIndex );
				dataIndex += timp013usbtxLevel.Header.PayloadLength;

				// Called last, once payload.Payload holds all the data.
				C1Packet.CalculatePayloadLength( ref payload );
			}
			catch
			{
				// Any exception, such as a sub-payload array longer than its header length
				// overrunning the buffer in CopyTo, makes the method return false with the payload
				// partly filled.
				success = false;
			}

			return success;
		}

		public virtual bool SetPayloadData( C1Packet.SPayload payload, Boolean isCopy=false, Boolean sendNotifications=true )
		{
			bool success = true;

			// Payloads of any other type are rejected without touching this object.
			if ( payload.Header.PayloadType == 170 )
			{
				try
				{
					if( !sendNotifications )
						_SendNotification = false;
					
					UInt32 dataIndex = 0;

					// With isCopy the stored ID is kept, but the 4 ID bytes are still skipped so
					// the later offsets stay aligned.
					if ( !isCopy )
						this.ID = BitConverter.ToUInt32(payload.Payload, (Int32)dataIndex);
					dataIndex += 4;

					// ByteArrayToPayload advances dataIndex past the sub-payload it reads, so the
					// label must be read before the level.
					C1Packet.SPayload timp013usbLabel = C1Packet.ByteArrayToPayload( payload.Payload, ref dataIndex );
					// If the decoded text is longer than Label_Max, the Label setter leaves the
					// old label in place.
					this.Label = Encoding.UTF8.GetString( timp013usbLabel.Payload );

					C1Packet.SPayload timp013usbtxLevelPayload = C1Packet.ByteArrayToPayload( payload.Payload, ref dataIndex );
					_TIMP013USBTxLEVEL.SetPayloadData( timp013usbtxLevelPayload, isCopy, sendNotifications );
									
					// After a silent load, notifications are turned back on and one event named
					// TIMP013USBTx stands in for the per-property ones.
					if( !sendNotifications )
					{
						_SendNotification = true;
						this.OnPropertyChanged("TIMP013USBTx");
					}
				}
				catch
				{
					// Re-enables notifications so a failed load does not leave events switched
					// off; no summary event is raised.
					_SendNotification = true;
					success = false;
				}
			}
			else
			{
				success = false;
			}

			return success;
		}

		public virtual void GetEPAConfigString(ref String configString)
		{
			// Prefix is the group number 15 and the ID, e.g. ID 7 gives "15,7,"; this class's own
			// overload adds nothing, then the level appends its part.
			string beginPart = string.Format("{0},{1},", (UInt16)15, this.ID);

			GetEPAConfigString(beginPart, ref configString);
			_TIMP013USBTxLEVEL.GetEPAConfigString( beginPart, ref configString );
		}

		public virtual void GetEPAConfigString(String configBeginning, ref String configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref String configString)
		{
			const UInt16 groupId = 15;
			// Overwrites configString, e.g. "15,7" for ID 7, with no trailing comma.
			configString = string.Format("{0},{1}", groupId, this.ID);
		}

		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			string beginPart = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 1 is delegated to the level object; 15 and every other number leave
			// macrostring unchanged.
			if (subBlockNumber != 15)
			{
				if (subBlockNumber == 1)
				{
					_TIMP013USBTxLEVEL.GetEPAMacroString(beginPart, subBlockNumber, parameterNumber, ref macrostring);
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref String payloadLength)
		{
			// ID_MaxParameterSize is 0, so this always yields "0".
			UInt32 iPayloadSize = CTIMP013USBTx.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", iPayloadSize);
		}

		public virtual void GetEPACommandPayload(ref String payload)
		{
		}

		public virtual void SetEPACommandPayload(String payload)
		{
		}

		protected bool IsValidID( UInt32 id )
		{
			bool valid = true;

			// A value must lie within ID_Min..ID_Max and be a multiple of ID_Increment unless it
			// equals ID_Max; with an increment of 1 only the range test can fail.
			if ( id < CTIMP013USBTx.ID_Min || id > CTIMP013USBTx.ID_Max )
			{
				valid = false;
			}
			else if ( ( id % CTIMP013USBTx.ID_Increment != 0 ) && id != CTIMP013USBTx.ID_Max )
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidLabel( string label )
		{
			bool valid = true;
			if ( label == null || label.Length < 0 || label.Length > CTIMP013USBTx.Label_Max )
			{
				valid = false;
			}

			return valid;
		}

		public bool TIMP013USBTxLEVELEquals( CTIMP013USBTxLEVEL other )
		{
			return _TIMP013USBTxLEVEL.Equals( other );
		}
		#endregion Public Methods

		#region Events/Delegates
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(String name)
		{
			// Raised only when there are subscribers and _SendNotification is set.
			if ( PropertyChanged != null && _SendNotification )
			{
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}
		}
		#endregion Events/Delegates
	}
}

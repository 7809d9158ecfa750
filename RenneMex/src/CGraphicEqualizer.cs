using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace RenneMex 
{
    /// <summary>
    /// Owns ten EQ bands as nested objects. Serialization, location lookup and location updates
    /// pass through to them in index order.
    /// </summary>
    public class CGraphicEqualizer : IRRoomRObj, INotifyPropertyChanged
    {
		#region Structures
		/// <summary>
		/// Holds the raw field values. The wire layout is built field by field in GetPayloadData,
		/// not taken from this struct's memory layout.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SGraphicEqualizer
		{
			public UInt32 ID;
       		public byte EqAction;
       		public byte[] FutureData;
       		public UInt32 FutureDataLength;
		}
		#endregion

		#region Attributes

		private SGraphicEqualizer _GraphicEqualizer;
		private CLocationID _LocationID = new CLocationID();
		private CEQBand[] _EQBand = new CEQBand[10];
		private bool _SendNotification = true;
		#endregion

		#region Constructors
		public CGraphicEqualizer()
		{
			_GraphicEqualizer.FutureDataLength = 0;
			_GraphicEqualizer.FutureData = new byte[_GraphicEqualizer.FutureDataLength];
			_EQBand[0] = new CEQBand();
			_EQBand[1] = new CEQBand();
			_EQBand[2] = new CEQBand();
			_EQBand[3] = new CEQBand();
			_EQBand[4] = new CEQBand();
			_EQBand[5] = new CEQBand();
			_EQBand[6] = new CEQBand();
			_EQBand[7] = new CEQBand();
			_EQBand[8] = new CEQBand();
			_EQBand[9] = new CEQBand();
			// SetDefaultValues is virtual, so an override runs here before any derived constructor
			// body.
			SetDefaultValues();
		}

		/// <summary>
		/// this() runs first so all ten bands exist before SetValues replaces them.
		/// </summary>
		public CGraphicEqualizer(CGraphicEqualizer graphicequalizer) : this()
		{
			SetValues(graphicequalizer);
		}

		~CGraphicEqualizer()
		{
		}

		#endregion

		#region Accessors


			public UInt32 ID
			{
				get 
				{ 
					return _GraphicEqualizer.ID; 
				}
				set 
				{
					UInt32 temp = value;
					if(temp > UInt32.MaxValue)
					{
						temp = UInt32.MaxValue;
					}
					if(temp < 0)
					{
						temp = 0;
					}
					// Every UInt32 passes IsValidID, so any value is stored and notified.
					if(IsValidID(temp))
					{
						_GraphicEqualizer.ID = temp;
						OnPropertyChanged("ID");
					}

				}
			}
			public byte EqAction
			{
				get 
				{ 
					return _GraphicEqualizer.EqAction; 
				}
				set 
				{
					byte temp = value;
					// Values above 2 are clamped to 2, so an out-of-range action becomes toggle.
					// Example: 5 is stored as 2.
					if(temp > 2)
					{
						temp = 2;
					}
					if(temp < 0)
					{
						temp = 0;
					}
					if(IsValidEqAction(temp))
					{
						_GraphicEqualizer.EqAction = temp;
						OnPropertyChanged("EqAction");
					}

				}
			}
			public byte[] FutureData
			{
				get 
				{ 
					return _GraphicEqualizer.FutureData; 
				}
				set 
				{
					byte[] temp = value;
					// An array longer than the current FutureDataLength or the cap is ignored
					// without notification. A null array throws when its Length is read.
					if(IsValidFutureData(temp))
					{
						_GraphicEqualizer.FutureData = temp;
						OnPropertyChanged("FutureData");
					}

				}
			}
			public UInt32 FutureDataLength
			{
				get 
				{ 
					return _GraphicEqualizer.FutureDataLength; 
				}
				set 
				{
					UInt32 temp = value;
					// Lengths above 20,971,520 are clamped to that cap instead of being rejected.
					if(temp > 20971520)
					{
						temp = 20971520;
					}
					if(temp < 0)
					{
						temp = 0;
					}
					if(IsValidFutureDataLength(temp))
					{
						_GraphicEqualizer.FutureDataLength = temp;
						OnPropertyChanged("FutureDataLength");
					}

				}
			}
			public CLocationID LocationID
			{
				get
				{
					return _LocationID;
        		}
				set
				{
					_LocationID = value;        			
				}
			}

			
			/// <summary>
			/// EQBand holds all the settings for each of the GEQ Bands.
			/// </summary>
			public CEQBand[] EQBand
			{
				get
				{
					return _EQBand;
				}
				set
				{
					// The new array always has the current length, which is 10 after construction.
					// A longer value makes CopyTo throw, and a shorter one leaves the trailing
					// entries null. The band objects themselves are shared, not copied.
					_EQBand = new CEQBand[_EQBand.Length];
					value.CopyTo(_EQBand, 0);
			           				
				}
			}
			
			/// <summary>
			/// GetEQBand returns a EQBand object.
			/// </summary>
			/// <param name="index">the index can be between 0 and 9</param>
			/// <returns>returns a EQBand object.</returns>
			public CEQBand GetEQBand(UInt32 index)
			{
				CEQBand temp = null;
				// index is unsigned, so only the upper bound matters. An index out of range
				// returns null rather than throwing.
				if(index >= 0 && index < _EQBand.Length)
				{	
					temp =  (_EQBand[index]);
				}
				 return temp;
			}
			
			/// <summary>
			/// SetEQBand puts a EQBand object into the arrary index specified.
			/// </summary>
			/// <param name="index">the index can be between 0 and 9</param>
			/// <param name="eqband">A EQBand object that will become part of the array.</param>
			/// <returns>returns a boolean to determine if the operation completed successfully.</returns>
			public bool SetEQBand(UInt32 index, CEQBand eqband)
			{
			  	bool valid = false;
				if(index >= 0 && index < _EQBand.Length)
				{	
					// The band is stored by reference, and null is accepted.
					_EQBand[index] = eqband;
					valid = true;
				}
				 return valid;
			}
			
		
		public static UInt32 ID_Max
		{
			get
			{
				return UInt32.MaxValue;
			}
		}
		public static UInt32 ID_Min
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_Default
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_Increment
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
		public static UInt32 ID_ArrayCount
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
				return "ID is a value that will uniquely identify an object.";
			}
		}
		/// <summary>
		/// Each _PropertyID value must match the case used for that property in GetValue and
		/// SetValue.
		/// </summary>
		public static uint ID_PropertyID
		{
			get
			{
				return 154;
			}
		}
		public static byte EqAction_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte EqAction_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte EqAction_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte EqAction_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte EqAction_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool EqAction_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 EqAction_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string EqAction_Description
		{
			get
			{
				return "EqAction will tell what action to do to the GEQ. 0 = disable, 1 = enable, 2 = toggle.";
			}
		}
		public static uint EqAction_PropertyID
		{
			get
			{
				return 188;
			}
		}
		public static UInt32 FutureData_Max
		{
			get
			{
				return 20971520;
			}
		}
		public static UInt32 FutureData_Min
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 FutureData_Default
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 FutureData_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FutureData_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool FutureData_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 FutureData_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FutureData_Description
		{
			get
			{
				return @"FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";
			}
		}
		public static uint FutureData_PropertyID
		{
			get
			{
				return 203;
			}
		}
		public static UInt32 FutureDataLength_Max
		{
			get
			{
				return 20971520;
			}
		}
		public static UInt32 FutureDataLength_Min
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 FutureDataLength_Default
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 FutureDataLength_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FutureDataLength_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool FutureDataLength_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 FutureDataLength_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FutureDataLength_Description
		{
			get
			{
				return "FutureDataLength is the length of the data that is contained within FutureData.";
			}
		}
		public static uint FutureDataLength_PropertyID
		{
			get
			{
				return 204;
			}
		}
		#endregion

		#region Protocol
		/// <summary>
        /// SetDefaultValues forces the object to the default values.
        /// </summary>
		public virtual void SetDefaultValues()
        {
			ID = 0;
       		EqAction = 0;
       		// The empty array is assigned before the length drops to 0, because an empty array
       		// passes IsValidFutureData for any length.
       		FutureData = new byte[0];
       		FutureDataLength = 0;
			LocationID.SetDefaultValues();
			
			// A band slot left null through SetEQBand or the EQBand setter is refilled here. Each
			// band's ID is then set to its index, 0 to 9.
			if(_EQBand[0] == null)
			{
				_EQBand[0] = new CEQBand();
			}
			_EQBand[0].SetDefaultValues();
			EQBand[0].ID = 0;
			if(_EQBand[1] == null)
			{
				_EQBand[1] = new CEQBand();
			}
			_EQBand[1].SetDefaultValues();
			EQBand[1].ID = 1;
			if(_EQBand[2] == null)
			{
				_EQBand[2] = new CEQBand();
			}
			_EQBand[2].SetDefaultValues();
			EQBand[2].ID = 2;
			if(_EQBand[3] == null)
			{
				_EQBand[3] = new CEQBand();
			}
			_EQBand[3].SetDefaultValues();
			EQBand[3].ID = 3;
			if(_EQBand[4] == null)
			{
				_EQBand[4] = new CEQBand();
			}
			_EQBand[4].SetDefaultValues();
			EQBand[4].ID = 4;
			if(_EQBand[5] == null)
			{
				_EQBand[5] = new CEQBand();
			}
			_EQBand[5].SetDefaultValues();
			EQBand[5].ID = 5;
			if(_EQBand[6] == null)
			{
				_EQBand[6] = new CEQBand();
			}
			_EQBand[6].SetDefaultValues();
			EQBand[6].ID = 6;
			if(_EQBand[7] == null)
			{
				_EQBand[7] = new CEQBand();
			}
			_EQBand[7].SetDefaultValues();
			EQBand[7].ID = 7;
			if(_EQBand[8] == null)
			{
				_EQBand[8] = new CEQBand();
			}
			_EQBand[8].SetDefaultValues();
			EQBand[8].ID = 8;
			if(_EQBand[9] == null)
			{
				_EQBand[9] = new CEQBand();
			}
			_EQBand[9].SetDefaultValues();
			EQBand[9].ID = 9;
		}
        /// <summary>
        /// SetValues sets all the values of the current object to the match the values of the parameter object.
        /// </summary>
        /// <param name="graphicequalizer">CGraphicEqualizer to be copied</param>
		public void SetValues(CGraphicEqualizer graphicequalizer) 
        {
			ID = graphicequalizer.ID;
       		EqAction = graphicequalizer.EqAction;
       		// The backing field is written directly because the FutureData setter compares against
       		// the current FutureDataLength, which is only copied on the next line. No FutureData
       		// notification is sent for this step.
       		_GraphicEqualizer.FutureData = new byte[graphicequalizer.FutureData.Length];
       		graphicequalizer.FutureData.CopyTo(FutureData, 0);
       		FutureDataLength = graphicequalizer.FutureDataLength;
			// LocationID is replaced with a copy of the source's, so after copying this object
			// reports the source's location.
			LocationID = new CLocationID(graphicequalizer.LocationID);
			// Each band is rebuilt with the CEQBand copy constructor, so the copy shares no band
			// objects with the source.
			EQBand[0] = new CEQBand(graphicequalizer.EQBand[0]);
			EQBand[1] = new CEQBand(graphicequalizer.EQBand[1]);
			EQBand[2] = new CEQBand(graphicequalizer.EQBand[2]);
			EQBand[3] = new CEQBand(graphicequalizer.EQBand[3]);
			EQBand[4] = new CEQBand(graphicequalizer.EQBand[4]);
			EQBand[5] = new CEQBand(graphicequalizer.EQBand[5]);
			EQBand[6] = new CEQBand(graphicequalizer.EQBand[6]);
			EQBand[7] = new CEQBand(graphicequalizer.EQBand[7]);
			EQBand[8] = new CEQBand(graphicequalizer.EQBand[8]);
			EQBand[9] = new CEQBand(graphicequalizer.EQBand[9]);
		}

        /// <summary>
        /// Equals compares the objects.
        /// </summary>
        /// <param name="other">Object of type CGraphicEqualizer that will be compared to the current object.</param>
        /// <returns>True if the objects are the same or false if they are different.</returns>
        public override bool Equals(Object other)
        {
			bool isEqual = false;
			// FutureData contents are not compared, only FutureDataLength.
			if(other is CGraphicEqualizer &&
			_GraphicEqualizer.ID == ((CGraphicEqualizer)other)._GraphicEqualizer.ID && 
			_GraphicEqualizer.EqAction == ((CGraphicEqualizer)other)._GraphicEqualizer.EqAction && 
			_GraphicEqualizer.FutureDataLength == ((CGraphicEqualizer)other)._GraphicEqualizer.FutureDataLength && 
 			_LocationID.Equals(((CGraphicEqualizer)other)._LocationID) &&
			_EQBand[0].Equals(((CGraphicEqualizer)other)._EQBand[0]) &&
			_EQBand[1].Equals(((CGraphicEqualizer)other)._EQBand[1]) &&
			_EQBand[2].Equals(((CGraphicEqualizer)other)._EQBand[2]) &&
			_EQBand[3].Equals(((CGraphicEqualizer)other)._EQBand[3]) &&
			_EQBand[4].Equals(((CGraphicEqualizer)other)._EQBand[4]) &&
			_EQBand[5].Equals(((CGraphicEqualizer)other)._EQBand[5]) &&
			_EQBand[6].Equals(((CGraphicEqualizer)other)._EQBand[6]) &&
			_EQBand[7].Equals(((CGraphicEqualizer)other)._EQBand[7]) &&
			_EQBand[8].Equals(((CGraphicEqualizer)other)._EQBand[8]) &&
			_EQBand[9].Equals(((CGraphicEqualizer)other)._EQBand[9]))
			{
				isEqual = true;
			}
			return isEqual;
		}
		
		public override int GetHashCode() 
        {
    		return base.GetHashCode();
    	}

        /// <summary>
        /// IsValid checks if ANY of the properties are different from the default values.
        /// </summary>
        /// <returns>Returns true if ANY of the properties are different from the default values.</returns>
		public virtual bool IsValid()
        {
			bool valid = false;
			if(IsValidID(_GraphicEqualizer.ID) ||
			IsValidEqAction(_GraphicEqualizer.EqAction) ||
			IsValidFutureData(_GraphicEqualizer.FutureData) ||
			IsValidFutureDataLength(_GraphicEqualizer.FutureDataLength) 
			) 
			{ 
				valid = true;
			}
			return valid;
		}


        /// <summary>
        /// GetPayloadData Fills in the payload of the packet data for this object based on the current values.
        /// </summary>
        /// <param name="payload">out: Payload of the packet data for this object.</param>
        /// <returns>Returns true if payload was successfully filled in. Returns false if payload was not able to be filled in.</returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload) 
        {
            bool allgood = true;
			// Type 33 is the value SetPayloadData requires and the type SetLocationNodes puts in
			// this object's node.
			C1Packet.InitPayload(out payload, 33,7 );
			try {
			C1Packet.SPayload pay_FutureData;
			C1Packet.InitPayload(out pay_FutureData, 9, 1); 
			pay_FutureData.Payload = _GraphicEqualizer.FutureData;
			C1Packet.CalculatePayloadLength(ref pay_FutureData);

			C1Packet.SPayload pay_thispayload;
			_LocationID.GetPayloadData(out pay_thispayload);

			C1Packet.SPayload pay_EQBand0;
			_EQBand[0].GetPayloadData(out pay_EQBand0);
			C1Packet.SPayload pay_EQBand1;
			_EQBand[1].GetPayloadData(out pay_EQBand1);
			C1Packet.SPayload pay_EQBand2;
			_EQBand[2].GetPayloadData(out pay_EQBand2);
			C1Packet.SPayload pay_EQBand3;
			_EQBand[3].GetPayloadData(out pay_EQBand3);
			C1Packet.SPayload pay_EQBand4;
			_EQBand[4].GetPayloadData(out pay_EQBand4);
			C1Packet.SPayload pay_EQBand5;
			_EQBand[5].GetPayloadData(out pay_EQBand5);
			C1Packet.SPayload pay_EQBand6;
			_EQBand[6].GetPayloadData(out pay_EQBand6);
			C1Packet.SPayload pay_EQBand7;
			_EQBand[7].GetPayloadData(out pay_EQBand7);
			C1Packet.SPayload pay_EQBand8;
			_EQBand[8].GetPayloadData(out pay_EQBand8);
			C1Packet.SPayload pay_EQBand9;
			_EQBand[9].GetPayloadData(out pay_EQBand9);

			UInt32 curPos = 0;
			// The layout is 4 bytes ID, 1 byte EqAction, the FutureData block, 4 bytes
			// FutureDataLength, the LocationID block and then ten band blocks. Example: blocks of
			// 10 and 20 bytes plus ten 12-byte bands give 4+1+10+4+20+120 = 159 bytes.
			UInt32 size = 4 + 1 + pay_FutureData.Header.PayloadLength + 4 + pay_thispayload.Header.PayloadLength + pay_EQBand0.Header.PayloadLength + pay_EQBand1.Header.PayloadLength + pay_EQBand2.Header.PayloadLength + pay_EQBand3.Header.PayloadLength + pay_EQBand4.Header.PayloadLength + pay_EQBand5.Header.PayloadLength + pay_EQBand6.Header.PayloadLength + pay_EQBand7.Header.PayloadLength + pay_EQBand8.Header.PayloadLength + pay_EQBand9.Header.PayloadLength;
			payload.Payload = new byte[size];

			// BitConverter uses the host byte order and SetPayloadData reads with the same, so
			// both ends must agree on it.
			BitConverter.GetBytes(_GraphicEqualizer.ID).CopyTo(payload.Payload, curPos);
			curPos += 4;

			payload.Payload[curPos++] = _GraphicEqualizer.EqAction; 

			// Each nested block advances curPos by its Header.PayloadLength, so that value must
			// equal the number of bytes PayloadToByteArray writes. Otherwise blocks overlap or
			// leave gaps, and the array sized above no longer fits.
			C1Packet.PayloadToByteArray(pay_FutureData).CopyTo(payload.Payload, curPos);
			curPos += pay_FutureData.Header.PayloadLength;
			BitConverter.GetBytes(_GraphicEqualizer.FutureDataLength).CopyTo(payload.Payload, curPos);
			curPos += 4;

			C1Packet.PayloadToByteArray(pay_thispayload).CopyTo(payload.Payload, curPos);
			curPos += pay_thispayload.Header.PayloadLength;

			C1Packet.PayloadToByteArray(pay_EQBand0).CopyTo(payload.Payload, curPos);
			curPos += pay_EQBand0.Header.PayloadLength;
			C1Packet.PayloadToByteArray(pay_EQBand1).CopyTo(payload.Payload, curPos);
			curPos += pay_EQBand1.Header.PayloadLength;
			C1Packet.PayloadToByteArray(pay_EQBand2).CopyTo(payload.Payload, curPos);
			curPos += pay_EQBand2.Header.PayloadLength;
			C1Packet.PayloadToByteArray(pay_EQBand3).CopyTo(payload.Payload, curPos);
			curPos += pay_EQBand3.Header.PayloadLength;
			C1Packet.PayloadToByteArray(pay_EQBand4).CopyTo(payload.Payload, curPos);
			curPos += pay_EQBand4.Header.PayloadLength;
			C1Packet.PayloadToByteArray(pay_EQBand5).CopyTo(payload.Payload, curPos);
			curPos += pay_EQBand5.Header.PayloadLength;
			C1Packet.PayloadToByteArray(pay_EQBand6).CopyTo(payload.Payload, curPos);
			curPos += pay_EQBand6.Header.PayloadLength;
			C1Packet.PayloadToByteArray(pay_EQBand7).CopyTo(payload.Payload, curPos);
			curPos += pay_EQBand7.Header.PayloadLength;
			C1Packet.PayloadToByteArray(pay_EQBand8).CopyTo(payload.Payload, curPos);
			curPos += pay_EQBand8.Header.PayloadLength;
			C1Packet.PayloadToByteArray(pay_EQBand9).CopyTo(payload.Payload, curPos);
			curPos += pay_EQBand9.Header.PayloadLength;
			C1Packet.CalculatePayloadLength(ref payload);
			} catch {
                allgood = false;
            }
            return allgood;
		}

        /// <summary>
        /// SetPayloadData sets all the values of the current object based on the payload.
        /// </summary>
        /// <param name="payload">Payload that is parsed to determine the new values for the current object.</param>
        /// <param name="isCopy">True if this is part of a copy and the ID is to also be copied, in which case the ID will NOT be updated from the payload</param>
        /// <param name="sendNotifications">True means to send notifications if any values change, false means do not send notifications.</param>
        /// <returns>Returns true if all values could be set, returns false if not all the values could be set.</returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            #region Set Payload to Values
            bool allgood = true;
            // Any payload type other than 33 is rejected without touching the object.
            if (payload.Header.PayloadType == 33)
            {
                try
                {
					// Turning notifications off here and passing sendNotifications to every child
					// lets a bulk load raise one combined GraphicEqualizer event at the end
					// instead of one event per field.
					if(!sendNotifications)
					{
						_SendNotification = false;
					}
                    UInt32 curPos = 0;
					if(!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)curPos);
					}
					// The four ID bytes are skipped even when isCopy keeps the current ID, which
					// keeps the offsets aligned with GetPayloadData.
					curPos += 4;
					EqAction = payload.Payload[curPos++]; 
					
					// FutureData travels as a nested payload and ByteArrayToPayload moves curPos
					// past it, so every later read depends on this one consuming exactly its own
					// bytes.
					C1Packet.SPayload pay_FutureData = C1Packet.ByteArrayToPayload(payload.Payload, ref curPos);
					// FutureDataLength is raised to the array's length first because the
					// FutureData setter rejects any array longer than the current
					// FutureDataLength. Reversing these two would drop a non-empty block. Example:
					// with a current length of 0 and 12 incoming bytes, the length becomes 12 and
					// then the 12 bytes are accepted.
					FutureDataLength = (UInt32)pay_FutureData.Payload.Length;FutureData = pay_FutureData.Payload;

					// The length read from the wire then replaces the one taken from the array.
					// The FutureData bytes already stored are not checked again against it.
					FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)curPos);
					curPos += 4;

					// The LocationID payload is always parsed, even when isCopy skips applying it,
					// so that curPos lands on the first band.
					C1Packet.SPayload pay_thispayload = C1Packet.ByteArrayToPayload(payload.Payload, ref curPos);
					if(!isCopy)
					{
						LocationID.SetPayloadData(pay_thispayload, isCopy, sendNotifications);
					}

					C1Packet.SPayload pay_EQBand0 = C1Packet.ByteArrayToPayload(payload.Payload, ref curPos);
					EQBand[0].SetPayloadData(pay_EQBand0, isCopy, sendNotifications);
					C1Packet.SPayload pay_EQBand1 = C1Packet.ByteArrayToPayload(payload.Payload, ref curPos);
					EQBand[1].SetPayloadData(pay_EQBand1, isCopy, sendNotifications);
					C1Packet.SPayload pay_EQBand2 = C1Packet.ByteArrayToPayload(payload.Payload, ref curPos);
					EQBand[2].SetPayloadData(pay_EQBand2, isCopy, sendNotifications);
					C1Packet.SPayload pay_EQBand3 = C1Packet.ByteArrayToPayload(payload.Payload, ref curPos);
					EQBand[3].SetPayloadData(pay_EQBand3, isCopy, sendNotifications);
					C1Packet.SPayload pay_EQBand4 = C1Packet.ByteArrayToPayload(payload.Payload, ref curPos);
					EQBand[4].SetPayloadData(pay_EQBand4, isCopy, sendNotifications);
					C1Packet.SPayload pay_EQBand5 = C1Packet.ByteArrayToPayload(payload.Payload, ref curPos);
					EQBand[5].SetPayloadData(pay_EQBand5, isCopy, sendNotifications);
					C1Packet.SPayload pay_EQBand6 = C1Packet.ByteArrayToPayload(payload.Payload, ref curPos);
					EQBand[6].SetPayloadData(pay_EQBand6, isCopy, sendNotifications);
					C1Packet.SPayload pay_EQBand7 = C1Packet.ByteArrayToPayload(payload.Payload, ref curPos);
					EQBand[7].SetPayloadData(pay_EQBand7, isCopy, sendNotifications);
					C1Packet.SPayload pay_EQBand8 = C1Packet.ByteArrayToPayload(payload.Payload, ref curPos);
					EQBand[8].SetPayloadData(pay_EQBand8, isCopy, sendNotifications);
					C1Packet.SPayload pay_EQBand9 = C1Packet.ByteArrayToPayload(payload.Payload, ref curPos);
					EQBand[9].SetPayloadData(pay_EQBand9, isCopy, sendNotifications);
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("GraphicEqualizer");
					}
                } catch {
                    _SendNotification = true;
                    allgood = false;
                }
            }
            else
            {
                allgood = false;
            }
            return allgood;
            #endregion
		}

        /// <summary>
        /// SetLocationNodes sets the CIDNode array that represents the chain of ownership of this object.
        /// </summary>
        /// <param name="nodes">Array of CIDNode that is the chain of ownership to this object. Default is an empty array.</param>
        /// <param name="addNode">Boolean to determine if the LocationID should include this object in the chain or if the LocationID is the last in the chain. True (Default) means to add to node, false means to use LocationID as is.</param>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
			if(addNode) 
            {
				CIDNode thisCIDNode = new CIDNode();
				// The node captures ID at this moment. Changing ID later does not update
				// LocationID until this method runs again.
				thisCIDNode.ObjectID = ID;
				thisCIDNode.Type = 33;
				// The chain is copied and extended by one node, and the caller's array is left
				// unchanged. Example: a parent chain of 2 nodes gives 3 nodes here, with this
				// object last.
				CIDNode[] newNodes = new CIDNode[nodes.Length+1];
				for(int i=0; i<nodes.Length; ++i)
				{
					newNodes[i] = nodes[i];
				}
				newNodes[newNodes.Length-1] = thisCIDNode;
				LocationID.VersionNumber = 1;
				// Count is stored as a byte, so it can only describe chains of up to 255 nodes.
				LocationID.Count = (byte)(newNodes.Length);
				LocationID.IDNode = newNodes;
				C1Packet.SPayload payload;
				LocationID.GetPayloadData(out payload);
				// TotalSize is taken by serializing LocationID after Count and IDNode are set, so
				// it includes the new node.
				LocationID.TotalSize = payload.Header.PayloadLength;
			}

			// Bands are updated after LocationID so they receive the chain that ends in this
			// object. With addNode false they receive LocationID as it already stands.
			foreach(CEQBand eqband in _EQBand)
			{
				eqband.SetLocationNodes(LocationID.IDNode);
			}
		}

        /// <summary>
        /// GetLocalObject finds the object of the current LocationID and returns it.
       	/// </summary>
        /// <param name="locationid">LocationID of the object that is being searched for.</param>
        /// <returns>Returns null if object can not be found. Returns object if found.</returns>
		public virtual object GetLocalObject(CLocationID locationid)
        {
			object ret = null;
			CLocationID myid = LocationID;
			// A location matches when this object's chain is a prefix of it. Equal length means
			// this object, and a longer chain is passed on to the bands. Example: own Count 3 and
			// target Count 4 with the first 3 nodes equal goes to the bands.
			if(myid.Count <= locationid.Count)
			{
				bool validid = true;
				for(ushort i = 0; i < myid.Count; ++i)
				{
					if(myid.IDNode[i].Equals(locationid.IDNode[i]) == false)
					{
						validid = false;
						break;
					}
				}
				if(validid)
				{
					if(locationid.Count > myid.Count)
					{
						ret = GetLocalObjectFromChild(locationid);
					}
					else
					{
						ret = this;
					}
				}
			}
			return ret;
		}

        /// <summary>
        /// SetLocalObject places the passed object into the proper position that it addresses.
        /// </summary>
        /// <param name="locationid">LocationID of the object.</param>
        /// <param name="obj">Object that is being set.</param>
        /// <returns>Returns false if object fails to be set, returns true if the set was successful.</returns>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
			bool ret = false;
			CLocationID myid = LocationID;

			if(myid.Count <= locationid.Count)
			{
				bool validid = true;
				for(ushort i = 0; i < myid.Count; ++i)
				{
					if(!myid.IDNode[i].Equals(locationid.IDNode[i]))
					{
						validid = false;
						break;
					}
				}
				if(validid)
				{
					if(locationid.Count > myid.Count)
					{
						ret = SetLocalObjectToChild(locationid, obj);
					}
					else
					{
						// An exact match only accepts a CGraphicEqualizer, whose values are copied
						// in, including a copy of its LocationID.
						if(obj is CGraphicEqualizer)
						{
							SetValues((CGraphicEqualizer)obj);
							ret = true;
						}
					}
				}
			}
			return ret;
		}

        /// <summary>
        /// GetValue gets the value of the specified property at the specified location
        /// </summary>
        /// <param name="locationid">LocationID of the object being addressed.</param>
        /// <param name="propertyid">ID of the property that is being addressed.</param>
        /// <returns>Returns the (casted to an object) value of the property if the property is correct for this object or one of the child objects. Returns null if the property or object was not found.</returns>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
			object ret = null;
			object obj = GetLocalObject(locationid);
			if(obj != null)
			{
				if(obj is CGraphicEqualizer)
				{
                    // These property IDs match the _PropertyID statics. Any other ID leaves ret
                    // null.
                    switch (propertyid)
					{
						case 154: ret = ID; break;
						case 188: ret = EqAction; break;
						case 203: ret = FutureData; break;
						case 204: ret = FutureDataLength; break;
					}
				}
				if(obj is CEQBand)
				{
					ret = ((CEQBand)obj).GetValue(locationid, propertyid);
				}
			}
			return ret;
		}

        /// <summary>
        /// SetValue sets the value of the specified property at the specified location.
        /// </summary>
        /// <param name="locationid">LocationID of the object being addressed.</param>
        /// <param name="propertyid">ID of the property that is being addressed.</param>
        /// <param name="value">New value for the object's property.</param>
        /// <returns>Returns true if the property was found and could be set. Returns false if the property or the object was not found or if the property can not be changed (e.g. read only).</returns>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        { 
			bool ret = false;
			object obj = GetLocalObject(locationid);
			if(obj != null)
			{
				if(obj is CGraphicEqualizer)
				{
					switch(propertyid)
					{
						// Convert.ToUInt32 and Convert.ToByte throw on values they cannot convert
						// or that are out of range, and the byte[] cast throws on other types.
						// None of these exceptions are caught here.
						case 154: ID = Convert.ToUInt32(value);break;
						case 188: EqAction = Convert.ToByte(value);break;
						case 203: FutureData = (byte[])value;break;
						case 204: FutureDataLength = Convert.ToUInt32(value);break;
					}
					// ret is true whenever the location resolves to this object. That includes the
					// case where propertyid matches no case and the case where the setter leaves
					// the value unchanged.
					ret = true;
				}
				else
				{
					if(obj is CEQBand)
					{
						ret = ((CEQBand)obj).SetValue(locationid, propertyid, value);
					}
				}
			}
			return ret;
		}

        /// <summary>
        /// IsValidID determines if the value passed is valid for the property and object (based on its constraints). 
        /// </summary>
        /// <param name="id">Value of the property.</param>
        /// <returns>Returns false if the value is not valid for this object's property based on its constraints. Returns true if it is valid.</returns>
		protected bool IsValidID(UInt32 id)
        {
			bool valid = true;
			if(id < 0 || id > UInt32.MaxValue)
			{
				valid = false; 
			}
			else if(id % 1 != 0 && id != UInt32.MaxValue)
			{
				valid = false;
			}
			return valid;
		}
        /// <summary>
        /// IsValidEqAction determines if the value passed is valid for the property and object (based on its constraints). 
        /// </summary>
        /// <param name="eqaction">Value of the property.</param>
        /// <returns>Returns false if the value is not valid for this object's property based on its constraints. Returns true if it is valid.</returns>
		protected bool IsValidEqAction(byte eqaction)
        {
			bool valid = true;
			if(eqaction < 0 || eqaction > 2)
			{
				valid = false; 
			}
			else if(eqaction % 1 != 0 && eqaction != 2)
			{
				valid = false;
			}
			return valid;
		}
        /// <summary>
        /// IsValidFutureData determines if the value passed is valid for the property and object (based on its constraints). 
        /// </summary>
        /// <param name="futuredata">Value of the property.</param>
        /// <returns>Returns false if the value is not valid for this object's property based on its constraints. Returns true if it is valid.</returns>
		protected bool IsValidFutureData(byte[] futuredata)
        {
			bool valid = true;
			// The bound is the stored FutureDataLength, so the length has to be set before the
			// data.
			if(futuredata.Length > _GraphicEqualizer.FutureDataLength || futuredata.Length > 20971520)
			{
				valid = false; 
			}
			return valid;
		}
        /// <summary>
        /// IsValidFutureDataLength determines if the value passed is valid for the property and object (based on its constraints). 
        /// </summary>
        /// <param name="futuredatalength">Value of the property.</param>
        /// <returns>Returns false if the value is not valid for this object's property based on its constraints. Returns true if it is valid.</returns>
		protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
			bool valid = true;
			if(futuredatalength < 0 || futuredatalength > 20971520)
			{
				valid = false; 
			}
			else if(futuredatalength % 1 != 0 && futuredatalength != 20971520)
			{
				valid = false;
			}
			return valid;
		}

        /// <summary>
        /// LocationIDEquals determines if the CLocationID objects are the same.
        /// </summary>
        /// <param name="other">Object to compare the LocationID's to.</param>
        /// <returns>True if the LocationID's are the same, false if they are different.</returns>
		public bool LocationIDEquals(CLocationID other) 
        { 
			return _LocationID.Equals(other);
		}

        /// <summary>
        /// EQBandEquals determines if the CEQBand array is the same.
        /// </summary>
        /// <param name="other">Array to compare the CEQBand array to.</param>
        /// <returns>True if the arrays are the same, false if they are different.</returns>
		public bool EQBandEquals(CEQBand[] other) 
        {
			bool ret = true;
			if(_EQBand.Length != other.Length)
			{
				return false;
			}
			for(int i = 0; i < other.Length; ++i)
			{
				ret = _EQBand[i].Equals(other[i]);
				if(ret == false)
				{
					break;
				}
			}
			return ret;
		}


        /// <summary>
        /// GetLocalObjectFromChild function is the same as GetLocalObject except that it assumes the object is one of the current object's children.
        /// </summary>
        /// <param name="locationid">LocationID of the object that is being searched for.</param>
        /// <returns>Returns null if object can not be found. Returns object if found.</returns>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
			object ret = null;
			if(ret == null)
			{
				// Bands are tried in index order, and the first non-null result wins.
				for(int i = 0; i < _EQBand.Length; ++i)
				{
					ret = _EQBand[i].GetLocalObject(locationid);
					if(ret != null)
					{
						break;
					}
				}
			}
			return ret;
		}

        /// <summary>
        /// SetLocalObjectToChild function is the same as SetLocalObject except that it assumes the object is one of the current object's children.
        /// </summary>
        /// <param name="locationid">LocationID of the object that is being searched for.</param>
        /// <param name="obj">Object that is being set.</param>
        /// <returns>Returns false if object can not be set. Returns true if the set was successful.</returns>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
			bool ret = false;
			if(ret == false)
			{
				for(int i = 0; i < _EQBand.Length; ++i)
				{
					ret = _EQBand[i].SetLocalObject(locationid, obj);
					if(ret == true)
					{
						break;
					}
				}
			}
			return ret;
		}

		#endregion

        #region Notification
        /// <summary>
        /// PropertyChanged Event that will be triggered (if notifications are turned on) when any property changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChanged sends any value changed notifications if notifications are turned on.
        /// </summary>
        /// <param name="name">Property name that changed.</param>
		protected virtual void OnPropertyChanged(string name)
        {
            // Notifications are dropped while _SendNotification is false, which SetPayloadData
            // sets during a silent load.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }

}

/*
 * Represents one room channel as bounded fields held in a private struct, plus a CLocationID path
 * that places the object in a tree of nodes. Each public field setter clamps the value to that
 * field's static _Min/_Max, runs its IsValid check, stores the value and raises PropertyChanged;
 * SetPayloadData can hold these events back while it reads a payload. GetPayloadData and
 * SetPayloadData turn the fields into and out of a C1Packet byte payload in one fixed order, with
 * FutureData and LocationID carried as nested sub-payloads. GetLocalObject, SetLocalObject,
 * GetValue and SetValue address the object by location path and by numeric property id, the ids
 * matching the static *_PropertyID values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{

    public class CRoomChannel : IRRoomRObj, INotifyPropertyChanged
    {
        #region Struct

	/// <summary>
	/// The field order here matches the order GetPayloadData writes them, with LocationID added
	/// after RoomChannelType; the bytes are produced per field with BitConverter, not by marshaling
	/// this struct, so Pack and CharSet do not shape the payload.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto )]
	private struct SRoomChannel
	{
		public uint ID;
		public uint PropertyID;
		public Boolean IsChannelOwner;
		/// <summary>
		/// The FutureData setter stores the caller's array by reference without copying it, while
		/// SetValues allocates its own array.
		/// </summary>
		public byte[] FutureData;
		/// <summary>
		/// Stored separately from FutureData.Length; IsValidFutureData uses it as the upper bound
		/// for any array assigned to FutureData.
		/// </summary>
		public uint FutureDataLength;
		public uint KernelChannelID;
		public ushort RoomChannelType;

	}

        #endregion

        #region Vars

        /// <summary>
        /// Backing store for the seven field properties; Equals, IsValid and GetPayloadData read it
        /// directly, bypassing the getters.
        /// </summary>
        private SRoomChannel _RoomChannel = new SRoomChannel();

        /// <summary>
        /// Path of CIDNode entries that locates this object; GetLocalObject and SetLocalObject
        /// match requested paths against it as a prefix.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        // Used by PropertyChanged.PropertyChanged() to trigger events for property changes.
        private Boolean _SendNotification = true;


        #endregion


        #region constructors

	public CRoomChannel()
	{
		// The length is set to 0 first and the array sized from it, so FutureData starts as a
		// zero-length array rather than null before SetDefaultValues runs.
		_RoomChannel.FutureDataLength = 0;
		_RoomChannel.FutureData = new byte[_RoomChannel.FutureDataLength];

		// Set data to default values.
		SetDefaultValues();
	}

        /// <summary>
        /// Runs the default constructor first, so every field holds its default before SetValues
        /// overwrites it; a null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CRoomChannel(CRoomChannel roomchannel)
            : this()
        {
    	  // Copy data from one object to another.
	  SetValues(roomchannel);
        }
        
        #endregion


        #region destructor

        ~CRoomChannel()
        {
        }
        
        #endregion


        #region IRRoomRObj Members

        #region Properties

	    #region ID

		public uint ID
		{
			get
			{
				return _RoomChannel.ID;
			}
			set
			{
				// Clamps into ID_Min..ID_Max before validating; since these are uint.MinValue and
				// uint.MaxValue, neither branch can change a uint value here.
				uint tempChannelID = value;
				if (tempChannelID > CRoomChannel.ID_Max)
                        	{
                                	tempChannelID = CRoomChannel.ID_Max;
                        	}
                        	else if (tempChannelID < CRoomChannel.ID_Min)
                        	{
                                	tempChannelID = CRoomChannel.ID_Min;
                        	}
		
				// A value that fails IsValidID is dropped without error: the field keeps its old
				// value and no event is raised.
				if (this.IsValidID(tempChannelID))
				{
					_RoomChannel.ID = tempChannelID;
					this.OnPropertyChanged("ID");
				}

			}
		}
	    #endregion ID

	    #region PropertyID

		public uint PropertyID
		{
			get
			{
				return _RoomChannel.PropertyID;
			}
			set
			{
				// Same clamp-then-validate sequence as ID; the range is the full uint range, so
				// the clamp leaves every value unchanged.
				uint tempPropertyID = value;
				if (tempPropertyID > CRoomChannel.PropertyID_Max)
                        	{
                                	tempPropertyID = CRoomChannel.PropertyID_Max;
                        	}
                        	else if (tempPropertyID < CRoomChannel.PropertyID_Min)
                        	{
                                	tempPropertyID = CRoomChannel.PropertyID_Min;
                        	}
		
				if (this.IsValidPropertyID(tempPropertyID))
				{
					_RoomChannel.PropertyID = tempPropertyID;
					this.OnPropertyChanged("PropertyID");
				}

			}
		}
	    #endregion PropertyID

	    #region IsChannelOwner

		public bool IsChannelOwner
		{
			get
			{
				return _RoomChannel.IsChannelOwner;
			}
			set
			{
				bool tempIsChannelOwner = value;
		
				// IsValidIsChannelOwner returns true for both values, so every assignment is
				// stored and raises an event.
				if (this.IsValidIsChannelOwner(tempIsChannelOwner))
				{
					_RoomChannel.IsChannelOwner = tempIsChannelOwner;
					this.OnPropertyChanged("IsChannelOwner");
				}


			}
		}
	    #endregion IsChannelOwner

	    #region FutureData

		public byte[] FutureData
		{
			get
			{
				return _RoomChannel.FutureData;
			}
			set
			{
				byte[] tempFutureData = value;
		
				// The array is accepted only if its length does not exceed the currently stored
				// FutureDataLength, so FutureDataLength must be raised before a longer array is
				// assigned, or the assignment is dropped; a null array throws
				// NullReferenceException in the check.
				if (this.IsValidFutureData(tempFutureData))
				{
					_RoomChannel.FutureData = tempFutureData;
					this.OnPropertyChanged("FutureData");
				}


			}
		}
	    #endregion FutureData

	    #region FutureDataLength

		public uint FutureDataLength
		{
			get
			{
				return _RoomChannel.FutureDataLength;
			}
			set
			{
				uint tempFutureDataLength = value;
				// Worked example: 30,000,000 exceeds FutureDataLength_Max and is clamped to
				// 20,971,520, which then passes IsValidFutureDataLength and is stored.
				if (tempFutureDataLength > CRoomChannel.FutureDataLength_Max)
                        	{
                                	tempFutureDataLength = CRoomChannel.FutureDataLength_Max;
                        	}
                        	else if (tempFutureDataLength < CRoomChannel.FutureDataLength_Min)
                        	{
                                	tempFutureDataLength = CRoomChannel.FutureDataLength_Min;
                        	}
		
				// Lowering the length does not trim FutureData; the existing array stays as it is
				// even if it is now longer than the new value.
				if (this.IsValidFutureDataLength(tempFutureDataLength))
				{
					_RoomChannel.FutureDataLength = tempFutureDataLength;
					this.OnPropertyChanged("FutureDataLength");
				}

			}
		}
	    #endregion FutureDataLength

	    #region KernelChannelID

		public uint KernelChannelID
		{
			get
			{
				return _RoomChannel.KernelChannelID;
			}
			set
			{
				uint tempKernelChannelID = value;
				// Full uint range again, so the clamp never alters the value.
				if (tempKernelChannelID > CRoomChannel.KernelChannelID_Max)
                        	{
                                	tempKernelChannelID = CRoomChannel.KernelChannelID_Max;
                        	}
                        	else if (tempKernelChannelID < CRoomChannel.KernelChannelID_Min)
                        	{
                                	tempKernelChannelID = CRoomChannel.KernelChannelID_Min;
                        	}
		
				if (this.IsValidKernelChannelID(tempKernelChannelID))
				{
					_RoomChannel.KernelChannelID = tempKernelChannelID;
					this.OnPropertyChanged("KernelChannelID");
				}

			}
		}
	    #endregion KernelChannelID

	    #region RoomChannelType

		public ushort RoomChannelType
		{
			get
			{
				return _RoomChannel.RoomChannelType;
			}
			set
			{
				ushort tempRoomChannelType = value;
				// RoomChannelType spans the whole ushort range, so the clamp leaves every value
				// unchanged.
				if (tempRoomChannelType > CRoomChannel.RoomChannelType_Max)
                        	{
                                	tempRoomChannelType = CRoomChannel.RoomChannelType_Max;
                        	}
                        	else if (tempRoomChannelType < CRoomChannel.RoomChannelType_Min)
                        	{
                                	tempRoomChannelType = CRoomChannel.RoomChannelType_Min;
                        	}
		
				if (this.IsValidRoomChannelType(tempRoomChannelType))
				{
					_RoomChannel.RoomChannelType = tempRoomChannelType;
					this.OnPropertyChanged("RoomChannelType");
				}

			}
		}
	    #endregion RoomChannelType

        #endregion

	/// <summary>
	/// Replaces the reference with no null check and no change notification; SetValues assigns
	/// through this setter a new CLocationID built from the source's.
	/// </summary>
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

        #region Static CProperty Properties

	    #region ID

        /// <summary>
        /// The ID_* statics describe the ID field: the setter and IsValidID read ID_Min, ID_Max and
        /// ID_Increment, and SetDefaultValues reads ID_Default.
        /// </summary>
        public static uint ID_Max
        {
             get { return uint.MaxValue; }
        }

        public static uint ID_Min
        {
             get { return uint.MinValue; }
        }

        public static uint ID_Default
        {
             get { return 0; }
        }

        public static uint ID_Increment
        {
             get { return 1; }
        }

        public static byte ID_Precision
        {
             get { return 1; }
        }

        public static Boolean ID_ReadOnly
        {
             get { return false; }
        }

        public static uint ID_ArrayCount
        {
             get { return 0; }
        }

        public static string ID_Description
        {
             get { return "ID is a value that will uniquely identify an object."; }
        }
	
	/// <summary>
	/// 154 is the key GetValue and SetValue switch on to select ID; the literal is repeated in
	/// those switches, so changing it here alone breaks that lookup, and the same holds for every
	/// *_PropertyID below.
	/// </summary>
	public static uint ID_PropertyID
        {
             get { return 154; }
        }

	    #endregion ID

	    #region PropertyID

        public static uint PropertyID_Max
        {
             get { return uint.MaxValue; }
        }

        public static uint PropertyID_Min
        {
             get { return uint.MinValue; }
        }

        public static uint PropertyID_Default
        {
             get { return 0; }
        }

        public static uint PropertyID_Increment
        {
             get { return 1; }
        }

        public static byte PropertyID_Precision
        {
             get { return 1; }
        }

        public static Boolean PropertyID_ReadOnly
        {
             get { return false; }
        }

        public static uint PropertyID_ArrayCount
        {
             get { return 0; }
        }

        public static string PropertyID_Description
        {
             get { return "PropertyID will hold the enumeration for a property or overridden property."; }
        }
	
	public static uint PropertyID_PropertyID
        {
             get { return 158; }
        }

	    #endregion PropertyID

        public static Boolean IsChannelOwner_Max
        {
             get { return true; }
        }

        public static Boolean IsChannelOwner_Min
        {
             get { return false; }
        }

        public static Boolean IsChannelOwner_Default
        {
             get { return false; }
        }

        public static Boolean IsChannelOwner_Increment
        {
             get { return true; }
        }

        public static byte IsChannelOwner_Precision
        {
             get { return 1; }
        }

        public static Boolean IsChannelOwner_ReadOnly
        {
             get { return false; }
        }

        public static uint IsChannelOwner_ArrayCount
        {
             get { return 0; }
        }

        public static string IsChannelOwner_Description
        {
             get { return "IsChannelOwner will tell if the containing object owns the given channel"; }
        }
	
	public static uint IsChannelOwner_PropertyID
        {
             get { return 163; }
        }

	    #region FutureData

        /// <summary>
        /// FutureData's limits are those of FutureDataLength, so the array bound and the length
        /// field share one maximum.
        /// </summary>
        public static uint FutureData_Max
        {
             get { return CRoomChannel.FutureDataLength_Max; }
        }

        public static uint FutureData_Min
        {
             get { return CRoomChannel.FutureDataLength_Min; }
        }

        public static uint FutureData_Default
        {
             get { return 0; }
        }

        public static uint FutureData_Increment
        {
             get { return 1; }
        }

        public static byte FutureData_Precision
        {
             get { return 1; }
        }

        public static Boolean FutureData_ReadOnly
        {
             get { return false; }
        }

        public static uint FutureData_ArrayCount
        {
             get { return 0; }
        }

        public static string FutureData_Description
        {
             get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; }
        }
	
	public static uint FutureData_PropertyID
        {
             get { return 203; }
        }

	    #endregion FutureData

	    #region FutureDataLength

        /// <summary>
        /// The 20,971,520 maximum applies to the FutureDataLength setter's clamp and also to
        /// IsValidFutureData's array length check.
        /// </summary>
        public static uint FutureDataLength_Max
        {
             get { return 20971520; }
        }

        public static uint FutureDataLength_Min
        {
             get { return 0; }
        }

        public static uint FutureDataLength_Default
        {
             get { return 0; }
        }

        public static uint FutureDataLength_Increment
        {
             get { return 1; }
        }

        public static byte FutureDataLength_Precision
        {
             get { return 1; }
        }

        public static Boolean FutureDataLength_ReadOnly
        {
             get { return false; }
        }

        public static uint FutureDataLength_ArrayCount
        {
             get { return 0; }
        }

        public static string FutureDataLength_Description
        {
             get { return "FutureDataLength is the length of the data that is contained within FutureData."; }
        }
	
	public static uint FutureDataLength_PropertyID
        {
             get { return 204; }
        }

	    #endregion FutureDataLength

	    #region KernelChannelID

        public static uint KernelChannelID_Max
        {
             get { return uint.MaxValue; }
        }

        public static uint KernelChannelID_Min
        {
             get { return uint.MinValue; }
        }

        public static uint KernelChannelID_Default
        {
             get { return 0; }
        }

        public static uint KernelChannelID_Increment
        {
             get { return 1; }
        }

        public static byte KernelChannelID_Precision
        {
             get { return 1; }
        }

        public static Boolean KernelChannelID_ReadOnly
        {
             get { return false; }
        }

        public static uint KernelChannelID_ArrayCount
        {
             get { return 0; }
        }

        public static string KernelChannelID_Description
        {
             get { return "KernelChannelID is the ID of the associated physical channel"; }
        }
	
	/// <summary>
	/// 65756 here and 65757 for RoomChannelType match the last two cases in GetValue and SetValue.
	/// </summary>
	public static uint KernelChannelID_PropertyID
        {
             get { return 65756; }
        }

	    #endregion KernelChannelID

	    #region RoomChannelType

        public static ushort RoomChannelType_Max
        {
             get { return ushort.MaxValue; }
        }

        public static ushort RoomChannelType_Min
        {
             get { return ushort.MinValue; }
        }

        public static ushort RoomChannelType_Default
        {
             get { return 0; }
        }

        public static ushort RoomChannelType_Increment
        {
             get { return 1; }
        }

        public static byte RoomChannelType_Precision
        {
             get { return 1; }
        }

        public static Boolean RoomChannelType_ReadOnly
        {
             get { return false; }
        }

        public static uint RoomChannelType_ArrayCount
        {
             get { return 0; }
        }

        public static string RoomChannelType_Description
        {
             get { return "Enumeration--Input or Output type"; }
        }
	
	public static uint RoomChannelType_PropertyID
        {
             get { return 65757; }
        }

	    #endregion RoomChannelType

        #endregion

        #region Methods

	// Initialize member variables to default values.
        public virtual void SetDefaultValues()
        {
            // Every default passes through the public setters, so each assignment is validated and
            // raises PropertyChanged when a handler is attached.
            this.ID = CRoomChannel.ID_Default;
            this.PropertyID = CRoomChannel.PropertyID_Default;
            this.IsChannelOwner = CRoomChannel.IsChannelOwner_Default;
            // An empty array is used because it passes IsValidFutureData whatever FutureDataLength
            // currently holds, and the length itself is only reset on the next line.
            this.FutureData = new byte[0];
            this.FutureDataLength = CRoomChannel.FutureDataLength_Default;
            this.KernelChannelID = CRoomChannel.KernelChannelID_Default;
            this.RoomChannelType = CRoomChannel.RoomChannelType_Default;

	    // Resets the existing LocationID object instead of replacing it, so any holder of that
	    // reference sees the reset.
	    this.LocationID.SetDefaultValues();
        }


	// Set member variables based on another CRoomChannel object.
        public void SetValues(CRoomChannel roomchannel)
        {
            // Copies go through the setters, so each value is clamped and validated again and
            // raises PropertyChanged.
            this.ID = roomchannel.ID;
            this.PropertyID = roomchannel.PropertyID;
            this.IsChannelOwner = roomchannel.IsChannelOwner;
            // FutureData bypasses its setter: the backing field gets a new array of the source's
            // length and the bytes are copied in, so the two objects don't share an array, the
            // check against the old FutureDataLength is skipped and no FutureData event is raised.
            _RoomChannel.FutureData = new byte[roomchannel.FutureData.Length];
            roomchannel.FutureData.CopyTo(this.FutureData, 0);
            // FutureDataLength is taken from the source's field, not from the copied array's
            // length.
            this.FutureDataLength = roomchannel.FutureDataLength;
            this.KernelChannelID = roomchannel.KernelChannelID;
            this.RoomChannelType = roomchannel.RoomChannelType;

	    this.LocationID = new CLocationID(roomchannel.LocationID);
        }

	// Make sure that given object is a CRoomChannel and that all values are set equally.
	public override Boolean Equals( object other )
	{
		// Compares the six scalar fields and then the LocationID; FutureData's bytes are not
		// compared, only FutureDataLength, and a null or non-CRoomChannel argument returns false.
		Boolean isEqual = false;

		if (other is CRoomChannel)
		{
			if ((this._RoomChannel.ID == ((CRoomChannel)other)._RoomChannel.ID) &&
			(this._RoomChannel.PropertyID == ((CRoomChannel)other)._RoomChannel.PropertyID) &&
			(this._RoomChannel.IsChannelOwner == ((CRoomChannel)other)._RoomChannel.IsChannelOwner) &&
			(this._RoomChannel.FutureDataLength == ((CRoomChannel)other)._RoomChannel.FutureDataLength) &&
			(this._RoomChannel.KernelChannelID == ((CRoomChannel)other)._RoomChannel.KernelChannelID) &&
			(this._RoomChannel.RoomChannelType == ((CRoomChannel)other)._RoomChannel.RoomChannelType))
			{
				if (this._LocationID.Equals(((CRoomChannel)other)._LocationID))
				{
					isEqual = true;
				}
			}
		}

		return isEqual;
	}

	public override int GetHashCode()
    	{
        	return base.GetHashCode();
    	}

	// If one of our properties have been set check each of them for validity.
        public virtual Boolean IsValid()
        {
            return (
                     IsValidID(_RoomChannel.ID) ||
                     IsValidPropertyID(_RoomChannel.PropertyID) ||
                     IsValidIsChannelOwner(_RoomChannel.IsChannelOwner) ||
                     IsValidFutureData(_RoomChannel.FutureData) ||
                     IsValidFutureDataLength(_RoomChannel.FutureDataLength) ||
                     IsValidKernelChannelID(_RoomChannel.KernelChannelID) ||
                     IsValidRoomChannelType(_RoomChannel.RoomChannelType)
            	);
        }

	// Get the C1Packet.SPayload based on current member variables.
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            	// Returns false if any step throws; payload has already been initialized by
            	// InitPayload by then and may hold a partly filled array.
            	Boolean isValid = true;
            	C1Packet.InitPayload(out payload, 66, 7);

            	try
            	{
            		// We have two different types which both are of arrays of unknown size and thus we must calculate the payload to know the size.
            		C1Packet.SPayload spayload1;
            		// FutureData is wrapped in its own sub-payload so its variable length travels
            		// with it; CalculatePayloadLength fills in the header length that the size sum
            		// below depends on.
            		C1Packet.InitPayload(out spayload1, 9, 1);
            		spayload1.Payload = _RoomChannel.FutureData;
            		C1Packet.CalculatePayloadLength(ref spayload1);
            		C1Packet.SPayload spayload2;
            		// LocationID produces its own sub-payload, whose header length is added to the
            		// total below.
            		_LocationID.GetPayloadData(out spayload2);

            		// Total up the length of all payloads to determine the total length of the object and then copy our objects to that array.
            		uint sPayloadIndex = 0;
            		// Total size is both sub-payload lengths plus 19 fixed bytes (4 ID, 4
            		// PropertyID, 1 bool, 4 FutureDataLength, 4 KernelChannelID, 2
            		// RoomChannelType); for example sub-payloads of 12 and 30 bytes give 61.
            		uint byteOffset = spayload1.Header.PayloadLength + Convert.ToUInt32(sizeof(uint)) + Convert.ToUInt32(sizeof(uint)) + Convert.ToUInt32(sizeof(bool)) + Convert.ToUInt32(sizeof(uint)) + Convert.ToUInt32(sizeof(uint)) + Convert.ToUInt32(sizeof(ushort)) + spayload2.Header.PayloadLength;
            		payload.Payload = new byte[byteOffset];
		
            		// Fields are written in this exact order in the machine's byte order that
            		// BitConverter uses; SetPayloadData reads them back in the same sequence, so
            		// any reordering here must be mirrored there.
            		BitConverter.GetBytes( _RoomChannel.ID ).CopyTo(payload.Payload, sPayloadIndex);
            		sPayloadIndex += sizeof(uint);

            		BitConverter.GetBytes( _RoomChannel.PropertyID ).CopyTo(payload.Payload, sPayloadIndex);
            		sPayloadIndex += sizeof(uint);

            		BitConverter.GetBytes( _RoomChannel.IsChannelOwner ).CopyTo(payload.Payload, sPayloadIndex);
            		sPayloadIndex += sizeof(bool);

            		// The index advances by the sub-payload's header length, so the bytes
            		// PayloadToByteArray returns are expected to be exactly that many.
            		C1Packet.PayloadToByteArray(spayload1).CopyTo(payload.Payload, sPayloadIndex);
            		sPayloadIndex += spayload1.Header.PayloadLength;

            		BitConverter.GetBytes( _RoomChannel.FutureDataLength ).CopyTo(payload.Payload, sPayloadIndex);
            		sPayloadIndex += sizeof(uint);

            		BitConverter.GetBytes( _RoomChannel.KernelChannelID ).CopyTo(payload.Payload, sPayloadIndex);
            		sPayloadIndex += sizeof(uint);

            		BitConverter.GetBytes( _RoomChannel.RoomChannelType ).CopyTo(payload.Payload, sPayloadIndex);
            		sPayloadIndex += sizeof(ushort);

            		C1Packet.PayloadToByteArray(spayload2).CopyTo(payload.Payload, sPayloadIndex);
            		sPayloadIndex += spayload2.Header.PayloadLength;

            		// Recomputes the outer header length now that the finished array is in place.
            		C1Packet.CalculatePayloadLength(ref payload);
        	}
        	catch
        	{
            		isValid = false;
        	}

            	return isValid;
        }

	// Set our member variables based on a C1Packet.SPayload object.
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            Boolean retVal = true;
            // Any other PayloadType returns false with no field changed.
            if ( payload.Header.PayloadType == 66 )
            {
                try
                {
                    // With notifications off, the setters below still clamp, validate and store
                    // values but raise no events; one combined "RoomChannel" event is raised at
                    // the end instead.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    uint offset = 0;
                    // With isCopy the ID is skipped and this object keeps its own, but offset
                    // still advances past it so later fields line up.
                    if (isCopy == false)
			ID = BitConverter.ToUInt32( payload.Payload, Convert.ToInt32(offset));
                    offset += sizeof(uint);

                    PropertyID = BitConverter.ToUInt32( payload.Payload, (int)offset);
                    offset += sizeof(uint);

                    IsChannelOwner = BitConverter.ToBoolean( payload.Payload, (int)offset);
                    offset += sizeof(bool);

                    // offset is passed by ref so the call can move it past the FutureData
                    // sub-payload before the next fixed field is read.
                    C1Packet.SPayload spayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
            		// FutureDataLength is first set to the array's length so the FutureData
            		// setter's length check accepts the array; the next read then replaces it with
            		// the length field stored in the payload.
            		FutureDataLength = (uint)spayload1.Payload.Length;
            		FutureData = spayload1.Payload;

                    FutureDataLength = BitConverter.ToUInt32( payload.Payload, (int)offset);
                    offset += sizeof(uint);

                    KernelChannelID = BitConverter.ToUInt32( payload.Payload, (int)offset);
                    offset += sizeof(uint);

                    RoomChannelType = BitConverter.ToUInt16( payload.Payload, (int)offset);
                    offset += sizeof(ushort);

                    // The LocationID sub-payload is parsed in either case, but with isCopy this
                    // object's LocationID is left unchanged.
                    C1Packet.SPayload spayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (isCopy == false)
                        _LocationID.SetPayloadData(spayload2, isCopy, sendNotifications);

                    // Notifications are re-enabled before the summary event is raised, otherwise
                    // OnPropertyChanged would drop it.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("RoomChannel");
                    }
                }
                catch
                {
                    // On any exception notifications are re-enabled and false is returned; fields
                    // assigned before the failure keep their new values and no summary event is
                    // sent.
                    _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Sets this object's location to the given parent path plus one node for itself (ObjectID
        /// from ID, Type 66); for example a two-node parent path gives Count 3 with this node last.
        /// The caller's array is copied, not changed, and with addNode false nothing happens.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = this.ID;
                node.Type = 66;
                
                CIDNode[] tmpNodes = new CIDNode[nodes.Length + 1];
                for(int i = 0; i < nodes.Length; ++i)
                {
                    tmpNodes[i] = nodes[i];
                }
                tmpNodes[tmpNodes.Length - 1] = node;

                this.LocationID.VersionNumber = 1;
                // Count is a byte, so the cast keeps only the low eight bits of the node count.
                this.LocationID.Count = (byte)tmpNodes.Length;
                this.LocationID.IDNode = tmpNodes;

                C1Packet.SPayload payload;
                this.LocationID.GetPayloadData(out payload);
                // TotalSize is read from a fresh serialization, so it must come after Count and
                // IDNode are set.
                this.LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

	/// <summary>
	/// Treats this object's location as a prefix of the requested one: if this object is at [A,B],
	/// a request for [A,B] returns this, [A,B,C] goes to GetLocalObjectFromChild, and [A,X] or [A]
	/// returns null.
	/// </summary>
	public virtual object GetLocalObject(CLocationID locationid)
	{
		object retVal = null;
		CLocationID currentid = this.LocationID;
		if (currentid.Count <= locationid.Count)
		{
			Boolean matched = true;
			// Reads both IDNode arrays up to currentid.Count, so each must hold at least Count
			// entries.
			for (ushort i = 0; i < currentid.Count; ++i)
			{
				if (!currentid.IDNode[i].Equals( locationid.IDNode[i] ))
				{
					matched = false;
					break;
				}
			}

			if (matched == true)
			{
				if (locationid.Count > currentid.Count)
				{
					retVal = GetLocalObjectFromChild(locationid);
				}
				else
				{
					retVal = this;
				}
			}
		}

		return retVal;
	}

        /// <summary>
        /// Same prefix match as GetLocalObject; on an exact match obj's values are copied into this
        /// object with SetValues, and an obj that is not a CRoomChannel gives false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            Boolean retVal = false;
            CLocationID currentid = this.LocationID;
            if (currentid.Count <= locationid.Count)
            {
                Boolean matched = true;
                for (ushort i = 0; i < currentid.Count; ++i)
                {
                    // object.Equals returns true for two null nodes and otherwise calls Equals on
                    // the first.
                    if (!object.Equals(currentid.IDNode[i], locationid.IDNode[i]))
                    {
                        matched = false;
                        break;
                    }
                }

                if (matched == true)
                {
                    if (locationid.Count > currentid.Count)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CRoomChannel)
                    {
                        this.SetValues((CRoomChannel)obj);
                        retVal = true;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Resolves the path first; an unmatched path or an unknown property id returns null, and
        /// FutureData is returned as the stored array itself.
        /// </summary>
        public virtual object GetValue( CLocationID locationid, uint propertyid )
        {
            object retVal = null;
            object localObject = GetLocalObject(locationid);
            if ((localObject != null) && (localObject is CRoomChannel))
            {
                switch (propertyid)
                {
                    case 154:
                        retVal = this.ID;
                        break;
                    case 158:
                        retVal = this.PropertyID;
                        break;
                    case 163:
                        retVal = this.IsChannelOwner;
                        break;
                    case 203:
                        retVal = this.FutureData;
                        break;
                    case 204:
                        retVal = this.FutureDataLength;
                        break;
                    case 65756:
                        retVal = this.KernelChannelID;
                        break;
                    case 65757:
                        retVal = this.RoomChannelType;
                        break;
                }
            }

            return retVal;
        }
	
        /// <summary>
        /// Returns true whenever the path resolves, even if propertyid matches no case or the
        /// setter dropped the value as invalid; Convert throws for values it cannot convert or that
        /// are out of range, such as 70000 for RoomChannelType, and FutureData needs value to be a
        /// byte[].
        /// </summary>
        public virtual bool SetValue( CLocationID locationid, uint propertyid, object value )
        {
            Boolean retVal = false;
            object localObject = GetLocalObject(locationid);
            if ((localObject != null) && (localObject is CRoomChannel))
            {
                switch (propertyid)
                {
                    case 154:
                        this.ID = Convert.ToUInt32(value);
                        break;
                    case 158:
                        this.PropertyID = Convert.ToUInt32(value);
                        break;
                    case 163:
                        this.IsChannelOwner = Convert.ToBoolean(value);
                        break;
                    case 203:
                        this.FutureData = (byte[])value;
                        break;
                    case 204:
                        this.FutureDataLength = Convert.ToUInt32(value);
                        break;
                    case 65756:
                        this.KernelChannelID = Convert.ToUInt32(value);
                        break;
                    case 65757:
                        this.RoomChannelType = Convert.ToUInt16(value);
                        break;


                }
                retVal = true;
            }
            return retVal;
        }


	// Check if given value is with boundaries.
        protected bool IsValidID( uint id )
        {
            // The remainder test allows only multiples of ID_Increment, with ID_Max excepted; as
            // the increment is 1, every uint passes.
            Boolean isValid = true;

            if ((id < CRoomChannel.ID_Min) || (id > CRoomChannel.ID_Max))
            {
                isValid = false;
            }
            else if ((id % CRoomChannel.ID_Increment) != 0)
            {
                if (id != CRoomChannel.ID_Max)
                {
                    isValid = false;
                }
            }

            return isValid;
        }


	// Check if given value is with boundaries.
        protected bool IsValidPropertyID( uint propertyid )
        {
            Boolean isValid = true;

            if ((propertyid < CRoomChannel.PropertyID_Min) || (propertyid > CRoomChannel.PropertyID_Max))
            {
                isValid = false;
            }
            else if ((propertyid % CRoomChannel.PropertyID_Increment) != 0)
            {
                if (propertyid != CRoomChannel.PropertyID_Max)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        protected bool IsValidIsChannelOwner( bool ischannelowner )
        {
            Boolean isValid = true;

            return isValid;
        }


	// Check if given value is with boundaries.
        protected bool IsValidFutureData( byte[] futuredata )
        {
            // Bounded first by the stored FutureDataLength and then by FutureDataLength_Max; for
            // example with FutureDataLength 4, a 5-byte array is rejected and a 3-byte one
            // accepted.
            Boolean isValid = true;

            if ((futuredata.Length > _RoomChannel.FutureDataLength) ||
                (futuredata.Length > CRoomChannel.FutureDataLength_Max))
            {
                isValid = false;
            }

            return isValid;
        }


	// Check if given value is with boundaries.
        protected bool IsValidFutureDataLength( uint futuredatalength )
        {
            // Range 0..20,971,520 with increment 1; the setter's clamp means values reaching here
            // from it are already in range.
            Boolean isValid = true;

            if ((futuredatalength < CRoomChannel.FutureDataLength_Min) || (futuredatalength > CRoomChannel.FutureDataLength_Max))
            {
                isValid = false;
            }
            else if ((futuredatalength % CRoomChannel.FutureDataLength_Increment) != 0)
            {
                if (futuredatalength != CRoomChannel.FutureDataLength_Max)
                {
                    isValid = false;
                }
            }

            return isValid;
        }


	// Check if given value is with boundaries.
        protected bool IsValidKernelChannelID( uint kernelchannelid )
        {
            // Same full-range check as IsValidID, so every uint passes.
            Boolean isValid = true;

            if ((kernelchannelid < CRoomChannel.KernelChannelID_Min) || (kernelchannelid > CRoomChannel.KernelChannelID_Max))
            {
                isValid = false;
            }
            else if ((kernelchannelid % CRoomChannel.KernelChannelID_Increment) != 0)
            {
                if (kernelchannelid != CRoomChannel.KernelChannelID_Max)
                {
                    isValid = false;
                }
            }

            return isValid;
        }


	// Check if given value is with boundaries.
        protected bool IsValidRoomChannelType( ushort roomchanneltype )
        {
            // Every ushort lies within RoomChannelType_Min..RoomChannelType_Max, so this returns
            // true for any input.
            Boolean isValid = true;

            if ((roomchanneltype < CRoomChannel.RoomChannelType_Min) || (roomchanneltype > CRoomChannel.RoomChannelType_Max))
            {
                isValid = false;
            }
            else if ((roomchanneltype % CRoomChannel.RoomChannelType_Increment) != 0)
            {
                if (roomchanneltype != CRoomChannel.RoomChannelType_Max)
                {
                    isValid = false;
                }
            }

            return isValid;
        }

	// Compare a CLocationID with our member variable
	public Boolean LocationIDEquals(CLocationID other)
	{
		return this._LocationID.Equals(other);
	}


        /// <summary>
        /// Returning null here means a path longer than this object's own resolves to nothing
        /// unless a subclass overrides it.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }
	
        /// <summary>
        /// Counterpart for SetLocalObject; returning false means longer paths cannot be written
        /// unless a subclass overrides it.
        /// </summary>
        protected virtual bool SetLocalObjectToChild( CLocationID locationid, object obj )
        {
            return false;
        }

        #endregion Methods

        #region Events
        #region Event Handlers

	// Handle changes to properties
        public virtual event PropertyChangedEventHandler PropertyChanged;

	// Trigger changed event registered for specific property
        protected virtual void OnPropertyChanged( string name )
        {
            // Events fire only when a handler is attached and _SendNotification is true, which
            // SetPayloadData clears while it reads a payload with sendNotifications false.
            if( (this.PropertyChanged != null) && ( this._SendNotification ) )
            {
                this.PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }

        #endregion
        #endregion

        #endregion
    }   
}

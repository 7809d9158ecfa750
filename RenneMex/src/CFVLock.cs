/*
 * Holds a lock record, made of an object ID and a locked flag, in a private struct. It exposes
 * both as properties whose setters validate, store and raise PropertyChanged. Static members
 * publish each property's range, default, step, description text and numeric ID. GetPayloadData
 * packs the two fields into a 5-byte payload of type 119. SetPayloadData reads that same layout
 * back through the setters, so decoded values follow the same validation and notification path as
 * direct assignments.
 */
using System;
using System.Runtime.InteropServices;

namespace RenneMex
{
	public class CFVLock : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
	{
        #region Field
        /// <summary>
        /// Backing storage for both properties; Equals, GetHashCode and GetPayloadData read it
        /// directly instead of going through the getters.
        /// </summary>
        private SFVLock _FVLock;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it for a quiet
        /// decode and sets it back afterwards, including when decoding fails.
        /// </summary>
        private bool _SendNotification = true;
        #endregion Field

		#region Constructor/Destructor
		public CFVLock()
		{
			// No handler can be attached yet, so assigning the defaults through the setters raises
			// no events.
			SetDefaultValues();
		}

        /// <summary>
        /// Runs the default constructor first, then copies from fvlock through the setters; a null
        /// fvlock throws NullReferenceException inside SetValues.
        /// </summary>
        public CFVLock(CFVLock fvlock) : this()
		{
			SetValues(fvlock);
		}

		~CFVLock()
		{
		}
		#endregion Constructor/Destructor
		
		#region  Property

        /// <summary>
        /// The setter clamps, then stores only if IsValidObjectID accepts; every uint passes that
        /// check, so each assignment is stored and notifies, even when the value is unchanged.
        /// </summary>
        public uint ObjectID
        {
            set
            {
                var newValue = value;

                if (newValue > 4294967295) newValue = 4294967295;
                if (newValue < 0) newValue = 0;

                if (IsValidObjectID(newValue))
                {
                    _FVLock.ObjectID = newValue;
                    OnPropertyChanged("ObjectID");
                }
            }
            get
            {
                return _FVLock.ObjectID;
            }
        }

        /// <summary>
        /// IsValidIsLocked accepts both values, so each assignment is stored and notifies, even
        /// when the value does not change.
        /// </summary>
        public bool IsLocked
        {
            set
            {
                var newValue = value;

                if (IsValidIsLocked(newValue))
                {
                    _FVLock.IsLocked = newValue;
                    OnPropertyChanged("IsLocked");
                }
            }
            get
            {
                return _FVLock.IsLocked;
            }
        }

        /// <summary>
        /// The static members from here on return constants per property (limits, default, step,
        /// precision, read-only flag, array count, description and property ID) and read no
        /// instance state.
        /// </summary>
        public static uint ObjectID_Max
        {
            get
            {
                return 4294967295;
            }
        }

        public static uint ObjectID_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint ObjectID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ObjectID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ObjectID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ObjectID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ObjectID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ObjectID_Description
        {
            get
            {
                return "ID of object this flow view lock is tied to";
            }
        }

        public static uint ObjectID_PropertyID
        {
            get
            {
                return 66067;
            }
        }

        public static bool IsLocked_Max
        {
            get
            {
                return true;
            }
        }

        public static bool IsLocked_Min
        {
            get
            {
                return false;
            }
        }

        public static bool IsLocked_Default
        {
            get
            {
                return false;
            }
        }

        public static bool IsLocked_Increment
        {
            get
            {
                return true;
            }
        }

        public static byte IsLocked_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool IsLocked_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint IsLocked_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string IsLocked_Description
        {
            get
            {
                return "Is this item locked";
            }
        }

        public static uint IsLocked_PropertyID
        {
            get
            {
                return 66068;
            }
        }

		#endregion  Property
		
		#region  Method

        /// <summary>
        ///  Sets all properties to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ObjectID = ObjectID_Default;
            IsLocked = IsLocked_Default;
        }
		
		/// <summary>
        /// Sets all values from another CFVLock object. 
        /// </summary>
        /// <param name="fvlock">
        /// CFVLock object used to define the values of the object.
        /// </param>
        public void SetValues(CFVLock fvlock)
        {
			// Copies through the setters, so each copied property raises its own change
			// notification on this object.
			ObjectID = fvlock.ObjectID;
			IsLocked = fvlock.IsLocked;
        }
		
		/// <summary>
		/// Compares the raw struct fields of both objects; null or any other type gives false.
		/// </summary>
		public override bool Equals(object other)
        {
			return other is CFVLock &&
				(			
					((CFVLock)other)._FVLock.ObjectID == _FVLock.ObjectID &&
					((CFVLock)other)._FVLock.IsLocked == _FVLock.IsLocked
               );
        }
		
		public override int GetHashCode()
        {
            unchecked
            {
                // Combines both fields with the 17/31 scheme inside unchecked, so overflow wraps
                // instead of throwing; objects equal under Equals get the same hash.
                int hash = 17;
                hash = hash * 31 + _FVLock.ObjectID.GetHashCode();
                hash = hash * 31 + _FVLock.IsLocked.GetHashCode();
                return hash;
            }
        }
		
		/// <summary>
        /// Verifies the current values.
        /// </summary>
        /// <returns>True if any of the values is good.</returns>
        public virtual bool IsValid()
        {
            return (
                IsValidObjectID(_FVLock.ObjectID) ||
                IsValidIsLocked(_FVLock.IsLocked)
            );
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            var valid = true;

            // Type 119 here is the same type SetPayloadData requires when reading the payload
            // back.
            C1Packet.InitPayload(out payload, 119, 7);

            try
            {
                uint index = 0;
                // Layout: bytes 0-3 hold ObjectID and byte 4 holds IsLocked, in BitConverter's
                // machine byte order.
                uint length = 5;

                payload.Payload = new byte[length];

                BitConverter.GetBytes(_FVLock.ObjectID).CopyTo(payload.Payload, index); index += 4;

                BitConverter.GetBytes(_FVLock.IsLocked).CopyTo(payload.Payload, index); index += 1;

                // Runs after the body is filled, so the header length reflects all 5 bytes; any
                // exception while packing is caught and reported as false.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                valid = false;
            }

            return valid;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            var valid = true;

            // Payloads of any other type are rejected without touching the fields.
            if (payload.Header.PayloadType == 119)
            {
                try
				{
                    // With notifications off, the setters below stay silent and a single combined
                    // "FVLock" event is raised at the end instead.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }

					uint index = 0;
					
					// Offsets 0 and 4 match GetPayloadData; a null body or one shorter than 5
					// bytes throws, and the catch turns that into false.
					ObjectID = BitConverter.ToUInt32(payload.Payload, (int)index); index += 4;
					
					// Any nonzero byte decodes as true; ObjectID is already assigned by now, so a
					// failure here leaves it updated.
					IsLocked = BitConverter.ToBoolean(payload.Payload, (int)index); index += 1;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("FVLock");
                    }
				}
                catch
				{
                    // Restores notifications so later edits still notify; fields assigned before
                    // the failure keep their new values and no combined event is raised.
                    _SendNotification = true;
                    valid = false;
				}
            }
            else
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the range and a step of 1; every uint is a whole number inside these bounds, so
        /// the result is true.
        /// </summary>
        protected bool IsValidObjectID(uint objectid)
        {
            bool valid = true;

            if (objectid < 0 ||
                objectid > 4294967295)
            {
                valid = false;
            }
            else if (objectid % 1 != 0 && objectid != 4294967295)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidIsLocked(bool islocked)
        {
            bool valid = true;


            return valid;
        }

        /// <summary>
        /// Sequential with Pack = 1, so the two fields sit without padding; the wire format itself
        /// is written field by field in GetPayloadData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SFVLock
        {
            public uint ObjectID;
            public bool IsLocked;
        }

		
		#endregion  Method

        #region  Event Handling

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Stays silent when no handler is attached or while _SendNotification is false during a
        /// quiet decode.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        #endregion
	}
}

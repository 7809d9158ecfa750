/*
 * Holds a position record, made of X and Y coordinates and an associated object ID, in a private
 * struct. Its property setters clamp, validate, store and raise PropertyChanged. X and Y are
 * limited to 0 to 50000 on a 0.01 step, and assignments off that step are dropped without notice.
 * GetPayloadData writes a 36-byte payload of type 117 with the coordinates narrowed to float.
 * SetPayloadData reads that layout back through the setters, so decoded values face the same
 * clamping and validation as direct edits.
 */
using System;
using System.Runtime.InteropServices;

namespace RenneMex
{
	public class CFVPosition : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
	{
        #region Field
        /// <summary>
        /// Backing storage read directly by Equals, GetHashCode and GetPayloadData.
        /// </summary>
        private SFVPosition _FVPosition;
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData clears it for a quiet
        /// decode and restores it afterwards, including on failure.
        /// </summary>
        private bool _SendNotification = true;
        #endregion Field

		#region Constructor/Destructor
		public CFVPosition()
		{
			// Starts X and Y at 1.000 and the object ID at 0; no handler can be attached yet, so
			// no events fire.
			SetDefaultValues();
		}

        /// <summary>
        /// Defaults are applied first, then fvposition is copied through the setters; a null
        /// argument throws NullReferenceException in SetValues.
        /// </summary>
        public CFVPosition(CFVPosition fvposition) : this()
		{
			SetValues(fvposition);
		}

		~CFVPosition()
		{
		}
		#endregion Constructor/Destructor
		
		#region  Property

        /// <summary>
        /// The value is clamped to 0..50000 and then stored only if IsValidX accepts it. For
        /// example 60000 becomes 50000 and is stored, and -3 becomes 0. 12.345 is off the 0.01
        /// step, so it is ignored, keeping the old value and raising no event.
        /// </summary>
        public decimal X
        {
            set
            {
                var newValue = value;

                if (newValue > 50000.000M) newValue = 50000.000M;
                if (newValue < 0.000M) newValue = 0.000M;

                if (IsValidX(newValue))
                {
                    _FVPosition.X = newValue;
                    OnPropertyChanged("X");
                }
            }
            get
            {
                return _FVPosition.X;
            }
        }

        /// <summary>
        /// Same clamp and step rules as X, checked by IsValidY.
        /// </summary>
        public decimal Y
        {
            set
            {
                var newValue = value;

                if (newValue > 50000.000M) newValue = 50000.000M;
                if (newValue < 0.000M) newValue = 0.000M;

                if (IsValidY(newValue))
                {
                    _FVPosition.Y = newValue;
                    OnPropertyChanged("Y");
                }
            }
            get
            {
                return _FVPosition.Y;
            }
        }

        /// <summary>
        /// Every uint passes IsValidPositionObjectID, so each assignment is stored and notifies,
        /// even when the value is unchanged.
        /// </summary>
        public uint PositionObjectID
        {
            set
            {
                var newValue = value;

                if (newValue > 4294967295) newValue = 4294967295;
                if (newValue < 0) newValue = 0;

                if (IsValidPositionObjectID(newValue))
                {
                    _FVPosition.PositionObjectID = newValue;
                    OnPropertyChanged("PositionObjectID");
                }
            }
            get
            {
                return _FVPosition.PositionObjectID;
            }
        }

        /// <summary>
        /// The static members from here on return constants per property; X_Precision and
        /// Y_Precision of 2 match the 0.01 step that IsValidX and IsValidY enforce.
        /// </summary>
        public static decimal X_Max
        {
            get
            {
                return 50000.000M;
            }
        }

        public static decimal X_Min
        {
            get
            {
                return 0.000M;
            }
        }

        public static decimal X_Default
        {
            get
            {
                return 1.000M;
            }
        }

        public static decimal X_Increment
        {
            get
            {
                return 0.010M;
            }
        }

        public static byte X_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool X_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint X_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string X_Description
        {
            get
            {
                return "X is a value that represents the horizontal coordinate point.";
            }
        }

        public static uint X_PropertyID
        {
            get
            {
                return 155;
            }
        }

        public static decimal Y_Max
        {
            get
            {
                return 50000.000M;
            }
        }

        public static decimal Y_Min
        {
            get
            {
                return 0.000M;
            }
        }

        public static decimal Y_Default
        {
            get
            {
                return 1.000M;
            }
        }

        public static decimal Y_Increment
        {
            get
            {
                return 0.010M;
            }
        }

        public static byte Y_Precision
        {
            get
            {
                return 2;
            }
        }

        public static bool Y_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint Y_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string Y_Description
        {
            get
            {
                return "Y is a value that represents the vertical coordinate point.";
            }
        }

        public static uint Y_PropertyID
        {
            get
            {
                return 156;
            }
        }

        public static uint PositionObjectID_Max
        {
            get
            {
                return 4294967295;
            }
        }

        public static uint PositionObjectID_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint PositionObjectID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint PositionObjectID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte PositionObjectID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool PositionObjectID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint PositionObjectID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string PositionObjectID_Description
        {
            get
            {
                return "ID of the object associated with this position object";
            }
        }

        public static uint PositionObjectID_PropertyID
        {
            get
            {
                return 66062;
            }
        }

		#endregion  Property
		
		#region  Method

        /// <summary>
        ///  Sets all properties to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Both coordinate defaults lie on the 0.01 step, so they pass validation and are
            // stored.
            X = X_Default;
            Y = Y_Default;
            PositionObjectID = PositionObjectID_Default;
        }
		
		/// <summary>
        /// Sets all values from another CFVPosition object. 
        /// </summary>
        /// <param name="fvposition">
        /// CFVPosition object used to define the values of the object.
        /// </param>
        public void SetValues(CFVPosition fvposition)
        {
			// Values from another instance were stored through the same setters, so they already
			// meet these rules; all three are stored and each raises its own notification.
			X = fvposition.X;
			Y = fvposition.Y;
			PositionObjectID = fvposition.PositionObjectID;
        }
		
		public override bool Equals(object other)
        {
			// Compares all three struct fields; decimal equality ignores trailing zeros, so 1.0
			// and 1.000 count as equal.
			return other is CFVPosition &&
				(			
					((CFVPosition)other)._FVPosition.X == _FVPosition.X &&
					((CFVPosition)other)._FVPosition.Y == _FVPosition.Y &&
					((CFVPosition)other)._FVPosition.PositionObjectID == _FVPosition.PositionObjectID
               );
        }
		
		public override int GetHashCode()
        {
            unchecked
            {
                // Uses the 17/31 combining scheme inside unchecked, so overflow wraps instead of
                // throwing.
                int hash = 17;
                hash = hash * 31 + _FVPosition.X.GetHashCode();
                hash = hash * 31 + _FVPosition.Y.GetHashCode();
                hash = hash * 31 + _FVPosition.PositionObjectID.GetHashCode();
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
                IsValidX(_FVPosition.X) ||
                IsValidY(_FVPosition.Y) ||
                IsValidPositionObjectID(_FVPosition.PositionObjectID)
            );
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            var valid = true;

            // Type 117 is the type SetPayloadData requires when reading back.
            C1Packet.InitPayload(out payload, 117, 7);

            try
            {
                uint index = 0;
                // Layout: X as a 4-byte float at offset 0, Y as a 4-byte float at offset 16 and
                // PositionObjectID as a 4-byte uint at offset 32. The other bytes stay zero
                // because each coordinate advances the index by 16.
                uint length = 36;

                payload.Payload = new byte[length];

                // The decimal is narrowed to float, so the wire value carries float precision;
                // 12.34 is sent as the float nearest to 12.34.
                BitConverter.GetBytes((float)_FVPosition.X).CopyTo(payload.Payload, index); index += 16;

                BitConverter.GetBytes((float)_FVPosition.Y).CopyTo(payload.Payload, index); index += 16;

                BitConverter.GetBytes(_FVPosition.PositionObjectID).CopyTo(payload.Payload, index); index += 4;

                // Runs after the body is filled, so the header length covers all 36 bytes; any
                // packing exception yields false.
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
            if (payload.Header.PayloadType == 117)
            {
                try
				{
                    // With notifications off, the setters stay silent and one combined
                    // "FVPosition" event is raised at the end instead.
                    if(!sendNotifications)
                    {
                        _SendNotification = false;
                    }

					uint index = 0;
					
					// Convert.ToDecimal on a float keeps at most 7 significant digits, so 12.34f
					// comes back as 12.34 and passes the step check. A value still off the 0.01
					// step is ignored by the setter, leaving X unchanged without failing the
					// decode.
					X = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index)); index += 16;
					
					Y = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)index)); index += 16;
					
					// Offsets 0, 16 and 32 mirror GetPayloadData; a null body or one shorter than
					// 36 bytes throws, and the catch returns false with any coordinates read
					// before the failure already stored.
					PositionObjectID = BitConverter.ToUInt32(payload.Payload, (int)index); index += 4;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("FVPosition");
                    }
				}
                catch
				{
                    // Restores notifications so later edits still notify; no combined event is
                    // raised after a failure.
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

        protected bool IsValidX(decimal x)
        {
            bool valid = true;

            // Works in thousandths: x times 1000 is rounded to a long, must lie in 0..50000000 and
            // must be a multiple of 10, that is whole hundredths. For 12.34, 12340 passes; for
            // 12.345, 12345 % 10 is 5, so it fails. 12.3404 gives 12340.4, which rounds to 12340
            // and passes.
            if (Convert.ToInt64(x * 1000) < Convert.ToInt64(0.000M) ||
                Convert.ToInt64(x * 1000) > Convert.ToInt64(50000000.000M))
            {
                valid = false;
            }
            else if (Convert.ToInt64(x * 1000) % Convert.ToInt64(10.000M) != 0 && x != 50000.000M)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidY(decimal y)
        {
            bool valid = true;

            // Same thousandths test as IsValidX, applied to y.
            if (Convert.ToInt64(y * 1000) < Convert.ToInt64(0.000M) ||
                Convert.ToInt64(y * 1000) > Convert.ToInt64(50000000.000M))
            {
                valid = false;
            }
            else if (Convert.ToInt64(y * 1000) % Convert.ToInt64(10.000M) != 0 && y != 50000.000M)
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidPositionObjectID(uint positionobjectid)
        {
            bool valid = true;

            // Checks the range and a step of 1; every uint is a whole number inside these bounds,
            // so the result is true.
            if (positionobjectid < 0 ||
                positionobjectid > 4294967295)
            {
                valid = false;
            }
            else if (positionobjectid % 1 != 0 && positionobjectid != 4294967295)
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Sequential with Pack = 1, so the fields sit without padding; the payload is written
        /// field by field in GetPayloadData rather than by marshaling this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SFVPosition
        {
            public decimal X;
            public decimal Y;
            public uint PositionObjectID;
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

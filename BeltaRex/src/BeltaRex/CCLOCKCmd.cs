using System;

namespace BeltaRex
{
	/// <summary>
	/// A class that represents the EPA clock (stack date and time) Timp Command.
	/// </summary>
	public class CCLOCKCmd
	{
		#region constructors
        /// <summary>
        /// Constructs a CCLOCKCmd object
        /// </summary>
		public CCLOCKCmd()
		{
			// Field initializers run before this body, so _CLOCK already exists when the virtual
			// SetDefaultValues runs.
			SetDefaultValues();
		}

        /// <summary>
        /// Constructs a CCLOCKCmd object given a CCLOCKCmd object.
        /// </summary>
        /// <param name="clockcmd">Another CCLOCKCmd object.</param>
		public CCLOCKCmd(CCLOCKCmd clockcmd) : this()
		{
			// this() sets the defaults first. SetValues then replaces the whole CCLOCK with a copy,
			// so the two commands never share one object.
			SetValues(clockcmd);
		}

		/// <summary>
		/// Destructs the CCLOCKCmd object.
		/// </summary>
		~CCLOCKCmd()
		{
		}
		#endregion

		#region public interface

        /// <summary>
        /// The CCLOCK object, which holds the unique values of this Timp Command.
        /// </summary>
		public CCLOCK CLOCK
		{
			get
			{
				return _CLOCK;
			}

			set
			{
				_CLOCK = value;
			}
		}

		#endregion

		#region public functions

        /// <summary>
        /// Set the default values of the CCLOCKCmd object.
        /// </summary>
		public virtual void SetDefaultValues()
		{
			CLOCK.SetDefaultValues();
			CLOCK.ID = (uint)1;
		}

		/// <summary>
		/// Copies a CCLOCKCmd object.
		/// </summary>
		/// <param name="clockcmd">An instance of a CCLOCKCmd object.</param>
		public void SetValues(CCLOCKCmd clockcmd)
		{
			// A new CCLOCK is built rather than shared, so handlers attached to the old CLOCK's
			// PropertyChanged do not carry over to it.
			CLOCK = new CCLOCK(clockcmd.CLOCK);
		}

		/// <summary>
		/// Equality for the CCLOCKCmd object.
		/// <param name="other">An object to compare to this.</param>
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CCLOCKCmd &&
				_CLOCK.Equals(((CCLOCKCmd)other)._CLOCK);
		}

		/// <summary>
		/// Hash function for the object.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
        /// <summary>
        /// Tests for valid values of this CCLOCKCmd object.
        /// </summary>
		public virtual bool IsValid()
		{
			return true;
		}

        /// <summary>
        /// Get a String representation of the EPA command type.
        /// </summary>
        /// <param name="commandType">A string representation of the command type.</param>
		public virtual void GetEPACommandTypeString(ref String commandType)
		{
			commandType = ((int)Constants.EPayloadType.CLOCKCmd).ToString();
		}

		/// <summary>
		/// The length comes from CCLOCK's fixed field sizes, not from the current text values.
		/// </summary>
		public virtual void GetEPACommandPayloadLength(ref String payloadLength)
		{
			_CLOCK.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref String payload)
		{
			// CCLOCK.GetEPACommandPayload appends to its argument, so the payload is cleared first.
			payload = String.Empty;
			_CLOCK.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(String payload)
		{
			_CLOCK.SetEPACommandPayload(payload);
		}

		/// <summary>
		/// Compare equality with a CCLOCK object.
		/// </summary>
		/// <param name="other">An instance of a CCLOCK object.</param>
		public bool CLOCKEquals(CCLOCK other)
		{
			return _CLOCK.Equals(other);
		}

        #endregion

		#region private members

        /// <summary>
        /// The CCLOCK object, which holds the unique values of this Timp Command.
        /// </summary>
		private CCLOCK _CLOCK = new CCLOCK();

        #endregion
	}
}

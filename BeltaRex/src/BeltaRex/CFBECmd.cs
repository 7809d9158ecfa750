using System;

namespace BeltaRex
{
	/// <summary>
	/// A class that represents the EPA Macro Button Object Timp Command.
	/// </summary>
	public class CFBECmd
	{
		#region constructors
        /// <summary>
        /// Constructs a CFBECmd object
        /// </summary>
		public CFBECmd()
		{
			// Field initializers run before this body, so _FBE already exists when the virtual
			// SetDefaultValues runs.
			SetDefaultValues();
		}

        /// <summary>
        /// Constructs a CFBECmd object given a CFBECmd object.
        /// </summary>
        /// <param name="fbecmd">Another CFBECmd object.</param>
		public CFBECmd(CFBECmd fbecmd) : this()
		{
			// this() sets the defaults first. SetValues then replaces the whole CFBE with a copy,
			// so the two commands never share one object.
			SetValues(fbecmd);
		}

		/// <summary>
		/// Destructs the CFBECmd object.
		/// </summary>
		~CFBECmd()
		{
		}
		#endregion

		#region public interface

        /// <summary>
        /// The CFBE object, which holds the unique values of this Timp Command.
        /// </summary>
		public CFBE FBE
		{
			get
			{
				return _FBE;
			}

			set
			{
				_FBE = value;
			}
		}

		#endregion

		#region public functions

        /// <summary>
        /// Set the default values of the CFBECmd object.
        /// </summary>
		public virtual void SetDefaultValues()
		{
			FBE.SetDefaultValues();
			// A command starts with ID 1, not the 0 that CFBE.SetDefaultValues leaves.
			FBE.ID = (uint)1;
		}

		/// <summary>
		/// Copies a CFBECmd object.
		/// </summary>
		/// <param name="fbecmd">An instance of a CFBECmd object.</param>
		public void SetValues(CFBECmd fbecmd)
		{
			// A new CFBE is built rather than shared, so handlers attached to the old FBE's
			// PropertyChanged do not carry over to it.
			FBE = new CFBE(fbecmd.FBE);
		}

		/// <summary>
		/// Equality for the CFBECmd object.
		/// <param name="other">An object to compare to this.</param>
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CFBECmd &&
				_FBE.Equals(((CFBECmd)other)._FBE);
		}

		/// <summary>
		/// Hash function for the object.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
        /// <summary>
        /// Tests for valid values of this CFBECmd object.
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
			// The type is always the FBE command number, whatever the payload holds.
			commandType = ((int)Constants.EPayloadType.FBECmd).ToString();
		}

		/// <summary>
		/// The length comes from CFBE's fixed field sizes, not from the current text values.
		/// </summary>
		public virtual void GetEPACommandPayloadLength(ref String payloadLength)
		{
			_FBE.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref String payload)
		{
			// CFBE.GetEPACommandPayload appends to its argument, so the payload is cleared first.
			payload = String.Empty;
			_FBE.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(String payload)
		{
			_FBE.SetEPACommandPayload(payload);
		}

		/// <summary>
		/// Compare equality with a CFBE object.
		/// </summary>
		/// <param name="other">An instance of a CFBE object.</param>
		public bool FBEEquals(CFBE other)
		{
			return _FBE.Equals(other);
		}

        #endregion

		#region private members

        /// <summary>
        /// The CFBE object, which holds the unique values of this Timp Command.
        /// </summary>
		private CFBE _FBE = new CFBE();

        #endregion
	}
}

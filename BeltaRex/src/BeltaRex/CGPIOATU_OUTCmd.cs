/*
 * Wraps one CGPIOATU_OUT object as a command. The wrapper supplies the payload type code itself
 * and passes the length, encode and decode calls through to the wrapped object. Defaults reset
 * that object and then set its ID to 1.
 */
namespace BeltaRex
{
	/// <summary>
	/// Summary description for CGPIOATU_OUTCmd.
	/// </summary>
	public class CGPIOATU_OUTCmd
	{
		#region CLASS VARIABLES

		private CGPIOATU_OUT _GPIOATU_OUT = new CGPIOATU_OUT();
		
		#endregion
		
		public CGPIOATU_OUTCmd()
		{
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then replaces the wrapped object with a copy of the
		/// source command's one.
		/// </summary>
		public CGPIOATU_OUTCmd(CGPIOATU_OUTCmd gpioatu_outcmd):this()
		{
			SetValues(gpioatu_outcmd);
		}

		~CGPIOATU_OUTCmd()
		{
		}
		
		#region PUBLIC PROPERTIES
		
		public CGPIOATU_OUT GPIOATU_OUT
		{
			get {return _GPIOATU_OUT;}
			set {_GPIOATU_OUT = value;}
		}
		
		#endregion

		#region PUBLIC METHODS

		public virtual void SetDefaultValues()
		{
			GPIOATU_OUT.SetDefaultValues();
			GPIOATU_OUT.ID = 1;
		}
		
		public void SetValues(CGPIOATU_OUTCmd gpioatu_outcmd)
		{
			// A new object is built instead of assigning the reference, so later edits to the
			// source command do not reach this one.
			GPIOATU_OUT = new CGPIOATU_OUT(gpioatu_outcmd.GPIOATU_OUT);
		}

		public override bool Equals(object other)
		{
			return((other is CGPIOATU_OUTCmd) &&
				(_GPIOATU_OUT.Equals(((CGPIOATU_OUTCmd) other)._GPIOATU_OUT)));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public virtual bool IsValid()
		{
			bool valid = true;

			return valid;
		}

		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// The enum member is cast to its integer value and written as decimal text.
			commandType = ((int)Constants.EPayloadType.GPIOATU_OUTCmd).ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_GPIOATU_OUT.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = string.Empty;
			_GPIOATU_OUT.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			_GPIOATU_OUT.SetEPACommandPayload(payload);
		}

		public bool GPIOATU_OUTEquals(CGPIOATU_OUT other)
		{
			return _GPIOATU_OUT.Equals(other);
		}

		#endregion
	}
}

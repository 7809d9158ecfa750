/*
 * Wraps one CGPIONOT as a command. The payload type code comes from the enum, and length, encode
 * and decode pass through to the wrapped record. Defaults reset the record and then set its ID to
 * 1.
 */
namespace BeltaRex
{
	/// <summary>
	/// Summary description for CGPIONOTCmd.
	/// </summary>
	public class CGPIONOTCmd
	{
		#region CLASS VARIABLES

		private CGPIONOT _GPIONOT = new CGPIONOT();
		
		#endregion
		
		public CGPIONOTCmd()
		{
			SetDefaultValues();
		}

		public CGPIONOTCmd(CGPIONOTCmd gpionotcmd):this()
		{
			SetValues(gpionotcmd);
		}

		~CGPIONOTCmd()
		{
		}
		
		#region PUBLIC PROPERTIES
		
		public CGPIONOT GPIONOT
		{
			get {return _GPIONOT;}
			// The setter keeps the given reference, so the command and the caller then share one
			// record; SetValues stores a copy instead.
			set {_GPIONOT = value;}
		}
		
		#endregion

		#region PUBLIC METHODS

		public virtual void SetDefaultValues()
		{
			GPIONOT.SetDefaultValues();
			GPIONOT.ID = 1;
		}
		
		public void SetValues(CGPIONOTCmd gpionotcmd)
		{
			GPIONOT = new CGPIONOT(gpionotcmd.GPIONOT);
		}

		public override bool Equals(object other)
		{
			return((other is CGPIONOTCmd) &&
				(_GPIONOT.Equals(((CGPIONOTCmd) other)._GPIONOT)));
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
			commandType = ((int)Constants.EPayloadType.GPIONOTCmd).ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_GPIONOT.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first because CGPIONOT.GetEPACommandPayload appends with +=; without this,
			// the caller's old content would come before the payload.
			payload = string.Empty;
			_GPIONOT.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			_GPIONOT.SetEPACommandPayload(payload);
		}

		public bool GPIONOTEquals(CGPIONOT other)
		{
			return _GPIONOT.Equals(other);
		}

		#endregion
	}
}

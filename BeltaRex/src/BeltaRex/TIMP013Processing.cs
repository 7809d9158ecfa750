/*
 * Two near-identical classes each hold one stage's three tuning values plus an identifier and a
 * label. They write those values out as comma-separated config lines, single macro strings and a
 * fixed-width payload, and read the payload back. Every write to a property goes through a setter
 * that first clamps the value to the field's range and then validates it against a step rule. A
 * value that fails validation is dropped silently and no change event fires. The first class tags
 * its output with sub-block 22 and the second with 23; the second class also carries its own
 * property IDs.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;
namespace BeltaRex
{
	#region Package

	/// <summary>
	/// Keeps its values in a private struct and exposes them only through checked setters. All of
	/// its text output is tagged with sub-block number 22.
	/// </summary>
	public class CTIMP013ProcessingFBE_NODE_2 : INotifyPropertyChanged
	{
		#region Structures
	
		/// <summary>
		/// Backing store for the five values. Only the accessors, Equals and IsValid read it
		/// directly; every other member goes through the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013ProcessingFBE_NODE_2
		{
			public decimal FBE_NODE_2_FCY;
			public byte FBE_NODE_2_Q;
			public short FBE_NODE_2_DEPTH;
			public uint ID;
			public string RmrLabel;
		}
		#endregion

		#region Members

		private STIMP013ProcessingFBE_NODE_2 _TIMP013ProcessingFBE_NODE_2;
		/// <summary>
		/// Gates OnPropertyChanged. When it is false, setters still store accepted values but raise
		/// no event.
		/// </summary>
		private bool _SendNotification = true;
		#endregion

		#region Constructors

		public CTIMP013ProcessingFBE_NODE_2()
		{
			// The struct's string field starts as null, so this gives the label a non-null value
			// before any setter runs.
			_TIMP013ProcessingFBE_NODE_2.RmrLabel = string.Empty;
			SetDefaultValues();
		}
		
		public CTIMP013ProcessingFBE_NODE_2(CTIMP013ProcessingFBE_NODE_2 timp013processingfbe_node_2)
			:
			this()
		{
			// this() has already applied the defaults. Each copied value then passes through this
			// object's setters, so a source value that fails validation leaves the default in
			// place. A null argument throws at the first property read.
			SetValues(timp013processingfbe_node_2);
		}
		
		~CTIMP013ProcessingFBE_NODE_2()
		{
		}
		#endregion

		#region Accessors

		public decimal FBE_NODE_2_FCY
		{
			get
			{
				return _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_FCY;
			}

			// Clamps before validating. For example, 25000 becomes 20000.000 and 5 becomes 20.000,
			// and both are accepted. 1000.005 stays in range but fails the 0.01 step check in
			// IsValidFBE_NODE_2_FCY.
			set
			{
				decimal temp = value;
				if (temp > 20000.000m)
				{
					temp = 20000.000m;
				}
				if (temp < 20.000m)
				{
					temp = 20.000m;
				}
				// On rejection the field keeps its previous value and no notification is raised.
				if (IsValidFBE_NODE_2_FCY(temp))
				{
					_TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_FCY = temp;
					OnPropertyChanged("FBE_NODE_2_FCY");
				}
			}
		}

		public byte FBE_NODE_2_Q
		{
			get
			{
				return _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_Q;
			}

			// Clamps to 5..10 first. 12 becomes 10 and is stored, while 7 is in range but fails
			// validation, so the old value stays.
			set
			{
				byte temp = value;
				if (temp > 10)
				{
					temp = 10;
				}
				if (temp < 5)
				{
					temp = 5;
				}
				if (IsValidFBE_NODE_2_Q(temp))
				{
					_TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_Q = temp;
					OnPropertyChanged("FBE_NODE_2_Q");
				}
			}
		}

		public short FBE_NODE_2_DEPTH
		{
			get
			{
				return _TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_DEPTH;
			}

			// Clamps to -12..-3. -2 becomes -3 and is stored, while -7 fails the step-of-3 check
			// and is ignored.
			set
			{
				short temp = value;
				if (temp > -3)
				{
					temp = -3;
				}
				if (temp < -12)
				{
					temp = -12;
				}
				if (IsValidFBE_NODE_2_DEPTH(temp))
				{
					_TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_DEPTH = temp;
					OnPropertyChanged("FBE_NODE_2_DEPTH");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP013ProcessingFBE_NODE_2.ID;
			}

			// Clamps at 4294967040. Passing uint.MaxValue stores 4294967040, and no shown value is
			// rejected after the clamp.
			set
			{
				uint temp = value;
				if (temp > 4294967040u)
				{
					temp = 4294967040u;
				}
				if (temp < 0u)
				{
					temp = 0u;
				}
				if (IsValidID(temp))
				{
					_TIMP013ProcessingFBE_NODE_2.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP013ProcessingFBE_NODE_2.RmrLabel;
			}

			// Nothing is clamped or truncated here. A null value or one longer than 255 characters
			// is dropped whole.
			set
			{
				string temp = value;
				if (IsValidRmrLabel(temp))
				{
					_TIMP013ProcessingFBE_NODE_2.RmrLabel = temp;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		#endregion

		#region FBE_NODE_2_FCY_Param

		/// <summary>
		/// Parameter numbers 1, 2 and 3 are the same numbers written in the config lines and
		/// matched in the GetEPAMacroString switch.
		/// </summary>
		public static uint FBE_NODE_2_FCY_ParameterNumber
		{
			get
			{
				return (uint)1;
			}
		}

		/// <summary>
		/// The widths 10, 3 and 4 drive both GetEPACommandPayload and SetEPACommandPayload, so
		/// changing one changes the wire layout.
		/// </summary>
		public static uint FBE_NODE_2_FCY_MaxParameterSize
		{
			get
			{
				return (uint)10;
			}
		}

		public static uint FBE_NODE_2_FCY_PropertyID
		{
			get
			{
				return (uint)0x0E5;
			}
		}

		#endregion

		#region FBE_NODE_2_Q_Param

		public static uint FBE_NODE_2_Q_ParameterNumber
		{
			get
			{
				return (uint)2;
			}
		}

		public static uint FBE_NODE_2_Q_MaxParameterSize
		{
			get
			{
				return (uint)3;
			}
		}

		public static uint FBE_NODE_2_Q_PropertyID
		{
			get
			{
				return (uint)0xE6;
			}
		}

		#endregion

		#region FBE_NODE_2_DEPTH_Param

		public static uint FBE_NODE_2_DEPTH_ParameterNumber
		{
			get
			{
				return (uint)3;
			}
		}

		public static uint FBE_NODE_2_DEPTH_MaxParameterSize
		{
			get
			{
				return (uint)4;
			}
		}

		public static uint FBE_NODE_2_DEPTH_PropertyID
		{
			get
			{
				return (uint)0xE7;
			}
		}

		#endregion

		#region ID_Param

		public static uint ID_ParameterNumber
		{
			get
			{
				return (uint)0;
			}
		}

		/// <summary>
		/// Zero width, so ID adds nothing to GetEPAPayloadLength and is not part of the command
		/// payload.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return (uint)0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return (uint)0x411;
			}
		}

		#endregion

		#region RmrLabel_Param

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return (uint)0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return (uint)0;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return (uint)0x10002;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Routed through the setters, so the defaults are checked like any other write. Each one
		/// is valid; for example 1000.000 scales to 1000000, which divides by 10. Overrides run
		/// from the constructor before derived fields are initialised.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FBE_NODE_2_FCY = 1000.000m;
			FBE_NODE_2_Q = 10;
			FBE_NODE_2_DEPTH = -3;
			ID = 0u;
			RmrLabel = string.Empty;
		}

		/// <summary>
		/// Copies FCY, Q, DEPTH, ID and the label in that order, each through its setter. Every
		/// accepted value raises its own PropertyChanged event.
		/// </summary>
		public void SetValues(CTIMP013ProcessingFBE_NODE_2 timp013processingfbe_node_2)
		{
			FBE_NODE_2_FCY = timp013processingfbe_node_2.FBE_NODE_2_FCY;
			FBE_NODE_2_Q = timp013processingfbe_node_2.FBE_NODE_2_Q;
			FBE_NODE_2_DEPTH = timp013processingfbe_node_2.FBE_NODE_2_DEPTH;
			ID = timp013processingfbe_node_2.ID;
			RmrLabel = timp013processingfbe_node_2.RmrLabel;
		}

		/// <summary>
		/// Compares the raw backing fields. The label is compared with string ==, which is ordinal
		/// value equality.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP013ProcessingFBE_NODE_2 &&
				_TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_FCY == ((CTIMP013ProcessingFBE_NODE_2)other)._TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_FCY &&
				_TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_Q == ((CTIMP013ProcessingFBE_NODE_2)other)._TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_Q &&
				_TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_DEPTH == ((CTIMP013ProcessingFBE_NODE_2)other)._TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_DEPTH &&
				_TIMP013ProcessingFBE_NODE_2.ID == ((CTIMP013ProcessingFBE_NODE_2)other)._TIMP013ProcessingFBE_NODE_2.ID &&
				_TIMP013ProcessingFBE_NODE_2.RmrLabel == ((CTIMP013ProcessingFBE_NODE_2)other)._TIMP013ProcessingFBE_NODE_2.RmrLabel;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return
				IsValidFBE_NODE_2_FCY(_TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_FCY) ||
				IsValidFBE_NODE_2_Q(_TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_Q) ||
				IsValidFBE_NODE_2_DEPTH(_TIMP013ProcessingFBE_NODE_2.FBE_NODE_2_DEPTH) ||
				IsValidID(_TIMP013ProcessingFBE_NODE_2.ID) ||
				IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_2.RmrLabel);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// 22 is this stage's sub-block number. It must match the literal in the per-parameter
			// lines and the test in GetEPAMacroString.
			string configBeginning = string.Format("{0},{1},", 22, ID);

			// Delegates so that callers with their own prefix can use the two-argument overload
			// directly.
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// With ID 5 and the defaults this appends
			// "22,5,22,1,1000.000\r\n22,5,22,2,10\r\n22,5,22,3,-3\r\n". Decimal keeps the scale it
			// was given, so a value set as 1000m prints as "1000".
			configString = configString +
				string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 22, 1, FBE_NODE_2_FCY);
			configString = configString +
				string.Format("{0}{1},{2},{3}\r\n", configBeginning, 22, 2, FBE_NODE_2_Q);
			configString = configString +
				string.Format("{0}{1},{2},{3}\r\n", configBeginning, 22, 3, FBE_NODE_2_DEPTH);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces the string instead of appending to it, unlike GetEPAConfigString.
			configString = string.Format("{0},{1}", 22, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Any other sub-block number, or a parameter number outside 1..3, leaves macrostring
			// exactly as passed in.
			if (subBlockNumber == 22)
			{
				switch (parameterNumber)
				{
					case 1:
						// With prefix "M" and FCY at 1000.000 this yields "M,1000.000".
						// InvariantCulture keeps '.' as the decimal separator.
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_2_FCY);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, FBE_NODE_2_Q);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, FBE_NODE_2_DEPTH);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums to 10 + 3 + 4 + 0 = 17, which is returned as the string "17".
			uint payloadSize = 
				FBE_NODE_2_FCY_MaxParameterSize + 
				FBE_NODE_2_Q_MaxParameterSize + 
				FBE_NODE_2_DEPTH_MaxParameterSize + 
				ID_MaxParameterSize;

			payloadLength = string.Format("{0}", payloadSize);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are written as FCY, Q, then DEPTH. This order and these widths are what
			// SetEPACommandPayload expects when it reads them back.
			payload = payload + C1Packet.ConvertNumberToString(FBE_NODE_2_FCY, FBE_NODE_2_FCY_MaxParameterSize, FBE_NODE_2_FCY.ToString().Length);
			// The third argument is the length of the value's own text, for example 2 for the
			// default Q of 10 and 2 for the DEPTH of -3.
			payload = payload + C1Packet.ConvertNumberToString(FBE_NODE_2_Q, FBE_NODE_2_Q_MaxParameterSize, FBE_NODE_2_Q.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(FBE_NODE_2_DEPTH, FBE_NODE_2_DEPTH_MaxParameterSize, FBE_NODE_2_DEPTH.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads must run in the same order and widths that GetEPACommandPayload writes
			// (10, 3, then 4 characters), because the shared offset advances past each field.
			int offset = 0;
			FBE_NODE_2_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_2_FCY_MaxParameterSize);
			// The parsed number is converted to byte before the setter clamps it. Convert.ToByte
			// throws OverflowException for results outside 0..255.
			FBE_NODE_2_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_2_Q_MaxParameterSize));
			FBE_NODE_2_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_2_DEPTH_MaxParameterSize));
		}
		#endregion

		#region Internal Accessor

		/// <summary>
		/// Scales by 1000 and rounds to a long with Convert.ToInt64, then requires 20000..20000000
		/// and a multiple of 10. In effect the value must lie in 20..20000 and step by 0.01. For
		/// example, 20.0004 becomes 20000.4 and then rounds to 20000, so it passes.
		/// </summary>
		protected bool IsValidFBE_NODE_2_FCY(decimal fbe_node_2_fcy)
		{
			bool isvalid = true;
			if (Convert.ToInt64(fbe_node_2_fcy * 1000) < Convert.ToInt64(20000.000m)||
				Convert.ToInt64(fbe_node_2_fcy * 1000) > Convert.ToInt64(20000000.000m))
			{
				isvalid = false;
			}
			else if ((Convert.ToInt64(fbe_node_2_fcy * 1000) % Convert.ToInt64(10.000m)) != 0 &&
				fbe_node_2_fcy != 20000.000m)
			{
				// 1000.005 scales to 1000005, and 1000005 % 10 = 5, so the value is rejected.
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// With 5..10 and step 5, only 5 and 10 pass. For example 7 gives (7 - 5) % 5 = 2, so it is
		/// rejected.
		/// </summary>
		protected bool IsValidFBE_NODE_2_Q(byte fbe_node_2_q)
		{
			bool isvalid = true;
			if (fbe_node_2_q < 5 ||
				fbe_node_2_q > 10)
			{
				isvalid = false;
			}
			else if (((fbe_node_2_q - 5) % 5) != 0 &&
				fbe_node_2_q != 10)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Offsets from -12 must divide by 3, so only -12, -9, -6 and -3 pass. For example -7 gives
		/// 5 % 3 = 2.
		/// </summary>
		protected bool IsValidFBE_NODE_2_DEPTH(short fbe_node_2_depth)
		{
			bool isvalid = true;
			if (fbe_node_2_depth < -12 ||
				fbe_node_2_depth > -3)
			{
				isvalid = false;
			}
			else if (((fbe_node_2_depth - -12) % 3) != 0 &&
				fbe_node_2_depth != -3)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Accepts 0 through 4294967040. Because the ID setter clamps first, every value it passes
		/// in is accepted.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isvalid = true;
			if (id < 0u ||
				id > 4294967040u)
			{
				isvalid = false;
			}
			else if ((id % 1u) != 0 &&
				id != 4294967040u)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// An empty string is accepted; the rejection cases are null and lengths above 255.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isvalid = true;
			if (rmrlabel == null ||
				rmrlabel.Length < 0 ||
				rmrlabel.Length > 255)
			{
				isvalid = false;
			}
			return isvalid;
		}
		#endregion

		#region Events

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires only when at least one handler is attached and _SendNotification is set. The event
		/// therefore never reaches anyone during construction, before subscribers exist.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((PropertyChanged != null) && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}

	/// <summary>
	/// Same checks and layout as the sub-block 22 class, but tagged 23 and with its own property
	/// IDs. Edits to one class usually need mirroring in the other.
	/// </summary>
	public class CTIMP013ProcessingFBE_NODE_3 : INotifyPropertyChanged
	{
		#region Structures
	
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013ProcessingFBE_NODE_3
		{
			public decimal FBE_NODE_3_FCY;
			public byte FBE_NODE_3_Q;
			public short FBE_NODE_3_DEPTH;
			public uint ID;
			public string RmrLabel;
		}
		#endregion

		#region Members

		private STIMP013ProcessingFBE_NODE_3 _TIMP013ProcessingFBE_NODE_3;
		private bool _SendNotification = true;
		#endregion

		#region Constructors

		public CTIMP013ProcessingFBE_NODE_3()
		{
			_TIMP013ProcessingFBE_NODE_3.RmrLabel = string.Empty;
			// SetDefaultValues is virtual, so an override here runs before any derived constructor
			// body.
			SetDefaultValues();
		}
		
		public CTIMP013ProcessingFBE_NODE_3(CTIMP013ProcessingFBE_NODE_3 timp013processingfbe_node_3)
			:
			this()
		{
			SetValues(timp013processingfbe_node_3);
		}
		
		~CTIMP013ProcessingFBE_NODE_3()
		{
		}
		#endregion

		#region Accessors

		public decimal FBE_NODE_3_FCY
		{
			get
			{
				return _TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_FCY;
			}

			// Clamps to 20..20000 before validation. For example 19.5 becomes 20.000 and 20000.5
			// becomes 20000.000.
			set
			{
				decimal temp = value;
				if (temp > 20000.000m)
				{
					temp = 20000.000m;
				}
				if (temp < 20.000m)
				{
					temp = 20.000m;
				}
				if (IsValidFBE_NODE_3_FCY(temp))
				{
					_TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_FCY = temp;
					OnPropertyChanged("FBE_NODE_3_FCY");
				}
			}
		}

		public byte FBE_NODE_3_Q
		{
			get
			{
				return _TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_Q;
			}

			// A byte can't go below 0, so an input of 0 is lifted to 5 and stored.
			set
			{
				byte temp = value;
				if (temp > 10)
				{
					temp = 10;
				}
				if (temp < 5)
				{
					temp = 5;
				}
				if (IsValidFBE_NODE_3_Q(temp))
				{
					_TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_Q = temp;
					OnPropertyChanged("FBE_NODE_3_Q");
				}
			}
		}

		public short FBE_NODE_3_DEPTH
		{
			get
			{
				return _TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_DEPTH;
			}

			// -20 clamps to -12, a valid step, and is stored. -10 gives (-10 + 12) % 3 = 2, so it
			// is rejected.
			set
			{
				short temp = value;
				if (temp > -3)
				{
					temp = -3;
				}
				if (temp < -12)
				{
					temp = -12;
				}
				if (IsValidFBE_NODE_3_DEPTH(temp))
				{
					_TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_DEPTH = temp;
					OnPropertyChanged("FBE_NODE_3_DEPTH");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _TIMP013ProcessingFBE_NODE_3.ID;
			}

			// Values above 4294967040 are cut down to it rather than rejected.
			set
			{
				uint temp = value;
				if (temp > 4294967040u)
				{
					temp = 4294967040u;
				}
				if (temp < 0u)
				{
					temp = 0u;
				}
				if (IsValidID(temp))
				{
					_TIMP013ProcessingFBE_NODE_3.ID = temp;
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMP013ProcessingFBE_NODE_3.RmrLabel;
			}

			// An over-long label leaves the previous label unchanged rather than being shortened.
			set
			{
				string temp = value;
				if (IsValidRmrLabel(temp))
				{
					_TIMP013ProcessingFBE_NODE_3.RmrLabel = temp;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		#endregion

		#region FBE_NODE_3_FCY_Param

		/// <summary>
		/// Parameter numbers 1..3 match the cases in GetEPAMacroString and the third field of each
		/// config line.
		/// </summary>
		public static uint FBE_NODE_3_FCY_ParameterNumber
		{
			get
			{
				return (uint)1;
			}
		}

		public static uint FBE_NODE_3_FCY_MaxParameterSize
		{
			get
			{
				return (uint)10;
			}
		}

		public static uint FBE_NODE_3_FCY_PropertyID
		{
			get
			{
				return (uint)0xE8;
			}
		}

		#endregion

		#region FBE_NODE_3_Q_Param

		public static uint FBE_NODE_3_Q_ParameterNumber
		{
			get
			{
				return (uint)2;
			}
		}

		public static uint FBE_NODE_3_Q_MaxParameterSize
		{
			get
			{
				return (uint)3;
			}
		}

		public static uint FBE_NODE_3_Q_PropertyID
		{
			get
			{
				return (uint)0xE9;
			}
		}

		#endregion

		#region FBE_NODE_3_DEPTH_Param

		public static uint FBE_NODE_3_DEPTH_ParameterNumber
		{
			get
			{
				return (uint)3;
			}
		}

		/// <summary>
		/// Four characters are reserved for DEPTH, which holds a two- or three-character value such
		/// as "-3" or "-12".
		/// </summary>
		public static uint FBE_NODE_3_DEPTH_MaxParameterSize
		{
			get
			{
				return (uint)4;
			}
		}

		public static uint FBE_NODE_3_DEPTH_PropertyID
		{
			get
			{
				return (uint)0xEA;
			}
		}

		#endregion

		#region ID_Param

		public static uint ID_ParameterNumber
		{
			get
			{
				return (uint)0;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return (uint)0;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return (uint)0x411;
			}
		}

		#endregion

		#region RmrLabel_Param

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return (uint)0;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return (uint)0;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return (uint)0x10002;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Q's default of 10 and DEPTH's default of -3 sit at the top of their clamp ranges.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FBE_NODE_3_FCY = 1000.000m;
			FBE_NODE_3_Q = 10;
			FBE_NODE_3_DEPTH = -3;
			ID = 0u;
			RmrLabel = string.Empty;
		}

		/// <summary>
		/// Field-by-field copy through the setters. Each value is re-checked against this class's
		/// rules, not copied raw.
		/// </summary>
		public void SetValues(CTIMP013ProcessingFBE_NODE_3 timp013processingfbe_node_3)
		{
			FBE_NODE_3_FCY = timp013processingfbe_node_3.FBE_NODE_3_FCY;
			FBE_NODE_3_Q = timp013processingfbe_node_3.FBE_NODE_3_Q;
			FBE_NODE_3_DEPTH = timp013processingfbe_node_3.FBE_NODE_3_DEPTH;
			ID = timp013processingfbe_node_3.ID;
			RmrLabel = timp013processingfbe_node_3.RmrLabel;
		}

		/// <summary>
		/// Only another instance of this exact class can compare equal; a sub-block 22 object with
		/// the same values does not.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP013ProcessingFBE_NODE_3 &&
				_TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_FCY == ((CTIMP013ProcessingFBE_NODE_3)other)._TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_FCY &&
				_TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_Q == ((CTIMP013ProcessingFBE_NODE_3)other)._TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_Q &&
				_TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_DEPTH == ((CTIMP013ProcessingFBE_NODE_3)other)._TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_DEPTH &&
				_TIMP013ProcessingFBE_NODE_3.ID == ((CTIMP013ProcessingFBE_NODE_3)other)._TIMP013ProcessingFBE_NODE_3.ID &&
				_TIMP013ProcessingFBE_NODE_3.RmrLabel == ((CTIMP013ProcessingFBE_NODE_3)other)._TIMP013ProcessingFBE_NODE_3.RmrLabel;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return
				IsValidFBE_NODE_3_FCY(_TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_FCY) ||
				IsValidFBE_NODE_3_Q(_TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_Q) ||
				IsValidFBE_NODE_3_DEPTH(_TIMP013ProcessingFBE_NODE_3.FBE_NODE_3_DEPTH) ||
				IsValidID(_TIMP013ProcessingFBE_NODE_3.ID) ||
				IsValidRmrLabel(_TIMP013ProcessingFBE_NODE_3.RmrLabel);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// 23 must match the literal in the per-parameter lines and the test in
			// GetEPAMacroString.
			string configBeginning = string.Format("{0},{1},", 23, ID);

			// With ID 7 the prefix is "23,7,", and every line appended by the overload starts with
			// it.
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces, so repeated calls accumulate duplicate blocks in
			// configString.
			configString = configString +
				string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 23, 1, FBE_NODE_3_FCY);
			configString = configString +
				string.Format("{0}{1},{2},{3}\r\n", configBeginning, 23, 2, FBE_NODE_3_Q);
			configString = configString +
				string.Format("{0}{1},{2},{3}\r\n", configBeginning, 23, 3, FBE_NODE_3_DEPTH);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces the string; with ID 7 the result is "23,7".
			configString = string.Format("{0},{1}", 23, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Requests for sub-block 22 fall through here without touching macrostring.
			if (subBlockNumber == 23)
			{
				switch (parameterNumber)
				{
					case 1:
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_3_FCY);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, FBE_NODE_3_Q);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, FBE_NODE_3_DEPTH);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Produces "17" from the widths 10, 3 and 4, with 0 added for ID.
			uint payloadSize = 
				FBE_NODE_3_FCY_MaxParameterSize + 
				FBE_NODE_3_Q_MaxParameterSize + 
				FBE_NODE_3_DEPTH_MaxParameterSize + 
				ID_MaxParameterSize;

			payloadLength = string.Format("{0}", payloadSize);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Writes FCY, Q and then DEPTH, the order in which SetEPACommandPayload reads them
			// back.
			payload = payload + C1Packet.ConvertNumberToString(FBE_NODE_3_FCY, FBE_NODE_3_FCY_MaxParameterSize, FBE_NODE_3_FCY.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(FBE_NODE_3_Q, FBE_NODE_3_Q_MaxParameterSize, FBE_NODE_3_Q.ToString().Length);
			payload = payload + C1Packet.ConvertNumberToString(FBE_NODE_3_DEPTH, FBE_NODE_3_DEPTH_MaxParameterSize, FBE_NODE_3_DEPTH.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Fields are read in the order and widths written by GetEPACommandPayload: 10, 3,
			// then 4 characters.
			int offset = 0;
			// The assignment runs through the FCY setter, so an off-step value read from the
			// payload is discarded.
			FBE_NODE_3_FCY = C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_3_FCY_MaxParameterSize);
			FBE_NODE_3_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_3_Q_MaxParameterSize));
			FBE_NODE_3_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref offset, FBE_NODE_3_DEPTH_MaxParameterSize));
		}
		#endregion

		#region Internal Accessor

		/// <summary>
		/// Same rule as the sub-block 22 class. For example 150.25 scales to 150250, which divides
		/// by 10 and is accepted.
		/// </summary>
		protected bool IsValidFBE_NODE_3_FCY(decimal fbe_node_3_fcy)
		{
			bool isvalid = true;
			if (Convert.ToInt64(fbe_node_3_fcy * 1000) < Convert.ToInt64(20000.000m)||
				Convert.ToInt64(fbe_node_3_fcy * 1000) > Convert.ToInt64(20000000.000m))
			{
				isvalid = false;
			}
			else if ((Convert.ToInt64(fbe_node_3_fcy * 1000) % Convert.ToInt64(10.000m)) != 0 &&
				fbe_node_3_fcy != 20000.000m)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Accepts only 5 and 10. 6, 8 and 9 all fail the step check.
		/// </summary>
		protected bool IsValidFBE_NODE_3_Q(byte fbe_node_3_q)
		{
			bool isvalid = true;
			if (fbe_node_3_q < 5 ||
				fbe_node_3_q > 10)
			{
				isvalid = false;
			}
			else if (((fbe_node_3_q - 5) % 5) != 0 &&
				fbe_node_3_q != 10)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// -9 gives (-9 + 12) % 3 = 0 and is accepted. -4 gives 8 % 3 = 2 and is rejected.
		/// </summary>
		protected bool IsValidFBE_NODE_3_DEPTH(short fbe_node_3_depth)
		{
			bool isvalid = true;
			if (fbe_node_3_depth < -12 ||
				fbe_node_3_depth > -3)
			{
				isvalid = false;
			}
			else if (((fbe_node_3_depth - -12) % 3) != 0 &&
				fbe_node_3_depth != -3)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// The only effective limit is the upper bound of 4294967040.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isvalid = true;
			if (id < 0u ||
				id > 4294967040u)
			{
				isvalid = false;
			}
			else if ((id % 1u) != 0 &&
				id != 4294967040u)
			{
				isvalid = false;
			}
			return isvalid;
		}

		/// <summary>
		/// Allows 0 to 255 characters. A label of exactly 255 characters passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isvalid = true;
			if (rmrlabel == null ||
				rmrlabel.Length < 0 ||
				rmrlabel.Length > 255)
			{
				isvalid = false;
			}
			return isvalid;
		}
		#endregion

		#region Events

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Shares the same gate as the sub-block 22 class: handlers must be attached and
		/// _SendNotification must be true.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((PropertyChanged != null) && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
	#endregion
}

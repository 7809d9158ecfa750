/*
 * Holds one node's three tunable numbers (FCY, Q, DEPTH) plus an ID and a label in a private
 * struct. Every write is clamped and checked against a value grid, and PropertyChanged fires only
 * when a write is accepted. The setters are the single way in: the constructors, SetDefaultValues,
 * SetValues and SetEPACommandPayload all assign through them, so every path gets the same clamping
 * and validation. The three tunables leave as text in three forms: CRLF config lines, one prefixed
 * macro value, and a packed payload built with C1Packet. SetEPACommandPayload reads that payload
 * back in the same order GetEPACommandPayload writes it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{
	public class CTIMP014ProcessingFBE_NODE_1: INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for all five properties; the getters read it directly and only the
		/// setters write to it, after validation.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		struct STIMP014ProcessingFBE_NODE_1
		{
			public decimal FBE_NODE_1_FCY;
			public byte FBE_NODE_1_Q ;
			public short FBE_NODE_1_DEPTH ;
			public uint ID;
			public String RmrLabel;
		}
  
		/// <summary>
		/// The struct is held by value in this field, so the setters update its members in place.
		/// </summary>
		STIMP014ProcessingFBE_NODE_1 _TIMP014ProcessingFBE_NODE_1 = new STIMP014ProcessingFBE_NODE_1();
		/// <summary>
		/// Parameter numbers 1 to 3 match the literals used in the config and macro strings. The
		/// MaxParameterSize values set the packed field widths and sum to 17 in
		/// GetEPAPayloadLength.
		/// </summary>
		static uint _FBE_NODE_1_FCY_ParameterNumber = 1;
		static uint _FBE_NODE_1_FCY_MaxParameterSize = 10; // Maximum parameter size in characters.
		static uint _FBE_NODE_1_FCY_PropertyID = 0xE2;
		static uint _FBE_NODE_1_Q_ParameterNumber = 2;
		static uint _FBE_NODE_1_Q_MaxParameterSize = 3; // Maximum parameter size in characters.
		static uint _FBE_NODE_1_Q_PropertyID = 0xE3;
		static uint _FBE_NODE_1_DEPTH_ParameterNumber = 3;
		static uint _FBE_NODE_1_DEPTH_MaxParameterSize = 4; // Maximum parameter size in characters.
		static uint _FBE_NODE_1_DEPTH_PropertyID = 0xE4;
		/// <summary>
		/// ID and RmrLabel have parameter number 0 and size 0, so they add nothing to the payload
		/// length and are never packed.
		/// </summary>
		static uint _ID_ParameterNumber = 0;
		static uint _ID_MaxParameterSize = 0; // Maximum parameter size in characters.
		static uint _ID_PropertyID = 0x411;
		static uint _RmrLabel_ParameterNumber = 0;
		static uint _RmrLabel_MaxParameterSize = 0; // Maximum parameter size in characters.
		static uint _RmrLabel_PropertyID = 0x10002;
		/// <summary>
		/// Gate checked by OnPropertyChanged; nothing in this class assigns it after this
		/// initializer.
		/// </summary>
		private bool _SendNotification = true;

  
		/// <summary>
		/// Class Constructor
		/// </summary>
		public CTIMP014ProcessingFBE_NODE_1()
		{
			// Set Default Values:
			_TIMP014ProcessingFBE_NODE_1.RmrLabel = String.Empty;
			// Defaults pass through the setters, so they are clamped and validated like any other
			// write. SetDefaultValues is virtual, so an override runs here before a derived
			// constructor's body.
			SetDefaultValues();
		}

		/// <summary>
		/// Class Destructor
		/// </summary>
		~CTIMP014ProcessingFBE_NODE_1() {}

		public CTIMP014ProcessingFBE_NODE_1(CTIMP014ProcessingFBE_NODE_1 timp014processingfbe_node_1): this()
		{
			// Starts from the defaults via this(), then overwrites them with the source's values;
			// a null source throws NullReferenceException inside SetValues.
			SetValues(timp014processingfbe_node_1);
		}

		public decimal FBE_NODE_1_FCY
		{
			get
			{
				return _TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_FCY;
			}

			set
			{
				// Out-of-range input is pulled to the nearest bound rather than dropped: 50000 is
				// stored as 20000.000 and 5 as 20.000.
				decimal copy = value;
				// Adjust to SEND Boundaries:
				if(copy > 20000.000M)	// = (20000000 / 1000).
				{
					copy = 20000.000M;
				}
				if(copy < 20.000M)	// = (20000 / 1000).
				{
					copy = 20.000M;
				}
				// A clamped value that is off the 0.01 grid, such as 100.005, fails this check;
				// the write is then ignored, the old value stays and no event is raised.
				if(IsValidFBE_NODE_1_FCY(copy))
				{
					_TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_FCY = copy;
					OnPropertyChanged("FBE_NODE_1_FCY");
				}
			}
		}
  
		public byte FBE_NODE_1_Q
		{
			get
			{
				return _TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_Q;
			}

			set
			{
				// After clamping to 5..10, only 5 and 10 pass the step check. Writing 200 stores
				// 10, but writing 7 leaves the current value unchanged and raises no notification.
				byte copy = value;
				// Adjust to SEND Boundaries:
				if(copy > 10)
				{
					copy = 10;
				}
				if(copy < 5)	// = (5 + (15 * 0)).
				{
					copy = 5;
				}
				if(IsValidFBE_NODE_1_Q(copy))
				{
					_TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_Q = copy;
					OnPropertyChanged("FBE_NODE_1_Q");
				}
			}
		}
  
		public short FBE_NODE_1_DEPTH
		{
			get
			{
				return _TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH;
			}

			set
			{
				// Clamped to -12..-3, and the step of 3 from -12 admits only -12, -9, -6 and -3.
				// Writing 0 stores -3, while -7 (offset 5 from -12) is rejected and ignored.
				short copy = value;
				// Adjust to SEND Boundaries:
				if(copy > -3)	// = (-12 + (3 * 3)).
				{
					copy = -3;
				}
				if(copy < -12)	// = (-12 + (3 * 0)).
				{
					copy = -12;
				}
				if(IsValidFBE_NODE_1_DEPTH(copy))
				{
					_TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH = copy;
					OnPropertyChanged("FBE_NODE_1_DEPTH");
				}
			}
		}
  
		public uint ID
		{
			get
			{
				return _TIMP014ProcessingFBE_NODE_1.ID;
			}

			set
			{
				// Anything above 4294967040 is pulled down to it, and every value at or below that
				// bound passes IsValidID and is stored.
				uint copy = value;
				// Adjust to SEND Boundaries:
				if(copy > 4294967040)	// = (0 + (1 * 4294967040)).
				{
					copy = 4294967040;
				}
				if(copy < 0)	// = (0 + (1 * 0)).
				{
					copy = 0;
				}
				if(IsValidID(copy))
				{
					_TIMP014ProcessingFBE_NODE_1.ID = copy;
					OnPropertyChanged("ID");
				}
			}
		}
  
		public String RmrLabel
		{
			get
			{
				return _TIMP014ProcessingFBE_NODE_1.RmrLabel;
			}

			set
			{
				String copy = value;
				// The label is not clamped: null, or a string longer than 255 characters, is
				// rejected and the previous label is kept.
				if(IsValidRmrLabel(copy))
				{
					_TIMP014ProcessingFBE_NODE_1.RmrLabel = copy;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
  
		/// <summary>
		/// These static getters expose the per-parameter constants above, so callers can size and
		/// label values without an instance.
		/// </summary>
		public static uint FBE_NODE_1_FCY_ParameterNumber
		{
			get
			{
				return _FBE_NODE_1_FCY_ParameterNumber;
			}
		}

		public static uint FBE_NODE_1_FCY_MaxParameterSize
		{
			get
			{
				return _FBE_NODE_1_FCY_MaxParameterSize;
			}
		}

		public static uint FBE_NODE_1_FCY_PropertyID
		{
			get
			{
				return _FBE_NODE_1_FCY_PropertyID;
			}
		}
		public static uint FBE_NODE_1_Q_ParameterNumber
		{
			get
			{
				return _FBE_NODE_1_Q_ParameterNumber;
			}
		}

		public static uint FBE_NODE_1_Q_MaxParameterSize
		{
			get
			{
				return _FBE_NODE_1_Q_MaxParameterSize;
			}
		}

		public static uint FBE_NODE_1_Q_PropertyID
		{
			get
			{
				return _FBE_NODE_1_Q_PropertyID;
			}
		}
		public static uint FBE_NODE_1_DEPTH_ParameterNumber
		{
			get
			{
				return _FBE_NODE_1_DEPTH_ParameterNumber;
			}
		}

		public static uint FBE_NODE_1_DEPTH_MaxParameterSize
		{
			get
			{
				return _FBE_NODE_1_DEPTH_MaxParameterSize;
			}
		}

		public static uint FBE_NODE_1_DEPTH_PropertyID
		{
			get
			{
				return _FBE_NODE_1_DEPTH_PropertyID;
			}
		}
		public static uint ID_ParameterNumber
		{
			get
			{
				return _ID_ParameterNumber;
			}
		}

		public static uint ID_MaxParameterSize
		{
			get
			{
				return _ID_MaxParameterSize;
			}
		}

		public static uint ID_PropertyID
		{
			get
			{
				return _ID_PropertyID;
			}
		}
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return _RmrLabel_ParameterNumber;
			}
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return _RmrLabel_MaxParameterSize;
			}
		}

		public static uint RmrLabel_PropertyID
		{
			get
			{
				return _RmrLabel_PropertyID;
			}
		}
		/// <summary>
		/// 1000.000 lies on the FCY grid, and Q 10 and DEPTH -3 are their upper bounds, so all five
		/// defaults are accepted and stored.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FBE_NODE_1_FCY = 1000.000M;
			FBE_NODE_1_Q = 10;
			FBE_NODE_1_DEPTH = -3;
			ID = 0;
			RmrLabel = "";
		}

		/// <summary>
		/// Copies through the setters, so each value is clamped and validated again. A source built
		/// by this class already holds valid values, so they are stored unchanged.
		/// </summary>
		public void SetValues(CTIMP014ProcessingFBE_NODE_1 timp014processingfbe_node_1)
		{
			FBE_NODE_1_FCY = timp014processingfbe_node_1.FBE_NODE_1_FCY;
			FBE_NODE_1_Q = timp014processingfbe_node_1.FBE_NODE_1_Q;
			FBE_NODE_1_DEPTH = timp014processingfbe_node_1.FBE_NODE_1_DEPTH;
			ID = timp014processingfbe_node_1.ID;
			RmrLabel = timp014processingfbe_node_1.RmrLabel;
		}

		/// <summary>
		/// Compares all five stored fields. Decimal == compares numeric value, so 1000.000M equals
		/// 1000M, and RmrLabel uses string value equality.
		/// </summary>
		public override bool Equals(object other)
		{
			return
				other is CTIMP014ProcessingFBE_NODE_1 &&
				_TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_FCY == ((CTIMP014ProcessingFBE_NODE_1) other)._TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_FCY &&
				_TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_Q == ((CTIMP014ProcessingFBE_NODE_1) other)._TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_Q &&
				_TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH == ((CTIMP014ProcessingFBE_NODE_1) other)._TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH &&
				_TIMP014ProcessingFBE_NODE_1.ID == ((CTIMP014ProcessingFBE_NODE_1) other)._TIMP014ProcessingFBE_NODE_1.ID &&
				_TIMP014ProcessingFBE_NODE_1.RmrLabel == ((CTIMP014ProcessingFBE_NODE_1) other)._TIMP014ProcessingFBE_NODE_1.RmrLabel;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidFBE_NODE_1_FCY(_TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_FCY) ||
				IsValidFBE_NODE_1_Q(_TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_Q) ||
				IsValidFBE_NODE_1_DEPTH(_TIMP014ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH) ||
				IsValidID(_TIMP014ProcessingFBE_NODE_1.ID) ||
				IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_1.RmrLabel);

		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix from sub-block 21 and the current ID, for example "21,0,", then
			// hands off to the overload that appends the three parameter lines.
			string configBeginning = (String.Format("{0},{1},", (ushort)21, ID));

			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{

			// Appends. With ID 0 and defaults the lines read "21,0,21,1,1000.000", "21,0,21,2,10"
			// and "21,0,21,3,-3". The decimal separator follows the invariant culture.
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)21, (ushort)1, FBE_NODE_1_FCY);

			// Q and DEPTH are integers, so they are formatted without an explicit culture. ID and
			// RmrLabel never get a parameter line of their own.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)21, (ushort)2, FBE_NODE_1_Q);

			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)21, (ushort)3, FBE_NODE_1_DEPTH);

		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
					// Unlike GetEPAConfigString, this replaces configString instead of appending
					// to it; with ID 5 it becomes "21,5", with no trailing comma or line break.
					configString = String.Format("{0},{1}", (ushort)21, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			 string compind = (String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber));

			// Only sub-block 21 with parameter 1, 2 or 3 writes macrostring, as prefix, comma,
			// value; prefix "P" with parameter 2 gives "P,10" at the defaults. Any other pair
			// leaves macrostring as the caller passed it.
			switch(subBlockNumber)
			{
				case 21:
					switch(parameterNumber)
					{
						case 1:
							macrostring = (String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FBE_NODE_1_FCY));
							break;
						case 2:
							macrostring = (String.Format("{0},{1}", prefix, FBE_NODE_1_Q));
							break;
						case 3:
							macrostring = (String.Format("{0},{1}", prefix, FBE_NODE_1_DEPTH));
							break;
						default:
							break;
					}
					break;
				default:
					break;
			}
		}

 
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed widths 10 + 3 + 4 + 0 = 17, so payloadLength becomes "17" whatever
			// the current values are.
			uint length = CTIMP014ProcessingFBE_NODE_1.FBE_NODE_1_FCY_MaxParameterSize
									+ CTIMP014ProcessingFBE_NODE_1.FBE_NODE_1_Q_MaxParameterSize
									+ CTIMP014ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH_MaxParameterSize
									+ CTIMP014ProcessingFBE_NODE_1.ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends FCY, then Q, then DEPTH, each with its max width and the length of its
			// ToString form: 8 for 1000.000, 2 for 10 and 2 for -3. SetEPACommandPayload relies on
			// this order and these widths.
			payload += C1Packet.ConvertNumberToString(FBE_NODE_1_FCY, CTIMP014ProcessingFBE_NODE_1.FBE_NODE_1_FCY_MaxParameterSize, FBE_NODE_1_FCY.ToString().Length);
 			payload += C1Packet.ConvertNumberToString((decimal)FBE_NODE_1_Q, CTIMP014ProcessingFBE_NODE_1.FBE_NODE_1_Q_MaxParameterSize, FBE_NODE_1_Q.ToString().Length);
 			payload += C1Packet.ConvertNumberToString((decimal)FBE_NODE_1_DEPTH, CTIMP014ProcessingFBE_NODE_1.FBE_NODE_1_DEPTH_MaxParameterSize, FBE_NODE_1_DEPTH.ToString().Length);
 		}

		public virtual void SetEPACommandPayload(string payload)
		{
			 // The index is passed by ref, so each ConvertStringToNumber call resumes where the
			 // previous one stopped; fields must be read in the order they were written.
			 int payloadStartIndex = 0;
			FBE_NODE_1_FCY = C1Packet.ConvertStringToNumber(payload, ref payloadStartIndex, FBE_NODE_1_FCY_MaxParameterSize);
			// Convert.ToByte and Convert.ToInt16 throw OverflowException for numbers outside byte
			// or short range. Results that fit then go through the setters and are clamped and
			// grid-checked.
			FBE_NODE_1_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadStartIndex, FBE_NODE_1_Q_MaxParameterSize));
			FBE_NODE_1_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadStartIndex, FBE_NODE_1_DEPTH_MaxParameterSize));
 		}
 
		protected bool IsValidFBE_NODE_1_FCY(decimal fbe_node_1_fcy)
		{
			// Works in thousandths as Int64: the range is 20000 to 20000000 and the step is 10,
			// which allows two decimal places. 20.5 gives 20500 and passes; 20.505 gives 20505 and
			// fails. Convert.ToInt64 rounds half to even, so 20.0005 becomes 20000 and passes.
			bool rc = true;
			
			// Check Range:
			if ((Convert.ToInt64(fbe_node_1_fcy * 1000) < Convert.ToInt64(20.000M * 1000)) ||	// = (20000 / 1000).
				(Convert.ToInt64(fbe_node_1_fcy * 1000) > Convert.ToInt64(20000.0M * 1000)))	// = (20000000 / 1000).
			{
				rc = false;
			}

			// Check Stepsize:
			else if ((Convert.ToInt64(fbe_node_1_fcy * 1000) % Convert.ToInt64(0.01M * 1000) != 0) &&	// = (10000 / 1000).
				(fbe_node_1_fcy != 20000.0M))	// = (20000000 / 1000).
			{
				rc = false;
			}
 
			return rc;
		}
 
		protected bool IsValidFBE_NODE_1_Q(byte fbe_node_1_q)
		{
			// The range is 5 to 10 with a step of 5 counted from 5. The second clause also accepts
			// 10 as the top bound, and 10 is on the grid anyway.
			bool rc = true;
			
			// Check Range:
			if ((fbe_node_1_q < 5) || (fbe_node_1_q > 10))
			{
				rc = false;
			}

			// Check Stepsize:
			else if (((fbe_node_1_q - 5) % 5 != 0) &&
				(fbe_node_1_q != 10))
			{
				rc = false;
			}
 
			return rc;
		}
 
		protected bool IsValidFBE_NODE_1_DEPTH(short fbe_node_1_depth)
		{
			// The offset from -12 must be a multiple of 3. -3 is named as the top bound and is
			// itself on the grid, at offset 9.
			bool rc = true;
			
			// Check Range:
			if ((fbe_node_1_depth < -12) || (fbe_node_1_depth > -3))	// = (-12 + (3 * 3)).
			{
				rc = false;
			}

			// Check Stepsize:
			else if (((fbe_node_1_depth - (-12)) % 3 != 0) &&
				(fbe_node_1_depth != -3))	// = (-12 + (3 * 3)).
			{
				rc = false;
			}
 
			return rc;
		}
  
		protected bool IsValidID(uint id)
		{
			bool rc = true;
			
			// Check Range:
			if ((id < 0) || (id > 4294967040))	// = (0 + (1 * 4294967040)).
			{
				rc = false;
			}

			// Check Stepsize:
			else if ((id % 1 != 0) &&
				(id != 4294967040))	// = (0 + (1 * 4294967040)).
			{
				rc = false;
			}
 
			return rc;
		}
  
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			// Only null and strings longer than 255 characters fail; an empty label passes, so the
			// default "" is stored.
			bool rc = true;
			
			// Check Size:
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				rc = false;
			}
 
			return rc;
		}
 
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(String name)
		{
			// Raises the event only when at least one handler is attached and the gate is on; the
			// sender is this instance and the argument names the property that changed.
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}	
	}
}

using RenneMex;
namespace BeltaRex {
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.InteropServices;

	///<summary>
	///Encapsulates the FBE (Feedback Eliminator) functionality.
	///</summary>
	public class CTIMP017ProcessingFBE : INotifyPropertyChanged
	{
		#region constructors and destructors

		///<summary>
		///Default Constructor
		///</summary>
		///<remarks>This method calls SetDefaultValues() to set the default values.
		///</remarks>
		public CTIMP017ProcessingFBE()
		{
			// This is set directly, bypassing the setter, so the label is empty rather than null
			// even if an override of the virtual SetDefaultValues does not assign it. No handler
			// is attached yet during construction, so SetDefaultValues raises no events here.
			myCTIMP017ProcessingFBE.RmrLabel = string.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here, before
			// that class's own constructor body.
			SetDefaultValues();
		}
		///<summary>
		///Copy Constructor
		///</summary>
		///<remarks>This method copies the values of one instance of CTIMP017ProcessingFBE to another.
		///</remarks>
		///<param name="timp017processingfbe">A reference to another CTIMP017ProcessingFBE
		///object to copy from.</param>
		public CTIMP017ProcessingFBE(CTIMP017ProcessingFBE timp017processingfbe) : this()
		{
			// this() first sets the defaults, then every value is copied through its setter, so
			// the copy is clamped and validated again. A null source throws a
			// NullReferenceException at the first read. The label is copied as a reference to the
			// same string instance.
			SetValues(timp017processingfbe);
		}
		///<summary>
		///Destructor for the CTIMP017ProcessingFBE class.
		///</summary>
		~CTIMP017ProcessingFBE()
		{
		}

		#endregion

		#region structs

		#endregion

		#region fields

		///<summary>Holds the structure of the CTIMP017ProcessingFBE class.</summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017ProcessingFBE{
			/// <summary>
			/// Every write to these fields goes through the property setters, except the direct
			/// label assignment in the constructors. Each stored value therefore stays within the
			/// range its setter enforces.
			/// </summary>
			public byte FBE_TARGET_GAIN_BF;
			public byte FBE_MAX_REQ_FIXED_NODES;
			public byte FBE_DEPTH_MODE;
			public byte FBE_MODE;
			public byte FBE_RING_ELIMINATION;
			public byte FBE_Q;
			public byte FBE_ENABLE;
			public uint ID;
			public string RmrLabel;
		}
		#endregion

		#region properties and indexers

		///<summary>Accesses the myCTIMP017ProcessingFBE.FBE_TARGET_GAIN_BF field.</summary>
		public byte FBE_TARGET_GAIN_BF
		{
			get
			{
				return myCTIMP017ProcessingFBE.FBE_TARGET_GAIN_BF;
			}
			set
			{
				Byte LocalValue = value;
				// Out-of-range input is clamped rather than rejected, so the range is 0 to 8 and
				// 20 becomes 8.
				if(LocalValue > 0x08){
					LocalValue = 0x08;
				}
				if(LocalValue < 0x00){
					LocalValue = 0x00;
				}
				if(IsValidFBE_TARGET_GAIN_BF(LocalValue)){
					// The event is raised whenever the value passes validation, including when it
					// equals the value already stored. A rejected value changes nothing and raises
					// nothing.
					myCTIMP017ProcessingFBE.FBE_TARGET_GAIN_BF = LocalValue;
					OnPropertyChanged("FBE_TARGET_GAIN_BF");
				}
			}
		}
		///<summary>Accesses the myCTIMP017ProcessingFBE.FBE_MAX_REQ_FIXED_NODES field.</summary>
		public byte FBE_MAX_REQ_FIXED_NODES
		{
			get
			{
				return myCTIMP017ProcessingFBE.FBE_MAX_REQ_FIXED_NODES;
			}
			set
			{
				Byte LocalValue = value;
				// The range is 1 to 16: 0 becomes 1 and 40 becomes 16.
				if(LocalValue > 0x10){
					LocalValue = 0x10;
				}
				if(LocalValue < 0x01){
					LocalValue = 0x01;
				}
				if(IsValidFBE_MAX_REQ_FIXED_NODES(LocalValue)){
					myCTIMP017ProcessingFBE.FBE_MAX_REQ_FIXED_NODES = LocalValue;
					OnPropertyChanged("FBE_MAX_REQ_FIXED_NODES");
				}
			}
		}
		///<summary>Accesses the myCTIMP017ProcessingFBE.FBE_DEPTH_MODE field.</summary>
		public byte FBE_DEPTH_MODE
		{
			get
			{
				return myCTIMP017ProcessingFBE.FBE_DEPTH_MODE;
			}
			set
			{
				Byte LocalValue = value;
				// Only 0 or 1 is stored; any larger value becomes 1.
				if(LocalValue > 0x01){
					LocalValue = 0x01;
				}
				if(LocalValue < 0x00){
					LocalValue = 0x00;
				}
				if(IsValidFBE_DEPTH_MODE(LocalValue)){
					myCTIMP017ProcessingFBE.FBE_DEPTH_MODE = LocalValue;
					OnPropertyChanged("FBE_DEPTH_MODE");
				}
			}
		}
		///<summary>Accesses the myCTIMP017ProcessingFBE.FBE_MODE field.</summary>
		public byte FBE_MODE
		{
			get
			{
				return myCTIMP017ProcessingFBE.FBE_MODE;
			}
			set
			{
				Byte LocalValue = value;
				// Only 0 or 1 is stored; any larger value becomes 1.
				if(LocalValue > 0x01){
					LocalValue = 0x01;
				}
				if(LocalValue < 0x00){
					LocalValue = 0x00;
				}
				if(IsValidFBE_MODE(LocalValue)){
					myCTIMP017ProcessingFBE.FBE_MODE = LocalValue;
					OnPropertyChanged("FBE_MODE");
				}
			}
		}
		///<summary>Accesses the myCTIMP017ProcessingFBE.FBE_RING_ELIMINATION field.</summary>
		public byte FBE_RING_ELIMINATION
		{
			get
			{
				return myCTIMP017ProcessingFBE.FBE_RING_ELIMINATION;
			}
			set
			{
				Byte LocalValue = value;
				// Only 0, 1 or 2 is stored; 5 becomes 2.
				if(LocalValue > 0x02){
					LocalValue = 0x02;
				}
				if(LocalValue < 0x00){
					LocalValue = 0x00;
				}
				if(IsValidFBE_RING_ELIMINATION(LocalValue)){
					myCTIMP017ProcessingFBE.FBE_RING_ELIMINATION = LocalValue;
					OnPropertyChanged("FBE_RING_ELIMINATION");
				}
			}
		}
		///<summary>Accesses the myCTIMP017ProcessingFBE.FBE_Q field.</summary>
		public byte FBE_Q
		{
			get
			{
				return myCTIMP017ProcessingFBE.FBE_Q;
			}
			set
			{
				Byte LocalValue = value;
				if(LocalValue > 0x0A){
					LocalValue = 0x0A;
				}
				if(LocalValue < 0x05){
					LocalValue = 0x05;
				}
				// Clamping alone still allows 6 to 9, but IsValidFBE_Q accepts only 5 and 10.
				// Assigning 7 therefore leaves the stored value unchanged and raises no event.
				if(IsValidFBE_Q(LocalValue)){
					myCTIMP017ProcessingFBE.FBE_Q = LocalValue;
					OnPropertyChanged("FBE_Q");
				}
			}
		}
		///<summary>Accesses the myCTIMP017ProcessingFBE.FBE_ENABLE field.</summary>
		public byte FBE_ENABLE
		{
			get
			{
				return myCTIMP017ProcessingFBE.FBE_ENABLE;
			}
			set
			{
				Byte LocalValue = value;
				// Only 0, 1 or 2 is stored; 5 becomes 2.
				if(LocalValue > 0x02){
					LocalValue = 0x02;
				}
				if(LocalValue < 0x00){
					LocalValue = 0x00;
				}
				if(IsValidFBE_ENABLE(LocalValue)){
					myCTIMP017ProcessingFBE.FBE_ENABLE = LocalValue;
					OnPropertyChanged("FBE_ENABLE");
				}
			}
		}
		///<summary>Accesses the myCTIMP017ProcessingFBE.ID field.</summary>
		public uint ID
		{
			get
			{
				return myCTIMP017ProcessingFBE.ID;
			}
			set
			{
				UInt32 LocalValue = value;
				// Values above 0xFFFFFF00 are pulled down to it, so 0xFFFFFFFF becomes 0xFFFFFF00.
				// Every other value is stored as given.
				if(LocalValue > 0xFFFFFF00){
					LocalValue = 0xFFFFFF00;
				}
				if(LocalValue < 0x00000000){
					LocalValue = 0x00000000;
				}
				if(IsValidID(LocalValue)){
					myCTIMP017ProcessingFBE.ID = LocalValue;
					OnPropertyChanged("ID");
				}
			}
		}
		///<summary>Accesses the myCTIMP017ProcessingFBE.RmrLabel field.</summary>
		public string RmrLabel
		{
			get
			{
				return myCTIMP017ProcessingFBE.RmrLabel;
			}
			set
			{
				String LocalValue = value;
				// Text is not clamped. A null label or one longer than 255 characters is ignored
				// and the previous label is kept, rather than truncated. An empty label is
				// accepted.
				if(IsValidRmrLabel(LocalValue)){
					myCTIMP017ProcessingFBE.RmrLabel = LocalValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		///<summary>Returns the ParameterNumber for FBE_TARGET_GAIN_BF.</summary>
		public static uint FBE_TARGET_GAIN_BF_ParameterNumber
		{
			get
			{
				// The parameter numbers 1 to 7 follow the field order of the command payload and
				// the numbers hard-coded in GetEPAConfigString and GetEPAMacroString.
				return 0x00000001;
			}
		}
		///<summary>Returns the MaxParameterSize for FBE_TARGET_GAIN_BF.</summary>
		public static uint FBE_TARGET_GAIN_BF_MaxParameterSize
		{
			get
			{
				return 0x00000003;
			}
		}
		///<summary>Returns the PropertyID for FBE_TARGET_GAIN_BF.</summary>
		public static uint FBE_TARGET_GAIN_BF_PropertyID
		{
			get
			{
				return 0x00000112;
			}
		}
		///<summary>Returns the ParameterNumber for FBE_MAX_REQ_FIXED_NODES.</summary>
		public static uint FBE_MAX_REQ_FIXED_NODES_ParameterNumber
		{
			get
			{
				return 0x00000002;
			}
		}
		///<summary>Returns the MaxParameterSize for FBE_MAX_REQ_FIXED_NODES.</summary>
		public static uint FBE_MAX_REQ_FIXED_NODES_MaxParameterSize
		{
			get
			{
				return 0x00000004;
			}
		}
		///<summary>Returns the PropertyID for FBE_MAX_REQ_FIXED_NODES.</summary>
		public static uint FBE_MAX_REQ_FIXED_NODES_PropertyID
		{
			get
			{
				return 0x00000113;
			}
		}
		///<summary>Returns the ParameterNumber for FBE_DEPTH_MODE.</summary>
		public static uint FBE_DEPTH_MODE_ParameterNumber
		{
			get
			{
				return 0x00000003;
			}
		}
		///<summary>Returns the MaxParameterSize for FBE_DEPTH_MODE.</summary>
		public static uint FBE_DEPTH_MODE_MaxParameterSize
		{
			get
			{
				return 0x00000003;
			}
		}
		///<summary>Returns the PropertyID for FBE_DEPTH_MODE.</summary>
		public static uint FBE_DEPTH_MODE_PropertyID
		{
			get
			{
				return 0x00000114;
			}
		}
		///<summary>Returns the ParameterNumber for FBE_MODE.</summary>
		public static uint FBE_MODE_ParameterNumber
		{
			get
			{
				return 0x00000004;
			}
		}
		///<summary>Returns the MaxParameterSize for FBE_MODE.</summary>
		public static uint FBE_MODE_MaxParameterSize
		{
			get
			{
				return 0x00000003;
			}
		}
		///<summary>Returns the PropertyID for FBE_MODE.</summary>
		public static uint FBE_MODE_PropertyID
		{
			get
			{
				return 0x00000115;
			}
		}
		///<summary>Returns the ParameterNumber for FBE_RING_ELIMINATION.</summary>
		public static uint FBE_RING_ELIMINATION_ParameterNumber
		{
			get
			{
				return 0x00000005;
			}
		}
		///<summary>Returns the MaxParameterSize for FBE_RING_ELIMINATION.</summary>
		public static uint FBE_RING_ELIMINATION_MaxParameterSize
		{
			get
			{
				return 0x00000003;
			}
		}
		///<summary>Returns the PropertyID for FBE_RING_ELIMINATION.</summary>
		public static uint FBE_RING_ELIMINATION_PropertyID
		{
			get
			{
				return 0x00000116;
			}
		}
		///<summary>Returns the ParameterNumber for FBE_Q.</summary>
		public static uint FBE_Q_ParameterNumber
		{
			get
			{
				return 0x00000006;
			}
		}
		///<summary>Returns the MaxParameterSize for FBE_Q.</summary>
		public static uint FBE_Q_MaxParameterSize
		{
			get
			{
				return 0x00000004;
			}
		}
		///<summary>Returns the PropertyID for FBE_Q.</summary>
		public static uint FBE_Q_PropertyID
		{
			get
			{
				return 0x00000117;
			}
		}
		///<summary>Returns the ParameterNumber for FBE_ENABLE.</summary>
		public static uint FBE_ENABLE_ParameterNumber
		{
			get
			{
				return 0x00000007;
			}
		}
		///<summary>Returns the MaxParameterSize for FBE_ENABLE.</summary>
		public static uint FBE_ENABLE_MaxParameterSize
		{
			get
			{
				return 0x00000003;
			}
		}
		///<summary>Returns the PropertyID for FBE_ENABLE.</summary>
		public static uint FBE_ENABLE_PropertyID
		{
			get
			{
				return 0x00000118;
			}
		}
		///<summary>Returns the ParameterNumber for ID.</summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0x00000000;
			}
		}
		///<summary>Returns the MaxParameterSize for ID.</summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				// A size of zero keeps ID out of the summed payload length.
				return 0x00000000;
			}
		}
		///<summary>Returns the PropertyID for ID.</summary>
		public static uint ID_PropertyID
		{
			get
			{
				return 0x00000411;
			}
		}
		///<summary>Returns the ParameterNumber for RmrLabel.</summary>
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0x00000000;
			}
		}
		///<summary>Returns the MaxParameterSize for RmrLabel.</summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0x00000000;
			}
		}
		///<summary>Returns the PropertyID for RmrLabel.</summary>
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 0x00010002;
			}
		}
		#endregion

		#region methods

		///<summary>Sets the default values for this CTIMP017ProcessingFBE.</summary>
		///<remarks>This method sets all the private structure values to their
		///default values.</remarks>
		public virtual void SetDefaultValues()
		{
			FBE_TARGET_GAIN_BF = 0x00;
			// The setter raises 0 to the minimum of 1, so the actual default is 1, not 0.
			FBE_MAX_REQ_FIXED_NODES = 0x00;
			FBE_DEPTH_MODE = 0x00;
			FBE_MODE = 0x00;
			FBE_RING_ELIMINATION = 0x00;
			// The default must be 5 or 10. Any other value would be rejected by the setter, and
			// the field would stay at 0, which IsValidFBE_Q does not accept.
			FBE_Q = 0x05;
			FBE_ENABLE = 0x00;
			ID = 0x00000000;
			RmrLabel = "";
		}
		///<summary>Assigns the provided CTIMP017ProcessingFBE values to this CTIMP017ProcessingFBE.</summary>
		///<param name = "timp017processingfbe">The CTIMP017ProcessingFBE object 
		///to assign from.</param>
		public void SetValues(CTIMP017ProcessingFBE timp017processingfbe)
		{
			FBE_TARGET_GAIN_BF = timp017processingfbe.FBE_TARGET_GAIN_BF;
			FBE_MAX_REQ_FIXED_NODES = timp017processingfbe.FBE_MAX_REQ_FIXED_NODES;
			FBE_DEPTH_MODE = timp017processingfbe.FBE_DEPTH_MODE;
			FBE_MODE = timp017processingfbe.FBE_MODE;
			FBE_RING_ELIMINATION = timp017processingfbe.FBE_RING_ELIMINATION;
			FBE_Q = timp017processingfbe.FBE_Q;
			FBE_ENABLE = timp017processingfbe.FBE_ENABLE;
			ID = timp017processingfbe.ID;
			RmrLabel = timp017processingfbe.RmrLabel;
		}
		///<summary>Determines if the CTIMP017ProcessingFBE object is equivelent to this CTIMP017ProcessingFBE instance.</summary> 
		///<param name="other">The CTIMP017ProcessingFBE that this CTIMP017ProcessingFBE is to be compared to.</param>
		///<returns> A value of true if all the structures of the CTIMP017ProcessingFBE 
		///are equivelent, otherwise, returns false.</returns>
		///<remarks>This method will return a False if the object on which it is passed in to isn’t
		///a CTIMP017ProcessingFBE.  It will return False if any of the structures 
		///of the class are different.It will return True if all the structures of the CTIMP017ProcessingFBE 
		///are equivelent.</remarks>
		public override bool Equals(object other)
		{ 
			if(!(other is CTIMP017ProcessingFBE)){
				return false;
			}
			// Fields are compared directly, and the label is compared by string value. Because the
			// type test uses "is", an instance of a derived class can compare equal to a base
			// instance holding the same values.
			return (myCTIMP017ProcessingFBE.FBE_TARGET_GAIN_BF == ((CTIMP017ProcessingFBE)other).myCTIMP017ProcessingFBE.FBE_TARGET_GAIN_BF
				 && myCTIMP017ProcessingFBE.FBE_MAX_REQ_FIXED_NODES == ((CTIMP017ProcessingFBE)other).myCTIMP017ProcessingFBE.FBE_MAX_REQ_FIXED_NODES
				 && myCTIMP017ProcessingFBE.FBE_DEPTH_MODE == ((CTIMP017ProcessingFBE)other).myCTIMP017ProcessingFBE.FBE_DEPTH_MODE
				 && myCTIMP017ProcessingFBE.FBE_MODE == ((CTIMP017ProcessingFBE)other).myCTIMP017ProcessingFBE.FBE_MODE
				 && myCTIMP017ProcessingFBE.FBE_RING_ELIMINATION == ((CTIMP017ProcessingFBE)other).myCTIMP017ProcessingFBE.FBE_RING_ELIMINATION
				 && myCTIMP017ProcessingFBE.FBE_Q == ((CTIMP017ProcessingFBE)other).myCTIMP017ProcessingFBE.FBE_Q
				 && myCTIMP017ProcessingFBE.FBE_ENABLE == ((CTIMP017ProcessingFBE)other).myCTIMP017ProcessingFBE.FBE_ENABLE
				 && myCTIMP017ProcessingFBE.ID == ((CTIMP017ProcessingFBE)other).myCTIMP017ProcessingFBE.ID
				 && myCTIMP017ProcessingFBE.RmrLabel == ((CTIMP017ProcessingFBE)other).myCTIMP017ProcessingFBE.RmrLabel);
		}
		///<summary>This method is required by the .Net Framework.  This method just calls the base.GetHashCode()</summary>
		///<returns>base.GetHashCode()</returns>
		///<remarks>This method is required by the .Net Framework.  This method just calls the base.GetHashCode()</remarks>
		public override int GetHashCode()
		{ 
			return base.GetHashCode();
		}
		///<summary>Validates all values in the structures against there associated constraints.</summary>
		///<returns>true if all the values of the structures are valid, otherwise,
		///returns false.</returns>
		///<remarks>This method checks for any RMR validation within this.</remarks>
		public virtual bool IsValid()
		{
			return
				IsValidFBE_TARGET_GAIN_BF(myCTIMP017ProcessingFBE.FBE_TARGET_GAIN_BF)
				 || IsValidFBE_MAX_REQ_FIXED_NODES(myCTIMP017ProcessingFBE.FBE_MAX_REQ_FIXED_NODES)
				 || IsValidFBE_DEPTH_MODE(myCTIMP017ProcessingFBE.FBE_DEPTH_MODE)
				 || IsValidFBE_MODE(myCTIMP017ProcessingFBE.FBE_MODE)
				 || IsValidFBE_RING_ELIMINATION(myCTIMP017ProcessingFBE.FBE_RING_ELIMINATION)
				 || IsValidFBE_Q(myCTIMP017ProcessingFBE.FBE_Q)
				 || IsValidFBE_ENABLE(myCTIMP017ProcessingFBE.FBE_ENABLE)
				 || IsValidID(myCTIMP017ProcessingFBE.ID)
				 || IsValidRmrLabel(myCTIMP017ProcessingFBE.RmrLabel);
		}
		///<summary>Returns the individual parameter strings for the data structure.</summary>
		///<returns>Nothing.</returns>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Every line starts with sub-block 37 and the ID, then repeats 37 with the parameter
			// number. For example, ID 5 and FBE_Q 10 give "37,5,37,6,10".
			string configBeginning = String.Format("{0},{1},", (UInt16)37, ID);

			GetEPAConfigString(configBeginning, ref configString);

		}
		///<summary>Returns the individual parameter strings for the data structure.</summary>
		///<returns>Nothing.</returns>
		///<remarks>This method is used internally by the GetEPAConfigString method.</remarks>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Lines are appended to configString, so existing content is kept. The parameter
			// numbers 1 to 7 written here must match the ParameterNumber properties and the cases
			// in GetEPAMacroString. Each line ends with CR LF.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)1, FBE_TARGET_GAIN_BF);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)2, FBE_MAX_REQ_FIXED_NODES);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)3, FBE_DEPTH_MODE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)4, FBE_MODE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)5, FBE_RING_ELIMINATION);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)6, FBE_Q);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)37, (UInt16)7, FBE_ENABLE);
		}
		///<summary>Returns the GroupConfigString for this cTIMP017ProcessingFBE.</summary>
		///<returns>Nothing.</returns>
		///<remarks>This method returns the config string for the configuration group.</remarks>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this replaces configString instead of appending to it; ID
			// 5 gives "37,5".
			configString = String.Format("{0},{1}", (UInt16)37, ID);
		}
		///<summary>Returns the Macro String to be used to produce the macros 
		///for this CTIMP017ProcessingFBE.</summary>
		///<returns>Nothing.</returns>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string macroPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// macrostring is set only for sub-block 37 with parameter 1 to 7; for any other pair
			// it is left as the caller passed it. The result is the prefix followed by the value,
			// e.g. "P,10" for prefix "P" and FBE_Q 10.
			if(subBlockNumber == 37){
				switch(parameterNumber){
					case 1:{
						macrostring = String.Format("{0},{1}", prefix, FBE_TARGET_GAIN_BF);
						break;
					}
					case 2:{
						macrostring = String.Format("{0},{1}", prefix, FBE_MAX_REQ_FIXED_NODES);
						break;
					}
					case 3:{
						macrostring = String.Format("{0},{1}", prefix, FBE_DEPTH_MODE);
						break;
					}
					case 4:{
						macrostring = String.Format("{0},{1}", prefix, FBE_MODE);
						break;
					}
					case 5:{
						macrostring = String.Format("{0},{1}", prefix, FBE_RING_ELIMINATION);
						break;
					}
					case 6:{
						macrostring = String.Format("{0},{1}", prefix, FBE_Q);
						break;
					}
					case 7:{
						macrostring = String.Format("{0},{1}", prefix, FBE_ENABLE);
						break;
					}
				}
			}
		}
		///<summary>Gets the EPA Payload Lenght for the Command message for all parameters in this CTIMP017ProcessingFBE.</summary>
		///<returns>Nothing.</returns>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
 			// The total is the sum of the per-field sizes used by GetEPACommandPayload: 3 + 4 + 3
 			// + 3 + 3 + 4 + 3 + 0 = 23, so payloadLength becomes "23". ID has size zero and adds
 			// nothing because it is not written into the payload. A field added to the payload
 			// must also be added here, or the announced length will not match.
 			UInt32 length = FBE_TARGET_GAIN_BF_MaxParameterSize
			 + FBE_MAX_REQ_FIXED_NODES_MaxParameterSize
			 + FBE_DEPTH_MODE_MaxParameterSize
			 + FBE_MODE_MaxParameterSize
			 + FBE_RING_ELIMINATION_MaxParameterSize
			 + FBE_Q_MaxParameterSize
			 + FBE_ENABLE_MaxParameterSize
			 + ID_MaxParameterSize
;
			payloadLength = String.Format("{0}", length);
		}
		///<summary>Returns a string containing the concatonated SubBlocks and Parameters in Hexidecimal format.</summary>
		///<param name = "payload">A string reference used to store the payload strings.</param>
		///<returns>Nothing.</returns>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are written in parameter-number order, each with its own MaxParameterSize,
			// and SetEPACommandPayload reads them back in the same order with the same sizes. The
			// last argument is the count of decimal digits in the value, e.g. 2 for a Q of 10.
			// Output is appended to payload, and ID and label are not written.
			payload += C1Packet.ConvertNumberToString(FBE_TARGET_GAIN_BF, FBE_TARGET_GAIN_BF_MaxParameterSize, FBE_TARGET_GAIN_BF.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_MAX_REQ_FIXED_NODES, FBE_MAX_REQ_FIXED_NODES_MaxParameterSize, FBE_MAX_REQ_FIXED_NODES.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_DEPTH_MODE, FBE_DEPTH_MODE_MaxParameterSize, FBE_DEPTH_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_MODE, FBE_MODE_MaxParameterSize, FBE_MODE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_RING_ELIMINATION, FBE_RING_ELIMINATION_MaxParameterSize, FBE_RING_ELIMINATION.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_Q, FBE_Q_MaxParameterSize, FBE_Q.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FBE_ENABLE, FBE_ENABLE_MaxParameterSize, FBE_ENABLE.ToString().Length);
		}
		///<summary>Sets all the SubBlocks and Paramters for this CTIMP017ProcessingFBE using the data in the payload string.</summary>
		///<param name = "payload">The HexString that contains the SubBlock and Parameter data.</param>
		///<returns>Nothing.</returns>
		public virtual void SetEPACommandPayload(string payload)
		{
			int endPos = 0;

			// Fields are read in the same order and with the same sizes that GetEPACommandPayload
			// writes them. endPos carries the read position from one call to the next, so
			// reordering these lines or changing a size property shifts every later field. Each
			// decoded value passes through its property setter, so it is clamped and validated
			// rather than stored raw. If a decoded number is above 255, Convert.ToByte throws an
			// OverflowException, and the fields already assigned above keep their new values.
			FBE_TARGET_GAIN_BF = 	Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref endPos,FBE_TARGET_GAIN_BF_MaxParameterSize));
			FBE_MAX_REQ_FIXED_NODES = 	Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref endPos,FBE_MAX_REQ_FIXED_NODES_MaxParameterSize));
			FBE_DEPTH_MODE = 	Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref endPos,FBE_DEPTH_MODE_MaxParameterSize));
			FBE_MODE = 	Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref endPos,FBE_MODE_MaxParameterSize));
			FBE_RING_ELIMINATION = 	Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref endPos,FBE_RING_ELIMINATION_MaxParameterSize));
			// A decoded Q of 6 to 9 fails IsValidFBE_Q. FBE_Q then keeps its previous value while
			// the other fields take the new ones.
			FBE_Q = 	Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref endPos,FBE_Q_MaxParameterSize));
			FBE_ENABLE = 	Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref endPos,FBE_ENABLE_MaxParameterSize));
		}
		///<summary>Validates the FBE_TARGET_GAIN_BF against current constraints.</summary>
		///<param name = "value">The value to validate against.</param>
		///<returns>true if the FBE_TARGET_GAIN_BF in the parameter value is valid, otherwise, returns false.</returns>
		///<remarks>This method indicates if the FBE_TARGET_GAIN_BF is valid against all the constraints.  This method is used internally by the FBE_TARGET_GAIN_BF property, but also indepedendantly to make sure a value is valid before it is sent to the hardware.</remarks>
		protected bool IsValidFBE_TARGET_GAIN_BF(byte fbe_target_gain_bf)
		{
			Boolean valid = true;
			// The range is 0 to 8 with a step of 1, so every value in range passes.
			if(fbe_target_gain_bf < 0x00 || fbe_target_gain_bf > 0x08){
				valid = false;
			}
			else if(fbe_target_gain_bf % 0x01 != 0 && fbe_target_gain_bf != 0x08){
				valid = false;
			}
			return valid;
		}
		///<summary>Validates the FBE_MAX_REQ_FIXED_NODES against current constraints.</summary>
		///<param name = "value">The value to validate against.</param>
		///<returns>true if the FBE_MAX_REQ_FIXED_NODES in the parameter value is valid, otherwise, returns false.</returns>
		///<remarks>This method indicates if the FBE_MAX_REQ_FIXED_NODES is valid against all the constraints.  This method is used internally by the FBE_MAX_REQ_FIXED_NODES property, but also indepedendantly to make sure a value is valid before it is sent to the hardware.</remarks>
		protected bool IsValidFBE_MAX_REQ_FIXED_NODES(byte fbe_max_req_fixed_nodes)
		{
			Boolean valid = true;
			// The range is 1 to 16, and 0 fails, which is why the setter raises 0 to 1 before this
			// check.
			if(fbe_max_req_fixed_nodes < 0x01 || fbe_max_req_fixed_nodes > 0x10){
				valid = false;
			}
			else if((fbe_max_req_fixed_nodes - 0x01) % 0x01 != 0 && fbe_max_req_fixed_nodes != 0x10){
				valid = false;
			}
			return valid;
		}
		///<summary>Validates the FBE_DEPTH_MODE against current constraints.</summary>
		///<param name = "value">The value to validate against.</param>
		///<returns>true if the FBE_DEPTH_MODE in the parameter value is valid, otherwise, returns false.</returns>
		///<remarks>This method indicates if the FBE_DEPTH_MODE is valid against all the constraints.  This method is used internally by the FBE_DEPTH_MODE property, but also indepedendantly to make sure a value is valid before it is sent to the hardware.</remarks>
		protected bool IsValidFBE_DEPTH_MODE(byte fbe_depth_mode)
		{
			Boolean valid = true;
			if(fbe_depth_mode < 0x00 || fbe_depth_mode > 0x01){
				valid = false;
			}
			else if(fbe_depth_mode % 0x01 != 0 && fbe_depth_mode != 0x01){
				valid = false;
			}
			return valid;
		}
		///<summary>Validates the FBE_MODE against current constraints.</summary>
		///<param name = "value">The value to validate against.</param>
		///<returns>true if the FBE_MODE in the parameter value is valid, otherwise, returns false.</returns>
		///<remarks>This method indicates if the FBE_MODE is valid against all the constraints.  This method is used internally by the FBE_MODE property, but also indepedendantly to make sure a value is valid before it is sent to the hardware.</remarks>
		protected bool IsValidFBE_MODE(byte fbe_mode)
		{
			Boolean valid = true;
			if(fbe_mode < 0x00 || fbe_mode > 0x01){
				valid = false;
			}
			else if(fbe_mode % 0x01 != 0 && fbe_mode != 0x01){
				valid = false;
			}
			return valid;
		}
		///<summary>Validates the FBE_RING_ELIMINATION against current constraints.</summary>
		///<param name = "value">The value to validate against.</param>
		///<returns>true if the FBE_RING_ELIMINATION in the parameter value is valid, otherwise, returns false.</returns>
		///<remarks>This method indicates if the FBE_RING_ELIMINATION is valid against all the constraints.  This method is used internally by the FBE_RING_ELIMINATION property, but also indepedendantly to make sure a value is valid before it is sent to the hardware.</remarks>
		protected bool IsValidFBE_RING_ELIMINATION(byte fbe_ring_elimination)
		{
			Boolean valid = true;
			if(fbe_ring_elimination < 0x00 || fbe_ring_elimination > 0x02){
				valid = false;
			}
			else if(fbe_ring_elimination % 0x01 != 0 && fbe_ring_elimination != 0x02){
				valid = false;
			}
			return valid;
		}
		///<summary>Validates the FBE_Q against current constraints.</summary>
		///<param name = "value">The value to validate against.</param>
		///<returns>true if the FBE_Q in the parameter value is valid, otherwise, returns false.</returns>
		///<remarks>This method indicates if the FBE_Q is valid against all the constraints.  This method is used internally by the FBE_Q property, but also indepedendantly to make sure a value is valid before it is sent to the hardware.</remarks>
		protected bool IsValidFBE_Q(byte fbe_q)
		{
			Boolean valid = true;
			if(fbe_q < 0x05 || fbe_q > 0x0A){
				valid = false;
			}
			else if((fbe_q - 0x05) % 0x05 != 0 && fbe_q != 0x0A){
				valid = false;
			}
			return valid;
		}
		///<summary>Validates the FBE_ENABLE against current constraints.</summary>
		///<param name = "value">The value to validate against.</param>
		///<returns>true if the FBE_ENABLE in the parameter value is valid, otherwise, returns false.</returns>
		///<remarks>This method indicates if the FBE_ENABLE is valid against all the constraints.  This method is used internally by the FBE_ENABLE property, but also indepedendantly to make sure a value is valid before it is sent to the hardware.</remarks>
		protected bool IsValidFBE_ENABLE(byte fbe_enable)
		{
			Boolean valid = true;
			if(fbe_enable < 0x00 || fbe_enable > 0x02){
				valid = false;
			}
			else if(fbe_enable % 0x01 != 0 && fbe_enable != 0x02){
				valid = false;
			}
			return valid;
		}
		///<summary>Validates the ID against current constraints.</summary>
		///<param name = "value">The value to validate against.</param>
		///<returns>true if the ID in the parameter value is valid, otherwise, returns false.</returns>
		///<remarks>This method indicates if the ID is valid against all the constraints.  This method is used internally by the ID property, but also indepedendantly to make sure a value is valid before it is sent to the hardware.</remarks>
		protected bool IsValidID(UInt32 id)
		{
			Boolean valid = true;
			if(id < 0x00000000 || id > 0xFFFFFF00){
				valid = false;
			}
			else if(id % 0x00000001 != 0 && id != 0xFFFFFF00){
				valid = false;
			}
			return valid;
		}
		///<summary>Validates the RmrLabel against current constraints, including RMR text constraints.</summary>
		///<param name = "value">The value to validate against.</param>
		///<returns>true if the RmrLabel in the parameter value is valid, otherwise, returns false.</returns>
		///<remarks>This method indicates if the text is valid for RMR constraints(if any) and the RmrLabel constraints.  This method is used internally by the RmrLabel property, but also indepedendantly to make sure a value is valid before it is sent to the hardware.</remarks>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			Boolean valid = true;
			// The length must be 0 to 255 characters; null fails.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255){
				valid = false;
			}
			return valid;
		}
		
		#endregion

		#region events

		///<summary>This event is to implement the INotifyPropertyChanged interface to indicate when
		///any properties have changed, so that we can detect when a configuration change
		///has occurred within the framework, and thus, indicate that changes must be
		///downloaded.</summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region delegates

		#endregion

		#region protected methods

		///<summary>Calls the PropertyChanged event to notify users that a property has changed.</summary>
		///<param name = "name">The name of the property that has changed.</param>
		protected virtual void OnPropertyChanged(string name)
		{
			// The null test means assigning a property with no subscribers does not throw.
			if(this.PropertyChanged != null && _SendNotification){
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		#endregion

		#region private methods

		#endregion

		private bool _SendNotification = true;

		///<summary>The structure that holds this data structure.</summary>
		private STIMP017ProcessingFBE myCTIMP017ProcessingFBE;
	}
	///<summary>
	///Encapsulates the FBE Initialization functionality.
	///</summary>
	public class CTIMP017ProcessingFBE_INIT : INotifyPropertyChanged
	{
		#region constructors and destructors

		///<summary>
		///Default Constructor
		///</summary>
		///<remarks>This method calls SetDefaultValues() to set the default values.
		///</remarks>
		public CTIMP017ProcessingFBE_INIT()
		{
			// As in CTIMP017ProcessingFBE, this is set directly so the label is never null,
			// whatever an override of SetDefaultValues does.
			myCTIMP017ProcessingFBE_INIT.RmrLabel = string.Empty;
			SetDefaultValues();
		}
		///<summary>
		///Copy Constructor
		///</summary>
		///<remarks>This method copies the values of one instance of CTIMP017ProcessingFBE_INIT to another.
		///</remarks>
		///<param name="timp017processingfbe_init">A reference to another CTIMP017ProcessingFBE_INIT
		///object to copy from.</param>
		public CTIMP017ProcessingFBE_INIT(CTIMP017ProcessingFBE_INIT timp017processingfbe_init) : this()
		{
			SetValues(timp017processingfbe_init);
		}
		///<summary>
		///Destructor for the CTIMP017ProcessingFBE_INIT class.
		///</summary>
		~CTIMP017ProcessingFBE_INIT()
		{
		}

		#endregion

		#region structs

		#endregion

		#region fields

		///<summary>Holds the structure of the CTIMP017ProcessingFBE_INIT class.</summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017ProcessingFBE_INIT{
			public byte FBE_INIT_ACTUAL_FIXED_NODES;
			public uint ID;
			public string RmrLabel;
		}
		#endregion

		#region properties and indexers

		///<summary>Accesses the myCTIMP017ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES field.</summary>
		public byte FBE_INIT_ACTUAL_FIXED_NODES
		{
			get
			{
				return myCTIMP017ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES;
			}
			set
			{
				Byte LocalValue = value;
				// The range is 0 to 16, and 20 becomes 16. Unlike FBE_MAX_REQ_FIXED_NODES, 0 is
				// accepted and is the default.
				if(LocalValue > 0x10){
					LocalValue = 0x10;
				}
				if(LocalValue < 0x00){
					LocalValue = 0x00;
				}
				if(IsValidFBE_INIT_ACTUAL_FIXED_NODES(LocalValue)){
					myCTIMP017ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES = LocalValue;
					OnPropertyChanged("FBE_INIT_ACTUAL_FIXED_NODES");
				}
			}
		}
		///<summary>Accesses the myCTIMP017ProcessingFBE_INIT.ID field.</summary>
		public uint ID
		{
			get
			{
				return myCTIMP017ProcessingFBE_INIT.ID;
			}
			set
			{
				UInt32 LocalValue = value;
				if(LocalValue > 0xFFFFFF00){
					LocalValue = 0xFFFFFF00;
				}
				if(LocalValue < 0x00000000){
					LocalValue = 0x00000000;
				}
				if(IsValidID(LocalValue)){
					myCTIMP017ProcessingFBE_INIT.ID = LocalValue;
					OnPropertyChanged("ID");
				}
			}
		}
		///<summary>Accesses the myCTIMP017ProcessingFBE_INIT.RmrLabel field.</summary>
		public string RmrLabel
		{
			get
			{
				return myCTIMP017ProcessingFBE_INIT.RmrLabel;
			}
			set
			{
				String LocalValue = value;
				if(IsValidRmrLabel(LocalValue)){
					myCTIMP017ProcessingFBE_INIT.RmrLabel = LocalValue;
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		///<summary>Returns the ParameterNumber for FBE_INIT_ACTUAL_FIXED_NODES.</summary>
		public static uint FBE_INIT_ACTUAL_FIXED_NODES_ParameterNumber
		{
			get
			{
				return 0x00000001;
			}
		}
		///<summary>Returns the MaxParameterSize for FBE_INIT_ACTUAL_FIXED_NODES.</summary>
		public static uint FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize
		{
			get
			{
				return 0x00000003;
			}
		}
		///<summary>Returns the PropertyID for FBE_INIT_ACTUAL_FIXED_NODES.</summary>
		public static uint FBE_INIT_ACTUAL_FIXED_NODES_PropertyID
		{
			get
			{
				return 0x000000E1;
			}
		}
		///<summary>Returns the ParameterNumber for ID.</summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0x00000000;
			}
		}
		///<summary>Returns the MaxParameterSize for ID.</summary>
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0x00000000;
			}
		}
		///<summary>Returns the PropertyID for ID.</summary>
		public static uint ID_PropertyID
		{
			get
			{
				return 0x00000411;
			}
		}
		///<summary>Returns the ParameterNumber for RmrLabel.</summary>
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0x00000000;
			}
		}
		///<summary>Returns the MaxParameterSize for RmrLabel.</summary>
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0x00000000;
			}
		}
		///<summary>Returns the PropertyID for RmrLabel.</summary>
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 0x00010002;
			}
		}
		#endregion

		#region methods

		///<summary>Sets the default values for this CTIMP017ProcessingFBE_INIT.</summary>
		///<remarks>This method sets all the private structure values to their
		///default values.</remarks>
		public virtual void SetDefaultValues()
		{
			FBE_INIT_ACTUAL_FIXED_NODES = 0x00;
			ID = 0x00000000;
			RmrLabel = "";
		}
		///<summary>Assigns the provided CTIMP017ProcessingFBE_INIT values to this CTIMP017ProcessingFBE_INIT.</summary>
		///<param name = "timp017processingfbe_init">The CTIMP017ProcessingFBE_INIT object 
		///to assign from.</param>
		public void SetValues(CTIMP017ProcessingFBE_INIT timp017processingfbe_init)
		{
			FBE_INIT_ACTUAL_FIXED_NODES = timp017processingfbe_init.FBE_INIT_ACTUAL_FIXED_NODES;
			ID = timp017processingfbe_init.ID;
			RmrLabel = timp017processingfbe_init.RmrLabel;
		}
		///<summary>Determines if the CTIMP017ProcessingFBE_INIT object is equivelent to this CTIMP017ProcessingFBE_INIT instance.</summary> 
		///<param name="other">The CTIMP017ProcessingFBE_INIT that this CTIMP017ProcessingFBE_INIT is to be compared to.</param>
		///<returns> A value of true if all the structures of the CTIMP017ProcessingFBE_INIT 
		///are equivelent, otherwise, returns false.</returns>
		///<remarks>This method will return a False if the object on which it is passed in to isn’t
		///a CTIMP017ProcessingFBE_INIT.  It will return False if any of the structures 
		///of the class are different.It will return True if all the structures of the CTIMP017ProcessingFBE_INIT 
		///are equivelent.</remarks>
		public override bool Equals(object other)
		{ 
			if(!(other is CTIMP017ProcessingFBE_INIT)){
				return false;
			}
			return (myCTIMP017ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES == ((CTIMP017ProcessingFBE_INIT)other).myCTIMP017ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES
				 && myCTIMP017ProcessingFBE_INIT.ID == ((CTIMP017ProcessingFBE_INIT)other).myCTIMP017ProcessingFBE_INIT.ID
				 && myCTIMP017ProcessingFBE_INIT.RmrLabel == ((CTIMP017ProcessingFBE_INIT)other).myCTIMP017ProcessingFBE_INIT.RmrLabel);
		}
		///<summary>This method is required by the .Net Framework.  This method just calls the base.GetHashCode()</summary>
		///<returns>base.GetHashCode()</returns>
		///<remarks>This method is required by the .Net Framework.  This method just calls the base.GetHashCode()</remarks>
		public override int GetHashCode()
		{ 
			return base.GetHashCode();
		}
		///<summary>Validates all values in the structures against there associated constraints.</summary>
		///<returns>true if all the values of the structures are valid, otherwise,
		///returns false.</returns>
		///<remarks>This method checks for any RMR validation within this.</remarks>
		public virtual bool IsValid()
		{
			return
				IsValidFBE_INIT_ACTUAL_FIXED_NODES(myCTIMP017ProcessingFBE_INIT.FBE_INIT_ACTUAL_FIXED_NODES)
				 || IsValidID(myCTIMP017ProcessingFBE_INIT.ID)
				 || IsValidRmrLabel(myCTIMP017ProcessingFBE_INIT.RmrLabel);
		}
		///<summary>Returns the individual parameter strings for the data structure.</summary>
		///<returns>Nothing.</returns>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Sub-block 20 is used here; ID 5 with a node count of 3 gives "20,5,20,1,3".
			string configBeginning = String.Format("{0},{1},", (UInt16)20, ID);

			GetEPAConfigString(configBeginning, ref configString);

		}
		///<summary>Returns the individual parameter strings for the data structure.</summary>
		///<returns>Nothing.</returns>
		///<remarks>This method is used internally by the GetEPAConfigString method.</remarks>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// This appends to configString and ends the line with CR LF.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)20, (UInt16)1, FBE_INIT_ACTUAL_FIXED_NODES);
		}
		///<summary>Returns the GroupConfigString for this cTIMP017ProcessingFBE_INIT.</summary>
		///<returns>Nothing.</returns>
		///<remarks>This method returns the config string for the configuration group.</remarks>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This replaces configString rather than appending; ID 5 gives "20,5".
			configString = String.Format("{0},{1}", (UInt16)20, ID);
		}
		///<summary>Returns the Macro String to be used to produce the macros 
		///for this CTIMP017ProcessingFBE_INIT.</summary>
		///<returns>Nothing.</returns>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string macroPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 20 with parameter 1 sets macrostring; for anything else it is left
			// unchanged.
			if(subBlockNumber == 20){
				switch(parameterNumber){
					case 1:{
						macrostring = String.Format("{0},{1}", prefix, FBE_INIT_ACTUAL_FIXED_NODES);
						break;
					}
				}
			}
		}
		///<summary>Gets the EPA Payload Lenght for the Command message for all parameters in this CTIMP017ProcessingFBE_INIT.</summary>
		///<returns>Nothing.</returns>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
 			// 3 + 0 = 3, so payloadLength becomes "3".
 			UInt32 length = FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize
			 + ID_MaxParameterSize
;
			payloadLength = String.Format("{0}", length);
		}
		///<summary>Returns a string containing the concatonated SubBlocks and Parameters in Hexidecimal format.</summary>
		///<param name = "payload">A string reference used to store the payload strings.</param>
		///<returns>Nothing.</returns>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The single field is written with size 3, and SetEPACommandPayload reads it back with
			// the same size.
			payload += C1Packet.ConvertNumberToString(FBE_INIT_ACTUAL_FIXED_NODES, FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize, FBE_INIT_ACTUAL_FIXED_NODES.ToString().Length);
		}
		///<summary>Sets all the SubBlocks and Paramters for this CTIMP017ProcessingFBE_INIT using the data in the payload string.</summary>
		///<param name = "payload">The HexString that contains the SubBlock and Parameter data.</param>
		///<returns>Nothing.</returns>
		public virtual void SetEPACommandPayload(string payload)
		{
			int endPos = 0;

			// The decoded count goes through the setter, so 20 is stored as 16. A number above 255
			// makes Convert.ToByte throw before anything is stored.
			FBE_INIT_ACTUAL_FIXED_NODES = 	Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref endPos,FBE_INIT_ACTUAL_FIXED_NODES_MaxParameterSize));
		}
		///<summary>Validates the FBE_INIT_ACTUAL_FIXED_NODES against current constraints.</summary>
		///<param name = "value">The value to validate against.</param>
		///<returns>true if the FBE_INIT_ACTUAL_FIXED_NODES in the parameter value is valid, otherwise, returns false.</returns>
		///<remarks>This method indicates if the FBE_INIT_ACTUAL_FIXED_NODES is valid against all the constraints.  This method is used internally by the FBE_INIT_ACTUAL_FIXED_NODES property, but also indepedendantly to make sure a value is valid before it is sent to the hardware.</remarks>
		protected bool IsValidFBE_INIT_ACTUAL_FIXED_NODES(byte fbe_init_actual_fixed_nodes)
		{
			Boolean valid = true;
			if(fbe_init_actual_fixed_nodes < 0x00 || fbe_init_actual_fixed_nodes > 0x10){
				valid = false;
			}
			else if(fbe_init_actual_fixed_nodes % 0x01 != 0 && fbe_init_actual_fixed_nodes != 0x10){
				valid = false;
			}
			return valid;
		}
		///<summary>Validates the ID against current constraints.</summary>
		///<param name = "value">The value to validate against.</param>
		///<returns>true if the ID in the parameter value is valid, otherwise, returns false.</returns>
		///<remarks>This method indicates if the ID is valid against all the constraints.  This method is used internally by the ID property, but also indepedendantly to make sure a value is valid before it is sent to the hardware.</remarks>
		protected bool IsValidID(UInt32 id)
		{
			Boolean valid = true;
			if(id < 0x00000000 || id > 0xFFFFFF00){
				valid = false;
			}
			else if(id % 0x00000001 != 0 && id != 0xFFFFFF00){
				valid = false;
			}
			return valid;
		}
		///<summary>Validates the RmrLabel against current constraints, including RMR text constraints.</summary>
		///<param name = "value">The value to validate against.</param>
		///<returns>true if the RmrLabel in the parameter value is valid, otherwise, returns false.</returns>
		///<remarks>This method indicates if the text is valid for RMR constraints(if any) and the RmrLabel constraints.  This method is used internally by the RmrLabel property, but also indepedendantly to make sure a value is valid before it is sent to the hardware.</remarks>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			Boolean valid = true;
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255){
				valid = false;
			}
			return valid;
		}

		#endregion

		#region events

		///<summary>This event is to implement the INotifyPropertyChanged interface to indicate when
		///any properties have changed, so that we can detect when a configuration change
		///has occurred within the framework, and thus, indicate that changes must be
		///downloaded.</summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region delegates

		#endregion

		#region protected methods

		///<summary>Calls the PropertyChanged event to notify users that a property has changed.</summary>
		///<param name = "name">The name of the property that has changed.</param>
		protected virtual void OnPropertyChanged(string name)
		{
			if(this.PropertyChanged != null && _SendNotification){
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		#endregion

		#region private methods

		#endregion

		private bool _SendNotification = true;

		///<summary>The structure that holds this data structure.</summary>
		private STIMP017ProcessingFBE_INIT myCTIMP017ProcessingFBE_INIT;
	}
}

/*
 * Models one configurable block as an ID, a label of up to 255 characters and fifteen owned
 * sub-blocks, and converts it between property values, a binary payload and comma-separated text.
 * Values come in three ways: through the clamping and validating setters that raise
 * PropertyChanged, through SetValues copying from another instance, or through SetPayloadData
 * decoding a type-140 payload, which GetPayloadData writes back in the same layout. Defaults,
 * copying, equality, payload and config text all visit the sub-blocks in one fixed order, and
 * GetEPAMacroString numbers them 1 to 15 in that order. The shared _SendNotification flag lets a
 * payload load silence the per-property events and finish with one summary event.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System;
using System.Text;
using static AlmeLia.C1Packet;

namespace AlmeLia
{
    /// <summary>
    /// PropertyChanged is raised only for ID, Label and the bulk-load name; replacing or changing a
    /// sub-block through this class raises nothing here.
    /// </summary>
    public class CTIMP018BeamformingMic : INotifyPropertyChanged
	{
	    /// <summary>
	    /// Holds the two scalar values; GetPayloadData serializes them field by field with
	    /// BitConverter and CreateStringPayload rather than from this memory layout.
	    /// </summary>
	    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	    private struct STIMP018BeamformingMic
	    {
	        public UInt32 ID;   // Range: 0 to 4294967040, Precision: 1
	        public String Label;   // Range: 0 to 255
	    }

		/// <summary>
		/// Value-type storage for ID and Label; Equals and the payload methods read it directly,
		/// bypassing the property getters.
		/// </summary>
		private STIMP018BeamformingMic _TIMP018BeamformingMic;

		/// <summary>
		/// Each sub-block is created at field initialization, so none is null when the constructor
		/// calls SetDefaultValues, which calls into every one of them.
		/// </summary>
		private CTIMP018BeamformingMicLEVEL _TIMP018BeamformingMicLEVEL = new CTIMP018BeamformingMicLEVEL();
		private CTIMP018BeamformingMicNC _TIMP018BeamformingMicNC = new CTIMP018BeamformingMicNC();
		private CTIMP018BeamformingMicALC _TIMP018BeamformingMicALC = new CTIMP018BeamformingMicALC();
		private CTIMP018BeamformingMicNLP _TIMP018BeamformingMicNLP = new CTIMP018BeamformingMicNLP();
		private CTIMP018BeamformingMicGARDENIA _TIMP018BeamformingMicGARDENIA = new CTIMP018BeamformingMicGARDENIA();
		private CTIMP018BeamformingMicREFGAIN _TIMP018BeamformingMicREFGAIN = new CTIMP018BeamformingMicREFGAIN();
		private CTIMP018BeamformingMicBF _TIMP018BeamformingMicBF = new CTIMP018BeamformingMicBF();
		private CTIMP018BeamformingMicINPUT_CHANNEL _TIMP018BeamformingMicINPUT_CHANNEL = new CTIMP018BeamformingMicINPUT_CHANNEL();
		private CTIMP018BeamformingMicOUTPUT_CHANNEL _TIMP018BeamformingMicOUTPUT_CHANNEL = new CTIMP018BeamformingMicOUTPUT_CHANNEL();
		private CTIMP018BeamformingMicFILTER_1 _TIMP018BeamformingMicFILTER_1 = new CTIMP018BeamformingMicFILTER_1();
		private CTIMP018BeamformingMicFILTER_2 _TIMP018BeamformingMicFILTER_2 = new CTIMP018BeamformingMicFILTER_2();
		private CTIMP018BeamformingMicFILTER_3 _TIMP018BeamformingMicFILTER_3 = new CTIMP018BeamformingMicFILTER_3();
		private CTIMP018BeamformingMicFILTER_4 _TIMP018BeamformingMicFILTER_4 = new CTIMP018BeamformingMicFILTER_4();
		private CTIMP018BeamformingMicGATING _TIMP018BeamformingMicGATING = new CTIMP018BeamformingMicGATING();
		private CTIMP018BeamformingMicEBUSS _TIMP018BeamformingMicEBUSS = new CTIMP018BeamformingMicEBUSS();
		/// <summary>
		/// When false, OnPropertyChanged drops every event; SetPayloadData clears it for a silent
		/// load and sets it back to true on success and on failure.
		/// </summary>
		private bool _SendNotification = true;

		
		/// <summary>
		/// The parameterless constructor runs first for both constructors, so every instance passes
		/// through SetDefaultValues.
		/// </summary>
		public CTIMP018BeamformingMic()
        {
            // Writes the struct field directly, skipping the setter, so Label is non-null even
            // before the virtual SetDefaultValues runs.
            _TIMP018BeamformingMic.Label = String.Empty;

            // Virtual call from the constructor: an override in a derived class runs before that
            // class's own constructor body.
            SetDefaultValues();
		}

		/// <summary>
		/// Chains to this(), so defaults are applied first and then overwritten by the copy;
		/// passing null throws from SetValues.
		/// </summary>
		public CTIMP018BeamformingMic(CTIMP018BeamformingMic timp018beamformingmic) : this()
		{
            SetValues(timp018beamformingmic);
		}

		~CTIMP018BeamformingMic()
		{
		}

		public UInt32 ID
		{
			get { return _TIMP018BeamformingMic.ID; }
			// Clamps before validating, so out-of-range input is pulled to the nearest bound
			// instead of being rejected; for example 4294967295 is stored as 4294967040.
			set
			{
				UInt32 tempValue = value;
				if (tempValue > CTIMP018BeamformingMic.ID_Max)
				{
					tempValue = CTIMP018BeamformingMic.ID_Max;
				}
				// ID_Min is 0 and the type is unsigned, so this branch never changes tempValue as
				// the bounds stand.
				if (tempValue < CTIMP018BeamformingMic.ID_Min)
				{
					tempValue = CTIMP018BeamformingMic.ID_Min;
				}

				// After clamping, this check passes for every input while ID_Increment is 1; a
				// larger step would reject off-step values, keeping the old ID and raising no
				// event.
				if (IsValidID(tempValue))
				{
					_TIMP018BeamformingMic.ID = tempValue;
					// Raised on every accepted write, even when the new ID equals the old one.
					OnPropertyChanged("ID");
				}
			}
		}

		public String Label
		{
			get { return _TIMP018BeamformingMic.Label; }
			// Null or longer than 255 characters is ignored silently: the old label stays and no
			// event is raised.
			set
			{
				String tempValue = value;
				
				if (IsValidLabel(tempValue))
				{
					_TIMP018BeamformingMic.Label = tempValue;
					// Raised on every accepted write, including one that leaves the text
					// unchanged.
					OnPropertyChanged("Label");
				}
			}
		}

		/// <summary>
		/// The sub-block setters assign the reference as given, with no null check and no
		/// notification; every whole-object method later calls through these fields.
		/// </summary>
		public CTIMP018BeamformingMicLEVEL TIMP018BeamformingMicLEVEL
		{
			get { return _TIMP018BeamformingMicLEVEL; }
			set { _TIMP018BeamformingMicLEVEL = value; }
		}
		
		public CTIMP018BeamformingMicNC TIMP018BeamformingMicNC
		{
			get { return _TIMP018BeamformingMicNC; }
			set { _TIMP018BeamformingMicNC = value; }
		}
		
		public CTIMP018BeamformingMicALC TIMP018BeamformingMicALC
		{
			get { return _TIMP018BeamformingMicALC; }
			set { _TIMP018BeamformingMicALC = value; }
		}
		
		public CTIMP018BeamformingMicNLP TIMP018BeamformingMicNLP
		{
			get { return _TIMP018BeamformingMicNLP; }
			set { _TIMP018BeamformingMicNLP = value; }
		}
		
		public CTIMP018BeamformingMicGARDENIA TIMP018BeamformingMicGARDENIA
		{
			get { return _TIMP018BeamformingMicGARDENIA; }
			set { _TIMP018BeamformingMicGARDENIA = value; }
		}
		
		public CTIMP018BeamformingMicREFGAIN TIMP018BeamformingMicREFGAIN
		{
			get { return _TIMP018BeamformingMicREFGAIN; }
			set { _TIMP018BeamformingMicREFGAIN = value; }
		}
		
		public CTIMP018BeamformingMicBF TIMP018BeamformingMicBF
		{
			get { return _TIMP018BeamformingMicBF; }
			set { _TIMP018BeamformingMicBF = value; }
		}
		
		public CTIMP018BeamformingMicINPUT_CHANNEL TIMP018BeamformingMicINPUT_CHANNEL
		{
			get { return _TIMP018BeamformingMicINPUT_CHANNEL; }
			set { _TIMP018BeamformingMicINPUT_CHANNEL = value; }
		}
		
		public CTIMP018BeamformingMicOUTPUT_CHANNEL TIMP018BeamformingMicOUTPUT_CHANNEL
		{
			get { return _TIMP018BeamformingMicOUTPUT_CHANNEL; }
			set { _TIMP018BeamformingMicOUTPUT_CHANNEL = value; }
		}
		
		public CTIMP018BeamformingMicFILTER_1 TIMP018BeamformingMicFILTER_1
		{
			get { return _TIMP018BeamformingMicFILTER_1; }
			set { _TIMP018BeamformingMicFILTER_1 = value; }
		}
		
		public CTIMP018BeamformingMicFILTER_2 TIMP018BeamformingMicFILTER_2
		{
			get { return _TIMP018BeamformingMicFILTER_2; }
			set { _TIMP018BeamformingMicFILTER_2 = value; }
		}
		
		public CTIMP018BeamformingMicFILTER_3 TIMP018BeamformingMicFILTER_3
		{
			get { return _TIMP018BeamformingMicFILTER_3; }
			set { _TIMP018BeamformingMicFILTER_3 = value; }
		}
		
		public CTIMP018BeamformingMicFILTER_4 TIMP018BeamformingMicFILTER_4
		{
			get { return _TIMP018BeamformingMicFILTER_4; }
			set { _TIMP018BeamformingMicFILTER_4 = value; }
		}
		
		public CTIMP018BeamformingMicGATING TIMP018BeamformingMicGATING
		{
			get { return _TIMP018BeamformingMicGATING; }
			set { _TIMP018BeamformingMicGATING = value; }
		}
		
		public CTIMP018BeamformingMicEBUSS TIMP018BeamformingMicEBUSS
		{
			get { return _TIMP018BeamformingMicEBUSS; }
			set { _TIMP018BeamformingMicEBUSS = value; }
		}
		
		/// <summary>
		/// ID metadata; the setter and IsValidID read Max, Min and Increment, SetDefaultValues
		/// reads Default, and GetEPAPayloadLength reads MaxParameterSize.
		/// </summary>
		public static UInt32 ID_Max
		{
			get { return 4294967040; }
		}
		
		public static UInt32 ID_Min
		{
			get { return 0; }
		}
		
		public static UInt32 ID_Default
		{
			get { return 0; }
		}
		
		public static UInt32 ID_Increment
		{
			get { return 1; }
		}
		
		public static Byte ID_Precision
		{
			get { return 1; }
		}

		public static Boolean ID_ReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// ID_ArrayCount, ID_Description, ID_ParameterNumber and ID_PropertyID are fixed constants
		/// that no member of this class reads.
		/// </summary>
		public static UInt32 ID_ArrayCount
		{
			get { return 0; }
		}

		public static String ID_Description
		{
			get { return ""; }
		}

		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 ID_PropertyID
		{
			get { return 1582; }
		}
		
		/// <summary>
		/// Label_Max and Label_Min are character-count bounds used by IsValidLabel; Label_Default
		/// is numeric, and SetDefaultValues assigns an empty string instead of reading it.
		/// </summary>
		public static UInt32 Label_Max
		{
			get { return 255; }
		}
		
		public static UInt32 Label_Min
		{
			get { return 0; }
		}
		
		public static UInt32 Label_Default
		{
			get { return 0; }
		}
		
		public static UInt32 Label_Increment
		{
			get { return 1; }
		}
		
		public static Byte Label_Precision
		{
			get { return 1; }
		}

		public static Boolean Label_ReadOnly
		{
			get { return false; }
		}

		public static UInt32 Label_ArrayCount
		{
			get { return 0; }
		}

		public static String Label_Description
		{
			get { return ""; }
		}

		public static UInt32 Label_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 Label_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 Label_PropertyID
		{
			get { return 65538; }
		}
		

		/// <summary>
		/// Resets ID to 0 and Label to empty through the setters, so subscribers attached by then
		/// receive ID and Label events; during construction none are attached.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ID = CTIMP018BeamformingMic.ID_Default;
			Label = "";
			
			// Each sub-block is reset before its ID is set to 1, so its own defaults cannot
			// overwrite that 1.
			TIMP018BeamformingMicLEVEL.SetDefaultValues();
			TIMP018BeamformingMicLEVEL.ID = 1;
			
			TIMP018BeamformingMicNC.SetDefaultValues();
			TIMP018BeamformingMicNC.ID = 1;
			
			TIMP018BeamformingMicALC.SetDefaultValues();
			TIMP018BeamformingMicALC.ID = 1;
			
			TIMP018BeamformingMicNLP.SetDefaultValues();
			TIMP018BeamformingMicNLP.ID = 1;
			
			TIMP018BeamformingMicGARDENIA.SetDefaultValues();
			TIMP018BeamformingMicGARDENIA.ID = 1;
			
			TIMP018BeamformingMicREFGAIN.SetDefaultValues();
			TIMP018BeamformingMicREFGAIN.ID = 1;
			
			TIMP018BeamformingMicBF.SetDefaultValues();
			TIMP018BeamformingMicBF.ID = 1;
			
			TIMP018BeamformingMicINPUT_CHANNEL.SetDefaultValues();
			TIMP018BeamformingMicINPUT_CHANNEL.ID = 1;
			
			TIMP018BeamformingMicOUTPUT_CHANNEL.SetDefaultValues();
			TIMP018BeamformingMicOUTPUT_CHANNEL.ID = 1;
			
			TIMP018BeamformingMicFILTER_1.SetDefaultValues();
			TIMP018BeamformingMicFILTER_1.ID = 1;
			
			TIMP018BeamformingMicFILTER_2.SetDefaultValues();
			TIMP018BeamformingMicFILTER_2.ID = 1;
			
			TIMP018BeamformingMicFILTER_3.SetDefaultValues();
			TIMP018BeamformingMicFILTER_3.ID = 1;
			
			TIMP018BeamformingMicFILTER_4.SetDefaultValues();
			TIMP018BeamformingMicFILTER_4.ID = 1;
			
			TIMP018BeamformingMicGATING.SetDefaultValues();
			TIMP018BeamformingMicGATING.ID = 1;
			
			TIMP018BeamformingMicEBUSS.SetDefaultValues();
			// The EBUSS sub-block is numbered through Identifier instead of ID; the other fourteen
			// use ID.
			TIMP018BeamformingMicEBUSS.Identifier = 1;
			
		}

		/// <summary>
		/// ID and Label go through the setters, so clamping, validation and change events apply to
		/// the copied values just as to any caller's assignment.
		/// </summary>
		public void SetValues(CTIMP018BeamformingMic timp018beamformingmic)
		{
			ID = timp018beamformingmic.ID;
			Label = timp018beamformingmic.Label;

			// Each sub-block is replaced by a new object built from the source's sub-block, so
			// afterwards this instance holds none of the source's sub-block references.
			TIMP018BeamformingMicLEVEL = new CTIMP018BeamformingMicLEVEL(timp018beamformingmic.TIMP018BeamformingMicLEVEL);
			TIMP018BeamformingMicNC = new CTIMP018BeamformingMicNC(timp018beamformingmic.TIMP018BeamformingMicNC);
			TIMP018BeamformingMicALC = new CTIMP018BeamformingMicALC(timp018beamformingmic.TIMP018BeamformingMicALC);
			TIMP018BeamformingMicNLP = new CTIMP018BeamformingMicNLP(timp018beamformingmic.TIMP018BeamformingMicNLP);
			TIMP018BeamformingMicGARDENIA = new CTIMP018BeamformingMicGARDENIA(timp018beamformingmic.TIMP018BeamformingMicGARDENIA);
			TIMP018BeamformingMicREFGAIN = new CTIMP018BeamformingMicREFGAIN(timp018beamformingmic.TIMP018BeamformingMicREFGAIN);
			TIMP018BeamformingMicBF = new CTIMP018BeamformingMicBF(timp018beamformingmic.TIMP018BeamformingMicBF);
			TIMP018BeamformingMicINPUT_CHANNEL = new CTIMP018BeamformingMicINPUT_CHANNEL(timp018beamformingmic.TIMP018BeamformingMicINPUT_CHANNEL);
			TIMP018BeamformingMicOUTPUT_CHANNEL = new CTIMP018BeamformingMicOUTPUT_CHANNEL(timp018beamformingmic.TIMP018BeamformingMicOUTPUT_CHANNEL);
			TIMP018BeamformingMicFILTER_1 = new CTIMP018BeamformingMicFILTER_1(timp018beamformingmic.TIMP018BeamformingMicFILTER_1);
			TIMP018BeamformingMicFILTER_2 = new CTIMP018BeamformingMicFILTER_2(timp018beamformingmic.TIMP018BeamformingMicFILTER_2);
			TIMP018BeamformingMicFILTER_3 = new CTIMP018BeamformingMicFILTER_3(timp018beamformingmic.TIMP018BeamformingMicFILTER_3);
			TIMP018BeamformingMicFILTER_4 = new CTIMP018BeamformingMicFILTER_4(timp018beamformingmic.TIMP018BeamformingMicFILTER_4);
			TIMP018BeamformingMicGATING = new CTIMP018BeamformingMicGATING(timp018beamformingmic.TIMP018BeamformingMicGATING);
			TIMP018BeamformingMicEBUSS = new CTIMP018BeamformingMicEBUSS(timp018beamformingmic.TIMP018BeamformingMicEBUSS);
		}

		/// <summary>
		/// True only when every field matches: ID numerically, Label by ordinal string equality,
		/// and each of the fifteen sub-blocks through its own Equals, tested in the fixed order
		/// with short-circuiting at the first mismatch.
		/// </summary>
		public override Boolean Equals(Object other)
		{
			Boolean isEqual = (other is CTIMP018BeamformingMic) &&
							  (_TIMP018BeamformingMic.ID == ((CTIMP018BeamformingMic)other)._TIMP018BeamformingMic.ID) &&
							  (_TIMP018BeamformingMic.Label == ((CTIMP018BeamformingMic)other)._TIMP018BeamformingMic.Label)&&
							  (_TIMP018BeamformingMicLEVEL.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicLEVEL))&&
							  (_TIMP018BeamformingMicNC.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicNC))&&
							  (_TIMP018BeamformingMicALC.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicALC))&&
							  (_TIMP018BeamformingMicNLP.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicNLP))&&
							  (_TIMP018BeamformingMicGARDENIA.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicGARDENIA))&&
							  (_TIMP018BeamformingMicREFGAIN.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicREFGAIN))&&
							  (_TIMP018BeamformingMicBF.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicBF))&&
							  (_TIMP018BeamformingMicINPUT_CHANNEL.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicINPUT_CHANNEL))&&
							  (_TIMP018BeamformingMicOUTPUT_CHANNEL.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicOUTPUT_CHANNEL))&&
							  (_TIMP018BeamformingMicFILTER_1.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicFILTER_1))&&
							  (_TIMP018BeamformingMicFILTER_2.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicFILTER_2))&&
							  (_TIMP018BeamformingMicFILTER_3.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicFILTER_3))&&
							  (_TIMP018BeamformingMicFILTER_4.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicFILTER_4))&&
							  (_TIMP018BeamformingMicGATING.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicGATING))&&
							  (_TIMP018BeamformingMicEBUSS.Equals(((CTIMP018BeamformingMic)other)._TIMP018BeamformingMicEBUSS));
			return isEqual;
		}

		public override Int32 GetHashCode()
		{
			// The hash comes from Object.GetHashCode, which depends on object identity, not on the
			// ID, Label or sub-block values that Equals compares.
			return base.GetHashCode ();    // use base
		}

		public virtual Boolean IsValid()
		{
			// One passing check is enough because of the OR; ID is only written by its clamping
			// setter, so the ID check passes for any value reached through this class.
			return (IsValidID(_TIMP018BeamformingMic.ID) || 
					IsValidLabel(_TIMP018BeamformingMic.Label));
		}

        /// <summary>
        /// Writes payload type 140, the type SetPayloadData accepts. Layout: 4-byte ID, then the
        /// label payload, then LEVEL, NC, ALC, NLP, GARDENIA, REFGAIN, BF, INPUT_CHANNEL,
        /// OUTPUT_CHANNEL, FILTER_1 to FILTER_4, GATING and EBUSS. This order must match
        /// SetPayloadData and the sub-block numbers in GetEPAMacroString.
        /// </summary>
        public virtual bool GetPayloadData(out SPayload payload)
        {
			// Stays true unless an exception occurs; the sub-blocks' own return values are not
			// checked.
			bool retValue = true;

            // Starts the result as type 140, the only type SetPayloadData accepts; the body array
            // is built and attached below.
            InitPayload(out payload, 140, 2);

			try
			{
                // The label is wrapped in its own nested payload, so its length travels with it
                // and SetPayloadData can find where LEVEL begins.
                SPayload payloadLabel = CreateStringPayload(_TIMP018BeamformingMic.Label, 0);
                SPayload payloadTIMP018BeamformingMicLEVEL;
                // Every sub-block payload is built before any bytes are copied, because the total
                // size must be known to allocate the array once.
                _TIMP018BeamformingMicLEVEL.GetPayloadData(out payloadTIMP018BeamformingMicLEVEL);
                SPayload payloadTIMP018BeamformingMicNC;
                _TIMP018BeamformingMicNC.GetPayloadData(out payloadTIMP018BeamformingMicNC);
                SPayload payloadTIMP018BeamformingMicALC;
                _TIMP018BeamformingMicALC.GetPayloadData(out payloadTIMP018BeamformingMicALC);
                SPayload payloadTIMP018BeamformingMicNLP;
                _TIMP018BeamformingMicNLP.GetPayloadData(out payloadTIMP018BeamformingMicNLP);
                SPayload payloadTIMP018BeamformingMicGARDENIA;
                _TIMP018BeamformingMicGARDENIA.GetPayloadData(out payloadTIMP018BeamformingMicGARDENIA);
                SPayload payloadTIMP018BeamformingMicREFGAIN;
                _TIMP018BeamformingMicREFGAIN.GetPayloadData(out payloadTIMP018BeamformingMicREFGAIN);
                SPayload payloadTIMP018BeamformingMicBF;
                _TIMP018BeamformingMicBF.GetPayloadData(out payloadTIMP018BeamformingMicBF);
                SPayload payloadTIMP018BeamformingMicINPUT_CHANNEL;
                _TIMP018BeamformingMicINPUT_CHANNEL.GetPayloadData(out payloadTIMP018BeamformingMicINPUT_CHANNEL);
                SPayload payloadTIMP018BeamformingMicOUTPUT_CHANNEL;
                _TIMP018BeamformingMicOUTPUT_CHANNEL.GetPayloadData(out payloadTIMP018BeamformingMicOUTPUT_CHANNEL);
                SPayload payloadTIMP018BeamformingMicFILTER_1;
                _TIMP018BeamformingMicFILTER_1.GetPayloadData(out payloadTIMP018BeamformingMicFILTER_1);
                SPayload payloadTIMP018BeamformingMicFILTER_2;
                _TIMP018BeamformingMicFILTER_2.GetPayloadData(out payloadTIMP018BeamformingMicFILTER_2);
                SPayload payloadTIMP018BeamformingMicFILTER_3;
                _TIMP018BeamformingMicFILTER_3.GetPayloadData(out payloadTIMP018BeamformingMicFILTER_3);
                SPayload payloadTIMP018BeamformingMicFILTER_4;
                _TIMP018BeamformingMicFILTER_4.GetPayloadData(out payloadTIMP018BeamformingMicFILTER_4);
                SPayload payloadTIMP018BeamformingMicGATING;
                _TIMP018BeamformingMicGATING.GetPayloadData(out payloadTIMP018BeamformingMicGATING);
                SPayload payloadTIMP018BeamformingMicEBUSS;
                _TIMP018BeamformingMicEBUSS.GetPayloadData(out payloadTIMP018BeamformingMicEBUSS);

                UInt32 payloadIndex = 0;
                // Total body size is 4 bytes for ID plus each nested payload's PayloadLength; for
                // example, a label payload of 12 and fifteen sub-block payloads of 20 give 4 + 12
                // + 300 = 316 bytes, with LEVEL starting at offset 16.
                UInt32 payloadSize = 4 + payloadLabel.Header.PayloadLength + payloadTIMP018BeamformingMicLEVEL.Header.PayloadLength + payloadTIMP018BeamformingMicNC.Header.PayloadLength + payloadTIMP018BeamformingMicALC.Header.PayloadLength + payloadTIMP018BeamformingMicNLP.Header.PayloadLength + payloadTIMP018BeamformingMicGARDENIA.Header.PayloadLength + payloadTIMP018BeamformingMicREFGAIN.Header.PayloadLength + payloadTIMP018BeamformingMicBF.Header.PayloadLength + payloadTIMP018BeamformingMicINPUT_CHANNEL.Header.PayloadLength + payloadTIMP018BeamformingMicOUTPUT_CHANNEL.Header.PayloadLength + payloadTIMP018BeamformingMicFILTER_1.Header.PayloadLength + payloadTIMP018BeamformingMicFILTER_2.Header.PayloadLength + payloadTIMP018BeamformingMicFILTER_3.Header.PayloadLength + payloadTIMP018BeamformingMicFILTER_4.Header.PayloadLength + payloadTIMP018BeamformingMicGATING.Header.PayloadLength + payloadTIMP018BeamformingMicEBUSS.Header.PayloadLength;
                
                payload.Payload = new Byte[payloadSize];

                // BitConverter uses the machine's byte order, so the reader in SetPayloadData must
                // run on a machine with the same BitConverter.IsLittleEndian.
                BitConverter.GetBytes((UInt32)_TIMP018BeamformingMic.ID).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 4;
                // Each copy advances by Header.PayloadLength, so PayloadToByteArray must return
                // exactly that many bytes; a longer array overruns the buffer, throws and makes
                // the method return false.
                PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadLabel.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicLEVEL).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicLEVEL.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicNC).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicNC.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicALC).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicALC.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicNLP).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicNLP.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicGARDENIA).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicGARDENIA.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicREFGAIN).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicREFGAIN.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicBF).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicBF.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicINPUT_CHANNEL).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicINPUT_CHANNEL.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicOUTPUT_CHANNEL).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicOUTPUT_CHANNEL.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicFILTER_1).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicFILTER_1.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicFILTER_2).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicFILTER_2.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicFILTER_3).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicFILTER_3.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicFILTER_4).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicFILTER_4.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicGATING).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicGATING.Header.PayloadLength;
                PayloadToByteArray(payloadTIMP018BeamformingMicEBUSS).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += payloadTIMP018BeamformingMicEBUSS.Header.PayloadLength;

				// Called only after the whole array is filled; it receives payload by ref, so it
				// may update the header from the finished body.
				CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception while building gives false; payload keeps what InitPayload set,
				// and the body may be missing or only partly written.
				retValue = false;
			}

			return retValue;
		}

        /// <summary>
        /// isCopy keeps this object's current ID while still loading everything else, and
        /// sendNotifications false turns the load into one summary event instead of one per
        /// property.
        /// </summary>
        public virtual bool SetPayloadData(SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
			bool retValue = true;

			// A payload of any other type is rejected before anything is read or changed.
			if (payload.Header.PayloadType == 140)
			{
				try
				{
					// Cleared only on request, so a normal load leaves the flag as it was and
					// raises each property event as its value arrives.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}

					UInt32 payloadIndex = 0;

					// Skips only the assignment; the read position still advances 4 bytes below,
					// so the label and sub-blocks stay aligned with GetPayloadData's layout.
					if (!isCopy)
					{
					ID = BitConverter.ToUInt32(payload.Payload, (Int32)payloadIndex);
					}
                    payloadIndex += 4;
                    // ByteArrayToPayload advances payloadIndex by ref past each nested payload,
                    // which is why the sub-blocks must be read in exactly the order they were
                    // written.
                    SPayload payloadLabel = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Encoding enc = Encoding.UTF8;
                    // Decoded as UTF-8 and passed through the Label setter, so text longer than
                    // 255 characters is dropped silently and the old label kept.
                    Label = enc.GetString(payloadLabel.Payload);
                    SPayload payloadTIMP018BeamformingMicLEVEL = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // isCopy and sendNotifications are passed down, so each sub-block applies the
                    // same ID-skipping and event rules; its return value is not checked.
                    _TIMP018BeamformingMicLEVEL.SetPayloadData(payloadTIMP018BeamformingMicLEVEL, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicNC = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicNC.SetPayloadData(payloadTIMP018BeamformingMicNC, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicALC = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicALC.SetPayloadData(payloadTIMP018BeamformingMicALC, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicNLP = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicNLP.SetPayloadData(payloadTIMP018BeamformingMicNLP, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicGARDENIA = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicGARDENIA.SetPayloadData(payloadTIMP018BeamformingMicGARDENIA, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicREFGAIN = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicREFGAIN.SetPayloadData(payloadTIMP018BeamformingMicREFGAIN, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicBF = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicBF.SetPayloadData(payloadTIMP018BeamformingMicBF, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicINPUT_CHANNEL = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicINPUT_CHANNEL.SetPayloadData(payloadTIMP018BeamformingMicINPUT_CHANNEL, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicOUTPUT_CHANNEL = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicOUTPUT_CHANNEL.SetPayloadData(payloadTIMP018BeamformingMicOUTPUT_CHANNEL, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicFILTER_1 = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicFILTER_1.SetPayloadData(payloadTIMP018BeamformingMicFILTER_1, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicFILTER_2 = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicFILTER_2.SetPayloadData(payloadTIMP018BeamformingMicFILTER_2, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicFILTER_3 = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicFILTER_3.SetPayloadData(payloadTIMP018BeamformingMicFILTER_3, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicFILTER_4 = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicFILTER_4.SetPayloadData(payloadTIMP018BeamformingMicFILTER_4, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicGATING = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicGATING.SetPayloadData(payloadTIMP018BeamformingMicGATING, isCopy, sendNotifications);
                    SPayload payloadTIMP018BeamformingMicEBUSS = ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    _TIMP018BeamformingMicEBUSS.SetPayloadData(payloadTIMP018BeamformingMicEBUSS, isCopy, sendNotifications);

					// Runs only on success: every field has been applied, so one event announces
					// the whole change instead of many.
					if (!sendNotifications)
					{
						_SendNotification = true;
						// Uses the name TIMP018BeamformingMic rather than a property name, so
						// listeners that match on property names will not see it as ID or Label.
						OnPropertyChanged("TIMP018BeamformingMic");
					}
				}
				catch
				{
					// Restores events even after a failed silent load; fields decoded before the
					// exception keep their new values, and no summary event is raised.
					_SendNotification = true;
					retValue = false;
				}
			}
			else
			{
				// Wrong type: nothing is changed and no event is raised.
				retValue = false;
			}

			return retValue;
		}

		/// <summary>
		/// Each part receives the same prefix of 13, the ID and a trailing comma, so ID 5 gives
		/// "13,5,"; configString is handed by ref through this object and then the fifteen
		/// sub-blocks in the fixed order.
		/// </summary>
		public virtual void GetEPAConfigString (ref String configString)
		{
			String configBeginning = String.Format("{0},{1},", 13, ID);

			// The overload below does nothing in this class; a derived class can override it to
			// add its own part ahead of the sub-blocks.
			GetEPAConfigString (configBeginning, ref configString);
			
			_TIMP018BeamformingMicLEVEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicNC.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicALC.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicNLP.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicGARDENIA.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicREFGAIN.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicBF.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicFILTER_1.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicFILTER_2.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicFILTER_3.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicFILTER_4.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicGATING.GetEPAConfigString(configBeginning, ref configString);
			_TIMP018BeamformingMicEBUSS.GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Hook for this block's own entries; this class adds none, so configString is left as it
		/// came in.
		/// </summary>
		public virtual void GetEPAConfigString (String configBeginning, ref String configString)
		{
		}
		
		public virtual void GetEPAGroupConfigString (ref String configString)
		{
			// Overwrites configString instead of appending and has no trailing comma: ID 5 gives
			// "13,5".
			configString = String.Format ("{0},{1}",13, ID);
		}

		/// <summary>
		/// Routes a parameter request to one sub-block by subBlockNumber; the 1 to 15 numbering
		/// follows the fixed order used by the payload and config methods.
		/// </summary>
		public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
		{
			// Example: prefix "P", sub-block 3 and parameter 2 give "P,3,2,", which is passed to
			// the ALC sub-block.
			String macrostringBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// A number outside 1 to 15 matches no case, so macrostring is left as it came in.
			switch (subBlockNumber)
			{
			case 1:
				_TIMP018BeamformingMicLEVEL.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 2:
				_TIMP018BeamformingMicNC.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 3:
				_TIMP018BeamformingMicALC.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 4:
				_TIMP018BeamformingMicNLP.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 5:
				_TIMP018BeamformingMicGARDENIA.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 6:
				_TIMP018BeamformingMicREFGAIN.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 7:
				_TIMP018BeamformingMicBF.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 8:
				_TIMP018BeamformingMicINPUT_CHANNEL.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 9:
				_TIMP018BeamformingMicOUTPUT_CHANNEL.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 10:
				_TIMP018BeamformingMicFILTER_1.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 11:
				_TIMP018BeamformingMicFILTER_2.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 12:
				_TIMP018BeamformingMicFILTER_3.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 13:
				_TIMP018BeamformingMicFILTER_4.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 14:
				_TIMP018BeamformingMicGATING.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			case 15:
				_TIMP018BeamformingMicEBUSS.GetEPAMacroString(macrostringBeginning, subBlockNumber, parameterNumber, ref macrostring);
				break;
			}
		}
		
		public virtual void GetEPAPayloadLength (ref String payloadLength)
		{
            // ID_MaxParameterSize is 0, so this class always reports "0".
            UInt32 subBlockPayloadLength = ID_MaxParameterSize;

            payloadLength = String.Format ("{0}", subBlockPayloadLength);
		}
		
		/// <summary>
		/// Leaves payload unchanged here; a derived class can override it.
		/// </summary>
		public virtual void GetEPACommandPayload (ref String payload)
		{

        }
        
        /// <summary>
        /// Ignores its input here; a derived class can override it.
        /// </summary>
        public virtual void SetEPACommandPayload (String payload)
		{
		}

		/// <summary>
		/// Used by the ID setter after clamping and by IsValid on the stored value.
		/// </summary>
		protected Boolean IsValidID(UInt32 id)
		{
			Boolean retValue = true;
			// With ID_Min 0 and an unsigned argument, only the upper bound can fail; for example
			// 4294967041 is out of range.
			if ((id < CTIMP018BeamformingMic.ID_Min) ||
				(id > CTIMP018BeamformingMic.ID_Max))
			{
				retValue = false;
			}
			else if ((id % CTIMP018BeamformingMic.ID_Increment != 0) &&
					 (id != CTIMP018BeamformingMic.ID_Max))
			{
				// Off-step values are rejected, but ID_Max is exempt so the clamp target is always
				// accepted; with a step of 1 every value is on the step and this branch is never
				// taken.
				retValue = false;
			}
			return retValue;
		}
		
		/// <summary>
		/// Used by the Label setter and by IsValid.
		/// </summary>
		protected Boolean IsValidLabel(String label)
		{
			Boolean retValue = true;
			// Null is rejected before Length is read; Length counts UTF-16 code units, so 0 to 255
			// units pass and a 256-unit string fails.
			if ((label == null) ||
				(label.Length < CTIMP018BeamformingMic.Label_Min) ||
				(label.Length > CTIMP018BeamformingMic.Label_Max))
			{
				retValue = false;
			}
			return retValue;
		}
		

		/// <summary>
		/// Compares a single sub-block through its own Equals, so one part can be checked without
		/// the whole-object Equals.
		/// </summary>
		public Boolean TIMP018BeamformingMicLEVELEquals(CTIMP018BeamformingMicLEVEL other)
		{
			return _TIMP018BeamformingMicLEVEL.Equals(other);
		}

		public Boolean TIMP018BeamformingMicNCEquals(CTIMP018BeamformingMicNC other)
		{
			return _TIMP018BeamformingMicNC.Equals(other);
		}

		public Boolean TIMP018BeamformingMicALCEquals(CTIMP018BeamformingMicALC other)
		{
			return _TIMP018BeamformingMicALC.Equals(other);
		}

		public Boolean TIMP018BeamformingMicNLPEquals(CTIMP018BeamformingMicNLP other)
		{
			return _TIMP018BeamformingMicNLP.Equals(other);
		}

		public Boolean TIMP018BeamformingMicGARDENIAEquals(CTIMP018BeamformingMicGARDENIA other)
		{
			return _TIMP018BeamformingMicGARDENIA.Equals(other);
		}

		public Boolean TIMP018BeamformingMicREFGAINEquals(CTIMP018BeamformingMicREFGAIN other)
		{
			return _TIMP018BeamformingMicREFGAIN.Equals(other);
		}

		public Boolean TIMP018BeamformingMicBFEquals(CTIMP018BeamformingMicBF other)
		{
			return _TIMP018BeamformingMicBF.Equals(other);
		}

		public Boolean TIMP018BeamformingMicINPUT_CHANNELEquals(CTIMP018BeamformingMicINPUT_CHANNEL other)
		{
			return _TIMP018BeamformingMicINPUT_CHANNEL.Equals(other);
		}

		public Boolean TIMP018BeamformingMicOUTPUT_CHANNELEquals(CTIMP018BeamformingMicOUTPUT_CHANNEL other)
		{
			return _TIMP018BeamformingMicOUTPUT_CHANNEL.Equals(other);
		}

		public Boolean TIMP018BeamformingMicFILTER_1Equals(CTIMP018BeamformingMicFILTER_1 other)
		{
			return _TIMP018BeamformingMicFILTER_1.Equals(other);
		}

		public Boolean TIMP018BeamformingMicFILTER_2Equals(CTIMP018BeamformingMicFILTER_2 other)
		{
			return _TIMP018BeamformingMicFILTER_2.Equals(other);
		}

		public Boolean TIMP018BeamformingMicFILTER_3Equals(CTIMP018BeamformingMicFILTER_3 other)
		{
			return _TIMP018BeamformingMicFILTER_3.Equals(other);
		}

		public Boolean TIMP018BeamformingMicFILTER_4Equals(CTIMP018BeamformingMicFILTER_4 other)
		{
			return _TIMP018BeamformingMicFILTER_4.Equals(other);
		}

		public Boolean TIMP018BeamformingMicGATINGEquals(CTIMP018BeamformingMicGATING other)
		{
			return _TIMP018BeamformingMicGATING.Equals(other);
		}

		public Boolean TIMP018BeamformingMicEBUSSEquals(CTIMP018BeamformingMicEBUSS other)
		{
			return _TIMP018BeamformingMicEBUSS.Equals(other);
		}

		/// <summary>
		/// Virtual, so a derived class can override the event's add and remove handling.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(String name)
		{
			// Raises only when a handler is attached and notifications are enabled; while
			// SetPayloadData holds _SendNotification false, every event from the ID and Label
			// setters is dropped rather than queued.
			if ((PropertyChanged != null) &&
				(_SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}

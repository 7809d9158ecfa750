/*
 * Holds eight settings: five numeric parameters numbered 1 to 5, a short text parameter 6, an ID
 * and a label. It converts them to and from a binary payload and several comma-separated or
 * fixed-width text forms. Every write goes through a property setter, which clamps the value to
 * its range and checks its step with a protected validator. If the value is accepted, the setter
 * stores it in the private struct and raises PropertyChanged unless notifications are suppressed.
 * GetPayloadData and SetPayloadData share one byte layout, and GetEPACommandPayload and
 * SetEPACommandPayload share one field order, so each pair must change together.
 */
using System;
using System.ComponentModel;

namespace AlmeLia
{
	// SubBlock: 7
	public class CTIMP014ProcessingFILTER_4 : INotifyPropertyChanged
	{
		#region Private Structs

		/// <summary>
		/// The struct is held by value in one field, so copying that field copies all eight values
		/// at once, with strings copied by reference; Equals compares it member by member.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP014ProcessingFILTER_4
		{
			/// <summary>
			/// Written only by its setter after clamping, so it holds 0 to 11.
			/// </summary>
			public byte FILTER_4_TYPE; // SubBlock : 7 - Property: 47 - Parameter: 1
			public decimal FILTER_4_FCY; // SubBlock : 7 - Property: 48 - Parameter: 2
			public decimal FILTER_4_GAIN; // SubBlock : 7 - Property: 49 - Parameter: 3
			public decimal FILTER_4_BW; // SubBlock : 7 - Property: 50 - Parameter: 4
			public byte FILTER_4_ENABLE; // SubBlock : 7 - Property: 51 - Parameter: 5
			/// <summary>
			/// Holds at most three characters; the setter rejects null and the constructor starts
			/// it at empty, so it is not null after construction.
			/// </summary>
			public string FILTER_4_ALL; // SubBlock : 7 - Property: 52 - Parameter: 6
			public uint ID; // SubBlock : 7 - Property: 1582 - Parameter: 0
			public string Label; // SubBlock : 7 - Property: 65538 - Parameter: 0
		}

		#endregion

		#region Private Data Members
		
		// Telemetry member(s)
		private STIMP014ProcessingFILTER_4 _TIMP014ProcessingFILTER_4;
		/// <summary>
		/// While false, OnPropertyChanged raises nothing; SetPayloadData clears it for a bulk load
		/// and sets it back to true when the load finishes or throws.
		/// </summary>
		private bool _SendNotification = true;

		#endregion

		#region Constructor(s)

		public CTIMP014ProcessingFILTER_4()
		{
			// SetDefaultValues is virtual, so an override might skip the strings; setting them
			// here first keeps both non-null whatever the override does.
			_TIMP014ProcessingFILTER_4.FILTER_4_ALL = string.Empty;
			_TIMP014ProcessingFILTER_4.Label = string.Empty;
			
			// Defaults go through the setters, so they are clamped and validated like any other
			// write.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Runs the default constructor first, then copies each value through the setters; a null
		/// argument makes SetValues throw a NullReferenceException.
		/// </summary>
		public CTIMP014ProcessingFILTER_4(CTIMP014ProcessingFILTER_4 timp014processingfilter_4) : this()
		{
			SetValues(timp014processingfilter_4);
		}
		
		#endregion

		#region Destruct(or)

		~CTIMP014ProcessingFILTER_4()
		{
		}

		#endregion

		#region Public Properties

		public byte FILTER_4_TYPE
		{
			get
			{
				return _TIMP014ProcessingFILTER_4.FILTER_4_TYPE;
			}
			set
			{				
				byte tmpFILTER_4_TYPE = value;
								
				// Values above 11 are clamped to 11 rather than rejected, so 200 becomes 11.
				if (tmpFILTER_4_TYPE > 11) // Max Value
				{
					tmpFILTER_4_TYPE = 11;
				}
				
				// A byte is never below 0, so this branch cannot run.
				if (tmpFILTER_4_TYPE < 0) // Min Value
				{
					tmpFILTER_4_TYPE = 0;
				}
				
				// After clamping, this check passes for every byte, so each assignment stores a
				// value and raises the event.
				if (IsValidFILTER_4_TYPE(tmpFILTER_4_TYPE))
				{
					_TIMP014ProcessingFILTER_4.FILTER_4_TYPE = tmpFILTER_4_TYPE;					
					
					// Raised even when the new value equals the old one, since no comparison is
					// made; the same holds for every setter.
					OnPropertyChanged("FILTER_4_TYPE");
				}
			}
		}
		
		public decimal FILTER_4_FCY
		{
			get
			{
				return _TIMP014ProcessingFILTER_4.FILTER_4_FCY;
			}
			set
			{				
				decimal tmpFILTER_4_FCY = value;
								
				// Out-of-range input is pinned to the nearest bound: 25000 becomes 20000 and 5
				// becomes 20.
				if (tmpFILTER_4_FCY > 20000.000M) // Max Value
				{
					tmpFILTER_4_FCY = 20000.000M;
				}
				
				if (tmpFILTER_4_FCY < 20.000M) // Min Value
				{
					tmpFILTER_4_FCY = 20.000M;
				}
				
				// The validator rejects values that are not a multiple of 0.01 after rounding to
				// thousandths; for 1000.005 it gets 1000005, whose remainder by 10 is 5, so the
				// value is dropped, the old one stays and no event is raised.
				if (IsValidFILTER_4_FCY(tmpFILTER_4_FCY))
				{
					_TIMP014ProcessingFILTER_4.FILTER_4_FCY = tmpFILTER_4_FCY;					
					
					OnPropertyChanged("FILTER_4_FCY");
				}
			}
		}
		
		public decimal FILTER_4_GAIN
		{
			get
			{
				return _TIMP014ProcessingFILTER_4.FILTER_4_GAIN;
			}
			set
			{				
				decimal tmpFILTER_4_GAIN = value;
								
				// Clamps into -15 to 15, so -20 becomes -15.
				if (tmpFILTER_4_GAIN > 15.000M) // Max Value
				{
					tmpFILTER_4_GAIN = 15.000M;
				}
				
				if (tmpFILTER_4_GAIN < -15.000M) // Min Value
				{
					tmpFILTER_4_GAIN = -15.000M;
				}
				
				// Same 0.01 step test as the frequency; the remainder keeps the sign, so -12.345
				// gives -12345 % 10 = -5 and is rejected just like 12.345.
				if (IsValidFILTER_4_GAIN(tmpFILTER_4_GAIN))
				{
					_TIMP014ProcessingFILTER_4.FILTER_4_GAIN = tmpFILTER_4_GAIN;					
					
					OnPropertyChanged("FILTER_4_GAIN");
				}
			}
		}
		
		public decimal FILTER_4_BW
		{
			get
			{
				return _TIMP014ProcessingFILTER_4.FILTER_4_BW;
			}
			set
			{				
				decimal tmpFILTER_4_BW = value;
								
				// Clamps into 0.05 to 5, so 0.01 becomes 0.05 and 8 becomes 5.
				if (tmpFILTER_4_BW > 5.000M) // Max Value
				{
					tmpFILTER_4_BW = 5.000M;
				}
				
				if (tmpFILTER_4_BW < 0.050M) // Min Value
				{
					tmpFILTER_4_BW = 0.050M;
				}
				
				// The step test here divides by 1 after rounding to whole thousandths, so any
				// in-range value passes and is stored as given, 0.3305 included.
				if (IsValidFILTER_4_BW(tmpFILTER_4_BW))
				{
					_TIMP014ProcessingFILTER_4.FILTER_4_BW = tmpFILTER_4_BW;					
					
					OnPropertyChanged("FILTER_4_BW");
				}
			}
		}
		
		public byte FILTER_4_ENABLE
		{
			get
			{
				return _TIMP014ProcessingFILTER_4.FILTER_4_ENABLE;
			}
			set
			{				
				byte tmpFILTER_4_ENABLE = value;
								
				// Clamps into 0 to 2, so 5 becomes 2.
				if (tmpFILTER_4_ENABLE > 2) // Max Value
				{
					tmpFILTER_4_ENABLE = 2;
				}
				
				if (tmpFILTER_4_ENABLE < 0) // Min Value
				{
					tmpFILTER_4_ENABLE = 0;
				}
				
				// As with the type, the check cannot fail after clamping, so the value is always
				// stored.
				if (IsValidFILTER_4_ENABLE(tmpFILTER_4_ENABLE))
				{
					_TIMP014ProcessingFILTER_4.FILTER_4_ENABLE = tmpFILTER_4_ENABLE;					
					
					OnPropertyChanged("FILTER_4_ENABLE");
				}
			}
		}
		
		public string FILTER_4_ALL
		{
			get
			{
				return _TIMP014ProcessingFILTER_4.FILTER_4_ALL;
			}
			set
			{				
				string tmpFILTER_4_ALL = value;
				
				// No clamping for text: null or anything longer than three characters is ignored
				// and the previous text kept; an empty string is accepted.
				if (IsValidFILTER_4_ALL(tmpFILTER_4_ALL))
				{
					_TIMP014ProcessingFILTER_4.FILTER_4_ALL = tmpFILTER_4_ALL;					
					
					OnPropertyChanged("FILTER_4_ALL");
				}
			}
		}
		
		public uint ID
		{
			get
			{
				return _TIMP014ProcessingFILTER_4.ID;
			}
			set
			{				
				uint tmpID = value;
								
				// Larger values are pinned to 4294967040; the check below then passes for every
				// uint, so each assignment is stored.
				if (tmpID > 4294967040) // Max Value
				{
					tmpID = 4294967040;
				}
				
				if (tmpID < 0) // Min Value
				{
					tmpID = 0;
				}
				
				if (IsValidID(tmpID))
				{
					_TIMP014ProcessingFILTER_4.ID = tmpID;					
					
					OnPropertyChanged("ID");
				}
			}
		}
		
		public string Label
		{
			get
			{
				return _TIMP014ProcessingFILTER_4.Label;
			}
			set
			{				
				string tmpLabel = value;
				
				// Null or more than 255 characters is ignored, keeping the old label and raising
				// nothing.
				if (IsValidLabel(tmpLabel))
				{
					_TIMP014ProcessingFILTER_4.Label = tmpLabel;					
					
					OnPropertyChanged("Label");
				}
			}
		}

		#endregion
		
		#region Public Static Properties
		
		// FILTER_4_TYPE Properties
		public static byte FILTER_4_TYPE_Max { get { return 11; } } // Max Value		
		public static byte FILTER_4_TYPE_Min { get { return 0; } } // Min Value
		/// <summary>
		/// Matches the value SetDefaultValues assigns; the setter and validator write out the 0 and
		/// 11 bounds themselves rather than reading these properties, so a change here must be
		/// copied there.
		/// </summary>
		public static byte FILTER_4_TYPE_Default { get { return 0; } } // Default Value		
		public static byte FILTER_4_TYPE_Increment { get { return 1; } } // Increment Value		
		public static byte FILTER_4_TYPE_Precision { get { return 1; } } // Precision		
		public static bool FILTER_4_TYPE_ReadOnly { get { return false; } } // ReadOnly
		public static uint FILTER_4_TYPE_ArrayCount { get { return 0; } } // ArrayCount
		public static string FILTER_4_TYPE_Description { get { return "TYPE"; } } // Description
		public static uint FILTER_4_TYPE_ParameterNumber { get { return 1; } } // ParameterNumber
		/// <summary>
		/// MaxParameterSize sets the fixed text width used by the command payload and counted in
		/// GetEPAPayloadLength.
		/// </summary>
		public static uint FILTER_4_TYPE_MaxParameterSize { get { return 3; } } // MaxParameterSize
		public static uint FILTER_4_TYPE_PropertyID { get { return 47; } } // PropertyID
		
		// FILTER_4_FCY Properties
		public static decimal FILTER_4_FCY_Max { get { return 20000.000M; } } // Max Value		
		public static decimal FILTER_4_FCY_Min { get { return 20.000M; } } // Min Value
		/// <summary>
		/// Same as the value SetDefaultValues assigns; the 20 and 20000 limits are also written out
		/// in the setter and validator.
		/// </summary>
		public static decimal FILTER_4_FCY_Default { get { return 1000.000M; } } // Default Value		
		/// <summary>
		/// The validator enforces this step as a remainder of 10 on the value times 1000.
		/// </summary>
		public static decimal FILTER_4_FCY_Increment { get { return 0.010M; } } // Increment Value		
		public static byte FILTER_4_FCY_Precision { get { return 2; } } // Precision		
		public static bool FILTER_4_FCY_ReadOnly { get { return false; } } // ReadOnly
		public static uint FILTER_4_FCY_ArrayCount { get { return 0; } } // ArrayCount
		public static string FILTER_4_FCY_Description { get { return "FCY"; } } // Description
		public static uint FILTER_4_FCY_ParameterNumber { get { return 2; } } // ParameterNumber
		public static uint FILTER_4_FCY_MaxParameterSize { get { return 10; } } // MaxParameterSize
		public static uint FILTER_4_FCY_PropertyID { get { return 48; } } // PropertyID
		
		// FILTER_4_GAIN Properties
		public static decimal FILTER_4_GAIN_Max { get { return 15.000M; } } // Max Value		
		public static decimal FILTER_4_GAIN_Min { get { return -15.000M; } } // Min Value
		public static decimal FILTER_4_GAIN_Default { get { return 0.000M; } } // Default Value		
		/// <summary>
		/// Enforced by the same remainder-of-10 test as the frequency, applied to negative values
		/// too.
		/// </summary>
		public static decimal FILTER_4_GAIN_Increment { get { return 0.010M; } } // Increment Value		
		public static byte FILTER_4_GAIN_Precision { get { return 2; } } // Precision		
		public static bool FILTER_4_GAIN_ReadOnly { get { return false; } } // ReadOnly
		public static uint FILTER_4_GAIN_ArrayCount { get { return 0; } } // ArrayCount
		public static string FILTER_4_GAIN_Description { get { return "GAIN"; } } // Description
		public static uint FILTER_4_GAIN_ParameterNumber { get { return 3; } } // ParameterNumber
		public static uint FILTER_4_GAIN_MaxParameterSize { get { return 7; } } // MaxParameterSize
		public static uint FILTER_4_GAIN_PropertyID { get { return 49; } } // PropertyID
		
		// FILTER_4_BW Properties
		public static decimal FILTER_4_BW_Max { get { return 5.000M; } } // Max Value		
		public static decimal FILTER_4_BW_Min { get { return 0.050M; } } // Min Value
		/// <summary>
		/// Matches SetDefaultValues; the setter's bounds 0.05 and 5 are written out separately.
		/// </summary>
		public static decimal FILTER_4_BW_Default { get { return 0.330M; } } // Default Value		
		/// <summary>
		/// 0.001 is one unit of the value times 1000, which is why the validator takes its
		/// remainder by 1.
		/// </summary>
		public static decimal FILTER_4_BW_Increment { get { return 0.001M; } } // Increment Value		
		public static byte FILTER_4_BW_Precision { get { return 2; } } // Precision		
		public static bool FILTER_4_BW_ReadOnly { get { return false; } } // ReadOnly
		public static uint FILTER_4_BW_ArrayCount { get { return 0; } } // ArrayCount
		public static string FILTER_4_BW_Description { get { return "BW"; } } // Description
		public static uint FILTER_4_BW_ParameterNumber { get { return 4; } } // ParameterNumber
		public static uint FILTER_4_BW_MaxParameterSize { get { return 7; } } // MaxParameterSize
		public static uint FILTER_4_BW_PropertyID { get { return 50; } } // PropertyID
		
		// FILTER_4_ENABLE Properties
		public static byte FILTER_4_ENABLE_Max { get { return 2; } } // Max Value		
		public static byte FILTER_4_ENABLE_Min { get { return 0; } } // Min Value
		public static byte FILTER_4_ENABLE_Default { get { return 0; } } // Default Value		
		public static byte FILTER_4_ENABLE_Increment { get { return 1; } } // Increment Value		
		public static byte FILTER_4_ENABLE_Precision { get { return 1; } } // Precision		
		public static bool FILTER_4_ENABLE_ReadOnly { get { return false; } } // ReadOnly
		public static uint FILTER_4_ENABLE_ArrayCount { get { return 0; } } // ArrayCount
		public static string FILTER_4_ENABLE_Description { get { return "ENABLE"; } } // Description
		public static uint FILTER_4_ENABLE_ParameterNumber { get { return 5; } } // ParameterNumber
		public static uint FILTER_4_ENABLE_MaxParameterSize { get { return 6; } } // MaxParameterSize
		public static uint FILTER_4_ENABLE_PropertyID { get { return 51; } } // PropertyID
		
		// FILTER_4_ALL Properties
		public static uint FILTER_4_ALL_Max { get { return 3; } } // Max Value		
		public static uint FILTER_4_ALL_Min { get { return 0; } } // Min Value
		public static uint FILTER_4_ALL_Default { get { return 1; } } // Default Value		
		public static uint FILTER_4_ALL_Increment { get { return 1; } } // Increment Value		
		public static byte FILTER_4_ALL_Precision { get { return 1; } } // Precision		
		public static bool FILTER_4_ALL_ReadOnly { get { return false; } } // ReadOnly
		public static uint FILTER_4_ALL_ArrayCount { get { return 0; } } // ArrayCount
		public static string FILTER_4_ALL_Description { get { return "ALL"; } } // Description
		public static uint FILTER_4_ALL_ParameterNumber { get { return 6; } } // ParameterNumber
		/// <summary>
		/// This equals the setter's 3-character limit and the width read back in
		/// SetEPACommandPayload.
		/// </summary>
		public static uint FILTER_4_ALL_MaxParameterSize { get { return 3; } } // MaxParameterSize
		public static uint FILTER_4_ALL_PropertyID { get { return 52; } } // PropertyID
		
		// ID Properties
		public static uint ID_Max { get { return 4294967040; } } // Max Value		
		public static uint ID_Min { get { return 0; } } // Min Value
		public static uint ID_Default { get { return 0; } } // Default Value		
		public static uint ID_Increment { get { return 1; } } // Increment Value		
		public static byte ID_Precision { get { return 1; } } // Precision		
		public static bool ID_ReadOnly { get { return false; } } // ReadOnly
		public static uint ID_ArrayCount { get { return 0; } } // ArrayCount
		public static string ID_Description { get { return ""; } } // Description
		public static uint ID_ParameterNumber { get { return 0; } } // ParameterNumber
		public static uint ID_MaxParameterSize { get { return 0; } } // MaxParameterSize
		public static uint ID_PropertyID { get { return 1582; } } // PropertyID
		
		// Label Properties
		public static uint Label_Max { get { return 255; } } // Max Value		
		/// <summary>
		/// The 255 returned by Label_Max is the same character limit IsValidLabel applies.
		/// </summary>
		public static uint Label_Min { get { return 0; } } // Min Value
		public static uint Label_Default { get { return 0; } } // Default Value		
		public static uint Label_Increment { get { return 1; } } // Increment Value		
		public static byte Label_Precision { get { return 1; } } // Precision		
		public static bool Label_ReadOnly { get { return false; } } // ReadOnly
		public static uint Label_ArrayCount { get { return 0; } } // ArrayCount
		public static string Label_Description { get { return ""; } } // Description
		public static uint Label_ParameterNumber { get { return 0; } } // ParameterNumber
		/// <summary>
		/// Zero, and GetEPAPayloadLength does not add it, so the label takes no room in the command
		/// string.
		/// </summary>
		public static uint Label_MaxParameterSize { get { return 0; } } // MaxParameterSize
		public static uint Label_PropertyID { get { return 65538; } } // PropertyID

		#endregion

		#region Public Member Functions

		// Sets all values to their default values
		public virtual void SetDefaultValues()
		{   
			// Every value here passes its setter's check, so all eight are stored and, with a
			// handler attached, eight PropertyChanged events fire.
			FILTER_4_TYPE =  0; // Type: byte.  Packet Type: custom.
			FILTER_4_FCY =  1000.000M; // Type: decimal.  Packet Type: float.
			FILTER_4_GAIN =  0.000M; // Type: decimal.  Packet Type: float.
			FILTER_4_BW =  0.330M; // Type: decimal.  Packet Type: float.
			FILTER_4_ENABLE =  0; // Type: byte.  Packet Type: custom.
			FILTER_4_ALL =  ""; // Type: string.  Packet Type: string.
			ID =  0; // Type: uint.  Packet Type: uint.
			Label =  ""; // Type: string.  Packet Type: string.
		}
		
		// Sets values of this data structure to another data structure
		public void SetValues(CTIMP014ProcessingFILTER_4 timp014processingfilter_4)
		{
			// Copies through the setters, so each value is re-validated and raises its own event;
			// ID is copied too, unlike SetPayloadData with isCopy set.
			FILTER_4_TYPE = timp014processingfilter_4.FILTER_4_TYPE;
			FILTER_4_FCY = timp014processingfilter_4.FILTER_4_FCY;
			FILTER_4_GAIN = timp014processingfilter_4.FILTER_4_GAIN;
			FILTER_4_BW = timp014processingfilter_4.FILTER_4_BW;
			FILTER_4_ENABLE = timp014processingfilter_4.FILTER_4_ENABLE;
			FILTER_4_ALL = timp014processingfilter_4.FILTER_4_ALL;
			ID = timp014processingfilter_4.ID;
			Label = timp014processingfilter_4.Label;
		}

		#region Equality Overloads

		// Checks to see if this data structure is equal to another one
		public override bool Equals(object other)
		{
			// Compares all eight stored values, strings by content; an instance of a subclass
			// counts as equal when its values match, since the test uses 'is'.
			return ((
				other is CTIMP014ProcessingFILTER_4 &&
				(_TIMP014ProcessingFILTER_4.FILTER_4_TYPE == ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.FILTER_4_TYPE) && 
				(_TIMP014ProcessingFILTER_4.FILTER_4_FCY == ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.FILTER_4_FCY) && 
				(_TIMP014ProcessingFILTER_4.FILTER_4_GAIN == ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.FILTER_4_GAIN) && 
				(_TIMP014ProcessingFILTER_4.FILTER_4_BW == ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.FILTER_4_BW) && 
				(_TIMP014ProcessingFILTER_4.FILTER_4_ENABLE == ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.FILTER_4_ENABLE) && 
				(_TIMP014ProcessingFILTER_4.FILTER_4_ALL == ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.FILTER_4_ALL) && 
				(_TIMP014ProcessingFILTER_4.ID == ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.ID) && 
				(_TIMP014ProcessingFILTER_4.Label == ((CTIMP014ProcessingFILTER_4)other)._TIMP014ProcessingFILTER_4.Label)
			));
		}
		
		// Default Hash Code
		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}
		
		#endregion

		// Checks to see if this data structure is different from the default data structure
		public virtual bool IsValid()
		{
			// Evaluates left to right and returns true as soon as any one field passes; the TYPE
			// check passes for every value the setter can store, so this returns true for every
			// instance.
			return (
				IsValidFILTER_4_TYPE(_TIMP014ProcessingFILTER_4.FILTER_4_TYPE)
				|| IsValidFILTER_4_FCY(_TIMP014ProcessingFILTER_4.FILTER_4_FCY)
				|| IsValidFILTER_4_GAIN(_TIMP014ProcessingFILTER_4.FILTER_4_GAIN)
				|| IsValidFILTER_4_BW(_TIMP014ProcessingFILTER_4.FILTER_4_BW)
				|| IsValidFILTER_4_ENABLE(_TIMP014ProcessingFILTER_4.FILTER_4_ENABLE)
				|| IsValidFILTER_4_ALL(_TIMP014ProcessingFILTER_4.FILTER_4_ALL)
				|| IsValidID(_TIMP014ProcessingFILTER_4.ID)
				|| IsValidLabel(_TIMP014ProcessingFILTER_4.Label)
			);
		}

		// General: Gets the payload class structure (SEPAPayload) instead of a byte stream
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool returnValue = true;
			uint index=0;
			uint payloadLength=0;
			C1Packet.SPayload spayloadFILTER_4_ALL;
			C1Packet.SPayload spayloadLabel;
			
			// Sets the payload type to 1016, the only type SetPayloadData accepts.
			C1Packet.InitPayload(out payload, 1016, 2);
			
			try
			{
			
				// Each string becomes its own nested payload whose length is known only after
				// creation, so the buffer is sized after both exist.
				spayloadFILTER_4_ALL = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_4.FILTER_4_ALL, 0);
				spayloadLabel = C1Packet.CreateStringPayload(_TIMP014ProcessingFILTER_4.Label, 0);
				// Define the rest of the basic data types sizes and add to payloadLength
				payloadLength =  50+ spayloadFILTER_4_ALL.Header.PayloadLength+ 4+ spayloadLabel.Header.PayloadLength;
			
				// The fixed part is 50 bytes (1 for TYPE, 16 for each of the three decimals, 1 for
				// ENABLE) plus 4 for ID; with nested lengths a and b the buffer is 54 + a + b
				// bytes.
				payload.Payload = new byte[payloadLength];
			
	
		// Offsets: TYPE at 0, FCY at 1, GAIN at 17, BW at 33, ENABLE at 49, the text payload at
		// 50, then ID and the label payload; SetPayloadData reads the same offsets.
		payload.Payload[index++] =  _TIMP014ProcessingFILTER_4.FILTER_4_TYPE;
		// The decimal is narrowed to a 4-byte float written at the start of a 16-byte slot, the
		// rest of the slot keeping the zeros of the new array; digits beyond float precision are
		// lost.
		BitConverter.GetBytes((float) _TIMP014ProcessingFILTER_4.FILTER_4_FCY).CopyTo(payload.Payload, index);
		index += 16;
		BitConverter.GetBytes((float) _TIMP014ProcessingFILTER_4.FILTER_4_GAIN).CopyTo(payload.Payload, index);
		index += 16;
		BitConverter.GetBytes((float) _TIMP014ProcessingFILTER_4.FILTER_4_BW).CopyTo(payload.Payload, index);
		index += 16;
		payload.Payload[index++] =  _TIMP014ProcessingFILTER_4.FILTER_4_ENABLE;
		
		// The nested payload is copied whole, and its header's PayloadLength moves the index, so
		// that length must equal the bytes PayloadToByteArray produces.
		C1Packet.PayloadToByteArray(spayloadFILTER_4_ALL).CopyTo(payload.Payload, index);
		index += spayloadFILTER_4_ALL.Header.PayloadLength;
			// BitConverter writes ID, like the floats, in the machine's byte order.
			BitConverter.GetBytes(_TIMP014ProcessingFILTER_4.ID).CopyTo(payload.Payload, index);
		index += 4;
		
		C1Packet.PayloadToByteArray(spayloadLabel).CopyTo(payload.Payload, index);
		index += spayloadLabel.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception is swallowed and false returned; payload keeps its header and may
				// hold a partly filled buffer.
				returnValue = false;
			}
			
			return (returnValue);
		}
		
		// General: Sets the payload data from the payload class structure (SEPAPayload) instead of a byte stream
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool returnValue = true;

			// Any other payload type leaves every field untouched and returns false.
			if (payload.Header.PayloadType == 1016)
			{
				try
				{
					// The flag is turned back on both in the success path when notifications were
					// suppressed and in the catch block.
					if(!sendNotifications) _SendNotification = false;
					uint index=0;
					
					// Reads use GetPayloadData's offsets and go through the setters, so
					// out-of-range input is clamped and rejected values keep the old ones; a
					// buffer shorter than expected throws into the catch.
					FILTER_4_TYPE = payload.Payload[index++];
					// The float is widened back to decimal, so 1000.000 returns as 1000 and only
					// about seven significant digits survive.
					FILTER_4_FCY = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
					index += 16;
					FILTER_4_GAIN = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
					index += 16;
					FILTER_4_BW = (decimal) BitConverter.ToSingle(payload.Payload, (int) index);
					index += 16;
					FILTER_4_ENABLE = payload.Payload[index++];

					// ByteArrayToPayload moves index past the nested text payload through its ref
					// argument, which is where ID is then read.
					C1Packet.SPayload spayloadFILTER_4_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// The nested bytes are decoded as UTF-8; a result longer than three characters
					// is ignored by the setter.
					FILTER_4_ALL = System.Text.Encoding.UTF8.GetString(spayloadFILTER_4_ALL.Payload);
					// With isCopy set the stored ID is kept, but index still moves past its 4
					// bytes so the label is found.
					if(!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int) index);
					index += 4;
					
					C1Packet.SPayload spayloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = System.Text.Encoding.UTF8.GetString(spayloadLabel.Payload);
				
					// With suppression, one event named after the whole object stands in for the
					// per-field events that were skipped.
					if(!sendNotifications) 
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP014ProcessingFILTER_4"); // Just in case someone wants to update the whole control instead of each property
					}
				}				
				catch
				{
					// Fields set before the failure keep their new values; only the notification
					// flag is restored.
					_SendNotification = true;
					returnValue = false;
				}
			}
			else
			{
				returnValue = false;
			}
			
			return (returnValue);
		}

		// IXDEZOConfig: Gets the payload data in ASCII format for the microcontroller
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the block number 7 and the ID, for example "7,3," when ID is 3.
			string configBeginning = (ushort)7 + "," + ID + ",";
			GetEPAConfigString(configBeginning, ref configString);
		}

		// IXDEZOConfig: Gets the payload data in ASCII format for the microcontroller
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is the prefix, 7, the parameter number and the value; with prefix "7,3,"
			// and FCY 1000.000 the second line is "7,3,7,2,1000.000" plus CRLF. Lines are
			// appended, so repeated calls accumulate, and parameter 6, ID and Label are not
			// emitted.
			configString += (configBeginning + (ushort)7 + "," + (ushort)1 + "," + FILTER_4_TYPE + "\r\n"); // Sub-Block, Parameter Number, Value as a string
// Invariant culture keeps the decimal separator a dot, so commas stay free as field delimiters.
configString += (configBeginning + (ushort)7 + "," + (ushort)2 + "," + FILTER_4_FCY.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n"); // Sub-Block, Parameter Number, Value as a string
configString += (configBeginning + (ushort)7 + "," + (ushort)3 + "," + FILTER_4_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n"); // Sub-Block, Parameter Number, Value as a string
configString += (configBeginning + (ushort)7 + "," + (ushort)4 + "," + FILTER_4_BW.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\r\n"); // Sub-Block, Parameter Number, Value as a string
configString += (configBeginning + (ushort)7 + "," + (ushort)5 + "," + FILTER_4_ENABLE + "\r\n"); // Sub-Block, Parameter Number, Value as a string
			}
		
		// IXDEZOConfig: Gets the payload data in ASCII format for the microcontroller
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config methods this replaces configString instead of appending, giving
			// "7,3" for ID 3.
			configString = (ushort)7 + "," + ID;
		}
		
		// IXDEZOConfig: Gets the payload data in ASCII format for the microcontroller
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string configBeginning = prefix + "," + subBlockNumber + "," + parameterNumber + ",";
			// Only block 7 with parameters 1 to 6 writes macrostring; any other pair leaves it as
			// passed in. The result is the prefix, a comma and the value, e.g. "M,-2.50" for GAIN
			// -2.50 under parameter 3.
			switch(subBlockNumber)
			{
				case 7: // Sub block
					switch(parameterNumber)
					{
						case 1: // Parameter 1
							macrostring = prefix + "," + FILTER_4_TYPE;
						break;
						
						case 2: // Parameter 2
							macrostring = prefix + "," + FILTER_4_FCY.ToString(System.Globalization.CultureInfo.InvariantCulture);
						break;
						
						case 3: // Parameter 3
							macrostring = prefix + "," + FILTER_4_GAIN.ToString(System.Globalization.CultureInfo.InvariantCulture);
						break;
						
						case 4: // Parameter 4
							macrostring = prefix + "," + FILTER_4_BW.ToString(System.Globalization.CultureInfo.InvariantCulture);
						break;
						
						case 5: // Parameter 5
							macrostring = prefix + "," + FILTER_4_ENABLE;
						break;
						
						case 6: // Parameter 6
							// The text is appended as is, so an empty value yields just the prefix
							// and a comma.
							macrostring = prefix + "," + FILTER_4_ALL;
						break;
					}
				break;
			}
		}

		// IXDEZOConfig: Gets the payload data in ASCII format for the microcontroller
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
            // Sums the reserved widths 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, the same widths
            // GetEPACommandPayload uses; the label is not counted.
            uint length = FILTER_4_TYPE_MaxParameterSize + 
						FILTER_4_FCY_MaxParameterSize + 
						FILTER_4_GAIN_MaxParameterSize + 
						FILTER_4_BW_MaxParameterSize + 
						FILTER_4_ENABLE_MaxParameterSize + 
						FILTER_4_ALL_MaxParameterSize + 
						ID_MaxParameterSize;
			// Replaces payloadLength with the decimal text, "36".
			payloadLength = length + "";
		}
		
		// IXDEZOConfig: Gets the payload data in ASCII format for the microcontroller
		public virtual void GetEPACommandPayload(ref string payload)
		{
			
			// Fields are written in a fixed order with widths 3, 10, 7, 7 and 6 from the
			// MaxParameterSize properties. SetEPACommandPayload reads them back in the same
			// order with the same widths, so both lists must change together.
			payload += C1Packet.ConvertNumberToString(FILTER_4_TYPE, FILTER_4_TYPE_MaxParameterSize, FILTER_4_TYPE.ToString().Length);
		
			// Appends to payload; the third argument is the length of the value's default ToString
			// text, such as 8 for 1000.000, which ConvertNumberToString receives along with the
			// field width.
			payload += C1Packet.ConvertNumberToString(FILTER_4_FCY, FILTER_4_FCY_MaxParameterSize, FILTER_4_FCY.ToString().Length);
		
			payload += C1Packet.ConvertNumberToString(FILTER_4_GAIN, FILTER_4_GAIN_MaxParameterSize, FILTER_4_GAIN.ToString().Length);
		
			payload += C1Packet.ConvertNumberToString(FILTER_4_BW, FILTER_4_BW_MaxParameterSize, FILTER_4_BW.ToString().Length);
		
			payload += C1Packet.ConvertNumberToString(FILTER_4_ENABLE, FILTER_4_ENABLE_MaxParameterSize, FILTER_4_ENABLE.ToString().Length);
		
			// NUL characters pad the text to exactly three; since the setter never stores more
			// than three, it never exceeds its width.
			payload += FILTER_4_ALL.PadRight((int) FILTER_4_ALL_MaxParameterSize, '\0');
		}
		
		// IXDEZOConfig: Gets the payload data in ASCII format for the microcontroller
		public virtual void SetEPACommandPayload(string payload)
		{
			// Each ConvertStringToNumber call advances startIndex through ref, walking the fields
			// in write order.
			int startIndex = 0;
			
			// Convert.ToByte throws OverflowException outside 0 to 255; values from 12 to 255 are
			// then clamped to 11 by the setter.
			FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_4_TYPE_MaxParameterSize));
		
			// The number goes straight into the setter, so it is clamped and step-checked like any
			// other write.
			FILTER_4_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_4_FCY_MaxParameterSize);
		
			FILTER_4_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_4_GAIN_MaxParameterSize);
		
			FILTER_4_BW = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_4_BW_MaxParameterSize);
		
			FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_4_ENABLE_MaxParameterSize));
		
			// The text field starts at offset 33; padding NULs are trimmed from both ends, and a
			// string shorter than 36 characters makes Substring throw ArgumentOutOfRangeException.
			FILTER_4_ALL = (payload.Substring(startIndex, (int) FILTER_4_ALL_MaxParameterSize)).Trim(new char[] { '\0' });
			startIndex += (int) FILTER_4_ALL_MaxParameterSize;
		}
	

		#endregion

		#region Protected Member Functions

        /// <summary>
        /// Setter clamping already keeps the value in range, and the step test of 1 never fails for
        /// a whole number, so this returns true for every value the setter passes in.
        /// </summary>
        protected bool IsValidFILTER_4_TYPE(byte filter_4_type)
        {
            bool returnValue = true;
            if (filter_4_type < (byte) 0 || filter_4_type > 11)
            {
                returnValue = false;
            }
            else if (filter_4_type % 1 != 0 && filter_4_type != 11)
            {
				returnValue = false;
            }
            
            return (returnValue);
        }
    
        /// <summary>
        /// Works in thousandths: the value times 1000 is rounded by Convert.ToInt64, compared with
        /// 20000 and 20000000, then required to be a multiple of 10. For 20.004 the product 20004
        /// is in range but leaves 4, so it fails.
        /// </summary>
        protected bool IsValidFILTER_4_FCY(decimal filter_4_fcy)
        {
            bool returnValue = true;
            if (Convert.ToInt64(filter_4_fcy * 1000) < Convert.ToInt64(20000.000M) || Convert.ToInt64(filter_4_fcy * 1000) > Convert.ToInt64(20000000.000M))
            {
                returnValue = false;
            }
            else if (Convert.ToInt64(filter_4_fcy * 1000) % Convert.ToInt64(10.000M) != 0 && filter_4_fcy != 20000.000M)
            {
				returnValue = false;
            }
            
            return (returnValue);
        }
    
        /// <summary>
        /// Same thousandths scheme as the frequency over -15000 to 15000; the maximum 15.000 is
        /// exempt from the step test.
        /// </summary>
        protected bool IsValidFILTER_4_GAIN(decimal filter_4_gain)
        {
            bool returnValue = true;
            if (Convert.ToInt64(filter_4_gain * 1000) < Convert.ToInt64(-15000.000M) || Convert.ToInt64(filter_4_gain * 1000) > Convert.ToInt64(15000.000M))
            {
                returnValue = false;
            }
            else if (Convert.ToInt64(filter_4_gain * 1000) % Convert.ToInt64(10.000M) != 0 && filter_4_gain != 15.000M)
            {
				returnValue = false;
            }
            
            return (returnValue);
        }
    
        /// <summary>
        /// Range is 50 to 5000 thousandths; Convert.ToInt64 rounds halves to even, so 0.0505
        /// becomes 50 and passes.
        /// </summary>
        protected bool IsValidFILTER_4_BW(decimal filter_4_bw)
        {
            bool returnValue = true;
            if (Convert.ToInt64(filter_4_bw * 1000) < Convert.ToInt64(50.000M) || Convert.ToInt64(filter_4_bw * 1000) > Convert.ToInt64(5000.000M))
            {
                returnValue = false;
            }
            else if (Convert.ToInt64(filter_4_bw * 1000) % Convert.ToInt64(1.000M) != 0 && filter_4_bw != 5.000M)
            {
				returnValue = false;
            }
            
            return (returnValue);
        }
    
        /// <summary>
        /// Same shape as the type check with bounds 0 and 2; it passes every value the setter can
        /// hand it.
        /// </summary>
        protected bool IsValidFILTER_4_ENABLE(byte filter_4_enable)
        {
            bool returnValue = true;
            if (filter_4_enable < (byte) 0 || filter_4_enable > 2)
            {
                returnValue = false;
            }
            else if (filter_4_enable % 1 != 0 && filter_4_enable != 2)
            {
				returnValue = false;
            }
            
            return (returnValue);
        }
    
        /// <summary>
        /// Length is never negative, so only null and a length above 3 fail.
        /// </summary>
        protected bool IsValidFILTER_4_ALL(string filter_4_all)
        {
            bool returnValue = true;
            if (filter_4_all == null || filter_4_all.Length < 0 || filter_4_all.Length > 3)
            {
                returnValue = false;
            }
			
            return (returnValue);
        }
    
        /// <summary>
        /// For a uint the lower-bound and step tests cannot fail, so only values above 4294967040
        /// are rejected.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool returnValue = true;
            if (id < 0 || id > 4294967040)
            {
                returnValue = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
				returnValue = false;
            }
            
            return (returnValue);
        }
	
        /// <summary>
        /// Same rule as the text parameter with a 255-character limit; an empty label passes.
        /// </summary>
        protected bool IsValidLabel(string label)
        {
            bool returnValue = true;
            if (label == null || label.Length < 0 || label.Length > 255)
            {
                returnValue = false;
            }
			
            return (returnValue);
        }

		#endregion

		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string name)
		{
	        // Needs both a subscriber and the notification flag; with no handler attached, setters
	        // change values silently.
	        if (PropertyChanged != null && _SendNotification)
			{
	            PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}

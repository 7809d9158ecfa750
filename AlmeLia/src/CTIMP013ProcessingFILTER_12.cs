using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace AlmeLia
{
	/// <summary>
	/// TIMP013ProcessingFILTER_12 object 
	/// </summary>
	/// <remarks>This object is part of the generated product files.</remarks>
	public partial class CTIMP013ProcessingFILTER_12 : INotifyPropertyChanged
	{
		#region Internal Data Members
		
		/// <summary>The structure holding all of the members for this CTIMP013ProcessingFILTER_12.</summary>
	    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP013ProcessingFILTER_12
		{
			/// <summary>See the FILTER_12_TYPE property description.</summary>
			public Byte FILTER_12_TYPE;
			/// <summary>See the FILTER_12_FCY property description.</summary>
			public Decimal FILTER_12_FCY;
			/// <summary>See the FILTER_12_GAIN property description.</summary>
			public Decimal FILTER_12_GAIN;
			/// <summary>See the FILTER_12_BW property description.</summary>
			public Decimal FILTER_12_BW;
			/// <summary>See the FILTER_12_ENABLE property description.</summary>
			public Byte FILTER_12_ENABLE;
			/// <summary>See the FILTER_12_ALL property description.</summary>
			public String FILTER_12_ALL;
			/// <summary>See the ID property description.</summary>
			public UInt32 ID;
			/// <summary>See the Label property description.</summary>
			public String Label;
		}

		/// <summary>Our private data structure.</summary>
		private STIMP013ProcessingFILTER_12 _TIMP013ProcessingFILTER_12;
		/// <summary>Indicates whether notifications should be sent for member value changes</summary>
		private Boolean _SendNotification = true;

		#endregion


		#region Constructors/Destructors

		/// <summary>
		/// Initializes a new instance of the CTIMP013ProcessingFILTER_12 class.
		/// </summary>
		public CTIMP013ProcessingFILTER_12()
		{
			// Properly initialize our strings
			_TIMP013ProcessingFILTER_12.FILTER_12_ALL = String.Empty;
			// The strings are set before SetDefaultValues is called because that method is
			// virtual. A derived override runs before the derived constructor body and may not
			// assign these members, and this keeps them from ever being null.
			_TIMP013ProcessingFILTER_12.Label = String.Empty;

			// Set everything to it's default value
			SetDefaultValues();
		}
		/// <summary>
		/// Initializes a new instance of the CTIMP013ProcessingFILTER_12 class
		/// initialized with the specified CTIMP013ProcessingFILTER_12 data.
		/// </summary>
		/// <param name="timp013processingfilter_12">The timp013processingfilter_12 data to copy.</param>
		public CTIMP013ProcessingFILTER_12(CTIMP013ProcessingFILTER_12 timp013processingfilter_12)
			: this()
		{
			// this() has already applied the defaults, and SetValues then copies every member,
			// including ID, through the setters. A null argument throws NullReferenceException.
			SetValues(timp013processingfilter_12);
		}

		/// <summary>
		/// CTIMP013ProcessingFILTER_12 Destructor
		/// </summary>
		~CTIMP013ProcessingFILTER_12()
		{
		}

		#endregion


		#region Public Properties

		/// <summary>TYPE</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		public byte FILTER_12_TYPE
		{
 		    get { return _TIMP013ProcessingFILTER_12.FILTER_12_TYPE; }
			set
			{
				byte value2 = value;
				
				// A value outside the range is clamped to the nearest limit instead of being
				// rejected, so assigning 200 stores 11. The clamp has to stay ahead of the
				// validity check, because the check on its own would drop the value and keep the
				// old one.
				if ( value2 > FILTER_12_TYPE_Max ) value2 = FILTER_12_TYPE_Max;			
				if ( value2 < FILTER_12_TYPE_Min ) value2 = FILTER_12_TYPE_Min;
				
				if ( IsValidFILTER_12_TYPE(value2) )
	            {
					_TIMP013ProcessingFILTER_12.FILTER_12_TYPE = value2;
	                // A notification is raised on every accepted assignment, even when the new
	                // value equals the stored one.
	                OnPropertyChanged("FILTER_12_TYPE");
	            }

			}

		}
		/// <summary>FCY</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		public decimal FILTER_12_FCY
		{
 		    get { return _TIMP013ProcessingFILTER_12.FILTER_12_FCY; }
			set
			{
				decimal value2 = value;
				
				if ( value2 > FILTER_12_FCY_Max ) value2 = FILTER_12_FCY_Max;			
				if ( value2 < FILTER_12_FCY_Min ) value2 = FILTER_12_FCY_Min;
				
				// A value inside the range but off the 0.01 step is neither clamped nor rounded.
				// The check fails, the old value is kept, and no notification or error is raised.
				// GAIN and BW behave the same way, and this holds for every caller that assigns
				// through the property, including SetPayloadData and SetEPACommandPayload.
				if ( IsValidFILTER_12_FCY(value2) )
	            {
					_TIMP013ProcessingFILTER_12.FILTER_12_FCY = value2;
	                OnPropertyChanged("FILTER_12_FCY");
	            }

			}

		}
		/// <summary>GAIN</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		public decimal FILTER_12_GAIN
		{
 		    get { return _TIMP013ProcessingFILTER_12.FILTER_12_GAIN; }
			set
			{
				decimal value2 = value;
				
				if ( value2 > FILTER_12_GAIN_Max ) value2 = FILTER_12_GAIN_Max;			
				if ( value2 < FILTER_12_GAIN_Min ) value2 = FILTER_12_GAIN_Min;
				
				if ( IsValidFILTER_12_GAIN(value2) )
	            {
					_TIMP013ProcessingFILTER_12.FILTER_12_GAIN = value2;
	                OnPropertyChanged("FILTER_12_GAIN");
	            }

			}

		}
		/// <summary>BW</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		public decimal FILTER_12_BW
		{
 		    get { return _TIMP013ProcessingFILTER_12.FILTER_12_BW; }
			set
			{
				decimal value2 = value;
				
				if ( value2 > FILTER_12_BW_Max ) value2 = FILTER_12_BW_Max;			
				if ( value2 < FILTER_12_BW_Min ) value2 = FILTER_12_BW_Min;
				
				if ( IsValidFILTER_12_BW(value2) )
	            {
					_TIMP013ProcessingFILTER_12.FILTER_12_BW = value2;
	                OnPropertyChanged("FILTER_12_BW");
	            }

			}

		}
		/// <summary>ENABLE</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		public byte FILTER_12_ENABLE
		{
 		    get { return _TIMP013ProcessingFILTER_12.FILTER_12_ENABLE; }
			set
			{
				byte value2 = value;
				
				if ( value2 > FILTER_12_ENABLE_Max ) value2 = FILTER_12_ENABLE_Max;			
				if ( value2 < FILTER_12_ENABLE_Min ) value2 = FILTER_12_ENABLE_Min;
				
				if ( IsValidFILTER_12_ENABLE(value2) )
	            {
					_TIMP013ProcessingFILTER_12.FILTER_12_ENABLE = value2;
	                OnPropertyChanged("FILTER_12_ENABLE");
	            }

			}

		}
		/// <summary>ALL</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		public String FILTER_12_ALL
		{
 		    get { return _TIMP013ProcessingFILTER_12.FILTER_12_ALL; }
			set
			{
				String value2 = value;
				

				
				// This string is not clamped. A null or a string longer than 3 characters is
				// ignored and the previous value stays.
				if ( IsValidFILTER_12_ALL(value2) )
	            {
					_TIMP013ProcessingFILTER_12.FILTER_12_ALL = value2;
	                OnPropertyChanged("FILTER_12_ALL");
	            }

			}

		}
		/// <summary>
		/// Unique Identifier 
		/// </summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		public UInt32 ID
		{
 		    get { return _TIMP013ProcessingFILTER_12.ID; }
			set
			{
				uint value2 = value;
				
				// Values above ID_Max are clamped to it, so the top 255 values of uint can never
				// be stored.
				if ( value2 > ID_Max ) value2 = ID_Max;			
				if ( value2 < ID_Min ) value2 = ID_Min;
				
				if ( IsValidID(value2) )
	            {
					_TIMP013ProcessingFILTER_12.ID = value2;
	                OnPropertyChanged("ID");
	            }

			}

		}
		/// <summary>
		/// The name/label associated with this instance 
		/// </summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		public String Label
		{
 		    get { return _TIMP013ProcessingFILTER_12.Label; }
			set
			{
				String value2 = value;
				

				
				// A null or a label longer than 255 characters is ignored and the previous label
				// stays.
				if ( IsValidLabel(value2) )
	            {
					_TIMP013ProcessingFILTER_12.Label = value2;
	                OnPropertyChanged("Label");
	            }

			}

		}
		#endregion


		#region Public Property Informative Data



		/// <summary>FILTER_12_TYPE Max</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_TYPE_Max { get { return 11; } }
		
		/// <summary>FILTER_12_TYPE Min</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_TYPE_Min { get { return 0; } }
		
		/// <summary>FILTER_12_TYPE Default</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_TYPE_Default { get { return 0; } }

		/// <summary>FILTER_12_TYPE Increment</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_TYPE_Increment { get { return 1; } }
		
		/// <summary>FILTER_12_TYPE Precision</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_TYPE_Precision { get { return 1; } }
		
		/// <summary>FILTER_12_TYPE Read-only</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public bool FILTER_12_TYPE_ReadOnly { get { return false; } }

		/// <summary>FILTER_12_TYPE Array Count</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_TYPE_ArrayCount { get { return 0; } }

		/// <summary>FILTER_12_TYPE Description</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public string FILTER_12_TYPE_Description { get { return "TYPE"; } }

		/// <summary>FILTER_12_TYPE Corresponding EPA Parameter number</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_TYPE_ParameterNumber { get { return 0x01; } }

		/// <summary>FILTER_12_TYPE Corresponding EPA Payload size</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_TYPE_MaxParameterSize { get { return 0x0003; } }

		/// <summary>FILTER_12_TYPE Corresponding EPA Property ID</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_TYPE_PropertyID { get { return 0x016E; } }
		
		/// <summary>FILTER_12_FCY Max</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public decimal FILTER_12_FCY_Max { get { return 20000.000M; } }
		
		/// <summary>FILTER_12_FCY Min</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public decimal FILTER_12_FCY_Min { get { return 20.000M; } }
		
		/// <summary>FILTER_12_FCY Default</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public decimal FILTER_12_FCY_Default { get { return 1000.000M; } }

		/// <summary>FILTER_12_FCY Increment</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public decimal FILTER_12_FCY_Increment { get { return 0.010M; } }
		
		/// <summary>FILTER_12_FCY Precision</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_FCY_Precision { get { return 2; } }
		
		/// <summary>FILTER_12_FCY Read-only</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public bool FILTER_12_FCY_ReadOnly { get { return false; } }

		/// <summary>FILTER_12_FCY Array Count</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_FCY_ArrayCount { get { return 0; } }

		/// <summary>FILTER_12_FCY Description</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public string FILTER_12_FCY_Description { get { return "FCY"; } }

		/// <summary>FILTER_12_FCY Corresponding EPA Parameter number</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_FCY_ParameterNumber { get { return 0x02; } }

		/// <summary>FILTER_12_FCY Corresponding EPA Payload size</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_FCY_MaxParameterSize { get { return 0x000A; } }

		/// <summary>FILTER_12_FCY Corresponding EPA Property ID</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_FCY_PropertyID { get { return 0x016F; } }
		
		/// <summary>FILTER_12_GAIN Max</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public decimal FILTER_12_GAIN_Max { get { return 15.000M; } }
		
		/// <summary>FILTER_12_GAIN Min</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public decimal FILTER_12_GAIN_Min { get { return -15.000M; } }
		
		/// <summary>FILTER_12_GAIN Default</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public decimal FILTER_12_GAIN_Default { get { return 0.000M; } }

		/// <summary>FILTER_12_GAIN Increment</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public decimal FILTER_12_GAIN_Increment { get { return 0.010M; } }
		
		/// <summary>FILTER_12_GAIN Precision</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_GAIN_Precision { get { return 2; } }
		
		/// <summary>FILTER_12_GAIN Read-only</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public bool FILTER_12_GAIN_ReadOnly { get { return false; } }

		/// <summary>FILTER_12_GAIN Array Count</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_GAIN_ArrayCount { get { return 0; } }

		/// <summary>FILTER_12_GAIN Description</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public string FILTER_12_GAIN_Description { get { return "GAIN"; } }

		/// <summary>FILTER_12_GAIN Corresponding EPA Parameter number</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_GAIN_ParameterNumber { get { return 0x03; } }

		/// <summary>FILTER_12_GAIN Corresponding EPA Payload size</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_GAIN_MaxParameterSize { get { return 0x0007; } }

		/// <summary>FILTER_12_GAIN Corresponding EPA Property ID</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_GAIN_PropertyID { get { return 0x0170; } }
		
		/// <summary>FILTER_12_BW Max</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public decimal FILTER_12_BW_Max { get { return 5.000M; } }
		
		/// <summary>FILTER_12_BW Min</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public decimal FILTER_12_BW_Min { get { return 0.050M; } }
		
		/// <summary>FILTER_12_BW Default</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public decimal FILTER_12_BW_Default { get { return 0.330M; } }

		/// <summary>FILTER_12_BW Increment</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public decimal FILTER_12_BW_Increment { get { return 0.001M; } }
		
		/// <summary>FILTER_12_BW Precision</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_BW_Precision { get { return 2; } }
		
		/// <summary>FILTER_12_BW Read-only</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public bool FILTER_12_BW_ReadOnly { get { return false; } }

		/// <summary>FILTER_12_BW Array Count</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_BW_ArrayCount { get { return 0; } }

		/// <summary>FILTER_12_BW Description</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public string FILTER_12_BW_Description { get { return "BW"; } }

		/// <summary>FILTER_12_BW Corresponding EPA Parameter number</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_BW_ParameterNumber { get { return 0x04; } }

		/// <summary>FILTER_12_BW Corresponding EPA Payload size</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_BW_MaxParameterSize { get { return 0x0007; } }

		/// <summary>FILTER_12_BW Corresponding EPA Property ID</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_BW_PropertyID { get { return 0x0171; } }
		
		/// <summary>FILTER_12_ENABLE Max</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_ENABLE_Max { get { return 2; } }
		
		/// <summary>FILTER_12_ENABLE Min</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_ENABLE_Min { get { return 0; } }
		
		/// <summary>FILTER_12_ENABLE Default</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_ENABLE_Default { get { return 0; } }

		/// <summary>FILTER_12_ENABLE Increment</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_ENABLE_Increment { get { return 1; } }
		
		/// <summary>FILTER_12_ENABLE Precision</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_ENABLE_Precision { get { return 1; } }
		
		/// <summary>FILTER_12_ENABLE Read-only</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public bool FILTER_12_ENABLE_ReadOnly { get { return false; } }

		/// <summary>FILTER_12_ENABLE Array Count</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_ENABLE_ArrayCount { get { return 0; } }

		/// <summary>FILTER_12_ENABLE Description</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public string FILTER_12_ENABLE_Description { get { return "ENABLE"; } }

		/// <summary>FILTER_12_ENABLE Corresponding EPA Parameter number</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_ENABLE_ParameterNumber { get { return 0x05; } }

		/// <summary>FILTER_12_ENABLE Corresponding EPA Payload size</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_ENABLE_MaxParameterSize { get { return 0x0006; } }

		/// <summary>FILTER_12_ENABLE Corresponding EPA Property ID</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_ENABLE_PropertyID { get { return 0x0172; } }
		
		/// <summary>FILTER_12_ALL Max</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_ALL_Max { get { return 3; } }
		
		/// <summary>FILTER_12_ALL Min</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_ALL_Min { get { return 0; } }
		
		/// <summary>FILTER_12_ALL Default</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_ALL_Default { get { return 1; } }

		/// <summary>FILTER_12_ALL Increment</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_ALL_Increment { get { return 1; } }
		
		/// <summary>FILTER_12_ALL Precision</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte FILTER_12_ALL_Precision { get { return 1; } }
		
		/// <summary>FILTER_12_ALL Read-only</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public bool FILTER_12_ALL_ReadOnly { get { return false; } }

		/// <summary>FILTER_12_ALL Array Count</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_ALL_ArrayCount { get { return 0; } }

		/// <summary>FILTER_12_ALL Description</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public string FILTER_12_ALL_Description { get { return "ALL"; } }

		/// <summary>FILTER_12_ALL Corresponding EPA Parameter number</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_ALL_ParameterNumber { get { return 0x06; } }

		/// <summary>FILTER_12_ALL Corresponding EPA Payload size</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_ALL_MaxParameterSize { get { return 0x0003; } }

		/// <summary>FILTER_12_ALL Corresponding EPA Property ID</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint FILTER_12_ALL_PropertyID { get { return 0x0173; } }
		
		/// <summary>ID Max</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint ID_Max { get { return 4294967040; } }
		
		/// <summary>ID Min</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint ID_Min { get { return 0; } }
		
		/// <summary>ID Default</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint ID_Default { get { return 0; } }

		/// <summary>ID Increment</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint ID_Increment { get { return 1; } }
		
		/// <summary>ID Precision</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte ID_Precision { get { return 1; } }
		
		/// <summary>ID Read-only</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public bool ID_ReadOnly { get { return false; } }

		/// <summary>ID Array Count</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint ID_ArrayCount { get { return 0; } }

		/// <summary>ID Description</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public string ID_Description { get { return ""; } }

		/// <summary>ID Corresponding EPA Parameter number</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint ID_ParameterNumber { get { return 0; } }

		/// <summary>ID Corresponding EPA Payload size</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint ID_MaxParameterSize { get { return 0; } }

		/// <summary>ID Corresponding EPA Property ID</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint ID_PropertyID { get { return 0x062E; } }
		
		/// <summary>Label Max</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint Label_Max { get { return 255; } }
		
		/// <summary>Label Min</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint Label_Min { get { return 0; } }
		
		/// <summary>Label Default</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint Label_Default { get { return 0; } }

		/// <summary>Label Increment</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint Label_Increment { get { return 1; } }
		
		/// <summary>Label Precision</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public byte Label_Precision { get { return 1; } }
		
		/// <summary>Label Read-only</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public bool Label_ReadOnly { get { return false; } }

		/// <summary>Label Array Count</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint Label_ArrayCount { get { return 0; } }

		/// <summary>Label Description</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public string Label_Description { get { return ""; } }

		/// <summary>Label Corresponding EPA Parameter number</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint Label_ParameterNumber { get { return 0; } }

		/// <summary>Label Corresponding EPA Payload size</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint Label_MaxParameterSize { get { return 0; } }

		/// <summary>Label Corresponding EPA Property ID</summary>
		/// <remarks>This member is part of the generated product files.</remarks>
		static public uint Label_PropertyID { get { return 0x00010002; } }

		/// <summary>
		/// Method to set all members to their default values.
		/// </summary>
		/// <remarks>This method is part of the generated product files.</remarks>
		virtual public void SetDefaultValues()
		{
			// These are assigned through the setters, so each default is validated and raises
			// PropertyChanged when there are subscribers. The literals repeat the matching
			// _Default properties for TYPE, FCY, GAIN, BW, ENABLE and ID, so change both together.
			FILTER_12_TYPE = 0;
			FILTER_12_FCY = 1000.000M;
			FILTER_12_GAIN = 0.000M;
			FILTER_12_BW = 0.330M;
			FILTER_12_ENABLE = 0;
			FILTER_12_ALL = "";
			ID = 0;
			Label = "";
		}
		
		/// <summary>
		/// Sets the values of this instance from the given one.
		/// </summary>
		/// <param name="timp013processingfilter_12">The one to get the values from.</param>
		/// <remarks>This method is part of the generated product files.</remarks>
		public void SetValues(CTIMP013ProcessingFILTER_12 timp013processingfilter_12)
		{
			// Members are copied through the setters in declaration order, so a listener sees one
			// notification per member. The ID is copied as well, unlike SetPayloadData with isCopy
			// set.
			FILTER_12_TYPE = timp013processingfilter_12.FILTER_12_TYPE;
			FILTER_12_FCY = timp013processingfilter_12.FILTER_12_FCY;
			FILTER_12_GAIN = timp013processingfilter_12.FILTER_12_GAIN;
			FILTER_12_BW = timp013processingfilter_12.FILTER_12_BW;
			FILTER_12_ENABLE = timp013processingfilter_12.FILTER_12_ENABLE;
			FILTER_12_ALL = timp013processingfilter_12.FILTER_12_ALL;
			ID = timp013processingfilter_12.ID;
			Label = timp013processingfilter_12.Label;
		}

		/// <summary>
		/// Test for equality with the given object.
		/// </summary>
		/// <param name="other">the object to test for equality against.</param>
		/// <returns>true if this instance is equal to the specified object, false otherwise.</returns>
		/// <remarks>This method is part of the generated product files.</remarks>
		public override bool Equals(object other)
		{
			// Every stored field is compared, including ID and Label, and strings are compared by
			// value.
			return (other is CTIMP013ProcessingFILTER_12)  
			 &&  (_TIMP013ProcessingFILTER_12.FILTER_12_TYPE == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_TYPE)
			 &&  (_TIMP013ProcessingFILTER_12.FILTER_12_FCY == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_FCY)
			 &&  (_TIMP013ProcessingFILTER_12.FILTER_12_GAIN == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_GAIN)
			 &&  (_TIMP013ProcessingFILTER_12.FILTER_12_BW == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_BW)
			 &&  (_TIMP013ProcessingFILTER_12.FILTER_12_ENABLE == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_ENABLE)
			 &&  (_TIMP013ProcessingFILTER_12.FILTER_12_ALL == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.FILTER_12_ALL)
			 &&  (_TIMP013ProcessingFILTER_12.ID == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.ID)
			 &&  (_TIMP013ProcessingFILTER_12.Label == ((CTIMP013ProcessingFILTER_12)other)._TIMP013ProcessingFILTER_12.Label)
			;
		}
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        /// <remarks>This method is part of the generated product files.</remarks>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP013ProcessingFILTER_12.FILTER_12_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFILTER_12.FILTER_12_FCY.GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFILTER_12.FILTER_12_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFILTER_12.FILTER_12_BW.GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFILTER_12.FILTER_12_ENABLE.GetHashCode();
                hash = hash * 31 + (_TIMP013ProcessingFILTER_12.FILTER_12_ALL ?? String.Empty).GetHashCode();
                hash = hash * 31 + _TIMP013ProcessingFILTER_12.ID.GetHashCode();
                hash = hash * 31 + (_TIMP013ProcessingFILTER_12.Label ?? String.Empty).GetHashCode();
                return hash;
            }
        }

		/// <summary>
		/// Method to check the values of all settings.
		/// </summary>
		/// <remarks>This method is part of the generated product files.</remarks>
		virtual public bool IsValid()
		{
			return (                IsValidFILTER_12_TYPE(_TIMP013ProcessingFILTER_12.FILTER_12_TYPE) ||				IsValidFILTER_12_FCY(_TIMP013ProcessingFILTER_12.FILTER_12_FCY) ||				IsValidFILTER_12_GAIN(_TIMP013ProcessingFILTER_12.FILTER_12_GAIN) ||				IsValidFILTER_12_BW(_TIMP013ProcessingFILTER_12.FILTER_12_BW) ||				IsValidFILTER_12_ENABLE(_TIMP013ProcessingFILTER_12.FILTER_12_ENABLE) ||				IsValidFILTER_12_ALL(_TIMP013ProcessingFILTER_12.FILTER_12_ALL) ||				IsValidID(_TIMP013ProcessingFILTER_12.ID) ||				IsValidLabel(_TIMP013ProcessingFILTER_12.Label));
		}
		
		/// <summary>
		/// Converts the current member values into a byte array payload.
		/// </summary>
		/// <param name="payload">The SPayload that will receive the converted data.</param>
		/// <returns>True if the conversion succeeded; false otherwise.</returns>
		/// <remarks>This method is part of the generated product files.</remarks>
		virtual public bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool status = true;		// return value

			// It is always important to know what we are converting
			C1Packet.InitPayload(out payload, (UInt16)Constants.EDataType.TIMP013ProcessingFILTER_12, 0x0002);

			// Any exception while the payload is being built is swallowed and reported as false,
			// and payload may then hold a partly filled buffer.
			try	// guard against conversion errors
			{
				// Setup our variable length strings to convert
				C1Packet.SPayload payloadFILTER_12_ALL = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_12.FILTER_12_ALL);
				// Both string payloads are built before the buffer because their lengths are
				// needed to size it.
				C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload(_TIMP013ProcessingFILTER_12.Label);

				// Allocate the array of bytes to hold all of the converted data
				uint i = 0;	
				// The fixed fields take 1 + 16 + 16 + 16 + 1 + 4 = 54 bytes, and the two string
				// payloads add their own lengths. Each decimal is written as a 4-byte Single at
				// the start of a 16-byte slot, so the other 12 bytes of each slot stay zero from
				// the allocation. SetPayloadData steps through the buffer in the same field order
				// with the same 1, 16 and 4 byte strides, so any change to a size or to the order
				// here must also be made there.
				uint totalByteArrayLength = 1 + 16 + 16 + 16 + 1 + payloadFILTER_12_ALL.Header.PayloadLength + 4 + payloadLabel.Header.PayloadLength ;
				payload.Payload = new byte[totalByteArrayLength];

				// Convert the simple data to bytes in the byte array
				// FILTER_12_TYPE
				payload.Payload[i++] = _TIMP013ProcessingFILTER_12.FILTER_12_TYPE;
				// FILTER_12_FCY
				BitConverter.GetBytes((Single)(_TIMP013ProcessingFILTER_12.FILTER_12_FCY)).CopyTo(payload.Payload, i); i += 16;
				// FILTER_12_GAIN
				BitConverter.GetBytes((Single)(_TIMP013ProcessingFILTER_12.FILTER_12_GAIN)).CopyTo(payload.Payload, i); i += 16;
				// FILTER_12_BW
				BitConverter.GetBytes((Single)(_TIMP013ProcessingFILTER_12.FILTER_12_BW)).CopyTo(payload.Payload, i); i += 16;
				// FILTER_12_ENABLE
				payload.Payload[i++] = _TIMP013ProcessingFILTER_12.FILTER_12_ENABLE;

				// Convert FILTER_12_ALL to bytes in the byte array and advance the index.
				C1Packet.PayloadToByteArray(payloadFILTER_12_ALL).CopyTo(payload.Payload, i);
				// The index advances by the string payload's own length, which must match the
				// amount counted in totalByteArrayLength.
				i += payloadFILTER_12_ALL.Header.PayloadLength;
				// ID
				BitConverter.GetBytes(_TIMP013ProcessingFILTER_12.ID).CopyTo(payload.Payload, i); i += 4;

				// Convert Label to bytes in the byte array and advance the index.
				C1Packet.PayloadToByteArray(payloadLabel).CopyTo(payload.Payload, i);
				i += payloadLabel.Header.PayloadLength;
				
				// Now that the payload data has been set, properly setup the remainder of the payload
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch // If an error occured during the conversion
			{
				status = false;
			}

			return status;	// indicate our status			
		}

		/// <summary>
		/// Converts the given payload into it's object values.
		/// </summary>
		/// <param name="payload">The byte array payload to convert.</param>
		/// <param name="isCopy">whether ot not the ID value should be copied</param>
        /// <param name="sendNotifications">indicates whether change notifications should be sent</param>
		/// <returns>True if the conversion succeeded; false otherwise.</returns>
		/// <remarks>This method is part of the generated product files.</remarks>
		virtual public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool status = true;		// return value
			
			// Do a little checking to make sure we got what we thought we were getting
			if ( payload.Header.PayloadType == (UInt16)Constants.EDataType.TIMP013ProcessingFILTER_12 )
			{
				// Members are assigned one at a time through the setters. If a later read throws,
				// for example because the buffer is shorter than the fields need, the members
				// parsed before it keep their new values and the method returns false.
				try	// guard against conversion errors
				{
					// suppress sending notifications while we are updating
					if(sendNotifications == false)
					{
						// While notifications are off, the setters still validate and store but
						// raise nothing. A single notification follows at the end under the name
						// TIMP013ProcessingFILTER_12, which is not the name of a property, so
						// listeners that filter by property name will not match it.
						_SendNotification = false;
					}

					// Initial index into the payload
					uint i = 0;				
	
					// Parse the simple types
					// FILTER_12_TYPE
					FILTER_12_TYPE = payload.Payload[i++];
			
					// FILTER_12_FCY
					FILTER_12_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)i); i += 16;
			
					// FILTER_12_GAIN
					FILTER_12_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)i); i += 16;
			
					// FILTER_12_BW
					FILTER_12_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)i); i += 16;
			
					// FILTER_12_ENABLE
					FILTER_12_ENABLE = payload.Payload[i++];
			
					// FILTER_12_ALL
					C1Packet.SPayload payloadFILTER_12_ALL = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					// The bytes are decoded as UTF-8 and go through the setter, so text longer
					// than 3 characters is ignored.
					FILTER_12_ALL = System.Text.Encoding.UTF8.GetString(payloadFILTER_12_ALL.Payload);

					// Make sure to not copy the ID if this is a copy
					if ( isCopy == false )
					{
						// ID
						ID = BitConverter.ToUInt32(payload.Payload, (int)i);
					}
					// The index moves past the 4 ID bytes even when the ID is not copied, so the
					// Label payload that follows is still read from the right offset.
					i += 4;
			
					// Label
					C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					// Label is decoded the same way and goes through the setter with its
					// 255-character limit.
					Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);

					// if notifications were suppressed
					if(sendNotifications == false)
					{
						// resume notifications
						_SendNotification = true;

						// and send one for the entire object
						OnPropertyChanged("TIMP013ProcessingFILTER_12");
					}
				}
				catch	// If we had any conversion errors
				{
					_SendNotification = true;
					status = false;
				}
			}
			else	// If this was the wrong payload
			{
				// A payload of any other type leaves all members unchanged.
				status = false;
			}

			return status;	// indicate our status			
		}
		
		/// <summary>
		/// Returns a list of strings (in a string) that can be sent to the
		/// command processor in order to set it's members to the 
		/// current values.  The current members only are NOT outputted.
		/// The result does have the CRC on each line. This outputs
		/// the data as it should appear in a config file.
		/// </summary>
		/// <param name="configString">the returned string of EPA commands</param>
		/// <remarks>This method is part of the generated product files.</remarks>
		virtual public void GetEPAConfigString(ref string configString)
		{
			// Every line begins with the sub-block number and the ID of this instance, then
			// repeats the sub-block number and adds the parameter number and the value. Only TYPE,
			// FCY, GAIN, BW and ENABLE are written, while ALL, ID and Label are not. Decimals
			// print with their current scale, so the default FCY prints as 1000.000.
			string configBeginning = String.Format("{0},{1},",
				(ushort)15, 
				ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Returns a list of strings (in a string) that can be sent to the
		/// command processor in order to set it's members to the 
		/// current values.  The current members only are NOT outputted.
		/// The result does have the CRC on each line. This outputs
		/// the data as it should appear in a config file.
		/// </summary>
		/// <param name="configBeginning">used when we are creating a config and need to label each line</param>
		/// <param name="configString">the returned string of EPA commands</param>
		/// <remarks>This method is part of the generated product files.</remarks>
		virtual public void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// FILTER_12_TYPE
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)1, FILTER_12_TYPE);
			
			// FILTER_12_FCY
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)2, FILTER_12_FCY);
			
			// FILTER_12_GAIN
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)3, FILTER_12_GAIN);
			
			// FILTER_12_BW
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)4, FILTER_12_BW);
			
			// FILTER_12_ENABLE
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)5, FILTER_12_ENABLE);
			
		}
		
		/// <summary>
		/// Returns a string that can be sent to the
		/// command processor in order to initialize the group
		/// instance.
		/// </summary>
		/// <param name="configString">the returned string of EPA commands</param>
		/// <remarks>This method is part of the generated product files.</remarks>
		virtual public void GetEPAGroupConfigString(ref string configString)
		{
			// This assigns rather than appends, so the caller's string is replaced. The result is
			// the sub-block number and the ID, for example "<block>,7" for an ID of 7.
			configString = String.Format("{0},{1}", (ushort)15, ID);
		}

		/// <summary>
		/// Returns a string that can be sent to the command processor
		/// in order to initialize the state of this module as a stream macro.
		/// </summary>
		/// <param name="prefix">the macro prefix to use for these EPA strings</param>
		/// <param name="subBlockNumber">the subblock of the member we are interested in</param>
		/// <param name="parameterNumber">the parameter of the member we are interested in</param>
		/// <param name="macrostring">the returned string of EPA commands</param>
		/// <remarks>This method is part of the generated product files.</remarks>
		virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string tempstring = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Determine if the subBlock and parameterNumber is one of the settings when processing
			if ( subBlockNumber == (uint)15 )
			{
				// macrostring is set, as "prefix,value", only when both the sub-block and the
				// parameter match. Otherwise it is left as passed in. ID and Label have no case
				// here.
				switch ( parameterNumber )
				{
					case (uint)1:
						// FILTER_12_TYPE
						macrostring = String.Format("{0},{1}", prefix, FILTER_12_TYPE);
						break;
				
					case (uint)2:
						// FILTER_12_FCY
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_12_FCY);
						break;
				
					case (uint)3:
						// FILTER_12_GAIN
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_12_GAIN);
						break;
				
					case (uint)4:
						// FILTER_12_BW
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_12_BW);
						break;
				
					case (uint)5:
						// FILTER_12_ENABLE
						macrostring = String.Format("{0},{1}", prefix, FILTER_12_ENABLE);
						break;
				
					case (uint)6:
						// FILTER_12_ALL
						macrostring = String.Format("{0},{1}", prefix, FILTER_12_ALL);
						break;
				
				}
			}
			
			return;
		}
		
		
		/// <summary>
		/// Returns a string that can be sent to the command processor
		/// in order to detemine this objects paylaod length.  We do this
		/// with a string instead of the numbers so we don't have to
		/// worry about the size of the numbers.
		/// </summary>
		/// <param name="payloadLength">the returned string of EPA commands</param>
		/// <remarks>This method is part of the generated product files.</remarks>
		virtual public void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, so the returned string is "36". ID contributes 0
			// and Label is not counted.
			uint length = FILTER_12_TYPE_MaxParameterSize 
                    + FILTER_12_FCY_MaxParameterSize 
                    + FILTER_12_GAIN_MaxParameterSize 
                    + FILTER_12_BW_MaxParameterSize 
                    + FILTER_12_ENABLE_MaxParameterSize 
                    + FILTER_12_ALL_MaxParameterSize 
                    + ID_MaxParameterSize ;
			payloadLength = String.Format("{0}", length);
		}
	

		/// <summary>
		/// Returns a string that can be sent to the command processor
		/// with all of this objects current payload values.  This can be
		/// used to set the internal values of an object in the command
		/// processor (to match the structures internal values).
		/// </summary>
		/// <param name="payload">the returned string of EPA commands</param>
		/// <remarks>This method is part of the generated product files.</remarks>
		virtual public void GetEPACommandPayload(ref string payload)
		{
			// Fields are written in a fixed order using the sizes 3, 10, 7, 7 and 6 from the
			// _MaxParameterSize properties. SetEPACommandPayload reads them back in the same order
			// with the same sizes, so the two lists must change together. The text is appended to
			// whatever payload already holds.
			payload += C1Packet.ConvertNumberToString(FILTER_12_TYPE, FILTER_12_TYPE_MaxParameterSize, FILTER_12_TYPE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_12_FCY, FILTER_12_FCY_MaxParameterSize, FILTER_12_FCY.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_12_GAIN, FILTER_12_GAIN_MaxParameterSize, FILTER_12_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_12_BW, FILTER_12_BW_MaxParameterSize, FILTER_12_BW.ToString().Length);
			payload += C1Packet.ConvertNumberToString(FILTER_12_ENABLE, FILTER_12_ENABLE_MaxParameterSize, FILTER_12_ENABLE.ToString().Length);
			// FILTER_12_ALL is padded with NUL characters to 3 characters.
			// The reader takes exactly 3 characters at this point.
			payload += FILTER_12_ALL.PadRight(3, '\0');
		}
	
		/// <summary>
		/// Sets this objects payload values according to the given command
		/// or response payload (string).  Called to set the objects data
		/// structure with values from the command processor.
		/// </summary>
		/// <param name="payload">the given command or response payload (string).</param>
		/// <remarks>This method is part of the generated product files.</remarks>
		virtual public void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;
			// startIndex is passed by ref and each read advances it. Convert.ToByte rounds to the
			// nearest integer with ties to even and throws OverflowException outside 0..255. A
			// value inside that range but above the maximum is then clamped by the setter.
			FILTER_12_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_12_TYPE_MaxParameterSize));
			FILTER_12_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_12_FCY_MaxParameterSize);
			FILTER_12_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_12_GAIN_MaxParameterSize);
			FILTER_12_BW = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_12_BW_MaxParameterSize);
			FILTER_12_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_12_ENABLE_MaxParameterSize));
			// Substring throws ArgumentOutOfRangeException when fewer than 3 characters remain.
			// Trailing NUL characters are stripped before the setter applies its 3-character
			// limit.
			FILTER_12_ALL = payload.Substring(startIndex, 3).Trim('\0');
			startIndex += 3;
			
		}
	
		#endregion
		
		#region Protected Utility methods

		/// <summary>
		/// Method to check the values of the setting TIMP013ProcessingFILTER_12.FILTER_12_TYPE.
		/// </summary>
		/// <param name="filter_12_type">The value to check.</param>
		/// <returns>true if the value is valid, false otherwise.</returns>
		/// <remarks>This method is part of the generated product files.</remarks>
		protected bool IsValidFILTER_12_TYPE(byte filter_12_type)
		{
			bool isValid = true;

	  		// The setter clamps before calling this, so from there it always passes. For a direct
	  		// caller only the upper bound can reject, since a byte is never negative and every
	  		// integer is a multiple of 1.
	  		if ( filter_12_type < 0 || filter_12_type > 11)
	  		{
	  			isValid = false;
	  		}
			else if(((filter_12_type - 0) %1 != 0) && (filter_12_type != 11)) 
			{
				isValid = false;
			}
			
			return isValid;
		}		
		
		/// <summary>
		/// Method to check the values of the setting TIMP013ProcessingFILTER_12.FILTER_12_FCY.
		/// </summary>
		/// <param name="filter_12_fcy">The value to check.</param>
		/// <returns>true if the value is valid, false otherwise.</returns>
		/// <remarks>This method is part of the generated product files.</remarks>
		protected bool IsValidFILTER_12_FCY(decimal filter_12_fcy)
		{
			bool isValid = true;

	  		// The check works in whole thousandths: 20.000 Hz is 20000 and 20000 Hz is 20000000.
	  		// The step test passes only when the thousandths are a multiple of 10, which is a 0.01
	  		// grid, so 1000.01 (1000010) passes and 1000.005 (1000005) fails. Convert.ToInt64
	  		// first rounds to the nearest integer with ties to even, so digits below a thousandth
	  		// do not affect the test and stay in the stored value. The setter clamps before
	  		// calling this, so the product stays within a few million.
	  		if ( Convert.ToInt64(filter_12_fcy*1000) < Convert.ToInt64(20000.000M) || Convert.ToInt64(filter_12_fcy*1000) > Convert.ToInt64(20000000.000M))
	  		{
	  			isValid = false;
	  		}
			else if( (Convert.ToInt64(filter_12_fcy*1000) % Convert.ToInt64(10.000M) != 0) && (filter_12_fcy != 20000.000M)) 
			{
				isValid = false;
			}
			
			return isValid;
		}		
		
		/// <summary>
		/// Method to check the values of the setting TIMP013ProcessingFILTER_12.FILTER_12_GAIN.
		/// </summary>
		/// <param name="filter_12_gain">The value to check.</param>
		/// <returns>true if the value is valid, false otherwise.</returns>
		/// <remarks>This method is part of the generated product files.</remarks>
		protected bool IsValidFILTER_12_GAIN(decimal filter_12_gain)
		{
			bool isValid = true;

	  		// The same thousandths scheme is used here, over -15000..15000 with a step of 10
	  		// (0.01). The remainder keeps the sign of the dividend, so negative values are tested
	  		// the same way: -3.25 gives -3250 % 10 = 0 and passes, while -3.255 gives -5 and
	  		// fails.
	  		if ( Convert.ToInt64(filter_12_gain*1000) < Convert.ToInt64(-15000.000M) || Convert.ToInt64(filter_12_gain*1000) > Convert.ToInt64(15000.000M))
	  		{
	  			isValid = false;
	  		}
			else if( (Convert.ToInt64(filter_12_gain*1000) % Convert.ToInt64(10.000M) != 0) && (filter_12_gain != 15.000M)) 
			{
				isValid = false;
			}
			
			return isValid;
		}		
		
		/// <summary>
		/// Method to check the values of the setting TIMP013ProcessingFILTER_12.FILTER_12_BW.
		/// </summary>
		/// <param name="filter_12_bw">The value to check.</param>
		/// <returns>true if the value is valid, false otherwise.</returns>
		/// <remarks>This method is part of the generated product files.</remarks>
		protected bool IsValidFILTER_12_BW(decimal filter_12_bw)
		{
			bool isValid = true;

	  		// The range here is 50..5000 thousandths with a step of 1, so every whole thousandth
	  		// passes. Because Convert.ToInt64 rounds first, 0.3305 becomes 330 and also passes,
	  		// and it is stored as 0.3305.
	  		if ( Convert.ToInt64(filter_12_bw*1000) < Convert.ToInt64(50.000M) || Convert.ToInt64(filter_12_bw*1000) > Convert.ToInt64(5000.000M))
	  		{
	  			isValid = false;
	  		}
			else if( (Convert.ToInt64(filter_12_bw*1000) % Convert.ToInt64(1.000M) != 0) && (filter_12_bw != 5.000M)) 
			{
				isValid = false;
			}
			
			return isValid;
		}		
		
		/// <summary>
		/// Method to check the values of the setting TIMP013ProcessingFILTER_12.FILTER_12_ENABLE.
		/// </summary>
		/// <param name="filter_12_enable">The value to check.</param>
		/// <returns>true if the value is valid, false otherwise.</returns>
		/// <remarks>This method is part of the generated product files.</remarks>
		protected bool IsValidFILTER_12_ENABLE(byte filter_12_enable)
		{
			bool isValid = true;

	  		// This works as the TYPE check does, with an upper bound of 2.
	  		if ( filter_12_enable < 0 || filter_12_enable > 2)
	  		{
	  			isValid = false;
	  		}
			else if(((filter_12_enable - 0) %1 != 0) && (filter_12_enable != 2)) 
			{
				isValid = false;
			}
			
			return isValid;
		}		
		
		/// <summary>
		/// Method to check the values of the setting TIMP013ProcessingFILTER_12.FILTER_12_ALL.
		/// </summary>
		/// <param name="filter_12_all">The value to check.</param>
		/// <returns>true if the value is valid, false otherwise.</returns>
		/// <remarks>This method is part of the generated product files.</remarks>
		protected bool IsValidFILTER_12_ALL(String filter_12_all)
		{
			bool isValid = true;

	  		// An empty string passes, while null and strings over 3 characters fail. Length counts
	  		// UTF-16 characters.
	  		if ( filter_12_all == null || filter_12_all.Length < 0 || filter_12_all.Length > 3)
	  		{
	  			isValid = false;
	  		}
			
			return isValid;
		}		
		
		/// <summary>
		/// Method to check the values of the setting TIMP013ProcessingFILTER_12.ID.
		/// </summary>
		/// <param name="id">The value to check.</param>
		/// <returns>true if the value is valid, false otherwise.</returns>
		/// <remarks>This method is part of the generated product files.</remarks>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;

	  		// As with TYPE, only the upper bound can reject.
	  		if ( id < 0 || id > 4294967040)
	  		{
	  			isValid = false;
	  		}
			else if(((id - 0) %1 != 0) && (id != 4294967040)) 
			{
				isValid = false;
			}
			
			return isValid;
		}		
		
		/// <summary>
		/// Method to check the values of the setting TIMP013ProcessingFILTER_12.Label.
		/// </summary>
		/// <param name="label">The value to check.</param>
		/// <returns>true if the value is valid, false otherwise.</returns>
		/// <remarks>This method is part of the generated product files.</remarks>
		protected bool IsValidLabel(String label)
		{
			bool isValid = true;

	  		// An empty label passes, while null or a label over 255 characters fails.
	  		if ( label == null || label.Length < 0 || label.Length > 255)
	  		{
	  			isValid = false;
	  		}
			
			return isValid;
		}		
		
		#endregion
		#region INotifyPropertyChanged Members

		/// <summary>
		/// Event to notify when a property has changed.
		/// </summary>
		/// <remarks>This event is part of the generated product files.</remarks>
		virtual public event PropertyChangedEventHandler PropertyChanged;

		/// <remarks>This method is part of the generated product files.</remarks>
		protected virtual void OnPropertyChanged(string name)
		{
			// Handlers run synchronously on the thread that made the change. Nothing is raised
			// while _SendNotification is false, which SetPayloadData uses to batch its updates.
			if ( PropertyChanged != null && _SendNotification == true )
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}

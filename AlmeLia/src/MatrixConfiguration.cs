/*
 * Holds one matrix record (sixteen MTX_ values plus ID and Label) in the private MatrixState
 * struct, and converts it to and from a binary payload, a length-prefixed command text and several
 * comma-separated text lines. Apart from the constructor's first string assignments, every write
 * goes through a property setter. Each setter clamps numbers to their range and checks the 0.01
 * step or the string length. A value that fails is silently dropped; one that passes raises
 * PropertyChanged unless _SendNotification is off. GetPayloadData and SetPayloadData walk the
 * fields in the same fixed order, as do GetEPACommandPayload and SetEPACommandPayload, so a
 * field's position must match on both sides of each pair. The static accessors publish the private
 * constants that drive these checks and formats.
 */
using System;

using System.ComponentModel;


namespace AlmeLia
{
	/// <summary>
	/// Ten of the MTX_ values are decimals with a range and a 0.01 step, and six are strings
	/// limited to 8192 characters. Each string follows a decimal in field order (MTX_IGL before
	/// MTX_IG, MTX_OGL before MTX_OG, MTX_CPEL before MTX_CPE, and so on). The command text parser
	/// uses that decimal as the string's character count.
	/// </summary>
	public class MatrixConfiguration : INotifyPropertyChanged
	{
		#region Class_Variables

		/// <summary>
		/// A mutable struct kept in a field, so setters such as _MTX.MTX_EPTI = temp change it in
		/// place. If it were exposed through a property, each access would return a copy, and those
		/// assignments would not compile. Its string fields start as null until the constructor
		/// fills them.
		/// </summary>
		private MatrixState _MTX;

		/// <summary>
		/// Gate read by OnPropertyChanged. Only SetPayloadData turns it off, and it sets it back to
		/// true on both its success and its failure path, so later setters notify again.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// The seven strings are set to empty directly on the struct so that no getter returns
		/// null. SetDefaultValues then writes every field through its setter. No handler can be
		/// attached yet, so the events those setters raise reach nobody.
		/// </summary>
		public MatrixConfiguration()
			: base()
		{
			_MTX.MTX_IG = String.Empty;
			_MTX.MTX_OG = String.Empty;
			_MTX.MTX_CPE = String.Empty;
			_MTX.MTX_CPAT = String.Empty;
			_MTX.MTX_CPAV = String.Empty;
			_MTX.MTX_MSG = String.Empty;
			_MTX.Label = String.Empty;
			// SetDefaultValues is virtual, so a subclass override runs here before the subclass's
			// own constructor body has run.
			SetDefaultValues();
		}

		/// <summary>
		/// Starts from the defaults through this(), then copies every field from mtx through the
		/// setters, ID included. A null mtx makes SetValues throw NullReferenceException on its
		/// first read.
		/// </summary>
		public MatrixConfiguration(MatrixConfiguration mtx) 
			: this() 
		{
			SetValues(mtx);
		}
		#endregion
		#region Destructors

		~MatrixConfiguration()
		{
		}

		#endregion
		#region Class_Properties
		/// <summary>
		/// Out-of-range input is clamped, not rejected: 150 is stored as 99 and -20 as -9. The
		/// clamped value must still be a multiple of 0.01. For example, 2.35 passes (2350 % 10 is
		/// 0), while 2.355 fails (2355 % 10 is 5); the failing value is dropped, the old value is
		/// kept and no event is raised.
		/// </summary>
		public decimal MTX_EPTI   
		{
			set
			{
				decimal temp = value;
				if (temp > MTX_EPTI_Max) { temp = MTX_EPTI_Max; }        
				if (temp < MTX_EPTI_Min) { temp = MTX_EPTI_Min; }        
			
				// Because clamping happens first, the range test inside IsValidMTX_EPTI always
				// passes for values reaching it, and only the step test can reject. A value that
				// passes raises PropertyChanged even if it equals the current one.
				if (IsValidMTX_EPTI(temp))
				{
					_MTX.MTX_EPTI = temp;
					OnPropertyChanged("MTX_EPTI");
				}
			}        
			get    { return _MTX.MTX_EPTI; }
		}
	
		/// <summary>
		/// Clamped to -999..9999, then step-checked. The event is raised as "MTX_EPNI", not
		/// "MTX_EPNI". MTX_IGL, MTX_EPNO, MTX_OGL,
		/// MTX_CPAVL and MTX_MSGL also raise their MTX_ field names.
		/// </summary>
		public decimal MTX_EPNI   
		{
			set
			{
				decimal temp = value;
				if (temp > MTX_EPNI_Max) { temp = MTX_EPNI_Max; }        
				if (temp < MTX_EPNI_Min) { temp = MTX_EPNI_Min; }        
			
				if (IsValidMTX_EPNI(temp))
				{
					_MTX.MTX_EPNI = temp;
					OnPropertyChanged("MTX_EPNI");
				}
			}        
			get    { return _MTX.MTX_EPNI; }
		}
	
		/// <summary>
		/// The stored value is used as the character count of MTX_IG when a command payload is
		/// parsed.
		/// </summary>
		public decimal MTX_IGL   
		{
			set
			{
				decimal temp = value;
				if (temp > MTX_IGL_Max) { temp = MTX_IGL_Max; }        
				if (temp < MTX_IGL_Min) { temp = MTX_IGL_Min; }        
			
				if (IsValidMTX_IGL(temp))
				{
					_MTX.MTX_IGL = temp;
					OnPropertyChanged("MTX_IGL");
				}
			}        
			get    { return _MTX.MTX_IGL; }
		}
	
		/// <summary>
		/// Strings are neither trimmed nor clamped. A null value, or one longer than 8192
		/// characters, is dropped: the previous string stays and no event is raised. An empty
		/// string is accepted.
		/// </summary>
		public string MTX_IG   
		{
			set
			{
				string temp = value;
			
				if (IsValidMTX_IG(temp))
				{
					_MTX.MTX_IG = temp;
					OnPropertyChanged("MTX_IG");
				}
			}        
			get    { return _MTX.MTX_IG; }
		}
	
		/// <summary>
		/// Same -9..99 range and 0.01 step as MTX_EPTI. For example, 100 is stored as 99, and
		/// -9.001 clamps to -9, which then passes the step test.
		/// </summary>
		public decimal MTX_EPTO   
		{
			set
			{
				decimal temp = value;
				if (temp > MTX_EPTO_Max) { temp = MTX_EPTO_Max; }        
				if (temp < MTX_EPTO_Min) { temp = MTX_EPTO_Min; }        
			
				if (IsValidMTX_EPTO(temp))
				{
					_MTX.MTX_EPTO = temp;
					OnPropertyChanged("MTX_EPTO");
				}
			}        
			get    { return _MTX.MTX_EPTO; }
		}
	
		/// <summary>
		/// Clamped to -999..9999, then step-checked like MTX_EPTI. For example, 12345 is stored as
		/// 9999, and 3.333 (3333 % 10 is 3) is dropped without an event.
		/// </summary>
		public decimal MTX_EPNO   
		{
			set
			{
				decimal temp = value;
				if (temp > MTX_EPNO_Max) { temp = MTX_EPNO_Max; }        
				if (temp < MTX_EPNO_Min) { temp = MTX_EPNO_Min; }        
			
				if (IsValidMTX_EPNO(temp))
				{
					_MTX.MTX_EPNO = temp;
					OnPropertyChanged("MTX_EPNO");
				}
			}        
			get    { return _MTX.MTX_EPNO; }
		}
	
		/// <summary>
		/// Its stored value becomes the character count that SetEPACommandPayload takes for MTX_OG,
		/// so a value that keeps a fraction after the step check is rounded there to a whole count.
		/// </summary>
		public decimal MTX_OGL   
		{
			set
			{
				decimal temp = value;
				if (temp > MTX_OGL_Max) { temp = MTX_OGL_Max; }        
				if (temp < MTX_OGL_Min) { temp = MTX_OGL_Min; }        
			
				if (IsValidMTX_OGL(temp))
				{
					_MTX.MTX_OGL = temp;
					OnPropertyChanged("MTX_OGL");
				}
			}        
			get    { return _MTX.MTX_OGL; }
		}
	
		/// <summary>
		/// Like MTX_IG, null or over-long input leaves the previous value and raises nothing.
		/// </summary>
		public string MTX_OG   
		{
			set
			{
				string temp = value;
			
				if (IsValidMTX_OG(temp))
				{
					_MTX.MTX_OG = temp;
					OnPropertyChanged("MTX_OG");
				}
			}        
			get    { return _MTX.MTX_OG; }
		}
	
		/// <summary>
		/// Length field read just before MTX_CPE in both payload forms. It uses the -999..9999
		/// clamp and the 0.01 step check.
		/// </summary>
		public decimal MTX_CPEL   
		{
			set
			{
				decimal temp = value;
				if (temp > MTX_CPEL_Max) { temp = MTX_CPEL_Max; }        
				if (temp < MTX_CPEL_Min) { temp = MTX_CPEL_Min; }        
			
				if (IsValidMTX_CPEL(temp))
				{
					_MTX.MTX_CPEL = temp;
					OnPropertyChanged("MTX_CPEL");
				}
			}        
			get    { return _MTX.MTX_CPEL; }
		}
	
		/// <summary>
		/// Accepted when non-null and at most 8192 characters. GetEPAMatrixString writes this
		/// string as its fifth column.
		/// </summary>
		public string MTX_CPE   
		{
			set
			{
				string temp = value;
			
				if (IsValidMTX_CPE(temp))
				{
					_MTX.MTX_CPE = temp;
					OnPropertyChanged("MTX_CPE");
				}
			}        
			get    { return _MTX.MTX_CPE; }
		}
	
		/// <summary>
		/// Length field that precedes MTX_CPAT. Clamping keeps it within -999..9999 before the step
		/// check.
		/// </summary>
		public decimal MTX_CPATL   
		{
			set
			{
				decimal temp = value;
				if (temp > MTX_CPATL_Max) { temp = MTX_CPATL_Max; }        
				if (temp < MTX_CPATL_Min) { temp = MTX_CPATL_Min; }        
			
				if (IsValidMTX_CPATL(temp))
				{
					_MTX.MTX_CPATL = temp;
					OnPropertyChanged("MTX_CPATL");
				}
			}        
			get    { return _MTX.MTX_CPATL; }
		}
	
		/// <summary>
		/// Written as the sixth column of GetEPAMatrixString. A rejected value keeps the earlier
		/// string.
		/// </summary>
		public string MTX_CPAT   
		{
			set
			{
				string temp = value;
			
				if (IsValidMTX_CPAT(temp))
				{
					_MTX.MTX_CPAT = temp;
					OnPropertyChanged("MTX_CPAT");
				}
			}        
			get    { return _MTX.MTX_CPAT; }
		}
	
		/// <summary>
		/// Length field that precedes MTX_CPAV. Same clamp and step rules as the other length
		/// fields.
		/// </summary>
		public decimal MTX_CPAVL   
		{
			set
			{
				decimal temp = value;
				if (temp > MTX_CPAVL_Max) { temp = MTX_CPAVL_Max; }        
				if (temp < MTX_CPAVL_Min) { temp = MTX_CPAVL_Min; }        
			
				if (IsValidMTX_CPAVL(temp))
				{
					_MTX.MTX_CPAVL = temp;
					OnPropertyChanged("MTX_CPAVL");
				}
			}        
			get    { return _MTX.MTX_CPAVL; }
		}
	
		/// <summary>
		/// Last column of GetEPAMatrixString. Null or text over 8192 characters is dropped.
		/// </summary>
		public string MTX_CPAV   
		{
			set
			{
				string temp = value;
			
				if (IsValidMTX_CPAV(temp))
				{
					_MTX.MTX_CPAV = temp;
					OnPropertyChanged("MTX_CPAV");
				}
			}        
			get    { return _MTX.MTX_CPAV; }
		}
	
		/// <summary>
		/// Length field that precedes MTX_MSG, the final field of both the binary layout's MTX_
		/// part and the command text.
		/// </summary>
		public decimal MTX_MSGL   
		{
			set
			{
				decimal temp = value;
				if (temp > MTX_MSGL_Max) { temp = MTX_MSGL_Max; }        
				if (temp < MTX_MSGL_Min) { temp = MTX_MSGL_Min; }        
			
				if (IsValidMTX_MSGL(temp))
				{
					_MTX.MTX_MSGL = temp;
					OnPropertyChanged("MTX_MSGL");
				}
			}        
			get    { return _MTX.MTX_MSGL; }
		}
	
		/// <summary>
		/// Last string of the command text, so SetEPACommandPayload stops right after reading it.
		/// </summary>
		public string MTX_MSG   
		{
			set
			{
				string temp = value;
			
				if (IsValidMTX_MSG(temp))
				{
					_MTX.MTX_MSG = temp;
					OnPropertyChanged("MTX_MSG");
				}
			}        
			get    { return _MTX.MTX_MSG; }
		}
	
		/// <summary>
		/// Input above 4294967040 is clamped to it, so 4294967295 is stored as 4294967040. With a
		/// step of 1, every clamped value then passes IsValidID, so an ID write always stores and
		/// notifies.
		/// </summary>
		public UInt32 ID   
		{
			set
			{
				UInt32 temp = value;
				if (temp > ID_Max) { temp = ID_Max; }        
				if (temp < ID_Min) { temp = ID_Min; }        
			
				if (IsValidID(temp))
				{
					_MTX.ID = temp;
					OnPropertyChanged("ID");
				}
			}        
			get    { return _MTX.ID; }
		}

		/// <summary>
		/// Not clamped. Null, or a string longer than 255 characters, is dropped without an event.
		/// </summary>
		public string Label
		{
			set
			{
				string temp = value;
				if (IsValidLabel(temp))
				{
					_MTX.Label = temp;
					OnPropertyChanged("Label");
				}
			}
			get { return _MTX.Label; }
		}

		#endregion
	
		#region Class_Constants
		/// <summary>
		/// MTX_EPTI_Max and MTX_EPTI_Min are what the MTX_EPTI setter clamps to. IsValidMTX_EPTI
		/// reads the same constants, so changing MTX_EPTI_maximum or MTX_EPTI_minimum moves both
		/// the clamp and the range test.
		/// </summary>
		public static decimal MTX_EPTI_Max
		{
			get
			{
				return MTX_EPTI_maximum;
			}
		}
		public static decimal MTX_EPTI_Min
		{
			get
			{
				return MTX_EPTI_minimum;
			}
		}
		/// <summary>
		/// Applied by SetDefaultValues. Its scale of three decimals is why a freshly reset MTX_EPTI
		/// formats as "0.000" in the text outputs.
		/// </summary>
		public static decimal MTX_EPTI_Default
		{
			get
			{
				return MTX_EPTI_defaultValue;
			}
		}
		/// <summary>
		/// IsValidMTX_EPTI scales this by 1000, giving a step of 10 thousandths. An increment below
		/// 0.0005 would scale to 0 and make the long modulo there throw DivideByZeroException.
		/// </summary>
		public static decimal MTX_EPTI_Increment
		{
			get
			{
				return MTX_EPTI_increment;
			}
		}
		public static byte MTX_EPTI_Precision
		{
			get
			{
				return MTX_EPTI_precision;
			}
		}
		public static bool MTX_EPTI_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_EPTI_ArrayCount
		{
			get
			{
				return MTX_EPTI_arrayCount;
			}
		}
		public static string MTX_EPTI_Description
		{
			get
			{
				return MTX_EPTI_description;
			}
		}
		/// <summary>
		/// Matches the parameter index that GetEPAConfigString writes on the MTX_EPTI line and the
		/// case that GetEPAMacroString selects for it, both 0.
		/// </summary>
		public static UInt32 MTX_EPTI_ParameterNumber
		{
			get
			{
				return MTX_EPTI_parameterNumber;
			}
		}
		/// <summary>
		/// A width of 2 for MTX_EPTI. It is passed as the field width to C1Packet by the two
		/// command payload methods and added into GetEPAPayloadLength's total.
		/// </summary>
		public static UInt32 MTX_EPTI_MaxParameterSize
		{
			get
			{
				return MTX_EPTI_maximumParameterSize;
			}
		}
		public static UInt32 MTX_EPTI_PropertyID
		{
			get
			{
				return MTX_EPTI_propertyID;
			}
		}
	
		public static decimal MTX_EPNI_Max
		{
			get
			{
				return MTX_EPNI_maximum;
			}
		}
		public static decimal MTX_EPNI_Min
		{
			get
			{
				return MTX_EPNI_minimum;
			}
		}
		public static decimal MTX_EPNI_Default
		{
			get
			{
				return MTX_EPNI_defaultValue;
			}
		}
		public static decimal MTX_EPNI_Increment
		{
			get
			{
				return MTX_EPNI_increment;
			}
		}
		public static byte MTX_EPNI_Precision
		{
			get
			{
				return MTX_EPNI_precision;
			}
		}
		public static bool MTX_EPNI_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_EPNI_ArrayCount
		{
			get
			{
				return MTX_EPNI_arrayCount;
			}
		}
		public static string MTX_EPNI_Description
		{
			get
			{
				return MTX_EPNI_description;
			}
		}
		public static UInt32 MTX_EPNI_ParameterNumber
		{
			get
			{
				return MTX_EPNI_parameterNumber;
			}
		}
		public static UInt32 MTX_EPNI_MaxParameterSize
		{
			get
			{
				return MTX_EPNI_maximumParameterSize;
			}
		}
		public static UInt32 MTX_EPNI_PropertyID
		{
			get
			{
				return MTX_EPNI_propertyID;
			}
		}
	
		/// <summary>
		/// Bounds for MTX_IGL's clamp, the same -999..9999 pair the other length fields use.
		/// </summary>
		public static decimal MTX_IGL_Max
		{
			get
			{
				return MTX_IGL_maximum;
			}
		}
		public static decimal MTX_IGL_Min
		{
			get
			{
				return MTX_IGL_minimum;
			}
		}
		public static decimal MTX_IGL_Default
		{
			get
			{
				return MTX_IGL_defaultValue;
			}
		}
		public static decimal MTX_IGL_Increment
		{
			get
			{
				return MTX_IGL_increment;
			}
		}
		public static byte MTX_IGL_Precision
		{
			get
			{
				return MTX_IGL_precision;
			}
		}
		public static bool MTX_IGL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_IGL_ArrayCount
		{
			get
			{
				return MTX_IGL_arrayCount;
			}
		}
		public static string MTX_IGL_Description
		{
			get
			{
				return MTX_IGL_description;
			}
		}
		public static UInt32 MTX_IGL_ParameterNumber
		{
			get
			{
				return MTX_IGL_parameterNumber;
			}
		}
		public static UInt32 MTX_IGL_MaxParameterSize
		{
			get
			{
				return MTX_IGL_maximumParameterSize;
			}
		}
		public static UInt32 MTX_IGL_PropertyID
		{
			get
			{
				return MTX_IGL_propertyID;
			}
		}
	
		/// <summary>
		/// For the string fields, _Max and _Min are character-count bounds that IsValidMTX_IG
		/// compares with the string's Length, not value bounds.
		/// </summary>
		public static UInt32 MTX_IG_Max
		{
			get
			{
				return MTX_IG_maximum;
			}
		}
		public static UInt32 MTX_IG_Min
		{
			get
			{
				return MTX_IG_minimum;
			}
		}
		/// <summary>
		/// A number (0), not a string. SetDefaultValues resets MTX_IG to "" directly instead of
		/// reading this.
		/// </summary>
		public static UInt32 MTX_IG_Default
		{
			get
			{
				return MTX_IG_defaultValue;
			}
		}
		public static UInt32 MTX_IG_Increment
		{
			get
			{
				return MTX_IG_increment;
			}
		}
		public static byte MTX_IG_Precision
		{
			get
			{
				return MTX_IG_precision;
			}
		}
		public static bool MTX_IG_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_IG_ArrayCount
		{
			get
			{
				return MTX_IG_arrayCount;
			}
		}
		public static string MTX_IG_Description
		{
			get
			{
				return MTX_IG_description;
			}
		}
		/// <summary>
		/// Parameter index 3, the one GetEPAConfigString writes on the MTX_IG line.
		/// </summary>
		public static UInt32 MTX_IG_ParameterNumber
		{
			get
			{
				return MTX_IG_parameterNumber;
			}
		}
		/// <summary>
		/// 0 for every string field, so strings add nothing to the GetEPAPayloadLength total.
		/// </summary>
		public static UInt32 MTX_IG_MaxParameterSize
		{
			get
			{
				return MTX_IG_maximumParameterSize;
			}
		}
		public static UInt32 MTX_IG_PropertyID
		{
			get
			{
				return MTX_IG_propertyID;
			}
		}
	
		/// <summary>
		/// The input and output type fields share the -9..99 range, while the other numeric fields
		/// use -999..9999.
		/// </summary>
		public static decimal MTX_EPTO_Max
		{
			get
			{
				return MTX_EPTO_maximum;
			}
		}
		public static decimal MTX_EPTO_Min
		{
			get
			{
				return MTX_EPTO_minimum;
			}
		}
		public static decimal MTX_EPTO_Default
		{
			get
			{
				return MTX_EPTO_defaultValue;
			}
		}
		public static decimal MTX_EPTO_Increment
		{
			get
			{
				return MTX_EPTO_increment;
			}
		}
		public static byte MTX_EPTO_Precision
		{
			get
			{
				return MTX_EPTO_precision;
			}
		}
		public static bool MTX_EPTO_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_EPTO_ArrayCount
		{
			get
			{
				return MTX_EPTO_arrayCount;
			}
		}
		public static string MTX_EPTO_Description
		{
			get
			{
				return MTX_EPTO_description;
			}
		}
		public static UInt32 MTX_EPTO_ParameterNumber
		{
			get
			{
				return MTX_EPTO_parameterNumber;
			}
		}
		public static UInt32 MTX_EPTO_MaxParameterSize
		{
			get
			{
				return MTX_EPTO_maximumParameterSize;
			}
		}
		public static UInt32 MTX_EPTO_PropertyID
		{
			get
			{
				return MTX_EPTO_propertyID;
			}
		}
	
		/// <summary>
		/// Bounds for the MTX_EPNO clamp, mirroring those of MTX_EPNI.
		/// </summary>
		public static decimal MTX_EPNO_Max
		{
			get
			{
				return MTX_EPNO_maximum;
			}
		}
		public static decimal MTX_EPNO_Min
		{
			get
			{
				return MTX_EPNO_minimum;
			}
		}
		public static decimal MTX_EPNO_Default
		{
			get
			{
				return MTX_EPNO_defaultValue;
			}
		}
		public static decimal MTX_EPNO_Increment
		{
			get
			{
				return MTX_EPNO_increment;
			}
		}
		public static byte MTX_EPNO_Precision
		{
			get
			{
				return MTX_EPNO_precision;
			}
		}
		public static bool MTX_EPNO_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_EPNO_ArrayCount
		{
			get
			{
				return MTX_EPNO_arrayCount;
			}
		}
		public static string MTX_EPNO_Description
		{
			get
			{
				return MTX_EPNO_description;
			}
		}
		public static UInt32 MTX_EPNO_ParameterNumber
		{
			get
			{
				return MTX_EPNO_parameterNumber;
			}
		}
		public static UInt32 MTX_EPNO_MaxParameterSize
		{
			get
			{
				return MTX_EPNO_maximumParameterSize;
			}
		}
		public static UInt32 MTX_EPNO_PropertyID
		{
			get
			{
				return MTX_EPNO_propertyID;
			}
		}

		/// <summary>
		/// Bounds for the MTX_OGL clamp. A clamped length of -999 would still reach
		/// SetEPACommandPayload as a negative Substring count.
		/// </summary>
		public static decimal MTX_OGL_Max
		{
			get
			{
				return MTX_OGL_maximum;
			}
		}
		public static decimal MTX_OGL_Min
		{
			get
			{
				return MTX_OGL_minimum;
			}
		}
		public static decimal MTX_OGL_Default
		{
			get
			{
				return MTX_OGL_defaultValue;
			}
		}
		public static decimal MTX_OGL_Increment
		{
			get
			{
				return MTX_OGL_increment;
			}
		}
		public static byte MTX_OGL_Precision
		{
			get
			{
				return MTX_OGL_precision;
			}
		}
		public static bool MTX_OGL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_OGL_ArrayCount
		{
			get
			{
				return MTX_OGL_arrayCount;
			}
		}
		public static string MTX_OGL_Description
		{
			get
			{
				return MTX_OGL_description;
			}
		}
		public static UInt32 MTX_OGL_ParameterNumber
		{
			get
			{
				return MTX_OGL_parameterNumber;
			}
		}
		public static UInt32 MTX_OGL_MaxParameterSize
		{
			get
			{
				return MTX_OGL_maximumParameterSize;
			}
		}
		public static UInt32 MTX_OGL_PropertyID
		{
			get
			{
				return MTX_OGL_propertyID;
			}
		}
	
		/// <summary>
		/// The 8192-character limit for MTX_OG, enforced by IsValidMTX_OG.
		/// </summary>
		public static UInt32 MTX_OG_Max
		{
			get
			{
				return MTX_OG_maximum;
			}
		}
		public static UInt32 MTX_OG_Min
		{
			get
			{
				return MTX_OG_minimum;
			}
		}
		public static UInt32 MTX_OG_Default
		{
			get
			{
				return MTX_OG_defaultValue;
			}
		}
		public static UInt32 MTX_OG_Increment
		{
			get
			{
				return MTX_OG_increment;
			}
		}
		public static byte MTX_OG_Precision
		{
			get
			{
				return MTX_OG_precision;
			}
		}
		public static bool MTX_OG_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_OG_ArrayCount
		{
			get
			{
				return MTX_OG_arrayCount;
			}
		}
		public static string MTX_OG_Description
		{
			get
			{
				return MTX_OG_description;
			}
		}
		public static UInt32 MTX_OG_ParameterNumber
		{
			get
			{
				return MTX_OG_parameterNumber;
			}
		}
		public static UInt32 MTX_OG_MaxParameterSize
		{
			get
			{
				return MTX_OG_maximumParameterSize;
			}
		}
		public static UInt32 MTX_OG_PropertyID
		{
			get
			{
				return MTX_OG_propertyID;
			}
		}
	
		/// <summary>
		/// Bounds for the MTX_CPEL clamp.
		/// </summary>
		public static decimal MTX_CPEL_Max
		{
			get
			{
				return MTX_CPEL_maximum;
			}
		}
		public static decimal MTX_CPEL_Min
		{
			get
			{
				return MTX_CPEL_minimum;
			}
		}
		public static decimal MTX_CPEL_Default
		{
			get
			{
				return MTX_CPEL_defaultValue;
			}
		}
		public static decimal MTX_CPEL_Increment
		{
			get
			{
				return MTX_CPEL_increment;
			}
		}
		public static byte MTX_CPEL_Precision
		{
			get
			{
				return MTX_CPEL_precision;
			}
		}
		public static bool MTX_CPEL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_CPEL_ArrayCount
		{
			get
			{
				return MTX_CPEL_arrayCount;
			}
		}
		public static string MTX_CPEL_Description
		{
			get
			{
				return MTX_CPEL_description;
			}
		}
		public static UInt32 MTX_CPEL_ParameterNumber
		{
			get
			{
				return MTX_CPEL_parameterNumber;
			}
		}
		public static UInt32 MTX_CPEL_MaxParameterSize
		{
			get
			{
				return MTX_CPEL_maximumParameterSize;
			}
		}
		public static UInt32 MTX_CPEL_PropertyID
		{
			get
			{
				return MTX_CPEL_propertyID;
			}
		}
	
		/// <summary>
		/// The 8192-character limit for MTX_CPE.
		/// </summary>
		public static UInt32 MTX_CPE_Max
		{
			get
			{
				return MTX_CPE_maximum;
			}
		}
		public static UInt32 MTX_CPE_Min
		{
			get
			{
				return MTX_CPE_minimum;
			}
		}
		public static UInt32 MTX_CPE_Default
		{
			get
			{
				return MTX_CPE_defaultValue;
			}
		}
		public static UInt32 MTX_CPE_Increment
		{
			get
			{
				return MTX_CPE_increment;
			}
		}
		public static byte MTX_CPE_Precision
		{
			get
			{
				return MTX_CPE_precision;
			}
		}
		public static bool MTX_CPE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_CPE_ArrayCount
		{
			get
			{
				return MTX_CPE_arrayCount;
			}
		}
		public static string MTX_CPE_Description
		{
			get
			{
				return MTX_CPE_description;
			}
		}
		public static UInt32 MTX_CPE_ParameterNumber
		{
			get
			{
				return MTX_CPE_parameterNumber;
			}
		}
		public static UInt32 MTX_CPE_MaxParameterSize
		{
			get
			{
				return MTX_CPE_maximumParameterSize;
			}
		}
		public static UInt32 MTX_CPE_PropertyID
		{
			get
			{
				return MTX_CPE_propertyID;
			}
		}
	
		/// <summary>
		/// Bounds for the MTX_CPATL clamp.
		/// </summary>
		public static decimal MTX_CPATL_Max
		{
			get
			{
				return MTX_CPATL_maximum;
			}
		}
		public static decimal MTX_CPATL_Min
		{
			get
			{
				return MTX_CPATL_minimum;
			}
		}
		public static decimal MTX_CPATL_Default
		{
			get
			{
				return MTX_CPATL_defaultValue;
			}
		}
		public static decimal MTX_CPATL_Increment
		{
			get
			{
				return MTX_CPATL_increment;
			}
		}
		public static byte MTX_CPATL_Precision
		{
			get
			{
				return MTX_CPATL_precision;
			}
		}
		public static bool MTX_CPATL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_CPATL_ArrayCount
		{
			get
			{
				return MTX_CPATL_arrayCount;
			}
		}
		public static string MTX_CPATL_Description
		{
			get
			{
				return MTX_CPATL_description;
			}
		}
		public static UInt32 MTX_CPATL_ParameterNumber
		{
			get
			{
				return MTX_CPATL_parameterNumber;
			}
		}
		public static UInt32 MTX_CPATL_MaxParameterSize
		{
			get
			{
				return MTX_CPATL_maximumParameterSize;
			}
		}
		public static UInt32 MTX_CPATL_PropertyID
		{
			get
			{
				return MTX_CPATL_propertyID;
			}
		}
	
		/// <summary>
		/// The 8192-character limit for MTX_CPAT.
		/// </summary>
		public static UInt32 MTX_CPAT_Max
		{
			get
			{
				return MTX_CPAT_maximum;
			}
		}
		public static UInt32 MTX_CPAT_Min
		{
			get
			{
				return MTX_CPAT_minimum;
			}
		}
		public static UInt32 MTX_CPAT_Default
		{
			get
			{
				return MTX_CPAT_defaultValue;
			}
		}
		public static UInt32 MTX_CPAT_Increment
		{
			get
			{
				return MTX_CPAT_increment;
			}
		}
		public static byte MTX_CPAT_Precision
		{
			get
			{
				return MTX_CPAT_precision;
			}
		}
		public static bool MTX_CPAT_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_CPAT_ArrayCount
		{
			get
			{
				return MTX_CPAT_arrayCount;
			}
		}
		public static string MTX_CPAT_Description
		{
			get
			{
				return MTX_CPAT_description;
			}
		}
		public static UInt32 MTX_CPAT_ParameterNumber
		{
			get
			{
				return MTX_CPAT_parameterNumber;
			}
		}
		public static UInt32 MTX_CPAT_MaxParameterSize
		{
			get
			{
				return MTX_CPAT_maximumParameterSize;
			}
		}
		public static UInt32 MTX_CPAT_PropertyID
		{
			get
			{
				return MTX_CPAT_propertyID;
			}
		}
	
		/// <summary>
		/// Bounds for the MTX_CPAVL clamp.
		/// </summary>
		public static decimal MTX_CPAVL_Max
		{
			get
			{
				return MTX_CPAVL_maximum;
			}
		}
		public static decimal MTX_CPAVL_Min
		{
			get
			{
				return MTX_CPAVL_minimum;
			}
		}
		public static decimal MTX_CPAVL_Default
		{
			get
			{
				return MTX_CPAVL_defaultValue;
			}
		}
		public static decimal MTX_CPAVL_Increment
		{
			get
			{
				return MTX_CPAVL_increment;
			}
		}
		public static byte MTX_CPAVL_Precision
		{
			get
			{
				return MTX_CPAVL_precision;
			}
		}
		public static bool MTX_CPAVL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_CPAVL_ArrayCount
		{
			get
			{
				return MTX_CPAVL_arrayCount;
			}
		}
		public static string MTX_CPAVL_Description
		{
			get
			{
				return MTX_CPAVL_description;
			}
		}
		public static UInt32 MTX_CPAVL_ParameterNumber
		{
			get
			{
				return MTX_CPAVL_parameterNumber;
			}
		}
		public static UInt32 MTX_CPAVL_MaxParameterSize
		{
			get
			{
				return MTX_CPAVL_maximumParameterSize;
			}
		}
		public static UInt32 MTX_CPAVL_PropertyID
		{
			get
			{
				return MTX_CPAVL_propertyID;
			}
		}
	
		/// <summary>
		/// The 8192-character limit for MTX_CPAV.
		/// </summary>
		public static UInt32 MTX_CPAV_Max
		{
			get
			{
				return MTX_CPAV_maximum;
			}
		}
		public static UInt32 MTX_CPAV_Min
		{
			get
			{
				return MTX_CPAV_minimum;
			}
		}
		public static UInt32 MTX_CPAV_Default
		{
			get
			{
				return MTX_CPAV_defaultValue;
			}
		}
		public static UInt32 MTX_CPAV_Increment
		{
			get
			{
				return MTX_CPAV_increment;
			}
		}
		public static byte MTX_CPAV_Precision
		{
			get
			{
				return MTX_CPAV_precision;
			}
		}
		public static bool MTX_CPAV_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_CPAV_ArrayCount
		{
			get
			{
				return MTX_CPAV_arrayCount;
			}
		}
		public static string MTX_CPAV_Description
		{
			get
			{
				return MTX_CPAV_description;
			}
		}
		public static UInt32 MTX_CPAV_ParameterNumber
		{
			get
			{
				return MTX_CPAV_parameterNumber;
			}
		}
		public static UInt32 MTX_CPAV_MaxParameterSize
		{
			get
			{
				return MTX_CPAV_maximumParameterSize;
			}
		}
		public static UInt32 MTX_CPAV_PropertyID
		{
			get
			{
				return MTX_CPAV_propertyID;
			}
		}
	
		/// <summary>
		/// Bounds for the MTX_MSGL clamp.
		/// </summary>
		public static decimal MTX_MSGL_Max
		{
			get
			{
				return MTX_MSGL_maximum;
			}
		}
		public static decimal MTX_MSGL_Min
		{
			get
			{
				return MTX_MSGL_minimum;
			}
		}
		public static decimal MTX_MSGL_Default
		{
			get
			{
				return MTX_MSGL_defaultValue;
			}
		}
		public static decimal MTX_MSGL_Increment
		{
			get
			{
				return MTX_MSGL_increment;
			}
		}
		public static byte MTX_MSGL_Precision
		{
			get
			{
				return MTX_MSGL_precision;
			}
		}
		public static bool MTX_MSGL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_MSGL_ArrayCount
		{
			get
			{
				return MTX_MSGL_arrayCount;
			}
		}
		public static string MTX_MSGL_Description
		{
			get
			{
				return MTX_MSGL_description;
			}
		}
		public static UInt32 MTX_MSGL_ParameterNumber
		{
			get
			{
				return MTX_MSGL_parameterNumber;
			}
		}
		public static UInt32 MTX_MSGL_MaxParameterSize
		{
			get
			{
				return MTX_MSGL_maximumParameterSize;
			}
		}
		public static UInt32 MTX_MSGL_PropertyID
		{
			get
			{
				return MTX_MSGL_propertyID;
			}
		}
	
		/// <summary>
		/// The 8192-character limit for MTX_MSG.
		/// </summary>
		public static UInt32 MTX_MSG_Max
		{
			get
			{
				return MTX_MSG_maximum;
			}
		}
		public static UInt32 MTX_MSG_Min
		{
			get
			{
				return MTX_MSG_minimum;
			}
		}
		public static UInt32 MTX_MSG_Default
		{
			get
			{
				return MTX_MSG_defaultValue;
			}
		}
		public static UInt32 MTX_MSG_Increment
		{
			get
			{
				return MTX_MSG_increment;
			}
		}
		public static byte MTX_MSG_Precision
		{
			get
			{
				return MTX_MSG_precision;
			}
		}
		public static bool MTX_MSG_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 MTX_MSG_ArrayCount
		{
			get
			{
				return MTX_MSG_arrayCount;
			}
		}
		public static string MTX_MSG_Description
		{
			get
			{
				return MTX_MSG_description;
			}
		}
		public static UInt32 MTX_MSG_ParameterNumber
		{
			get
			{
				return MTX_MSG_parameterNumber;
			}
		}
		public static UInt32 MTX_MSG_MaxParameterSize
		{
			get
			{
				return MTX_MSG_maximumParameterSize;
			}
		}
		public static UInt32 MTX_MSG_PropertyID
		{
			get
			{
				return MTX_MSG_propertyID;
			}
		}
	
		/// <summary>
		/// The ID setter clamps to this, and IsValidID compares against the same constant after
		/// widening both values to Int64.
		/// </summary>
		public static UInt32 ID_Max
		{
			get
			{
				return ID_maximum;
			}
		}
		public static UInt32 ID_Min
		{
			get
			{
				return ID_minimum;
			}
		}
		public static UInt32 ID_Default
		{
			get
			{
				return ID_defaultValue;
			}
		}
		public static UInt32 ID_Increment
		{
			get
			{
				return ID_increment;
			}
		}
		public static byte ID_Precision
		{
			get
			{
				return ID_precision;
			}
		}
		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 ID_ArrayCount
		{
			get
			{
				return ID_arrayCount;
			}
		}
		public static string ID_Description
		{
			get
			{
				return ID_description;
			}
		}
		/// <summary>
		/// ID has parameter number 0, the same as MTX_EPTI. The config and macro strings use only
		/// the MTX_ indices, and the ID appears only in the line prefix.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return ID_parameterNumber;
			}
		}
		/// <summary>
		/// 0, so ID adds nothing to the GetEPAPayloadLength sum.
		/// </summary>
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return ID_maximumParameterSize;
			}
		}
		public static UInt32 ID_PropertyID
		{
			get
			{
				return ID_propertyID;
			}
		}
		/// <summary>
		/// The 255-character limit that IsValidLabel enforces.
		/// </summary>
		public static UInt32 Label_Max
		{
			get
			{
				return Label_maximum;
			}
		}
		public static UInt32 Label_Min
		{
			get
			{
				return Label_minimum;
			}
		}
		public static UInt32 Label_Default
		{
			get
			{
				return Label_defaultValue;
			}
		}
		public static UInt32 Label_Increment
		{
			get
			{
				return Label_increment;
			}
		}
		public static byte Label_Precision
		{
			get
			{
				return Label_precision;
			}
		}
		public static bool Label_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 Label_ArrayCount
		{
			get
			{
				return Label_arrayCount;
			}
		}
		public static string Label_Description
		{
			get
			{
				return Label_description;
			}
		}
		public static UInt32 Label_ParameterNumber
		{
			get
			{
				return Label_parameterNumber;
			}
		}
		public static UInt32 Label_MaxParameterSize
		{
			get
			{
				return Label_maximumParameterSize;
			}
		}
		public static UInt32 Label_PropertyID
		{
			get
			{
				return Label_propertyID;
			}
		}

		#endregion

		#region Class_Constants_Private
		/// <summary>
		/// The width of the slot each decimal takes in the binary payload. GetPayloadData writes a
		/// 4-byte float at the start of the slot and leaves the other 12 bytes zero. SetPayloadData
		/// steps by the same width, so both sides must change together.
		/// </summary>
		private const UInt32 payloadNumberSize = 16;
		/// <summary>
		/// The byte count BitConverter produces for a UInt32, used to step over the ID in both
		/// binary methods.
		/// </summary>
		private const UInt32 payloadIDSize = 4;

		/// <summary>
		/// MTX_EPTI accepts -9 to 99 in steps of 0.01. Validation checks this as whole thousandths,
		/// so -9000 to 99000 in steps of 10.
		/// </summary>
		private const decimal MTX_EPTI_maximum = 99.000m;
		private const decimal MTX_EPTI_minimum = -9.000m;
		private const decimal MTX_EPTI_defaultValue = 0.000m;
		private const decimal MTX_EPTI_increment = 0.010m;
		private const byte MTX_EPTI_precision = 1;
		private const UInt32 MTX_EPTI_arrayCount = 0;
		private const string MTX_EPTI_description = "End Point Type Input";
		/// <summary>
		/// The sixteen MTX_ parameter numbers run from 0 to 15 in field order, the same order the
		/// config lines, macro cases and both payload forms use.
		/// </summary>
		private const UInt32 MTX_EPTI_parameterNumber = 0;
		/// <summary>
		/// The per-field widths sum to 36 in GetEPAPayloadLength: 2 each for the two type fields
		/// and 4 for each of the other eight numbers.
		/// </summary>
		private const UInt32 MTX_EPTI_maximumParameterSize = 2;
		private const UInt32 MTX_EPTI_propertyID = 1266;

		/// <summary>
		/// The number and length fields share the range -999 to 9999 with a 0.01 step.
		/// </summary>
		private const decimal MTX_EPNI_maximum = 9999.000m;
		private const decimal MTX_EPNI_minimum = -999.000m;
		private const decimal MTX_EPNI_defaultValue = 0.000m;
		private const decimal MTX_EPNI_increment = 0.010m;
		private const byte MTX_EPNI_precision = 1;
		private const UInt32 MTX_EPNI_arrayCount = 0;
		private const string MTX_EPNI_description = "End Point Number Input";
		private const UInt32 MTX_EPNI_parameterNumber = 1;
		private const UInt32 MTX_EPNI_maximumParameterSize = 4;
		private const UInt32 MTX_EPNI_propertyID = 1267;

		private const decimal MTX_IGL_maximum = 9999.000m;
		private const decimal MTX_IGL_minimum = -999.000m;
		private const decimal MTX_IGL_defaultValue = 0.000m;
		private const decimal MTX_IGL_increment = 0.010m;
		private const byte MTX_IGL_precision = 1;
		private const UInt32 MTX_IGL_arrayCount = 0;
		private const string MTX_IGL_description = "Input Group Length";
		private const UInt32 MTX_IGL_parameterNumber = 2;
		private const UInt32 MTX_IGL_maximumParameterSize = 4;
		private const UInt32 MTX_IGL_propertyID = 1268;

		/// <summary>
		/// The maximum number of characters for MTX_IG, not a numeric bound; the minimum of 0
		/// allows an empty string.
		/// </summary>
		private const UInt32 MTX_IG_maximum = 8192;
		private const UInt32 MTX_IG_minimum = 0;
		private const UInt32 MTX_IG_defaultValue = 0;
		private const UInt32 MTX_IG_increment = 1;
		private const byte MTX_IG_precision = 1;
		private const UInt32 MTX_IG_arrayCount = 0;
		private const string MTX_IG_description = "Input Group";
		private const UInt32 MTX_IG_parameterNumber = 3;
		private const UInt32 MTX_IG_maximumParameterSize = 0;
		private const UInt32 MTX_IG_propertyID = 1269;

		private const decimal MTX_EPTO_maximum = 99.000m;
		private const decimal MTX_EPTO_minimum = -9.000m;
		private const decimal MTX_EPTO_defaultValue = 0.000m;
		private const decimal MTX_EPTO_increment = 0.010m;
		private const byte MTX_EPTO_precision = 1;
		private const UInt32 MTX_EPTO_arrayCount = 0;
		private const string MTX_EPTO_description = "End Point Type Output";
		private const UInt32 MTX_EPTO_parameterNumber = 4;
		private const UInt32 MTX_EPTO_maximumParameterSize = 2;
		private const UInt32 MTX_EPTO_propertyID = 1270;

		private const decimal MTX_EPNO_maximum = 9999.000m;
		private const decimal MTX_EPNO_minimum = -999.000m;
		private const decimal MTX_EPNO_defaultValue = 0.000m;
		private const decimal MTX_EPNO_increment = 0.010m;
		private const byte MTX_EPNO_precision = 1;
		private const UInt32 MTX_EPNO_arrayCount = 0;
		private const string MTX_EPNO_description = "End Point Number Output";
		private const UInt32 MTX_EPNO_parameterNumber = 5;
		private const UInt32 MTX_EPNO_maximumParameterSize = 4;
		private const UInt32 MTX_EPNO_propertyID = 1271;

		private const decimal MTX_OGL_maximum = 9999.000m;
		private const decimal MTX_OGL_minimum = -999.000m;
		private const decimal MTX_OGL_defaultValue = 0.000m;
		private const decimal MTX_OGL_increment = 0.010m;
		private const byte MTX_OGL_precision = 1;
		private const UInt32 MTX_OGL_arrayCount = 0;
		private const string MTX_OGL_description = "Output Group Length";
		private const UInt32 MTX_OGL_parameterNumber = 6;
		private const UInt32 MTX_OGL_maximumParameterSize = 4;
		private const UInt32 MTX_OGL_propertyID = 1272;

		private const UInt32 MTX_OG_maximum = 8192;
		private const UInt32 MTX_OG_minimum = 0;
		private const UInt32 MTX_OG_defaultValue = 0;
		private const UInt32 MTX_OG_increment = 1;
		private const byte MTX_OG_precision = 1;
		private const UInt32 MTX_OG_arrayCount = 0;
		private const string MTX_OG_description = "Output Group";
		private const UInt32 MTX_OG_parameterNumber = 7;
		private const UInt32 MTX_OG_maximumParameterSize = 0;
		private const UInt32 MTX_OG_propertyID = 1273;

		private const decimal MTX_CPEL_maximum = 9999.000m;
		private const decimal MTX_CPEL_minimum = -999.000m;
		private const decimal MTX_CPEL_defaultValue = 0.000m;
		private const decimal MTX_CPEL_increment = 0.010m;
		private const byte MTX_CPEL_precision = 1;
		private const UInt32 MTX_CPEL_arrayCount = 0;
		private const string MTX_CPEL_description = "Cross Point Enable Length";
		private const UInt32 MTX_CPEL_parameterNumber = 8;
		private const UInt32 MTX_CPEL_maximumParameterSize = 4;
		private const UInt32 MTX_CPEL_propertyID = 1274;

		private const UInt32 MTX_CPE_maximum = 8192;
		private const UInt32 MTX_CPE_minimum = 0;
		private const UInt32 MTX_CPE_defaultValue = 0;
		private const UInt32 MTX_CPE_increment = 1;
		private const byte MTX_CPE_precision = 1;
		private const UInt32 MTX_CPE_arrayCount = 0;
		private const string MTX_CPE_description = "Cross Point Enable";
		private const UInt32 MTX_CPE_parameterNumber = 9;
		private const UInt32 MTX_CPE_maximumParameterSize = 0;
		private const UInt32 MTX_CPE_propertyID = 1275;

		private const decimal MTX_CPATL_maximum = 9999.000m;
		private const decimal MTX_CPATL_minimum = -999.000m;
		private const decimal MTX_CPATL_defaultValue = 0.000m;
		private const decimal MTX_CPATL_increment = 0.010m;
		private const byte MTX_CPATL_precision = 1;
		private const UInt32 MTX_CPATL_arrayCount = 0;
		private const string MTX_CPATL_description = "Cross Point Attenuation Type Length";
		private const UInt32 MTX_CPATL_parameterNumber = 10;
		private const UInt32 MTX_CPATL_maximumParameterSize = 4;
		private const UInt32 MTX_CPATL_propertyID = 1276;

		private const UInt32 MTX_CPAT_maximum = 8192;
		private const UInt32 MTX_CPAT_minimum = 0;
		private const UInt32 MTX_CPAT_defaultValue = 0;
		private const UInt32 MTX_CPAT_increment = 1;
		private const byte MTX_CPAT_precision = 1;
		private const UInt32 MTX_CPAT_arrayCount = 0;
		private const string MTX_CPAT_description = "Cross Point Attenuation Type";
		private const UInt32 MTX_CPAT_parameterNumber = 11;
		private const UInt32 MTX_CPAT_maximumParameterSize = 0;
		private const UInt32 MTX_CPAT_propertyID = 1277;

		private const decimal MTX_CPAVL_maximum = 9999.000m;
		private const decimal MTX_CPAVL_minimum = -999.000m;
		private const decimal MTX_CPAVL_defaultValue = 0.000m;
		private const decimal MTX_CPAVL_increment = 0.010m;
		private const byte MTX_CPAVL_precision = 1;
		private const UInt32 MTX_CPAVL_arrayCount = 0;
		private const string MTX_CPAVL_description = "Cross Point Attenuation Value Length";
		private const UInt32 MTX_CPAVL_parameterNumber = 12;
		private const UInt32 MTX_CPAVL_maximumParameterSize = 4;
		private const UInt32 MTX_CPAVL_propertyID = 1278;

		private const UInt32 MTX_CPAV_maximum = 8192;
		private const UInt32 MTX_CPAV_minimum = 0;
		private const UInt32 MTX_CPAV_defaultValue = 0;
		private const UInt32 MTX_CPAV_increment = 1;
		private const byte MTX_CPAV_precision = 1;
		private const UInt32 MTX_CPAV_arrayCount = 0;
		private const string MTX_CPAV_description = "Cross Point Attenuation Value";
		private const UInt32 MTX_CPAV_parameterNumber = 13;
		private const UInt32 MTX_CPAV_maximumParameterSize = 0;
		private const UInt32 MTX_CPAV_propertyID = 1279;

		private const decimal MTX_MSGL_maximum = 9999.000m;
		private const decimal MTX_MSGL_minimum = -999.000m;
		private const decimal MTX_MSGL_defaultValue = 0.000m;
		private const decimal MTX_MSGL_increment = 0.010m;
		private const byte MTX_MSGL_precision = 1;
		private const UInt32 MTX_MSGL_arrayCount = 0;
		private const string MTX_MSGL_description = "Message Length";
		private const UInt32 MTX_MSGL_parameterNumber = 14;
		private const UInt32 MTX_MSGL_maximumParameterSize = 4;
		private const UInt32 MTX_MSGL_propertyID = 1280;

		private const UInt32 MTX_MSG_maximum = 8192;
		private const UInt32 MTX_MSG_minimum = 0;
		private const UInt32 MTX_MSG_defaultValue = 0;
		private const UInt32 MTX_MSG_increment = 1;
		private const byte MTX_MSG_precision = 1;
		private const UInt32 MTX_MSG_arrayCount = 0;
		private const string MTX_MSG_description = "Message";
		private const UInt32 MTX_MSG_parameterNumber = 15;
		private const UInt32 MTX_MSG_maximumParameterSize = 0;
		private const UInt32 MTX_MSG_propertyID = 1281;

		/// <summary>
		/// Any ID up to this value is stored unchanged, and anything above it is clamped down to
		/// it.
		/// </summary>
		private const UInt32 ID_maximum = 4294967040;
		private const UInt32 ID_minimum = 0;
		private const UInt32 ID_defaultValue = 0;
		private const UInt32 ID_increment = 1;
		private const byte ID_precision = 1;
		private const UInt32 ID_arrayCount = 0;
		private const string ID_description = "";
		private const UInt32 ID_parameterNumber = 0;
		private const UInt32 ID_maximumParameterSize = 0;
		private const UInt32 ID_propertyID = 1582;

		/// <summary>
		/// The length bounds for Label: 0 to 255 characters.
		/// </summary>
		private const UInt32 Label_maximum = 255;
		private const UInt32 Label_minimum = 0;
		private const UInt32 Label_defaultValue = 0;
		private const UInt32 Label_increment = 1;
		private const byte Label_precision = 1;
		private const UInt32 Label_arrayCount = 0;
		private const string Label_description = "";
		private const UInt32 Label_parameterNumber = 0;
		private const UInt32 Label_maximumParameterSize = 0;
		private const UInt32 Label_propertyID = 65538;

		#endregion

		#region Class_Methods
		/// <summary>
		/// Each field is reset through its setter, so each raises its own PropertyChanged when a
		/// handler is attached and _SendNotification is on. The ten numeric defaults are 0.000m, so
		/// their text forms read "0.000" until replaced.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			MTX_EPTI = MTX_EPTI_Default;
			MTX_EPNI = MTX_EPNI_Default;
			MTX_IGL = MTX_IGL_Default;
			MTX_IG = "";
			MTX_EPTO = MTX_EPTO_Default;
			MTX_EPNO = MTX_EPNO_Default;
			MTX_OGL = MTX_OGL_Default;
			MTX_OG = "";
			MTX_CPEL = MTX_CPEL_Default;
			MTX_CPE = "";
			MTX_CPATL = MTX_CPATL_Default;
			MTX_CPAT = "";
			MTX_CPAVL = MTX_CPAVL_Default;
			MTX_CPAV = "";
			MTX_MSGL = MTX_MSGL_Default;
			MTX_MSG = "";
			ID = ID_Default;
			Label = "";
		}

		/// <summary>
		/// Copies field by field in declaration order, and each assignment raises its own event. ID
		/// is copied as well, unlike SetPayloadData with isCopy set. The source's values were
		/// stored through the same setters, so each passes the checks again.
		/// </summary>
		public void SetValues(MatrixConfiguration mtx)
		{
			MTX_EPTI = mtx.MTX_EPTI;
			MTX_EPNI = mtx.MTX_EPNI;
			MTX_IGL = mtx.MTX_IGL;
			MTX_IG = mtx.MTX_IG;
			MTX_EPTO = mtx.MTX_EPTO;
			MTX_EPNO = mtx.MTX_EPNO;
			MTX_OGL = mtx.MTX_OGL;
			MTX_OG = mtx.MTX_OG;
			MTX_CPEL = mtx.MTX_CPEL;
			MTX_CPE = mtx.MTX_CPE;
			MTX_CPATL = mtx.MTX_CPATL;
			MTX_CPAT = mtx.MTX_CPAT;
			MTX_CPAVL = mtx.MTX_CPAVL;
			MTX_CPAV = mtx.MTX_CPAV;
			MTX_MSGL = mtx.MTX_MSGL;
			MTX_MSG = mtx.MTX_MSG;
			ID = mtx.ID;
			Label = mtx.Label;
		}

		/// <summary>
		/// Compares the stored struct fields directly, not through the getters. Strings compare by
		/// content, and decimals by numeric value, so 1.5m equals 1.500m although their text forms
		/// differ. Returns false for null or for any object that is not a MatrixConfiguration or a
		/// subclass of it.
		/// </summary>
		public override bool Equals(Object other)
		{
			return (other is MatrixConfiguration) &&
				_MTX.MTX_EPTI == ((MatrixConfiguration)other)._MTX.MTX_EPTI &&
				_MTX.MTX_EPNI == ((MatrixConfiguration)other)._MTX.MTX_EPNI &&
				_MTX.MTX_IGL == ((MatrixConfiguration)other)._MTX.MTX_IGL &&
				_MTX.MTX_IG == ((MatrixConfiguration)other)._MTX.MTX_IG &&
				_MTX.MTX_EPTO == ((MatrixConfiguration)other)._MTX.MTX_EPTO &&
				_MTX.MTX_EPNO == ((MatrixConfiguration)other)._MTX.MTX_EPNO &&
				_MTX.MTX_OGL == ((MatrixConfiguration)other)._MTX.MTX_OGL &&
				_MTX.MTX_OG == ((MatrixConfiguration)other)._MTX.MTX_OG &&
				_MTX.MTX_CPEL == ((MatrixConfiguration)other)._MTX.MTX_CPEL &&
				_MTX.MTX_CPE == ((MatrixConfiguration)other)._MTX.MTX_CPE &&
				_MTX.MTX_CPATL == ((MatrixConfiguration)other)._MTX.MTX_CPATL &&
				_MTX.MTX_CPAT == ((MatrixConfiguration)other)._MTX.MTX_CPAT &&
				_MTX.MTX_CPAVL == ((MatrixConfiguration)other)._MTX.MTX_CPAVL &&
				_MTX.MTX_CPAV == ((MatrixConfiguration)other)._MTX.MTX_CPAV &&
				_MTX.MTX_MSGL == ((MatrixConfiguration)other)._MTX.MTX_MSGL &&
				_MTX.MTX_MSG == ((MatrixConfiguration)other)._MTX.MTX_MSG &&
				_MTX.ID == ((MatrixConfiguration)other)._MTX.ID &&
				_MTX.Label == ((MatrixConfiguration)other)._MTX.Label ;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public virtual bool IsValid()
		{
			return IsValidMTX_EPTI(_MTX.MTX_EPTI) ||
				IsValidMTX_EPNI(_MTX.MTX_EPNI) ||
				IsValidMTX_IGL(_MTX.MTX_IGL) ||
				IsValidMTX_IG(_MTX.MTX_IG) ||
				IsValidMTX_EPTO(_MTX.MTX_EPTO) ||
				IsValidMTX_EPNO(_MTX.MTX_EPNO) ||
				IsValidMTX_OGL(_MTX.MTX_OGL) ||
				IsValidMTX_OG(_MTX.MTX_OG) ||
				IsValidMTX_CPEL(_MTX.MTX_CPEL) ||
				IsValidMTX_CPE(_MTX.MTX_CPE) ||
				IsValidMTX_CPATL(_MTX.MTX_CPATL) ||
				IsValidMTX_CPAT(_MTX.MTX_CPAT) ||
				IsValidMTX_CPAVL(_MTX.MTX_CPAVL) ||
				IsValidMTX_CPAV(_MTX.MTX_CPAV) ||
				IsValidMTX_MSGL(_MTX.MTX_MSGL) ||
				IsValidMTX_MSG(_MTX.MTX_MSG) ||
				IsValidID(_MTX.ID) ||
				IsValidLabel(_MTX.Label);
		}

		/// <summary>
		/// Serializes every field, ID and Label included, into one byte array in fixed order,
		/// alternating number slots and nested string payloads. payload is initialised before the
		/// try, so the out value is always set. On any exception the method returns false, and
		/// payload.Payload may be missing or only partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retval = true;
			// Tags the payload with the MTX data type, which SetPayloadData checks before reading
			// anything.
			C1Packet.InitPayload (out payload, (UInt16)Constants.EDataType.MTX, 2);

			try
			{
				// Each string, Label included, is wrapped in its own nested payload before the
				// buffer is sized, because the total length needs each one's Header.PayloadLength.
				C1Packet.SPayload payloadMTX_IG = C1Packet.CreateStringPayload (_MTX.MTX_IG, 0);
				C1Packet.SPayload payloadMTX_OG = C1Packet.CreateStringPayload (_MTX.MTX_OG, 0);
				C1Packet.SPayload payloadMTX_CPE = C1Packet.CreateStringPayload (_MTX.MTX_CPE, 0);
				C1Packet.SPayload payloadMTX_CPAT = C1Packet.CreateStringPayload (_MTX.MTX_CPAT, 0);
				C1Packet.SPayload payloadMTX_CPAV = C1Packet.CreateStringPayload (_MTX.MTX_CPAV, 0);
				C1Packet.SPayload payloadMTX_MSG = C1Packet.CreateStringPayload (_MTX.MTX_MSG, 0);
				C1Packet.SPayload payloadLabel = C1Packet.CreateStringPayload (_MTX.Label, 0);
				UInt32 index = 0;
				// Ten number slots of 16 bytes (160 bytes), 4 bytes of ID, and the seven nested
				// string payload lengths. The terms follow the write order below, so adding a
				// field means changing both, and SetPayloadData as well.
				UInt32 length = (UInt32)(
					payloadNumberSize + 
					payloadNumberSize + 
					payloadNumberSize + 
					payloadMTX_IG.Header.PayloadLength + 
					payloadNumberSize + 
					payloadNumberSize + 
					payloadNumberSize + 
					payloadMTX_OG.Header.PayloadLength + 
					payloadNumberSize + 
					payloadMTX_CPE.Header.PayloadLength + 
					payloadNumberSize + 
					payloadMTX_CPAT.Header.PayloadLength + 
					payloadNumberSize + 
					payloadMTX_CPAV.Header.PayloadLength + 
					payloadNumberSize + 
					payloadMTX_MSG.Header.PayloadLength + 
					payloadIDSize + 
					payloadLabel.Header.PayloadLength 
					);
				// A new byte array is zero-filled, so the 12 unused bytes of each number slot go
				// out as zeros.
				payload.Payload = new byte[ length ];

				// Casting decimal to float keeps about seven significant digits. For example, 2.35
				// goes out as the nearest float, and SetPayloadData reads it back as 2.35, because
				// Convert.ToDecimal(float) rounds to seven digits. Byte order is the machine's, as
				// with every BitConverter call here.
				BitConverter.GetBytes((float)_MTX.MTX_EPTI).CopyTo(
					payload.Payload, index);
				index += payloadNumberSize;

				BitConverter.GetBytes((float)_MTX.MTX_EPNI).CopyTo(
					payload.Payload, index);
				index += payloadNumberSize;

				BitConverter.GetBytes((float)_MTX.MTX_IGL).CopyTo(
					payload.Payload, index);
				index += payloadNumberSize;

				// The index moves by the same Header.PayloadLength that was counted into length,
				// which keeps later writes inside the buffer.
				C1Packet.PayloadToByteArray(payloadMTX_IG).CopyTo(
					payload.Payload, index);
				index += payloadMTX_IG.Header.PayloadLength;

				BitConverter.GetBytes((float)_MTX.MTX_EPTO).CopyTo(
					payload.Payload, index);
				index += payloadNumberSize;

				BitConverter.GetBytes((float)_MTX.MTX_EPNO).CopyTo(
					payload.Payload, index);
				index += payloadNumberSize;

				BitConverter.GetBytes((float)_MTX.MTX_OGL).CopyTo(
					payload.Payload, index);
				index += payloadNumberSize;

				C1Packet.PayloadToByteArray(payloadMTX_OG).CopyTo(
					payload.Payload, index);
				index += payloadMTX_OG.Header.PayloadLength;

				BitConverter.GetBytes((float)_MTX.MTX_CPEL).CopyTo(
					payload.Payload, index);
				index += payloadNumberSize;

				C1Packet.PayloadToByteArray(payloadMTX_CPE).CopyTo(
					payload.Payload, index);
				index += payloadMTX_CPE.Header.PayloadLength;

				BitConverter.GetBytes((float)_MTX.MTX_CPATL).CopyTo(
					payload.Payload, index);
				index += payloadNumberSize;

				C1Packet.PayloadToByteArray(payloadMTX_CPAT).CopyTo(
					payload.Payload, index);
				index += payloadMTX_CPAT.Header.PayloadLength;

				BitConverter.GetBytes((float)_MTX.MTX_CPAVL).CopyTo(
					payload.Payload, index);
				index += payloadNumberSize;

				C1Packet.PayloadToByteArray(payloadMTX_CPAV).CopyTo(
					payload.Payload, index);
				index += payloadMTX_CPAV.Header.PayloadLength;

				BitConverter.GetBytes((float)_MTX.MTX_MSGL).CopyTo(
					payload.Payload, index);
				index += payloadNumberSize;

				C1Packet.PayloadToByteArray(payloadMTX_MSG).CopyTo(
					payload.Payload, index);
				index += payloadMTX_MSG.Header.PayloadLength;

				// The ID is written as its raw 4 bytes, with no 16-byte slot.
				BitConverter.GetBytes(_MTX.ID).CopyTo(
					payload.Payload, index);
				index += payloadIDSize;

				C1Packet.PayloadToByteArray(payloadLabel).CopyTo(
					payload.Payload, index);
				index += payloadLabel.Header.PayloadLength;

				// The header length is computed last, after all bytes are in place.
				C1Packet.CalculatePayloadLength (ref payload);
			}
			catch
			{
				retval =false;
			}
			return retval;
		}

		/// <summary>
		/// Reads fields in exactly the order GetPayloadData writes them. If the payload type is not
		/// MTX, it returns false without touching any field. isCopy keeps the current ID.
		/// sendNotifications set to false mutes the per-field events and replaces them with a
		/// single "MTX" event at the end.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
		{
			bool retval = true;
			if (payload.Header.PayloadType == (UInt16)Constants.EDataType.MTX)
			{
				try
				{
					// The flag is only lowered here when asked. With sendNotifications true it
					// stays on, and every setter below notifies.
					if (!sendNotifications)
						_SendNotification = false;
					UInt32 index = 0;
					// Each value goes through its setter after the float-to-decimal conversion. An
					// out-of-range number is clamped, and an off-step one such as 1.005 is
					// dropped, keeping the previous value.
					MTX_EPTI = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += payloadNumberSize;

					MTX_EPNI = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += payloadNumberSize;

					MTX_IGL = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += payloadNumberSize;

					// ByteArrayToPayload moves index past the nested payload through ref, so no
					// explicit step follows. The bytes are decoded as UTF-8.
					C1Packet.SPayload payloadMTX_IG = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					MTX_IG = System.Text.Encoding.UTF8.GetString(payloadMTX_IG.Payload);

					MTX_EPTO = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += payloadNumberSize;

					MTX_EPNO = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += payloadNumberSize;

					MTX_OGL = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += payloadNumberSize;

					C1Packet.SPayload payloadMTX_OG = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					MTX_OG = System.Text.Encoding.UTF8.GetString(payloadMTX_OG.Payload);

					MTX_CPEL = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += payloadNumberSize;

					C1Packet.SPayload payloadMTX_CPE = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					MTX_CPE = System.Text.Encoding.UTF8.GetString(payloadMTX_CPE.Payload);

					MTX_CPATL = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += payloadNumberSize;

					C1Packet.SPayload payloadMTX_CPAT = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					MTX_CPAT = System.Text.Encoding.UTF8.GetString(payloadMTX_CPAT.Payload);

					MTX_CPAVL = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += payloadNumberSize;

					C1Packet.SPayload payloadMTX_CPAV = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					MTX_CPAV = System.Text.Encoding.UTF8.GetString(payloadMTX_CPAV.Payload);

					MTX_MSGL = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (Int32)index));
					index += payloadNumberSize;

					C1Packet.SPayload payloadMTX_MSG = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					MTX_MSG = System.Text.Encoding.UTF8.GetString(payloadMTX_MSG.Payload);

					// With isCopy the stored ID is kept, but index still moves 4 bytes so Label is
					// read from the right place.
					if (!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (Int32)index);
					index += payloadIDSize;

					C1Packet.SPayload payloadLabel = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Label = System.Text.Encoding.UTF8.GetString(payloadLabel.Payload);

					// The flag is restored before raising "MTX" so that this event itself gets
					// through. Listeners then see one "MTX" name instead of the individual field
					// names.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("MTX");
					}
				}
				catch
				{
					// On failure the flag is turned back on, but fields assigned before the
					// exception keep their new values, and no "MTX" event is raised.
					_SendNotification = true;
					retval = false;
				}
			}
			else
			{
				// A payload of another type is refused as a whole.
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Builds the line prefix "0,&lt;ID&gt;," and delegates. For example, ID 5 gives "0,5,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;
			configBeginning = String.Format("{0},{1},", (UInt16)0, ID);
			GetEPAConfigString( configBeginning, ref configString);
		}

		/// <summary>
		/// Appends sixteen lines of prefix + "0," + parameter index + "," + value + CRLF. With
		/// prefix "0,5," and MTX_EPTI 1.5, the first line is "0,5,0,0,1.5". Decimal lines use the
		/// invariant culture, so the separator is always '.', while string values are inserted
		/// verbatim. ID and Label get no lines of their own.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// A decimal prints with its stored scale: the default 0.000m prints "0.000", while a
			// value read from a binary payload prints like "1.5".
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)0, MTX_EPTI );
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)1, MTX_EPNI );
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)2, MTX_IGL );
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)3, MTX_IG );
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)4, MTX_EPTO );
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)5, MTX_EPNO );
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)6, MTX_OGL );
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)7, MTX_OG );
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)8, MTX_CPEL );
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)9, MTX_CPE );
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)10, MTX_CPATL );
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)11, MTX_CPAT );
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)12, MTX_CPAVL );
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)13, MTX_CPAV );
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)14, MTX_MSGL );
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)0, (UInt16)15, MTX_MSG );
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this assigns rather than appends. For example, ID 12 yields
		/// "0,12".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", (UInt16)0, ID);
		}

		/// <summary>
		/// Answers only for sub-block 0 and parameter numbers 0 to 15, the same indices as the
		/// _parameterNumber constants. The result is "prefix,value" without the sub-block or
		/// parameter number: prefix "M", parameter 6 and MTX_OGL 4.000 give "M,4.000". Any other
		/// sub-block or parameter number leaves macrostring as passed in.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == (UInt16)0)
			{
				switch (parameterNumber)
				{
					case (UInt32)0:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_EPTI);
						break;
					case (UInt32)1:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_EPNI);
						break;
					case (UInt32)2:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_IGL);
						break;
					case (UInt32)3:
						macrostring = String.Format("{0},{1}", prefix, MTX_IG);
						break;
					case (UInt32)4:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_EPTO);
						break;
					case (UInt32)5:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_EPNO);
						break;
					case (UInt32)6:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_OGL);
						break;
					case (UInt32)7:
						macrostring = String.Format("{0},{1}", prefix, MTX_OG);
						break;
					case (UInt32)8:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_CPEL);
						break;
					case (UInt32)9:
						macrostring = String.Format("{0},{1}", prefix, MTX_CPE);
						break;
					case (UInt32)10:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_CPATL);
						break;
					case (UInt32)11:
						macrostring = String.Format("{0},{1}", prefix, MTX_CPAT);
						break;
					case (UInt32)12:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_CPAVL);
						break;
					case (UInt32)13:
						macrostring = String.Format("{0},{1}", prefix, MTX_CPAV);
						break;
					case (UInt32)14:
						macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_MSGL);
						break;
					case (UInt32)15:
						macrostring = String.Format("{0},{1}", prefix, MTX_MSG);
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Appends one comma-separated line of seven values: the four type and number decimals,
		/// then the MTX_CPE, MTX_CPAT and MTX_CPAV strings. With all defaults it reads
		/// "0.000,0.000,0.000,0.000,,," followed by CRLF. The lengths, groups, message, ID and
		/// Label are left out.
		/// </summary>
		public virtual void GetEPAMatrixString(ref string configString)
		{
			configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5},{6}\r\n", MTX_EPTI, MTX_EPNI, MTX_EPTO, MTX_EPNO, MTX_CPE, MTX_CPAT, MTX_CPAV);
		}

		/// <summary>
		/// Sums the per-field widths: 2+4+4+0+2+4+4+0+4+0+4+0+4+0+4+0+0 = 36, so the result is
		/// always "36". The strings and ID contribute nothing, so this covers only the fixed-width
		/// numeric fields of the command text.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 payloadLengthInt = MTX_EPTI_MaxParameterSize 
				+ MTX_EPNI_MaxParameterSize 
				+ MTX_IGL_MaxParameterSize 
				+ MTX_IG_MaxParameterSize 
				+ MTX_EPTO_MaxParameterSize 
				+ MTX_EPNO_MaxParameterSize 
				+ MTX_OGL_MaxParameterSize 
				+ MTX_OG_MaxParameterSize 
				+ MTX_CPEL_MaxParameterSize 
				+ MTX_CPE_MaxParameterSize 
				+ MTX_CPATL_MaxParameterSize 
				+ MTX_CPAT_MaxParameterSize 
				+ MTX_CPAVL_MaxParameterSize 
				+ MTX_CPAV_MaxParameterSize 
				+ MTX_MSGL_MaxParameterSize 
				+ MTX_MSG_MaxParameterSize 
				+ ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payloadLengthInt);
		}

		/// <summary>
		/// Builds the text form in the order SetEPACommandPayload reads it. Strings are appended
		/// raw, with no delimiter. The six length fields are written as stored and are not derived
		/// from the strings. MTX_IGL, MTX_OGL, MTX_CPEL, MTX_CPATL,
		/// MTX_CPAVL and MTX_MSGL must already equal the lengths of the
		/// strings that follow them, or the result will not parse back. ID and Label are not
		/// included. The text is appended to payload, so the caller clears it first.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The third argument is the character length of the decimal's current-culture text,
			// scale included. For example, the default 0.000 gives 5.
			payload += C1Packet.ConvertNumberToString(MTX_EPTI, MTX_EPTI_MaxParameterSize, MTX_EPTI.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MTX_EPNI, MTX_EPNI_MaxParameterSize, MTX_EPNI.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MTX_IGL, MTX_IGL_MaxParameterSize, MTX_IGL.ToString().Length);
			payload += MTX_IG;
			payload += C1Packet.ConvertNumberToString(MTX_EPTO, MTX_EPTO_MaxParameterSize, MTX_EPTO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MTX_EPNO, MTX_EPNO_MaxParameterSize, MTX_EPNO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MTX_OGL, MTX_OGL_MaxParameterSize, MTX_OGL.ToString().Length);
			payload += MTX_OG;
			payload += C1Packet.ConvertNumberToString(MTX_CPEL, MTX_CPEL_MaxParameterSize, MTX_CPEL.ToString().Length);
			payload += MTX_CPE;
			payload += C1Packet.ConvertNumberToString(MTX_CPATL, MTX_CPATL_MaxParameterSize, MTX_CPATL.ToString().Length);
			payload += MTX_CPAT;
			payload += C1Packet.ConvertNumberToString(MTX_CPAVL, MTX_CPAVL_MaxParameterSize, MTX_CPAVL.ToString().Length);
			payload += MTX_CPAV;
			payload += C1Packet.ConvertNumberToString(MTX_MSGL, MTX_MSGL_MaxParameterSize, MTX_MSGL.ToString().Length);
			payload += MTX_MSG;
		}

		/// <summary>
		/// Parses the text form field by field. ConvertStringToNumber moves parameterIndex past
		/// each number through ref. Each length field is stored first; the stored value, after
		/// clamping and the step check, is rounded by Convert.ToInt32 and used as the count of
		/// characters for the next string. A negative count, or one that runs past the end, throws
		/// ArgumentOutOfRangeException out of this method, and fields already set keep their new
		/// values. Every setter here raises its own event.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int parameterIndex = 0;
			MTX_EPTI = C1Packet.ConvertStringToNumber(payload, ref parameterIndex, MTX_EPTI_MaxParameterSize);
			MTX_EPNI = C1Packet.ConvertStringToNumber(payload, ref parameterIndex, MTX_EPNI_MaxParameterSize);
			MTX_IGL = C1Packet.ConvertStringToNumber(payload, ref parameterIndex, MTX_IGL_MaxParameterSize);
			int stringLength = 0;
			// If the setter dropped the parsed length, the previous MTX_IGL is used here instead.
			// Convert.ToInt32 rounds halves to even, so 2.5 becomes 2.
			stringLength = Convert.ToInt32(MTX_IGL);
			// The NUL characters are trimmed at both ends only after cutting, so parameterIndex
			// still moves by the full stringLength.
			MTX_IG = payload.Substring(parameterIndex, stringLength).Trim((Char)0);
			parameterIndex += stringLength;
			MTX_EPTO = C1Packet.ConvertStringToNumber(payload, ref parameterIndex, MTX_EPTO_MaxParameterSize);
			MTX_EPNO = C1Packet.ConvertStringToNumber(payload, ref parameterIndex, MTX_EPNO_MaxParameterSize);
			MTX_OGL = C1Packet.ConvertStringToNumber(payload, ref parameterIndex, MTX_OGL_MaxParameterSize);
			stringLength = Convert.ToInt32(MTX_OGL);
			// Same pattern as MTX_IG: take MTX_OGL characters, strip NUL padding, then move past
			// them.
			MTX_OG = payload.Substring(parameterIndex, stringLength).Trim((Char)0);
			parameterIndex += stringLength;
			MTX_CPEL = C1Packet.ConvertStringToNumber(payload, ref parameterIndex, MTX_CPEL_MaxParameterSize);
			stringLength = Convert.ToInt32(MTX_CPEL);
			MTX_CPE = payload.Substring(parameterIndex, stringLength).Trim((Char)0);
			parameterIndex += stringLength;
			MTX_CPATL = C1Packet.ConvertStringToNumber(payload, ref parameterIndex, MTX_CPATL_MaxParameterSize);
			stringLength = Convert.ToInt32(MTX_CPATL);
			MTX_CPAT = payload.Substring(parameterIndex, stringLength).Trim((Char)0);
			parameterIndex += stringLength;
			MTX_CPAVL = C1Packet.ConvertStringToNumber(payload, ref parameterIndex, MTX_CPAVL_MaxParameterSize);
			stringLength = Convert.ToInt32(MTX_CPAVL);
			MTX_CPAV = payload.Substring(parameterIndex, stringLength).Trim((Char)0);
			parameterIndex += stringLength;
			MTX_MSGL = C1Packet.ConvertStringToNumber(payload, ref parameterIndex, MTX_MSGL_MaxParameterSize);
			stringLength = Convert.ToInt32(MTX_MSGL);
			// The final string. Any text after its counted length is ignored.
			MTX_MSG = payload.Substring(parameterIndex, stringLength).Trim((Char)0);
			parameterIndex += stringLength;
		}

		#endregion

		#region Class_Methods_Private

		/// <summary>
		/// Scaling by 1000 turns the value into whole thousandths so the step test is an integer
		/// modulo. Convert.ToInt64 rounds halves to even, so 1.0004 becomes 1000 and passes.
		/// Negative values fail the same way: -1.005 gives -1005 % 10 = -5. The maximum is exempt
		/// from the step test. Called directly with a huge value, the multiply or the conversion
		/// would throw OverflowException, but the setters clamp first.
		/// </summary>
		protected bool IsValidMTX_EPTI(decimal mtx_epti)
		{
			bool returnValue = true;
			if (Convert.ToInt64(mtx_epti * 1000) < Convert.ToInt64(MTX_EPTI_minimum * 1000)
			 || Convert.ToInt64(mtx_epti * 1000) > Convert.ToInt64(MTX_EPTI_maximum * 1000))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(mtx_epti * 1000) % Convert.ToInt64(MTX_EPTI_increment * 1000) != 0)
			          && mtx_epti != MTX_EPTI_maximum )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// Same scheme with bounds of -999000 to 9999000 thousandths. For example, 12.34 becomes
		/// 12340, and 12340 % 10 is 0, so it passes.
		/// </summary>
		protected bool IsValidMTX_EPNI(decimal mtx_epni)
		{
			bool returnValue = true;
			if (Convert.ToInt64(mtx_epni * 1000) < Convert.ToInt64(MTX_EPNI_minimum * 1000)
			 || Convert.ToInt64(mtx_epni * 1000) > Convert.ToInt64(MTX_EPNI_maximum * 1000))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(mtx_epni * 1000) % Convert.ToInt64(MTX_EPNI_increment * 1000) != 0)
			          && mtx_epni != MTX_EPNI_maximum )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// Accepts the same values as IsValidMTX_EPNI, because the constants match.
		/// </summary>
		protected bool IsValidMTX_IGL(decimal mtx_igl)
		{
			bool returnValue = true;
			if (Convert.ToInt64(mtx_igl * 1000) < Convert.ToInt64(MTX_IGL_minimum * 1000)
			 || Convert.ToInt64(mtx_igl * 1000) > Convert.ToInt64(MTX_IGL_maximum * 1000))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(mtx_igl * 1000) % Convert.ToInt64(MTX_IGL_increment * 1000) != 0)
			          && mtx_igl != MTX_IGL_maximum )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// The minimum is 0, so the lower length test can never fail, and only null or more than
		/// 8192 UTF-16 code units are rejected.
		/// </summary>
		protected bool IsValidMTX_IG(string mtx_ig)
		{
			bool returnValue = true;
			if (mtx_ig == null || mtx_ig.Length < Convert.ToInt64(MTX_IG_minimum) || mtx_ig.Length > Convert.ToInt64(MTX_IG_maximum) )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// Uses the -9..99 bounds, with the step test exempting 99 exactly.
		/// </summary>
		protected bool IsValidMTX_EPTO(decimal mtx_epto)
		{
			bool returnValue = true;
			if (Convert.ToInt64(mtx_epto * 1000) < Convert.ToInt64(MTX_EPTO_minimum * 1000)
			 || Convert.ToInt64(mtx_epto * 1000) > Convert.ToInt64(MTX_EPTO_maximum * 1000))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(mtx_epto * 1000) % Convert.ToInt64(MTX_EPTO_increment * 1000) != 0)
			          && mtx_epto != MTX_EPTO_maximum )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// Same check as IsValidMTX_EPNI, applied to the output number.
		/// </summary>
		protected bool IsValidMTX_EPNO(decimal mtx_epno)
		{
			bool returnValue = true;
			if (Convert.ToInt64(mtx_epno * 1000) < Convert.ToInt64(MTX_EPNO_minimum * 1000)
			 || Convert.ToInt64(mtx_epno * 1000) > Convert.ToInt64(MTX_EPNO_maximum * 1000))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(mtx_epno * 1000) % Convert.ToInt64(MTX_EPNO_increment * 1000) != 0)
			          && mtx_epno != MTX_EPNO_maximum )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// The range and step check for MTX_OGL.
		/// </summary>
		protected bool IsValidMTX_OGL(decimal mtx_ogl)
		{
			bool returnValue = true;
			if (Convert.ToInt64(mtx_ogl * 1000) < Convert.ToInt64(MTX_OGL_minimum * 1000)
			 || Convert.ToInt64(mtx_ogl * 1000) > Convert.ToInt64(MTX_OGL_maximum * 1000))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(mtx_ogl * 1000) % Convert.ToInt64(MTX_OGL_increment * 1000) != 0)
			          && mtx_ogl != MTX_OGL_maximum )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// Null-or-too-long check for MTX_OG.
		/// </summary>
		protected bool IsValidMTX_OG(string mtx_og)
		{
			bool returnValue = true;
			if (mtx_og == null || mtx_og.Length < Convert.ToInt64(MTX_OG_minimum) || mtx_og.Length > Convert.ToInt64(MTX_OG_maximum) )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// The range and step check for MTX_CPEL.
		/// </summary>
		protected bool IsValidMTX_CPEL(decimal mtx_cpel)
		{
			bool returnValue = true;
			if (Convert.ToInt64(mtx_cpel * 1000) < Convert.ToInt64(MTX_CPEL_minimum * 1000)
			 || Convert.ToInt64(mtx_cpel * 1000) > Convert.ToInt64(MTX_CPEL_maximum * 1000))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(mtx_cpel * 1000) % Convert.ToInt64(MTX_CPEL_increment * 1000) != 0)
			          && mtx_cpel != MTX_CPEL_maximum )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// Null-or-too-long check for MTX_CPE.
		/// </summary>
		protected bool IsValidMTX_CPE(string mtx_cpe)
		{
			bool returnValue = true;
			if (mtx_cpe == null || mtx_cpe.Length < Convert.ToInt64(MTX_CPE_minimum) || mtx_cpe.Length > Convert.ToInt64(MTX_CPE_maximum) )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// The range and step check for MTX_CPATL.
		/// </summary>
		protected bool IsValidMTX_CPATL(decimal mtx_cpatl)
		{
			bool returnValue = true;
			if (Convert.ToInt64(mtx_cpatl * 1000) < Convert.ToInt64(MTX_CPATL_minimum * 1000)
			 || Convert.ToInt64(mtx_cpatl * 1000) > Convert.ToInt64(MTX_CPATL_maximum * 1000))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(mtx_cpatl * 1000) % Convert.ToInt64(MTX_CPATL_increment * 1000) != 0)
			          && mtx_cpatl != MTX_CPATL_maximum )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// Null-or-too-long check for MTX_CPAT.
		/// </summary>
		protected bool IsValidMTX_CPAT(string mtx_cpat)
		{
			bool returnValue = true;
			if (mtx_cpat == null || mtx_cpat.Length < Convert.ToInt64(MTX_CPAT_minimum) || mtx_cpat.Length > Convert.ToInt64(MTX_CPAT_maximum) )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// The range and step check for MTX_CPAVL.
		/// </summary>
		protected bool IsValidMTX_CPAVL(decimal mtx_cpavl)
		{
			bool returnValue = true;
			if (Convert.ToInt64(mtx_cpavl * 1000) < Convert.ToInt64(MTX_CPAVL_minimum * 1000)
			 || Convert.ToInt64(mtx_cpavl * 1000) > Convert.ToInt64(MTX_CPAVL_maximum * 1000))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(mtx_cpavl * 1000) % Convert.ToInt64(MTX_CPAVL_increment * 1000) != 0)
			          && mtx_cpavl != MTX_CPAVL_maximum )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// Null-or-too-long check for MTX_CPAV.
		/// </summary>
		protected bool IsValidMTX_CPAV(string mtx_cpav)
		{
			bool returnValue = true;
			if (mtx_cpav == null || mtx_cpav.Length < Convert.ToInt64(MTX_CPAV_minimum) || mtx_cpav.Length > Convert.ToInt64(MTX_CPAV_maximum) )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// The range and step check for MTX_MSGL.
		/// </summary>
		protected bool IsValidMTX_MSGL(decimal mtx_msgl)
		{
			bool returnValue = true;
			if (Convert.ToInt64(mtx_msgl * 1000) < Convert.ToInt64(MTX_MSGL_minimum * 1000)
			 || Convert.ToInt64(mtx_msgl * 1000) > Convert.ToInt64(MTX_MSGL_maximum * 1000))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(mtx_msgl * 1000) % Convert.ToInt64(MTX_MSGL_increment * 1000) != 0)
			          && mtx_msgl != MTX_MSGL_maximum )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// Null-or-too-long check for MTX_MSG.
		/// </summary>
		protected bool IsValidMTX_MSG(string mtx_msg)
		{
			bool returnValue = true;
			if (mtx_msg == null || mtx_msg.Length < Convert.ToInt64(MTX_MSG_minimum) || mtx_msg.Length > Convert.ToInt64(MTX_MSG_maximum) )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// Both sides are widened to Int64 before comparing. With an increment of 1, the remainder
		/// is always 0, so only the range can reject.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool returnValue = true;
			if (Convert.ToInt64(id) < Convert.ToInt64(ID_minimum) || Convert.ToInt64(id) > Convert.ToInt64(ID_maximum))
			{
				returnValue = false;
			}
			else if ((Convert.ToInt64(id) % Convert.ToInt64(ID_increment) != 0)
			          && id != ID_maximum )
			{
				returnValue = false;
			}
			return returnValue;
		}
		/// <summary>
		/// Rejects null and anything over 255 characters; an empty label passes.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool returnValue = true;
			if (label == null || label.Length < Convert.ToInt64(Label_minimum) || label.Length > Convert.ToInt64(Label_maximum))
			{
				returnValue = false;
			}
			return returnValue;
		}

		#endregion

		/// <summary>
		/// The event is virtual, so a subclass can replace how handlers are stored.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises only when a handler is attached and _SendNotification is on. The setters call
		/// this even when the value did not change, and SetPayloadData calls it with the name
		/// "MTX".
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null )
			{
				if ( _SendNotification )
					PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#region Class_Members
		/// <summary>
		/// Holds one field per property, in the same order as the payload layouts and SetValues.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)] 
			private struct MatrixState
		{
			public decimal MTX_EPTI;
			public decimal MTX_EPNI;
			public decimal MTX_IGL;
			public string MTX_IG;
			public decimal MTX_EPTO;
			public decimal MTX_EPNO;
			public decimal MTX_OGL;
			public string MTX_OG;
			public decimal MTX_CPEL;
			public string MTX_CPE;
			public decimal MTX_CPATL;
			public string MTX_CPAT;
			public decimal MTX_CPAVL;
			public string MTX_CPAV;
			public decimal MTX_MSGL;
			public string MTX_MSG;
			public UInt32 ID;
			public string Label;
		};

		#endregion
	}
}

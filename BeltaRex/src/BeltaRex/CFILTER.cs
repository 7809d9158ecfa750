/*
 * Holds one set of filter settings (fifteen decimal values and twelve text values, plus an ID and
 * a label) in a private struct, and turns them into configuration lines, single-parameter macro
 * strings and a packed command payload, or reads them back from one. Every write goes through a
 * property setter. The setter clamps decimals to range, runs the matching IsValid check, stores
 * the value only if it passes and then raises PropertyChanged, so a rejected value is dropped
 * silently and the old one stays. Static ParameterNumber, MaxParameterSize and PropertyID members
 * give each value its slot 0–26, its encoded width and an identifier, and the EPA methods walk the
 * values in that same slot order. SetEPACommandPayload parses fields in the order
 * GetEPACommandPayload writes them, taking the character count of each text value from the decimal
 * read just before it.
 */
using System.ComponentModel;
using System;
using System.Runtime.InteropServices;
using Common;
using RenneMex;

namespace BeltaRex
{
	//
	// CFILTER
	//
	public class CFILTER : INotifyPropertyChanged
	{
		//
		// Constructor/Destructor
		//
		public CFILTER ()
		{
			//
			// Initialize structure elements
			//
			_FILTER.FILTER_GN = string.Empty;
			// Together with the FILTER_GN line above, these give every string field a non-null
			// value before SetDefaultValues runs; the decimals and ID already start at zero as
			// struct defaults. Because SetDefaultValues is virtual, an override in a derived class
			// runs at this point, before the derived constructor's own body.
			_FILTER.FILTER_FE = string.Empty;
			_FILTER.FILTER_FT = string.Empty;
			_FILTER.FILTER_FCY = string.Empty;
			_FILTER.FILTER_GAIN = string.Empty;
			_FILTER.FILTER_SLOPE = string.Empty;
			_FILTER.FILTER_SFT = string.Empty;
			_FILTER.FILTER_BW = string.Empty;
			_FILTER.FILTER_P1 = string.Empty;
			_FILTER.FILTER_P2 = string.Empty;
			_FILTER.FILTER_P3 = string.Empty;
			_FILTER.FILTER_MSG = string.Empty;
			
			
			
			// RmrLabel is primed the same way; its validator allows at most 255 characters instead
			// of the 8192 used for the filter text values.
			_FILTER.RmrLabel = string.Empty;

			//
			// Set up default values for all variables
			//
			SetDefaultValues ();
		}

		/// <summary>
		/// Runs the default constructor first, so every field starts at its default, then copies
		/// through the setters in SetValues. A null argument throws NullReferenceException there.
		/// No handler can be attached to PropertyChanged yet, so no events are raised during the
		/// copy.
		/// </summary>
		public CFILTER (CFILTER filter) : this()
		{
			SetValues (filter);
		}

		~CFILTER ()
		{
		}
	
		/// <summary>
		/// Typical decimal property. The setter clamps to -999.000..9999.000, so 12000 becomes
		/// 9999.000, then asks IsValidFILTER_EPT, which also demands at most two decimal places. So
		/// 12.345 is dropped without an error, leaving the old value and raising no event, while
		/// 12.34 is stored and announces "FILTER_EPT". In the payload this is an ordinary number,
		/// not a text length.
		/// </summary>
		public decimal FILTER_EPT 
		{ 
			get 
			{ 
				return _FILTER.FILTER_EPT; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				// Clamping already keeps value2 inside the range, so in practice this call is what
				// rejects a value with a nonzero third decimal.
				if (IsValidFILTER_EPT (value2))
				{
					_FILTER.FILTER_EPT = value2; 
					OnPropertyChanged ("FILTER_EPT"); 
				}
			} 
		}
		
		/// <summary>
		/// Same clamp, validate and notify pattern as FILTER_EPT, for slot 1; it is also decoded as
		/// a plain number, not as a length.
		/// </summary>
		public decimal FILTER_EPN 
		{ 
			get 
			{ 
				return _FILTER.FILTER_EPN; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				if (IsValidFILTER_EPN (value2))
				{
					_FILTER.FILTER_EPN = value2; 
					OnPropertyChanged ("FILTER_EPN"); 
				}
			} 
		}
		
		/// <summary>
		/// Besides being slot 2, this value is used by SetEPACommandPayload as the character count
		/// of FILTER_GN after rounding to an integer, and clamping caps that count at 9999.
		/// </summary>
		public decimal FILTER_GNL 
		{ 
			get 
			{ 
				return _FILTER.FILTER_GNL; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				if (IsValidFILTER_GNL (value2))
				{
					_FILTER.FILTER_GNL = value2; 
					OnPropertyChanged ("FILTER_GNL"); 
				}
			} 
		}
		
		/// <summary>
		/// Text properties have no clamp: the validator rejects only null or text over 8192
		/// characters. Assigning null is therefore ignored and the previous text stays, while empty
		/// text is accepted and stored.
		/// </summary>
		public string FILTER_GN 
		{ 
			get 
			{ 
				return _FILTER.FILTER_GN; 
			} 
			set 
			{ 
				string value2 = value;
				if (IsValidFILTER_GN (value2))
				{
					_FILTER.FILTER_GN = value2; 
					OnPropertyChanged ("FILTER_GN"); 
				}
			} 
		}
		
		/// <summary>
		/// Narrower than the other decimals: clamped to -9.000..99.000, with a MaxParameterSize of
		/// 2 rather than 4. It sits between FILTER_GN and FILTER_FEL in every encoding and is never
		/// used as a length.
		/// </summary>
		public decimal FILTER_FN 
		{ 
			get 
			{ 
				return _FILTER.FILTER_FN; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 99.000m)
					value2 = 99.000m;
				if (value2 < -9.000m)
					value2 = -9.000m;
				if (IsValidFILTER_FN (value2))
				{
					_FILTER.FILTER_FN = value2; 
					OnPropertyChanged ("FILTER_FN"); 
				}
			} 
		}
		
		/// <summary>
		/// On decode, this value (rounded) is the number of characters taken for FILTER_FE.
		/// </summary>
		public decimal FILTER_FEL 
		{ 
			get 
			{ 
				return _FILTER.FILTER_FEL; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				if (IsValidFILTER_FEL (value2))
				{
					_FILTER.FILTER_FEL = value2; 
					OnPropertyChanged ("FILTER_FEL"); 
				}
			} 
		}
		
		public string FILTER_FE 
		{ 
			get 
			{ 
				return _FILTER.FILTER_FE; 
			} 
			set 
			{ 
				string value2 = value;
				if (IsValidFILTER_FE (value2))
				{
					_FILTER.FILTER_FE = value2; 
					OnPropertyChanged ("FILTER_FE"); 
				}
			} 
		}
		
		/// <summary>
		/// Sizes FILTER_FT on decode, the same way FILTER_FEL sizes FILTER_FE.
		/// </summary>
		public decimal FILTER_FTL 
		{ 
			get 
			{ 
				return _FILTER.FILTER_FTL; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				if (IsValidFILTER_FTL (value2))
				{
					_FILTER.FILTER_FTL = value2; 
					OnPropertyChanged ("FILTER_FTL"); 
				}
			} 
		}
		
		public string FILTER_FT 
		{ 
			get 
			{ 
				return _FILTER.FILTER_FT; 
			} 
			set 
			{ 
				string value2 = value;
				if (IsValidFILTER_FT (value2))
				{
					_FILTER.FILTER_FT = value2; 
					OnPropertyChanged ("FILTER_FT"); 
				}
			} 
		}
		
		/// <summary>
		/// Character count of FILTER_FCY when a payload is parsed.
		/// </summary>
		public decimal FILTER_FCYL 
		{ 
			get 
			{ 
				return _FILTER.FILTER_FCYL; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				if (IsValidFILTER_FCYL (value2))
				{
					_FILTER.FILTER_FCYL = value2; 
					OnPropertyChanged ("FILTER_FCYL"); 
				}
			} 
		}
		
		public string FILTER_FCY 
		{ 
			get 
			{ 
				return _FILTER.FILTER_FCY; 
			} 
			set 
			{ 
				string value2 = value;
				if (IsValidFILTER_FCY (value2))
				{
					_FILTER.FILTER_FCY = value2; 
					OnPropertyChanged ("FILTER_FCY"); 
				}
			} 
		}
		
		/// <summary>
		/// Character count of FILTER_GAIN when a payload is parsed.
		/// </summary>
		public decimal FILTER_GAINL 
		{ 
			get 
			{ 
				return _FILTER.FILTER_GAINL; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				if (IsValidFILTER_GAINL (value2))
				{
					_FILTER.FILTER_GAINL = value2; 
					OnPropertyChanged ("FILTER_GAINL"); 
				}
			} 
		}
		
		public string FILTER_GAIN 
		{ 
			get 
			{ 
				return _FILTER.FILTER_GAIN; 
			} 
			set 
			{ 
				string value2 = value;
				if (IsValidFILTER_GAIN (value2))
				{
					_FILTER.FILTER_GAIN = value2; 
					OnPropertyChanged ("FILTER_GAIN"); 
				}
			} 
		}
		
		/// <summary>
		/// Character count of FILTER_SLOPE when a payload is parsed.
		/// </summary>
		public decimal FILTER_SLOPEL 
		{ 
			get 
			{ 
				return _FILTER.FILTER_SLOPEL; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				if (IsValidFILTER_SLOPEL (value2))
				{
					_FILTER.FILTER_SLOPEL = value2; 
					OnPropertyChanged ("FILTER_SLOPEL"); 
				}
			} 
		}
		
		public string FILTER_SLOPE 
		{ 
			get 
			{ 
				return _FILTER.FILTER_SLOPE; 
			} 
			set 
			{ 
				string value2 = value;
				if (IsValidFILTER_SLOPE (value2))
				{
					_FILTER.FILTER_SLOPE = value2; 
					OnPropertyChanged ("FILTER_SLOPE"); 
				}
			} 
		}
		
		/// <summary>
		/// Character count of FILTER_SFT when a payload is parsed.
		/// </summary>
		public decimal FILTER_SFTL 
		{ 
			get 
			{ 
				return _FILTER.FILTER_SFTL; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				if (IsValidFILTER_SFTL (value2))
				{
					_FILTER.FILTER_SFTL = value2; 
					OnPropertyChanged ("FILTER_SFTL"); 
				}
			} 
		}
		
		public string FILTER_SFT 
		{ 
			get 
			{ 
				return _FILTER.FILTER_SFT; 
			} 
			set 
			{ 
				string value2 = value;
				if (IsValidFILTER_SFT (value2))
				{
					_FILTER.FILTER_SFT = value2; 
					OnPropertyChanged ("FILTER_SFT"); 
				}
			} 
		}
		
		/// <summary>
		/// Character count of FILTER_BW when a payload is parsed.
		/// </summary>
		public decimal FILTER_BWL 
		{ 
			get 
			{ 
				return _FILTER.FILTER_BWL; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				if (IsValidFILTER_BWL (value2))
				{
					_FILTER.FILTER_BWL = value2; 
					OnPropertyChanged ("FILTER_BWL"); 
				}
			} 
		}
		
		public string FILTER_BW 
		{ 
			get 
			{ 
				return _FILTER.FILTER_BW; 
			} 
			set 
			{ 
				string value2 = value;
				if (IsValidFILTER_BW (value2))
				{
					_FILTER.FILTER_BW = value2; 
					OnPropertyChanged ("FILTER_BW"); 
				}
			} 
		}
		
		/// <summary>
		/// Character count of FILTER_P1 when a payload is parsed.
		/// </summary>
		public decimal FILTER_P1L 
		{ 
			get 
			{ 
				return _FILTER.FILTER_P1L; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				if (IsValidFILTER_P1L (value2))
				{
					_FILTER.FILTER_P1L = value2; 
					OnPropertyChanged ("FILTER_P1L"); 
				}
			} 
		}
		
		public string FILTER_P1 
		{ 
			get 
			{ 
				return _FILTER.FILTER_P1; 
			} 
			set 
			{ 
				string value2 = value;
				if (IsValidFILTER_P1 (value2))
				{
					_FILTER.FILTER_P1 = value2; 
					OnPropertyChanged ("FILTER_P1"); 
				}
			} 
		}
		
		/// <summary>
		/// Character count of FILTER_P2 when a payload is parsed.
		/// </summary>
		public decimal FILTER_P2L 
		{ 
			get 
			{ 
				return _FILTER.FILTER_P2L; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				if (IsValidFILTER_P2L (value2))
				{
					_FILTER.FILTER_P2L = value2; 
					OnPropertyChanged ("FILTER_P2L"); 
				}
			} 
		}
		
		public string FILTER_P2 
		{ 
			get 
			{ 
				return _FILTER.FILTER_P2; 
			} 
			set 
			{ 
				string value2 = value;
				if (IsValidFILTER_P2 (value2))
				{
					_FILTER.FILTER_P2 = value2; 
					OnPropertyChanged ("FILTER_P2"); 
				}
			} 
		}
		
		/// <summary>
		/// Character count of FILTER_P3 when a payload is parsed.
		/// </summary>
		public decimal FILTER_P3L 
		{ 
			get 
			{ 
				return _FILTER.FILTER_P3L; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				if (IsValidFILTER_P3L (value2))
				{
					_FILTER.FILTER_P3L = value2; 
					OnPropertyChanged ("FILTER_P3L"); 
				}
			} 
		}
		
		public string FILTER_P3 
		{ 
			get 
			{ 
				return _FILTER.FILTER_P3; 
			} 
			set 
			{ 
				string value2 = value;
				if (IsValidFILTER_P3 (value2))
				{
					_FILTER.FILTER_P3 = value2; 
					OnPropertyChanged ("FILTER_P3"); 
				}
			} 
		}
		
		/// <summary>
		/// Character count of FILTER_MSG, the last text value read from a payload.
		/// </summary>
		public decimal FILTER_MSGL 
		{ 
			get 
			{ 
				return _FILTER.FILTER_MSGL; 
			} 
			set 
			{ 
				decimal value2 = value;
				if (value2 > 9999.000m)
					value2 = 9999.000m;
				if (value2 < -999.000m)
					value2 = -999.000m;
				if (IsValidFILTER_MSGL (value2))
				{
					_FILTER.FILTER_MSGL = value2; 
					OnPropertyChanged ("FILTER_MSGL"); 
				}
			} 
		}
		
		/// <summary>
		/// Last of the twelve text values and slot 26, the highest number GetEPAMacroString
		/// accepts.
		/// </summary>
		public string FILTER_MSG 
		{ 
			get 
			{ 
				return _FILTER.FILTER_MSG; 
			} 
			set 
			{ 
				string value2 = value;
				if (IsValidFILTER_MSG (value2))
				{
					_FILTER.FILTER_MSG = value2; 
					OnPropertyChanged ("FILTER_MSG"); 
				}
			} 
		}
		
		
		/// <summary>
		/// ID is not one of the 27 EPA slots and is not in the payload. It appears only in the
		/// prefix built by GetEPAConfigString and GetEPAGroupConfigString. Values above 0xffffff00
		/// are lowered to that value rather than rejected, and the clamped result always passes
		/// IsValidID.
		/// </summary>
		public uint ID 
		{ 
			get 
			{ 
				return _FILTER.ID; 
			} 
			set 
			{ 
				uint value2 = value;
				if (value2 > 0xffffff00)
					value2 = 0xffffff00;
				if (value2 < 0)
					value2 = 0;
				if (IsValidID (value2))
				{
					_FILTER.ID = value2; 
					OnPropertyChanged ("ID"); 
				}
			} 
		}

		/// <summary>
		/// Label text of up to 255 characters. Like ID, it is compared by Equals and copied by
		/// SetValues, but it is never written to any EPA string or payload.
		/// </summary>
		public string RmrLabel 
		{ 
			get 
			{ 
				return _FILTER.RmrLabel; 
			} 
			set 
			{ 
				string rmrLabel = value;
				if (IsValidRmrLabel (rmrLabel))
				{
					_FILTER.RmrLabel = rmrLabel; 
					OnPropertyChanged ("RmrLabel"); 
				}
			} 
		}


		/// <summary>
		/// Per-value metadata. ParameterNumber is the slot used in the config and macro strings.
		/// MaxParameterSize is the width passed to the C1Packet number conversions and summed by
		/// GetEPAPayloadLength. PropertyID runs from 651 for slot 0 to 677 for slot 26, always 651
		/// plus the slot number.
		/// </summary>
		public static uint FILTER_EPT_ParameterNumber
		{
			get { return 0; }
		}

		public static uint FILTER_EPT_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_EPT_PropertyID
		{
			get { return 651; }
		}


		public static uint FILTER_EPN_ParameterNumber
		{
			get { return 1; }
		}

		public static uint FILTER_EPN_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_EPN_PropertyID
		{
			get { return 652; }
		}


		public static uint FILTER_GNL_ParameterNumber
		{
			get { return 2; }
		}

		public static uint FILTER_GNL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_GNL_PropertyID
		{
			get { return 653; }
		}


		public static uint FILTER_GN_ParameterNumber
		{
			get { return 3; }
		}

		/// <summary>
		/// Text values report a MaxParameterSize of 0, so they add nothing to GetEPAPayloadLength;
		/// their real extent in a payload comes from the preceding length value.
		/// </summary>
		public static uint FILTER_GN_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint FILTER_GN_PropertyID
		{
			get { return 654; }
		}


		public static uint FILTER_FN_ParameterNumber
		{
			get { return 4; }
		}

		/// <summary>
		/// The only decimal with a width of 2 instead of 4; SetEPACommandPayload reads it with this
		/// width.
		/// </summary>
		public static uint FILTER_FN_MaxParameterSize
		{
			get { return 2; }
		}

		public static uint FILTER_FN_PropertyID
		{
			get { return 655; }
		}


		public static uint FILTER_FEL_ParameterNumber
		{
			get { return 5; }
		}

		public static uint FILTER_FEL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_FEL_PropertyID
		{
			get { return 656; }
		}


		public static uint FILTER_FE_ParameterNumber
		{
			get { return 6; }
		}

		public static uint FILTER_FE_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint FILTER_FE_PropertyID
		{
			get { return 657; }
		}


		public static uint FILTER_FTL_ParameterNumber
		{
			get { return 7; }
		}

		public static uint FILTER_FTL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_FTL_PropertyID
		{
			get { return 658; }
		}


		public static uint FILTER_FT_ParameterNumber
		{
			get { return 8; }
		}

		public static uint FILTER_FT_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint FILTER_FT_PropertyID
		{
			get { return 659; }
		}


		public static uint FILTER_FCYL_ParameterNumber
		{
			get { return 9; }
		}

		public static uint FILTER_FCYL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_FCYL_PropertyID
		{
			get { return 660; }
		}


		public static uint FILTER_FCY_ParameterNumber
		{
			get { return 10; }
		}

		public static uint FILTER_FCY_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint FILTER_FCY_PropertyID
		{
			get { return 661; }
		}


		public static uint FILTER_GAINL_ParameterNumber
		{
			get { return 11; }
		}

		public static uint FILTER_GAINL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_GAINL_PropertyID
		{
			get { return 662; }
		}


		public static uint FILTER_GAIN_ParameterNumber
		{
			get { return 12; }
		}

		public static uint FILTER_GAIN_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint FILTER_GAIN_PropertyID
		{
			get { return 663; }
		}


		public static uint FILTER_SLOPEL_ParameterNumber
		{
			get { return 13; }
		}

		public static uint FILTER_SLOPEL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_SLOPEL_PropertyID
		{
			get { return 664; }
		}


		public static uint FILTER_SLOPE_ParameterNumber
		{
			get { return 14; }
		}

		public static uint FILTER_SLOPE_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint FILTER_SLOPE_PropertyID
		{
			get { return 665; }
		}


		public static uint FILTER_SFTL_ParameterNumber
		{
			get { return 15; }
		}

		public static uint FILTER_SFTL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_SFTL_PropertyID
		{
			get { return 666; }
		}


		public static uint FILTER_SFT_ParameterNumber
		{
			get { return 16; }
		}

		public static uint FILTER_SFT_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint FILTER_SFT_PropertyID
		{
			get { return 667; }
		}


		public static uint FILTER_BWL_ParameterNumber
		{
			get { return 17; }
		}

		public static uint FILTER_BWL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_BWL_PropertyID
		{
			get { return 668; }
		}


		public static uint FILTER_BW_ParameterNumber
		{
			get { return 18; }
		}

		public static uint FILTER_BW_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint FILTER_BW_PropertyID
		{
			get { return 669; }
		}


		public static uint FILTER_P1L_ParameterNumber
		{
			get { return 19; }
		}

		public static uint FILTER_P1L_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_P1L_PropertyID
		{
			get { return 670; }
		}


		public static uint FILTER_P1_ParameterNumber
		{
			get { return 20; }
		}

		public static uint FILTER_P1_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint FILTER_P1_PropertyID
		{
			get { return 671; }
		}


		public static uint FILTER_P2L_ParameterNumber
		{
			get { return 21; }
		}

		public static uint FILTER_P2L_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_P2L_PropertyID
		{
			get { return 672; }
		}


		public static uint FILTER_P2_ParameterNumber
		{
			get { return 22; }
		}

		public static uint FILTER_P2_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint FILTER_P2_PropertyID
		{
			get { return 673; }
		}


		public static uint FILTER_P3L_ParameterNumber
		{
			get { return 23; }
		}

		public static uint FILTER_P3L_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_P3L_PropertyID
		{
			get { return 674; }
		}


		public static uint FILTER_P3_ParameterNumber
		{
			get { return 24; }
		}

		public static uint FILTER_P3_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint FILTER_P3_PropertyID
		{
			get { return 675; }
		}


		public static uint FILTER_MSGL_ParameterNumber
		{
			get { return 25; }
		}

		public static uint FILTER_MSGL_MaxParameterSize
		{
			get { return 4; }
		}

		public static uint FILTER_MSGL_PropertyID
		{
			get { return 676; }
		}


		public static uint FILTER_MSG_ParameterNumber
		{
			get { return 26; }
		}

		public static uint FILTER_MSG_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint FILTER_MSG_PropertyID
		{
			get { return 677; }
		}


		/// <summary>
		/// ID shares parameter number 0 with FILTER_EPT and has size 0, so it adds nothing to the
		/// payload length; no EPA method looks its number up.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 1041; }
		}


		/// <summary>
		/// RmrLabel also has number 0 and size 0; its PropertyID lies outside the 651–677 block
		/// used by the filter slots.
		/// </summary>
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrLabel_PropertyID
		{
			get { return 0x00010002; }
		}

		//
		// SetDefaultValues():  This function will set up default values
		//
		public virtual void SetDefaultValues ()
		{
			// Every assignment goes through its setter, so each default is validated and, with a
			// handler attached, raises PropertyChanged. An override replaces this whole list, and
			// the constructor calls whichever version is in effect.
			FILTER_EPT = 0.000m;
			FILTER_EPN = 0.000m;
			FILTER_GNL = 0.000m;
			FILTER_GN = "";
			FILTER_FN = 0.000m;
			FILTER_FEL = 0.000m;
			FILTER_FE = "";
			FILTER_FTL = 0.000m;
			FILTER_FT = "";
			FILTER_FCYL = 0.000m;
			FILTER_FCY = "";
			FILTER_GAINL = 0.000m;
			FILTER_GAIN = "";
			FILTER_SLOPEL = 0.000m;
			FILTER_SLOPE = "";
			FILTER_SFTL = 0.000m;
			FILTER_SFT = "";
			FILTER_BWL = 0.000m;
			FILTER_BW = "";
			FILTER_P1L = 0.000m;
			FILTER_P1 = "";
			FILTER_P2L = 0.000m;
			FILTER_P2 = "";
			FILTER_P3L = 0.000m;
			FILTER_P3 = "";
			FILTER_MSGL = 0.000m;
			FILTER_MSG = "";
			ID = 0;
			RmrLabel = "";
		}
	
		//
		// SetValues (CFILTER filter):  Copies the data from "filter" into this
		//
		public void SetValues (CFILTER filter)
		{
			// Copies through the public getters and setters, so the source's values are validated
			// again here and one PropertyChanged fires per accepted value. String fields end up
			// referring to the same immutable string instances. A null filter throws on this first
			// line, before anything has changed.
			FILTER_EPT = filter.FILTER_EPT;
			FILTER_EPN = filter.FILTER_EPN;
			FILTER_GNL = filter.FILTER_GNL;
			FILTER_GN = filter.FILTER_GN;
			FILTER_FN = filter.FILTER_FN;
			FILTER_FEL = filter.FILTER_FEL;
			FILTER_FE = filter.FILTER_FE;
			FILTER_FTL = filter.FILTER_FTL;
			FILTER_FT = filter.FILTER_FT;
			FILTER_FCYL = filter.FILTER_FCYL;
			FILTER_FCY = filter.FILTER_FCY;
			FILTER_GAINL = filter.FILTER_GAINL;
			FILTER_GAIN = filter.FILTER_GAIN;
			FILTER_SLOPEL = filter.FILTER_SLOPEL;
			FILTER_SLOPE = filter.FILTER_SLOPE;
			FILTER_SFTL = filter.FILTER_SFTL;
			FILTER_SFT = filter.FILTER_SFT;
			FILTER_BWL = filter.FILTER_BWL;
			FILTER_BW = filter.FILTER_BW;
			FILTER_P1L = filter.FILTER_P1L;
			FILTER_P1 = filter.FILTER_P1;
			FILTER_P2L = filter.FILTER_P2L;
			FILTER_P2 = filter.FILTER_P2;
			FILTER_P3L = filter.FILTER_P3L;
			FILTER_P3 = filter.FILTER_P3;
			FILTER_MSGL = filter.FILTER_MSGL;
			FILTER_MSG = filter.FILTER_MSG;
			ID = filter.ID;
			RmrLabel = filter.RmrLabel;
		}

		/// <summary>
		/// Compares every stored value, including ID and RmrLabel, directly on the private struct
		/// of both objects. Strings compare by content and decimals by numeric value, so 1.5m
		/// equals 1.500m even though they print differently. Any object that is not a CFILTER,
		/// including null, gives false.
		/// </summary>
		public override bool Equals (object other)
		{
			//
			// Determine if these classes are equal
			//
			return other is CFILTER &&
				   _FILTER.FILTER_EPT == ((CFILTER) other)._FILTER.FILTER_EPT &&
				   _FILTER.FILTER_EPN == ((CFILTER) other)._FILTER.FILTER_EPN &&
				   _FILTER.FILTER_GNL == ((CFILTER) other)._FILTER.FILTER_GNL &&
				   _FILTER.FILTER_GN == ((CFILTER) other)._FILTER.FILTER_GN &&
				   _FILTER.FILTER_FN == ((CFILTER) other)._FILTER.FILTER_FN &&
				   _FILTER.FILTER_FEL == ((CFILTER) other)._FILTER.FILTER_FEL &&
				   _FILTER.FILTER_FE == ((CFILTER) other)._FILTER.FILTER_FE &&
				   _FILTER.FILTER_FTL == ((CFILTER) other)._FILTER.FILTER_FTL &&
				   _FILTER.FILTER_FT == ((CFILTER) other)._FILTER.FILTER_FT &&
				   _FILTER.FILTER_FCYL == ((CFILTER) other)._FILTER.FILTER_FCYL &&
				   _FILTER.FILTER_FCY == ((CFILTER) other)._FILTER.FILTER_FCY &&
				   _FILTER.FILTER_GAINL == ((CFILTER) other)._FILTER.FILTER_GAINL &&
				   _FILTER.FILTER_GAIN == ((CFILTER) other)._FILTER.FILTER_GAIN &&
				   _FILTER.FILTER_SLOPEL == ((CFILTER) other)._FILTER.FILTER_SLOPEL &&
				   _FILTER.FILTER_SLOPE == ((CFILTER) other)._FILTER.FILTER_SLOPE &&
				   _FILTER.FILTER_SFTL == ((CFILTER) other)._FILTER.FILTER_SFTL &&
				   _FILTER.FILTER_SFT == ((CFILTER) other)._FILTER.FILTER_SFT &&
				   _FILTER.FILTER_BWL == ((CFILTER) other)._FILTER.FILTER_BWL &&
				   _FILTER.FILTER_BW == ((CFILTER) other)._FILTER.FILTER_BW &&
				   _FILTER.FILTER_P1L == ((CFILTER) other)._FILTER.FILTER_P1L &&
				   _FILTER.FILTER_P1 == ((CFILTER) other)._FILTER.FILTER_P1 &&
				   _FILTER.FILTER_P2L == ((CFILTER) other)._FILTER.FILTER_P2L &&
				   _FILTER.FILTER_P2 == ((CFILTER) other)._FILTER.FILTER_P2 &&
				   _FILTER.FILTER_P3L == ((CFILTER) other)._FILTER.FILTER_P3L &&
				   _FILTER.FILTER_P3 == ((CFILTER) other)._FILTER.FILTER_P3 &&
				   _FILTER.FILTER_MSGL == ((CFILTER) other)._FILTER.FILTER_MSGL &&
				   _FILTER.FILTER_MSG == ((CFILTER) other)._FILTER.FILTER_MSG &&
				   _FILTER.ID == ((CFILTER) other)._FILTER.ID &&
				   _FILTER.RmrLabel == ((CFILTER) other)._FILTER.RmrLabel;
		}
		
		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}

		/// <summary>
		/// True as soon as any single value passes its check, evaluated left to right with
		/// short-circuiting. With the zero defaults, the very first test, on FILTER_EPT, already
		/// succeeds.
		/// </summary>
		public virtual bool IsValid ()
		{
			//
			// Determine if this object has at least one valid variable
			//
			return 	IsValidFILTER_EPT (_FILTER.FILTER_EPT) ||
					IsValidFILTER_EPN (_FILTER.FILTER_EPN) ||
					IsValidFILTER_GNL (_FILTER.FILTER_GNL) ||
					IsValidFILTER_GN (_FILTER.FILTER_GN) ||
					IsValidFILTER_FN (_FILTER.FILTER_FN) ||
					IsValidFILTER_FEL (_FILTER.FILTER_FEL) ||
					IsValidFILTER_FE (_FILTER.FILTER_FE) ||
					IsValidFILTER_FTL (_FILTER.FILTER_FTL) ||
					IsValidFILTER_FT (_FILTER.FILTER_FT) ||
					IsValidFILTER_FCYL (_FILTER.FILTER_FCYL) ||
					IsValidFILTER_FCY (_FILTER.FILTER_FCY) ||
					IsValidFILTER_GAINL (_FILTER.FILTER_GAINL) ||
					IsValidFILTER_GAIN (_FILTER.FILTER_GAIN) ||
					IsValidFILTER_SLOPEL (_FILTER.FILTER_SLOPEL) ||
					IsValidFILTER_SLOPE (_FILTER.FILTER_SLOPE) ||
					IsValidFILTER_SFTL (_FILTER.FILTER_SFTL) ||
					IsValidFILTER_SFT (_FILTER.FILTER_SFT) ||
					IsValidFILTER_BWL (_FILTER.FILTER_BWL) ||
					IsValidFILTER_BW (_FILTER.FILTER_BW) ||
					IsValidFILTER_P1L (_FILTER.FILTER_P1L) ||
					IsValidFILTER_P1 (_FILTER.FILTER_P1) ||
					IsValidFILTER_P2L (_FILTER.FILTER_P2L) ||
					IsValidFILTER_P2 (_FILTER.FILTER_P2) ||
					IsValidFILTER_P3L (_FILTER.FILTER_P3L) ||
					IsValidFILTER_P3 (_FILTER.FILTER_P3) ||
					IsValidFILTER_MSGL (_FILTER.FILTER_MSGL) ||
					IsValidFILTER_MSG (_FILTER.FILTER_MSG) ||
					IsValidID (_FILTER.ID) ||
					IsValidRmrLabel (_FILTER.RmrLabel);
		}

        /// <summary>
        /// Get a string containing the EPA Configuration parameters for these values.
        /// </summary>
        /// <param name="configString">String to hold the EPA Configuration Parameters.</param>
		public virtual void GetEPAConfigString (ref string configString)
		{
			// the first part of the configString is the libraryEntryNumber, classId, and instance
			// we'll assume classId = 0 because this is a macro
			string configBeginning = String.Format ("{0},{1},", (UInt16) 0, ID);

			// The prefix is "0," then ID then a comma. With ID 5 and FILTER_EPT at its 0.000
			// default, the overload's first appended line is "0,5,0,0,0.000" ending in CR LF.
			GetEPAConfigString (configBeginning, ref configString);
		}

		/// <summary>
		/// Get a string containing the EPA Configuration parameters for these values.
		/// This object is part of a larger group that will be defined by the configBeginning string that is passed in.
		/// </summary>
		/// <param name="configBeginning">Beginning part of the EPA Configuration parameter that defines n-tuple, libraryEntryNumber, and instance for this (and all similarly) configured object.</param>
		/// <param name="configString">String to hold the EPA Configuration Parameters.</param>
		public virtual void GetEPAConfigString (string configBeginning, ref string configString)
		{
			// Appends one CRLF-terminated line per slot 0–26: prefix, sub-block 0, the slot number
			// and then the value. Existing text in configString is kept. Decimals use the
			// invariant culture so the separator is always a period. Text values are inserted as
			// they are, so any comma or line break inside them lands in the output unchanged. ID
			// and RmrLabel are not written.
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, FILTER_EPT);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 1, FILTER_EPN);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, FILTER_GNL);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, FILTER_GN);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 4, FILTER_FN);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 5, FILTER_FEL);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, FILTER_FE);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 7, FILTER_FTL);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, 8, FILTER_FT);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 9, FILTER_FCYL);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, 10, FILTER_FCY);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 11, FILTER_GAINL);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, 12, FILTER_GAIN);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 13, FILTER_SLOPEL);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, 14, FILTER_SLOPE);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 15, FILTER_SFTL);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, 16, FILTER_SFT);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 17, FILTER_BWL);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, 18, FILTER_BW);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 19, FILTER_P1L);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, 20, FILTER_P1);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 21, FILTER_P2L);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, 22, FILTER_P2);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 23, FILTER_P3L);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, 24, FILTER_P3);
			configString += String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 25, FILTER_MSGL);
			configString += String.Format ("{0}{1},{2},{3}\r\n", configBeginning, 0, 26, FILTER_MSG);

		}

		/// <summary>
		/// Get a string containing the static EPA Configuration parameters for these values.  This object is 
		/// part of a larger group that will be defined by the configBeginning string that is passed in.
		/// </summary>
		/// <param name="configString">String to hold the static EPA Configuration parameters.</param>
		public virtual void GetEPAGroupConfigString (ref string configString)
		{
			//
			// Fill in group configuration string
			//
			configString = String.Format ("{0},{1}",
											 (UInt16) 0,
											 ID);
		}

		/// <summary>
		/// Get a string containing the string to use to set the specified parameter.
		/// </summary>
		/// <param name="prefix">Beginning part of the EPA Command.</param>
		/// <param name="subBlockNumber">Sub block number to use for this parameter set EPA Command.</param>
		/// <param name="parameterNumber">Parameter number to use for this parameter set EPA Command.</param>
		/// <param name="macrostring">String to hold the resultant EPA Command.</param>
		public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Only sub-block 0 produces output. Any other sub-block leaves macrostring untouched,
			// as does a parameter number above 26 falling into the default branch. For example,
			// prefix "P" with parameter 4 and FILTER_FN at 3.25 gives "P,3.25".
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					case 0:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_EPT);
						break;
					case 1:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_EPN);
						break;
					case 2:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_GNL);
						break;
					case 3:
						macrostring = String.Format ("{0},{1}", prefix, FILTER_GN);
						break;
					case 4:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_FN);
						break;
					case 5:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_FEL);
						break;
					case 6:
						macrostring = String.Format ("{0},{1}", prefix, FILTER_FE);
						break;
					case 7:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_FTL);
						break;
					case 8:
						macrostring = String.Format ("{0},{1}", prefix, FILTER_FT);
						break;
					case 9:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_FCYL);
						break;
					case 10:
						macrostring = String.Format ("{0},{1}", prefix, FILTER_FCY);
						break;
					case 11:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_GAINL);
						break;
					case 12:
						macrostring = String.Format ("{0},{1}", prefix, FILTER_GAIN);
						break;
					case 13:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_SLOPEL);
						break;
					case 14:
						macrostring = String.Format ("{0},{1}", prefix, FILTER_SLOPE);
						break;
					case 15:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_SFTL);
						break;
					case 16:
						macrostring = String.Format ("{0},{1}", prefix, FILTER_SFT);
						break;
					case 17:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_BWL);
						break;
					case 18:
						macrostring = String.Format ("{0},{1}", prefix, FILTER_BW);
						break;
					case 19:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_P1L);
						break;
					case 20:
						macrostring = String.Format ("{0},{1}", prefix, FILTER_P1);
						break;
					case 21:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_P2L);
						break;
					case 22:
						macrostring = String.Format ("{0},{1}", prefix, FILTER_P2);
						break;
					case 23:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_P3L);
						break;
					case 24:
						macrostring = String.Format ("{0},{1}", prefix, FILTER_P3);
						break;
					case 25:
						macrostring = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_MSGL);
						break;
					case 26:
						macrostring = String.Format ("{0},{1}", prefix, FILTER_MSG);
						break;
					default:
						// Error condition
						break;
				}
			}
		}

		/// <summary>
		/// Get the length of all CommandPayloads from this object.
		/// </summary>
		/// <param name="payloadLength">String containing length of payload.</param>
		public virtual void GetEPAPayloadLength (ref string payloadLength)
		{

			// Sums fixed widths rather than measuring current data. Fourteen decimals at 4 plus
			// FILTER_FN at 2 give 58, and every text value and ID contribute 0, so the result is
			// "58" whatever the strings hold.
			UInt32 increment = FILTER_EPT_MaxParameterSize + 
				FILTER_EPN_MaxParameterSize + 
				FILTER_GNL_MaxParameterSize + 
				FILTER_GN_MaxParameterSize + 
				FILTER_FN_MaxParameterSize + 
				FILTER_FEL_MaxParameterSize + 
				FILTER_FE_MaxParameterSize + 
				FILTER_FTL_MaxParameterSize + 
				FILTER_FT_MaxParameterSize + 
				FILTER_FCYL_MaxParameterSize + 
				FILTER_FCY_MaxParameterSize + 
				FILTER_GAINL_MaxParameterSize + 
				FILTER_GAIN_MaxParameterSize + 
				FILTER_SLOPEL_MaxParameterSize + 
				FILTER_SLOPE_MaxParameterSize + 
				FILTER_SFTL_MaxParameterSize + 
				FILTER_SFT_MaxParameterSize + 
				FILTER_BWL_MaxParameterSize + 
				FILTER_BW_MaxParameterSize + 
				FILTER_P1L_MaxParameterSize + 
				FILTER_P1_MaxParameterSize + 
				FILTER_P2L_MaxParameterSize + 
				FILTER_P2_MaxParameterSize + 
				FILTER_P3L_MaxParameterSize + 
				FILTER_P3_MaxParameterSize + 
				FILTER_MSGL_MaxParameterSize + 
				FILTER_MSG_MaxParameterSize + 
				ID_MaxParameterSize;
		    
			payloadLength = String.Format ("{0}", increment);
		}

		/// <summary>
		/// Get the CommandPayload for setting these values as part of an EPA Block command.
		/// </summary>
		/// <param name="payload">String containing this CommandPayload data.</param>
		public virtual void GetEPACommandPayload (ref string payload)
		{
			//
			// Build payload data
			//
			payload += C1Packet.ConvertNumberToString (FILTER_EPT, FILTER_EPT_MaxParameterSize, FILTER_EPT.ToString ().Length);
			// Each decimal goes to C1Packet.ConvertNumberToString with its MaxParameterSize and
			// the length of its default text form (5 for 0.000). Each text value is appended raw,
			// with no separator, right after its length value, in the order SetEPACommandPayload
			// reads them back. Output is appended to payload. The length values are written as
			// stored, so the decoder lines up only when each equals the length of its text.
			payload += C1Packet.ConvertNumberToString (FILTER_EPN, FILTER_EPN_MaxParameterSize, FILTER_EPN.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (FILTER_GNL, FILTER_GNL_MaxParameterSize, FILTER_GNL.ToString ().Length);
			// FILTER_GN follows the three leading numbers directly; its extent is known on decode
			// only through FILTER_GNL.
			payload += FILTER_GN;
			// FILTER_FN has no text of its own and separates FILTER_GN from the FILTER_FEL and
			// FILTER_FE pair.
			payload += C1Packet.ConvertNumberToString (FILTER_FN, FILTER_FN_MaxParameterSize, FILTER_FN.ToString ().Length);
			payload += C1Packet.ConvertNumberToString (FILTER_FEL, FILTER_FEL_MaxParameterSize, FILTER_FEL.ToString ().Length);
			payload += FILTER_FE;
			payload += C1Packet.ConvertNumberToString (FILTER_FTL, FILTER_FTL_MaxParameterSize, FILTER_FTL.ToString ().Length);
			payload += FILTER_FT;
			payload += C1Packet.ConvertNumberToString (FILTER_FCYL, FILTER_FCYL_MaxParameterSize, FILTER_FCYL.ToString ().Length);
			payload += FILTER_FCY;
			payload += C1Packet.ConvertNumberToString (FILTER_GAINL, FILTER_GAINL_MaxParameterSize, FILTER_GAINL.ToString ().Length);
			payload += FILTER_GAIN;
			payload += C1Packet.ConvertNumberToString (FILTER_SLOPEL, FILTER_SLOPEL_MaxParameterSize, FILTER_SLOPEL.ToString ().Length);
			payload += FILTER_SLOPE;
			payload += C1Packet.ConvertNumberToString (FILTER_SFTL, FILTER_SFTL_MaxParameterSize, FILTER_SFTL.ToString ().Length);
			payload += FILTER_SFT;
			payload += C1Packet.ConvertNumberToString (FILTER_BWL, FILTER_BWL_MaxParameterSize, FILTER_BWL.ToString ().Length);
			payload += FILTER_BW;
			payload += C1Packet.ConvertNumberToString (FILTER_P1L, FILTER_P1L_MaxParameterSize, FILTER_P1L.ToString ().Length);
			payload += FILTER_P1;
			payload += C1Packet.ConvertNumberToString (FILTER_P2L, FILTER_P2L_MaxParameterSize, FILTER_P2L.ToString ().Length);
			payload += FILTER_P2;
			payload += C1Packet.ConvertNumberToString (FILTER_P3L, FILTER_P3L_MaxParameterSize, FILTER_P3L.ToString ().Length);
			payload += FILTER_P3;
			payload += C1Packet.ConvertNumberToString (FILTER_MSGL, FILTER_MSGL_MaxParameterSize, FILTER_MSGL.ToString ().Length);
			payload += FILTER_MSG;
		}

		/// <summary>
		/// Set the parameters on this object from the given EPA CommandPayload.
		/// </summary>
		/// <param name="payload">String containing the CommandPayload that has this object's data.</param>
		public virtual void SetEPACommandPayload (string payload)
		{
			// Running character offset into payload. It is shared by reference with
			// C1Packet.ConvertStringToNumber, and each text read starts wherever the previous
			// number read left it.
			int increment = 0;

			//
			// Split up data into substrings
			//
			FILTER_EPT = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_EPT_MaxParameterSize);
			FILTER_EPN = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_EPN_MaxParameterSize);
			FILTER_GNL = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_GNL_MaxParameterSize);
			// The length of the next text is read from the property after the setter has run. If
			// validation rejected the decoded length, the previous value is used instead, and a
			// decoded length above 9999 has already been clamped to 9999. Convert.ToInt32 rounds
			// to the nearest integer with halves to even, so 2.5 gives 2.
			int count = 0;
			count = Convert.ToInt32 (FILTER_GNL);
			// Substring throws ArgumentOutOfRangeException when count is negative or runs past the
			// end of payload. Trim then strips NUL characters from both ends, so "AB" followed by
			// two NULs with count 4 yields "AB".
			FILTER_GN = payload.Substring (increment, count).Trim ('\0');
			// Advancing by count, not by the trimmed length, keeps the offset on the next field
			// even when padding was removed.
			increment += count;
			// Read with width 2, matching FILTER_FN_MaxParameterSize.
			FILTER_FN = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_FN_MaxParameterSize);
			FILTER_FEL = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_FEL_MaxParameterSize);
			count = Convert.ToInt32 (FILTER_FEL);
			FILTER_FE = payload.Substring (increment, count).Trim ('\0');
			increment += count;
			FILTER_FTL = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_FTL_MaxParameterSize);
			count = Convert.ToInt32 (FILTER_FTL);
			FILTER_FT = payload.Substring (increment, count).Trim ('\0');
			increment += count;
			FILTER_FCYL = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_FCYL_MaxParameterSize);
			count = Convert.ToInt32 (FILTER_FCYL);
			FILTER_FCY = payload.Substring (increment, count).Trim ('\0');
			increment += count;
			FILTER_GAINL = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_GAINL_MaxParameterSize);
			count = Convert.ToInt32 (FILTER_GAINL);
			FILTER_GAIN = payload.Substring (increment, count).Trim ('\0');
			increment += count;
			FILTER_SLOPEL = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_SLOPEL_MaxParameterSize);
			count = Convert.ToInt32 (FILTER_SLOPEL);
			FILTER_SLOPE = payload.Substring (increment, count).Trim ('\0');
			increment += count;
			FILTER_SFTL = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_SFTL_MaxParameterSize);
			count = Convert.ToInt32 (FILTER_SFTL);
			FILTER_SFT = payload.Substring (increment, count).Trim ('\0');
			increment += count;
			FILTER_BWL = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_BWL_MaxParameterSize);
			count = Convert.ToInt32 (FILTER_BWL);
			FILTER_BW = payload.Substring (increment, count).Trim ('\0');
			increment += count;
			FILTER_P1L = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_P1L_MaxParameterSize);
			count = Convert.ToInt32 (FILTER_P1L);
			FILTER_P1 = payload.Substring (increment, count).Trim ('\0');
			increment += count;
			FILTER_P2L = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_P2L_MaxParameterSize);
			count = Convert.ToInt32 (FILTER_P2L);
			FILTER_P2 = payload.Substring (increment, count).Trim ('\0');
			increment += count;
			FILTER_P3L = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_P3L_MaxParameterSize);
			count = Convert.ToInt32 (FILTER_P3L);
			FILTER_P3 = payload.Substring (increment, count).Trim ('\0');
			increment += count;
			FILTER_MSGL = C1Packet.ConvertStringToNumber (payload, ref increment, FILTER_MSGL_MaxParameterSize);
			count = Convert.ToInt32 (FILTER_MSGL);
			FILTER_MSG = payload.Substring (increment, count).Trim ('\0');
			// Leaves increment just past FILTER_MSG. ID and RmrLabel are not read here, so they
			// keep their current values.
			increment += count;
		}

		/// <summary>
		/// Works in thousandths: the value times 1000 is rounded to a whole Int64, with halves to
		/// even, and must lie between -999000 and 9999000. For example, 1.23 becomes 1230 and
		/// passes the range test, while 10000 becomes 10000000 and fails.
		/// </summary>
		protected bool IsValidFILTER_EPT (decimal filter_ept)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_ept * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_ept * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_ept * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_ept != 9999.000m)
			{
				// Reached when the thousandths count is not a multiple of 10, meaning a nonzero
				// third decimal. 12.345 gives 12345 and remainder 5, so it is rejected. -0.005
				// gives -5 and remainder -5, also rejected. 12.34 gives 12340 and passes. Because
				// rounding comes first, 1.2304 gives 1230.4, then 1230, and passes with its extra
				// digit kept.
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Same range and two-decimal rule as IsValidFILTER_EPT. The validators for the other
		/// four-wide decimals below repeat it, with only the parameter changed.
		/// </summary>
		protected bool IsValidFILTER_EPN (decimal filter_epn)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_epn * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_epn * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_epn * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_epn != 9999.000m)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_GNL (decimal filter_gnl)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_gnl * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_gnl * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_gnl * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_gnl != 9999.000m)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Only null and text longer than 8192 characters fail; every other string passes,
		/// including empty text. Each filter text validator below applies the same 8192 limit.
		/// </summary>
		protected bool IsValidFILTER_GN (string filter_gn)
		{
			bool valid = true;

			if (filter_gn == null || filter_gn.Length < 0 || filter_gn.Length > 8192)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// In thousandths the range is -9000..99000, so -9.5 (-9500) fails while -9 and 99 pass.
		/// The two-decimal rule is the same as for the wider values.
		/// </summary>
		protected bool IsValidFILTER_FN (decimal filter_fn)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_fn * 1000) < Convert.ToInt64 (-9e3)) ||
				(Convert.ToInt64 (filter_fn * 1000) > Convert.ToInt64 (99e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_fn * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_fn != 99.000m)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_FEL (decimal filter_fel)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_fel * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_fel * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_fel * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_fel != 9999.000m)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_FE (string filter_fe)
		{
			bool valid = true;

			if (filter_fe == null || filter_fe.Length < 0 || filter_fe.Length > 8192)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_FTL (decimal filter_ftl)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_ftl * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_ftl * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_ftl * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_ftl != 9999.000m)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_FT (string filter_ft)
		{
			bool valid = true;

			if (filter_ft == null || filter_ft.Length < 0 || filter_ft.Length > 8192)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_FCYL (decimal filter_fcyl)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_fcyl * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_fcyl * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_fcyl * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_fcyl != 9999.000m)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_FCY (string filter_fcy)
		{
			bool valid = true;

			if (filter_fcy == null || filter_fcy.Length < 0 || filter_fcy.Length > 8192)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_GAINL (decimal filter_gainl)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_gainl * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_gainl * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_gainl * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_gainl != 9999.000m)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_GAIN (string filter_gain)
		{
			bool valid = true;

			if (filter_gain == null || filter_gain.Length < 0 || filter_gain.Length > 8192)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_SLOPEL (decimal filter_slopel)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_slopel * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_slopel * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_slopel * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_slopel != 9999.000m)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_SLOPE (string filter_slope)
		{
			bool valid = true;

			if (filter_slope == null || filter_slope.Length < 0 || filter_slope.Length > 8192)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_SFTL (decimal filter_sftl)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_sftl * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_sftl * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_sftl * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_sftl != 9999.000m)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_SFT (string filter_sft)
		{
			bool valid = true;

			if (filter_sft == null || filter_sft.Length < 0 || filter_sft.Length > 8192)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_BWL (decimal filter_bwl)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_bwl * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_bwl * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_bwl * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_bwl != 9999.000m)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_BW (string filter_bw)
		{
			bool valid = true;

			if (filter_bw == null || filter_bw.Length < 0 || filter_bw.Length > 8192)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_P1L (decimal filter_p1l)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_p1l * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_p1l * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_p1l * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_p1l != 9999.000m)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_P1 (string filter_p1)
		{
			bool valid = true;

			if (filter_p1 == null || filter_p1.Length < 0 || filter_p1.Length > 8192)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_P2L (decimal filter_p2l)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_p2l * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_p2l * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_p2l * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_p2l != 9999.000m)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_P2 (string filter_p2)
		{
			bool valid = true;

			if (filter_p2 == null || filter_p2.Length < 0 || filter_p2.Length > 8192)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_P3L (decimal filter_p3l)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_p3l * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_p3l * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_p3l * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_p3l != 9999.000m)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_P3 (string filter_p3)
		{
			bool valid = true;

			if (filter_p3 == null || filter_p3.Length < 0 || filter_p3.Length > 8192)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_MSGL (decimal filter_msgl)
		{
			bool valid = true;

			if ((Convert.ToInt64 (filter_msgl * 1000) < Convert.ToInt64 (-999e3)) ||
				(Convert.ToInt64 (filter_msgl * 1000) > Convert.ToInt64 (9999e3)))
			{
				valid = false;
			}
			else if (Convert.ToInt64 (filter_msgl * 1000) % Convert.ToInt64 (10) != 0 &&
					 filter_msgl != 9999.000m)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidFILTER_MSG (string filter_msg)
		{
			bool valid = true;

			if (filter_msg == null || filter_msg.Length < 0 || filter_msg.Length > 8192)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// For a UInt32 only the upper bound can fail: values from 0xffffff01 upward are rejected
		/// and every other value passes.
		/// </summary>
		protected  bool IsValidID (UInt32 id)
		{
			bool isValid = true;

			if (id  < 0 || id > 0xffffff00)
			{
				isValid = false;
			}
			// 0xffffff00 = 4294967040
			else if (id % 1 != 0 && id != 0xffffff00)
			{
				isValid =  false;
			}

			return (isValid);
		}

		/// <summary>
		/// Allows up to 255 characters, a tighter limit than the filter text values; null fails.
		/// </summary>
		protected bool IsValidRmrLabel (string rmrlabel)
		{
			bool valid = true;

			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		//
		// Private data
		//

		//
		// Internal structure
		//
		[StructLayout (LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SFILTER
		{
			/// <summary>
			/// Backing store for every value, private so that only the constructor and the setters
			/// write it. Since the setters store only values that pass validation, anything read
			/// back from here satisfies the IsValid rules. Field order follows slots 0–26, with ID
			/// and RmrLabel last.
			/// </summary>
			public decimal FILTER_EPT;
			public decimal FILTER_EPN;
			public decimal FILTER_GNL;
			public string  FILTER_GN;
			public decimal FILTER_FN;
			public decimal FILTER_FEL;
			public string  FILTER_FE;
			public decimal FILTER_FTL;
			public string  FILTER_FT;
			public decimal FILTER_FCYL;
			public string  FILTER_FCY;
			public decimal FILTER_GAINL;
			public string  FILTER_GAIN;
			public decimal FILTER_SLOPEL;
			public string  FILTER_SLOPE;
			public decimal FILTER_SFTL;
			public string  FILTER_SFT;
			public decimal FILTER_BWL;
			public string  FILTER_BW;
			public decimal FILTER_P1L;
			public string  FILTER_P1;
			public decimal FILTER_P2L;
			public string  FILTER_P2;
			public decimal FILTER_P3L;
			public string  FILTER_P3;
			public decimal FILTER_MSGL;
			public string  FILTER_MSG;
			public UInt32  ID;
			public string  RmrLabel;
		}

		/// <summary>
		/// Held by value, so each CFILTER has its own copy, and the setters modify this field in
		/// place.
		/// </summary>
		SFILTER _FILTER;

		/// <summary>
		/// Gate checked by OnPropertyChanged. While it is true and a handler is attached, each
		/// accepted setter raises an event. It starts true, and none of the code here changes it.
		/// </summary>
		bool _SendNotification = true;

		#region Implementation of INotifyPropertyChanged

		/// <summary>
		/// Virtual, so a derived class can override how handlers are added and removed.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// The null test covers the case of no subscriber. The event carries the name string
			// passed by each setter, which matches the property's own name.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		#endregion
	}
}

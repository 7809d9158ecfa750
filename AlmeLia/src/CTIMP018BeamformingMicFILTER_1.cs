/*
 * Holds a block of eight settings (TYPE, FCY, GAIN, BW, ENABLE, an ALL string, an ID and a Label)
 * and converts them to and from several encodings. Numeric setters clamp input to the static
 * Max/Min metadata, and all setters check the value with the matching IsValid method, store it in
 * one private struct and raise PropertyChanged. GetPayloadData and SetPayloadData write and read a
 * binary payload of type 1397 in one fixed field order through C1Packet helpers. The EPA methods
 * build comma-separated config and macro strings and a fixed-width text payload, which
 * SetEPACommandPayload reads back in the same order. SetPayloadData can hold back the per-field
 * events and raise a single one at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace AlmeLia
{
	public class CTIMP018BeamformingMicFILTER_1 : INotifyPropertyChanged
	{

        /// <summary>
        /// Sequential layout with Pack = 1 fixes the field order and removes padding for any
        /// marshalling of this struct. In this class it is only read and written one field at a
        /// time.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018BeamformingMicFILTER_1
		{
			public byte						FILTER_1_TYPE;
			public decimal					TIMP018BeamformingMicFILTER_1_FILTER_1_FCY;
			public decimal					TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN;
			public decimal					FILTER_1_BW;
			public byte						FILTER_1_ENABLE;
			/// <summary>
			/// Once set through the property, this holds 0 to FILTER_1_ALL_Max (3) characters,
			/// because null or longer strings are rejected.
			/// </summary>
			public string					FILTER_1_ALL;
			/// <summary>
			/// Written to the binary payload as 4 raw bytes and used as the second number of the
			/// EPA config and group config strings. SetPayloadData leaves it unchanged when isCopy
			/// is true.
			/// </summary>
			public UInt32					ID;
			/// <summary>
			/// Holds up to Label_Max (255) characters. It is encoded as a string sub-payload in the
			/// binary form and does not appear in any EPA string.
			/// </summary>
			public string					Label;
		};

		/// <summary>
		/// The single store for all property values. Writes go through the property setters, except
		/// the constructor's two string initialisations. Equals and the payload methods read the
		/// struct fields directly.
		/// </summary>
		private STIMP018BeamformingMicFILTER_1	_TIMP018BeamformingMicFILTER_1;
		/// <summary>
		/// Gates OnPropertyChanged. Only SetPayloadData clears it, and it sets it back on both its
		/// success and exception paths.
		/// </summary>
		private bool							_SendNotification = true;

		public CTIMP018BeamformingMicFILTER_1()
		{
			// The struct's strings start as null. Setting them to empty first means Label and
			// FILTER_1_ALL never read as null, even before SetDefaultValues assigns them.
			_TIMP018BeamformingMicFILTER_1.FILTER_1_ALL = string.Empty;
			_TIMP018BeamformingMicFILTER_1.Label = string.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs here before that
			// class's own constructor body. It writes each field through its setter, using the
			// *_Default metadata values for the numeric fields. No handler can be attached yet, so
			// the events it raises reach no one.
			SetDefaultValues();
		}

		public CTIMP018BeamformingMicFILTER_1( CTIMP018BeamformingMicFILTER_1 timp018beamformingmicfilter_1)
			: this()
		{
			// this() has already applied the defaults, and this call then copies every field from
			// the source through the setters, so the copy holds the same clamped values. A null
			// source makes SetValues throw a NullReferenceException.
			SetValues(timp018beamformingmicfilter_1);
		}
		~CTIMP018BeamformingMicFILTER_1()
		{
		}

        // Beginning of Properties
		public byte FILTER_1_TYPE
		{
			get { return _TIMP018BeamformingMicFILTER_1.FILTER_1_TYPE; }
			// Out-of-range input is clamped rather than rejected, so 200 becomes FILTER_1_TYPE_Max
			// (11). After clamping, the byte always passes validation, so it is stored and an
			// event is raised every time, even when the value has not changed.
			set
            {
                byte tempValue = value;
                if (tempValue > FILTER_1_TYPE_Max)
                {
                    tempValue = FILTER_1_TYPE_Max;
                }
                else if (tempValue < FILTER_1_TYPE_Min)
                {
                    tempValue = FILTER_1_TYPE_Min;
                }
                if (IsValidFILTER_1_TYPE(tempValue))
                {
                    _TIMP018BeamformingMicFILTER_1.FILTER_1_TYPE = tempValue;
                    OnPropertyChanged("FILTER_1_TYPE");
                }
            }
        }

		public decimal TIMP018BeamformingMicFILTER_1_FILTER_1_FCY
		{
			get { return _TIMP018BeamformingMicFILTER_1.TIMP018BeamformingMicFILTER_1_FILTER_1_FCY; }
			// Clamping comes first, so 25000 is stored as 20000.000 and 5 as 20.000. An in-range
			// value off the 0.010 grid is dropped without notice: 1000.005 scales to 1000005
			// thousandths, which is not a multiple of 10, so the old value stays and no event
			// fires.
			set
            {
                decimal tempValue = value;
                if (tempValue > TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Max)
                {
                    tempValue = TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Max;
                }
                else if (tempValue < TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Min)
                {
                    tempValue = TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Min;
                }
                if (IsValidTIMP018BeamformingMicFILTER_1_FILTER_1_FCY(tempValue))
                {
                    _TIMP018BeamformingMicFILTER_1.TIMP018BeamformingMicFILTER_1_FILTER_1_FCY = tempValue;
                    OnPropertyChanged("TIMP018BeamformingMicFILTER_1_FILTER_1_FCY");
                }
            }
        }

		public decimal TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN
		{
			get { return _TIMP018BeamformingMicFILTER_1.TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN; }
			// The range is -15 to 15 in 0.010 steps, so -20 is clamped to -15.000. Off-grid input
			// such as 0.004 (4 thousandths, not a multiple of 10) is ignored without notice.
			set
            {
                decimal tempValue = value;
                if (tempValue > TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Max)
                {
                    tempValue = TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Max;
                }
                else if (tempValue < TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Min)
                {
                    tempValue = TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Min;
                }
                if (IsValidTIMP018BeamformingMicFILTER_1_FILTER_1_GAIN(tempValue))
                {
                    _TIMP018BeamformingMicFILTER_1.TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN = tempValue;
                    OnPropertyChanged("TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN");
                }
            }
        }

		public decimal FILTER_1_BW
		{
			get { return _TIMP018BeamformingMicFILTER_1.FILTER_1_BW; }
			// Clamps to 0.050..5.000. The increment scales to 1 thousandth, so the step check
			// always passes. Values finer than a thousandth are stored as given: 0.3304 is kept
			// unrounded.
			set
            {
                decimal tempValue = value;
                if (tempValue > FILTER_1_BW_Max)
                {
                    tempValue = FILTER_1_BW_Max;
                }
                else if (tempValue < FILTER_1_BW_Min)
                {
                    tempValue = FILTER_1_BW_Min;
                }
                if (IsValidFILTER_1_BW(tempValue))
                {
                    _TIMP018BeamformingMicFILTER_1.FILTER_1_BW = tempValue;
                    OnPropertyChanged("FILTER_1_BW");
                }
            }
        }

		public byte FILTER_1_ENABLE
		{
			get { return _TIMP018BeamformingMicFILTER_1.FILTER_1_ENABLE; }
			// Clamped to 0..2, so 7 is stored as 2.
			set
            {
                byte tempValue = value;
                if (tempValue > FILTER_1_ENABLE_Max)
                {
                    tempValue = FILTER_1_ENABLE_Max;
                }
                else if (tempValue < FILTER_1_ENABLE_Min)
                {
                    tempValue = FILTER_1_ENABLE_Min;
                }
                if (IsValidFILTER_1_ENABLE(tempValue))
                {
                    _TIMP018BeamformingMicFILTER_1.FILTER_1_ENABLE = tempValue;
                    OnPropertyChanged("FILTER_1_ENABLE");
                }
            }
        }

		public string FILTER_1_ALL
		{
			get { return _TIMP018BeamformingMicFILTER_1.FILTER_1_ALL; }
			// Strings are neither clamped nor trimmed. A null value, or one longer than
			// FILTER_1_ALL_Max (3) characters such as "ABCD", is ignored and the previous value
			// kept.
			set
            {
                string tempValue = value;
                
                if (IsValidFILTER_1_ALL(tempValue))
                {
                    _TIMP018BeamformingMicFILTER_1.FILTER_1_ALL = tempValue;
                    OnPropertyChanged("FILTER_1_ALL");
                }
            }
        }

		public UInt32 ID
		{
			get { return _TIMP018BeamformingMicFILTER_1.ID; }
			// Values above ID_Max are clamped, so 0xFFFFFFFF is stored as 0xFFFFFF00.
			set
            {
                UInt32 tempValue = value;
                if (tempValue > ID_Max)
                {
                    tempValue = ID_Max;
                }
                else if (tempValue < ID_Min)
                {
                    tempValue = ID_Min;
                }
                if (IsValidID(tempValue))
                {
                    _TIMP018BeamformingMicFILTER_1.ID = tempValue;
                    OnPropertyChanged("ID");
                }
            }
        }

		public string Label
		{
			get { return _TIMP018BeamformingMicFILTER_1.Label; }
			// A null Label, or one longer than 255 characters, leaves the current Label unchanged
			// and raises no event.
			set
            {
                string tempValue = value;
                
                if (IsValidLabel(tempValue))
                {
                    _TIMP018BeamformingMicFILTER_1.Label = tempValue;
                    OnPropertyChanged("Label");
                }
            }
        }

        // End of Properties

		#region Metadata

        // Beginning of Metadata
		public static byte FILTER_1_TYPE_Max
		{
			// The static Max, Min and Increment values in this region drive the setters' clamping
			// and the IsValid checks. MaxParameterSize gives the field widths of the EPA text
			// payload, and Default matches what SetDefaultValues writes for the numeric fields.
			get
			{
				return 11;
			}
		}
		public static byte FILTER_1_TYPE_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_1_TYPE_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_1_TYPE_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FILTER_1_TYPE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool FILTER_1_TYPE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_1_TYPE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_1_TYPE_Description
		{
			get
			{
				return "TYPE";
			}
		}
		public static uint FILTER_1_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static uint FILTER_1_TYPE_MaxParameterSize
		{
			get
			{
				// Width of TYPE in the EPA command payload and part of the 36-character total that
				// GetEPAPayloadLength reports.
				return 3;
			}
		}
		public static uint FILTER_1_TYPE_PropertyID
		{
			get
			{
				return 29;
			}
		}
		public static decimal TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Max
		{
			get
			{
				return 20000.000M;
			}
		}
		public static decimal TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Min
		{
			get
			{
				return 20.000M;
			}
		}
		public static decimal TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Default
		{
			get
			{
				return 1000.000M;
			}
		}
		public static decimal TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Increment
		{
			get
			{
				// Scaled by 1000 this is 10, and FCY in thousandths must be a multiple of it
				// unless the value equals Max exactly.
				return 0.010M;
			}
		}
		public static byte TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Description
		{
			get
			{
				return "FCY";
			}
		}
		public static uint TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}
		public static uint TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_PropertyID
		{
			get
			{
				return 701;
			}
		}
		public static decimal TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Max
		{
			get
			{
				return 15.000M;
			}
		}
		public static decimal TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Min
		{
			get
			{
				return -15.000M;
			}
		}
		public static decimal TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Default
		{
			get
			{
				return 0.000M;
			}
		}
		public static decimal TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Increment
		{
			get
			{
				return 0.010M;
			}
		}
		public static byte TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Description
		{
			get
			{
				return "GAIN";
			}
		}
		public static uint TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		public static uint TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_PropertyID
		{
			get
			{
				return 702;
			}
		}
		public static decimal FILTER_1_BW_Max
		{
			get
			{
				return 5.000M;
			}
		}
		public static decimal FILTER_1_BW_Min
		{
			get
			{
				return 0.050M;
			}
		}
		public static decimal FILTER_1_BW_Default
		{
			get
			{
				return 0.330M;
			}
		}
		public static decimal FILTER_1_BW_Increment
		{
			get
			{
				return 0.001M;
			}
		}
		public static byte FILTER_1_BW_Precision
		{
			get
			{
				return 2;
			}
		}
		public static bool FILTER_1_BW_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_1_BW_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_1_BW_Description
		{
			get
			{
				return "BW";
			}
		}
		public static uint FILTER_1_BW_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
		public static uint FILTER_1_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint FILTER_1_BW_PropertyID
		{
			get
			{
				return 32;
			}
		}
		public static byte FILTER_1_ENABLE_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte FILTER_1_ENABLE_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_1_ENABLE_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte FILTER_1_ENABLE_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FILTER_1_ENABLE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool FILTER_1_ENABLE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_1_ENABLE_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_1_ENABLE_Description
		{
			get
			{
				return "ENABLE";
			}
		}
		public static uint FILTER_1_ENABLE_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		public static uint FILTER_1_ENABLE_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static uint FILTER_1_ENABLE_PropertyID
		{
			get
			{
				return 33;
			}
		}
		public static uint FILTER_1_ALL_Max
		{
			get
			{
				// For the ALL string, Max and Min are character-count bounds checked by
				// IsValidFILTER_1_ALL, not numeric limits.
				return 3;
			}
		}
		public static uint FILTER_1_ALL_Min
		{
			get
			{
				return 0;
			}
		}
		public static uint FILTER_1_ALL_Default
		{
			get
			{
				return 1;
			}
		}
		public static uint FILTER_1_ALL_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte FILTER_1_ALL_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool FILTER_1_ALL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint FILTER_1_ALL_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string FILTER_1_ALL_Description
		{
			get
			{
				return "ALL";
			}
		}
		public static uint FILTER_1_ALL_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		public static uint FILTER_1_ALL_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint FILTER_1_ALL_PropertyID
		{
			get
			{
				return 34;
			}
		}
		public static uint ID_Max
		{
			get
			{
				// Upper bound for ID. A larger value passed to the setter is clamped down to this.
				return 0xFFFFFF00;
			}
		}
		public static uint ID_Min
		{
			get
			{
				return 0x0;
			}
		}
		public static uint ID_Default
		{
			get
			{
				return 0x0;
			}
		}
		public static uint ID_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string ID_Description
		{
			get
			{
				return "";
			}
		}
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				// Zero, so ID adds nothing to the GetEPAPayloadLength total even though it is part
				// of the sum.
				return 0;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 1582;
			}
		}

		public static uint Label_Max
		{
			get
			{
				// Maximum Label length in characters, checked by IsValidLabel.
				return 255;
			}
		}
		public static uint Label_Min
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_Default
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte Label_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool Label_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint Label_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string Label_Description
		{
			get
			{
				return "";
			}
		}
		public static uint Label_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint Label_PropertyID
		{
			get
			{
				return 65538;
			}
		}

        // End of Metadata
		
		#endregion

		#region Methods

        // Beginning of Methods

        public virtual void SetDefaultValues()
        {

            // FILTER_1_TYPE
			FILTER_1_TYPE = 0;
            
            // TIMP018BeamformingMicFILTER_1_FILTER_1_FCY
			TIMP018BeamformingMicFILTER_1_FILTER_1_FCY = 1000.000M;
            
            // TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN
			TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN = 0.000M;
            
            // FILTER_1_BW
			FILTER_1_BW = 0.330M;
            
            // FILTER_1_ENABLE
			FILTER_1_ENABLE = 0;
            
            // FILTER_1_ALL
			FILTER_1_ALL = string.Empty;
            
            // ID
			ID = 0x0;
            
            // Label
			Label = string.Empty;
		}


		/// <summary>
		/// Assigns through each public setter, so the values are clamped and validated again, and
		/// one PropertyChanged per field fires when notifications are on. ID is copied as well.
		/// </summary>
		public void SetValues( CTIMP018BeamformingMicFILTER_1 timp018beamformingmicfilter_1 )
		{
			FILTER_1_TYPE = timp018beamformingmicfilter_1.FILTER_1_TYPE;
			TIMP018BeamformingMicFILTER_1_FILTER_1_FCY = timp018beamformingmicfilter_1.TIMP018BeamformingMicFILTER_1_FILTER_1_FCY;
			TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN = timp018beamformingmicfilter_1.TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN;
			FILTER_1_BW = timp018beamformingmicfilter_1.FILTER_1_BW;
			FILTER_1_ENABLE = timp018beamformingmicfilter_1.FILTER_1_ENABLE;
			FILTER_1_ALL = timp018beamformingmicfilter_1.FILTER_1_ALL;
			ID = timp018beamformingmicfilter_1.ID;
			Label = timp018beamformingmicfilter_1.Label;
		}

		/// <summary>
		/// Compares all eight stored fields. Strings are compared by value with ==, and decimals by
		/// numeric value, so 1000.0 equals 1000.000. Null or any other type gives false through the
		/// is check.
		/// </summary>
		public override bool Equals( object other )
		{
		    bool otherIs = other is CTIMP018BeamformingMicFILTER_1;
			return  otherIs &&
					(_TIMP018BeamformingMicFILTER_1.FILTER_1_TYPE == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.FILTER_1_TYPE) &&
					(_TIMP018BeamformingMicFILTER_1.TIMP018BeamformingMicFILTER_1_FILTER_1_FCY == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.TIMP018BeamformingMicFILTER_1_FILTER_1_FCY) &&
					(_TIMP018BeamformingMicFILTER_1.TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN) &&
					(_TIMP018BeamformingMicFILTER_1.FILTER_1_BW == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.FILTER_1_BW) &&
					(_TIMP018BeamformingMicFILTER_1.FILTER_1_ENABLE == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.FILTER_1_ENABLE) &&
					(_TIMP018BeamformingMicFILTER_1.FILTER_1_ALL == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.FILTER_1_ALL) &&
					(_TIMP018BeamformingMicFILTER_1.ID == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.ID) &&
					(_TIMP018BeamformingMicFILTER_1.Label == ((CTIMP018BeamformingMicFILTER_1)other)._TIMP018BeamformingMicFILTER_1.Label) ;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        public virtual bool IsValid()
		{
			return  IsValidFILTER_1_TYPE(_TIMP018BeamformingMicFILTER_1.FILTER_1_TYPE) ||
					IsValidTIMP018BeamformingMicFILTER_1_FILTER_1_FCY(_TIMP018BeamformingMicFILTER_1.TIMP018BeamformingMicFILTER_1_FILTER_1_FCY) ||
					IsValidTIMP018BeamformingMicFILTER_1_FILTER_1_GAIN(_TIMP018BeamformingMicFILTER_1.TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN) ||
					IsValidFILTER_1_BW(_TIMP018BeamformingMicFILTER_1.FILTER_1_BW) ||
					IsValidFILTER_1_ENABLE(_TIMP018BeamformingMicFILTER_1.FILTER_1_ENABLE) ||
					IsValidFILTER_1_ALL(_TIMP018BeamformingMicFILTER_1.FILTER_1_ALL) ||
					IsValidID(_TIMP018BeamformingMicFILTER_1.ID) ||
					IsValidLabel(_TIMP018BeamformingMicFILTER_1.Label) ;
		}

		/// <summary>
		/// Builds the binary form of all eight fields in the fixed order that SetPayloadData reads.
		/// Returns false if any step throws, and the payload, already initialised, may then be only
		/// partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool returnValue = true;
			
			// Type 1397 is the value SetPayloadData checks before it reads anything.
			C1Packet.InitPayload(out payload, 1397, 2);
			
            try
			{
				// Both strings are first wrapped as their own sub-payloads, so their encoded
				// lengths are known before the buffer is sized.
				C1Packet.SPayload FILTER_1_ALL_Payload = C1Packet.CreateStringPayload(_TIMP018BeamformingMicFILTER_1.FILTER_1_ALL);
				C1Packet.SPayload Label_Payload = C1Packet.CreateStringPayload(_TIMP018BeamformingMicFILTER_1.Label);
				
				// The fixed part is 50 bytes: 1 for TYPE, three 16-byte slots for FCY, GAIN and
				// BW, and 1 for ENABLE. Another 4 bytes hold ID between the two string
				// sub-payloads.
				UInt32 size = 50 + FILTER_1_ALL_Payload.Header.PayloadLength + 4 + Label_Payload.Header.PayloadLength;
				payload.Payload = new byte[size];
				
				UInt32 position = 0;
			
				payload.Payload[position++] = _TIMP018BeamformingMicFILTER_1.FILTER_1_TYPE;

				// The decimal is narrowed to a 4-byte float in machine byte order. Only the first
				// 4 bytes of the 16-byte slot are written, and the other 12 keep the zeros of the
				// new array.
				BitConverter.GetBytes((Single)_TIMP018BeamformingMicFILTER_1.TIMP018BeamformingMicFILTER_1_FILTER_1_FCY).CopyTo(payload.Payload, (int)position);
				position += 16;

				BitConverter.GetBytes((Single)_TIMP018BeamformingMicFILTER_1.TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN).CopyTo(payload.Payload, (int)position);
				position += 16;

				BitConverter.GetBytes((Single)_TIMP018BeamformingMicFILTER_1.FILTER_1_BW).CopyTo(payload.Payload, (int)position);
				position += 16;

				payload.Payload[position++] = _TIMP018BeamformingMicFILTER_1.FILTER_1_ENABLE;

				// The string sub-payload is copied in as PayloadToByteArray produces it. The
				// position then moves by the length its header reports, so ID comes right after
				// it.
				C1Packet.PayloadToByteArray(FILTER_1_ALL_Payload).CopyTo(payload.Payload, (int)position);
				position += FILTER_1_ALL_Payload.Header.PayloadLength;
				BitConverter.GetBytes(_TIMP018BeamformingMicFILTER_1.ID).CopyTo(payload.Payload, (int)position);
				position += 4;
				C1Packet.PayloadToByteArray(Label_Payload).CopyTo(payload.Payload, (int)position);
				position += Label_Payload.Header.PayloadLength;
				// Called last, after every byte is in place, so it works on the finished buffer.
				C1Packet.CalculatePayloadLength(ref payload);
				
		
            }
            catch
            {
                // Any exception, including a copy past the end of the buffer, makes the method
                // return false.
                returnValue = false;
            }
			
			return returnValue;
		}


		/// <summary>
		/// Reads the layout that GetPayloadData writes and assigns each value through its setter.
		/// Out-of-range numbers are therefore clamped and off-grid ones skipped without notice,
		/// while the method still returns true. A payload of any other type returns false and
		/// changes nothing.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool returnValue = true;
			
			// Only the type is checked here. A payload too short for the layout throws inside the
			// try and returns false.
			if (payload.Header.PayloadType == 1397)
			{
                try
				{
                    // With notifications off, each setter stays silent and one event named after
                    // the whole block fires at the end. If an exception is thrown first, the
                    // closing event is skipped, but the catch still turns notifications back on.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 position = 0;

					FILTER_1_TYPE = payload.Payload[position++];

					// Each float is widened to decimal, which keeps at most 7 significant digits,
					// so a stored 1000.01 reads back as 1000.01. The position then skips the whole
					// 16-byte slot. A NaN or infinite float throws on the cast, and the catch
					// returns false with the earlier fields already changed.
					TIMP018BeamformingMicFILTER_1_FILTER_1_FCY = (decimal)BitConverter.ToSingle(payload.Payload, (int)position);
					position += 16;

					TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN = (decimal)BitConverter.ToSingle(payload.Payload, (int)position);
					position += 16;

					FILTER_1_BW = (decimal)BitConverter.ToSingle(payload.Payload, (int)position);
					position += 16;

					FILTER_1_ENABLE = payload.Payload[position++];

					// ByteArrayToPayload moves position past the sub-payload through ref, which
					// leaves it on ID's 4 bytes. The sub-payload bytes are decoded as UTF-8.
					C1Packet.SPayload FILTER_1_ALL_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
					FILTER_1_ALL = Encoding.UTF8.GetString(FILTER_1_ALL_Payload.Payload);	
					// With isCopy true the ID bytes are skipped, but the position still advances
					// by 4. Label is then read from the right offset, and the instance keeps its
					// own ID.
					if( !isCopy )
					ID = BitConverter.ToUInt32(payload.Payload, (int)position);
					position += 4;
					C1Packet.SPayload Label_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
					Label = Encoding.UTF8.GetString(Label_Payload.Payload);	
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("TIMP018BeamformingMicFILTER_1");
                    }
                }
                catch
                {
                    _SendNotification = true;
                    returnValue = false;
                }
				
			}
			else
			{
				returnValue = false;
			}
			
			return returnValue;
		}



		public virtual void GetEPAConfigString(ref string configString)
		{
			// Each line starts with "10,ID,", so ID 5 gives "10,5,". The 10 is the same value
			// GetEPAMacroString requires as subBlockNumber.
			string configBeginning = string.Format("{0},{1},", 10, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}


		/// <summary>
		/// Appends rather than replaces. With the prefix "10,5," and default values, the first two
		/// lines are "10,5,10,1,0" and "10,5,10,2,1000.000", each ending in CRLF. String
		/// concatenation treats a null configString as empty.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// The second number of each line is the ParameterNumber of that field (1 to 5). ALL
			// (6) has no config line, but the macro string does include it. Decimals are formatted
			// with the invariant culture and keep their scale, e.g. 1000.000.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 1, FILTER_1_TYPE);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 10, 2, TIMP018BeamformingMicFILTER_1_FILTER_1_FCY);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 10, 3, TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 10, 4, FILTER_1_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 10, 5, FILTER_1_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString with just "10,ID", for example "10,5", where
			// GetEPAConfigString appends.
			configString = string.Format("{0},{1}", 10, ID);
		}


		/// <summary>
		/// Fills macrostring only when subBlockNumber is 10 and parameterNumber is 1 to 6, matching
		/// the ParameterNumber metadata; any other pair leaves it unchanged. For example, prefix
		/// "M" with parameter 3 and the default GAIN gives "M,0.000".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			if (subBlockNumber == 10)
			{
				switch (parameterNumber)
				{
					case 1:
					{
						macrostring = string.Format("{0},{1}", prefix, FILTER_1_TYPE);
						break;
					}
					case 2:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018BeamformingMicFILTER_1_FILTER_1_FCY);
						break;
					}
					case 3:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN);
						break;
					}
					case 4:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, FILTER_1_BW);
						break;
					}
					case 5:
					{
						macrostring = string.Format("{0},{1}", prefix, FILTER_1_ENABLE);
						break;
					}
					case 6:
					{
						macrostring = string.Format("{0},{1}", prefix, FILTER_1_ALL);
						break;
					}
				}
			}            
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds the MaxParameterSize widths: 3 + 10 + 7 + 7 + 6 + 3 + 0 = 36, the total of the
			// field widths that GetEPACommandPayload works with. Label is not counted.
			UInt32 numChars = FILTER_1_TYPE_MaxParameterSize +
				TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize +
				TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize +
				FILTER_1_BW_MaxParameterSize +
				FILTER_1_ENABLE_MaxParameterSize +
				FILTER_1_ALL_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", numChars);

		}

		/// <summary>
		/// Appends the first six fields in ParameterNumber order. C1Packet.ConvertNumberToString
		/// formats each numeric one from its MaxParameterSize width and the length of its current
		/// text. SetEPACommandPayload reads them back in the same order and widths. ID and Label
		/// are left out.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			string tempStr;

            tempStr = C1Packet.ConvertNumberToString(FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, FILTER_1_TYPE.ToString().Length);
			payload += tempStr;

			tempStr = C1Packet.ConvertNumberToString(TIMP018BeamformingMicFILTER_1_FILTER_1_FCY, TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize, TIMP018BeamformingMicFILTER_1_FILTER_1_FCY.ToString().Length);
			payload += tempStr;

			tempStr = C1Packet.ConvertNumberToString(TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN, TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize, TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN.ToString().Length);
			payload += tempStr;

			tempStr = C1Packet.ConvertNumberToString(FILTER_1_BW, FILTER_1_BW_MaxParameterSize, FILTER_1_BW.ToString().Length);
			payload += tempStr;

			tempStr = C1Packet.ConvertNumberToString(FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, FILTER_1_ENABLE.ToString().Length);
			payload += tempStr;

			// ALL holds at most 3 characters because the setter rejects longer strings, so NUL
			// padding brings it to exactly 3. "A" becomes A followed by two NUL characters.
			tempStr = FILTER_1_ALL.PadRight((int)FILTER_1_ALL_MaxParameterSize, '\0');
			payload += tempStr;

		}

		/// <summary>
		/// Parses text in the form GetEPACommandPayload builds, and ConvertStringToNumber moves
		/// startIndex past each field. Values pass through the setters, so they are clamped and
		/// validated. Exceptions are not caught here, so a failure partway leaves the earlier
		/// fields updated.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;
			
			// Convert.ToByte throws an OverflowException for a parsed number outside 0 to 255,
			// before the setter can clamp it.
			FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_1_TYPE_MaxParameterSize));

			TIMP018BeamformingMicFILTER_1_FILTER_1_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_MaxParameterSize);

			TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_MaxParameterSize);

			FILTER_1_BW = C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_1_BW_MaxParameterSize);

			FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FILTER_1_ENABLE_MaxParameterSize));

			// The ALL field is read as exactly FILTER_1_ALL_MaxParameterSize (3) characters with
			// NUL padding trimmed. Substring throws when the payload holds fewer than 3 characters
			// after the numeric fields. GetEPACommandPayload pads ALL with NUL to that width.
			FILTER_1_ALL = payload.Substring(startIndex, (int)FILTER_1_ALL_MaxParameterSize).Trim('\0');
			startIndex += (int)FILTER_1_ALL_MaxParameterSize;

		}

        // End of Methods

		#endregion

		#region Properties Validation

        // Beginning of Properties Validation
		protected bool IsValidFILTER_1_TYPE( byte filter_1_type )
		{
			// Rejects values outside Min..Max, then values off the Increment grid unless they
			// equal Max. With Increment 1 the grid test never fails, and with Min 0 the lower test
			// never fails for a byte.
			bool returnValue = true;

			if(    ( ( filter_1_type < FILTER_1_TYPE_Min ) || ( filter_1_type > FILTER_1_TYPE_Max ) ) )
			{
				returnValue = false;
			}
			else if(   (   ( ( filter_1_type % FILTER_1_TYPE_Increment  ) != 0) ) && ( filter_1_type != FILTER_1_TYPE_Max ) )
			{
				returnValue = false;
			}
			
			return returnValue;
		}

		protected bool IsValidTIMP018BeamformingMicFILTER_1_FILTER_1_FCY( decimal timp018beamformingmicfilter_1_filter_1_fcy )
		{
			bool returnValue = true;

			// Compares in whole thousandths. Convert.ToInt64 rounds value * 1000 to the nearest
			// integer, ties to even. So 1000.0104 scales to 1000010 and passes the step test,
			// while 1000.015 scales to 1000015 and fails.
			if(    ( ( Convert.ToInt64( timp018beamformingmicfilter_1_filter_1_fcy * 1000 ) < Convert.ToInt64( TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Min * 1000 ) ) || ( Convert.ToInt64( timp018beamformingmicfilter_1_filter_1_fcy * 1000 ) > Convert.ToInt64( TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Max * 1000 ) ) ) )
			{
				returnValue = false;
			}
			else if(   (   ( Convert.ToInt64( timp018beamformingmicfilter_1_filter_1_fcy * 1000 ) % Convert.ToInt64( TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Increment * 1000 ) ) != 0 ) && ( timp018beamformingmicfilter_1_filter_1_fcy != TIMP018BeamformingMicFILTER_1_FILTER_1_FCY_Max ) )
			{
				// Max is exempt from the step test, so the upper bound itself always passes.
				returnValue = false;
			}
			
			return returnValue;
		}

		protected bool IsValidTIMP018BeamformingMicFILTER_1_FILTER_1_GAIN( decimal timp018beamformingmicfilter_1_filter_1_gain )
		{
			bool returnValue = true;

			// Uses the same thousandth arithmetic as FCY. Negative values work because C# % keeps
			// the sign of the dividend: -15.000 gives -15000 % 10 = 0 and passes, while -0.005
			// gives -5 and fails.
			if(    ( ( Convert.ToInt64( timp018beamformingmicfilter_1_filter_1_gain * 1000 ) < Convert.ToInt64( TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Min * 1000 ) ) || ( Convert.ToInt64( timp018beamformingmicfilter_1_filter_1_gain * 1000 ) > Convert.ToInt64( TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Max * 1000 ) ) ) )
			{
				returnValue = false;
			}
			else if(   (   ( Convert.ToInt64( timp018beamformingmicfilter_1_filter_1_gain * 1000 ) % Convert.ToInt64( TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Increment * 1000 ) ) != 0 ) && ( timp018beamformingmicfilter_1_filter_1_gain != TIMP018BeamformingMicFILTER_1_FILTER_1_GAIN_Max ) )
			{
				returnValue = false;
			}
			
			return returnValue;
		}

		protected bool IsValidFILTER_1_BW( decimal filter_1_bw )
		{
			bool returnValue = true;

			// The step is Convert.ToInt64(0.001 * 1000) = 1, so any integer remainder is 0. Only
			// the range of 50 to 5000 thousandths decides the result.
			if(    ( ( Convert.ToInt64( filter_1_bw * 1000 ) < Convert.ToInt64( FILTER_1_BW_Min * 1000 ) ) || ( Convert.ToInt64( filter_1_bw * 1000 ) > Convert.ToInt64( FILTER_1_BW_Max * 1000 ) ) ) )
			{
				returnValue = false;
			}
			else if(   (   ( Convert.ToInt64( filter_1_bw * 1000 ) % Convert.ToInt64( FILTER_1_BW_Increment * 1000 ) ) != 0 ) && ( filter_1_bw != FILTER_1_BW_Max ) )
			{
				returnValue = false;
			}
			
			return returnValue;
		}

		protected bool IsValidFILTER_1_ENABLE( byte filter_1_enable )
		{
			// Only the 0..2 range can fail here, since Min is 0 and Increment is 1.
			bool returnValue = true;

			if(    ( ( filter_1_enable < FILTER_1_ENABLE_Min ) || ( filter_1_enable > FILTER_1_ENABLE_Max ) ) )
			{
				returnValue = false;
			}
			else if(   (   ( ( filter_1_enable % FILTER_1_ENABLE_Increment  ) != 0) ) && ( filter_1_enable != FILTER_1_ENABLE_Max ) )
			{
				returnValue = false;
			}
			
			return returnValue;
		}

		protected bool IsValidFILTER_1_ALL( string filter_1_all )
		{
			bool returnValue = true;

			// Null is checked first, so Length is never read on null. Lengths 0 to 3 pass, which
			// includes the empty string that SetDefaultValues writes.
			if(    ( filter_1_all == null ) || ( filter_1_all.Length < FILTER_1_ALL_Min ) || ( filter_1_all.Length > FILTER_1_ALL_Max ) )
			{
				returnValue = false;
			}
			
			return returnValue;
		}

		protected bool IsValidID( UInt32 id )
		{
			bool returnValue = true;

			// Only the upper bound 0xFFFFFF00 can reject an ID. The lower bound 0 and the
			// increment 1 always pass for a UInt32.
			if(    ( ( id < ID_Min ) || ( id > ID_Max ) ) )
			{
				returnValue = false;
			}
			else if(   (   ( ( id % ID_Increment  ) != 0) ) && ( id != ID_Max ) )
			{
				returnValue = false;
			}
			
			return returnValue;
		}

		protected bool IsValidLabel( string label )
		{
			bool returnValue = true;

			// Accepts any non-null string of 0 to 255 characters, the empty default included.
			if(    ( label == null ) || ( label.Length < Label_Min ) || ( label.Length > Label_Max ) )
			{
				returnValue = false;
			}
			
			return returnValue;
		}

        // End of Properties Validation

		#endregion

		#region Change Notifications
		
        // Beginning of Change Notifications
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raises nothing when no handler is attached or while SetPayloadData has muted
			// notifications. The name passed is the property name, or the block name for the
			// single event after a muted SetPayloadData.
			if(PropertyChanged != null && _SendNotification == true)
		    {
		        PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
		    }

		}
        // End of Change Notifications

		#endregion
	}
}

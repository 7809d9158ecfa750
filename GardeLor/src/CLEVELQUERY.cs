/*
 * Holds one level-query record in a private struct: seven decimal values, a message string and a
 * UInt32 ID. It converts that record to and from several wire and text formats. Every public
 * setter first clamps its input to the field's static Max/Min. It then runs the matching IsValid
 * check and stores the value and raises PropertyChanged only when that check passes, so every
 * loader goes through the same rules. GetPayloadData/SetPayloadData handle a binary C1Packet
 * payload with fixed 16-byte number slots, and GetEPACommandPayload/SetEPACommandPayload handle a
 * text payload sized by each MaxParameterSize. The EPA config and macro methods write
 * comma-separated text keyed by the static ParameterNumber values.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace GardeLor
{
	public class CLEVELQUERY : INotifyPropertyChanged
	{
		#region "--- Private ---"

    /// <summary>
    /// Sequential layout with Pack = 1 fixes the in-memory field order as declared; GetPayloadData
    /// does not marshal this struct but builds its own byte layout field by field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct SLEVELQUERY
    {
      /// <summary>
      /// NLQ, BXN, EPN, MV and MSGL share the range -99900.00 to 999900.00, while EPT and MT use
      /// -900.00 to 9900.00; all numbers step in 0.01.
      /// </summary>
      public decimal	 LEVELQUERY_NLQ;
      public decimal	 LEVELQUERY_BXN;
      public decimal	 LEVELQUERY_EPT;
      public decimal	 LEVELQUERY_EPN;
      public decimal	 LEVELQUERY_MT;
      public decimal	 LEVELQUERY_MV;
      public decimal	 LEVELQUERY_MSGL;
      /// <summary>
      /// Starts as null in a fresh struct; the constructor sets it to String.Empty before any
      /// setter runs.
      /// </summary>
      public string	 LEVELQUERY_MSG;
      public UInt32 ID;
    }

      /// <summary>
      /// Single backing store: getters read it, setters write it only after validation, and Equals
      /// and GetPayloadData read it directly without going through the properties.
      /// </summary>
      private SLEVELQUERY _LEVELQUERY;

      /// <summary>
      /// When false, OnPropertyChanged raises nothing; SetPayloadData clears it for a silent load
      /// and sets it back to true on both success and failure.
      /// </summary>
      private Boolean _SendNotification = true;

      /// <summary>
      /// Raised with the field's name on every accepted set, even when the new value equals the old
      /// one, and with "LEVELQUERY" once after a silent SetPayloadData.
      /// </summary>
      public virtual event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Defaults flow through the public setters, so they pass the same clamp and validation as
      /// any other value; no handler can be attached yet, so construction raises no events.
      /// </summary>
      public CLEVELQUERY()
        {
          // Sets the message before SetDefaultValues runs, so the field is not null even while the
          // defaults are being applied.
          _LEVELQUERY.LEVELQUERY_MSG = String.Empty;
          this.SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies each value of levelquery through the
        /// setters; a null levelquery makes SetValues throw NullReferenceException.
        /// </summary>
        public CLEVELQUERY(CLEVELQUERY levelquery) : this()
        {
          this.SetValues(levelquery);
        }

        ~CLEVELQUERY()
        {
        }


		#endregion
        #region "--- Public ---"

		// Parameter ID: 247
    public Decimal LEVELQUERY_NLQ
    {
  	      get{return _LEVELQUERY.LEVELQUERY_NLQ;}
      // Clamp first, then validate: 1,000,000 becomes 999900.00 and is stored, while 12.345 stays
      // in range but fails the 0.01 step check, so the old value is kept and no event fires.
      set
      {
        decimal newValue = value;
        if (newValue > (decimal)LEVELQUERY_NLQ_Max) newValue = (decimal)LEVELQUERY_NLQ_Max;
        if (newValue < (decimal)LEVELQUERY_NLQ_Min) newValue = (decimal)LEVELQUERY_NLQ_Min;

        // A rejected value leaves the field unchanged without any error, so callers must read the
        // property back to learn what was stored.
        if (IsValidLEVELQUERY_NLQ(newValue))
        {
          _LEVELQUERY.LEVELQUERY_NLQ = newValue;
          OnPropertyChanged("LEVELQUERY_NLQ");
        }

      }
    }

		// Parameter ID: 248
    public Decimal LEVELQUERY_BXN
    {
      get { return _LEVELQUERY.LEVELQUERY_BXN; }
      set
      {
        // Same clamp-then-validate pattern as NLQ with the same bounds: -150000 is stored as
        // -99900.00.
        decimal newValue = value;
        if (newValue > (decimal)LEVELQUERY_BXN_Max) newValue = (decimal)LEVELQUERY_BXN_Max;
        if (newValue < (decimal)LEVELQUERY_BXN_Min) newValue = (decimal)LEVELQUERY_BXN_Min;

        if (IsValidLEVELQUERY_BXN(newValue))
        {
          _LEVELQUERY.LEVELQUERY_BXN = newValue;
          OnPropertyChanged("LEVELQUERY_BXN");
        }
      }
    }

		// Parameter ID: 249
    public Decimal LEVELQUERY_EPT
    {
      get { return _LEVELQUERY.LEVELQUERY_EPT; }
      set
      {
        // EPT has the narrower range -900.00 to 9900.00: 10000 is stored as 9900.00 and -1000 as
        // -900.00.
        decimal newValue = value;
        if (newValue > (decimal)LEVELQUERY_EPT_Max) newValue = (decimal)LEVELQUERY_EPT_Max;
        if (newValue < (decimal)LEVELQUERY_EPT_Min) newValue = (decimal)LEVELQUERY_EPT_Min;

        if (IsValidLEVELQUERY_EPT(newValue))
        {
          _LEVELQUERY.LEVELQUERY_EPT = newValue;
          OnPropertyChanged("LEVELQUERY_EPT");
        }
      }
    }

		// Parameter ID: 250
    public Decimal LEVELQUERY_EPN
    {
      get { return _LEVELQUERY.LEVELQUERY_EPN; }
      set
      {
        // Clamped to -99900.00 to 999900.00, then checked for a 0.01 step; an off-step value such
        // as 7.005 is dropped.
        decimal newValue = value;
        if (newValue > (decimal)LEVELQUERY_EPN_Max) newValue = (decimal)LEVELQUERY_EPN_Max;
        if (newValue < (decimal)LEVELQUERY_EPN_Min) newValue = (decimal)LEVELQUERY_EPN_Min;

        if (IsValidLEVELQUERY_EPN(newValue))
        {
          _LEVELQUERY.LEVELQUERY_EPN = newValue;
          OnPropertyChanged("LEVELQUERY_EPN");
        }
      }
    }

		// Parameter ID: 251
    public Decimal LEVELQUERY_MT
    {
      get { return _LEVELQUERY.LEVELQUERY_MT; }
      set
      {
        // Same narrow range as EPT: anything above 9900.00 is stored as 9900.00.
        decimal newValue = value;
        if (newValue > (decimal)LEVELQUERY_MT_Max) newValue = (decimal)LEVELQUERY_MT_Max;
        if (newValue < (decimal)LEVELQUERY_MT_Min) newValue = (decimal)LEVELQUERY_MT_Min;

        if (IsValidLEVELQUERY_MT(newValue))
        {
          _LEVELQUERY.LEVELQUERY_MT = newValue;
          OnPropertyChanged("LEVELQUERY_MT");
        }
      }
    }

		// Parameter ID: 252
    public Decimal LEVELQUERY_MV
    {
      get { return _LEVELQUERY.LEVELQUERY_MV; }
      set
      {
        // Clamped to the wide range; 0.5 is accepted because 500 thousandths is a multiple of 10.
        decimal newValue = value;
        if (newValue > (decimal)LEVELQUERY_MV_Max) newValue = (decimal)LEVELQUERY_MV_Max;
        if (newValue < (decimal)LEVELQUERY_MV_Min) newValue = (decimal)LEVELQUERY_MV_Min;

        if (IsValidLEVELQUERY_MV(newValue))
        {
          _LEVELQUERY.LEVELQUERY_MV = newValue;
          OnPropertyChanged("LEVELQUERY_MV");
        }
      }
    }

		// Parameter ID: 253
    public Decimal LEVELQUERY_MSGL
    {
      get { return _LEVELQUERY.LEVELQUERY_MSGL; }
      set
      {
        // Although this is a length, it is held as a decimal with the same wide range and 0.01
        // step as the other numbers.
        decimal newValue = value;
        if (newValue > (decimal)LEVELQUERY_MSGL_Max) newValue = (decimal)LEVELQUERY_MSGL_Max;
        if (newValue < (decimal)LEVELQUERY_MSGL_Min) newValue = (decimal)LEVELQUERY_MSGL_Min;

        if (IsValidLEVELQUERY_MSGL(newValue))
        {
          _LEVELQUERY.LEVELQUERY_MSGL = newValue;
          OnPropertyChanged("LEVELQUERY_MSGL");
        }
      }
    }

		// Parameter ID: 254
    public String LEVELQUERY_MSG
    {
      get { return _LEVELQUERY.LEVELQUERY_MSG; }
      set
      {
        // No clamping for the message: a null string or one longer than 8192 characters is
        // rejected as a whole and the previous text stays; it is not truncated.
        String newValue = value;
        if (IsValidLEVELQUERY_MSG(newValue))
        {
          _LEVELQUERY.LEVELQUERY_MSG = newValue;
          OnPropertyChanged("LEVELQUERY_MSG");
        }
      }
    }

		//  PropertyID: 322
    public UInt32 ID
    {
      get { return _LEVELQUERY.ID; }
      set
      {
        // Values above ID_Max are clamped down to it; with a minimum of 0 and an increment of 1,
        // every clamped value then passes IsValidID, so any set is stored and notifies.
        uint newValue = value;
        if (newValue > (UInt32)ID_Max) newValue = (UInt32)ID_Max;
        if (newValue < (UInt32)ID_Min) newValue = (UInt32)ID_Min;

        if (IsValidID(newValue))
        {
          _LEVELQUERY.ID = newValue;
          OnPropertyChanged("ID");
        }
      }
    }

    //
    // Parameter LEVELQUERY_NLQ Constants
    //
		//  ID: 247
  	public static Decimal LEVELQUERY_NLQ_Max
		{
			get
			{
				return (decimal) 999900.00m;
			}
		}
		//  ID: 247
  	public static Decimal LEVELQUERY_NLQ_Min
		{
			get
			{
				return (decimal) -99900.00m;
			}
		}
		//  ID: 247
  	public static Decimal LEVELQUERY_NLQ_Default
		{
			get
			{
				return (decimal) 0.00m;
			}
		}
		//  ID: 247
  	public static Decimal LEVELQUERY_NLQ_Increment
		{
			get
			{
				// The validators scale this by 1000 to 10 and require value*1000 to be a multiple
				// of it, so two decimal places are the finest accepted step.
				return (decimal) 0.01m;
			}
		}
		//  ID: 247
  	public static byte LEVELQUERY_NLQ_Precision
		{
			get
			{
				return 1;
			}
		}
		//  ID: 247
  	public static bool LEVELQUERY_NLQ_ReadOnly
		{
			get
			{
				return false;
			}
		}
		//  ID: 247
  	public static UInt32 LEVELQUERY_NLQ_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		//  ID: 247
  	public static String LEVELQUERY_NLQ_Description
		{
			get
			{
				return "Number Of Level Queries";
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 247
  	public static UInt32 LEVELQUERY_NLQ_ParameterNumber
		{
			get
			{
				// Position of NLQ in the text formats: GetEPAConfigString writes it as the
				// parameter column and GetEPAMacroString selects NLQ on case 0.
				return (UInt32) 0;
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 247
  	public static UInt32 LEVELQUERY_NLQ_MaxParameterSize
		{
			get
			{
				// Width handed to C1Packet when NLQ is written or read in the text command
				// payload, and one term of the sum in GetEPAPayloadLength.
				return (UInt32) 4;
			}
		}
		//  ID: 247
  	public static UInt32 LEVELQUERY_NLQ_PropertyID
		{
			get
			{
				return (UInt32) 247;
			}
		}


    //
    // Parameter LEVELQUERY_BXN Constants
    //
		//  ID: 248
  	public static Decimal LEVELQUERY_BXN_Max
		{
			get
			{
				return (decimal) 999900.00m;
			}
		}
		//  ID: 248
  	public static Decimal LEVELQUERY_BXN_Min
		{
			get
			{
				return (decimal) -99900.00m;
			}
		}
		//  ID: 248
  	public static Decimal LEVELQUERY_BXN_Default
		{
			get
			{
				return (decimal) 0.00m;
			}
		}
		//  ID: 248
  	public static Decimal LEVELQUERY_BXN_Increment
		{
			get
			{
				return (decimal) 0.01m;
			}
		}
		//  ID: 248
  	public static byte LEVELQUERY_BXN_Precision
		{
			get
			{
				return 1;
			}
		}
		//  ID: 248
  	public static bool LEVELQUERY_BXN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		//  ID: 248
  	public static UInt32 LEVELQUERY_BXN_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		//  ID: 248
  	public static String LEVELQUERY_BXN_Description
		{
			get
			{
				return "Box Number";
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 248
  	public static UInt32 LEVELQUERY_BXN_ParameterNumber
		{
			get
			{
				// Parameter numbers 0 to 7 run through the seven numeric fields and then the
				// message in declaration order, matching the order of every serializer below.
				return (UInt32) 1;
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 248
  	public static UInt32 LEVELQUERY_BXN_MaxParameterSize
		{
			get
			{
				return (UInt32) 4;
			}
		}
		//  ID: 248
  	public static UInt32 LEVELQUERY_BXN_PropertyID
		{
			get
			{
				return (UInt32) 248;
			}
		}


    //
    // Parameter LEVELQUERY_EPT Constants
    //
		//  ID: 249
  	public static Decimal LEVELQUERY_EPT_Max
		{
			get
			{
				return (decimal) 9900.00m;
			}
		}
		//  ID: 249
  	public static Decimal LEVELQUERY_EPT_Min
		{
			get
			{
				return (decimal) -900.00m;
			}
		}
		//  ID: 249
  	public static Decimal LEVELQUERY_EPT_Default
		{
			get
			{
				return (decimal) 0.00m;
			}
		}
		//  ID: 249
  	public static Decimal LEVELQUERY_EPT_Increment
		{
			get
			{
				return (decimal) 0.01m;
			}
		}
		//  ID: 249
  	public static byte LEVELQUERY_EPT_Precision
		{
			get
			{
				return 1;
			}
		}
		//  ID: 249
  	public static bool LEVELQUERY_EPT_ReadOnly
		{
			get
			{
				return false;
			}
		}
		//  ID: 249
  	public static UInt32 LEVELQUERY_EPT_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		//  ID: 249
  	public static String LEVELQUERY_EPT_Description
		{
			get
			{
				return "End Point Type";
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 249
  	public static UInt32 LEVELQUERY_EPT_ParameterNumber
		{
			get
			{
				return (UInt32) 2;
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 249
  	public static UInt32 LEVELQUERY_EPT_MaxParameterSize
		{
			get
			{
				// EPT and MT use a width of 2 where the other numbers use 4, so their text command
				// fields are shorter.
				return (UInt32) 2;
			}
		}
		//  ID: 249
  	public static UInt32 LEVELQUERY_EPT_PropertyID
		{
			get
			{
				return (UInt32) 249;
			}
		}


    //
    // Parameter LEVELQUERY_EPN Constants
    //
		//  ID: 250
  	public static Decimal LEVELQUERY_EPN_Max
		{
			get
			{
				return (decimal) 999900.00m;
			}
		}
		//  ID: 250
  	public static Decimal LEVELQUERY_EPN_Min
		{
			get
			{
				return (decimal) -99900.00m;
			}
		}
		//  ID: 250
  	public static Decimal LEVELQUERY_EPN_Default
		{
			get
			{
				return (decimal) 0.00m;
			}
		}
		//  ID: 250
  	public static Decimal LEVELQUERY_EPN_Increment
		{
			get
			{
				return (decimal) 0.01m;
			}
		}
		//  ID: 250
  	public static byte LEVELQUERY_EPN_Precision
		{
			get
			{
				return 1;
			}
		}
		//  ID: 250
  	public static bool LEVELQUERY_EPN_ReadOnly
		{
			get
			{
				return false;
			}
		}
		//  ID: 250
  	public static UInt32 LEVELQUERY_EPN_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		//  ID: 250
  	public static String LEVELQUERY_EPN_Description
		{
			get
			{
				return "End Point Number";
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 250
  	public static UInt32 LEVELQUERY_EPN_ParameterNumber
		{
			get
			{
				return (UInt32) 3;
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 250
  	public static UInt32 LEVELQUERY_EPN_MaxParameterSize
		{
			get
			{
				return (UInt32) 4;
			}
		}
		//  ID: 250
  	public static UInt32 LEVELQUERY_EPN_PropertyID
		{
			get
			{
				return (UInt32) 250;
			}
		}


    //
    // Parameter LEVELQUERY_MT Constants
    //
		//  ID: 251
  	public static Decimal LEVELQUERY_MT_Max
		{
			get
			{
				return (decimal) 9900.00m;
			}
		}
		//  ID: 251
  	public static Decimal LEVELQUERY_MT_Min
		{
			get
			{
				return (decimal) -900.00m;
			}
		}
		//  ID: 251
  	public static Decimal LEVELQUERY_MT_Default
		{
			get
			{
				return (decimal) 0.00m;
			}
		}
		//  ID: 251
  	public static Decimal LEVELQUERY_MT_Increment
		{
			get
			{
				return (decimal) 0.01m;
			}
		}
		//  ID: 251
  	public static byte LEVELQUERY_MT_Precision
		{
			get
			{
				return 1;
			}
		}
		//  ID: 251
  	public static bool LEVELQUERY_MT_ReadOnly
		{
			get
			{
				return false;
			}
		}
		//  ID: 251
  	public static UInt32 LEVELQUERY_MT_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		//  ID: 251
  	public static String LEVELQUERY_MT_Description
		{
			get
			{
				return "Meter Type";
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 251
  	public static UInt32 LEVELQUERY_MT_ParameterNumber
		{
			get
			{
				return (UInt32) 4;
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 251
  	public static UInt32 LEVELQUERY_MT_MaxParameterSize
		{
			get
			{
				return (UInt32) 2;
			}
		}
		//  ID: 251
  	public static UInt32 LEVELQUERY_MT_PropertyID
		{
			get
			{
				return (UInt32) 251;
			}
		}


    //
    // Parameter LEVELQUERY_MV Constants
    //
		//  ID: 252
  	public static Decimal LEVELQUERY_MV_Max
		{
			get
			{
				return (decimal) 999900.00m;
			}
		}
		//  ID: 252
  	public static Decimal LEVELQUERY_MV_Min
		{
			get
			{
				return (decimal) -99900.00m;
			}
		}
		//  ID: 252
  	public static Decimal LEVELQUERY_MV_Default
		{
			get
			{
				return (decimal) 0.00m;
			}
		}
		//  ID: 252
  	public static Decimal LEVELQUERY_MV_Increment
		{
			get
			{
				return (decimal) 0.01m;
			}
		}
		//  ID: 252
  	public static byte LEVELQUERY_MV_Precision
		{
			get
			{
				return 1;
			}
		}
		//  ID: 252
  	public static bool LEVELQUERY_MV_ReadOnly
		{
			get
			{
				return false;
			}
		}
		//  ID: 252
  	public static UInt32 LEVELQUERY_MV_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		//  ID: 252
  	public static String LEVELQUERY_MV_Description
		{
			get
			{
				return "Meter Value";
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 252
  	public static UInt32 LEVELQUERY_MV_ParameterNumber
		{
			get
			{
				return (UInt32) 5;
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 252
  	public static UInt32 LEVELQUERY_MV_MaxParameterSize
		{
			get
			{
				return (UInt32) 4;
			}
		}
		//  ID: 252
  	public static UInt32 LEVELQUERY_MV_PropertyID
		{
			get
			{
				return (UInt32) 252;
			}
		}


    //
    // Parameter LEVELQUERY_MSGL Constants
    //
		//  ID: 253
  	public static Decimal LEVELQUERY_MSGL_Max
		{
			get
			{
				return (decimal) 999900.00m;
			}
		}
		//  ID: 253
  	public static Decimal LEVELQUERY_MSGL_Min
		{
			get
			{
				return (decimal) -99900.00m;
			}
		}
		//  ID: 253
  	public static Decimal LEVELQUERY_MSGL_Default
		{
			get
			{
				return (decimal) 0.00m;
			}
		}
		//  ID: 253
  	public static Decimal LEVELQUERY_MSGL_Increment
		{
			get
			{
				return (decimal) 0.01m;
			}
		}
		//  ID: 253
  	public static byte LEVELQUERY_MSGL_Precision
		{
			get
			{
				return 1;
			}
		}
		//  ID: 253
  	public static bool LEVELQUERY_MSGL_ReadOnly
		{
			get
			{
				return false;
			}
		}
		//  ID: 253
  	public static UInt32 LEVELQUERY_MSGL_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		//  ID: 253
  	public static String LEVELQUERY_MSGL_Description
		{
			get
			{
				return "Message Length";
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 253
  	public static UInt32 LEVELQUERY_MSGL_ParameterNumber
		{
			get
			{
				return (UInt32) 6;
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 253
  	public static UInt32 LEVELQUERY_MSGL_MaxParameterSize
		{
			get
			{
				return (UInt32) 4;
			}
		}
		//  ID: 253
  	public static UInt32 LEVELQUERY_MSGL_PropertyID
		{
			get
			{
				return (UInt32) 253;
			}
		}


    //
    // Parameter LEVELQUERY_MSG Constants
    //
		//  ID: 254
  	public static UInt32 LEVELQUERY_MSG_Max
		{
			get
			{
				// For the message, Max and Min are character counts checked by
				// IsValidLEVELQUERY_MSG, not numeric bounds.
				return (uint) 8192;
			}
		}
		//  ID: 254
  	public static UInt32 LEVELQUERY_MSG_Min
		{
			get
			{
				return (UInt32) 0;
			}
		}
		//  ID: 254
  	public static UInt32 LEVELQUERY_MSG_Default
		{
			get
			{
				return (UInt32) 0;
			}
		}
		//  ID: 254
  	public static UInt32 LEVELQUERY_MSG_Increment
		{
			get
			{
				return (UInt32) 1;
			}
		}
		//  ID: 254
  	public static byte LEVELQUERY_MSG_Precision
		{
			get
			{
				return 1;
			}
		}
		//  ID: 254
  	public static bool LEVELQUERY_MSG_ReadOnly
		{
			get
			{
				return false;
			}
		}
		//  ID: 254
  	public static UInt32 LEVELQUERY_MSG_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		//  ID: 254
  	public static String LEVELQUERY_MSG_Description
		{
			get
			{
				return "Message";
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 254
  	public static UInt32 LEVELQUERY_MSG_ParameterNumber
		{
			get
			{
				return (UInt32) 7;
			}
		}
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 254
  	public static UInt32 LEVELQUERY_MSG_MaxParameterSize
		{
			get
			{
				// Zero, so the message adds nothing to GetEPAPayloadLength; in the command payload
				// it is appended at its own length after the fixed-width numbers.
				return (UInt32) 0;
			}
		}
		//  ID: 254
  	public static UInt32 LEVELQUERY_MSG_PropertyID
		{
			get
			{
				return (UInt32) 254;
			}
		}


    //
    // Parameter ID Constants
    //
		
		//  ID: 322
  	public static UInt32 ID_Max
		{
			get
			{
				return (uint) 4294967040;
			}
		}
		
		//  ID: 322
  	public static UInt32 ID_Min
		{
			get
			{
				return (UInt32) 0;
			}
		}
		
		//  ID: 322
  	public static UInt32 ID_Default
		{
			get
			{
				return (UInt32) 0;
			}
		}
		
		//  ID: 322
  	public static UInt32 ID_Increment
		{
			get
			{
				return (UInt32) 1;
			}
		}
		
		//  ID: 322
  	public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}
		
		//  ID: 322
  	public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}
		
		//  ID: 322
  	public static UInt32 ID_ArrayCount
		{
			get
			{
				return (UInt32) 0;
			}
		}
		
		//  ID: 322
  	public static String ID_Description
		{
			get
			{
				return "";
			}
		}
		
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 322
  	public static UInt32 ID_ParameterNumber
		{
			get
			{
				// ID has parameter number 0 like NLQ, but it is not listed in the config lines or
				// macro switch; it appears only in the config prefix and the group string.
				return (UInt32) 0;
			}
		}
		
		///<summary>This is to be used to write a command payload</summary>
		//  ID: 322
  	public static UInt32 ID_MaxParameterSize
		{
			get
			{
				// ID adds nothing to GetEPAPayloadLength and is not part of the text command
				// payload.
				return (UInt32) 0;
			}
		}
		
		//  ID: 322
  	public static UInt32 ID_PropertyID
		{
			get
			{
				return (UInt32) 322;
			}
		}
		


		/// <summary>
		/// Assigns through the setters, so each default is validated and, when handlers are
		/// attached, raises one event per field. The message default is a literal empty string,
		/// since LEVELQUERY_MSG_Default is a UInt32.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			LEVELQUERY_NLQ = (decimal) LEVELQUERY_NLQ_Default;
			LEVELQUERY_BXN = (decimal) LEVELQUERY_BXN_Default;
			LEVELQUERY_EPT = (decimal) LEVELQUERY_EPT_Default;
			LEVELQUERY_EPN = (decimal) LEVELQUERY_EPN_Default;
			LEVELQUERY_MT = (decimal) LEVELQUERY_MT_Default;
			LEVELQUERY_MV = (decimal) LEVELQUERY_MV_Default;
			LEVELQUERY_MSGL = (decimal) LEVELQUERY_MSGL_Default;
			LEVELQUERY_MSG = "";
			ID = (UInt32) ID_Default;
		}

		/// <summary>
		/// Copies in field order through the setters; the source values already passed the same
		/// checks, so each copy is accepted. The ID is copied too, unlike SetPayloadData with
		/// isCopy set.
		/// </summary>
		public void SetValues(CLEVELQUERY levelquery)
		{
			LEVELQUERY_NLQ = levelquery.LEVELQUERY_NLQ;
			LEVELQUERY_BXN = levelquery.LEVELQUERY_BXN;
			LEVELQUERY_EPT = levelquery.LEVELQUERY_EPT;
			LEVELQUERY_EPN = levelquery.LEVELQUERY_EPN;
			LEVELQUERY_MT = levelquery.LEVELQUERY_MT;
			LEVELQUERY_MV = levelquery.LEVELQUERY_MV;
			LEVELQUERY_MSGL = levelquery.LEVELQUERY_MSGL;
			LEVELQUERY_MSG = levelquery.LEVELQUERY_MSG;
			ID = levelquery.ID;
		}

		/// <summary>
		/// Compares the raw stored fields, including ID. Decimals compare by value, so 1.5 equals
		/// 1.50, and the message compares by ordinal string content; null or another type gives
		/// false.
		/// </summary>
		public override bool Equals(System.Object other)
		{
		  return other is CLEVELQUERY &&
			 this._LEVELQUERY.LEVELQUERY_NLQ == ((CLEVELQUERY) other)._LEVELQUERY.LEVELQUERY_NLQ &&
			 this._LEVELQUERY.LEVELQUERY_BXN == ((CLEVELQUERY) other)._LEVELQUERY.LEVELQUERY_BXN &&
			 this._LEVELQUERY.LEVELQUERY_EPT == ((CLEVELQUERY) other)._LEVELQUERY.LEVELQUERY_EPT &&
			 this._LEVELQUERY.LEVELQUERY_EPN == ((CLEVELQUERY) other)._LEVELQUERY.LEVELQUERY_EPN &&
			 this._LEVELQUERY.LEVELQUERY_MT == ((CLEVELQUERY) other)._LEVELQUERY.LEVELQUERY_MT &&
			 this._LEVELQUERY.LEVELQUERY_MV == ((CLEVELQUERY) other)._LEVELQUERY.LEVELQUERY_MV &&
			 this._LEVELQUERY.LEVELQUERY_MSGL == ((CLEVELQUERY) other)._LEVELQUERY.LEVELQUERY_MSGL &&
			 this._LEVELQUERY.LEVELQUERY_MSG == ((CLEVELQUERY) other)._LEVELQUERY.LEVELQUERY_MSG &&
			 this._LEVELQUERY.ID == ((CLEVELQUERY) other)._LEVELQUERY.ID;

		}

		public override int GetHashCode()
		{
		  return base.GetHashCode();
		}

		public virtual Boolean IsValid()
		{
		  return
			 this.IsValidLEVELQUERY_NLQ(_LEVELQUERY.LEVELQUERY_NLQ) ||
			 this.IsValidLEVELQUERY_BXN(_LEVELQUERY.LEVELQUERY_BXN) ||
			 this.IsValidLEVELQUERY_EPT(_LEVELQUERY.LEVELQUERY_EPT) ||
			 this.IsValidLEVELQUERY_EPN(_LEVELQUERY.LEVELQUERY_EPN) ||
			 this.IsValidLEVELQUERY_MT(_LEVELQUERY.LEVELQUERY_MT) ||
			 this.IsValidLEVELQUERY_MV(_LEVELQUERY.LEVELQUERY_MV) ||
			 this.IsValidLEVELQUERY_MSGL(_LEVELQUERY.LEVELQUERY_MSGL) ||
			 this.IsValidLEVELQUERY_MSG(_LEVELQUERY.LEVELQUERY_MSG) ||
			 this.IsValidID(_LEVELQUERY.ID) ||
			 false;
		}

    /// <summary>
    /// Builds the binary payload from three parts. The seven numbers come first as 4-byte floats,
    /// each at the start of its own 16-byte slot. The message follows as an embedded C1Packet
    /// string payload, then the 4-byte ID. Any exception is swallowed and reported as false.
    /// </summary>
    public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
    {
      Boolean retVal = true;

      C1Packet.InitPayload(out payload, C1Packet.PayloadTypes.LEVELQUERY, 3);

      try
      {
        // The message is wrapped in its own C1Packet payload, and that payload's header length
        // decides how many bytes it takes below.
        C1Packet.SPayload msg = C1Packet.CreateStringPayload(_LEVELQUERY.LEVELQUERY_MSG, 0);

        UInt32 ndx = 0;

        // Example: a message block whose header length is 20 gives 7*16 + 20 + 4 = 136 bytes.
        UInt32 payloadLength = (7 * 16) +
                               msg.Header.PayloadLength +
                               4;

        payload.Payload = new byte[payloadLength];

        // The decimal-to-float cast keeps only about seven significant digits, and BitConverter
        // writes in machine byte order. Only the first 4 of the 16 bytes are filled; the rest stay
        // zero from the new array.
        BitConverter.GetBytes((float) _LEVELQUERY.LEVELQUERY_NLQ).CopyTo(payload.Payload, ndx);
        ndx += 16;

        BitConverter.GetBytes((float) _LEVELQUERY.LEVELQUERY_BXN).CopyTo(payload.Payload, ndx);
        ndx += 16;

        BitConverter.GetBytes((float) _LEVELQUERY.LEVELQUERY_EPT).CopyTo(payload.Payload, ndx);
        ndx += 16;

        BitConverter.GetBytes((float) _LEVELQUERY.LEVELQUERY_EPN).CopyTo(payload.Payload, ndx);
        ndx += 16;

        BitConverter.GetBytes((float) _LEVELQUERY.LEVELQUERY_MT).CopyTo(payload.Payload, ndx);
        ndx += 16;

        BitConverter.GetBytes((float) _LEVELQUERY.LEVELQUERY_MV).CopyTo(payload.Payload, ndx);
        ndx += 16;

        BitConverter.GetBytes((float) _LEVELQUERY.LEVELQUERY_MSGL).CopyTo(payload.Payload, ndx);
        ndx += 16;

        // The embedded block starts at offset 112, and ndx advances by its header's PayloadLength
        // so the ID lands right after it.
        C1Packet.PayloadToByteArray(msg).CopyTo(payload.Payload, ndx);
        ndx += msg.Header.PayloadLength;

        // ID goes last and is copied raw as a UInt32, not converted to float.
        BitConverter.GetBytes(_LEVELQUERY.ID).CopyTo(payload.Payload, ndx);
        ndx += 4;

        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        retVal = false;
      }

      return (retVal);
    }

    /// <summary>
    /// Reads the layout GetPayloadData writes. Values go through the setters, so out-of-range
    /// numbers are clamped and off-step ones are dropped, leaving the old value. Returns false on a
    /// wrong payload type or any exception.
    /// </summary>
    public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
    {
      Boolean retVal = true;

      if (payload.Header.PayloadType == (UInt16) C1Packet.PayloadTypes.LEVELQUERY)
      {
        try
        {
          // With sendNotifications false, per-field events are held back and a single "LEVELQUERY"
          // event is raised at the end instead.
          if (!sendNotifications)
          {
            _SendNotification = false;
          }

          UInt32 ndx = 0;

          // Reads 4 bytes as a float at each 16-byte slot. The float-to-decimal cast throws
          // OverflowException for NaN or infinity. That lands in the catch, with the fields before
          // it already updated.
          LEVELQUERY_NLQ = (decimal) BitConverter.ToSingle(payload.Payload, (int) ndx);
          ndx += 16;

          LEVELQUERY_BXN = (decimal) BitConverter.ToSingle(payload.Payload, (int) ndx);
          ndx += 16;

          LEVELQUERY_EPT = (decimal) BitConverter.ToSingle(payload.Payload, (int) ndx);
          ndx += 16;

          LEVELQUERY_EPN = (decimal) BitConverter.ToSingle(payload.Payload, (int) ndx);
          ndx += 16;

          LEVELQUERY_MT = (decimal) BitConverter.ToSingle(payload.Payload, (int) ndx);
          ndx += 16;

          LEVELQUERY_MV = (decimal) BitConverter.ToSingle(payload.Payload, (int) ndx);
          ndx += 16;

          LEVELQUERY_MSGL = (decimal) BitConverter.ToSingle(payload.Payload, (int) ndx);
          ndx += 16;

          // ndx is passed by reference into the string reader, and the ID is read at whatever
          // offset it leaves.
          C1Packet.SPayload msg = C1Packet.ByteArrayToPayload(payload.Payload, ref ndx);
          // The message bytes are decoded as UTF-8.
          LEVELQUERY_MSG = Encoding.UTF8.GetString(msg.Payload);

          // With isCopy set, the stored ID is kept, so a received record can overwrite the data
          // without taking the sender's ID; ndx still moves past the 4 bytes.
          if (!isCopy)
          {
            ID = BitConverter.ToUInt32(payload.Payload, (int) ndx);
          }
          ndx += 4;

          if (!sendNotifications)
          {
            _SendNotification = true;
            OnPropertyChanged("LEVELQUERY");
          }
        }
        catch
        {
          // Restores notifications so a failed silent load does not leave the object muted; no
          // combined event is raised on this path.
          _SendNotification = true;
          retVal = false;
        }
      }
      else
      {
        // Wrong payload type: nothing is read and no field changes.
        retVal = false;
      }

      return (retVal);
    }

    public virtual void GetEPAConfigString(ref String configString)
    {
      // Prefix is "0,<ID>,", for example "0,5," for ID 5; the overload below appends one line per
      // field after it.
      String configBeginning = String.Format("{0},{1},", (UInt16) 0, ID);

      GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(String configBeginning, ref String configString)
    {
      // Writes one line per field in parameter-number order: prefix, 0, parameter number, value,
      // CRLF. With ID 5 and NLQ 12.5, the first line is "0,5,0,0,12.5". Values use the invariant
      // culture's number format. The ID appears only in the prefix. configString is appended to,
      // not replaced.
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                        configBeginning, (UInt16) 0, (UInt16) CLEVELQUERY.LEVELQUERY_NLQ_ParameterNumber, this.LEVELQUERY_NLQ);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                        configBeginning, (UInt16) 0, (UInt16) CLEVELQUERY.LEVELQUERY_BXN_ParameterNumber, this.LEVELQUERY_BXN);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                        configBeginning, (UInt16) 0, (UInt16) CLEVELQUERY.LEVELQUERY_EPT_ParameterNumber, this.LEVELQUERY_EPT);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                        configBeginning, (UInt16) 0, (UInt16) CLEVELQUERY.LEVELQUERY_EPN_ParameterNumber, this.LEVELQUERY_EPN);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                        configBeginning, (UInt16) 0, (UInt16) CLEVELQUERY.LEVELQUERY_MT_ParameterNumber, this.LEVELQUERY_MT);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                        configBeginning, (UInt16) 0, (UInt16) CLEVELQUERY.LEVELQUERY_MV_ParameterNumber, this.LEVELQUERY_MV);
      configString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                        configBeginning, (UInt16) 0, (UInt16) CLEVELQUERY.LEVELQUERY_MSGL_ParameterNumber, this.LEVELQUERY_MSGL);
      // The message is inserted as is, with no escaping, so commas or line breaks inside it become
      // part of the line.
      configString += String.Format("{0}{1},{2},{3}\r\n",
                        configBeginning, (UInt16) 0, (UInt16) CLEVELQUERY.LEVELQUERY_MSG_ParameterNumber, this.LEVELQUERY_MSG);
    }

    public virtual void GetEPAGroupConfigString(ref String configString)
    {
      // Replaces configString rather than appending: ID 5 gives "0,5".
      configString = String.Format("{0},{1}", (UInt16) 0, this.ID);
    }

    public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
    {
      // Output only comes from sub-block 0 with parameter numbers 0 to 7, in the form
      // "prefix,value"; prefix "P" and MV 3.5 give "P,3.5". Any other pair leaves macrostring as
      // passed in.
      String macroBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 0)
      {
        switch (parameterNumber)
        {
          case 0:
            // Decimals keep their scale when formatted, so a value set as 2.50 prints as "2.50".
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVELQUERY_NLQ);
            break;
          case 1:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVELQUERY_BXN);
            break;
          case 2:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVELQUERY_EPT);
            break;
          case 3:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVELQUERY_EPN);
            break;
          case 4:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVELQUERY_MT);
            break;
          case 5:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVELQUERY_MV);
            break;
          case 6:
            macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, this.LEVELQUERY_MSGL);
            break;
          case 7:
            macrostring = String.Format("{0},{1}", prefix, this.LEVELQUERY_MSG);
            break;
        }
      }
    }

    public virtual void GetEPAPayloadLength(ref String payloadLength)
    {
      // Sums the fixed widths: 4+4+2+4+2+4+4 = 24 for the numbers, with the message and ID adding
      // 0, so the result is "24" whatever the message length.
      UInt32 paramLength = LEVELQUERY_NLQ_MaxParameterSize +
                           LEVELQUERY_BXN_MaxParameterSize +
                           LEVELQUERY_EPT_MaxParameterSize +
                           LEVELQUERY_EPN_MaxParameterSize +
                           LEVELQUERY_MT_MaxParameterSize +
                           LEVELQUERY_MV_MaxParameterSize +
                           LEVELQUERY_MSGL_MaxParameterSize +
                           LEVELQUERY_MSG_MaxParameterSize +
                           ID_MaxParameterSize +
                           0;

      payloadLength = String.Format("{0}", paramLength);
    }

    ///<summary>This is to be used to write a command payload</summary>
    public virtual void GetEPACommandPayload(ref String payload)
    {
      // Fields are appended in parameter-number order. Each goes with its MaxParameterSize width
      // and the length of its current-culture text. SetEPACommandPayload must read them back with
      // the same widths in the same order.
      payload += C1Packet.ConvertNumberToString(this.LEVELQUERY_NLQ, LEVELQUERY_NLQ_MaxParameterSize, this.LEVELQUERY_NLQ.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.LEVELQUERY_BXN, LEVELQUERY_BXN_MaxParameterSize, this.LEVELQUERY_BXN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.LEVELQUERY_EPT, LEVELQUERY_EPT_MaxParameterSize, this.LEVELQUERY_EPT.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.LEVELQUERY_EPN, LEVELQUERY_EPN_MaxParameterSize, this.LEVELQUERY_EPN.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.LEVELQUERY_MT, LEVELQUERY_MT_MaxParameterSize, this.LEVELQUERY_MT.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.LEVELQUERY_MV, LEVELQUERY_MV_MaxParameterSize, this.LEVELQUERY_MV.ToString().Length);
      payload += C1Packet.ConvertNumberToString(this.LEVELQUERY_MSGL, LEVELQUERY_MSGL_MaxParameterSize, this.LEVELQUERY_MSGL.ToString().Length);
      // The message goes last with no length field, which is why the reader takes everything left
      // over.
      payload += this.LEVELQUERY_MSG;
    }

    public virtual void SetEPACommandPayload(String payload)
    {
      // The same ndx is passed by reference to every read, so each number starts where C1Packet
      // left the previous one; each result still goes through the setter's clamp and check. ID is
      // not touched.
      int ndx = 0;
      this.LEVELQUERY_NLQ = C1Packet.ConvertStringToNumber(payload, ref ndx, LEVELQUERY_NLQ_MaxParameterSize);
      this.LEVELQUERY_BXN = C1Packet.ConvertStringToNumber(payload, ref ndx, LEVELQUERY_BXN_MaxParameterSize);
      this.LEVELQUERY_EPT = C1Packet.ConvertStringToNumber(payload, ref ndx, LEVELQUERY_EPT_MaxParameterSize);
      this.LEVELQUERY_EPN = C1Packet.ConvertStringToNumber(payload, ref ndx, LEVELQUERY_EPN_MaxParameterSize);
      this.LEVELQUERY_MT = C1Packet.ConvertStringToNumber(payload, ref ndx, LEVELQUERY_MT_MaxParameterSize);
      this.LEVELQUERY_MV = C1Packet.ConvertStringToNumber(payload, ref ndx, LEVELQUERY_MV_MaxParameterSize);
      this.LEVELQUERY_MSGL = C1Packet.ConvertStringToNumber(payload, ref ndx, LEVELQUERY_MSGL_MaxParameterSize);
      // Everything after the numbers is the message, with NUL characters trimmed from both ends. A
      // payload shorter than the numeric part makes Substring throw, and a message over 8192
      // characters is rejected by the setter.
      this.LEVELQUERY_MSG = payload.Substring(ndx).Trim((char) '\0');
    }

		//  ID: 247
    protected Boolean IsValidLEVELQUERY_NLQ(decimal levelquery_nlq)
    {
      // Works in thousandths as Int64: 12.34 becomes 12340, the bounds become -99900000 and
      // 999900000, and the 0.01 step becomes 10. 12.34 passes; 12.345 gives 12345, remainder 5,
      // and fails.
      Boolean retVal = true;

      if (Convert.ToInt64(levelquery_nlq * 1000.0m) < Convert.ToInt64(LEVELQUERY_NLQ_Min * 1000.0m) ||
          Convert.ToInt64(levelquery_nlq * 1000.0m) > Convert.ToInt64(LEVELQUERY_NLQ_Max * 1000.0m))
      {
        retVal = false;
      }
      else if (Convert.ToInt64(levelquery_nlq * 1000.0m) % Convert.ToInt64(LEVELQUERY_NLQ_Increment * 1000.0m) != 0 && levelquery_nlq != LEVELQUERY_NLQ_Max)
      {
        // Max is exempt from the step rule, so it is accepted even when it would not be a multiple
        // of the step.
        retVal = false;
      }

      return retVal;
    }

		//  ID: 248
    protected Boolean IsValidLEVELQUERY_BXN(decimal levelquery_bxn)
    {
      // Same thousandths scheme as NLQ with the same wide bounds.
      Boolean retVal = true;

      if (Convert.ToInt64(levelquery_bxn * 1000.0m) < Convert.ToInt64(LEVELQUERY_BXN_Min * 1000.0m) ||
          Convert.ToInt64(levelquery_bxn * 1000.0m) > Convert.ToInt64(LEVELQUERY_BXN_Max * 1000.0m))
      {
        retVal = false;
      }
      else if (Convert.ToInt64(levelquery_bxn * 1000.0m) % Convert.ToInt64(LEVELQUERY_BXN_Increment * 1000.0m) != 0 && levelquery_bxn != LEVELQUERY_BXN_Max)
      {
        retVal = false;
      }

      return retVal;
    }

		//  ID: 249
    protected Boolean IsValidLEVELQUERY_EPT(decimal levelquery_ept)
    {
      // Bounds are -900000 and 9900000 thousandths. Convert.ToInt64 rounds, so 1.0004 becomes 1000
      // and passes as if it were 1.00, though the stored value keeps the extra digits.
      Boolean retVal = true;

      if (Convert.ToInt64(levelquery_ept * 1000.0m) < Convert.ToInt64(LEVELQUERY_EPT_Min * 1000.0m) ||
          Convert.ToInt64(levelquery_ept * 1000.0m) > Convert.ToInt64(LEVELQUERY_EPT_Max * 1000.0m))
      {
        retVal = false;
      }
      else if (Convert.ToInt64(levelquery_ept * 1000.0m) % Convert.ToInt64(LEVELQUERY_EPT_Increment * 1000.0m) != 0 && levelquery_ept != LEVELQUERY_EPT_Max)
      {
        retVal = false;
      }

      return retVal;
    }

		//  ID: 250
    protected Boolean IsValidLEVELQUERY_EPN(decimal levelquery_epn)
    {
      // Same thousandths scheme as NLQ with the same wide bounds.
      Boolean retVal = true;

      if (Convert.ToInt64(levelquery_epn * 1000.0m) < Convert.ToInt64(LEVELQUERY_EPN_Min * 1000.0m) ||
          Convert.ToInt64(levelquery_epn * 1000.0m) > Convert.ToInt64(LEVELQUERY_EPN_Max * 1000.0m))
      {
        retVal = false;
      }
      else if (Convert.ToInt64(levelquery_epn * 1000.0m) % Convert.ToInt64(LEVELQUERY_EPN_Increment * 1000.0m) != 0 && levelquery_epn != LEVELQUERY_EPN_Max)
      {
        retVal = false;
      }

      return retVal;
    }

		//  ID: 251
    protected Boolean IsValidLEVELQUERY_MT(decimal levelquery_mt)
    {
      // A value beyond Int64 range after scaling would make Convert.ToInt64 throw
      // OverflowException. Through the setters this cannot happen, since clamping runs first.
      Boolean retVal = true;

      if (Convert.ToInt64(levelquery_mt * 1000.0m) < Convert.ToInt64(LEVELQUERY_MT_Min * 1000.0m) ||
          Convert.ToInt64(levelquery_mt * 1000.0m) > Convert.ToInt64(LEVELQUERY_MT_Max * 1000.0m))
      {
        retVal = false;
      }
      else if (Convert.ToInt64(levelquery_mt * 1000.0m) % Convert.ToInt64(LEVELQUERY_MT_Increment * 1000.0m) != 0 && levelquery_mt != LEVELQUERY_MT_Max)
      {
        retVal = false;
      }

      return retVal;
    }

		//  ID: 252
    protected Boolean IsValidLEVELQUERY_MV(decimal levelquery_mv)
    {
      // Same thousandths scheme as NLQ; 999900.00 scales to 999900000, well inside Int64.
      Boolean retVal = true;

      if (Convert.ToInt64(levelquery_mv * 1000.0m) < Convert.ToInt64(LEVELQUERY_MV_Min * 1000.0m) ||
          Convert.ToInt64(levelquery_mv * 1000.0m) > Convert.ToInt64(LEVELQUERY_MV_Max * 1000.0m))
      {
        retVal = false;
      }
      else if (Convert.ToInt64(levelquery_mv * 1000.0m) % Convert.ToInt64(LEVELQUERY_MV_Increment * 1000.0m) != 0 && levelquery_mv != LEVELQUERY_MV_Max)
      {
        retVal = false;
      }

      return retVal;
    }

		//  ID: 253
    protected Boolean IsValidLEVELQUERY_MSGL(decimal levelquery_msgl)
    {
      // Same thousandths scheme as NLQ, applied to the length value.
      Boolean retVal = true;

      if (Convert.ToInt64(levelquery_msgl * 1000.0m) < Convert.ToInt64(LEVELQUERY_MSGL_Min * 1000.0m) ||
          Convert.ToInt64(levelquery_msgl * 1000.0m) > Convert.ToInt64(LEVELQUERY_MSGL_Max * 1000.0m))
      {
        retVal = false;
      }
      else if (Convert.ToInt64(levelquery_msgl * 1000.0m) % Convert.ToInt64(LEVELQUERY_MSGL_Increment * 1000.0m) != 0 && levelquery_msgl != LEVELQUERY_MSGL_Max)
      {
        retVal = false;
      }

      return retVal;
    }

		//  ID: 254
    protected Boolean IsValidLEVELQUERY_MSG(String levelquery_msg)
    {
      // null fails; otherwise only the length counts, from 0 to 8192 characters, so the empty
      // string is valid.
      Boolean retVal = true;
      
      if (levelquery_msg == null)
      {
        retVal = false;
      }
      else
      {
        if (levelquery_msg.Length < LEVELQUERY_MSG_Min ||
            levelquery_msg.Length > (int) LEVELQUERY_MSG_Max)
        {
          retVal = false;
        }
      }

      return retVal;
    }

		//  ID: 322
    protected Boolean IsValidID(UInt32 id)
    {
      // With ID_Min 0 and a step of 1, any UInt32 up to ID_Max passes. Only larger values fail,
      // and the setter clamps those first.
      Boolean retVal = true;

      if (id < ID_Min ||
          id > (UInt32) ID_Max)
      {
        retVal = false;
      }
      else if (id % ID_Increment != 0 && id != ID_Max)
      {
        retVal = false;
      }

      return retVal;
    }
    
    protected virtual void OnPropertyChanged(String name)
    {
      // Skips raising when no handler is attached or while SetPayloadData has notifications muted.
      if (PropertyChanged != null && _SendNotification)
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

		#endregion
  }
}

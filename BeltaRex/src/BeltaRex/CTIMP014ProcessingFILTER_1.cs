/*
 * Holds one filter record of nine values in a private struct and guards every write through
 * property setters: numeric values above their range are clamped, while strings that are null or
 * too long are ignored, leaving the old value. Each accepted write raises PropertyChanged. Static
 * getters give each value's parameter number, field width and property id. The widths set the
 * fixed-width payload that GetEPACommandPayload writes and SetEPACommandPayload reads back in the
 * same order, and the payload length that GetEPAPayloadLength reports. The constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload all assign through the setters, so they
 * follow the same rules.
 */
using System;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
	//NOTE: All the comments above each class is taken from the RoomR data dictionary file.

	//Processing
	//DATA PT 014
	// V3.3 – Added filter type FOLDER
	public class CTIMP014ProcessingFILTER_1 : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for all nine values. The properties read and write its fields, and Equals
		/// compares them directly without going through the getters.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,Pack=1,CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		   private struct STIMP014ProcessingFILTER_1
		   {
		      // Parameter #1.  Filter Type.  Numerical, 0-11
		      // #1-9 Reserved filter name.
		      // #10-99 Customer Defined Filter Name, “CastFilter”
		      // 10 INPUT EQ APPLIES TO INPUT SPECTRUM ONLY INPUT GAIN
		      // 11 FOLDER 	USED WHEN THE FILTER CONTAINS A COLLECTION OF SUBORDINATE FILTERS
		      public byte FILTER_1_TYPE;

		      // Parameter #2.  Filter FCY.  Character, 1-10
		      public string FILTER_1_FCY;

		      // Parameter #3.  Filter GAIN.  Character, 1-7
		      public string FILTER_1_GAIN;

		      // Parameter #4.  Filter SLOPE.  Character, 1-7
		      public string FILTER_1_SLOPE;

		      // Parameter #5.  Filter SFT.  Character, 1-3
		      public string FILTER_1_SFT;

		      // Parameter #6.  Filter BW.  Character, 1-7
		      public string FILTER_1_BW;

		      // Parameter #7.  Filter ENABLE.  Numerical, 0-2
		      public byte FILTER_1_ENABLE;

      		// FIELD WAS NOT EXPLICIT, DEFINED EXPLICITLY
		      public UInt32 ID;

		      // Unique formatted name consisting of the following elements:
		      // 1) PAT ID label from Data Point 5 – variable length.
		      // 2) Folder – the core folder name that identifies the part and
		      //    calculation in which the STUF is found – variable length
		      // 3) “_” 
		      // 4) sub-folder – the name assigned in RoomR for the sub-folder that
		      //    contains this filter – variable length.  Same length as item 2.
		      // 5) “_” 
		      // 6) The ID here
		      // Combining multiple PAT ID’s is not sufficient because die can be rateed
		      // to multiple products and the same die can be used for multiple processing
		      // runs in the same or different die fabrication plants.
		      // Example “TIMPWAY________DravetroGain+OUT__-1434.GAIN.2_99”
		      public string RmrLabel;

		   };

		   /// <summary>
		   /// Single instance of the backing struct. Being a struct field, its strings start as
		   /// null until the constructor assigns them.
		   /// </summary>
		   private STIMP014ProcessingFILTER_1 _DRAVETRO014ProcessingFILTER_1;

      /// <summary>
      /// Gate read by OnPropertyChanged. It starts true, and while it is false no change events are
      /// raised even if handlers are attached.
      /// </summary>
      private bool _SendNotification = true;
      

		   public CTIMP014ProcessingFILTER_1()
      {
         // The strings are set directly before SetDefaultValues runs, so the getters return empty
         // strings rather than null even if the virtual SetDefaultValues is overridden and skips a
         // field.
         _DRAVETRO014ProcessingFILTER_1.FILTER_1_FCY = string.Empty;
         _DRAVETRO014ProcessingFILTER_1.FILTER_1_GAIN = string.Empty;
         _DRAVETRO014ProcessingFILTER_1.FILTER_1_SLOPE = string.Empty;
         _DRAVETRO014ProcessingFILTER_1.FILTER_1_SFT = string.Empty;
         _DRAVETRO014ProcessingFILTER_1.FILTER_1_BW = string.Empty;
         _DRAVETRO014ProcessingFILTER_1.RmrLabel = string.Empty;
   	   	SetDefaultValues();
      }

		   /// <summary>
		   /// Copy constructor. this() first puts defaults in place, then SetValues copies each
		   /// value through the setters, so the copy passes the same clamping and length checks. No
		   /// handler can be attached yet, so no events escape during construction.
		   /// </summary>
		   public CTIMP014ProcessingFILTER_1(CTIMP014ProcessingFILTER_1 dravetro014processingfilter_1) :
   		this()
   	{
		      SetValues(dravetro014processingfilter_1);
   	}

		   ~CTIMP014ProcessingFILTER_1()
   	{
   	}

		   public byte FILTER_1_TYPE
   	{
   		get
		   	{
		   		return _DRAVETRO014ProcessingFILTER_1.FILTER_1_TYPE;
		   	}
   		set
		   	{
   				// Assignments above 11 are not rejected but clamped, so assigning 200 stores 11
   				// and raises a change event for FILTER_1_TYPE.
   				byte xFILTER_1_TYPE = value;
   				if (xFILTER_1_TYPE > 11)
				   		xFILTER_1_TYPE = 11;
   				if (xFILTER_1_TYPE < 0)
				   		xFILTER_1_TYPE = 0;

		   		// VALIDATE DATA RANGE
		   		if (IsValidFILTER_1_TYPE(xFILTER_1_TYPE))
   				{
   					_DRAVETRO014ProcessingFILTER_1.FILTER_1_TYPE = xFILTER_1_TYPE;
		      			OnPropertyChanged("FILTER_1_TYPE");
				   	}
		      }
      }

		   public string FILTER_1_FCY
		   {
		   	get
   			{
		   		return _DRAVETRO014ProcessingFILTER_1.FILTER_1_FCY;
		   	}
		      set
   			{
		   		// A null value or one longer than 10 characters is dropped silently. The stored
		   		// value stays as it was and no event fires, so assigning "12345678901" (11
		   		// characters) leaves the previous FCY in place. An empty string is accepted.
		   		string xFILTER_1_FCY = value;

		   		// VALIDATE DATA RANGE
		   		if (IsValidFILTER_1_FCY(xFILTER_1_FCY))
		   		{
   					_DRAVETRO014ProcessingFILTER_1.FILTER_1_FCY = xFILTER_1_FCY;
		   			OnPropertyChanged("FILTER_1_FCY");
				   	}
      		}
		   }

		   public string FILTER_1_GAIN
   		{
		   	get
		   	{
		   		return _DRAVETRO014ProcessingFILTER_1.FILTER_1_GAIN;
		   	}
		      set
   			{
				   	// Same rule as FCY but with a 7-character limit, which matches
				   	// FILTER_1_GAIN_MaxParameterSize and keeps the padded payload segment exactly
				   	// 7 wide.
				   	string xFILTER_1_GAIN = value;

				   	// VALIDATE DATA RANGE
				   	if (IsValidFILTER_1_GAIN(xFILTER_1_GAIN))
				   	{
			   			_DRAVETRO014ProcessingFILTER_1.FILTER_1_GAIN = xFILTER_1_GAIN;
						   OnPropertyChanged("FILTER_1_GAIN");
				   	}
   			}
		   }

		   public string FILTER_1_SLOPE
   		{
		   	get
		   	{
		   		return _DRAVETRO014ProcessingFILTER_1.FILTER_1_SLOPE;
		   	}
		      set
		   	{
   	   			// Up to 7 characters are accepted. Longer or null values leave SLOPE unchanged
   	   			// without an event.
   	   			string xFILTER_1_SLOPE = value;

				   	// VALIDATE DATA RANGE
				   	if (IsValidFILTER_1_SLOPE(xFILTER_1_SLOPE))
				   	{
   						_DRAVETRO014ProcessingFILTER_1.FILTER_1_SLOPE = xFILTER_1_SLOPE;
				   		OnPropertyChanged("FILTER_1_SLOPE");
			   		}
			   	}
		   }

		   public string FILTER_1_SFT
		   {
		   	get
		   	{
		   		return _DRAVETRO014ProcessingFILTER_1.FILTER_1_SFT;
		   	}
		      set
		   	{
   				// SFT has the tightest string limit, 3 characters. This matches its payload width
   				// of 3.
   				string xFILTER_1_SFT = value;

				   	// VALIDATE DATA RANGE
				   	if (IsValidFILTER_1_SFT(xFILTER_1_SFT))
				   	{
   						_DRAVETRO014ProcessingFILTER_1.FILTER_1_SFT = xFILTER_1_SFT;
				   		OnPropertyChanged("FILTER_1_SFT");
			   		}
   			}
		   }

		   public string FILTER_1_BW
		   {
		   	get
		   	{
		   		return _DRAVETRO014ProcessingFILTER_1.FILTER_1_BW;
		   	}
		      set
		   	{
				   	// BW is limited to 7 characters, the same as its payload width. Anything
				   	// longer is ignored.
				   	string xFILTER_1_BW = value;

				   	// VALIDATE DATA RANGE
				   	if (IsValidFILTER_1_BW(xFILTER_1_BW))
				   	{
   						_DRAVETRO014ProcessingFILTER_1.FILTER_1_BW = xFILTER_1_BW;
				   		OnPropertyChanged("FILTER_1_BW");
				   	}
			   	}
		   }

		   public byte FILTER_1_ENABLE
		   {
		   	get
		   	{
		   		return _DRAVETRO014ProcessingFILTER_1.FILTER_1_ENABLE;
		   	}
		      set
   			{
   				// Values above 2 are clamped to 2, so assigning 9 stores 2. Any byte from 0 to 2
   				// is stored as given.
   				byte xFILTER_1_ENABLE = value;
   				if (xFILTER_1_ENABLE > 2)
				   		xFILTER_1_ENABLE = 2;
   				if (xFILTER_1_ENABLE < 0)
				   		xFILTER_1_ENABLE = 0;

		   		// VALIDATE DATA RANGE
		   		if (IsValidFILTER_1_ENABLE(xFILTER_1_ENABLE))
   				{
   					_DRAVETRO014ProcessingFILTER_1.FILTER_1_ENABLE = xFILTER_1_ENABLE;
		      			OnPropertyChanged("FILTER_1_ENABLE");
				   	}
		      }
		   }

		   public UInt32 ID
   		{
   			get
   			{
   				return _DRAVETRO014ProcessingFILTER_1.ID;
   			}
		      set
		   	{
   				// Values above 0xFFFFFF00 are clamped to that limit, so 0xFFFFFFFF is stored as
   				// 0xFFFFFF00. Every UInt32 therefore ends up stored.
   				UInt32 xID = value;
   				if (xID > 0xFFFFFF00)
   					xID = 0xFFFFFF00;
   				if (xID < 0)
   					xID = 0;

		   		// VALIDATE DATA RANGE
   				if (IsValidID(xID))
	   			{
					   	_DRAVETRO014ProcessingFILTER_1.ID = xID;
			   			OnPropertyChanged("ID");
				   	}
		      }
		   }

		   public string RmrLabel
		   {
		   	get
		   	{
		   		return _DRAVETRO014ProcessingFILTER_1.RmrLabel;
		   	}
		      set
		   	{
   				// RmrLabel accepts up to 255 characters, including the empty string. Null or
   				// longer values are ignored.
   				string xRmrLabel = value;

				   	// VALIDATE DATA RANGE
				   	if (IsValidRmrLabel(xRmrLabel))
				   	{
   						_DRAVETRO014ProcessingFILTER_1.RmrLabel = xRmrLabel;
				   		OnPropertyChanged("RmrLabel");
				   	}
			   	}
		   }

		   /// <summary>
		   /// Parameter numbers 1 to 7 match the numbers hard-coded in GetEPAConfigString and the
		   /// case labels in GetEPAMacroString. Changing one means changing the others.
		   /// </summary>
		   public static UInt32 FILTER_1_TYPE_ParameterNumber
		   {
				get
				{
					UInt32 EPA_PARAMETER_NUMBER = 1;
					return EPA_PARAMETER_NUMBER;
				}
		   }

		   /// <summary>
		   /// These MaxParameterSize widths set how many characters each value takes in the command
		   /// payload. GetEPAPayloadLength also sums them.
		   /// </summary>
		   public static UInt32 FILTER_1_TYPE_MaxParameterSize
   		{
				get
			  	{
					UInt32 epa_maxsize_FILTER_1_TYPE = 3;
					return epa_maxsize_FILTER_1_TYPE;
			  	}
		   }

		   /// <summary>
		   /// The property ids run from 30 to 36 in parameter order, from FILTER_1_TYPE through
		   /// FILTER_1_ENABLE.
		   /// </summary>
		   public static UInt32 FILTER_1_TYPE_PropertyID
		   {
		   	get
   			{
					UInt32 epa_propertyid_FILTER_1_TYPE = (UInt32) 30;
					return epa_propertyid_FILTER_1_TYPE;
			  	}
		   }

		   public static UInt32 FILTER_1_FCY_ParameterNumber
		   {
				get
			   {
					UInt32 EPA_PARAMETER_NUMBER = 2;
					return EPA_PARAMETER_NUMBER;
			   }
		   }

		   public static UInt32 FILTER_1_FCY_MaxParameterSize
		   {
				get
   	   		{
					UInt32 epa_maxsize_FILTER_1_FCY = 10;
					return epa_maxsize_FILTER_1_FCY;
	   		  	}
		   }

		   public static UInt32 FILTER_1_FCY_PropertyID
		   {
		   	get
   			{
					UInt32 epa_propertyid_FILTER_1_FCY = (UInt32) 31;
					return epa_propertyid_FILTER_1_FCY;
			  	}
		   }

		   public static UInt32 FILTER_1_GAIN_ParameterNumber
		   {
				get
			   {
					UInt32 EPA_PARAMETER_NUMBER = 3;
					return EPA_PARAMETER_NUMBER;
			   }
		   }

		   public static UInt32 FILTER_1_GAIN_MaxParameterSize
		   {
				get
   	   		{
					UInt32 epa_maxsize_FILTER_1_GAIN = 7;
					return epa_maxsize_FILTER_1_GAIN;
	   		  	}
		   }

		   public static UInt32 FILTER_1_GAIN_PropertyID
		   {
		   	get
   			{
					UInt32 epa_propertyid_FILTER_1_GAIN = (UInt32) 32;
					return epa_propertyid_FILTER_1_GAIN;
			  	}
		   }

		   public static UInt32 FILTER_1_SLOPE_ParameterNumber
		   {
				get
			   {
					UInt32 EPA_PARAMETER_NUMBER = 4;
					return EPA_PARAMETER_NUMBER;
			   }
		   }

		   public static UInt32 FILTER_1_SLOPE_MaxParameterSize
		   {
				get
   	   		{
					UInt32 epa_maxsize_FILTER_1_SLOPE = 7;
					return epa_maxsize_FILTER_1_SLOPE;
	   		  	}
		   }

		   public static UInt32 FILTER_1_SLOPE_PropertyID
		   {
		   	get
   			{
					UInt32 epa_propertyid_FILTER_1_SLOPE = (UInt32) 33;
					return epa_propertyid_FILTER_1_SLOPE;
			  	}
		   }

		   public static UInt32 FILTER_1_SFT_ParameterNumber
		   {
				get
			   {
					UInt32 EPA_PARAMETER_NUMBER = 5;
					return EPA_PARAMETER_NUMBER;
			   }
		   }

		   public static UInt32 FILTER_1_SFT_MaxParameterSize
		   {
				get
   	   		{
					UInt32 epa_maxsize_FILTER_1_SFT = 3;
					return epa_maxsize_FILTER_1_SFT;
	   		  	}
		   }

		   public static UInt32 FILTER_1_SFT_PropertyID
		   {
		   	get
   			{
					UInt32 epa_propertyid_FILTER_1_SFT = (UInt32) 34;
					return epa_propertyid_FILTER_1_SFT;
			  	}
		   }

		   public static UInt32 FILTER_1_BW_ParameterNumber
		   {
				get
			   {
					UInt32 EPA_PARAMETER_NUMBER = 6;
					return EPA_PARAMETER_NUMBER;
			   }
		   }

		   public static UInt32 FILTER_1_BW_MaxParameterSize
		   {
				get
   	   		{
					UInt32 epa_maxsize_FILTER_1_BW = 7;
					return epa_maxsize_FILTER_1_BW;
	   		  	}
		   }

		   public static UInt32 FILTER_1_BW_PropertyID
		   {
		   	get
   			{
					UInt32 epa_propertyid_FILTER_1_BW = (UInt32) 35;
					return epa_propertyid_FILTER_1_BW;
			  	}
		   }

		   public static UInt32 FILTER_1_ENABLE_ParameterNumber
		   {
				get
			   {
					UInt32 EPA_PARAMETER_NUMBER = 7;
					return EPA_PARAMETER_NUMBER;
			   }
		   }

		   public static UInt32 FILTER_1_ENABLE_MaxParameterSize
		   {
				get
			  	{
					UInt32 epa_maxsize_FILTER_1_ENABLE = 6;
					return epa_maxsize_FILTER_1_ENABLE;
			  	}
		   }

		   public static UInt32 FILTER_1_ENABLE_PropertyID
		   {
		   	get
   			{
					UInt32 epa_propertyid_FILTER_1_ENABLE = (UInt32) 36;
					return epa_propertyid_FILTER_1_ENABLE;
			  	}
		   }

		   /// <summary>
		   /// ID has parameter number 0 and width 0. It is therefore not written into or read from
		   /// the command payload, and it adds nothing to the payload length. It appears only in
		   /// the configuration and group strings.
		   /// </summary>
		   public static UInt32 ID_ParameterNumber
		   {
				get
			  	{
					UInt32 EPA_PARAMETER_NUMBER = 0;
					return EPA_PARAMETER_NUMBER;
			  	}
		   }

		   public static UInt32 ID_MaxParameterSize
		   {
				get
   	   		{
			   	UInt32 epa_maxsize_ID = 0;
					return epa_maxsize_ID;
	   		}
      	}

		   public static UInt32 ID_PropertyID
		   {
		   	get
		   	{
					UInt32 epa_propertyid_ID = (UInt32) 1041;
			   	return epa_propertyid_ID;
		   	}
	   	}


		   /// <summary>
		   /// RmrLabel also has parameter number 0 and width 0. No payload, config or macro method
		   /// here emits it, and GetEPAPayloadLength does not add its width.
		   /// </summary>
		   public static UInt32 RmrLabel_ParameterNumber
		   {
				get
			   {
					UInt32 EPA_PARAMETER_NUMBER = 0;
					return EPA_PARAMETER_NUMBER;
			   }
		   }

		   public static UInt32 RmrLabel_MaxParameterSize
		   {
				get
   	   		{
			   	UInt32 epa_maxsize_RmrLabel = 0;
					return epa_maxsize_RmrLabel;
	   		}
      	}

		   public static UInt32 RmrLabel_PropertyID
		   {
		   	get
		   	{
					UInt32 epa_propertyid_RmrLabel = (UInt32) 65538;
			   	return epa_propertyid_RmrLabel;
		   	}
	   	}


   		/// <summary>
   		/// Resets every value through its setter, so each one raises PropertyChanged if a handler
   		/// is attached. The constructor calls this virtual method.
   		/// </summary>
   		public virtual void SetDefaultValues()
		   {
   			this.FILTER_1_TYPE = 0;
   			this.FILTER_1_FCY = "";
   			this.FILTER_1_GAIN = "";
   			this.FILTER_1_SLOPE = "";
   			this.FILTER_1_SFT = "";
   			this.FILTER_1_BW = "";
   			this.FILTER_1_ENABLE = 0;
			   this.ID = 0;
			   this.RmrLabel = "";
		   }

		   /// <summary>
		   /// Copies the other object's values through this object's setters, one by one in
		   /// parameter order. The argument must not be null or the first read throws a
		   /// NullReferenceException.
		   /// </summary>
		   public void SetValues(CTIMP014ProcessingFILTER_1 dravetro014processingfilter_1)
		   {
   			this.FILTER_1_TYPE = dravetro014processingfilter_1.FILTER_1_TYPE;
   			this.FILTER_1_FCY = dravetro014processingfilter_1.FILTER_1_FCY;
   			this.FILTER_1_GAIN = dravetro014processingfilter_1.FILTER_1_GAIN;
   			this.FILTER_1_SLOPE = dravetro014processingfilter_1.FILTER_1_SLOPE;
   			this.FILTER_1_SFT = dravetro014processingfilter_1.FILTER_1_SFT;
   			this.FILTER_1_BW = dravetro014processingfilter_1.FILTER_1_BW;
   			this.FILTER_1_ENABLE = dravetro014processingfilter_1.FILTER_1_ENABLE;
		 	  	this.ID = dravetro014processingfilter_1.ID;
		   	this.RmrLabel = dravetro014processingfilter_1.RmrLabel;
	   	}

		   /// <summary>
		   /// Two filters are equal when all nine stored values match. The strings are compared by
		   /// content with the string != operator, so two separate objects holding identical values
		   /// are equal.
		   /// </summary>
		   public override bool Equals(object other)
		   {
   			if (!(other is CTIMP014ProcessingFILTER_1))
   				return false;
	   		CTIMP014ProcessingFILTER_1 objtimp014processingfilter_1 = (CTIMP014ProcessingFILTER_1)other;
	   		if ((this._DRAVETRO014ProcessingFILTER_1.FILTER_1_TYPE != objtimp014processingfilter_1._DRAVETRO014ProcessingFILTER_1.FILTER_1_TYPE) || (this._DRAVETRO014ProcessingFILTER_1.FILTER_1_FCY != objtimp014processingfilter_1._DRAVETRO014ProcessingFILTER_1.FILTER_1_FCY) || (this._DRAVETRO014ProcessingFILTER_1.FILTER_1_GAIN != objtimp014processingfilter_1._DRAVETRO014ProcessingFILTER_1.FILTER_1_GAIN) || (this._DRAVETRO014ProcessingFILTER_1.FILTER_1_SLOPE != objtimp014processingfilter_1._DRAVETRO014ProcessingFILTER_1.FILTER_1_SLOPE) || (this._DRAVETRO014ProcessingFILTER_1.FILTER_1_SFT != objtimp014processingfilter_1._DRAVETRO014ProcessingFILTER_1.FILTER_1_SFT) || (this._DRAVETRO014ProcessingFILTER_1.FILTER_1_BW != objtimp014processingfilter_1._DRAVETRO014ProcessingFILTER_1.FILTER_1_BW) || (this._DRAVETRO014ProcessingFILTER_1.FILTER_1_ENABLE != objtimp014processingfilter_1._DRAVETRO014ProcessingFILTER_1.FILTER_1_ENABLE) || (this._DRAVETRO014ProcessingFILTER_1.ID != objtimp014processingfilter_1._DRAVETRO014ProcessingFILTER_1.ID) || (this._DRAVETRO014ProcessingFILTER_1.RmrLabel != objtimp014processingfilter_1._DRAVETRO014ProcessingFILTER_1.RmrLabel))
   				return false;

	   		return true;
		   }

		   public override int GetHashCode()
		   {
   			return base.GetHashCode();
	   	}

		   /// <summary>
		   /// Checks the fields in the listed order and returns true as soon as one check passes.
		   /// It returns false only if all nine checks fail.
		   /// </summary>
		   public virtual bool IsValid()
		   {
   			if (IsValidFILTER_1_TYPE(this._DRAVETRO014ProcessingFILTER_1.FILTER_1_TYPE))
		   			return true;
   			if (IsValidFILTER_1_FCY(this._DRAVETRO014ProcessingFILTER_1.FILTER_1_FCY))
		   			return true;
   			if (IsValidFILTER_1_GAIN(this._DRAVETRO014ProcessingFILTER_1.FILTER_1_GAIN))
		   			return true;
   			if (IsValidFILTER_1_SLOPE(this._DRAVETRO014ProcessingFILTER_1.FILTER_1_SLOPE))
		   			return true;
   			if (IsValidFILTER_1_SFT(this._DRAVETRO014ProcessingFILTER_1.FILTER_1_SFT))
		   			return true;
   			if (IsValidFILTER_1_BW(this._DRAVETRO014ProcessingFILTER_1.FILTER_1_BW))
		   			return true;
   			if (IsValidFILTER_1_ENABLE(this._DRAVETRO014ProcessingFILTER_1.FILTER_1_ENABLE))
	   				return true;
   			if (IsValidID(this._DRAVETRO014ProcessingFILTER_1.ID))
	   				return true;
		   	if (IsValidRmrLabel(this._DRAVETRO014ProcessingFILTER_1.RmrLabel))
   				return true;

		   	return false;
		   }

		   /// <summary>
		   /// Builds the prefix "4,&lt;ID&gt;," and passes it to the overload. For ID 7, the prefix
		   /// is "4,7,".
		   /// </summary>
		   public virtual void GetEPAConfigString(ref string configString)
		   {
   			string configBeginning = string.Format("{0},{1},",
		                            (ushort)4, this.ID);

	   		GetEPAConfigString(configBeginning, ref configString);
		   }

		   public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		   {
   			// Each parameter becomes one CRLF-terminated line: prefix, 4, the parameter number,
   			// then the value. With ID 7 and FILTER_1_TYPE 3, the first line appended is
   			// "4,7,4,1,3". The caller's existing text is kept and the lines are added after it.
   			configString = configString + string.Format("{0}{1},{2},", configBeginning, (ushort)4, 1) + (this.FILTER_1_TYPE) + "\r\n";

		   	configString = configString + string.Format("{0}{1},{2},", configBeginning, (ushort)4, 2) + (this.FILTER_1_FCY) + "\r\n";

		   	configString = configString + string.Format("{0}{1},{2},", configBeginning, (ushort)4, 3) + (this.FILTER_1_GAIN) + "\r\n";

		   	configString = configString + string.Format("{0}{1},{2},", configBeginning, (ushort)4, 4) + (this.FILTER_1_SLOPE) + "\r\n";

		   	configString = configString + string.Format("{0}{1},{2},", configBeginning, (ushort)4, 5) + (this.FILTER_1_SFT) + "\r\n";

		   	configString = configString + string.Format("{0}{1},{2},", configBeginning, (ushort)4, 6) + (this.FILTER_1_BW) + "\r\n";

		   	// ID and RmrLabel get no line, so each call appends exactly seven lines.
		   	configString = configString + string.Format("{0}{1},{2},", configBeginning, (ushort)4, 7) + (this.FILTER_1_ENABLE) + "\r\n";
		   }

		   /// <summary>
		   /// Unlike the config methods, this replaces configString instead of appending to it. The
		   /// result has no trailing comma or line break, for example "4,7".
		   /// </summary>
		   public virtual void GetEPAGroupConfigString(ref string configString)
		   {
   			configString = string.Format("{0},{1}", (ushort)4, this.ID);
		   }

		   /// <summary>
		   /// Writes "prefix,value" for one parameter. If prefix is "A" and parameterNumber is 2
		   /// with FCY "1000", macrostring becomes "A,1000".
		   /// </summary>
		   public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		   {
			// Only sub-block 4, the same constant the config strings carry, is handled. Any other
			// sub-block leaves macrostring unchanged.
			if (subBlockNumber == 4)
			{
   				switch (parameterNumber)
	   			{
   			    	case 1:
		   			        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_TYPE);
					break;
	   	    		case 2:
		   			        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_FCY);
					break;
	   		    	case 3:
		   			        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_GAIN);
					break;
	   	    		case 4:
		   			        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_SLOPE);
					break;
	   		    	case 5:
		   			        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_SFT);
					break;
	   	    		case 6:
		   			        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_BW);
					break;
	   		    	case 7:
		   			        macrostring = string.Format("{0},{1}", prefix, this.FILTER_1_ENABLE);
					break;
	   	    		// Parameter numbers outside 1 to 7, including the 0 used by ID and RmrLabel,
	   	    		// leave macrostring as the caller passed it.
	   	    		default:
		   			        break;
				}
		   	}
		   }

		   public virtual void GetEPAPayloadLength(ref string payloadLength)
		   {
   			// Adds the widths 3+10+7+7+3+7+6+0 to get 43. These are the same widths
   			// GetEPACommandPayload uses, so the two stay consistent only while both use the same
   			// MaxParameterSize getters.
   			UInt32 payloadLengthInt = (UInt32)(
		          FILTER_1_TYPE_MaxParameterSize +
		          FILTER_1_FCY_MaxParameterSize +
		          FILTER_1_GAIN_MaxParameterSize +
		          FILTER_1_SLOPE_MaxParameterSize +
		          FILTER_1_SFT_MaxParameterSize +
		          FILTER_1_BW_MaxParameterSize +
		          FILTER_1_ENABLE_MaxParameterSize +
		          ID_MaxParameterSize +
					 0);
			// The length is returned as decimal text, so 43 becomes "43".
			payloadLength = string.Format("{0}", payloadLengthInt);
		   }

		   /// <summary>
		   /// Appends to payload in parameter order 1 to 7. The two numeric fields get the digit
		   /// count of their value along with the field width. The string fields are padded with
		   /// NUL to their widths.
		   /// </summary>
		   public virtual void GetEPACommandPayload(ref string payload)
		   {
   			// The order of fields here must match SetEPACommandPayload exactly, because the reader
   			// moves through the string by fixed widths with no separators.
   			payload = payload + C1Packet.ConvertNumberToString(this.FILTER_1_TYPE, FILTER_1_TYPE_MaxParameterSize, this.FILTER_1_TYPE.ToString().Length);
   			// PadRight fills with NUL characters up to the width but never shortens the string.
   			// The FCY setter keeps the value at 10 characters or fewer, so this segment is exactly
   			// 10 characters; "1000" is followed by six NULs.
   			payload = payload + this.FILTER_1_FCY.PadRight((Int32)FILTER_1_FCY_MaxParameterSize, '\0');
   			payload = payload + this.FILTER_1_GAIN.PadRight((Int32)FILTER_1_GAIN_MaxParameterSize, '\0');
   			payload = payload + this.FILTER_1_SLOPE.PadRight((Int32)FILTER_1_SLOPE_MaxParameterSize, '\0');
   			payload = payload + this.FILTER_1_SFT.PadRight((Int32)FILTER_1_SFT_MaxParameterSize, '\0');
   			payload = payload + this.FILTER_1_BW.PadRight((Int32)FILTER_1_BW_MaxParameterSize, '\0');
		   	// ENABLE closes the payload. RmrLabel and ID are not written.
		   	payload = payload + C1Packet.ConvertNumberToString(this.FILTER_1_ENABLE, FILTER_1_ENABLE_MaxParameterSize, this.FILTER_1_ENABLE.ToString().Length);
      }

		   /// <summary>
		   /// Reads the layout that GetEPACommandPayload writes. The payload must hold at least the
		   /// full width of every field from the cursor onward, or Substring throws
		   /// ArgumentOutOfRangeException.
		   /// </summary>
		   public virtual void SetEPACommandPayload(string payload)
		   {
   			Int32 cursor = 0;
	   		// The cursor is passed by reference so the helper can move it past the number field.
	   		// The following Substring calls start reading at that position.
	   		this.FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref cursor, FILTER_1_TYPE_MaxParameterSize));
	   		// Trimming '\0' removes the padding added on write. Assigning through the setter
	   		// checks the result again, so a field read back must still fit its width.
	   		this.FILTER_1_FCY = payload.Substring(cursor, (Int32)FILTER_1_FCY_MaxParameterSize).Trim('\0');
   			// Each string field moves the cursor by its width. After BW, the cursor sits at the
   			// ENABLE field.
   			cursor = cursor + (Int32)FILTER_1_FCY_MaxParameterSize;
	   		this.FILTER_1_GAIN = payload.Substring(cursor, (Int32)FILTER_1_GAIN_MaxParameterSize).Trim('\0');
   			cursor = cursor + (Int32)FILTER_1_GAIN_MaxParameterSize;
	   		this.FILTER_1_SLOPE = payload.Substring(cursor, (Int32)FILTER_1_SLOPE_MaxParameterSize).Trim('\0');
   			cursor = cursor + (Int32)FILTER_1_SLOPE_MaxParameterSize;
	   		this.FILTER_1_SFT = payload.Substring(cursor, (Int32)FILTER_1_SFT_MaxParameterSize).Trim('\0');
   			cursor = cursor + (Int32)FILTER_1_SFT_MaxParameterSize;
	   		this.FILTER_1_BW = payload.Substring(cursor, (Int32)FILTER_1_BW_MaxParameterSize).Trim('\0');
   			cursor = cursor + (Int32)FILTER_1_BW_MaxParameterSize;
		   	// A parsed number that does not fit a byte makes Convert.ToByte throw before the
		   	// setter can clamp it to 2.
		   	this.FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref cursor, FILTER_1_ENABLE_MaxParameterSize));
		   }

   		/// <summary>
   		/// Accepts 0 through 11. Because the setter has already clamped to 11, values reaching this
   		/// check from the setter always pass.
   		/// </summary>
   		protected bool IsValidFILTER_1_TYPE(byte filter_1_type)
		   {
			   bool isValidFILTER_1_TYPE = true;
			   if ((filter_1_type < 0) || (filter_1_type > 11))
				   isValidFILTER_1_TYPE = false;
			   else if ((filter_1_type % 1) != 0 && filter_1_type != 11)
				   isValidFILTER_1_TYPE = false;

			return isValidFILTER_1_TYPE;
	   }

		   /// <summary>
		   /// Only null or a length over 10 is rejected. The empty string that SetDefaultValues
		   /// assigns is accepted.
		   /// </summary>
		   protected bool IsValidFILTER_1_FCY(string filter_1_fcy)
		   {
			   bool isValidFILTER_1_FCY = true;
			   if (filter_1_fcy == null || filter_1_fcy.Length < 0 || filter_1_fcy.Length > 10)
				   isValidFILTER_1_FCY = false;

			return isValidFILTER_1_FCY;
	   }

		   protected bool IsValidFILTER_1_GAIN(string filter_1_gain)
		   {
			   bool isValidFILTER_1_GAIN = true;
			   if (filter_1_gain == null || filter_1_gain.Length < 0 || filter_1_gain.Length > 7)
				   isValidFILTER_1_GAIN = false;

			return isValidFILTER_1_GAIN;
	   }

		   protected bool IsValidFILTER_1_SLOPE(string filter_1_slope)
		   {
			   bool isValidFILTER_1_SLOPE = true;
			   if (filter_1_slope == null || filter_1_slope.Length < 0 || filter_1_slope.Length > 7)
				   isValidFILTER_1_SLOPE = false;

			return isValidFILTER_1_SLOPE;
	   }

		   protected bool IsValidFILTER_1_SFT(string filter_1_sft)
		   {
			   bool isValidFILTER_1_SFT = true;
			   // The limit of 3 matches FILTER_1_SFT_MaxParameterSize. If one limit changes
			   // without the other, the payload layout is affected.
			   if (filter_1_sft == null || filter_1_sft.Length < 0 || filter_1_sft.Length > 3)
				   isValidFILTER_1_SFT = false;

			return isValidFILTER_1_SFT;
	   }

		   protected bool IsValidFILTER_1_BW(string filter_1_bw)
		   {
			   bool isValidFILTER_1_BW = true;
			   if (filter_1_bw == null || filter_1_bw.Length < 0 || filter_1_bw.Length > 7)
				   isValidFILTER_1_BW = false;

			return isValidFILTER_1_BW;
	   }

   		protected bool IsValidFILTER_1_ENABLE(byte filter_1_enable)
		   {
			   // Accepts 0 through 2. Values from the setter are already clamped to this range.
			   bool isValidFILTER_1_ENABLE = true;
			   if ((filter_1_enable < 0) || (filter_1_enable > 2))
				   isValidFILTER_1_ENABLE = false;
			   else if ((filter_1_enable % 1) != 0 && filter_1_enable != 2)
				   isValidFILTER_1_ENABLE = false;

			return isValidFILTER_1_ENABLE;
	   }

		   /// <summary>
		   /// Accepts values up to 0xFFFFFF00, the same limit the ID setter clamps to.
		   /// </summary>
		   protected bool IsValidID(UInt32 id)
		   {
			   bool isValidID = true;
			   if ((id < 0) || (id > 0xFFFFFF00))
				   isValidID = false;
			   else if ((id % 1) != 0 && id != 0xFFFFFF00)
				   isValidID = false;

			return isValidID;
   		}

		   /// <summary>
		   /// RmrLabel's limit of 255 is checked only here. No MaxParameterSize getter uses it,
		   /// since the label is not sent in the payload.
		   /// </summary>
		   protected bool IsValidRmrLabel(string rmrlabel)
		   {
			   bool isValidRmrLabel = true;
			   if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				   isValidRmrLabel = false;

			return isValidRmrLabel;
   		}

      /// <summary>
      /// Declared virtual, so a derived class can replace how handlers are stored.
      /// OnPropertyChanged reads this event directly.
      /// </summary>
      public virtual event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Every property setter calls this with the property's own name after a value is accepted.
      /// </summary>
      protected virtual void OnPropertyChanged(string name)
      {
         // Returns without raising the event when no handler is attached or notifications are
         // switched off through _SendNotification.
         if (PropertyChanged == null || !_SendNotification)
            return;
         PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
   }

}

/*
 * Models a processing block that holds a numeric ID, a text label and eighteen child blocks: a
 * level, a delay, a compressor and fifteen filters, each created with the object and exposed as a
 * property. SetDefaultValues resets everything, SetValues copies from another instance, and Equals
 * compares every field and child. GetPayloadData serializes the block into a type-93 payload: a
 * 4-byte ID, then a label string payload, then each child's payload in a fixed order.
 * SetPayloadData reads that same layout back in the same order, so the two methods must always
 * change together. The EPA methods build comma-separated strings and forward them to the children.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel; 
 
namespace AlmeLia
{
	/// <summary>
	/// Only ID and Label raise PropertyChanged from this class; replacing a child object through
	/// its property raises nothing here.
	/// </summary>
	public class CTIMP013Processing : INotifyPropertyChanged
	{
		#region Private declarations

		/// <summary>
		/// Backing store for ID and Label. Equals, IsValid and GetPayloadData read it directly, so
		/// those paths skip the clamping and validation in the setters.
		/// </summary>
		private STIMP013Processing 		_TIMP013Processing;
		/// <summary>
		/// The children are built by field initializers, which run before any constructor body, so
		/// SetDefaultValues can call into them straight away.
		/// </summary>
		private CTIMP013ProcessingLEVEL 	_TIMP013ProcessingLEVEL 	= new CTIMP013ProcessingLEVEL();
		private CTIMP013ProcessingDELAY 	_TIMP013ProcessingDELAY 	= new CTIMP013ProcessingDELAY();
		private CTIMP013ProcessingCOMPRESSOR 	_TIMP013ProcessingCOMPRESSOR 	= new CTIMP013ProcessingCOMPRESSOR();
		private CTIMP013ProcessingFILTER_1 	_TIMP013ProcessingFILTER_1 	= new CTIMP013ProcessingFILTER_1();
		private CTIMP013ProcessingFILTER_2 	_TIMP013ProcessingFILTER_2 	= new CTIMP013ProcessingFILTER_2();
		private CTIMP013ProcessingFILTER_3 	_TIMP013ProcessingFILTER_3 	= new CTIMP013ProcessingFILTER_3();
		private CTIMP013ProcessingFILTER_4 	_TIMP013ProcessingFILTER_4 	= new CTIMP013ProcessingFILTER_4();
		private CTIMP013ProcessingFILTER_5 	_TIMP013ProcessingFILTER_5 	= new CTIMP013ProcessingFILTER_5();
		private CTIMP013ProcessingFILTER_6 	_TIMP013ProcessingFILTER_6 	= new CTIMP013ProcessingFILTER_6();
		private CTIMP013ProcessingFILTER_7 	_TIMP013ProcessingFILTER_7 	= new CTIMP013ProcessingFILTER_7();
		private CTIMP013ProcessingFILTER_8 	_TIMP013ProcessingFILTER_8 	= new CTIMP013ProcessingFILTER_8();
		private CTIMP013ProcessingFILTER_9 	_TIMP013ProcessingFILTER_9 	= new CTIMP013ProcessingFILTER_9();
		private CTIMP013ProcessingFILTER_10 	_TIMP013ProcessingFILTER_10 	= new CTIMP013ProcessingFILTER_10();
		private CTIMP013ProcessingFILTER_11 	_TIMP013ProcessingFILTER_11 	= new CTIMP013ProcessingFILTER_11();
		private CTIMP013ProcessingFILTER_12 	_TIMP013ProcessingFILTER_12 	= new CTIMP013ProcessingFILTER_12();
		private CTIMP013ProcessingFILTER_13 	_TIMP013ProcessingFILTER_13 	= new CTIMP013ProcessingFILTER_13();
		private CTIMP013ProcessingFILTER_14 	_TIMP013ProcessingFILTER_14 	= new CTIMP013ProcessingFILTER_14();
		private CTIMP013ProcessingFILTER_15 	_TIMP013ProcessingFILTER_15 	= new CTIMP013ProcessingFILTER_15();
		/// <summary>
		/// Gate checked by OnPropertyChanged. SetPayloadData clears it during a silent bulk load
		/// and sets it back to true afterwards, including when the load fails.
		/// </summary>
		private bool 				_SendNotification 		= true;

		/// <summary>
		/// The layout attributes do not govern the wire format. GetPayloadData writes ID and Label
		/// by hand, field by field, rather than marshaling this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP013Processing
		{
			public UInt32 ID;                              
			public string Label;                           
		}

		#endregion //Private Declarations

		#region Constructors and Destructors

		/// <summary>
		/// Resets ID to 0, Label to empty and every child ID to 1 through SetDefaultValues. No
		/// handler can be subscribed yet, so the change events raised here reach no one.
		/// </summary>
		public CTIMP013Processing()
		{
			_TIMP013Processing.Label = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then SetValues overwrites everything. The children
		/// created by the defaults are discarded and replaced with new instances built from the
		/// source. A null source throws NullReferenceException in SetValues.
		/// </summary>
		public CTIMP013Processing(CTIMP013Processing timp013processing):this()
		{
			SetValues(timp013processing);
		}

		~CTIMP013Processing()
		{
		}
		#endregion //Constructors and Destructors

		#region SubBlock Bindings

		/// <summary>
		/// The setter clamps the value before validating it. Valid values are stored and announced
		/// with a PropertyChanged event for "ID".
		/// </summary>
		public UInt32 ID
		{
			get
			{
				return _TIMP013Processing.ID;
			}
			set
			{
				UInt32 val = value;
				
				// The value is clamped into [ID_Min, ID_Max] rather than rejected; for example,
				// 4294967295 becomes 4294967040. The lower clamp has no effect while ID_Min is 0.
				if (val > ID_Max)
				{
					val = ID_Max;
				}
				if (val < ID_Min)
				{
					val = ID_Min;
				}
				
				// After clamping, IsValidID can only fail on the increment rule. With ID_Increment
				// at 1 the remainder is always zero, so every clamped value is stored and
				// announced.
				if (IsValidID(val) == true)
				{
					_TIMP013Processing.ID = val;
					OnPropertyChanged("ID");
				}				
			}
		}//ID

		/// <summary>
		/// Unlike ID, no clamping is done. An invalid value is dropped silently, and the old label
		/// stays in place with no event.
		/// </summary>
		public string Label
		{
			get
			{
				return _TIMP013Processing.Label;
			}
			set
			{
				string newVal = value;
				
				// Null, or more than 255 UTF-16 characters, fails here. A 300-character string is
				// not truncated; it is ignored entirely.
				if (IsValidLabel(newVal) == true)
				{
					_TIMP013Processing.Label = newVal;
					OnPropertyChanged("Label");
				}				
			}
		}//Label
		
		/// <summary>
		/// Each child property setter stores the given reference as is, with no copy and no event.
		/// After assignment the caller and this object share that child.
		/// </summary>
		public CTIMP013ProcessingLEVEL TIMP013ProcessingLEVEL
		{
			get { return _TIMP013ProcessingLEVEL; }
			set { _TIMP013ProcessingLEVEL = value; }
		}

		public CTIMP013ProcessingDELAY TIMP013ProcessingDELAY
		{
			get { return _TIMP013ProcessingDELAY; }
			set { _TIMP013ProcessingDELAY = value; }
		}

		public CTIMP013ProcessingCOMPRESSOR TIMP013ProcessingCOMPRESSOR
		{
			get { return _TIMP013ProcessingCOMPRESSOR; }
			set { _TIMP013ProcessingCOMPRESSOR = value; }
		}

		public CTIMP013ProcessingFILTER_1 TIMP013ProcessingFILTER_1
		{
			get { return _TIMP013ProcessingFILTER_1; }
			set { _TIMP013ProcessingFILTER_1 = value; }
		}

		public CTIMP013ProcessingFILTER_2 TIMP013ProcessingFILTER_2
		{
			get { return _TIMP013ProcessingFILTER_2; }
			set { _TIMP013ProcessingFILTER_2 = value; }
		}

		public CTIMP013ProcessingFILTER_3 TIMP013ProcessingFILTER_3
		{
			get { return _TIMP013ProcessingFILTER_3; }
			set { _TIMP013ProcessingFILTER_3 = value; }
		}

		public CTIMP013ProcessingFILTER_4 TIMP013ProcessingFILTER_4
		{
			get { return _TIMP013ProcessingFILTER_4; }
			set { _TIMP013ProcessingFILTER_4 = value; }
		}

		public CTIMP013ProcessingFILTER_5 TIMP013ProcessingFILTER_5
		{
			get { return _TIMP013ProcessingFILTER_5; }
			set { _TIMP013ProcessingFILTER_5 = value; }
		}

		public CTIMP013ProcessingFILTER_6 TIMP013ProcessingFILTER_6
		{
			get { return _TIMP013ProcessingFILTER_6; }
			set { _TIMP013ProcessingFILTER_6 = value; }
		}

		public CTIMP013ProcessingFILTER_7 TIMP013ProcessingFILTER_7
		{
			get { return _TIMP013ProcessingFILTER_7; }
			set { _TIMP013ProcessingFILTER_7 = value; }
		}

		public CTIMP013ProcessingFILTER_8 TIMP013ProcessingFILTER_8
		{
			get { return _TIMP013ProcessingFILTER_8; }
			set { _TIMP013ProcessingFILTER_8 = value; }
		}

		public CTIMP013ProcessingFILTER_9 TIMP013ProcessingFILTER_9
		{
			get { return _TIMP013ProcessingFILTER_9; }
			set { _TIMP013ProcessingFILTER_9 = value; }
		}

		public CTIMP013ProcessingFILTER_10 TIMP013ProcessingFILTER_10
		{
			get { return _TIMP013ProcessingFILTER_10; }
			set { _TIMP013ProcessingFILTER_10 = value; }
		}

		public CTIMP013ProcessingFILTER_11 TIMP013ProcessingFILTER_11
		{
			get { return _TIMP013ProcessingFILTER_11; }
			set { _TIMP013ProcessingFILTER_11 = value; }
		}

		public CTIMP013ProcessingFILTER_12 TIMP013ProcessingFILTER_12
		{
			get { return _TIMP013ProcessingFILTER_12; }
			set { _TIMP013ProcessingFILTER_12 = value; }
		}

		public CTIMP013ProcessingFILTER_13 TIMP013ProcessingFILTER_13
		{
			get { return _TIMP013ProcessingFILTER_13; }
			set { _TIMP013ProcessingFILTER_13 = value; }
		}

		public CTIMP013ProcessingFILTER_14 TIMP013ProcessingFILTER_14
		{
			get { return _TIMP013ProcessingFILTER_14; }
			set { _TIMP013ProcessingFILTER_14 = value; }
		}

		public CTIMP013ProcessingFILTER_15 TIMP013ProcessingFILTER_15
		{
			get { return _TIMP013ProcessingFILTER_15; }
			set { _TIMP013ProcessingFILTER_15 = value; }
		}
		#endregion //Subblock Bindings

		#region Static Properties
		/// <summary>
		/// Upper bound used both by the ID setter's clamp and by IsValidID. IsValidID also exempts
		/// this value from the increment rule.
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
	
		/// <summary>
		/// Used by IsValidID as a divisor. Because it is 1, any in-range ID counts as a multiple.
		/// </summary>
		public static UInt32 ID_Increment
		{
			get { return 1; }
		}
	
		public static byte ID_Precision
		{
			get { return 1; }
		}
		public static bool ID_ReadOnly
		{
			get { return false; }
		}
	
		public static UInt32 ID_ArrayCount
		{
			get { return 0; }
		}
	
		public static string ID_Description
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
		/// IsValidLabel compares against a literal 255, not this property. Changing only this value
		/// would not change which labels are accepted.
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
	
		public static byte Label_Precision
		{
			get { return 1; }
		}
		public static bool Label_ReadOnly
		{
			get { return false; }
		}
	
		public static UInt32 Label_ArrayCount
		{
			get { return 0; }
		}
	
		public static string Label_Description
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
		#endregion //Static Properties

		#region Public Static Methods
		
		/// <summary>
		/// The ID and Label assignments go through the setters, so they raise events if anyone is
		/// subscribed. Each child is reset with its own SetDefaultValues and then given ID 1.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ID = 0;
			Label = "";
			TIMP013ProcessingLEVEL.SetDefaultValues();
			// The child ID is set after the child's own reset, so that reset cannot overwrite the
			// 1. The same order is used for every child below.
			TIMP013ProcessingLEVEL.ID = 1;
			TIMP013ProcessingDELAY.SetDefaultValues();
			TIMP013ProcessingDELAY.ID = 1;
			TIMP013ProcessingCOMPRESSOR.SetDefaultValues();
			TIMP013ProcessingCOMPRESSOR.ID = 1;
			TIMP013ProcessingFILTER_1.SetDefaultValues();
			TIMP013ProcessingFILTER_1.Id = 1;
			TIMP013ProcessingFILTER_2.SetDefaultValues();
			TIMP013ProcessingFILTER_2.ID = 1;
			TIMP013ProcessingFILTER_3.SetDefaultValues();
			TIMP013ProcessingFILTER_3.ID = 1;
			TIMP013ProcessingFILTER_4.SetDefaultValues();
			TIMP013ProcessingFILTER_4.ID = 1;
			TIMP013ProcessingFILTER_5.SetDefaultValues();
			TIMP013ProcessingFILTER_5.ID = 1;
			TIMP013ProcessingFILTER_6.SetDefaultValues();
			TIMP013ProcessingFILTER_6.ID = 1;
			TIMP013ProcessingFILTER_7.SetDefaultValues();
			TIMP013ProcessingFILTER_7.ID = 1;
			TIMP013ProcessingFILTER_8.SetDefaultValues();
			TIMP013ProcessingFILTER_8.ID = 1;
			TIMP013ProcessingFILTER_9.SetDefaultValues();
			TIMP013ProcessingFILTER_9.ID = 1;
			TIMP013ProcessingFILTER_10.SetDefaultValues();
			TIMP013ProcessingFILTER_10.ID = 1;
			TIMP013ProcessingFILTER_11.SetDefaultValues();
			TIMP013ProcessingFILTER_11.ID = 1;
			TIMP013ProcessingFILTER_12.SetDefaultValues();
			TIMP013ProcessingFILTER_12.ID = 1;
			TIMP013ProcessingFILTER_13.SetDefaultValues();
			TIMP013ProcessingFILTER_13.ID = 1;
			TIMP013ProcessingFILTER_14.SetDefaultValues();
			TIMP013ProcessingFILTER_14.ID = 1;
			TIMP013ProcessingFILTER_15.SetDefaultValues();
			TIMP013ProcessingFILTER_15.ID = 1;
		}
		
		
		/// <summary>
		/// ID and Label pass through the setters, so they are clamped and validated, and they raise
		/// events. Each child is replaced by a new instance made with its copy constructor from the
		/// source's child, so this object does not hold the source's child references.
		/// </summary>
		public void SetValues(CTIMP013Processing timp013processing)
		{
			ID 		= timp013processing.ID;
			Label 		= timp013processing.Label;

			// Assigning through the properties replaces the references only. Any handler a caller
			// attached to the old child object stays on that discarded object.
			TIMP013ProcessingLEVEL		= new CTIMP013ProcessingLEVEL(timp013processing.TIMP013ProcessingLEVEL);		
 			TIMP013ProcessingDELAY		= new CTIMP013ProcessingDELAY(timp013processing.TIMP013ProcessingDELAY);		
 			TIMP013ProcessingCOMPRESSOR		= new CTIMP013ProcessingCOMPRESSOR(timp013processing.TIMP013ProcessingCOMPRESSOR);		
 			TIMP013ProcessingFILTER_1		= new CTIMP013ProcessingFILTER_1(timp013processing.TIMP013ProcessingFILTER_1);		
 			TIMP013ProcessingFILTER_2		= new CTIMP013ProcessingFILTER_2(timp013processing.TIMP013ProcessingFILTER_2);		
 			TIMP013ProcessingFILTER_3		= new CTIMP013ProcessingFILTER_3(timp013processing.TIMP013ProcessingFILTER_3);		
 			TIMP013ProcessingFILTER_4		= new CTIMP013ProcessingFILTER_4(timp013processing.TIMP013ProcessingFILTER_4);		
 			TIMP013ProcessingFILTER_5		= new CTIMP013ProcessingFILTER_5(timp013processing.TIMP013ProcessingFILTER_5);		
 			TIMP013ProcessingFILTER_6		= new CTIMP013ProcessingFILTER_6(timp013processing.TIMP013ProcessingFILTER_6);		
 			TIMP013ProcessingFILTER_7		= new CTIMP013ProcessingFILTER_7(timp013processing.TIMP013ProcessingFILTER_7);		
 			TIMP013ProcessingFILTER_8		= new CTIMP013ProcessingFILTER_8(timp013processing.TIMP013ProcessingFILTER_8);		
 			TIMP013ProcessingFILTER_9		= new CTIMP013ProcessingFILTER_9(timp013processing.TIMP013ProcessingFILTER_9);		
 			TIMP013ProcessingFILTER_10		= new CTIMP013ProcessingFILTER_10(timp013processing.TIMP013ProcessingFILTER_10);		
 			TIMP013ProcessingFILTER_11		= new CTIMP013ProcessingFILTER_11(timp013processing.TIMP013ProcessingFILTER_11);		
 			TIMP013ProcessingFILTER_12		= new CTIMP013ProcessingFILTER_12(timp013processing.TIMP013ProcessingFILTER_12);		
 			TIMP013ProcessingFILTER_13		= new CTIMP013ProcessingFILTER_13(timp013processing.TIMP013ProcessingFILTER_13);		
 			TIMP013ProcessingFILTER_14		= new CTIMP013ProcessingFILTER_14(timp013processing.TIMP013ProcessingFILTER_14);		
 			TIMP013ProcessingFILTER_15		= new CTIMP013ProcessingFILTER_15(timp013processing.TIMP013ProcessingFILTER_15);		
		}

		
		/// <summary>
		/// Compares the raw ID and Label (ordinal string equality) and then each child's Equals, in
		/// declaration order. The chain stops at the first mismatch. A non-CTIMP013Processing
		/// argument, including null, returns false before any cast is made.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP013Processing) 				
						&& this._TIMP013Processing.ID == ((CTIMP013Processing) other)._TIMP013Processing.ID
						&& this._TIMP013Processing.Label == ((CTIMP013Processing) other)._TIMP013Processing.Label
						&& this._TIMP013ProcessingLEVEL.Equals(((CTIMP013Processing) other)._TIMP013ProcessingLEVEL)	
						&& this._TIMP013ProcessingDELAY.Equals(((CTIMP013Processing) other)._TIMP013ProcessingDELAY)	
						&& this._TIMP013ProcessingCOMPRESSOR.Equals(((CTIMP013Processing) other)._TIMP013ProcessingCOMPRESSOR)	
						&& this._TIMP013ProcessingFILTER_1.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_1)	
						&& this._TIMP013ProcessingFILTER_2.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_2)	
						&& this._TIMP013ProcessingFILTER_3.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_3)	
						&& this._TIMP013ProcessingFILTER_4.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_4)	
						&& this._TIMP013ProcessingFILTER_5.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_5)	
						&& this._TIMP013ProcessingFILTER_6.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_6)	
						&& this._TIMP013ProcessingFILTER_7.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_7)	
						&& this._TIMP013ProcessingFILTER_8.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_8)	
						&& this._TIMP013ProcessingFILTER_9.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_9)	
						&& this._TIMP013ProcessingFILTER_10.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_10)	
						&& this._TIMP013ProcessingFILTER_11.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_11)	
						&& this._TIMP013ProcessingFILTER_12.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_12)	
						&& this._TIMP013ProcessingFILTER_13.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_13)	
						&& this._TIMP013ProcessingFILTER_14.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_14)	
						&& this._TIMP013ProcessingFILTER_15.Equals(((CTIMP013Processing) other)._TIMP013ProcessingFILTER_15);
						
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();			
		}
		#endregion //Public Static Methods

		#region Public Methods
		
		/// <summary>
		/// Returns true when at least one of ID or Label passes validation, not only when both do.
		/// Since the setters only ever store valid values, a null Label alone can only come from
		/// the struct's default state.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidID(_TIMP013Processing.ID) 
						|| IsValidLabel(_TIMP013Processing.Label)
						);

		}
		#endregion //Public Methods
		
		#region Subblock Interface

		/// <summary>
		/// Builds a type-93 payload from the current state. The buffer holds the 4-byte ID, the
		/// label payload, then LEVEL, DELAY, COMPRESSOR and FILTER_1 to FILTER_15, back to back.
		/// The return value is false only if an exception is thrown. The boolean results of the
		/// children's own GetPayloadData calls are not examined.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool bSuccess = true;

			// Type 93 is the same value SetPayloadData requires, which lets a buffer produced here
			// be read back by that method.
			C1Packet.InitPayload(out payload, 93, 2);
			try
			{		
				// The label is wrapped as its own string payload, so SetPayloadData can find its
				// length with ByteArrayToPayload rather than relying on a fixed width.
				C1Packet.SPayload labelPayload = C1Packet.CreateStringPayload(_TIMP013Processing.Label, (byte)(0));

				C1Packet.SPayload processingPayload;
				TIMP013ProcessingLEVEL.GetPayloadData(out processingPayload);

				C1Packet.SPayload processing_delayPayload;
				TIMP013ProcessingDELAY.GetPayloadData(out processing_delayPayload);

				C1Packet.SPayload processing_compressorPayload;
				TIMP013ProcessingCOMPRESSOR.GetPayloadData(out processing_compressorPayload);

				C1Packet.SPayload processing_filter_1Payload;
				TIMP013ProcessingFILTER_1.GetPayloadData(out processing_filter_1Payload);

				C1Packet.SPayload processing_filter_2Payload;
				TIMP013ProcessingFILTER_2.GetPayloadData(out processing_filter_2Payload);

				C1Packet.SPayload processing_filter_3Payload;
				TIMP013ProcessingFILTER_3.GetPayloadData(out processing_filter_3Payload);

				C1Packet.SPayload processing_filter_4Payload;
				TIMP013ProcessingFILTER_4.GetPayloadData(out processing_filter_4Payload);

				C1Packet.SPayload processing_filter_5Payload;
				TIMP013ProcessingFILTER_5.GetPayloadData(out processing_filter_5Payload);

				C1Packet.SPayload processing_filter_6Payload;
				TIMP013ProcessingFILTER_6.GetPayloadData(out processing_filter_6Payload);

				C1Packet.SPayload processing_filter_7Payload;
				TIMP013ProcessingFILTER_7.GetPayloadData(out processing_filter_7Payload);

				C1Packet.SPayload processing_filter_8Payload;
				TIMP013ProcessingFILTER_8.GetPayloadData(out processing_filter_8Payload);

				C1Packet.SPayload processing_filter_9Payload;
				TIMP013ProcessingFILTER_9.GetPayloadData(out processing_filter_9Payload);

				C1Packet.SPayload processing_filter_10Payload;
				TIMP013ProcessingFILTER_10.GetPayloadData(out processing_filter_10Payload);

				C1Packet.SPayload processing_filter_11Payload;
				TIMP013ProcessingFILTER_11.GetPayloadData(out processing_filter_11Payload);

				C1Packet.SPayload processing_filter_12Payload;
				TIMP013ProcessingFILTER_12.GetPayloadData(out processing_filter_12Payload);

				C1Packet.SPayload processing_filter_13Payload;
				TIMP013ProcessingFILTER_13.GetPayloadData(out processing_filter_13Payload);

				C1Packet.SPayload processing_filter_14Payload;
				TIMP013ProcessingFILTER_14.GetPayloadData(out processing_filter_14Payload);

				C1Packet.SPayload processing_filter_15Payload;
				TIMP013ProcessingFILTER_15.GetPayloadData(out processing_filter_15Payload);


                
				UInt32 index = 0; //keep track of where we are in the payload byte array
				UInt32 payloadSize = 0;

				// The buffer size is the 4 ID bytes plus each part's Header.PayloadLength. For
				// example, with a label part of 10 and eighteen children of 20 each, the size is 4
				// + 10 + 360 = 374.
				payloadSize 	= 4								//payloadSize.. for ID
								  + labelPayload.Header.PayloadLength
								  + processingPayload.Header.PayloadLength
								  + processing_delayPayload.Header.PayloadLength
								  + processing_compressorPayload.Header.PayloadLength
								  + processing_filter_1Payload.Header.PayloadLength
								  + processing_filter_2Payload.Header.PayloadLength
								  + processing_filter_3Payload.Header.PayloadLength
								  + processing_filter_4Payload.Header.PayloadLength
								  + processing_filter_5Payload.Header.PayloadLength
								  + processing_filter_6Payload.Header.PayloadLength
								  + processing_filter_7Payload.Header.PayloadLength
								  + processing_filter_8Payload.Header.PayloadLength
								  + processing_filter_9Payload.Header.PayloadLength
								  + processing_filter_10Payload.Header.PayloadLength
								  + processing_filter_11Payload.Header.PayloadLength
								  + processing_filter_12Payload.Header.PayloadLength
								  + processing_filter_13Payload.Header.PayloadLength
								  + processing_filter_14Payload.Header.PayloadLength
								  + processing_filter_15Payload.Header.PayloadLength
								  ;

				payload.Payload = new byte[payloadSize];

				// BitConverter writes the ID in the machine's byte order at offsets 0 to 3.
				// SetPayloadData reads it back the same way, from offset 0.
				BitConverter.GetBytes(_TIMP013Processing.ID).CopyTo(payload.Payload, (int)index);
                index +=4;

				// copy string payload structure into byte array
				C1Packet.PayloadToByteArray(labelPayload).CopyTo(payload.Payload, (int)index);		
				index += labelPayload.Header.PayloadLength;


				//create byte array of subblock payloads:
				//move all payloads into payload byte array
				C1Packet.PayloadToByteArray(processingPayload).CopyTo(payload.Payload, (int)index);		
				index += processingPayload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_delayPayload).CopyTo(payload.Payload, (int)index);		
				index += processing_delayPayload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_compressorPayload).CopyTo(payload.Payload, (int)index);		
				index += processing_compressorPayload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_1Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_1Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_2Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_2Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_3Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_3Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_4Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_4Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_5Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_5Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_6Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_6Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_7Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_7Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_8Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_8Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_9Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_9Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_10Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_10Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_11Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_11Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_12Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_12Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_13Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_13Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_14Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_14Payload.Header.PayloadLength;

				C1Packet.PayloadToByteArray(processing_filter_15Payload).CopyTo(payload.Payload, (int)index);		
				index += processing_filter_15Payload.Header.PayloadLength;

				// Called only after every byte is in place, so it sees the finished buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch 
			{
				// Any exception lands here. The payload may already be partly built or filled when
				// false is returned, so callers should not use it on failure.
				bSuccess = false;
			}
						
			return bSuccess;
		}

		/// <summary>
		/// Parses a payload built by GetPayloadData back into this object and its children. With
		/// isCopy set, the stored ID is kept and the incoming one is skipped. When
		/// sendNotifications is false, per-field events are suppressed and a single
		/// "TIMP013Processing" event is raised at the end instead.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool bSuccess = true;
			// A payload of any other type is rejected with no state change and no events.
			if (payload.Header.PayloadType == 93)
			{
				try
				{
					// Turning the gate off makes every setter call below silent until the flag is
					// restored, both on success and in the catch block.
					if (sendNotifications == false)
					{
						_SendNotification = false;
					}

					UInt32 index = 0;
					// The ID bytes are only applied when isCopy is false. Either way, index moves
					// past them, so the label is found at offset 4.
					if (isCopy == false)
					{
						// Goes through the setter, so an incoming 4294967295 is stored as
						// 4294967040.
						ID = BitConverter.ToUInt32(payload.Payload, (int)index);	
					}
					index += 4;

					C1Packet.SPayload labelPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// The label bytes are decoded as UTF-8. A decoded string longer than 255
					// characters is dropped by the Label setter, and the old label remains.
					Label = System.Text.Encoding.UTF8.GetString(labelPayload.Payload);

					// ByteArrayToPayload advances index past each part it reads, so each child
					// gets the next part in the same order GetPayloadData wrote them. isCopy and
					// sendNotifications are forwarded to each child.
					C1Packet.SPayload processingPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingLEVEL.SetPayloadData(processingPayload, isCopy, sendNotifications);

					C1Packet.SPayload processing_delayPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingDELAY.SetPayloadData(processing_delayPayload, isCopy, sendNotifications);

					C1Packet.SPayload processing_compressorPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingCOMPRESSOR.SetPayloadData(processing_compressorPayload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_1.SetPayloadData(processing_filter_1Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_2.SetPayloadData(processing_filter_2Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_3.SetPayloadData(processing_filter_3Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_4Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_4.SetPayloadData(processing_filter_4Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_5Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_5.SetPayloadData(processing_filter_5Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_6Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_6.SetPayloadData(processing_filter_6Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_7Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_7.SetPayloadData(processing_filter_7Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_8Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_8.SetPayloadData(processing_filter_8Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_9Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_9.SetPayloadData(processing_filter_9Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_10Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_10.SetPayloadData(processing_filter_10Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_11Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_11.SetPayloadData(processing_filter_11Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_12Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_12.SetPayloadData(processing_filter_12Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_13Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_13.SetPayloadData(processing_filter_13Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_14Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_14.SetPayloadData(processing_filter_14Payload, isCopy, sendNotifications);

					C1Packet.SPayload processing_filter_15Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					TIMP013ProcessingFILTER_15.SetPayloadData(processing_filter_15Payload, isCopy, sendNotifications);

					// Only in silent mode is the gate reopened and one combined event raised,
					// after every child has been loaded.
					if (sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMP013Processing");
					}
				}
				catch 
				{
					// Fields and children parsed before the exception keep their new values;
					// nothing is rolled back. The gate is reopened, but the combined event is not
					// raised.
					_SendNotification = true;
					bSuccess = false;
				}
			
			}
			else
			{
				bSuccess = false;
			}

			return bSuccess;
		}
		
		#endregion
		
		#region EPA properties methods

		/// <summary>
		/// Builds a prefix such as "9,5," for ID 5. It is passed first to this block's own
		/// overload, then to each child, in the same order as the payload. Each callee is
		/// responsible for appending to configString.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",(UInt16)9,ID);
			// In this class the two-argument overload appends nothing. It is virtual, so a derived
			// class can add this block's own entries there.
			GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingLEVEL.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingDELAY.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingCOMPRESSOR.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_1.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_2.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_3.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_4.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_5.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_6.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_7.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_8.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_9.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_10.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_11.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_12.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_13.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_14.GetEPAConfigString(configBeginning, ref configString);
			_TIMP013ProcessingFILTER_15.GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		/// <summary>
		/// Replaces configString rather than appending to it. The result, for example "9,5" for ID
		/// 5, has no trailing comma, unlike the config prefix above.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",(UInt16)9, ID);
		}

		/// <summary>
		/// Formats "prefix,subBlock,parameter," and hands it to one child chosen by subBlockNumber.
		/// For example, prefix "P", sub-block 5 and parameter 2 give "P,5,2,", routed to FILTER_2.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			string strMacro = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
			// 1 is LEVEL, 2 is DELAY, 3 is COMPRESSOR, and FILTER_n is n + 3, up to 18. Any other
			// number matches no case, so macrostring is left unchanged.
			switch (subBlockNumber)
			{
				case 1:
					_TIMP013ProcessingLEVEL.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 2:
					_TIMP013ProcessingDELAY.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 3:
					_TIMP013ProcessingCOMPRESSOR.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 4:
					_TIMP013ProcessingFILTER_1.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 5:
					_TIMP013ProcessingFILTER_2.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 6:
					_TIMP013ProcessingFILTER_3.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 7:
					_TIMP013ProcessingFILTER_4.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 8:
					_TIMP013ProcessingFILTER_5.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 9:
					_TIMP013ProcessingFILTER_6.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 10:
					_TIMP013ProcessingFILTER_7.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 11:
					_TIMP013ProcessingFILTER_8.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 12:
					_TIMP013ProcessingFILTER_9.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 13:
					_TIMP013ProcessingFILTER_10.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 14:
					_TIMP013ProcessingFILTER_11.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 15:
					_TIMP013ProcessingFILTER_12.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 16:
					_TIMP013ProcessingFILTER_13.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 17:
					_TIMP013ProcessingFILTER_14.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
				case 18:
					_TIMP013ProcessingFILTER_15.GetEPAMacroString(strMacro, subBlockNumber, parameterNumber, ref macrostring);
					break;
			}
        }

		/// <summary>
		/// Reports ID_MaxParameterSize as text; with that value at 0, the result is always "0".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 payloadSize = ID_MaxParameterSize;
			payloadLength = string.Format("{0}",payloadSize);
		}
		
		/// <summary>
		/// The command payload methods do nothing in this class; they are virtual for derived
		/// classes to override.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		
		public virtual void SetEPACommandPayload (string payload)
		{
		}
		#endregion //EPA properties methods

		#region SubBlock Errors

		/// <summary>
		/// Rejects values outside [ID_Min, ID_Max], or values that are not a multiple of
		/// ID_Increment, with ID_Max exempt from the multiple rule.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;
			// With ID_Min at 0, an unsigned value can only fail the upper bound here; for example,
			// 4294967041 fails.
			if (id < ID_Min || id > ID_Max)
			{
				isValid = false;
			}
			else if (id%ID_Increment != 0 && id != ID_Max)
			{
				isValid = false;
			}
						
			return isValid;
		}

		/// <summary>
		/// A label is valid when it is not null and has at most 255 UTF-16 code units; the empty
		/// string passes.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			bool isValid = true;
			if (label == null || label.Length < 0 || label.Length > 255)
			{
				isValid = false;
			}
						
			return isValid;
		}	
		
				
		#endregion //SubBlock Errors
		#region Subblock Equals Methods

		/// <summary>
		/// Each of these helpers delegates to the matching child's Equals, so it uses whatever
		/// equality that child type defines.
		/// </summary>
		public bool TIMP013ProcessingLEVELEquals(CTIMP013ProcessingLEVEL other)
		{
			return this._TIMP013ProcessingLEVEL.Equals(other);			
		}		

		public bool TIMP013ProcessingDELAYEquals(CTIMP013ProcessingDELAY other)
		{
			return this._TIMP013ProcessingDELAY.Equals(other);			
		}		

		public bool TIMP013ProcessingCOMPRESSOREquals(CTIMP013ProcessingCOMPRESSOR other)
		{
			return this._TIMP013ProcessingCOMPRESSOR.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_1Equals(CTIMP013ProcessingFILTER_1 other)
		{
			return this._TIMP013ProcessingFILTER_1.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_2Equals(CTIMP013ProcessingFILTER_2 other)
		{
			return this._TIMP013ProcessingFILTER_2.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_3Equals(CTIMP013ProcessingFILTER_3 other)
		{
			return this._TIMP013ProcessingFILTER_3.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_4Equals(CTIMP013ProcessingFILTER_4 other)
		{
			return this._TIMP013ProcessingFILTER_4.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_5Equals(CTIMP013ProcessingFILTER_5 other)
		{
			return this._TIMP013ProcessingFILTER_5.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_6Equals(CTIMP013ProcessingFILTER_6 other)
		{
			return this._TIMP013ProcessingFILTER_6.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_7Equals(CTIMP013ProcessingFILTER_7 other)
		{
			return this._TIMP013ProcessingFILTER_7.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_8Equals(CTIMP013ProcessingFILTER_8 other)
		{
			return this._TIMP013ProcessingFILTER_8.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_9Equals(CTIMP013ProcessingFILTER_9 other)
		{
			return this._TIMP013ProcessingFILTER_9.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_10Equals(CTIMP013ProcessingFILTER_10 other)
		{
			return this._TIMP013ProcessingFILTER_10.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_11Equals(CTIMP013ProcessingFILTER_11 other)
		{
			return this._TIMP013ProcessingFILTER_11.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_12Equals(CTIMP013ProcessingFILTER_12 other)
		{
			return this._TIMP013ProcessingFILTER_12.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_13Equals(CTIMP013ProcessingFILTER_13 other)
		{
			return this._TIMP013ProcessingFILTER_13.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_14Equals(CTIMP013ProcessingFILTER_14 other)
		{
			return this._TIMP013ProcessingFILTER_14.Equals(other);			
		}		

		public bool TIMP013ProcessingFILTER_15Equals(CTIMP013ProcessingFILTER_15 other)
		{
			return this._TIMP013ProcessingFILTER_15.Equals(other);			
		}		
		#endregion //SubBlock Equals Methods
	
		#region VNSS Settings Interface Interface

		/// <summary>
		/// Subscribers receive "ID" and "Label" for single edits, or one "TIMP013Processing" after
		/// a silent SetPayloadData.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// An event is raised only when there is at least one handler and the _SendNotification
		/// gate is open; otherwise the call does nothing.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
	    	{ 
	        	PropertyChanged(this, new PropertyChangedEventArgs(name));
	    	}
		}
		#endregion
	}
}

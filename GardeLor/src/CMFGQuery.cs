/*
 * Holds one record of two decimals, a message string and an ID, and moves it between property form
 * and several wire and text formats, alongside a fixed 48-row lookup table keyed by order number.
 * Every property setter clamps, then validates, and only then stores and raises PropertyChanged,
 * so both packet decoding and text parsing pass through the same rules. GetPayloadData and
 * SetPayloadData must agree on one byte layout: two 16-byte numeric slots, an embedded string
 * sub-payload, then a 4-byte ID. The EPA config, macro and command-string methods share the static
 * parameter numbers 0, 1 and 2 and the per-field size metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace GardeLor
{
	/// <summary>
	/// Fixed lookup table built once in the constructor and read only by GetEPInfoFromOrder.
	/// </summary>
	public class MeterTableTranslation
	{
		/// <summary>
		/// Each tuple is (order, Item2, Item3, meter type); orders run 1 to 48 with no gaps, Item2
		/// is 1 for orders 1–24 and 7 for 25–48, and Item3 cycles 1 to 6 within each block of six.
		/// </summary>
		List<Tuple<decimal, decimal, decimal, eMeterType>> _MeterDistribution = new List<Tuple<decimal, decimal, decimal, eMeterType>>();

		public enum eMeterType : byte
		{
			PRE_GAIN = 0x01,
			POST_GAIN = 0x02,
			POST_PROCESS = 0x03,
			AGC_ACTIVE_GAIN = 0x04,
			COMPRESSION_LEVEL = 0x05
		}

		/// <summary>
		/// Rows are added in ascending order, so the list index of any row is its order minus one;
		/// the second block of 24 repeats the pattern with COMPRESSION_LEVEL in place of
		/// AGC_ACTIVE_GAIN.
		/// </summary>
		public MeterTableTranslation()
		{
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(1, 1, 1, eMeterType.PRE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(2, 1, 2, eMeterType.PRE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(3, 1, 3, eMeterType.PRE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(4, 1, 4, eMeterType.PRE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(5, 1, 5, eMeterType.PRE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(6, 1, 6, eMeterType.PRE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(7, 1, 1, eMeterType.POST_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(8, 1, 2, eMeterType.POST_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(9, 1, 3, eMeterType.POST_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(10, 1, 4, eMeterType.POST_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(11, 1, 5, eMeterType.POST_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(12, 1, 6, eMeterType.POST_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(13, 1, 1, eMeterType.POST_PROCESS));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(14, 1, 2, eMeterType.POST_PROCESS));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(15, 1, 3, eMeterType.POST_PROCESS));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(16, 1, 4, eMeterType.POST_PROCESS));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(17, 1, 5, eMeterType.POST_PROCESS));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(18, 1, 6, eMeterType.POST_PROCESS));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(19, 1, 1, eMeterType.AGC_ACTIVE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(20, 1, 2, eMeterType.AGC_ACTIVE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(21, 1, 3, eMeterType.AGC_ACTIVE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(22, 1, 4, eMeterType.AGC_ACTIVE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(23, 1, 5, eMeterType.AGC_ACTIVE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(24, 1, 6, eMeterType.AGC_ACTIVE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(25, 7, 1, eMeterType.PRE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(26, 7, 2, eMeterType.PRE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(27, 7, 3, eMeterType.PRE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(28, 7, 4, eMeterType.PRE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(29, 7, 5, eMeterType.PRE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(30, 7, 6, eMeterType.PRE_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(31, 7, 1, eMeterType.POST_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(32, 7, 2, eMeterType.POST_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(33, 7, 3, eMeterType.POST_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(34, 7, 4, eMeterType.POST_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(35, 7, 5, eMeterType.POST_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(36, 7, 6, eMeterType.POST_GAIN));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(37, 7, 1, eMeterType.POST_PROCESS));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(38, 7, 2, eMeterType.POST_PROCESS));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(39, 7, 3, eMeterType.POST_PROCESS));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(40, 7, 4, eMeterType.POST_PROCESS));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(41, 7, 5, eMeterType.POST_PROCESS));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(42, 7, 6, eMeterType.POST_PROCESS));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(43, 7, 1, eMeterType.COMPRESSION_LEVEL));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(44, 7, 2, eMeterType.COMPRESSION_LEVEL));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(45, 7, 3, eMeterType.COMPRESSION_LEVEL));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(46, 7, 4, eMeterType.COMPRESSION_LEVEL));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(47, 7, 5, eMeterType.COMPRESSION_LEVEL));
			_MeterDistribution.Add(new Tuple<decimal, decimal, decimal, eMeterType>(48, 7, 6, eMeterType.COMPRESSION_LEVEL));
		}

		/// <summary>
		/// Linear scan that returns the first row whose order equals the argument, e.g. 20 gives
		/// (20, 1, 2, AGC_ACTIVE_GAIN).
		/// </summary>
		public Tuple<decimal, decimal, decimal, eMeterType> GetEPInfoFromOrder(decimal order)
		{
			Tuple<decimal, decimal, decimal, eMeterType> result = null;

			foreach (Tuple<decimal, decimal, decimal, eMeterType> item in _MeterDistribution)
			{
				if (item.Item1 == order)
				{
					result = item;
					break;
				}
			}

			// Null when nothing matches, e.g. for 0, 49 or a fractional order such as 1.5, so
			// callers must check before reading the items.
			return result;
		}

	}

	/// <summary>
	/// Property bag whose setters enforce ranges; PropertyChanged can be muted for the duration of
	/// a bulk SetPayloadData.
	/// </summary>
	public class CMFG : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for the four values; the getters read it and only the validated setters
		/// write it, while Equals compares it directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		private struct SMFG
		{
			public decimal  MFG_BXN;
			public decimal  MFG_MSGL;
			public string  MFG_MSG;	// [8192]
			public uint  ID;
		};

		SMFG _MFG;
		/// <summary>
		/// Cleared only inside SetPayloadData when sendNotifications is false, and restored before
		/// that method returns on both the success and the exception path.
		/// </summary>
		bool _SendNotification = true;

		public CMFG()
		{
			// The struct's string starts out null; setting it here keeps the message non-null even
			// if a derived SetDefaultValues does not assign it.
			_MFG.MFG_MSG = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor: defaults first, then every field is copied through the setters, so the
		/// copy passes the same clamping and validation as any other assignment.
		/// </summary>
		public CMFG(CMFG	mfg) : this()
		{
			SetValues(mfg);
		}

		~CMFG()
		{
		}
		#region Properties
	  	public decimal  MFG_BXN
		{
			get
			{
				return _MFG.MFG_BXN;
			}
			
			set
			{
				// Out-of-range input is clamped, not rejected: 12000 becomes 9999.00 and -5000
				// becomes -999.00, both of which then pass validation.
				decimal  setValue = value;
				// if setValue > than max
				//	setValue = MFG_BXN_Max
				if ( setValue > CMFG.MFG_BXN_Max )
				{	
					setValue = CMFG.MFG_BXN_Max;
				}
				
				// if setValue < than min
				//	setValue = MFG_BXN_Min
				if ( setValue < CMFG.MFG_BXN_Min )
				{
					setValue = CMFG.MFG_BXN_Min;
				}

				// After clamping, the only way to fail is more than two decimal places, e.g.
				// 1.234; the value is then silently dropped, leaving the old one and raising no
				// event.
				if(IsValidMFG_BXN(setValue))
				{
					_MFG.MFG_BXN = setValue;
					OnPropertyChanged("MFG_BXN");
				}
			}
		}
	  	public decimal  MFG_MSGL
		{
			get
			{
				return _MFG.MFG_MSGL;
			}
			
			set
			{
				decimal  setValue = value;
				// if setValue > than max
				//	setValue = MFG_MSGL_Max
				if ( setValue > CMFG.MFG_MSGL_Max )
				{	
					setValue = CMFG.MFG_MSGL_Max;
				}
				
				// if setValue < than min
				//	setValue = MFG_MSGL_Min
				if ( setValue < CMFG.MFG_MSGL_Min )
				{
					setValue = CMFG.MFG_MSGL_Min;
				}

				if(IsValidMFG_MSGL(setValue))
				{
					_MFG.MFG_MSGL = setValue;
					OnPropertyChanged("MFG_MSGL");
				}
			}
		}
	  	public string  MFG_MSG
		{
			get
			{
				return _MFG.MFG_MSG;
			}
			
			set
			{
				// No clamping for text; a null or longer-than-8192-character message is ignored
				// and the previous one kept.
				string  setValue = value;

				if(IsValidMFG_MSG(setValue))
				{
					_MFG.MFG_MSG = setValue;
					OnPropertyChanged("MFG_MSG");
				}
			}
		}
	  	public uint   ID
		{
			get
			{
				return _MFG.ID;
			}
			
			set
			{
				uint   setValue = value;
				// if setValue > than max
				//	setValue = ID_Max
				if ( setValue > CMFG.ID_Max )
				{	
					setValue = CMFG.ID_Max;
				}
				
				// if setValue < than min
				//	setValue = ID_Min
				if ( setValue < CMFG.ID_Min )
				{
					setValue = CMFG.ID_Min;
				}

				// For a uint, the check reduces to the upper bound that the clamp above already
				// enforces, so every clamped ID is stored.
				if(IsValidID(setValue))
				{
					_MFG.ID = setValue;
					OnPropertyChanged("ID");
				}
			}
		}
		#endregion Properties

		#region Static Properties
  		/// <summary>
  		/// Range metadata: 999900E-2m is 9999.00 and -99900E-2m is -999.00, with a 0.01 step; the
  		/// MSGL block below uses the same limits.
  		/// </summary>
  		static public decimal  MFG_BXN_Max { get { return 999900E-2m; } }
		static public decimal  MFG_BXN_Min { get { return -99900E-2m; } }
  		static public decimal  MFG_BXN_Default { get { return 0E-2m; } }
		static public decimal  MFG_BXN_Increment { get { return 1E-2m; } }
  		static public byte MFG_BXN_Precision { get { return 01; } }
  		static public bool MFG_BXN_ReadOnly { get { return false; } }
  		static public uint  MFG_BXN_ArrayCount { get { return 0x00; } } 
  		static public string MFG_BXN_Description { get { return "Box Number"; } }
  		/// <summary>
  		/// Parameter numbers 0, 1 and 2 are the indices that GetEPAConfigString and
  		/// GetEPAMacroString emit for BXN, MSGL and MSG.
  		/// </summary>
  		static public uint MFG_BXN_ParameterNumber { get { return 0x0000; } } 
		static public uint MFG_BXN_MaxParameterSize { get {return 0x0004;}}
		static public uint MFG_BXN_PropertyID { get { return 0x0102; } }
		
  		static public decimal  MFG_MSGL_Max { get { return 999900E-2m; } }
		static public decimal  MFG_MSGL_Min { get { return -99900E-2m; } }
  		static public decimal  MFG_MSGL_Default { get { return 0E-2m; } }
		static public decimal  MFG_MSGL_Increment { get { return 1E-2m; } }
  		static public byte MFG_MSGL_Precision { get { return 01; } }
  		static public bool MFG_MSGL_ReadOnly { get { return false; } }
  		static public uint  MFG_MSGL_ArrayCount { get { return 0x00; } } 
  		static public string MFG_MSGL_Description { get { return "Message Length"; } }
  		static public uint MFG_MSGL_ParameterNumber { get { return 0x0001; } } 
		static public uint MFG_MSGL_MaxParameterSize { get {return 0x0004;}}
		static public uint MFG_MSGL_PropertyID { get { return 0x0103; } }
		
  		static public uint  MFG_MSG_Max { get { return 8192; } }
  		static public uint  MFG_MSG_Min { get { return 0; } }
  		static public uint  MFG_MSG_Default { get { return 0; } }
  		static public uint  MFG_MSG_Increment { get { return 1; } } 
  		static public byte MFG_MSG_Precision { get { return 1; } }
  		static public bool MFG_MSG_ReadOnly { get { return false; } }
  		static public uint  MFG_MSG_ArrayCount { get { return 0x00; } } 
  		static public string MFG_MSG_Description { get { return "Message"; } }
  		static public uint MFG_MSG_ParameterNumber { get { return 0x0002; } } 
		/// <summary>
		/// Size metadata summed in GetEPAPayloadLength: 4 + 4 + 0 + 0 gives the string "8".
		/// </summary>
		static public uint MFG_MSG_MaxParameterSize { get {return 0x0000;}}
		static public uint MFG_MSG_PropertyID { get { return 0x0104; } }

  		/// <summary>
  		/// ID's upper limit, shared by the setter clamp and IsValidID.
  		/// </summary>
  		static public uint  ID_Max { get { return 0xFFFFFF00; } }
  		static public uint  ID_Min { get { return 0; } }
  		static public uint  ID_Default { get { return 0; } }
  		static public uint  ID_Increment { get { return 1; } } 
  		static public byte ID_Precision { get { return 1; } }
  		static public bool ID_ReadOnly { get { return false; } }
  		static public uint  ID_ArrayCount { get { return 0x00; } } 
  		static public string ID_Description { get { return ""; } }
  		static public uint ID_ParameterNumber { get { return 0x0000; } } 
		static public uint ID_MaxParameterSize { get {return 0x0000;}}
		static public uint ID_PropertyID { get { return 0x0142; } }
		#endregion Static Properties

		#region Public Methods
		#region General
		/// <summary>
		/// Goes through the setters, so any already-attached PropertyChanged handlers fire once per
		/// field.
		/// </summary>
		public virtual void SetDefaultValues()
  		{
   			MFG_BXN  = 0E-2m;
   			MFG_MSGL  = 0E-2m;
   			MFG_MSG  = "";
   			ID  = 0;
		}

		/// <summary>
		/// A null message in the source fails IsValidMFG_MSG, and this object then keeps its own
		/// message.
		/// </summary>
		public void SetValues( CMFG	mfg )
		{
   			MFG_BXN = mfg.MFG_BXN;
   			MFG_MSGL = mfg.MFG_MSGL;
   			MFG_MSG = mfg.MFG_MSG;
   			ID = mfg.ID;
		}

		/// <summary>
		/// Compares the stored fields directly; the string comparison is ordinal and
		/// case-sensitive.
		/// </summary>
		public override bool Equals(object other)
		{
			CMFG mfg_other = other as CMFG;

			if(mfg_other == null)
				return false;

		   if (_MFG.MFG_BXN != mfg_other._MFG.MFG_BXN)return false;
		   if (_MFG.MFG_MSGL != mfg_other._MFG.MFG_MSGL)return false;
		   if (_MFG.MFG_MSG != mfg_other._MFG.MFG_MSG)return false;
		   if (_MFG.ID != mfg_other._MFG.ID)return false;
		   return true;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true as soon as any one field passes its check, and false only when all four
		/// fail.
		/// </summary>
		public virtual bool IsValid()
  		{
			if(IsValidMFG_BXN(_MFG.MFG_BXN))return true;
			else if(IsValidMFG_MSGL(_MFG.MFG_MSGL))return true;
			else if(IsValidMFG_MSG(_MFG.MFG_MSG))return true;
			else if(IsValidID(_MFG.ID))return true;
			return false;
		}
		#endregion General

		#region Handling Packet Functions
		/// <summary>
		/// Returns false if any step throws; payload has already been initialised by then, but its
		/// byte array may be missing or partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool bReturn = true;
			uint i = 0;
			C1Packet.SPayload MFG_MSG_Payload;

			// Initialize the header
  			C1Packet.InitPayload(out payload, 0x51, 0x3 );

			try
			{
				// For each string/byte array variable:
				// Create a Header with the packetize function
				MFG_MSG_Payload = C1Packet.CreateStringPayload(_MFG.MFG_MSG, 0);

				// Allocate the byte array within the Payload structure
				i = 0;
				// Both numeric slots reserve sizeof(decimal), 16 bytes, though only a 4-byte float
				// is written into each, so the layout is 16 + 16 + string sub-payload length + 4.
				uint payloadLength = (/* MFG_BXN */ sizeof(decimal) + /* MFG_MSGL */ sizeof(decimal) + /* MFG_MSG_Payload.Payload length */ MFG_MSG_Payload.Header.PayloadLength + /* ID */ sizeof(uint));
				payload.Payload = new byte[payloadLength];

				// Convert the float value to a byte array
				BitConverter.GetBytes((float)_MFG.MFG_BXN).CopyTo(payload.Payload, i);
				// Skips the whole 16-byte slot; the 12 bytes after the float stay zero from the
				// fresh array, and SetPayloadData depends on the same stride.
				i += sizeof(decimal);

				// Convert the float value to a byte array
				BitConverter.GetBytes((float)_MFG.MFG_MSGL).CopyTo(payload.Payload, i);
				i += sizeof(decimal);

				// Convert the payload to a byte array
				C1Packet.PayloadToByteArray(MFG_MSG_Payload).CopyTo(payload.Payload, i);
				i += MFG_MSG_Payload.Header.PayloadLength;

				// Convert the value to a byte array
				BitConverter.GetBytes(_MFG.ID).CopyTo(payload.Payload, i);
				// The ID fills the final 4 bytes, after the variable-length string section.
				i += sizeof(uint);

				// Calculate the total payload length
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch( Exception )
			{
				bReturn = false;
			}

			return bReturn;
		}

		/// <summary>
		/// isCopy leaves the current ID alone but still steps past its bytes; sendNotifications
		/// false swaps the per-field events for one "MFG" event at the end.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool bReturn = true;
			uint i = 0;
			C1Packet.SPayload MFG_MSG_Payload;

			// Check if the pay load is valid
			if(payload.Header.PayloadType == 0x51)
			{
				// Each decoded value goes through its setter, so clamping and validation apply to
				// incoming data just as they do to local assignments.
				try
				{
					// Call OnMFGChanged only once
					if(!sendNotifications)
						_SendNotification = false;

					// Convert the byte array to a float value
					MFG_BXN = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)(i)));
					// Matches the 16-byte stride of GetPayloadData; a float was stored, so the
					// value returns at float precision rather than its original decimal precision.
					i += sizeof(decimal);

					// Convert the byte array to a float value
					MFG_MSGL = Convert.ToDecimal(BitConverter.ToSingle(payload.Payload, (int)(i)));
					i += sizeof(decimal);

					// Convert the byte array to a payload packet, and save the value
					MFG_MSG_Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref i);
					// ByteArrayToPayload advances i past the embedded string section, so the ID
					// read below starts at the correct offset.
					MFG_MSG = System.Text.Encoding.UTF8.GetString(MFG_MSG_Payload.Payload);

					// Convert the byte array to a value
					if(!isCopy)
						ID = BitConverter.ToUInt32(payload.Payload, (int)(i));
					// Advanced even when the ID is skipped, keeping i aligned with the layout.
					i += sizeof(uint);

					// Call OnMFGChanged only once
					if(!sendNotifications)
					{
						// Events are re-enabled before the single "MFG" event is raised, since
						// OnPropertyChanged would drop it otherwise.
						_SendNotification = true;
						OnPropertyChanged("MFG");
					}

				}
				catch(Exception)
				{
					// Re-enables events on failure, because an exception from any step would
					// otherwise leave them muted for later setters.
					_SendNotification = true;
					bReturn = false;
				}
			}
			else
			{
				bReturn = false;
			}

			return bReturn;
		}
		#endregion Handling Packet Functions

		#region Handling Converting to EPA Config functions
		/// <summary>
		/// Prefix is "0,&lt;ID&gt;,", so with ID 5 the lines start "0,5,0,0,", "0,5,0,1," and
		/// "0,5,0,2,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Create the beginning of the configString
			string configBeginning = string.Format("{0},{1},", 0, this.ID);

			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to the existing text rather than replacing it; the numbers use invariant
			// culture so the decimal separator is always a dot; ID gets no line of its own.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,0,0,MFG_BXN );
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning,0,1,MFG_MSGL );
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning,0,2,MFG_MSG );
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces the string outright, e.g. "0,5" for ID 5, unlike the config methods, which
			// append.
			configString = string.Format("{0},{1}", 0, this.ID);
		}
		#endregion Handling Converting to EPA Config functions

		#region Handling Converting to EPA Macro File functions
		/// <summary>
		/// Writes "prefix,value" only for sub-block 0 and parameter numbers 0 to 2; any other pair
		/// leaves macrostring as it was.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			string parameterPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			if(subBlockNumber == 0)
			switch(parameterNumber)
			{
				case 0x0000 :
  					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MFG_BXN );
					break;
				case 0x0001 :
  					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MFG_MSGL );
					break;
				case 0x0002 :
  					macrostring = string.Format("{0},{1}", prefix, MFG_MSG );
					break;
				default:
					break;
			}
		}
		#endregion Handling Converting to EPA Macro File functions

		#region Handling Converting to/from EPA Command payload string
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Always "8" here, since only the two numeric fields have a non-zero size.
			uint length = (MFG_BXN_MaxParameterSize + MFG_MSGL_MaxParameterSize + MFG_MSG_MaxParameterSize + ID_MaxParameterSize);
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Numbers are encoded first, in the same order that SetEPACommandPayload reads them;
			// the message is appended raw and the ID is not included.
			payload += C1Packet.ConvertNumberToString( MFG_BXN, MFG_BXN_MaxParameterSize, MFG_BXN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MFG_MSGL, MFG_MSGL_MaxParameterSize, MFG_MSGL.ToString().Length);
			payload += MFG_MSG;
		}

		/// <summary>
		/// Reads BXN and then MSGL, with ConvertStringToNumber advancing position past each, and
		/// treats the rest of the string as the message.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int position = 0;
			MFG_BXN = C1Packet.ConvertStringToNumber(payload, ref position, MFG_BXN_MaxParameterSize);
			MFG_MSGL = C1Packet.ConvertStringToNumber(payload, ref position, MFG_MSGL_MaxParameterSize);

			// Trim removes NUL characters from both ends of the remaining text before the
			// validated message setter runs.
			MFG_MSG = payload.Substring(position).Trim('\0');
		}
		#endregion Handling Converting to/from EPA Command payload string

		#endregion Public Methods


		#region Private and Protected Methods
		#region Handling Proper Values Methods
  		protected bool IsValidMFG_BXN( decimal  mfg_bxn )
  		{
			bool  bReturn = true;
			// Works in thousandths, so -999.00 to 9999.00 becomes -999000 to 9999000.
			if( Convert.ToInt64(mfg_bxn * 1000) < Convert.ToInt64( -999.00m * 1000) || Convert.ToInt64(mfg_bxn * 1000) > Convert.ToInt64( 9999.00m * 1000) )
			{
				bReturn = false;
			}
			else
			if( (Convert.ToInt64(mfg_bxn * 1000) % Convert.ToInt64(1E-2m * 1000) != 0) && (mfg_bxn != 9999.00m))
			{
				// Needs a multiple of 10 thousandths, i.e. at most two decimal places: 12.34
				// (12340) passes, 12.345 (12345) fails.
				bReturn = false;
			}

			return bReturn;
		}
  		protected bool IsValidMFG_MSGL( decimal  mfg_msgl )
  		{
			bool  bReturn = true;
			if( Convert.ToInt64(mfg_msgl * 1000) < Convert.ToInt64( -999.00m * 1000) || Convert.ToInt64(mfg_msgl * 1000) > Convert.ToInt64( 9999.00m * 1000) )
			{
				bReturn = false;
			}
			else
			if( (Convert.ToInt64(mfg_msgl * 1000) % Convert.ToInt64(1E-2m * 1000) != 0) && (mfg_msgl != 9999.00m))
			{
				bReturn = false;
			}

			return bReturn;
		}
  		protected bool IsValidMFG_MSG( string  mfg_msg )
  		{
			bool  bReturn = true;
			// The Length below zero case never occurs, so only null and the 8192-character limit
			// matter.
			if( mfg_msg == null || mfg_msg.Length < 0 || mfg_msg.Length > 8192 )
			{
				bReturn = false;
			}

			return bReturn;
		}
  		protected bool IsValidID( uint  id )
  		{
			bool  bReturn = true;
			if( id < 0 || id > 0xFFFFFF00 )
			{
				bReturn = false;
			}
			else
			if( (id % 1 != 0) && (id != 0xFFFFFF00))
			{
				bReturn = false;
			}

			return bReturn;
		}
		#endregion Handling Proper Values Methods

		#region Handling Changes Methods
		public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Dropped when there are no subscribers or while SetPayloadData has muted events.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion Handling Changes Methods
  		#endregion Private and Protected Methods
	};
}

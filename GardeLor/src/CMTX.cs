/*
 * Holds seven decimal parameters, a message string and a numeric ID, and converts them between
 * property form and several external encodings. Every write goes through a property setter. The
 * setter clamps the value to the static Min/Max, checks the 0.01 step, stores it in the private
 * SMTX struct and raises PropertyChanged. Defaults, copies and decoded payloads therefore all obey
 * the same rules. GetPayloadData and SetPayloadData write and read a binary payload of type 59 in
 * one fixed field order. The EPA methods produce config lines, a single macro value, a matrix row
 * and a fixed-width command string, and SetEPACommandPayload reads that command string back in the
 * same order.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace GardeLor
{
	/// <summary>
	/// Implements INotifyPropertyChanged so listeners see each accepted setter write; a rejected
	/// write keeps the old value and raises nothing.
	/// </summary>
	public class CMTX : INotifyPropertyChanged
	{
		public CMTX()
		{
			// The message is set to empty before SetDefaultValues runs, so MTX_MSG reads as empty
			// rather than null even if an override of SetDefaultValues leaves it alone; no
			// subscriber can be attached yet, so the default writes raise no events.
			_MTX.MTX_MSG = string.Empty;
			SetDefaultValues();
		}
	
		/// <summary>
		/// Runs the default constructor first, then copies through the setters, so every copied
		/// value is clamped and validated again; a null mtx throws on the first read inside
		/// SetValues.
		/// </summary>
		public CMTX(CMTX mtx) : this()
		{
			SetValues(mtx);
		}
		
		~CMTX() {}
		
	
		#region public
			/// <summary>
			/// Backing store for all nine values; the public properties read it directly and write
			/// it only after validation, and Equals and IsValid read it directly.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SMTX
		{
			public decimal MTX_EPTI;
			public decimal MTX_EPNI;
			public decimal MTX_EPTO;
			public decimal MTX_EPNO;
			public decimal MTX_CPAT;
			public decimal MTX_CPAV;
			public decimal MTX_MSGL;
			public string MTX_MSG;
			public UInt32 ID;
		}

		public decimal MTX_EPTI
		{
			get
			{
				return _MTX.MTX_EPTI;
			}
			// Out-of-range input is clamped to the limit and then must pass the step check, e.g.
			// 150 becomes 99.00 and is stored, while 1.005 is in range but off the 0.01 step, so
			// it is dropped with no event and the old value stays.
			set
			{				
				decimal newValue = value;
				if (newValue > MTX_EPTI_Max)
				{
					newValue = MTX_EPTI_Max;
				}
				else if (newValue < MTX_EPTI_Min)
				{
					newValue = MTX_EPTI_Min;
				}
				
				if (IsValidMTX_EPTI(newValue))
				{
					_MTX.MTX_EPTI = newValue;
					OnPropertyChanged("MTX_EPTI");
				}
			}
		}
		/// <summary>
		/// Same clamp-then-validate write as MTX_EPTI, with the range -999 to 9999.
		/// </summary>
		public decimal MTX_EPNI
		{
			get
			{
				return _MTX.MTX_EPNI;
			}
			set
			{				
				decimal newValue = value;
				if (newValue > MTX_EPNI_Max)
				{
					newValue = MTX_EPNI_Max;
				}
				else if (newValue < MTX_EPNI_Min)
				{
					newValue = MTX_EPNI_Min;
				}
				
				if (IsValidMTX_EPNI(newValue))
				{
					_MTX.MTX_EPNI = newValue;
					OnPropertyChanged("MTX_EPNI");
				}
			}
		}
		/// <summary>
		/// Same clamp-then-validate write as MTX_EPTI, with the range -9 to 99.
		/// </summary>
		public decimal MTX_EPTO
		{
			get
			{
				return _MTX.MTX_EPTO;
			}
			set
			{				
				decimal newValue = value;
				if (newValue > MTX_EPTO_Max)
				{
					newValue = MTX_EPTO_Max;
				}
				else if (newValue < MTX_EPTO_Min)
				{
					newValue = MTX_EPTO_Min;
				}
				
				if (IsValidMTX_EPTO(newValue))
				{
					_MTX.MTX_EPTO = newValue;
					OnPropertyChanged("MTX_EPTO");
				}
			}
		}
		/// <summary>
		/// Same clamp-then-validate write as MTX_EPTI, with the range -999 to 9999.
		/// </summary>
		public decimal MTX_EPNO
		{
			get
			{
				return _MTX.MTX_EPNO;
			}
			set
			{				
				decimal newValue = value;
				if (newValue > MTX_EPNO_Max)
				{
					newValue = MTX_EPNO_Max;
				}
				else if (newValue < MTX_EPNO_Min)
				{
					newValue = MTX_EPNO_Min;
				}
				
				if (IsValidMTX_EPNO(newValue))
				{
					_MTX.MTX_EPNO = newValue;
					OnPropertyChanged("MTX_EPNO");
				}
			}
		}
		/// <summary>
		/// Same clamp-then-validate write as MTX_EPTI, with the range -9 to 99.
		/// </summary>
		public decimal MTX_CPAT
		{
			get
			{
				return _MTX.MTX_CPAT;
			}
			set
			{				
				decimal newValue = value;
				if (newValue > MTX_CPAT_Max)
				{
					newValue = MTX_CPAT_Max;
				}
				else if (newValue < MTX_CPAT_Min)
				{
					newValue = MTX_CPAT_Min;
				}
				
				if (IsValidMTX_CPAT(newValue))
				{
					_MTX.MTX_CPAT = newValue;
					OnPropertyChanged("MTX_CPAT");
				}
			}
		}
		/// <summary>
		/// Same clamp-then-validate write as MTX_EPTI, with the wider range -99999 to 999999.
		/// </summary>
		public decimal MTX_CPAV
		{
			get
			{
				return _MTX.MTX_CPAV;
			}
			set
			{				
				decimal newValue = value;
				if (newValue > MTX_CPAV_Max)
				{
					newValue = MTX_CPAV_Max;
				}
				else if (newValue < MTX_CPAV_Min)
				{
					newValue = MTX_CPAV_Min;
				}
				
				if (IsValidMTX_CPAV(newValue))
				{
					_MTX.MTX_CPAV = newValue;
					OnPropertyChanged("MTX_CPAV");
				}
			}
		}
		/// <summary>
		/// Same clamp-then-validate write as MTX_EPTI, with the range -999 to 9999.
		/// </summary>
		public decimal MTX_MSGL
		{
			get
			{
				return _MTX.MTX_MSGL;
			}
			set
			{				
				decimal newValue = value;
				if (newValue > MTX_MSGL_Max)
				{
					newValue = MTX_MSGL_Max;
				}
				else if (newValue < MTX_MSGL_Min)
				{
					newValue = MTX_MSGL_Min;
				}
				
				if (IsValidMTX_MSGL(newValue))
				{
					_MTX.MTX_MSGL = newValue;
					OnPropertyChanged("MTX_MSGL");
				}
			}
		}
		public string MTX_MSG
		{
			get
			{
				return _MTX.MTX_MSG;
			}
			// No clamping here: a null message or one longer than MTX_MSG_Max characters is
			// ignored and the previous message is kept.
			set
			{				
				string newValue = value;
				
				if (IsValidMTX_MSG(newValue))
				{
					_MTX.MTX_MSG = newValue;
					OnPropertyChanged("MTX_MSG");
				}
			}
		}
		public UInt32 ID
		{
			get
			{
				return _MTX.ID;
			}
			// Only the upper clamp can fire, since a uint is never below ID_Min of 0; with
			// ID_Increment 1 every clamped value then passes IsValidID.
			set
			{				
				uint newValue = value;
				if (newValue > ID_Max)
				{
					newValue = ID_Max;
				}
				else if (newValue < ID_Min)
				{
					newValue = ID_Min;
				}
				
				if (IsValidID(newValue))
				{
					_MTX.ID = newValue;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Each field has a set of static metadata: range, default, step, precision, flags,
		/// description, parameter number, packed size and property ID. The setters and validators
		/// read Min, Max and Increment; ParameterNumber is written into the config lines and
		/// matches the macro switch cases; MaxParameterSize feeds GetEPAPayloadLength and the
		/// command payload methods.
		/// </summary>
		public static decimal MTX_EPTI_Max { get{return 99.00m;} }

		public static decimal MTX_EPTI_Min { get{return -9.00m;} }

		public static decimal MTX_EPTI_Default { get{return 0.00m;} }

		/// <summary>
		/// The double 0.01 converts to exactly 0.01m, so Increment * 1000 in the validators is 10.
		/// </summary>
		public static decimal MTX_EPTI_Increment { get{return (decimal)0.01;} }

		public static Byte MTX_EPTI_Precision { get{return 1;} }

		public static Boolean MTX_EPTI_ReadOnly { get{return false;} }

		public static UInt32 MTX_EPTI_ArrayCount { get{return 0;} }

		public static string MTX_EPTI_Description { get{return "End Point Type Input";} }

		public static UInt32 MTX_EPTI_ParameterNumber { get{return 0;} }

		public static UInt32 MTX_EPTI_MaxParameterSize { get{return 2;} }

		public static UInt32 MTX_EPTI_PropertyID { get{return 160;} }

		public static decimal MTX_EPNI_Max { get{return 9999.00m;} }

		public static decimal MTX_EPNI_Min { get{return -999.00m;} }

		public static decimal MTX_EPNI_Default { get{return 0.00m;} }

		public static decimal MTX_EPNI_Increment { get{return (decimal)0.01;} }

		public static Byte MTX_EPNI_Precision { get{return 1;} }

		public static Boolean MTX_EPNI_ReadOnly { get{return false;} }

		public static UInt32 MTX_EPNI_ArrayCount { get{return 0;} }

		public static string MTX_EPNI_Description { get{return "End Point Number Input";} }

		public static UInt32 MTX_EPNI_ParameterNumber { get{return 1;} }

		public static UInt32 MTX_EPNI_MaxParameterSize { get{return 4;} }

		public static UInt32 MTX_EPNI_PropertyID { get{return 161;} }

		public static decimal MTX_EPTO_Max { get{return 99.00m;} }

		public static decimal MTX_EPTO_Min { get{return -9.00m;} }

		public static decimal MTX_EPTO_Default { get{return 0.00m;} }

		public static decimal MTX_EPTO_Increment { get{return (decimal)0.01;} }

		public static Byte MTX_EPTO_Precision { get{return 1;} }

		public static Boolean MTX_EPTO_ReadOnly { get{return false;} }

		public static UInt32 MTX_EPTO_ArrayCount { get{return 0;} }

		public static string MTX_EPTO_Description { get{return "End Point Type Output";} }

		public static UInt32 MTX_EPTO_ParameterNumber { get{return 2;} }

		public static UInt32 MTX_EPTO_MaxParameterSize { get{return 2;} }

		public static UInt32 MTX_EPTO_PropertyID { get{return 162;} }

		public static decimal MTX_EPNO_Max { get{return 9999.00m;} }

		public static decimal MTX_EPNO_Min { get{return -999.00m;} }

		public static decimal MTX_EPNO_Default { get{return 0.00m;} }

		public static decimal MTX_EPNO_Increment { get{return (decimal)0.01;} }

		public static Byte MTX_EPNO_Precision { get{return 1;} }

		public static Boolean MTX_EPNO_ReadOnly { get{return false;} }

		public static UInt32 MTX_EPNO_ArrayCount { get{return 0;} }

		public static string MTX_EPNO_Description { get{return "End Point Number Output";} }

		public static UInt32 MTX_EPNO_ParameterNumber { get{return 3;} }

		public static UInt32 MTX_EPNO_MaxParameterSize { get{return 4;} }

		public static UInt32 MTX_EPNO_PropertyID { get{return 163;} }

		public static decimal MTX_CPAT_Max { get{return 99.00m;} }

		public static decimal MTX_CPAT_Min { get{return -9.00m;} }

		public static decimal MTX_CPAT_Default { get{return 0.00m;} }

		public static decimal MTX_CPAT_Increment { get{return (decimal)0.01;} }

		public static Byte MTX_CPAT_Precision { get{return 1;} }

		public static Boolean MTX_CPAT_ReadOnly { get{return false;} }

		public static UInt32 MTX_CPAT_ArrayCount { get{return 0;} }

		public static string MTX_CPAT_Description { get{return "Cross Point Attenuation Type";} }

		public static UInt32 MTX_CPAT_ParameterNumber { get{return 4;} }

		public static UInt32 MTX_CPAT_MaxParameterSize { get{return 2;} }

		public static UInt32 MTX_CPAT_PropertyID { get{return 164;} }

		public static decimal MTX_CPAV_Max { get{return 999999.00m;} }

		public static decimal MTX_CPAV_Min { get{return -99999.00m;} }

		public static decimal MTX_CPAV_Default { get{return 0.00m;} }

		public static decimal MTX_CPAV_Increment { get{return (decimal)0.01;} }

		public static Byte MTX_CPAV_Precision { get{return 1;} }

		public static Boolean MTX_CPAV_ReadOnly { get{return false;} }

		public static UInt32 MTX_CPAV_ArrayCount { get{return 0;} }

		public static string MTX_CPAV_Description { get{return "Cross Point Attenuation Value";} }

		public static UInt32 MTX_CPAV_ParameterNumber { get{return 5;} }

		public static UInt32 MTX_CPAV_MaxParameterSize { get{return 6;} }

		public static UInt32 MTX_CPAV_PropertyID { get{return 165;} }

		public static decimal MTX_MSGL_Max { get{return 9999.00m;} }

		public static decimal MTX_MSGL_Min { get{return -999.00m;} }

		public static decimal MTX_MSGL_Default { get{return 0.00m;} }

		public static decimal MTX_MSGL_Increment { get{return (decimal)0.01;} }

		public static Byte MTX_MSGL_Precision { get{return 1;} }

		public static Boolean MTX_MSGL_ReadOnly { get{return false;} }

		public static UInt32 MTX_MSGL_ArrayCount { get{return 0;} }

		public static string MTX_MSGL_Description { get{return "Message Length";} }

		public static UInt32 MTX_MSGL_ParameterNumber { get{return 6;} }

		public static UInt32 MTX_MSGL_MaxParameterSize { get{return 4;} }

		public static UInt32 MTX_MSGL_PropertyID { get{return 166;} }

		/// <summary>
		/// For the message, Max and Min bound the string length in characters rather than a value,
		/// and MaxParameterSize 0 means it adds nothing to GetEPAPayloadLength.
		/// </summary>
		public static UInt32 MTX_MSG_Max { get{return 8192;} }

		public static UInt32 MTX_MSG_Min { get{return 0;} }

		public static UInt32 MTX_MSG_Default { get{return 0;} }

		public static UInt32 MTX_MSG_Increment { get{return 1;} }

		public static Byte MTX_MSG_Precision { get{return 1;} }

		public static Boolean MTX_MSG_ReadOnly { get{return false;} }

		public static UInt32 MTX_MSG_ArrayCount { get{return 0;} }

		public static string MTX_MSG_Description { get{return "Message";} }

		public static UInt32 MTX_MSG_ParameterNumber { get{return 7;} }

		public static UInt32 MTX_MSG_MaxParameterSize { get{return 0;} }

		public static UInt32 MTX_MSG_PropertyID { get{return 167;} }

		/// <summary>
		/// ID_Max is below uint.MaxValue, so the ID setter clamps anything above it down to this
		/// value.
		/// </summary>
		public static uint ID_Max { get{return 4294967040;} }

		public static uint ID_Min { get{return 0;} }

		public static uint ID_Default { get{return 0;} }

		public static uint ID_Increment { get{return 1;} }

		public static Byte ID_Precision { get{return 1;} }

		public static Boolean ID_ReadOnly { get{return false;} }

		public static uint ID_ArrayCount { get{return 0;} }

		public static string ID_Description { get{return "";} }

		public static uint ID_ParameterNumber { get{return 0;} }

		public static uint ID_MaxParameterSize { get{return 0;} }

		public static uint ID_PropertyID { get{return 322;} }

		/// <summary>
		/// Writes through the setters so each default passes the same checks; every default is in
		/// range and on the step, so all of them are stored. Because it is virtual and called from
		/// the constructor, an override runs before a derived constructor's body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			MTX_EPTI = 0.00m;
			MTX_EPNI = 0.00m;
			MTX_EPTO = 0.00m;
			MTX_EPNO = 0.00m;
			MTX_CPAT = 0.00m;
			MTX_CPAV = 0.00m;
			MTX_MSGL = 0.00m;
			MTX_MSG = "";
			ID = 0;
		}
		
		/// <summary>
		/// Copies field by field through the setters, so one event fires per accepted field and
		/// every value is validated again; ID is copied too, unlike SetPayloadData with isCopy set.
		/// </summary>
		public void SetValues(CMTX mtx)
		{
			MTX_EPTI = mtx.MTX_EPTI;
			MTX_EPNI = mtx.MTX_EPNI;
			MTX_EPTO = mtx.MTX_EPTO;
			MTX_EPNO = mtx.MTX_EPNO;
			MTX_CPAT = mtx.MTX_CPAT;
			MTX_CPAV = mtx.MTX_CPAV;
			MTX_MSGL = mtx.MTX_MSGL;
			MTX_MSG = mtx.MTX_MSG;
			ID = mtx.ID;
		}
		
		/// <summary>
		/// Compares the private struct fields directly, including ID, and compares the message by
		/// string value; any object that is not a CMTX, null included, gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			bool tempBool = false;
			
			if (other is CMTX)
			{
				tempBool = true;
				tempBool &= (_MTX.MTX_EPTI == ((CMTX)other)._MTX.MTX_EPTI);
				tempBool &= (_MTX.MTX_EPNI == ((CMTX)other)._MTX.MTX_EPNI);
				tempBool &= (_MTX.MTX_EPTO == ((CMTX)other)._MTX.MTX_EPTO);
				tempBool &= (_MTX.MTX_EPNO == ((CMTX)other)._MTX.MTX_EPNO);
				tempBool &= (_MTX.MTX_CPAT == ((CMTX)other)._MTX.MTX_CPAT);
				tempBool &= (_MTX.MTX_CPAV == ((CMTX)other)._MTX.MTX_CPAV);
				tempBool &= (_MTX.MTX_MSGL == ((CMTX)other)._MTX.MTX_MSGL);
				tempBool &= (_MTX.MTX_MSG == ((CMTX)other)._MTX.MTX_MSG);
				tempBool &= (_MTX.ID == ((CMTX)other)._MTX.ID);
			}
			
			return tempBool;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Runs each validator on the stored values and combines the results with OR.
		/// </summary>
		public virtual bool IsValid()
		{
			bool tempValid = false;
			
			tempValid |= IsValidMTX_EPTI(_MTX.MTX_EPTI);
			tempValid |= IsValidMTX_EPNI(_MTX.MTX_EPNI);
			tempValid |= IsValidMTX_EPTO(_MTX.MTX_EPTO);
			tempValid |= IsValidMTX_EPNO(_MTX.MTX_EPNO);
			tempValid |= IsValidMTX_CPAT(_MTX.MTX_CPAT);
			tempValid |= IsValidMTX_CPAV(_MTX.MTX_CPAV);
			tempValid |= IsValidMTX_MSGL(_MTX.MTX_MSGL);
			tempValid |= IsValidMTX_MSG(_MTX.MTX_MSG);
			tempValid |= IsValidID(_MTX.ID);

			return tempValid;
		}
		
		// Packet
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;

			// Init a payload Data
			C1Packet.InitPayload(out payload, 59, 3);
			// SetPayloadData checks for the type 59 set by InitPayload. Any exception in the
			// writes below is caught and reported as a false return rather than thrown.
			try
			{
				// Save the variables to the payload in the correct order
				C1Packet.SPayload textPayload = C1Packet.CreateStringPayload(_MTX.MTX_MSG, 0);
				uint currentOffset = 0;
				// Layout: seven 16-byte slots at offsets 0, 16 and so on up to 96, then the
				// serialized message block at 112, then the 4-byte ID. For example, a message
				// block of length 20 gives a buffer of 112 + 20 + 4 = 136 bytes.
				uint payloadSize = 112 + textPayload.Header.PayloadLength + 4;
				payload.Payload = new byte[payloadSize];
				// Only the first 4 bytes of each slot receive the float, in the machine's byte
				// order; the other 12 stay zero from the new array. The decimal-to-float cast
				// keeps about seven significant digits.
				BitConverter.GetBytes((float)_MTX.MTX_EPTI).CopyTo(payload.Payload, currentOffset);
				currentOffset += 16;
				BitConverter.GetBytes((float)_MTX.MTX_EPNI).CopyTo(payload.Payload, currentOffset);
				currentOffset += 16;
				BitConverter.GetBytes((float)_MTX.MTX_EPTO).CopyTo(payload.Payload, currentOffset);
				currentOffset += 16;
				BitConverter.GetBytes((float)_MTX.MTX_EPNO).CopyTo(payload.Payload, currentOffset);
				currentOffset += 16;
				BitConverter.GetBytes((float)_MTX.MTX_CPAT).CopyTo(payload.Payload, currentOffset);
				currentOffset += 16;
				BitConverter.GetBytes((float)_MTX.MTX_CPAV).CopyTo(payload.Payload, currentOffset);
				currentOffset += 16;
				BitConverter.GetBytes((float)_MTX.MTX_MSGL).CopyTo(payload.Payload, currentOffset);
				currentOffset += 16;
				// The offset then advances by the block's header PayloadLength so the ID lands
				// right after it; the reader must arrive at the same offset.
				C1Packet.PayloadToByteArray(textPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += textPayload.Header.PayloadLength;
				BitConverter.GetBytes(_MTX.ID).CopyTo(payload.Payload, currentOffset);
				currentOffset += 4;
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Reads back the layout written by GetPayloadData. Any payload type other than 59 returns
		/// false without touching the fields. Each value goes through its setter, so a decoded
		/// value outside its range is clamped and one off the 0.01 step is silently dropped.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications=true)
		{
			// set the flag with the value provided in the function call
			bool success = true;
			
			if (payload.Header.PayloadType == 59)
			{
				try
				{
				// With sendNotifications false, per-property events are muted during the decode
				// and replaced by a single "MTX" event at the end.
				if (!sendNotifications)
				{
					_SendNotification = false;
				}
				uint currentOffset = 0;
				MTX_EPTI = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentOffset);
				currentOffset += 16;
				MTX_EPNI = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentOffset);
				currentOffset += 16;
				MTX_EPTO = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentOffset);
				currentOffset += 16;
				MTX_EPNO = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentOffset);
				currentOffset += 16;
				MTX_CPAT = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentOffset);
				currentOffset += 16;
				MTX_CPAV = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentOffset);
				currentOffset += 16;
				MTX_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentOffset);
				currentOffset += 16;
				// currentOffset is passed by ref, and the ID read below uses the offset as this
				// call leaves it.
				C1Packet.SPayload text = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
				// The message bytes are decoded as UTF-8; the result goes through the MTX_MSG
				// setter, so a message over 8192 characters leaves the old one in place.
				MTX_MSG = Encoding.UTF8.GetString(text.Payload);
				// isCopy keeps this object's own ID while still taking every other field; the
				// offset advances past the 4 ID bytes either way.
				if (!isCopy)
				{
					ID = BitConverter.ToUInt32(payload.Payload, (int)currentOffset);
				}
				currentOffset += 4;
				if (!sendNotifications)
				{
					_SendNotification = true;
					OnPropertyChanged("MTX");
				}
				}
				catch
				{
					// Restores notifications that may have been muted above, so a failed decode
					// does not leave the object silent; fields set before the failure keep their
					// new values and no "MTX" event is raised.
					_SendNotification = true;
					success = false;
				}
			}
			else
			{
				success = false;
			}
			return success;
		}
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the None block flag as a number, then the ID, each followed by a
			// comma, e.g. ID 5 gives a prefix ending in ",5,"; the lines are appended to
			// configString.
			string flagsString = string.Format("{0},{1},", (UInt16)C1BlockFlags.None, ID);
			GetEPAConfigString(flagsString, ref configString);
		}
		
		/// <summary>
		/// Each line is the prefix, then sub-block 0, the parameter number, and the value, ended by
		/// CRLF. ID is not written as a parameter line. string.Format uses the invariant culture, so
		/// the decimal separator is a point.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MTX_EPTI_ParameterNumber, MTX_EPTI);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MTX_EPNI_ParameterNumber, MTX_EPNI);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MTX_EPTO_ParameterNumber, MTX_EPTO);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MTX_EPNO_ParameterNumber, MTX_EPNO);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MTX_CPAT_ParameterNumber, MTX_CPAT);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MTX_CPAV_ParameterNumber, MTX_CPAV);
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MTX_MSGL_ParameterNumber, MTX_MSGL);
			// The message is inserted verbatim as the last line.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, MTX_MSG_ParameterNumber, MTX_MSG);
		}
		
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Assigns rather than appends, replacing whatever configString held; {0:d} prints the
			// flag as a decimal integer.
			configString = string.Format("{0:d},{1}", (UInt16)C1BlockFlags.None, ID);
		}
		
		/// <summary>
		/// Only sub-block 0 with parameter numbers 0 to 7 produces output; any other combination
		/// leaves macrostring unchanged. The output is the prefix, a comma and the one value.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// see what block we are dealing with
			if (subBlockNumber == 0)
			{
				switch(parameterNumber)
				{
					case 0:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_EPTI);
						break;
					}
					
					case 1:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_EPNI);
						break;
					}
					
					case 2:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_EPTO);
						break;
					}
					
					case 3:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_EPNO);
						break;
					}
					
					case 4:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_CPAT);
						break;
					}
					
					case 5:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_CPAV);
						break;
					}
					
					case 6:
					{
						macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, MTX_MSGL);
						break;
					}
					
					case 7:
					{
						macrostring = string.Format("{0},{1}", prefix, MTX_MSG);
						break;
					}
					
				}
			}
		}
		
		public virtual void GetEPAMatrixString(ref string configString)
		{
			// Appends one comma-separated row of the six numeric values; MSGL, the message and ID
			// are left out.
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5}\r\n", MTX_EPTI, MTX_EPNI, MTX_EPTO, MTX_EPNO, MTX_CPAT, MTX_CPAV);
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the packed widths: 2+4+2+4+2+6+4+0+0 = 24, so the result is "24"; the message's
			// actual length is not counted.
			uint byteSize = MTX_EPTI_MaxParameterSize + MTX_EPNI_MaxParameterSize + MTX_EPTO_MaxParameterSize + MTX_EPNO_MaxParameterSize + MTX_CPAT_MaxParameterSize + MTX_CPAV_MaxParameterSize + MTX_MSGL_MaxParameterSize + MTX_MSG_MaxParameterSize + ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}", byteSize);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each number is passed with its packed width and the length of its own
			// current-culture ToString text, e.g. 1.50 gives length 4.
			payload += C1Packet.ConvertNumberToString(MTX_EPTI, MTX_EPTI_MaxParameterSize, MTX_EPTI.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MTX_EPNI, MTX_EPNI_MaxParameterSize, MTX_EPNI.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MTX_EPTO, MTX_EPTO_MaxParameterSize, MTX_EPTO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MTX_EPNO, MTX_EPNO_MaxParameterSize, MTX_EPNO.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MTX_CPAT, MTX_CPAT_MaxParameterSize, MTX_CPAT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MTX_CPAV, MTX_CPAV_MaxParameterSize, MTX_CPAV.ToString().Length);
			payload += C1Packet.ConvertNumberToString(MTX_MSGL, MTX_MSGL_MaxParameterSize, MTX_MSGL.ToString().Length);
			// The message follows with no width or terminator, so it must stay last for
			// SetEPACommandPayload to take the remainder.
			payload += MTX_MSG;
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads the fields in the same order and widths that GetEPACommandPayload writes them,
			// passing stringPosition by ref from one read to the next; values go through the
			// setters, so clamping and step checks apply.
			int stringPosition = 0;
			MTX_EPTI = C1Packet.ConvertStringToNumber(payload, ref stringPosition, MTX_EPTI_MaxParameterSize);
			MTX_EPNI = C1Packet.ConvertStringToNumber(payload, ref stringPosition, MTX_EPNI_MaxParameterSize);
			MTX_EPTO = C1Packet.ConvertStringToNumber(payload, ref stringPosition, MTX_EPTO_MaxParameterSize);
			MTX_EPNO = C1Packet.ConvertStringToNumber(payload, ref stringPosition, MTX_EPNO_MaxParameterSize);
			MTX_CPAT = C1Packet.ConvertStringToNumber(payload, ref stringPosition, MTX_CPAT_MaxParameterSize);
			MTX_CPAV = C1Packet.ConvertStringToNumber(payload, ref stringPosition, MTX_CPAV_MaxParameterSize);
			MTX_MSGL = C1Packet.ConvertStringToNumber(payload, ref stringPosition, MTX_MSGL_MaxParameterSize);
			// Whatever is left after the numbers is the message, with NUL characters removed from
			// both ends.
			MTX_MSG = payload.Substring(stringPosition).Trim(new char[] {'\0'});
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		#endregion private
		// private methods
		#region private

		SMTX _MTX;
		/// <summary>
		/// False only while SetPayloadData decodes with sendNotifications off; OnPropertyChanged
		/// checks it before raising.
		/// </summary>
		private bool _SendNotification = true;
		
		/// <summary>
		/// Scales by 1000 and rounds to Int64 so the step check is an integer modulo: 0.25 gives
		/// 250 % 10 = 0 and passes, while 1.005 gives 1005 % 10 = 5 and fails. Convert.ToInt64
		/// rounds, so 1.0004 becomes 1000 and passes. A value equal to Max always passes the step
		/// test.
		/// </summary>
		protected bool IsValidMTX_EPTI(decimal mtx_epti)
		{
			bool validMTX_EPTI = true;
			
			if ((Convert.ToInt64(mtx_epti * 1000) < Convert.ToInt64(MTX_EPTI_Min * 1000)) || (Convert.ToInt64(mtx_epti * 1000) > Convert.ToInt64(MTX_EPTI_Max * 1000)))
			{
				validMTX_EPTI = false;
			}
			else if ((Convert.ToInt64(mtx_epti * 1000) % Convert.ToInt64(MTX_EPTI_Increment * 1000) != 0) && (mtx_epti != MTX_EPTI_Max))
			{
				validMTX_EPTI = false;
			}
			
			return validMTX_EPTI;
		}
							
		/// <summary>
		/// Same scaled range and step test, with the range -999 to 9999.
		/// </summary>
		protected bool IsValidMTX_EPNI(decimal mtx_epni)
		{
			bool validMTX_EPNI = true;
			
			if ((Convert.ToInt64(mtx_epni * 1000) < Convert.ToInt64(MTX_EPNI_Min * 1000)) || (Convert.ToInt64(mtx_epni * 1000) > Convert.ToInt64(MTX_EPNI_Max * 1000)))
			{
				validMTX_EPNI = false;
			}
			else if ((Convert.ToInt64(mtx_epni * 1000) % Convert.ToInt64(MTX_EPNI_Increment * 1000) != 0) && (mtx_epni != MTX_EPNI_Max))
			{
				validMTX_EPNI = false;
			}
			
			return validMTX_EPNI;
		}
							
		/// <summary>
		/// Same scaled range and step test, with the range -9 to 99.
		/// </summary>
		protected bool IsValidMTX_EPTO(decimal mtx_epto)
		{
			bool validMTX_EPTO = true;
			
			if ((Convert.ToInt64(mtx_epto * 1000) < Convert.ToInt64(MTX_EPTO_Min * 1000)) || (Convert.ToInt64(mtx_epto * 1000) > Convert.ToInt64(MTX_EPTO_Max * 1000)))
			{
				validMTX_EPTO = false;
			}
			else if ((Convert.ToInt64(mtx_epto * 1000) % Convert.ToInt64(MTX_EPTO_Increment * 1000) != 0) && (mtx_epto != MTX_EPTO_Max))
			{
				validMTX_EPTO = false;
			}
			
			return validMTX_EPTO;
		}
							
		/// <summary>
		/// Same scaled range and step test, with the range -999 to 9999.
		/// </summary>
		protected bool IsValidMTX_EPNO(decimal mtx_epno)
		{
			bool validMTX_EPNO = true;
			
			if ((Convert.ToInt64(mtx_epno * 1000) < Convert.ToInt64(MTX_EPNO_Min * 1000)) || (Convert.ToInt64(mtx_epno * 1000) > Convert.ToInt64(MTX_EPNO_Max * 1000)))
			{
				validMTX_EPNO = false;
			}
			else if ((Convert.ToInt64(mtx_epno * 1000) % Convert.ToInt64(MTX_EPNO_Increment * 1000) != 0) && (mtx_epno != MTX_EPNO_Max))
			{
				validMTX_EPNO = false;
			}
			
			return validMTX_EPNO;
		}
							
		/// <summary>
		/// Same scaled range and step test, with the range -9 to 99.
		/// </summary>
		protected bool IsValidMTX_CPAT(decimal mtx_cpat)
		{
			bool validMTX_CPAT = true;
			
			if ((Convert.ToInt64(mtx_cpat * 1000) < Convert.ToInt64(MTX_CPAT_Min * 1000)) || (Convert.ToInt64(mtx_cpat * 1000) > Convert.ToInt64(MTX_CPAT_Max * 1000)))
			{
				validMTX_CPAT = false;
			}
			else if ((Convert.ToInt64(mtx_cpat * 1000) % Convert.ToInt64(MTX_CPAT_Increment * 1000) != 0) && (mtx_cpat != MTX_CPAT_Max))
			{
				validMTX_CPAT = false;
			}
			
			return validMTX_CPAT;
		}
							
		/// <summary>
		/// The largest scaled value here, 999999 * 1000, still fits easily in Int64.
		/// </summary>
		protected bool IsValidMTX_CPAV(decimal mtx_cpav)
		{
			bool validMTX_CPAV = true;
			
			if ((Convert.ToInt64(mtx_cpav * 1000) < Convert.ToInt64(MTX_CPAV_Min * 1000)) || (Convert.ToInt64(mtx_cpav * 1000) > Convert.ToInt64(MTX_CPAV_Max * 1000)))
			{
				validMTX_CPAV = false;
			}
			else if ((Convert.ToInt64(mtx_cpav * 1000) % Convert.ToInt64(MTX_CPAV_Increment * 1000) != 0) && (mtx_cpav != MTX_CPAV_Max))
			{
				validMTX_CPAV = false;
			}
			
			return validMTX_CPAV;
		}
							
		/// <summary>
		/// Same scaled range and step test, with the range -999 to 9999.
		/// </summary>
		protected bool IsValidMTX_MSGL(decimal mtx_msgl)
		{
			bool validMTX_MSGL = true;
			
			if ((Convert.ToInt64(mtx_msgl * 1000) < Convert.ToInt64(MTX_MSGL_Min * 1000)) || (Convert.ToInt64(mtx_msgl * 1000) > Convert.ToInt64(MTX_MSGL_Max * 1000)))
			{
				validMTX_MSGL = false;
			}
			else if ((Convert.ToInt64(mtx_msgl * 1000) % Convert.ToInt64(MTX_MSGL_Increment * 1000) != 0) && (mtx_msgl != MTX_MSGL_Max))
			{
				validMTX_MSGL = false;
			}
			
			return validMTX_MSGL;
		}
							
		/// <summary>
		/// Null is rejected; lengths from 0 to 8192 are accepted, so an empty message is valid.
		/// </summary>
		protected bool IsValidMTX_MSG(string mtx_msg)
		{
			bool validMTX_MSG = true;
			
			if (mtx_msg == null || mtx_msg.Length < MTX_MSG_Min || mtx_msg.Length > MTX_MSG_Max)
			{
				validMTX_MSG = false;
			}
			
			return validMTX_MSG;
		}
							
		/// <summary>
		/// With ID_Increment 1 the modulo is always 0, so only the upper bound can reject an ID.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool validID = true;
			
			if (id < ID_Min || id > ID_Max)
			{
				validID = false;
			}
			else if ((id % ID_Increment != 0) && (id != ID_Max))
			{
				validID = false;
			}
			
			return validID;
		}
					
		/// <summary>
		/// Raises only when there is at least one subscriber and notifications are not muted by
		/// SetPayloadData.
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

/*
 * Stores two decimals, two strings, an Id and a Label, and converts them to and from a binary
 * payload of type 1723 and comma-separated EPA text. Apart from the constructor's initial string
 * setup, writes go through property setters. Each setter clamps numbers to their Min/Max, drops
 * values that fail the matching IsValid check, and raises PropertyChanged for values it accepts.
 * GetPayloadData and SetPayloadData walk one byte layout in one order, and GetEPACommandPayload
 * and SetEPACommandPayload share one text layout, so a change on one side must be mirrored on the
 * other. The static parameter definitions supply the clamp bounds and the field widths that the
 * EPA methods use. SetPayloadData can pause notifications through a shared flag and then send one
 * combined event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
#pragma warning disable 0659

namespace AlmeLia
{
	public class CTIMEDEVENTSCHECK : INotifyPropertyChanged
	{

		#region Variable Declarations
        /// <summary>
        /// Private storage for all six values. The properties, Equals and the payload methods read
        /// these fields directly, and GetPayloadData builds packet bytes field by field rather than
        /// from this struct's layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMEDEVENTSCHECK   
        {
		    public decimal				TIMEDEVENTSCHECK_BXNL;
		    public string				TIMEDEVENTSCHECK_BXN;
		    public decimal				TIMEDEVENTSCHECK_MSGL;
		    public string				TIMEDEVENTSCHECK_MSG;
		    public uint					ID;
		    public string				Label;
        }

		/// <summary>
		/// The single storage instance. Equals, IsValid and the payload methods read its fields
		/// directly and bypass the property getters.
		/// </summary>
		private STIMEDEVENTSCHECK _TIMEDEVENTSCHECK; 
		/// <summary>
		/// Gate checked by OnPropertyChanged. SetPayloadData clears it to batch an update and sets
		/// it back to true on both its success and failure paths.
		/// </summary>
		private bool _SendNotification = true;
		#endregion

		#region Constructors
		/// <summary>
		/// The strings are set directly before SetDefaultValues because setters store a value only
		/// when it passes validation, so this keeps them non-null whatever the defaults do.
		/// SetDefaultValues is virtual, so a derived override runs here before the derived
		/// constructor body.
		/// </summary>
		public CTIMEDEVENTSCHECK()
		{
			_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN	= String.Empty;
			_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG	= String.Empty;
			_TIMEDEVENTSCHECK.Label = String.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Applies defaults through this() first, then copies through the setters, so each copied
		/// value is clamped and validated again. A null argument throws NullReferenceException in
		/// SetValues.
		/// </summary>
		public CTIMEDEVENTSCHECK(CTIMEDEVENTSCHECK timedeventscheck) : this()
		{
			SetValues(timedeventscheck);
		}

		//Destructor
		~CTIMEDEVENTSCHECK()
		{

		}
		#endregion

		#region Properties
		#region Parameters

		/// <summary>
		/// Out-of-range input is clamped rather than rejected: 12000 becomes 9999.000 and -5000
		/// becomes -999.000. An in-range value that is not a multiple of 0.01, such as 1.234, fails
		/// validation, so the old value stays and no event is raised.
		/// </summary>
		public decimal TIMEDEVENTSCHECK_BXNL {
			get
			{
				return _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL;
			}
			set
			{
				decimal timedeventscheck_bxnl = value; 

				if(timedeventscheck_bxnl > TIMEDEVENTSCHECK_BXNL_Max)
				{
					timedeventscheck_bxnl = TIMEDEVENTSCHECK_BXNL_Max;
				}
				if (timedeventscheck_bxnl < TIMEDEVENTSCHECK_BXNL_Min)
				{
					timedeventscheck_bxnl = TIMEDEVENTSCHECK_BXNL_Min;
				}
				// Because the value is clamped first, the range test in the validator cannot fail
				// here; only the 0.01 step test can reject it.
				if (IsValidTIMEDEVENTSCHECK_BXNL(timedeventscheck_bxnl))
				{
					_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL = timedeventscheck_bxnl;
					OnPropertyChanged("TIMEDEVENTSCHECK_BXNL");
				}
			}
		}
		/// <summary>
		/// Accepts any non-null string of up to 8192 characters, including the empty string. Null
		/// or longer strings are ignored silently and the previous value is kept.
		/// </summary>
		public string TIMEDEVENTSCHECK_BXN {
			get
			{
				return _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN;
			}
			set
			{
				string timedeventscheck_bxn = value; 

				if (IsValidTIMEDEVENTSCHECK_BXN(timedeventscheck_bxn))
				{
					_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN = timedeventscheck_bxn;
					OnPropertyChanged("TIMEDEVENTSCHECK_BXN");
				}
			}
		}
		/// <summary>
		/// Uses the same clamp-then-validate rule as TIMEDEVENTSCHECK_BXNL, with the same -999.000
		/// to 9999.000 range and 0.01 step.
		/// </summary>
		public decimal TIMEDEVENTSCHECK_MSGL {
			get
			{
				return _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL;
			}
			set
			{
				decimal timedeventscheck_msgl = value; 

				if(timedeventscheck_msgl > TIMEDEVENTSCHECK_MSGL_Max)
				{
					timedeventscheck_msgl = TIMEDEVENTSCHECK_MSGL_Max;
				}
				if (timedeventscheck_msgl < TIMEDEVENTSCHECK_MSGL_Min)
				{
					timedeventscheck_msgl = TIMEDEVENTSCHECK_MSGL_Min;
				}
				if (IsValidTIMEDEVENTSCHECK_MSGL(timedeventscheck_msgl))
				{
					_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL = timedeventscheck_msgl;
					OnPropertyChanged("TIMEDEVENTSCHECK_MSGL");
				}
			}
		}
		/// <summary>
		/// Uses the same rule as TIMEDEVENTSCHECK_BXN: the string must be non-null and at most 8192
		/// characters, otherwise the old value is kept.
		/// </summary>
		public string TIMEDEVENTSCHECK_MSG {
			get
			{
				return _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG;
			}
			set
			{
				string timedeventscheck_msg = value; 

				if (IsValidTIMEDEVENTSCHECK_MSG(timedeventscheck_msg))
				{
					_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG = timedeventscheck_msg;
					OnPropertyChanged("TIMEDEVENTSCHECK_MSG");
				}
			}
		}
		/// <summary>
		/// Values above ID_Max are clamped down to it. After the clamp every uint passes IsValidID,
		/// so any assignment is stored and notified.
		/// </summary>
		public uint Id {
			get
			{
				return _TIMEDEVENTSCHECK.ID;
			}
			set
			{
				uint id = value; 

				if(id > ID_Max)
				{
					id = ID_Max;
				}
				if (id < ID_Min)
				{
					id = ID_Min;
				}
				if (IsValidID(id))
				{
					_TIMEDEVENTSCHECK.ID = id;
					OnPropertyChanged("Id");
				}
			}
		}
		/// <summary>
		/// Label is limited to 255 characters, not 8192. A longer or null value is ignored.
		/// </summary>
		public string Label {
			get
			{
				return _TIMEDEVENTSCHECK.Label;
			}
			set
			{
				string label = value; 

				if (IsValidLabel(label))
				{
					_TIMEDEVENTSCHECK.Label = label;
					OnPropertyChanged("Label");
				}
			}
		}
		#endregion
		#endregion

		#region Parameter Definitions
				#region TIMEDEVENTSCHECK_BXNL
		/// <summary>
		/// Max and Min are the clamp bounds used by the setter. MaxParameterSize (4) is the text
		/// field width used by the EPA payload methods. ParameterNumber 0 matches the index written
		/// by GetEPAConfigString and selected in GetEPAMacroString. IsValidTIMEDEVENTSCHECK_BXNL
		/// uses its own literals for the same range, so changing Max or Min here also needs those
		/// literals changed.
		/// </summary>
		public static decimal TIMEDEVENTSCHECK_BXNL_Max				{	get	{	return 9999.000M; 				}}
		public static decimal TIMEDEVENTSCHECK_BXNL_Min				{	get	{	return -999.000M; 				}}
		public static decimal TIMEDEVENTSCHECK_BXNL_Default			{	get	{	return 0.000M; 				}}
		public static decimal TIMEDEVENTSCHECK_BXNL_Increment			{	get	{	return 0.010M; 				}}
		public static byte TIMEDEVENTSCHECK_BXNL_Precision			{	get	{	return 1; 				}}
		public static bool TIMEDEVENTSCHECK_BXNL_ReadOnly			{	get	{	return false; 				}}
		public static uint TIMEDEVENTSCHECK_BXNL_ArrayCount			{	get	{	return 0; 				}}
		public static string TIMEDEVENTSCHECK_BXNL_Description		{	get	{	return "Box Name Length"; 				}}
		public static uint TIMEDEVENTSCHECK_BXNL_ParameterNumber		{	get	{	return 0; 				}}
		public static uint TIMEDEVENTSCHECK_BXNL_MaxParameterSize		{	get	{	return 4; 				}}
		public static uint TIMEDEVENTSCHECK_BXNL_PropertyID			{	get	{	return 1578; 				}}
		#endregion		
		#region TIMEDEVENTSCHECK_BXN
		/// <summary>
		/// For the string parameters, Max and Min bound the string length, 0 to 8192 characters, in
		/// the IsValid check. MaxParameterSize 0 means the string adds nothing to
		/// GetEPAPayloadLength's sum.
		/// </summary>
		public static uint TIMEDEVENTSCHECK_BXN_Max				{	get	{	return 8192; 				}}
		public static uint TIMEDEVENTSCHECK_BXN_Min				{	get	{	return 0; 				}}
		public static uint TIMEDEVENTSCHECK_BXN_Default			{	get	{	return 0; 				}}
		public static uint TIMEDEVENTSCHECK_BXN_Increment			{	get	{	return 1; 				}}
		public static byte TIMEDEVENTSCHECK_BXN_Precision			{	get	{	return 1; 				}}
		public static bool TIMEDEVENTSCHECK_BXN_ReadOnly			{	get	{	return false; 				}}
		public static uint TIMEDEVENTSCHECK_BXN_ArrayCount			{	get	{	return 0; 				}}
		public static string TIMEDEVENTSCHECK_BXN_Description		{	get	{	return "Box Name"; 				}}
		public static uint TIMEDEVENTSCHECK_BXN_ParameterNumber		{	get	{	return 1; 				}}
		public static uint TIMEDEVENTSCHECK_BXN_MaxParameterSize		{	get	{	return 0; 				}}
		public static uint TIMEDEVENTSCHECK_BXN_PropertyID			{	get	{	return 1579; 				}}
		#endregion		
		#region TIMEDEVENTSCHECK_MSGL
		/// <summary>
		/// Same ranges as TIMEDEVENTSCHECK_BXNL, with ParameterNumber 2. The literals in
		/// IsValidTIMEDEVENTSCHECK_MSGL must track Max and Min here.
		/// </summary>
		public static decimal TIMEDEVENTSCHECK_MSGL_Max				{	get	{	return 9999.000M; 				}}
		public static decimal TIMEDEVENTSCHECK_MSGL_Min				{	get	{	return -999.000M; 				}}
		public static decimal TIMEDEVENTSCHECK_MSGL_Default			{	get	{	return 0.000M; 				}}
		public static decimal TIMEDEVENTSCHECK_MSGL_Increment			{	get	{	return 0.010M; 				}}
		public static byte TIMEDEVENTSCHECK_MSGL_Precision			{	get	{	return 1; 				}}
		public static bool TIMEDEVENTSCHECK_MSGL_ReadOnly			{	get	{	return false; 				}}
		public static uint TIMEDEVENTSCHECK_MSGL_ArrayCount			{	get	{	return 0; 				}}
		public static string TIMEDEVENTSCHECK_MSGL_Description		{	get	{	return "Message Length"; 				}}
		public static uint TIMEDEVENTSCHECK_MSGL_ParameterNumber		{	get	{	return 2; 				}}
		public static uint TIMEDEVENTSCHECK_MSGL_MaxParameterSize		{	get	{	return 4; 				}}
		public static uint TIMEDEVENTSCHECK_MSGL_PropertyID			{	get	{	return 1580; 				}}
		#endregion		
		#region TIMEDEVENTSCHECK_MSG
		/// <summary>
		/// Length limits checked by IsValidTIMEDEVENTSCHECK_MSG. ParameterNumber 3 matches the last
		/// line written by GetEPAConfigString.
		/// </summary>
		public static uint TIMEDEVENTSCHECK_MSG_Max				{	get	{	return 8192; 				}}
		public static uint TIMEDEVENTSCHECK_MSG_Min				{	get	{	return 0; 				}}
		public static uint TIMEDEVENTSCHECK_MSG_Default			{	get	{	return 0; 				}}
		public static uint TIMEDEVENTSCHECK_MSG_Increment			{	get	{	return 1; 				}}
		public static byte TIMEDEVENTSCHECK_MSG_Precision			{	get	{	return 1; 				}}
		public static bool TIMEDEVENTSCHECK_MSG_ReadOnly			{	get	{	return false; 				}}
		public static uint TIMEDEVENTSCHECK_MSG_ArrayCount			{	get	{	return 0; 				}}
		public static string TIMEDEVENTSCHECK_MSG_Description		{	get	{	return "Message"; 				}}
		public static uint TIMEDEVENTSCHECK_MSG_ParameterNumber		{	get	{	return 3; 				}}
		public static uint TIMEDEVENTSCHECK_MSG_MaxParameterSize		{	get	{	return 0; 				}}
		public static uint TIMEDEVENTSCHECK_MSG_PropertyID			{	get	{	return 1581; 				}}
		#endregion		
		#region ID
		/// <summary>
		/// ID_Max is the ceiling used by the Id setter and IsValidID. ID_MaxParameterSize is part
		/// of GetEPAPayloadLength's sum but adds 0.
		/// </summary>
		public static uint ID_Max				{	get	{	return 4294967040; 				}}
		public static uint ID_Min				{	get	{	return 0; 				}}
		public static uint ID_Default			{	get	{	return 0; 				}}
		public static uint ID_Increment			{	get	{	return 1; 				}}
		public static byte ID_Precision			{	get	{	return 1; 				}}
		public static bool ID_ReadOnly			{	get	{	return false; 				}}
		public static uint ID_ArrayCount			{	get	{	return 0; 				}}
		public static string ID_Description		{	get	{	return ""; 				}}
		public static uint ID_ParameterNumber		{	get	{	return 0; 				}}
		public static uint ID_MaxParameterSize		{	get	{	return 0; 				}}
		public static uint ID_PropertyID			{	get	{	return 1582; 				}}
		#endregion		
		#region Label
		/// <summary>
		/// Label_Max and Label_Min bound the Label length in IsValidLabel.
		/// </summary>
		public static uint Label_Max				{	get	{	return 255; 				}}
		public static uint Label_Min				{	get	{	return 0; 				}}
		public static uint Label_Default			{	get	{	return 0; 				}}
		public static uint Label_Increment			{	get	{	return 1; 				}}
		public static byte Label_Precision			{	get	{	return 1; 				}}
		public static bool Label_ReadOnly			{	get	{	return false; 				}}
		public static uint Label_ArrayCount			{	get	{	return 0; 				}}
		public static string Label_Description		{	get	{	return ""; 				}}
		public static uint Label_ParameterNumber		{	get	{	return 0; 				}}
		public static uint Label_MaxParameterSize		{	get	{	return 0; 				}}
		public static uint Label_PropertyID			{	get	{	return 65538; 				}}
		#endregion		
		#endregion

		#region General Methods
		/// <summary>
		/// Assigns through the setters, so each value is validated and raises PropertyChanged when
		/// a handler is attached and notifications are on. The numeric values match the *_Default
		/// properties, and all six pass validation.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMEDEVENTSCHECK_BXNL	= 0.000M;
			TIMEDEVENTSCHECK_BXN	= "";
			TIMEDEVENTSCHECK_MSGL	= 0.000M;
			TIMEDEVENTSCHECK_MSG	= "";
			Id	= 0;
			Label	= "";
		}

		/// <summary>
		/// Copies property by property through the setters, so values are re-clamped and
		/// re-validated and each raises its own event. The source's event handlers are not copied.
		/// </summary>
		public void SetValues(CTIMEDEVENTSCHECK timedeventscheck)
		{
			this.TIMEDEVENTSCHECK_BXNL = timedeventscheck.TIMEDEVENTSCHECK_BXNL;
			this.TIMEDEVENTSCHECK_BXN = timedeventscheck.TIMEDEVENTSCHECK_BXN;
			this.TIMEDEVENTSCHECK_MSGL = timedeventscheck.TIMEDEVENTSCHECK_MSGL;
			this.TIMEDEVENTSCHECK_MSG = timedeventscheck.TIMEDEVENTSCHECK_MSG;
			this.Id = timedeventscheck.Id;
			this.Label = timedeventscheck.Label;
		}

		/// <summary>
		/// Compares all six stored fields by value, Id and Label included; strings compare by
		/// content with ==. The is check makes null or any other type return false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMEDEVENTSCHECK &&
				   _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL == ((CTIMEDEVENTSCHECK)other)._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL &&
				   _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN == ((CTIMEDEVENTSCHECK)other)._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN &&
				   _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL == ((CTIMEDEVENTSCHECK)other)._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL &&
				   _TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG == ((CTIMEDEVENTSCHECK)other)._TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG &&
				   _TIMEDEVENTSCHECK.ID == ((CTIMEDEVENTSCHECK)other)._TIMEDEVENTSCHECK.ID &&
				   _TIMEDEVENTSCHECK.Label == ((CTIMEDEVENTSCHECK)other)._TIMEDEVENTSCHECK.Label;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (IsValidTIMEDEVENTSCHECK_BXNL(_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL) ||
					IsValidTIMEDEVENTSCHECK_BXN(_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN) ||
					IsValidTIMEDEVENTSCHECK_MSGL(_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL) ||
					IsValidTIMEDEVENTSCHECK_MSG(_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG) ||
					IsValidID(_TIMEDEVENTSCHECK.ID) ||
					IsValidLabel(_TIMEDEVENTSCHECK.Label));
		}
		#endregion

		#region Packet Methods
		/// <summary>
		/// Layout, in order: BXNL as a 4-byte float in a 16-byte slot, the nested BXN string
		/// payload, MSGL the same way, the nested MSG payload, Id as 4 bytes, then the nested Label
		/// payload. SetPayloadData reads with the same order and slot sizes, so both must change
		/// together. Returns false if any step throws.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			uint currentIndex = 0;
			C1Packet.SPayload tempPayload;
			uint payloadPayloadLength = 0;

			// Type 1723 is the value SetPayloadData requires. The header is set up before the try,
			// so the out parameter is assigned even when a later step throws.
			C1Packet.InitPayload(out payload, 1723, 2);
			try
			{
				tempPayload = C1Packet.CreateStringPayload(_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXN, 0);
				C1Packet.SPayload tempPayload1 = C1Packet.CreateStringPayload(_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSG, 0);
				C1Packet.SPayload tempPayload2 = C1Packet.CreateStringPayload(_TIMEDEVENTSCHECK.Label, 0);
				// The buffer size is each fixed slot plus each nested payload's PayloadLength, and
				// the index below advances by the same amounts. For example, nested payloads of
				// 20, 30 and 10 bytes give 16+20+16+30+4+10 = 96 bytes.
				payloadPayloadLength = 0 + 
										16 +
										tempPayload.Header.PayloadLength + 
										16 +
										tempPayload1.Header.PayloadLength + 4 +
												tempPayload2.Header.PayloadLength;
				payload.Payload = new byte[payloadPayloadLength];

				// Only 4 bytes of the 16-byte slot are written; the other 12 stay zero from the
				// new array. The decimal is narrowed to float, and BitConverter uses the machine's
				// byte order.
				BitConverter.GetBytes((float)_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_BXNL).CopyTo(payload.Payload, currentIndex);
				currentIndex += 16;
				C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, currentIndex);
				currentIndex += tempPayload.Header.PayloadLength;

				BitConverter.GetBytes((float)_TIMEDEVENTSCHECK.TIMEDEVENTSCHECK_MSGL).CopyTo(payload.Payload, currentIndex);
				currentIndex += 16;
				C1Packet.PayloadToByteArray(tempPayload1).CopyTo(payload.Payload, currentIndex);
				currentIndex += tempPayload1.Header.PayloadLength;

				// Id is written as a raw 4-byte uint at a fixed place, which lets SetPayloadData
				// step over it when copying.
				BitConverter.GetBytes(_TIMEDEVENTSCHECK.ID).CopyTo(payload.Payload, currentIndex);
				currentIndex += 4;
				C1Packet.PayloadToByteArray(tempPayload2).CopyTo(payload.Payload, currentIndex);
				currentIndex += tempPayload2.Header.PayloadLength;

				// Called only after every byte is in place.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Reverses GetPayloadData. It rejects any payload not of type 1723, then reads the fields
		/// in the same order through the setters, so decoded numbers are clamped and validated and
		/// over-long strings are dropped. Fields set before an exception keep their new values.
		/// With sendNotifications false, per-property events are held back and one PropertyChanged
		/// named TIMEDEVENTSCHECK is raised at the end.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			C1Packet.SPayload tempPayload;
			uint currentIndex = 0;
			
			if (payload.Header.PayloadType == 1723)
			{
				try
				{
					if (sendNotifications == false)
					{
						_SendNotification = false;
					}

						// ToSingle reads the first 4 bytes of the 16-byte slot, and the index then
						// skips the whole slot to match the writer.
						TIMEDEVENTSCHECK_BXNL = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentIndex);
						currentIndex += 16;
						// ByteArrayToPayload takes the index by ref and nothing else moves it
						// here, so it must leave the index just past the nested payload for the
						// next read to line up.
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);
						// The nested bytes are decoded as UTF-8. A result longer than 8192
						// characters is rejected by the setter and the old value stays.
						TIMEDEVENTSCHECK_BXN = System.Text.Encoding.UTF8.GetString(tempPayload.Payload);
						TIMEDEVENTSCHECK_MSGL = (decimal)BitConverter.ToSingle(payload.Payload, (int)currentIndex);
						currentIndex += 16;
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);
						TIMEDEVENTSCHECK_MSG = System.Text.Encoding.UTF8.GetString(tempPayload.Payload);
						// Copy mode leaves this instance's Id untouched.
						if (isCopy == false)
						{
							Id = BitConverter.ToUInt32(payload.Payload, (int)currentIndex);
						}
						// Advanced even when Id is not read; otherwise Label would be parsed from
						// the wrong offset.
						currentIndex += 4;
						tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentIndex);
						Label = System.Text.Encoding.UTF8.GetString(tempPayload.Payload);
					// The flag is restored before the combined event is raised, because
					// OnPropertyChanged would drop the event otherwise.
					if (sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("TIMEDEVENTSCHECK");
					}
				}
				catch
				{
					// Restores notifications on failure too, but without the combined event.
					if (sendNotifications == false)
					{
						_SendNotification = true;
					}
					success = false;
				}
			}
			else
			{
				success = false;
			}

			return success;
		}
		#endregion

		#region EPA Methods
		/// <summary>
		/// Builds the prefix "0,&lt;Id&gt;," for each line. For Id 5 and default values the first
		/// line is "0,5,0,0,0.000" followed by CRLF.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string baseString = string.Format("{0},{1},", 0, Id);
			GetEPAConfigString(baseString, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line per parameter, numbered 0 to 3. Id and Label are not
		/// written. A null configString is treated as empty by +=. Decimals use the invariant
		/// culture's decimal separator.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			//******************************************************************************
			//TIMEDEVENTSCHECK_BXNL
			//******************************************************************************
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 0, TIMEDEVENTSCHECK_BXNL);
			//******************************************************************************
			//TIMEDEVENTSCHECK_BXN
			//******************************************************************************
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, TIMEDEVENTSCHECK_BXN);
			//******************************************************************************
			//TIMEDEVENTSCHECK_MSGL
			//******************************************************************************
			configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, 2, TIMEDEVENTSCHECK_MSGL);
			//******************************************************************************
			//TIMEDEVENTSCHECK_MSG
			//******************************************************************************
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, TIMEDEVENTSCHECK_MSG);
		}
		/// <summary>
		/// Replaces configString rather than appending to it, and has no trailing comma: Id 5 gives
		/// "0,5".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 0, Id); 
		}
		/// <summary>
		/// Sets macrostring to "&lt;prefix&gt;,&lt;value&gt;" only for sub-block 0 and parameter
		/// numbers 0 to 3; any other combination leaves macrostring as passed in. For example,
		/// prefix "M", parameter 2 and MSGL 0.000 give "M,0.000".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string baseString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber); 

			//******************************************************************************
			//TIMEDEVENTSCHECK
			//******************************************************************************
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					//******************************************************************************
					//TIMEDEVENTSCHECK_BXNL
					//******************************************************************************
					case 0:
					{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMEDEVENTSCHECK_BXNL); 
						break; 
					}
					//******************************************************************************
					//TIMEDEVENTSCHECK_BXN
					//******************************************************************************
					case 1:
					{
					macrostring = string.Format("{0},{1}", prefix, TIMEDEVENTSCHECK_BXN); 
						break; 
					}
					//******************************************************************************
					//TIMEDEVENTSCHECK_MSGL
					//******************************************************************************
					case 2:
					{
					macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMEDEVENTSCHECK_MSGL); 
						break; 
					}
					//******************************************************************************
					//TIMEDEVENTSCHECK_MSG
					//******************************************************************************
					case 3:
					{
					macrostring = string.Format("{0},{1}", prefix, TIMEDEVENTSCHECK_MSG); 
						break; 
					}
				}
			}
		}

		/// <summary>
		/// Sums only the fixed text widths: 4 + 0 + 4 + 0 + 0 gives "8". The strings count 0
		/// because their length varies, and Label is not included.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint tempLength = 
				TIMEDEVENTSCHECK_BXNL_MaxParameterSize +
				TIMEDEVENTSCHECK_BXN_MaxParameterSize +
				TIMEDEVENTSCHECK_MSGL_MaxParameterSize +
				TIMEDEVENTSCHECK_MSG_MaxParameterSize +
				ID_MaxParameterSize;

			payloadLength = string.Format("{0}", tempLength); 
		}

		/// <summary>
		/// Appends to payload rather than replacing it: each number as a 4-wide field from
		/// ConvertNumberToString, followed by its raw string. SetEPACommandPayload uses each number
		/// as the length of the string after it, so the text round-trips only when BXNL and MSGL
		/// equal the lengths of BXN and MSG.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMEDEVENTSCHECK_BXNL, TIMEDEVENTSCHECK_BXNL_MaxParameterSize, TIMEDEVENTSCHECK_BXNL.ToString().Length);
			payload += TIMEDEVENTSCHECK_BXN;
			payload += C1Packet.ConvertNumberToString(TIMEDEVENTSCHECK_MSGL, TIMEDEVENTSCHECK_MSGL_MaxParameterSize, TIMEDEVENTSCHECK_MSGL.ToString().Length);
			payload += TIMEDEVENTSCHECK_MSG;
		}
		/// <summary>
		/// Reads a 4-wide number, uses it as the length of the string that follows, and repeats for
		/// the second pair. tempPayload is the running character offset, advanced through ref by
		/// ConvertStringToNumber and by the string lengths here. Nothing is caught, so a malformed
		/// payload throws to the caller with earlier fields already changed.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int tempPayload = 0;

			TIMEDEVENTSCHECK_BXNL = C1Packet.ConvertStringToNumber(payload, ref tempPayload, TIMEDEVENTSCHECK_BXNL_MaxParameterSize);
			int parameterCount = 0; 
			// The length comes from the property after the setter ran, so clamping changes it: a
			// read of 12000 becomes 9999. A rejected value leaves the previous BXNL as the length.
			// Convert.ToInt32 rounds to the nearest integer, with halves going to even.
			parameterCount = Convert.ToInt32(TIMEDEVENTSCHECK_BXNL);
			// Substring throws ArgumentOutOfRangeException when the length is negative (the clamp
			// allows down to -999) or runs past the end. Trim('\0') strips NUL padding from both
			// ends, so length 5 over "ab\0\0\0" yields "ab".
			TIMEDEVENTSCHECK_BXN = payload.Substring(tempPayload, (int)parameterCount).Trim('\0'); 
			tempPayload += (int)parameterCount;
			TIMEDEVENTSCHECK_MSGL = C1Packet.ConvertStringToNumber(payload, ref tempPayload, TIMEDEVENTSCHECK_MSGL_MaxParameterSize);
			parameterCount = Convert.ToInt32(TIMEDEVENTSCHECK_MSGL);
			TIMEDEVENTSCHECK_MSG = payload.Substring(tempPayload, (int)parameterCount).Trim('\0'); 
			tempPayload += (int)parameterCount;
		}
		#endregion

		#region Validation
		/// <summary>
		/// Works in thousandths. The value times 1000, rounded to a long by Convert.ToInt64, must
		/// lie in -999000..9999000 and be a multiple of 10, which means a multiple of 0.01. For
		/// example, 1.23 gives 1230 and is valid, while 1.234 gives 1234, remainder 4, and is
		/// invalid. The Max value is exempt from the step test.
		/// </summary>
		protected bool IsValidTIMEDEVENTSCHECK_BXNL(decimal timedeventscheck_bxnl)
		{
			bool valid = true;

			if ((Convert.ToInt64(timedeventscheck_bxnl * 1000) < Convert.ToInt64(-999000)) || (Convert.ToInt64(timedeventscheck_bxnl * 1000) > Convert.ToInt64(9999000)))
			{
				valid = false;
			}
			else if((Convert.ToInt64(timedeventscheck_bxnl * 1000) % Convert.ToInt64(10)) != 0 && timedeventscheck_bxnl != TIMEDEVENTSCHECK_BXNL_Max)
			{
				valid = false;
			}
			return valid;
		}			
		/// <summary>
		/// Null fails, and the Min of 0 admits the empty string.
		/// </summary>
		protected bool IsValidTIMEDEVENTSCHECK_BXN(string timedeventscheck_bxn)
		{
			 return ((timedeventscheck_bxn != null) && (timedeventscheck_bxn.Length >= TIMEDEVENTSCHECK_BXN_Min) && (timedeventscheck_bxn.Length <= TIMEDEVENTSCHECK_BXN_Max));
		}			
		/// <summary>
		/// Same thousandths test as IsValidTIMEDEVENTSCHECK_BXNL, with the same literal bounds.
		/// </summary>
		protected bool IsValidTIMEDEVENTSCHECK_MSGL(decimal timedeventscheck_msgl)
		{
			bool valid = true;

			if ((Convert.ToInt64(timedeventscheck_msgl * 1000) < Convert.ToInt64(-999000)) || (Convert.ToInt64(timedeventscheck_msgl * 1000) > Convert.ToInt64(9999000)))
			{
				valid = false;
			}
			else if((Convert.ToInt64(timedeventscheck_msgl * 1000) % Convert.ToInt64(10)) != 0 && timedeventscheck_msgl != TIMEDEVENTSCHECK_MSGL_Max)
			{
				valid = false;
			}
			return valid;
		}			
		protected bool IsValidTIMEDEVENTSCHECK_MSG(string timedeventscheck_msg)
		{
			 return ((timedeventscheck_msg != null) && (timedeventscheck_msg.Length >= TIMEDEVENTSCHECK_MSG_Min) && (timedeventscheck_msg.Length <= TIMEDEVENTSCHECK_MSG_Max));
		}			
		/// <summary>
		/// Accepts 0 through ID_Max. The Id setter clamps first, so values reaching here from it
		/// always pass.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;

			if ((id < ID_Min) || (id > ID_Max))
			{
				valid = false;
			}
			else if ((id % 1) != 0 && id != ID_Max)
			{
				valid = false;
			}
			return valid;
		}			
		/// <summary>
		/// Same pattern as the other string checks, bounded by Label_Max of 255.
		/// </summary>
		protected bool IsValidLabel(string label)
		{
			 return ((label != null) && (label.Length >= Label_Min) && (label.Length <= Label_Max));
		}		
		#endregion

		#region Events
		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and _SendNotification is true. While
		/// SetPayloadData has the flag cleared, events are dropped, not queued.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
			{
			    PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}

/*
 * Holds one meter's settings (five decimal values, a message string and a uint ID) in a private
 * struct and converts them between this object and several external forms: a binary payload of
 * type 92 built through C1Packet, comma-separated config and macro lines, and a fixed-width serial
 * command string. Every write, whether from a caller, a copy, a payload or a serial string, goes
 * through the public setters, which clamp and validate before storing and raising PropertyChanged.
 * Static per-parameter properties supply the limits, increments, parameter numbers and field
 * widths that the setters, validators and serializers read. The _SendNotification flag is shared
 * by SetPayloadData and OnPropertyChanged so that a bulk load can raise one event instead of one
 * per field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace GardeLor
{

	public class CMETER : INotifyPropertyChanged
	{
		/// <summary>
		/// Gate read by OnPropertyChanged; SetPayloadData clears it when asked for silent loading
		/// and sets it back on both the success and the exception path, so it is true outside that
		/// method.
		/// </summary>
		private bool _SendNotification = true;


		#region STRUCTURES
		/******************************************************************************/
		/* STRUCTURES                                                                 */
		/******************************************************************************/
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct SMETER
		{
			public decimal METER_TOV; // Timeout Value.
			public decimal METER_EPT; // End Point Type.
			public decimal METER_EPN; // End Point Number.
			public decimal METER_MT; // Meter Type.
			public decimal METER_MSGL; // Message Length.
			public string METER_MSG; // Message.
			/// <summary>
			/// Has no range comment because it is a plain uint; it is written as the last 4 bytes
			/// of the binary payload and is left out of the serial command string.
			/// </summary>
			public uint ID;
		}
		#endregion // STRUCTURES

		#region PRIVATE GLOBAL VARIABLES
		/******************************************************************************/
		/* PRIVATE GLOBAL VARIABLES                                                   */
		/******************************************************************************/
		private SMETER _METER;
		#endregion // PRIVATE GLOBAL VARIABLES


		#region CONSTRUCTORS/DESTRUCTOR
		/*****************************************************************************/
		/***** CONSTRUCTORS/DESTRUCTOR ***********************************************/
		/*****************************************************************************/
		public CMETER()
		{
			// Initialize string members of the struct.
			_METER.METER_MSG = string.Empty;

			// Init Params
			SetDefaultValues();
		}
		/// <summary>
		/// Chains to the default constructor first, so the message starts as an empty string and
		/// all values are zero, then copies the source through the setters; no handler can be
		/// attached yet, so no events reach anyone. A null source throws on the first property
		/// read.
		/// </summary>
		public CMETER(CMETER meter): this()
		{
			SetValues(meter);
		}
		~CMETER()
		{
		}
		#endregion // CONSTRUCTORS/DESTRUCTOR


		#region PUBLIC PROPERTIES
		/*****************************************************************************/
		/***** PUBLIC PROPERTIES *****************************************************/
		/*****************************************************************************/
		public decimal METER_TOV { get { return _METER.METER_TOV; } 
													// Clamps first, then validates; out-of-range input
													// is pulled to the nearest limit and stored, but an
													// in-range value off the 0.01 grid is dropped
													// silently. Example: 12000 becomes 9999.00 and is
													// stored; 1.005 scales to 1005, 1005 % 10 = 5, so
													// the old value stays and no event fires.
													set { 
															decimal adjValue = value;
															if(adjValue > METER_TOV_Max) adjValue = METER_TOV_Max;
															if(adjValue < METER_TOV_Min) adjValue = METER_TOV_Min;
															// After clamping, the range part of the validator
															// can no longer fail here; only the increment test
															// decides.
															if(IsValidMETER_TOV(adjValue))
															{
																// Assigns into the struct held in a field, so the
																// change lands in _METER itself rather than in a
																// copy.
																_METER.METER_TOV = adjValue; 
																OnPropertyChanged("METER_TOV"); 
															} 
														} }
		/// <summary>
		/// Same clamp-then-validate pattern with the narrower range -9 to 99; for example, -20 is
		/// stored as -9.
		/// </summary>
		public decimal METER_EPT { get { return _METER.METER_EPT; } 
													set { 
															decimal adjValue = value;
															if(adjValue > METER_EPT_Max) adjValue = METER_EPT_Max;
															if(adjValue < METER_EPT_Min) adjValue = METER_EPT_Min;
															if(IsValidMETER_EPT(adjValue))
															{
																_METER.METER_EPT = adjValue; 
																OnPropertyChanged("METER_EPT"); 
															} 
														} }
		/// <summary>
		/// Same pattern and range as METER_TOV: -999 to 9999 on a 0.01 grid.
		/// </summary>
		public decimal METER_EPN { get { return _METER.METER_EPN; } 
													set { 
															decimal adjValue = value;
															if(adjValue > METER_EPN_Max) adjValue = METER_EPN_Max;
															if(adjValue < METER_EPN_Min) adjValue = METER_EPN_Min;
															if(IsValidMETER_EPN(adjValue))
															{
																_METER.METER_EPN = adjValue; 
																OnPropertyChanged("METER_EPN"); 
															} 
														} }
		/// <summary>
		/// Same pattern as METER_EPT, limited to -9 to 99.
		/// </summary>
		public decimal METER_MT { get { return _METER.METER_MT; } 
													set { 
															decimal adjValue = value;
															if(adjValue > METER_MT_Max) adjValue = METER_MT_Max;
															if(adjValue < METER_MT_Min) adjValue = METER_MT_Min;
															if(IsValidMETER_MT(adjValue))
															{
																_METER.METER_MT = adjValue; 
																OnPropertyChanged("METER_MT"); 
															} 
														} }
		/// <summary>
		/// Same pattern as METER_TOV; it is an independent number and is not tied to the actual
		/// length of METER_MSG.
		/// </summary>
		public decimal METER_MSGL { get { return _METER.METER_MSGL; } 
													set { 
															decimal adjValue = value;
															if(adjValue > METER_MSGL_Max) adjValue = METER_MSGL_Max;
															if(adjValue < METER_MSGL_Min) adjValue = METER_MSGL_Min;
															if(IsValidMETER_MSGL(adjValue))
															{
																_METER.METER_MSGL = adjValue; 
																OnPropertyChanged("METER_MSGL"); 
															} 
														} }
		/// <summary>
		/// No clamping for the string: null, or text longer than 8192 characters, is rejected and
		/// the previous message is kept with no event.
		/// </summary>
		public string METER_MSG { get { return _METER.METER_MSG; } 
													set { 
															string adjValue = value;
															if(IsValidMETER_MSG(adjValue))
															{
																_METER.METER_MSG = adjValue; 
																OnPropertyChanged("METER_MSG"); 
															} 
														} }
		/// <summary>
		/// Because the type is uint, the lower clamp never changes anything; values above ID_Max
		/// are pulled down to it, and since the increment is 1 every clamped value is stored.
		/// </summary>
		public uint ID { get { return _METER.ID; } 
													set { 
															uint adjValue = value;
															if(adjValue > ID_Max) adjValue = ID_Max;
															if(adjValue < ID_Min) adjValue = ID_Min;
															if(IsValidID(adjValue))
															{
																_METER.ID = adjValue; 
																OnPropertyChanged("ID"); 
															} 
														} }
		#endregion // PUBLIC PROPERTIES


		#region PUBLIC PROPERTY INITIALIZERS------------ 
		/*****************************************************************************/
		/***** METER_TOV PUBLIC PROPERTY INITIALIZERS *****************************************/
		/*****************************************************************************/
    public static decimal METER_TOV_Max{get { return 9999.00m; } }
    public static decimal METER_TOV_Min{get { return -999.00m; } }
    public static decimal METER_TOV_Default{get { return 0.00m; } }
    /// <summary>
    /// The validators scale by 1000, so this increment becomes 10, and a value passes only when its
    /// thousandths form a multiple of 10.
    /// </summary>
    public static decimal METER_TOV_Increment{get { return 0.01m; } }
    public static byte METER_TOV_Precision{get { return 1; } }
    public static bool METER_TOV_ReadOnly{get { return false; } }
    public static uint METER_TOV_ArrayCount{get { return 0; } }
    public static string METER_TOV_Description{get { return "Timeout Value"; } }
    /// <summary>
    /// Index written as the third field of the config line and matched by case 0 in
    /// GetEPAMacroString; parameters 0 to 5 follow the declaration order.
    /// </summary>
    public static uint METER_TOV_ParameterNumber{get { return 0; } }
		/// <summary>
		/// Field width passed to ConvertNumberToString and ConvertStringToNumber for the serial
		/// string, and one term of the sum in GetEPAPayloadLength.
		/// </summary>
		public static uint METER_TOV_MaxParameterSize{get { return 4; } }
		public static uint METER_TOV_PropertyID{get { return 291; } }
		/*****************************************************************************/
		/*****END METER_TOV PUBLIC PROPERTY INITIALIZERS *
		 ******************************************************************************/

		/*****************************************************************************/
		/***** METER_EPT PUBLIC PROPERTY INITIALIZERS *****************************************/
		/*****************************************************************************/
    public static decimal METER_EPT_Max{get { return 99.00m; } }
    public static decimal METER_EPT_Min{get { return -9.00m; } }
    public static decimal METER_EPT_Default{get { return 0.00m; } }
    public static decimal METER_EPT_Increment{get { return 0.01m; } }
    public static byte METER_EPT_Precision{get { return 1; } }
    public static bool METER_EPT_ReadOnly{get { return false; } }
    public static uint METER_EPT_ArrayCount{get { return 0; } }
    public static string METER_EPT_Description{get { return "End Point Type"; } }
    public static uint METER_EPT_ParameterNumber{get { return 1; } }
		/// <summary>
		/// Width 2 instead of 4, so this field takes fewer characters in the serial string than
		/// METER_TOV.
		/// </summary>
		public static uint METER_EPT_MaxParameterSize{get { return 2; } }
		public static uint METER_EPT_PropertyID{get { return 292; } }
		/*****************************************************************************/
		/*****END METER_EPT PUBLIC PROPERTY INITIALIZERS *
		 ******************************************************************************/

		/*****************************************************************************/
		/***** METER_EPN PUBLIC PROPERTY INITIALIZERS *****************************************/
		/*****************************************************************************/
    public static decimal METER_EPN_Max{get { return 9999.00m; } }
    public static decimal METER_EPN_Min{get { return -999.00m; } }
    public static decimal METER_EPN_Default{get { return 0.00m; } }
    public static decimal METER_EPN_Increment{get { return 0.01m; } }
    public static byte METER_EPN_Precision{get { return 1; } }
    public static bool METER_EPN_ReadOnly{get { return false; } }
    public static uint METER_EPN_ArrayCount{get { return 0; } }
    public static string METER_EPN_Description{get { return "End Point Number"; } }
    public static uint METER_EPN_ParameterNumber{get { return 2; } }
		public static uint METER_EPN_MaxParameterSize{get { return 4; } }
		public static uint METER_EPN_PropertyID{get { return 293; } }
		/*****************************************************************************/
		/*****END METER_EPN PUBLIC PROPERTY INITIALIZERS *
		 ******************************************************************************/

		/*****************************************************************************/
		/***** METER_MT PUBLIC PROPERTY INITIALIZERS *****************************************/
		/*****************************************************************************/
    public static decimal METER_MT_Max{get { return 99.00m; } }
    public static decimal METER_MT_Min{get { return -9.00m; } }
    public static decimal METER_MT_Default{get { return 0.00m; } }
    public static decimal METER_MT_Increment{get { return 0.01m; } }
    public static byte METER_MT_Precision{get { return 1; } }
    public static bool METER_MT_ReadOnly{get { return false; } }
    public static uint METER_MT_ArrayCount{get { return 0; } }
    public static string METER_MT_Description{get { return "Meter Type"; } }
    public static uint METER_MT_ParameterNumber{get { return 3; } }
		public static uint METER_MT_MaxParameterSize{get { return 2; } }
		public static uint METER_MT_PropertyID{get { return 294; } }
		/*****************************************************************************/
		/*****END METER_MT PUBLIC PROPERTY INITIALIZERS *
		 ******************************************************************************/

		/*****************************************************************************/
		/***** METER_MSGL PUBLIC PROPERTY INITIALIZERS *****************************************/
		/*****************************************************************************/
    public static decimal METER_MSGL_Max{get { return 9999.00m; } }
    public static decimal METER_MSGL_Min{get { return -999.00m; } }
    public static decimal METER_MSGL_Default{get { return 0.00m; } }
    public static decimal METER_MSGL_Increment{get { return 0.01m; } }
    public static byte METER_MSGL_Precision{get { return 1; } }
    public static bool METER_MSGL_ReadOnly{get { return false; } }
    public static uint METER_MSGL_ArrayCount{get { return 0; } }
    public static string METER_MSGL_Description{get { return "Message Length"; } }
    public static uint METER_MSGL_ParameterNumber{get { return 4; } }
		public static uint METER_MSGL_MaxParameterSize{get { return 4; } }
		public static uint METER_MSGL_PropertyID{get { return 295; } }
		/*****************************************************************************/
		/*****END METER_MSGL PUBLIC PROPERTY INITIALIZERS *
		 ******************************************************************************/

		/*****************************************************************************/
		/***** METER_MSG PUBLIC PROPERTY INITIALIZERS *****************************************/
		/*****************************************************************************/
    public static uint METER_MSG_Max{get { return 8192; } }
    /// <summary>
    /// For the message, Min and Max bound the character count checked by IsValidMETER_MSG, not a
    /// numeric value, so an empty string is valid.
    /// </summary>
    public static uint METER_MSG_Min{get { return 0; } }
    public static uint METER_MSG_Default{get { return 0; } }
    public static uint METER_MSG_Increment{get { return 1; } }
    public static byte METER_MSG_Precision{get { return 1; } }
    public static bool METER_MSG_ReadOnly{get { return false; } }
    public static uint METER_MSG_ArrayCount{get { return 0; } }
    public static string METER_MSG_Description{get { return "Message"; } }
    public static uint METER_MSG_ParameterNumber{get { return 5; } }
		/// <summary>
		/// Zero width: the message adds nothing to the GetEPAPayloadLength total and is appended to
		/// the serial string without padding.
		/// </summary>
		public static uint METER_MSG_MaxParameterSize{get { return 0; } }
		public static uint METER_MSG_PropertyID{get { return 296; } }
		/*****************************************************************************/
		/*****END METER_MSG PUBLIC PROPERTY INITIALIZERS *
		 ******************************************************************************/

		/*****************************************************************************/
		/***** ID PUBLIC PROPERTY INITIALIZERS *****************************************/
		/*****************************************************************************/
    public static uint ID_Max{get { return 4294967040; } }
    /// <summary>
    /// ID_Max is 4294967040, which is 255 below uint.MaxValue (4294967295), so the top 255 uint
    /// values are clamped down.
    /// </summary>
    public static uint ID_Min{get { return 0; } }
    public static uint ID_Default{get { return 0; } }
    public static uint ID_Increment{get { return 1; } }
    public static byte ID_Precision{get { return 1; } }
    public static bool ID_ReadOnly{get { return false; } }
    public static uint ID_ArrayCount{get { return 0; } }
    public static string ID_Description{get { return ""; } }
    public static uint ID_ParameterNumber{get { return 0; } }
		/// <summary>
		/// Zero, so the ID contributes nothing to GetEPAPayloadLength; it is also absent from the
		/// serial command string.
		/// </summary>
		public static uint ID_MaxParameterSize{get { return 0; } }
		public static uint ID_PropertyID{get { return 322; } }
		/*****************************************************************************/
		/*****END ID PUBLIC PROPERTY INITIALIZERS *
		 ******************************************************************************/

		#endregion // PUBLIC PROPERTY INITIALIZERS------------ 


		#region PUBLIC METHODS
		/*****************************************************************************/
		/***** PUBLIC METHODS ********************************************************/
		/*****************************************************************************/

		/// <summary>
		/// Sets all parameters to defaults.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Assigns through the setters, so handlers already attached receive one event per
			// field. The literals match the _Default properties. Because the method is virtual and
			// called from the constructor, an override runs before a derived constructor body.
			METER_TOV = 0.00M;
			METER_EPT = 0.00M;
			METER_EPN = 0.00M;
			METER_MT = 0.00M;
			METER_MSGL = 0.00M;
			// An empty string passes because METER_MSG_Min is 0.
			METER_MSG = "";
			ID = 0;
		}


		/// <summary>
		/// Set parameter defaults with another CMETER class values.
		/// </summary>
		public void SetValues(CMETER meter)
		{
			// Reads the source's getters and writes through this object's setters, so each value
			// is clamped, validated and announced separately. Unlike SetPayloadData with isCopy,
			// this copies the ID as well.
			METER_TOV = meter.METER_TOV;
			METER_EPT = meter.METER_EPT;
			METER_EPN = meter.METER_EPN;
			METER_MT = meter.METER_MT;
			METER_MSGL = meter.METER_MSGL;
			METER_MSG = meter.METER_MSG;
			ID = meter.ID;
		}


		/// <summary>
		/// Compares another CMETER class to this one.
		/// </summary>
		public override bool Equals(object other)
		{
			// Compares the raw struct fields of both instances; decimal == compares numeric value,
			// so 1.5 and 1.50 are equal, and string == is an ordinal comparison. A null or
			// non-CMETER argument fails the type test and returns false.
			return (other is CMETER &&
							(_METER.METER_TOV == (other as CMETER)._METER.METER_TOV) &&
							(_METER.METER_EPT == (other as CMETER)._METER.METER_EPT) &&
							(_METER.METER_EPN == (other as CMETER)._METER.METER_EPN) &&
							(_METER.METER_MT == (other as CMETER)._METER.METER_MT) &&
							(_METER.METER_MSGL == (other as CMETER)._METER.METER_MSGL) &&
							(_METER.METER_MSG == (other as CMETER)._METER.METER_MSG) &&
							(_METER.ID == (other as CMETER)._METER.ID));
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}


		/// <summary>
		/// Checks values for this object instance to see if they are valid.
		/// </summary>
		public virtual bool IsValid()
		{
			// The per-field checks are joined with ||, so the result is true as soon as any one
			// stored field passes its check.
			return (IsValidMETER_TOV(_METER.METER_TOV) ||
							IsValidMETER_EPT(_METER.METER_EPT) ||
							IsValidMETER_EPN(_METER.METER_EPN) ||
							IsValidMETER_MT(_METER.METER_MT) ||
							IsValidMETER_MSGL(_METER.METER_MSGL) ||
							IsValidMETER_MSG(_METER.METER_MSG) ||
							IsValidID(_METER.ID));
		}


		/// <summary>
		/// Generates the payload for this object without index or array information.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// Binary layout: five 16-byte slots, each holding a 4-byte float in its first bytes,
			// then the nested string payload, then the 4-byte ID. The caller must check the
			// returned flag because the out payload is assigned even on failure.
			bool status = true;

			// Runs before the try so the out parameter is always assigned, as C# requires on every
			// return path.
			C1Packet.InitPayload(out payload, 92, 3);
			try
			{
				// Built first because its header length is needed to size the outer buffer.
				C1Packet.SPayload MeterMsgPayload = C1Packet.CreateStringPayload(_METER.METER_MSG, 0);
				uint payloadOffset = 0;
				// Example: if the nested message payload is 20 bytes long, the buffer is 80 + 20 +
				// 4 = 104 bytes and the ID goes at offset 100.
				uint payloadLength = (5*16) + MeterMsgPayload.Header.PayloadLength + 4;
				payload.Payload = new byte[payloadLength];

				/* Write out the payload. */
				BitConverter.GetBytes((float)_METER.METER_TOV).CopyTo(payload.Payload, (int)payloadOffset); payloadOffset += 16;
				// Each decimal is narrowed to float and takes only 4 bytes of its 16-byte slot;
				// the remaining 12 bytes stay zero from array creation.
				BitConverter.GetBytes((float)_METER.METER_EPT).CopyTo(payload.Payload, (int)payloadOffset); payloadOffset += 16;
				BitConverter.GetBytes((float)_METER.METER_EPN).CopyTo(payload.Payload, (int)payloadOffset); payloadOffset += 16;
				BitConverter.GetBytes((float)_METER.METER_MT).CopyTo(payload.Payload, (int)payloadOffset); payloadOffset += 16;
				BitConverter.GetBytes((float)_METER.METER_MSGL).CopyTo(payload.Payload, (int)payloadOffset); payloadOffset += 16;
				// The offset advances by the same header length that sized the buffer, which puts
				// the ID in the last 4 bytes.
				C1Packet.PayloadToByteArray(MeterMsgPayload).CopyTo(payload.Payload, (int)payloadOffset); payloadOffset += MeterMsgPayload.Header.PayloadLength;
				// BitConverter writes in the machine's byte order.
				BitConverter.GetBytes(_METER.ID).CopyTo(payload.Payload, (int)payloadOffset); payloadOffset += 4;

				// Runs last, once every byte of the array has been written.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				status = false;
			}

			return (status);
		}
		/// <summary>
		/// Reads the payload into this object without index and array information.
		/// </summary>
		/// <param name="isCopy">Is this clone being performed or a true receive payload and set update_id command.</param>
		/// <param name="sendNotifications">Send property changed notifications.</param>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			// Anything other than payload type 92 returns false without touching any field.
			bool status = true;
			/* Check payload type.*/
			if (payload.Header.PayloadType == (int)92 /*METER*/)
			{
				// The read follows the same slot layout as GetPayloadData. Each float goes back
				// through its setter, so a value that converts off the 0.01 grid is silently
				// dropped. If an exception occurs midway, fields already assigned keep their new
				// values.
				try
				{
					// Silent mode suppresses the per-field events below.
					if (!sendNotifications) _SendNotification = false;
					uint payloadOffset = 0;
					METER_TOV = (decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadOffset)); payloadOffset += 16;
					METER_EPT = (decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadOffset)); payloadOffset += 16;
					METER_EPN = (decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadOffset)); payloadOffset += 16;
					METER_MT = (decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadOffset)); payloadOffset += 16;
					METER_MSGL = (decimal)(BitConverter.ToSingle(payload.Payload, (int)payloadOffset)); payloadOffset += 16;
					// ByteArrayToPayload advances payloadOffset by reference, so the ID is read
					// immediately after the nested message.
					C1Packet.SPayload MeterMsg = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadOffset);
					// The message bytes are decoded as UTF-8.
					METER_MSG = Encoding.UTF8.GetString(MeterMsg.Payload);
					// A copy keeps this object's own ID and does not take the sender's.
					if (!isCopy) {
						ID = BitConverter.ToUInt32(payload.Payload, (int)payloadOffset);
					}
					payloadOffset += 4;
					// In silent mode, one event named "METER" replaces the individual property
					// events once every field has been read.
					if (!sendNotifications) {_SendNotification=true; OnPropertyChanged("METER");}
				}
				catch
				{
					// Restores the gate so later setters notify again even though this load
					// failed.
					_SendNotification = true;
					status = false;
				}
			}
			else
			{
				status = false;
			}

			return (status);
		}


		/// <summary>
		/// Produces the EPT Configuration Client Payload String.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Prefixes every line with "0,<ID>,". Example: with ID 7 and METER_TOV set to 1.5, the
			// first line is "0,7,0,0,1.5\r\n"; a stored 1.50 would print as "1.50" because decimal
			// keeps its scale.
			string configBeginning = String.Format("{0},{1},", (ushort)0, ID);

			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends to configString instead of replacing it; a null start behaves as empty under
		/// string concatenation. The number after the "0," is the parameter number, 0 to 5. Numbers
		/// use the invariant culture, so the decimal point is always a dot.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			/* Produce timeout_value Line */
			configString = configString +
										String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 0, METER_TOV);

			/* Produce end_point_type Line */
			configString = configString +
										String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 1, METER_EPT);

			/* Produce end_point_number Line */
			configString = configString +
										String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 2, METER_EPN);

			/* Produce meter_type Line */
			configString = configString +
										String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 3, METER_MT);

			/* Produce message_length Line */
			configString = configString +
										String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 4, METER_MSGL);

			/* Produce message Line */
			configString = configString +
										String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, 5, METER_MSG);
		}
		/// <summary>
		/// Replaces configString with "0,&lt;ID&gt;" and no trailing comma; for example, ID 7 gives
		/// "0,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}", (ushort)0, ID);
		}


		/// <summary>
		/// Produces the EPT Configuration Macro Payload String.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) 
		{
			string configBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Only sub-block 0 is handled; any other sub-block, or a parameter number outside 0 to
			// 5, leaves macrostring unchanged. Example: prefix "M", parameter 1 and METER_EPT 3
			// give "M,3".
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					default: { break; }
					case 0: { macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, METER_TOV); break; }
					case 1: { macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, METER_EPT); break; }
					case 2: { macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, METER_EPN); break; }
					case 3: { macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, METER_MT); break; }
					case 4: { macrostring = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, METER_MSGL); break; }
					case 5: { macrostring = String.Format("{0},{1}", prefix, METER_MSG); break; }
				}
			}
		}
		#endregion // PUBLIC METHODS

		/// <summary>
		/// Gets the maximum size of the command payload.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 4 + 2 + 4 + 2 + 4 + 0 + 0 = 16, so the result is always "16" no matter how long the
			// message is.
			uint value = METER_TOV_MaxParameterSize +
									METER_EPT_MaxParameterSize +
									METER_EPN_MaxParameterSize +
									METER_MT_MaxParameterSize +
									METER_MSGL_MaxParameterSize +
									METER_MSG_MaxParameterSize +
									ID_MaxParameterSize;
			payloadLength = String.Format("{0}", value);  
		}


		/// <summary>
		/// Gets the payload in serial string format used to send and receive serial commands.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Numeric fields are written in the order TOV, EPT, EPN, MT, MSGL using widths 4, 2,
			// 4, 2 and 4, and the message follows unpadded. SetEPACommandPayload reads back with
			// the same widths in the same order, so the two must change together.
			payload += C1Packet.ConvertNumberToString(METER_TOV, METER_TOV_MaxParameterSize, METER_TOV.ToString().Length);
			payload += C1Packet.ConvertNumberToString(METER_EPT, METER_EPT_MaxParameterSize, METER_EPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(METER_EPN, METER_EPN_MaxParameterSize, METER_EPN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(METER_MT, METER_MT_MaxParameterSize, METER_MT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(METER_MSGL, METER_MSGL_MaxParameterSize, METER_MSGL.ToString().Length);
			payload += METER_MSG;
		}
		/// <summary>
		/// Sets the state of this class from a serial command string.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// payloadPos is advanced by reference through each numeric field, and whatever remains
			// is the message; the ID is not touched. Each number passes through its setter, so
			// clamping and validation still apply.
			int payloadPos = 0;
			METER_TOV = C1Packet.ConvertStringToNumber(payload, ref payloadPos, METER_TOV_MaxParameterSize);
			METER_EPT = C1Packet.ConvertStringToNumber(payload, ref payloadPos, METER_EPT_MaxParameterSize);
			METER_EPN = C1Packet.ConvertStringToNumber(payload, ref payloadPos, METER_EPN_MaxParameterSize);
			METER_MT = C1Packet.ConvertStringToNumber(payload, ref payloadPos, METER_MT_MaxParameterSize);
			METER_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadPos, METER_MSGL_MaxParameterSize);
			// Trim removes NUL padding from both ends of the message but keeps any NUL characters
			// inside it.
			METER_MSG = payload.Substring(payloadPos).Trim('\0');
		}


		#region PROTECTED METHODS
		/*****************************************************************************/
		/***** PROTECTED METHODS *****************************************************/
		/*****************************************************************************/

		protected bool IsValidMETER_TOV(decimal meter_tov)
		{
			// Scales by 1000 to integers (Convert.ToInt64 rounds half to even), checks the range,
			// then requires a multiple of the increment, with Max exempt. Example: 12.34 gives
			// 12340 and passes; -0.005 gives -5, and -5 % 10 = -5, so it fails; 1.0004 rounds to
			// 1000 and passes, and the unrounded value is stored.
			bool status = true;

			if ((Convert.ToInt64(meter_tov * 1000)) < (Convert.ToInt64(METER_TOV_Min * 1000)) || (Convert.ToInt64(meter_tov * 1000)) > (Convert.ToInt64(METER_TOV_Max * 1000)))
			{
				status = false;
			}
			else if ((Convert.ToInt64(meter_tov * 1000) % (Convert.ToInt64(METER_TOV_Increment * 1000))) != 0 && (meter_tov != METER_TOV_Max))
			{
				status = false;
			}
			return (status);
		}
		/// <summary>
		/// Same two tests as IsValidMETER_TOV, with the scaled range -9000 to 99000.
		/// </summary>
		protected bool IsValidMETER_EPT(decimal meter_ept)
		{
			bool status = true;

			if ((Convert.ToInt64(meter_ept * 1000)) < (Convert.ToInt64(METER_EPT_Min * 1000)) || (Convert.ToInt64(meter_ept * 1000)) > (Convert.ToInt64(METER_EPT_Max * 1000)))
			{
				status = false;
			}
			else if ((Convert.ToInt64(meter_ept * 1000) % (Convert.ToInt64(METER_EPT_Increment * 1000))) != 0 && (meter_ept != METER_EPT_Max))
			{
				status = false;
			}
			return (status);
		}
		/// <summary>
		/// Same two tests as IsValidMETER_TOV, with the scaled range -999000 to 9999000.
		/// </summary>
		protected bool IsValidMETER_EPN(decimal meter_epn)
		{
			bool status = true;

			if ((Convert.ToInt64(meter_epn * 1000)) < (Convert.ToInt64(METER_EPN_Min * 1000)) || (Convert.ToInt64(meter_epn * 1000)) > (Convert.ToInt64(METER_EPN_Max * 1000)))
			{
				status = false;
			}
			else if ((Convert.ToInt64(meter_epn * 1000) % (Convert.ToInt64(METER_EPN_Increment * 1000))) != 0 && (meter_epn != METER_EPN_Max))
			{
				status = false;
			}
			return (status);
		}
		/// <summary>
		/// Same two tests as IsValidMETER_EPT, with the scaled range -9000 to 99000.
		/// </summary>
		protected bool IsValidMETER_MT(decimal meter_mt)
		{
			bool status = true;

			if ((Convert.ToInt64(meter_mt * 1000)) < (Convert.ToInt64(METER_MT_Min * 1000)) || (Convert.ToInt64(meter_mt * 1000)) > (Convert.ToInt64(METER_MT_Max * 1000)))
			{
				status = false;
			}
			else if ((Convert.ToInt64(meter_mt * 1000) % (Convert.ToInt64(METER_MT_Increment * 1000))) != 0 && (meter_mt != METER_MT_Max))
			{
				status = false;
			}
			return (status);
		}
		/// <summary>
		/// Same two tests as IsValidMETER_TOV; only the number is checked, not the message.
		/// </summary>
		protected bool IsValidMETER_MSGL(decimal meter_msgl)
		{
			bool status = true;

			if ((Convert.ToInt64(meter_msgl * 1000)) < (Convert.ToInt64(METER_MSGL_Min * 1000)) || (Convert.ToInt64(meter_msgl * 1000)) > (Convert.ToInt64(METER_MSGL_Max * 1000)))
			{
				status = false;
			}
			else if ((Convert.ToInt64(meter_msgl * 1000) % (Convert.ToInt64(METER_MSGL_Increment * 1000))) != 0 && (meter_msgl != METER_MSGL_Max))
			{
				status = false;
			}
			return (status);
		}
		/// <summary>
		/// Length counts UTF-16 characters, not bytes, so the UTF-8 form sent in payloads can be
		/// longer than 8192 bytes.
		/// </summary>
		protected bool IsValidMETER_MSG(string meter_msg)
		{
			bool status = true;

			if (meter_msg == null || meter_msg.Length < METER_MSG_Min || meter_msg.Length > METER_MSG_Max)
			{
				status = false;
			}
			return (status);
		}
		/// <summary>
		/// With an increment of 1 the modulo test never fails, and a uint is never below 0, so only
		/// the upper bound matters.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool status = true;

			if (id < ID_Min || id > ID_Max)
			{
				status = false;
			}
			else if (id % ID_Increment != 0 && id != ID_Max)
			{
				status = false;
			}
			return (status);
		}
		#endregion // PROTECTED METHODS


		#region INotifyPropertyChanged

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and the gate is open; the sender is
		/// this instance.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion // INotifyPropertyChanged
	};
}

/*
 * Holds one record of four status strings, a numeric ID and a label, and exposes each value
 * through a validating property that raises PropertyChanged. It converts the record to and from a
 * C1Packet payload of type 1579. After construction, every write goes through the property
 * setters, so defaults, copies and decoded packets all face the same length and range checks.
 * GetPayloadData and SetPayloadData must agree on field order: the four strings, then four raw ID
 * bytes, then the label. A private flag lets SetPayloadData silence per-field notifications and
 * raise one combined notification at the end, while the EPA methods render ID and the status
 * strings as comma-separated text.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows;
namespace AlmeLia
{
	public class CTIMP014UserAgentINQUIRE : INotifyPropertyChanged
	{
			#region Format
			/// <summary>
			/// Backing store for all six values. Its field order matches the order GetPayloadData
			/// writes and SetPayloadData reads, though the packet bytes are built field by field
			/// rather than from this layout.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
			private struct STIMP014UserAgentINQUIRE
			{
				public string INQUIRE_REG_STATUS;
				public string INQUIRE_ACTIVE_PARTIES;
				public string INQUIRE_CFW_STATUS;
				public string INQUIRE_DND_STATUS;
				public System.UInt32 ID;
				public string Label;
			}
			#endregion Format

			#region Member Variables
			/// <summary>
			/// Single copy of the record. Getters read it directly, and setters write it only after
			/// validation, so a rejected value leaves the old one in place.
			/// </summary>
			private STIMP014UserAgentINQUIRE _TIMP014UserAgentINQUIRE;
			/// <summary>
			/// Gates OnPropertyChanged; it is true except while SetPayloadData runs with
			/// sendNotifications false.
			/// </summary>
			private Boolean _SendNotification = true;
			#endregion Member Variables

			//--------------------------------------------------------------------------------
			#region Constructors
			public CTIMP014UserAgentINQUIRE()
			{
				// The fields are set to empty directly before SetDefaultValues so that none is
				// null even if a setter rejects its default. No subscriber can exist yet, so the
				// notifications raised during construction reach no one.
				_TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS = string.Empty;
				_TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES = string.Empty;
				_TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS = string.Empty;
				_TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS = string.Empty;
				_TIMP014UserAgentINQUIRE.Label = string.Empty;
				this.SetDefaultValues();
			}

			/// <summary>
			/// Runs the default constructor first so the record is fully initialised, then copies
			/// through the setters; a null argument throws when SetValues reads its properties.
			/// </summary>
			public CTIMP014UserAgentINQUIRE(CTIMP014UserAgentINQUIRE timp014useragentinquire):this()
			{
				this.SetValues(timp014useragentinquire);
			}

			~CTIMP014UserAgentINQUIRE()
			{
			}

			#endregion
			//--------------------------------------------------------------------------------

			#region Properties
		public string INQUIRE_REG_STATUS
		{
			get { return _TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS; }
			set
			{String candidateValue = value;
				// With INQUIRE_REG_STATUS_Max and _Min both 0, only the empty string passes, and a
				// non-empty or null value is dropped without error or notification. The other
				// three status setters behave alike because their bounds are also 0.
				if(IsValidINQUIRE_REG_STATUS(candidateValue) == true)
				{
					_TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS = candidateValue;
					OnPropertyChanged("INQUIRE_REG_STATUS");
				}
			}
		}

		public string INQUIRE_ACTIVE_PARTIES
		{
			get { return _TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES; }
			set
			{String candidateValue = value;
				if(IsValidINQUIRE_ACTIVE_PARTIES(candidateValue) == true)
				{
					_TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES = candidateValue;
					OnPropertyChanged("INQUIRE_ACTIVE_PARTIES");
				}
			}
		}

		public string INQUIRE_CFW_STATUS
		{
			get { return _TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS; }
			set
			{String candidateValue = value;
				if(IsValidINQUIRE_CFW_STATUS(candidateValue) == true)
				{
					_TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS = candidateValue;
					OnPropertyChanged("INQUIRE_CFW_STATUS");
				}
			}
		}

		public string INQUIRE_DND_STATUS
		{
			get { return _TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS; }
			set
			{String candidateValue = value;
				if(IsValidINQUIRE_DND_STATUS(candidateValue) == true)
				{
					_TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS = candidateValue;
					OnPropertyChanged("INQUIRE_DND_STATUS");
				}
			}
		}

		public uint ID
		{
			get { return _TIMP014UserAgentINQUIRE.ID; }
			set
			{uint candidateValue = value;
				// Out-of-range values are clamped rather than rejected, so setting 4294967295
				// stores 4294967040 (ID_Max). ID_Min is 0, so the lower clamp can never change a
				// uint.
				if(candidateValue > ID_Max)
				{
					candidateValue = ID_Max;
				}
				if(candidateValue < ID_Min)
				{
					candidateValue = ID_Min;
				}
				// After clamping, IsValidID always succeeds here, since the value lies in range
				// and every uint is a multiple of ID_Increment 1.
				if(IsValidID(candidateValue) == true)
				{
					_TIMP014UserAgentINQUIRE.ID = candidateValue;
					OnPropertyChanged("ID");
				}
			}
		}

		public string Label
		{
			get { return _TIMP014UserAgentINQUIRE.Label; }
			set
			{String candidateValue = value;
				// Labels of 0 to 255 characters are stored as given. A longer string is rejected
				// whole rather than truncated, and null is rejected too.
				if(IsValidLabel(candidateValue) == true)
				{
					_TIMP014UserAgentINQUIRE.Label = candidateValue;
					OnPropertyChanged("Label");
				}
			}
		}

			#endregion

			#region Property Constants
			/// <summary>
			/// For the four status strings, Max and Min are character-length bounds read by the
			/// IsValid methods; both being 0 limits each status to the empty string.
			/// </summary>
			public static uint INQUIRE_REG_STATUS_Max
			{
				get
				{
					return 0;
				}
			}
			public static uint INQUIRE_REG_STATUS_Min
			{
				get
				{
					return 0;
				}
			}

			public static uint INQUIRE_REG_STATUS_Default
			{
				get { return 1; }
			}
			public static uint INQUIRE_REG_STATUS_Increment
			{
				get { return 1; }
			}
			public static Byte INQUIRE_REG_STATUS_Precision
			{
				get { return 1; }
			}
			public static Boolean INQUIRE_REG_STATUS_ReadOnly
			{
				get { return true; }
			}
			public static uint INQUIRE_REG_STATUS_ArrayCount
			{
				get { return 0; }
			}
			public static string INQUIRE_REG_STATUS_Description
			{
				get { return "REG_STATUS"; }
			}

			public static uint INQUIRE_REG_STATUS_ParameterNumber
			{
				get { return 1; }
			}

			/// <summary>
			/// The MaxParameterSize values are summed by GetEPAPayloadLength.
			/// </summary>
			public static uint INQUIRE_REG_STATUS_MaxParameterSize
			{
				get { return 0;} 
			}

			public static uint INQUIRE_REG_STATUS_PropertyID
			{
				get { return 976; }
			}

			public static uint INQUIRE_ACTIVE_PARTIES_Max
			{
				get
				{
					return 0;
				}
			}
			public static uint INQUIRE_ACTIVE_PARTIES_Min
			{
				get
				{
					return 0;
				}
			}

			public static uint INQUIRE_ACTIVE_PARTIES_Default
			{
				get { return 1; }
			}
			public static uint INQUIRE_ACTIVE_PARTIES_Increment
			{
				get { return 1; }
			}
			public static Byte INQUIRE_ACTIVE_PARTIES_Precision
			{
				get { return 1; }
			}
			public static Boolean INQUIRE_ACTIVE_PARTIES_ReadOnly
			{
				get { return true; }
			}
			public static uint INQUIRE_ACTIVE_PARTIES_ArrayCount
			{
				get { return 0; }
			}
			public static string INQUIRE_ACTIVE_PARTIES_Description
			{
				get { return "ACTIVE_PARTIES"; }
			}

			public static uint INQUIRE_ACTIVE_PARTIES_ParameterNumber
			{
				get { return 2; }
			}

			public static uint INQUIRE_ACTIVE_PARTIES_MaxParameterSize
			{
				get { return 0;} 
			}

			public static uint INQUIRE_ACTIVE_PARTIES_PropertyID
			{
				get { return 977; }
			}

			public static uint INQUIRE_CFW_STATUS_Max
			{
				get
				{
					return 0;
				}
			}
			public static uint INQUIRE_CFW_STATUS_Min
			{
				get
				{
					return 0;
				}
			}

			public static uint INQUIRE_CFW_STATUS_Default
			{
				get { return 1; }
			}
			public static uint INQUIRE_CFW_STATUS_Increment
			{
				get { return 1; }
			}
			public static Byte INQUIRE_CFW_STATUS_Precision
			{
				get { return 1; }
			}
			public static Boolean INQUIRE_CFW_STATUS_ReadOnly
			{
				get { return true; }
			}
			public static uint INQUIRE_CFW_STATUS_ArrayCount
			{
				get { return 0; }
			}
			public static string INQUIRE_CFW_STATUS_Description
			{
				get { return "CFW_STATUS"; }
			}

			public static uint INQUIRE_CFW_STATUS_ParameterNumber
			{
				get { return 3; }
			}

			public static uint INQUIRE_CFW_STATUS_MaxParameterSize
			{
				get { return 0;} 
			}

			public static uint INQUIRE_CFW_STATUS_PropertyID
			{
				get { return 978; }
			}

			public static uint INQUIRE_DND_STATUS_Max
			{
				get
				{
					return 0;
				}
			}
			public static uint INQUIRE_DND_STATUS_Min
			{
				get
				{
					return 0;
				}
			}

			public static uint INQUIRE_DND_STATUS_Default
			{
				get { return 1; }
			}
			public static uint INQUIRE_DND_STATUS_Increment
			{
				get { return 1; }
			}
			public static Byte INQUIRE_DND_STATUS_Precision
			{
				get { return 1; }
			}
			public static Boolean INQUIRE_DND_STATUS_ReadOnly
			{
				get { return true; }
			}
			public static uint INQUIRE_DND_STATUS_ArrayCount
			{
				get { return 0; }
			}
			public static string INQUIRE_DND_STATUS_Description
			{
				get { return "DND_STATUS"; }
			}

			public static uint INQUIRE_DND_STATUS_ParameterNumber
			{
				get { return 4; }
			}

			public static uint INQUIRE_DND_STATUS_MaxParameterSize
			{
				get { return 0;} 
			}

			public static uint INQUIRE_DND_STATUS_PropertyID
			{
				get { return 979; }
			}

			/// <summary>
			/// ID bounds are numeric values rather than lengths: the setter clamps to them and
			/// IsValidID checks them.
			/// </summary>
			public static uint ID_Max
			{
				get
				{
					return 4294967040;
				}
			}
			public static uint ID_Min
			{
				get
				{
					return 0;
				}
			}

			public static uint ID_Default
			{
				get { return 0; }
			}
			/// <summary>
			/// IsValidID requires values to be multiples of this, and with 1 every value qualifies.
			/// </summary>
			public static uint ID_Increment
			{
				get { return 1; }
			}
			public static Byte ID_Precision
			{
				get { return 1; }
			}
			public static Boolean ID_ReadOnly
			{
				get { return false; }
			}
			public static uint ID_ArrayCount
			{
				get { return 0; }
			}
			public static string ID_Description
			{
				get { return ""; }
			}

			public static uint ID_ParameterNumber
			{
				get { return 0; }
			}

			public static uint ID_MaxParameterSize
			{
				get { return 0;} 
			}

			public static uint ID_PropertyID
			{
				get { return 1582; }
			}

			/// <summary>
			/// Label bounds are character lengths, checked by IsValidLabel.
			/// </summary>
			public static uint Label_Max
			{
				get
				{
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
				get { return 0; }
			}
			public static uint Label_Increment
			{
				get { return 1; }
			}
			public static Byte Label_Precision
			{
				get { return 1; }
			}
			public static Boolean Label_ReadOnly
			{
				get { return false; }
			}
			public static uint Label_ArrayCount
			{
				get { return 0; }
			}
			public static string Label_Description
			{
				get { return ""; }
			}

			public static uint Label_ParameterNumber
			{
				get { return 0; }
			}

			public static uint Label_MaxParameterSize
			{
				get { return 0;} 
			}

			public static uint Label_PropertyID
			{
				get { return 65538; }
			}

			#endregion

        //----------------------------------------------------------------------
        #region Methods

            //----------------------------------------------------------------------
            #region Value handling

            public virtual void SetDefaultValues()
            {
				// Assigns through the setters, so each default is validated and raises a
				// notification for any subscriber.
				INQUIRE_REG_STATUS = "";
				INQUIRE_ACTIVE_PARTIES = "";
				INQUIRE_CFW_STATUS = "";
				INQUIRE_DND_STATUS = "";
				ID = 0;
				Label = "";
            }

            /// <summary>
            /// Copies field by field through this object's setters, so the source's values still
            /// face validation and the ID clamp, and each change raises a notification; the source
            /// is only read.
            /// </summary>
            public void SetValues(CTIMP014UserAgentINQUIRE timp014useragentinquire)
            {
				this.INQUIRE_REG_STATUS = timp014useragentinquire.INQUIRE_REG_STATUS;
				this.INQUIRE_ACTIVE_PARTIES = timp014useragentinquire.INQUIRE_ACTIVE_PARTIES;
				this.INQUIRE_CFW_STATUS = timp014useragentinquire.INQUIRE_CFW_STATUS;
				this.INQUIRE_DND_STATUS = timp014useragentinquire.INQUIRE_DND_STATUS;
				this.ID = timp014useragentinquire.ID;
				this.Label = timp014useragentinquire.Label;
            }

            public override bool Equals(object other)
            {
				// Two instances are equal when all six fields match, with strings compared by
				// value; an object of another type, or null, gives false.
				if (other is CTIMP014UserAgentINQUIRE && 
				this._TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS == ((CTIMP014UserAgentINQUIRE)other)._TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS && 
				this._TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES == ((CTIMP014UserAgentINQUIRE)other)._TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES && 
				this._TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS == ((CTIMP014UserAgentINQUIRE)other)._TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS && 
				this._TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS == ((CTIMP014UserAgentINQUIRE)other)._TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS && 
				this._TIMP014UserAgentINQUIRE.ID == ((CTIMP014UserAgentINQUIRE)other)._TIMP014UserAgentINQUIRE.ID && 
				this._TIMP014UserAgentINQUIRE.Label == ((CTIMP014UserAgentINQUIRE)other)._TIMP014UserAgentINQUIRE.Label)
					return true;
				return false;
            }

            public override int GetHashCode()
            {
              return base.GetHashCode();
            }

            public virtual Boolean IsValid()
            {
				// The checks are joined with ||, so the result is true when any one field passes;
				// with the fields at their defaults, the first check already passes.
				if (IsValidINQUIRE_REG_STATUS(INQUIRE_REG_STATUS) || 
				IsValidINQUIRE_ACTIVE_PARTIES(INQUIRE_ACTIVE_PARTIES) || 
				IsValidINQUIRE_CFW_STATUS(INQUIRE_CFW_STATUS) || 
				IsValidINQUIRE_DND_STATUS(INQUIRE_DND_STATUS) || 
				IsValidID(ID) || 
				IsValidLabel(Label))
					return true;
                return false;
            }

            #endregion
            //------------------------------------------------------------------

			//------------------------------------------------------------------
			#region Packet Handling

			public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
			{
				Boolean success = true;
				// Stamps the payload with type 1579, the same type SetPayloadData requires before
				// it decodes anything.
				C1Packet.InitPayload(out payload, 1579, 2);

				try
				{
					//Convert the primary message data members to SPayload format.
					C1Packet.SPayload payload1 = C1Packet.CreateStringPayload(_TIMP014UserAgentINQUIRE.INQUIRE_REG_STATUS, 0);
					C1Packet.SPayload payload2 = C1Packet.CreateStringPayload(_TIMP014UserAgentINQUIRE.INQUIRE_ACTIVE_PARTIES, 0);
					C1Packet.SPayload payload3 = C1Packet.CreateStringPayload(_TIMP014UserAgentINQUIRE.INQUIRE_CFW_STATUS, 0);
					C1Packet.SPayload payload4 = C1Packet.CreateStringPayload(_TIMP014UserAgentINQUIRE.INQUIRE_DND_STATUS, 0);
					C1Packet.SPayload payload5 = C1Packet.CreateStringPayload(_TIMP014UserAgentINQUIRE.Label, 0);

					uint payloadPosition = 0;
					uint totalPayloadSize = 0;
					// The buffer size is the sum of the five string sub-payload lengths plus 4
					// bytes for ID. For example, sub-payload lengths of 10, 10, 10, 10 and 12 give
					// a 56-byte buffer.
					totalPayloadSize = payload1.Header.PayloadLength + payload2.Header.PayloadLength + payload3.Header.PayloadLength + payload4.Header.PayloadLength + 4 + payload5.Header.PayloadLength ;

					//Serialize all the data
					payload.Payload = new Byte [totalPayloadSize];
 
					//Serialize INQUIRE_REG_STATUS
					C1Packet.PayloadToByteArray(payload1).CopyTo(payload.Payload, payloadPosition);
					// Each piece starts where the previous one's PayloadLength ends, using the
					// same lengths summed into the total, so the pieces lie end to end in wire
					// order.
					payloadPosition += payload1.Header.PayloadLength;
					
					//Serialize INQUIRE_ACTIVE_PARTIES
					C1Packet.PayloadToByteArray(payload2).CopyTo(payload.Payload, payloadPosition);
					payloadPosition += payload2.Header.PayloadLength;
					
					//Serialize INQUIRE_CFW_STATUS
					C1Packet.PayloadToByteArray(payload3).CopyTo(payload.Payload, payloadPosition);
					payloadPosition += payload3.Header.PayloadLength;
					
					//Serialize INQUIRE_DND_STATUS
					C1Packet.PayloadToByteArray(payload4).CopyTo(payload.Payload, payloadPosition);
					payloadPosition += payload4.Header.PayloadLength;
					
					//Serialize ID
					BitConverter.GetBytes(_TIMP014UserAgentINQUIRE.ID).CopyTo(payload.Payload, payloadPosition);
					// ID is written as the four bytes BitConverter produces for a uint, in the
					// machine's byte order, with no sub-payload header around it.
					payloadPosition += 4;
					
					//Serialize Label
					C1Packet.PayloadToByteArray(payload5).CopyTo(payload.Payload, payloadPosition);
					payloadPosition += payload5.Header.PayloadLength;
					
					//Update the payload length
					C1Packet.CalculatePayloadLength(ref payload);
				}
				catch
				{
					// Any exception becomes a false result, and payload may then hold a partly
					// filled buffer, so callers must check the return value.
					success = false;
				}

				return success;
			}

			public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
			{
				Boolean success = true;

				// Only type 1579, the type GetPayloadData writes, is decoded; any other type
				// returns false and leaves the record untouched.
				if (payload.Header.PayloadType == 1579)
				{
					try
					{
						if (sendNotifications == false)
						{
							// Silences the per-field notifications from the setters below; the
							// flag is restored at the end or in the catch block.
							_SendNotification = false;
						}

						//Extract data from serialized payload
						uint currentPosition = 0;

						// ByteArrayToPayload advances currentPosition, so reads must follow the
						// exact order GetPayloadData wrote: four strings, then ID, then label.
						C1Packet.SPayload string_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPosition);

						//Extract the payload for string parameter INQUIRE_REG_STATUS
						INQUIRE_REG_STATUS = System.Text.Encoding.UTF8.GetString(string_payload.Payload); 

						C1Packet.SPayload string_payload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPosition);

						//Extract the payload for string parameter INQUIRE_ACTIVE_PARTIES
						INQUIRE_ACTIVE_PARTIES = System.Text.Encoding.UTF8.GetString(string_payload1.Payload); 

						C1Packet.SPayload string_payload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPosition);

						//Extract the payload for string parameter INQUIRE_CFW_STATUS
						INQUIRE_CFW_STATUS = System.Text.Encoding.UTF8.GetString(string_payload2.Payload); 

						C1Packet.SPayload string_payload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPosition);

						//Extract the payload for string parameter INQUIRE_DND_STATUS
						INQUIRE_DND_STATUS = System.Text.Encoding.UTF8.GetString(string_payload3.Payload); 

						// With isCopy true, the stored ID is kept and the incoming one is skipped.
						if (isCopy == false)
						{
						// A decoded ID still passes through the setter's clamp. If fewer than four
						// bytes remain, ToUInt32 throws and the method returns false.
						ID = BitConverter.ToUInt32(payload.Payload, (int)currentPosition);
						}

						// The cursor moves past the four ID bytes even when they are not read,
						// which keeps the label aligned.
						currentPosition += 4;

						C1Packet.SPayload string_payload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPosition);

						//Extract the payload for string parameter Label
						Label = System.Text.Encoding.UTF8.GetString(string_payload4.Payload); 

						if (sendNotifications == false)
						{
							_SendNotification = true;
							// Once all fields are set, one notification under the record's name
							// replaces the individual ones. With sendNotifications true, the
							// setters have already notified per field and nothing more is raised.
							OnPropertyChanged("TIMP014UserAgentINQUIRE");
						}
					}
					catch
					{
						// Notifications are re-enabled on failure, but fields decoded before the
						// exception keep their new values and no combined notification is raised.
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

			#endregion
			//------------------------------------------------------------------

			//------------------------------------------------------------------
			#region RoomR Handling

			public virtual void GetEPAConfigString(ref string configString)
			{
				// Builds the prefix "2,<ID>,", for example "2,7," for ID 7, and hands it to the
				// overload. In this class that overload has an empty body, so configString is left
				// as passed in.
				string configBeginning = string.Format("{0},{1},", (UInt16)2, ID);
				GetEPAConfigString(configBeginning, ref configString);
			}

			public virtual void GetEPAConfigString(string configBeginning, ref string configString)
			{ 
				
			}

			public virtual void GetEPAGroupConfigString(ref string configString)
			{
				// Overwrites configString with "2,<ID>", without the trailing comma that
				// GetEPAConfigString uses.
				configString = string.Format("{0},{1}", (UInt16)2, ID);
			}

			public virtual void GetEPAMacroString(string prefix, uint subBlockNumber,
				uint parameterNumber, ref string macrostring)
			{
				string prefix_new = string.Format("{0}{1},{2},", prefix, subBlockNumber, parameterNumber);
				// Only sub-block 2 is handled, and parameter numbers 1 to 4 match the
				// ParameterNumber constants of the status fields. Any other combination leaves
				// macrostring unchanged.
				if(subBlockNumber == 2)
				{
					switch(parameterNumber)
					{
						case 1:
							// The result is the given prefix, a comma and the value, so prefix "M"
							// and value "X" give "M,X".
							macrostring = string.Format("{0},{1}", prefix, INQUIRE_REG_STATUS);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, INQUIRE_ACTIVE_PARTIES);
							break;
						case 3:
							macrostring = string.Format("{0},{1}", prefix, INQUIRE_CFW_STATUS);
							break;
						case 4:
							macrostring = string.Format("{0},{1}", prefix, INQUIRE_DND_STATUS);
							break;
						default:
							break;
					}
				}
			}

			public virtual void GetEPAPayloadLength(ref string payloadLength)
			{
				uint payloadlength1 = INQUIRE_REG_STATUS_MaxParameterSize;
				uint payloadlength2 = INQUIRE_ACTIVE_PARTIES_MaxParameterSize;
				uint payloadlength3 = INQUIRE_CFW_STATUS_MaxParameterSize;
				uint payloadlength4 = INQUIRE_DND_STATUS_MaxParameterSize;
				uint payloadlength5 = ID_MaxParameterSize;

				// ID's size is included but Label's is not; since every MaxParameterSize here is
				// 0, the text produced is "0".
				uint totalpayloadlength = payloadlength1 + payloadlength2 + payloadlength3 + payloadlength4 + payloadlength5;
				payloadLength = string.Format("{0}", totalpayloadlength);
			}

			public virtual void GetEPACommandPayload(ref string payload)
			{
				// Appends the four status strings to what payload already holds, with no
				// separators; ID and Label are not added.
				payload = payload + INQUIRE_REG_STATUS;
				payload = payload + INQUIRE_ACTIVE_PARTIES;
				payload = payload + INQUIRE_CFW_STATUS;
				payload = payload + INQUIRE_DND_STATUS;
			}

			public virtual void SetEPACommandPayload(string payload)
			{
			}

			#endregion
			//------------------------------------------------------------------

			#region Validity
		protected Boolean IsValidINQUIRE_REG_STATUS(string inquire_reg_status)
		{
			Boolean valid = true;

			// Rejects null, then checks the length against the field's Min and Max. The other
			// string validators follow the same pattern with their own bounds.
			if((inquire_reg_status == null) ||
				(inquire_reg_status.Length < INQUIRE_REG_STATUS_Min) ||
				(inquire_reg_status.Length > INQUIRE_REG_STATUS_Max))
			{
				valid = false;
			}

			return valid;
		}

		protected Boolean IsValidINQUIRE_ACTIVE_PARTIES(string inquire_active_parties)
		{
			Boolean valid = true;

			if((inquire_active_parties == null) ||
				(inquire_active_parties.Length < INQUIRE_ACTIVE_PARTIES_Min) ||
				(inquire_active_parties.Length > INQUIRE_ACTIVE_PARTIES_Max))
			{
				valid = false;
			}

			return valid;
		}

		protected Boolean IsValidINQUIRE_CFW_STATUS(string inquire_cfw_status)
		{
			Boolean valid = true;

			if((inquire_cfw_status == null) ||
				(inquire_cfw_status.Length < INQUIRE_CFW_STATUS_Min) ||
				(inquire_cfw_status.Length > INQUIRE_CFW_STATUS_Max))
			{
				valid = false;
			}

			return valid;
		}

		protected Boolean IsValidINQUIRE_DND_STATUS(string inquire_dnd_status)
		{
			Boolean valid = true;

			if((inquire_dnd_status == null) ||
				(inquire_dnd_status.Length < INQUIRE_DND_STATUS_Min) ||
				(inquire_dnd_status.Length > INQUIRE_DND_STATUS_Max))
			{
				valid = false;
			}

			return valid;
		}

		protected Boolean IsValidID(uint id)
		{
			Boolean valid = true;

			// The range test comes first. The increment test exempts ID_Max, so the top value
			// stays valid even when it is not a multiple of the increment.
			if((id < ID_Min) ||(id > ID_Max))
			{
				valid = false;
			}
			else if((id % ID_Increment != 0) && (id != ID_Max))
			{
				valid = false;
			}

			return valid;
		}

		protected Boolean IsValidLabel(string label)
		{
			Boolean valid = true;

			if((label == null) ||
				(label.Length < Label_Min) ||
				(label.Length > Label_Max))
			{
				valid = false;
			}

			return valid;
		}

			#endregion

			#region Notification
			public virtual event PropertyChangedEventHandler PropertyChanged;
			protected virtual void OnPropertyChanged(string name)
			{
				// Raises the event only when someone has subscribed and SetPayloadData has not
				// suppressed notifications.
				if(PropertyChanged != null && _SendNotification == true)
				{
					PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
				}
			}
			#endregion

        #endregion
        //----------------------------------------------------------------------
	}
}

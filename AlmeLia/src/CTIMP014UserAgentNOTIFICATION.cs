/*
 * Holds a notification record of seven strings, an ID and a label, and converts it between three
 * forms. The first form is validated properties that raise PropertyChanged. The second is a binary
 * payload of type 1581, built and read through C1Packet. The third is comma-separated EPA config,
 * macro and command text. All values live in one private struct: every public setter validates
 * before writing and then notifies, while Equals, IsValid and GetPayloadData read the struct
 * directly. The binary layout is seven string sub-payloads, a 4-byte ID, then the label, and
 * GetPayloadData and SetPayloadData must keep that order in step.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
namespace AlmeLia
{
	/// <summary>
	/// Implements INotifyPropertyChanged so listeners see each accepted change; a rejected value
	/// changes nothing and raises no event.
	/// </summary>
	public class CTIMP014UserAgentNOTIFICATION : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property; getters return these fields unchanged, and the
		/// payload, Equals and IsValid code reads them without going through the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct STIMP014UserAgentNOTIFICATION
		{
			public string NOTIFICATION_STATE_CHANGE;
			public string NOTIFICATION_INDICATION;
			public string NOTIFICATION_MESSAGE;
			public string NOTIFICATION_ERROR;
			public string NOTIFICATION_REG_FAILED;
			public string NOTIFICATION_REG_SUCCEED;
			public string NOTIFICATION_UNREG_SUCCEED;
			public uint ID;
			public string Label;
		}
		/// <summary>
		/// Single value-type instance; its members are assigned in place through this field, so
		/// there is no separate copy to keep in sync.
		/// </summary>
		private CTIMP014UserAgentNOTIFICATION.STIMP014UserAgentNOTIFICATION _TIMP014UserAgentNOTIFICATION;
		/// <summary>
		/// When false, OnPropertyChanged raises nothing; SetPayloadData clears it to batch a decode
		/// into one event and sets it back to true when the decode finishes or fails.
		/// </summary>
		private bool _SendNotification = true;
		public string NOTIFICATION_STATE_CHANGE
		{
			get
			{
				return this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_STATE_CHANGE;
			}
			set
			{
				string text = value;
				// A value that fails IsValidNOTIFICATION_STATE_CHANGE is dropped silently: the old
				// value stays and no event fires. That check passes only the empty string, so any
				// non-empty text assigned here is ignored.
				if (!this.IsValidNOTIFICATION_STATE_CHANGE(text))
				{
					return;
				}
				this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_STATE_CHANGE = text;
				this.OnPropertyChanged("NOTIFICATION_STATE_CHANGE");
			}
		}
		public string NOTIFICATION_INDICATION
		{
			get
			{
				return this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_INDICATION;
			}
			set
			{
				string text = value;
				// Same guard as the other notification strings: only an empty string passes,
				// anything else leaves the field unchanged and raises no event.
				if (!this.IsValidNOTIFICATION_INDICATION(text))
				{
					return;
				}
				this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_INDICATION = text;
				this.OnPropertyChanged("NOTIFICATION_INDICATION");
			}
		}
		public string NOTIFICATION_MESSAGE
		{
			get
			{
				return this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_MESSAGE;
			}
			set
			{
				string text = value;
				// Rejected values return early, so OnPropertyChanged is reached only when the
				// field was actually written.
				if (!this.IsValidNOTIFICATION_MESSAGE(text))
				{
					return;
				}
				this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_MESSAGE = text;
				this.OnPropertyChanged("NOTIFICATION_MESSAGE");
			}
		}
		public string NOTIFICATION_ERROR
		{
			get
			{
				return this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_ERROR;
			}
			set
			{
				string text = value;
				// Same empty-only rule as the other notification strings; null is rejected too.
				if (!this.IsValidNOTIFICATION_ERROR(text))
				{
					return;
				}
				this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_ERROR = text;
				this.OnPropertyChanged("NOTIFICATION_ERROR");
			}
		}
		public string NOTIFICATION_REG_FAILED
		{
			get
			{
				return this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_FAILED;
			}
			set
			{
				string text = value;
				// Validation happens before assignment, so the struct never receives a value its
				// validator refuses.
				if (!this.IsValidNOTIFICATION_REG_FAILED(text))
				{
					return;
				}
				this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_FAILED = text;
				this.OnPropertyChanged("NOTIFICATION_REG_FAILED");
			}
		}
		public string NOTIFICATION_REG_SUCCEED
		{
			get
			{
				return this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_SUCCEED;
			}
			set
			{
				string text = value;
				// Same guard pattern; a rejected value keeps the previous string and raises no
				// event.
				if (!this.IsValidNOTIFICATION_REG_SUCCEED(text))
				{
					return;
				}
				this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_SUCCEED = text;
				this.OnPropertyChanged("NOTIFICATION_REG_SUCCEED");
			}
		}
		public string NOTIFICATION_UNREG_SUCCEED
		{
			get
			{
				return this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED;
			}
			set
			{
				string text = value;
				// Same guard pattern as the six strings above.
				if (!this.IsValidNOTIFICATION_UNREG_SUCCEED(text))
				{
					return;
				}
				this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED = text;
				this.OnPropertyChanged("NOTIFICATION_UNREG_SUCCEED");
			}
		}
		public uint ID
		{
			get
			{
				return this._TIMP014UserAgentNOTIFICATION.ID;
			}
			set
			{
				uint num = value;
				// Values above ID_Max are clamped rather than rejected, so 4294967295 becomes
				// 4294967040, which the validator below then accepts.
				if (num > 4294967040u)
				{
					num = 4294967040u;
				}
				if (num < 0u)
				{
					num = 0u;
				}
				// With the value clamped into 0..4294967040, IsValidID passes, so every ID
				// assignment stores the value and raises an event.
				if (!this.IsValidID(num))
				{
					return;
				}
				this._TIMP014UserAgentNOTIFICATION.ID = num;
				this.OnPropertyChanged("ID");
			}
		}
		public string Label
		{
			get
			{
				return this._TIMP014UserAgentNOTIFICATION.Label;
			}
			set
			{
				string text = value;
				// Label accepts non-null strings of up to 255 characters, the Label_Max value.
				// Null or a 256-character string leaves the label unchanged.
				if (!this.IsValidLabel(text))
				{
					return;
				}
				this._TIMP014UserAgentNOTIFICATION.Label = text;
				this.OnPropertyChanged("Label");
			}
		}
		/// <summary>
		/// Constant metadata for NOTIFICATION_STATE_CHANGE; this class's setter and validator do
		/// not read these getters, their limits are hard-coded there.
		/// </summary>
		public static uint NOTIFICATION_STATE_CHANGE_Max
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_STATE_CHANGE_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_STATE_CHANGE_Default
		{
			get
			{
				return 1u;
			}
		}
		public static uint NOTIFICATION_STATE_CHANGE_Increment
		{
			get
			{
				return 1u;
			}
		}
		public static byte NOTIFICATION_STATE_CHANGE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool NOTIFICATION_STATE_CHANGE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint NOTIFICATION_STATE_CHANGE_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string NOTIFICATION_STATE_CHANGE_Description
		{
			get
			{
				return "STATE_CHANGE";
			}
		}
		/// <summary>
		/// ParameterNumber 1 is the number GetEPAConfigString writes for this string and the case
		/// GetEPAMacroString matches for it.
		/// </summary>
		public static uint NOTIFICATION_STATE_CHANGE_ParameterNumber
		{
			get
			{
				return 1u;
			}
		}
		public static uint NOTIFICATION_STATE_CHANGE_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_STATE_CHANGE_PropertyID
		{
			get
			{
				return 984u;
			}
		}
		/// <summary>
		/// Metadata for NOTIFICATION_INDICATION, same layout as above.
		/// </summary>
		public static uint NOTIFICATION_INDICATION_Max
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_INDICATION_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_INDICATION_Default
		{
			get
			{
				return 1u;
			}
		}
		public static uint NOTIFICATION_INDICATION_Increment
		{
			get
			{
				return 1u;
			}
		}
		public static byte NOTIFICATION_INDICATION_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool NOTIFICATION_INDICATION_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint NOTIFICATION_INDICATION_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string NOTIFICATION_INDICATION_Description
		{
			get
			{
				return "INDICATION";
			}
		}
		public static uint NOTIFICATION_INDICATION_ParameterNumber
		{
			get
			{
				return 2u;
			}
		}
		public static uint NOTIFICATION_INDICATION_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_INDICATION_PropertyID
		{
			get
			{
				return 985u;
			}
		}
		/// <summary>
		/// Metadata for NOTIFICATION_MESSAGE; ParameterNumber 3 pairs with EPA parameter 3.
		/// </summary>
		public static uint NOTIFICATION_MESSAGE_Max
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_MESSAGE_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_MESSAGE_Default
		{
			get
			{
				return 1u;
			}
		}
		public static uint NOTIFICATION_MESSAGE_Increment
		{
			get
			{
				return 1u;
			}
		}
		public static byte NOTIFICATION_MESSAGE_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool NOTIFICATION_MESSAGE_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint NOTIFICATION_MESSAGE_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string NOTIFICATION_MESSAGE_Description
		{
			get
			{
				return "MESSAGE";
			}
		}
		public static uint NOTIFICATION_MESSAGE_ParameterNumber
		{
			get
			{
				return 3u;
			}
		}
		public static uint NOTIFICATION_MESSAGE_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_MESSAGE_PropertyID
		{
			get
			{
				return 986u;
			}
		}
		/// <summary>
		/// Metadata for NOTIFICATION_ERROR; ParameterNumber 4 pairs with EPA parameter 4.
		/// </summary>
		public static uint NOTIFICATION_ERROR_Max
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_ERROR_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_ERROR_Default
		{
			get
			{
				return 1u;
			}
		}
		public static uint NOTIFICATION_ERROR_Increment
		{
			get
			{
				return 1u;
			}
		}
		public static byte NOTIFICATION_ERROR_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool NOTIFICATION_ERROR_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint NOTIFICATION_ERROR_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string NOTIFICATION_ERROR_Description
		{
			get
			{
				return "ERROR";
			}
		}
		public static uint NOTIFICATION_ERROR_ParameterNumber
		{
			get
			{
				return 4u;
			}
		}
		public static uint NOTIFICATION_ERROR_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_ERROR_PropertyID
		{
			get
			{
				return 987u;
			}
		}
		/// <summary>
		/// Metadata for NOTIFICATION_REG_FAILED; ParameterNumber 5 pairs with EPA parameter 5.
		/// </summary>
		public static uint NOTIFICATION_REG_FAILED_Max
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_REG_FAILED_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_REG_FAILED_Default
		{
			get
			{
				return 1u;
			}
		}
		public static uint NOTIFICATION_REG_FAILED_Increment
		{
			get
			{
				return 1u;
			}
		}
		public static byte NOTIFICATION_REG_FAILED_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool NOTIFICATION_REG_FAILED_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint NOTIFICATION_REG_FAILED_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string NOTIFICATION_REG_FAILED_Description
		{
			get
			{
				return "REG_FAILED";
			}
		}
		public static uint NOTIFICATION_REG_FAILED_ParameterNumber
		{
			get
			{
				return 5u;
			}
		}
		public static uint NOTIFICATION_REG_FAILED_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_REG_FAILED_PropertyID
		{
			get
			{
				return 988u;
			}
		}
		/// <summary>
		/// Metadata for NOTIFICATION_REG_SUCCEED; ParameterNumber 6 pairs with EPA parameter 6.
		/// </summary>
		public static uint NOTIFICATION_REG_SUCCEED_Max
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_REG_SUCCEED_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_REG_SUCCEED_Default
		{
			get
			{
				return 1u;
			}
		}
		public static uint NOTIFICATION_REG_SUCCEED_Increment
		{
			get
			{
				return 1u;
			}
		}
		public static byte NOTIFICATION_REG_SUCCEED_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool NOTIFICATION_REG_SUCCEED_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint NOTIFICATION_REG_SUCCEED_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string NOTIFICATION_REG_SUCCEED_Description
		{
			get
			{
				return "REG_SUCCEED";
			}
		}
		public static uint NOTIFICATION_REG_SUCCEED_ParameterNumber
		{
			get
			{
				return 6u;
			}
		}
		public static uint NOTIFICATION_REG_SUCCEED_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_REG_SUCCEED_PropertyID
		{
			get
			{
				return 989u;
			}
		}
		/// <summary>
		/// Metadata for NOTIFICATION_UNREG_SUCCEED; ParameterNumber 7 pairs with EPA parameter 7.
		/// </summary>
		public static uint NOTIFICATION_UNREG_SUCCEED_Max
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_UNREG_SUCCEED_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_UNREG_SUCCEED_Default
		{
			get
			{
				return 1u;
			}
		}
		public static uint NOTIFICATION_UNREG_SUCCEED_Increment
		{
			get
			{
				return 1u;
			}
		}
		public static byte NOTIFICATION_UNREG_SUCCEED_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool NOTIFICATION_UNREG_SUCCEED_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint NOTIFICATION_UNREG_SUCCEED_ArrayCount
		{
			get
			{
				return 0u;
			}
		}
		public static string NOTIFICATION_UNREG_SUCCEED_Description
		{
			get
			{
				return "UNREG_SUCCEED";
			}
		}
		public static uint NOTIFICATION_UNREG_SUCCEED_ParameterNumber
		{
			get
			{
				return 7u;
			}
		}
		public static uint NOTIFICATION_UNREG_SUCCEED_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint NOTIFICATION_UNREG_SUCCEED_PropertyID
		{
			get
			{
				return 990u;
			}
		}
		/// <summary>
		/// ID_Max equals the clamp limit in the ID setter and the upper bound in IsValidID.
		/// </summary>
		public static uint ID_Max
		{
			get
			{
				return 4294967040u;
			}
		}
		public static uint ID_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_Default
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_Increment
		{
			get
			{
				return 1u;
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
				return 0u;
			}
		}
		public static string ID_Description
		{
			get
			{
				return "";
			}
		}
		/// <summary>
		/// ID and Label carry ParameterNumber 0, and neither is written as an EPA parameter line;
		/// the ID appears only in the row prefix and group string.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 1582u;
			}
		}
		/// <summary>
		/// Label_Max 255 is the same length limit IsValidLabel enforces.
		/// </summary>
		public static uint Label_Max
		{
			get
			{
				return 255u;
			}
		}
		public static uint Label_Min
		{
			get
			{
				return 0u;
			}
		}
		public static uint Label_Default
		{
			get
			{
				return 0u;
			}
		}
		public static uint Label_Increment
		{
			get
			{
				return 1u;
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
				return 0u;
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
				return 0u;
			}
		}
		public static uint Label_MaxParameterSize
		{
			get
			{
				return 0u;
			}
		}
		public static uint Label_PropertyID
		{
			get
			{
				return 65538u;
			}
		}
		/// <summary>
		/// Strings are set to empty directly before SetDefaultValues, so every string field starts
		/// non-null whatever the validators accept. No handler can be attached yet, so the defaults
		/// raise no events.
		/// </summary>
		public CTIMP014UserAgentNOTIFICATION()
		{
			this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_STATE_CHANGE = string.Empty;
			this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_INDICATION = string.Empty;
			this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_MESSAGE = string.Empty;
			this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_ERROR = string.Empty;
			this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_FAILED = string.Empty;
			this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_SUCCEED = string.Empty;
			this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED = string.Empty;
			this._TIMP014UserAgentNOTIFICATION.Label = string.Empty;
			this.SetDefaultValues();
		}
		/// <summary>
		/// Defaults are applied first by this(), then SetValues copies through the public setters,
		/// so copied values pass the same validation. A null source throws when its first property
		/// is read.
		/// </summary>
		public CTIMP014UserAgentNOTIFICATION(CTIMP014UserAgentNOTIFICATION timp014useragentnotification) : this()
		{
			this.SetValues(timp014useragentnotification);
		}
		~CTIMP014UserAgentNOTIFICATION()
		{
		}
		/// <summary>
		/// Resets through the setters, so attached listeners get one event per field; every default
		/// here is an empty string or 0, which each validator accepts.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.NOTIFICATION_STATE_CHANGE = "";
			this.NOTIFICATION_INDICATION = "";
			this.NOTIFICATION_MESSAGE = "";
			this.NOTIFICATION_ERROR = "";
			this.NOTIFICATION_REG_FAILED = "";
			this.NOTIFICATION_REG_SUCCEED = "";
			this.NOTIFICATION_UNREG_SUCCEED = "";
			this.ID = 0u;
			this.Label = "";
		}
		/// <summary>
		/// Copies field by field through the setters, in declaration order; any value this
		/// instance's validators reject is skipped, leaving the current value in place.
		/// </summary>
		public void SetValues(CTIMP014UserAgentNOTIFICATION timp014useragentnotification)
		{
			this.NOTIFICATION_STATE_CHANGE = timp014useragentnotification.NOTIFICATION_STATE_CHANGE;
			this.NOTIFICATION_INDICATION = timp014useragentnotification.NOTIFICATION_INDICATION;
			this.NOTIFICATION_MESSAGE = timp014useragentnotification.NOTIFICATION_MESSAGE;
			this.NOTIFICATION_ERROR = timp014useragentnotification.NOTIFICATION_ERROR;
			this.NOTIFICATION_REG_FAILED = timp014useragentnotification.NOTIFICATION_REG_FAILED;
			this.NOTIFICATION_REG_SUCCEED = timp014useragentnotification.NOTIFICATION_REG_SUCCEED;
			this.NOTIFICATION_UNREG_SUCCEED = timp014useragentnotification.NOTIFICATION_UNREG_SUCCEED;
			this.ID = timp014useragentnotification.ID;
			this.Label = timp014useragentnotification.Label;
		}
		/// <summary>
		/// Compares all nine stored fields, with ordinal string equality for the text; null or an
		/// object of another type returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP014UserAgentNOTIFICATION && this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_STATE_CHANGE == ((CTIMP014UserAgentNOTIFICATION)other)._TIMP014UserAgentNOTIFICATION.NOTIFICATION_STATE_CHANGE && this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_INDICATION == ((CTIMP014UserAgentNOTIFICATION)other)._TIMP014UserAgentNOTIFICATION.NOTIFICATION_INDICATION && this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_MESSAGE == ((CTIMP014UserAgentNOTIFICATION)other)._TIMP014UserAgentNOTIFICATION.NOTIFICATION_MESSAGE && this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_ERROR == ((CTIMP014UserAgentNOTIFICATION)other)._TIMP014UserAgentNOTIFICATION.NOTIFICATION_ERROR && this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_FAILED == ((CTIMP014UserAgentNOTIFICATION)other)._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_FAILED && this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_SUCCEED == ((CTIMP014UserAgentNOTIFICATION)other)._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_SUCCEED && this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED == ((CTIMP014UserAgentNOTIFICATION)other)._TIMP014UserAgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED && this._TIMP014UserAgentNOTIFICATION.ID == ((CTIMP014UserAgentNOTIFICATION)other)._TIMP014UserAgentNOTIFICATION.ID && this._TIMP014UserAgentNOTIFICATION.Label == ((CTIMP014UserAgentNOTIFICATION)other)._TIMP014UserAgentNOTIFICATION.Label;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Returns true as soon as any single field passes its validator, checking in declaration
		/// order; with default values the first check already succeeds.
		/// </summary>
		public virtual bool IsValid()
		{
			return this.IsValidNOTIFICATION_STATE_CHANGE(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_STATE_CHANGE) || this.IsValidNOTIFICATION_INDICATION(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_INDICATION) || this.IsValidNOTIFICATION_MESSAGE(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_MESSAGE) || this.IsValidNOTIFICATION_ERROR(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_ERROR) || this.IsValidNOTIFICATION_REG_FAILED(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_FAILED) || this.IsValidNOTIFICATION_REG_SUCCEED(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_SUCCEED) || this.IsValidNOTIFICATION_UNREG_SUCCEED(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED) || this.IsValidID(this._TIMP014UserAgentNOTIFICATION.ID) || this.IsValidLabel(this._TIMP014UserAgentNOTIFICATION.Label);
		}
		/// <summary>
		/// Serialises the record into a payload of type 1581. Each string becomes its own C1Packet
		/// sub-payload, and its header PayloadLength gives both its share of the buffer and how far
		/// the write offset moves.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			C1Packet.InitPayload(out payload, 1581, 2);
			try
			{
				C1Packet.SPayload sPayload = C1Packet.CreateStringPayload(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_STATE_CHANGE, 0);
				C1Packet.SPayload sPayload2 = C1Packet.CreateStringPayload(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_INDICATION, 0);
				C1Packet.SPayload sPayload3 = C1Packet.CreateStringPayload(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_MESSAGE, 0);
				C1Packet.SPayload sPayload4 = C1Packet.CreateStringPayload(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_ERROR, 0);
				C1Packet.SPayload sPayload5 = C1Packet.CreateStringPayload(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_FAILED, 0);
				C1Packet.SPayload sPayload6 = C1Packet.CreateStringPayload(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_SUCCEED, 0);
				C1Packet.SPayload sPayload7 = C1Packet.CreateStringPayload(this._TIMP014UserAgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED, 0);
				C1Packet.SPayload sPayload8 = C1Packet.CreateStringPayload(this._TIMP014UserAgentNOTIFICATION.Label, 0);
				uint index = 0u;
				// Buffer size is the eight string sub-payload lengths plus 4 for the ID. The
				// copies below must follow this exact order and these lengths for every piece to
				// land inside the buffer without gaps.
				uint payloadLength = sPayload.Header.PayloadLength + sPayload2.Header.PayloadLength + sPayload3.Header.PayloadLength + sPayload4.Header.PayloadLength + sPayload5.Header.PayloadLength + sPayload6.Header.PayloadLength + sPayload7.Header.PayloadLength + 4u + sPayload8.Header.PayloadLength;
				payload.Payload = new byte[payloadLength];
				C1Packet.PayloadToByteArray(sPayload).CopyTo(payload.Payload, index);
				index += sPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(sPayload2).CopyTo(payload.Payload, index);
				index += sPayload2.Header.PayloadLength;
				C1Packet.PayloadToByteArray(sPayload3).CopyTo(payload.Payload, index);
				index += sPayload3.Header.PayloadLength;
				C1Packet.PayloadToByteArray(sPayload4).CopyTo(payload.Payload, index);
				index += sPayload4.Header.PayloadLength;
				C1Packet.PayloadToByteArray(sPayload5).CopyTo(payload.Payload, index);
				index += sPayload5.Header.PayloadLength;
				C1Packet.PayloadToByteArray(sPayload6).CopyTo(payload.Payload, index);
				index += sPayload6.Header.PayloadLength;
				C1Packet.PayloadToByteArray(sPayload7).CopyTo(payload.Payload, index);
				index += sPayload7.Header.PayloadLength;
				// BitConverter writes the ID in the machine's byte order, the same order
				// BitConverter.ToUInt32 uses when SetPayloadData reads it back.
				BitConverter.GetBytes(this._TIMP014UserAgentNOTIFICATION.ID).CopyTo(payload.Payload, index);
				index += 4u;
				C1Packet.PayloadToByteArray(sPayload8).CopyTo(payload.Payload, index);
				index += sPayload8.Header.PayloadLength;
				// Runs after the buffer is fully written so the outer payload's length is computed
				// from the finished content.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception from C1Packet or the copies turns into a false result instead of
				// propagating; payload keeps whatever was set before the failure.
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Decodes a payload of type 1581 in the order GetPayloadData writes it; any other type
		/// returns false without touching the object.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			if (payload.Header.PayloadType == 1581)
			{
				try
				{
					// With sendNotifications false, per-field events are suppressed and a single
					// event named TIMP014UserAgentNOTIFICATION is raised after the last field.
					if (!sendNotifications)
					{
						this._SendNotification = false;
					}
					// num is the shared read offset; each ByteArrayToPayload call takes it by ref
					// and moves it past the sub-payload it reads, so the calls must stay in this
					// order.
					uint num = 0u;
					C1Packet.SPayload sPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
					// Decoded text goes through the setters, so a value the validator rejects is
					// dropped and the field keeps its previous content.
					this.NOTIFICATION_STATE_CHANGE = Encoding.UTF8.GetString(sPayload.Payload);
					C1Packet.SPayload sPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
					this.NOTIFICATION_INDICATION = Encoding.UTF8.GetString(sPayload2.Payload);
					C1Packet.SPayload sPayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
					this.NOTIFICATION_MESSAGE = Encoding.UTF8.GetString(sPayload3.Payload);
					C1Packet.SPayload sPayload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
					this.NOTIFICATION_ERROR = Encoding.UTF8.GetString(sPayload4.Payload);
					C1Packet.SPayload sPayload5 = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
					this.NOTIFICATION_REG_FAILED = Encoding.UTF8.GetString(sPayload5.Payload);
					C1Packet.SPayload sPayload6 = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
					this.NOTIFICATION_REG_SUCCEED = Encoding.UTF8.GetString(sPayload6.Payload);
					C1Packet.SPayload sPayload7 = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
					this.NOTIFICATION_UNREG_SUCCEED = Encoding.UTF8.GetString(sPayload7.Payload);
					// With isCopy true the ID bytes are skipped and this object keeps its own ID,
					// but the offset still advances by 4 so the label is read from the right
					// place.
					if (!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)num);
					}
					num += 4u;
					C1Packet.SPayload sPayload8 = C1Packet.ByteArrayToPayload(payload.Payload, ref num);
					this.Label = Encoding.UTF8.GetString(sPayload8.Payload);
					if (!sendNotifications)
					{
						this._SendNotification = true;
						this.OnPropertyChanged("TIMP014UserAgentNOTIFICATION");
					}
				}
				catch
				{
					// Restores notifications on failure. Fields decoded before the exception keep
					// their new values, and no combined event is raised.
					_SendNotification = true;
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the row prefix from sub-block 4 and the ID, so ID 7 gives "4,7,", then hands
			// it to the overload that appends the parameter lines.
			string configBeginning = string.Format("{0},{1},", (ushort)4, this.ID);
			this.GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends rather than replaces: one line per notification string as prefix, 4,
			// parameter number 1 to 7, value, CRLF. With prefix "4,7," and an empty state-change
			// string the first line is "4,7,4,1," plus CRLF.
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				(ushort)4,
				(ushort)1,
				this.NOTIFICATION_STATE_CHANGE
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				(ushort)4,
				(ushort)2,
				this.NOTIFICATION_INDICATION
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				(ushort)4,
				(ushort)3,
				this.NOTIFICATION_MESSAGE
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				(ushort)4,
				(ushort)4,
				this.NOTIFICATION_ERROR
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				(ushort)4,
				(ushort)5,
				this.NOTIFICATION_REG_FAILED
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				(ushort)4,
				(ushort)6,
				this.NOTIFICATION_REG_SUCCEED
			});
			configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
			{
				configBeginning,
				(ushort)4,
				(ushort)7,
				this.NOTIFICATION_UNREG_SUCCEED
			});
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString this overwrites configString rather than appending, giving
			// "4,7" for ID 7.
			configString = string.Format("{0},{1}", (ushort)4, this.ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 4 is handled. Within it, parameter numbers 1 to 7 select a string and
			// produce "prefix,value"; any other sub-block or parameter number leaves macrostring
			// as passed in.
			if (subBlockNumber != 4u)
			{
				return;
			}
			switch (parameterNumber)
			{
			case 1u:
				macrostring = string.Format("{0},{1}", prefix, this.NOTIFICATION_STATE_CHANGE);
				return;
			case 2u:
				macrostring = string.Format("{0},{1}", prefix, this.NOTIFICATION_INDICATION);
				return;
			case 3u:
				macrostring = string.Format("{0},{1}", prefix, this.NOTIFICATION_MESSAGE);
				return;
			case 4u:
				macrostring = string.Format("{0},{1}", prefix, this.NOTIFICATION_ERROR);
				return;
			case 5u:
				macrostring = string.Format("{0},{1}", prefix, this.NOTIFICATION_REG_FAILED);
				return;
			case 6u:
				macrostring = string.Format("{0},{1}", prefix, this.NOTIFICATION_REG_SUCCEED);
				return;
			case 7u:
				macrostring = string.Format("{0},{1}", prefix, this.NOTIFICATION_UNREG_SUCCEED);
				return;
			default:
				return;
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the MaxParameterSize metadata of the notification strings and ID; each is 0
			// here, so the result string is "0".
			uint num = CTIMP014UserAgentNOTIFICATION.NOTIFICATION_STATE_CHANGE_MaxParameterSize + CTIMP014UserAgentNOTIFICATION.NOTIFICATION_INDICATION_MaxParameterSize + CTIMP014UserAgentNOTIFICATION.NOTIFICATION_MESSAGE_MaxParameterSize + CTIMP014UserAgentNOTIFICATION.NOTIFICATION_ERROR_MaxParameterSize + CTIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_FAILED_MaxParameterSize + CTIMP014UserAgentNOTIFICATION.NOTIFICATION_REG_SUCCEED_MaxParameterSize + CTIMP014UserAgentNOTIFICATION.NOTIFICATION_UNREG_SUCCEED_MaxParameterSize + CTIMP014UserAgentNOTIFICATION.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", num);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the seven strings back to back with no separators or length markers, so
			// value boundaries can't be recovered from the result alone.
			payload += this.NOTIFICATION_STATE_CHANGE;
			payload += this.NOTIFICATION_INDICATION;
			payload += this.NOTIFICATION_MESSAGE;
			payload += this.NOTIFICATION_ERROR;
			payload += this.NOTIFICATION_REG_FAILED;
			payload += this.NOTIFICATION_REG_SUCCEED;
			payload += this.NOTIFICATION_UNREG_SUCCEED;
		}
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		protected bool IsValidNOTIFICATION_STATE_CHANGE(string notification_state_change)
		{
			bool result = true;
			// Fails on null or on any length above 0, so only the empty string passes; the six
			// validators below apply the same rule.
			if (notification_state_change == null || (long)notification_state_change.Length < 0L || (long)notification_state_change.Length > 0L)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidNOTIFICATION_INDICATION(string notification_indication)
		{
			bool result = true;
			if (notification_indication == null || (long)notification_indication.Length < 0L || (long)notification_indication.Length > 0L)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidNOTIFICATION_MESSAGE(string notification_message)
		{
			bool result = true;
			if (notification_message == null || (long)notification_message.Length < 0L || (long)notification_message.Length > 0L)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidNOTIFICATION_ERROR(string notification_error)
		{
			bool result = true;
			if (notification_error == null || (long)notification_error.Length < 0L || (long)notification_error.Length > 0L)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidNOTIFICATION_REG_FAILED(string notification_reg_failed)
		{
			bool result = true;
			if (notification_reg_failed == null || (long)notification_reg_failed.Length < 0L || (long)notification_reg_failed.Length > 0L)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidNOTIFICATION_REG_SUCCEED(string notification_reg_succeed)
		{
			bool result = true;
			if (notification_reg_succeed == null || (long)notification_reg_succeed.Length < 0L || (long)notification_reg_succeed.Length > 0L)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidNOTIFICATION_UNREG_SUCCEED(string notification_unreg_succeed)
		{
			bool result = true;
			if (notification_unreg_succeed == null || (long)notification_unreg_succeed.Length < 0L || (long)notification_unreg_succeed.Length > 0L)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidID(uint id)
		{
			bool result = true;
			// Accepts 0 through 4294967040, the ID_Max value; the ID setter clamps before calling
			// it, so values above that never reach storage.
			if (id < 0u || id > 4294967040u)
			{
				result = false;
			}
			else if (id % 1u != 0u && id != 4294967040u)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidLabel(string label)
		{
			bool result = true;
			// Accepts non-null strings of 0 to 255 characters.
			if (label == null || (long)label.Length < 0L || (long)label.Length > 255L)
			{
				result = false;
			}
			return result;
		}
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises nothing when no handler is attached or while SetPayloadData has notifications
			// suspended.
			if (this.PropertyChanged != null && this._SendNotification)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}

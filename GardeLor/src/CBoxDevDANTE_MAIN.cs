/*
 * Stores nine text settings and a numeric ID for one sub-block, checks each value on assignment,
 * raises change notifications, and converts the whole set to and from several formats. All values
 * live in one private struct, and the public setters are the only writers to it. A setter first
 * checks the length of a string, or clamps and range-checks the ID, and then calls
 * OnPropertyChanged. GetPayloadData and SetPayloadData write and read a binary C1Packet payload:
 * nine string sub-payloads in parameter-number order, followed by the 4-byte ID. The EPA methods
 * produce config lines, macro strings and a fixed-width command string. SetPayloadData can switch
 * off per-field events through the shared _SendNotification flag and then raise one combined event
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace GardeLor
{
	public class CBoxDevDANTE_MAIN : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property. Because all values sit in one struct, Equals can
		/// compare two instances field by field. The string fields start as null until the
		/// constructor assigns them.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct SBoxDevDANTE_MAIN
		{
			public string DANTE_MAIN_MAC_ADDRESS1;
			public string DANTE_MAIN_MAC_ADDRESS2;
			public string DANTE_MAIN_IP_ADDRESS1;
			public string DANTE_MAIN_IP_ADDRESS2;
			public string DANTE_MAIN_LINK_STATUS1;
			public string DANTE_MAIN_LINK_STATUS2;
			public string DANTE_MAIN_BDNAME1;
			public string DANTE_MAIN_BDNAME2;
			public string DANTE_MAIN_CHANNELS;
			public uint ID;
		};
		/// <summary>
		/// The only copy of the values. Each public property reads from it and writes to it.
		/// </summary>
		private CBoxDevDANTE_MAIN.SBoxDevDANTE_MAIN _BoxDevDANTE_MAIN;
		/// <summary>
		/// Gate checked by OnPropertyChanged. Only SetPayloadData turns it off, and every exit path
		/// of that method that turned it off turns it back on.
		/// </summary>
		private bool _SendNotification = true;

		/// <summary>
		/// Sets the string fields directly before calling SetDefaultValues. This keeps them
		/// non-null even if a derived override of that virtual method skips some fields. The
		/// override runs before any derived constructor body.
		/// </summary>
		public CBoxDevDANTE_MAIN()
		{
			_BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS1 = string.Empty;
			_BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS2 = string.Empty;
			_BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS1 = string.Empty;
			_BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS2 = string.Empty;
			_BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS1 = string.Empty;
			_BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS2 = string.Empty;
			_BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME1 = string.Empty;
			_BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME2 = string.Empty;
			_BoxDevDANTE_MAIN.DANTE_MAIN_CHANNELS = string.Empty;
			// Goes through the setters, so each default is validated and raises PropertyChanged.
			// At this point no handler can be attached yet, so nothing is notified.
			SetDefaultValues();
		}

		/// <summary>
		/// Starts from defaults and then copies the source through SetValues, so the copied values
		/// pass the same checks as direct assignment. A null argument throws when SetValues reads
		/// its first property.
		/// </summary>
		public CBoxDevDANTE_MAIN(CBoxDevDANTE_MAIN boxdevdante_main) : this() 
		{
			SetValues(boxdevdante_main);
		}
	
		/// <summary>
		/// CBoxDevDANTE_MAIN destructor.
		/// </summary>
		~CBoxDevDANTE_MAIN()
		{
		}

		/// <summary>
		/// Pattern shared by all nine string properties: a value that fails its validator (null, or
		/// longer than the field's MaxParameterSize) is dropped without an exception or an event.
		/// An accepted value raises PropertyChanged even when it equals the stored one.
		/// </summary>
		public string DANTE_MAIN_MAC_ADDRESS1 
		{
			get { return _BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS1; }

			set 
			{
				string val = value;
				if (IsValidDANTE_MAIN_MAC_ADDRESS1(val))
				{
					_BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS1 = val;
					OnPropertyChanged("DANTE_MAIN_MAC_ADDRESS1");
				}
			}
		}

		public string DANTE_MAIN_MAC_ADDRESS2 
		{
			get { return _BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS2; }

			set 
			{
				string val = value;
				if (IsValidDANTE_MAIN_MAC_ADDRESS2(val))
				{
					_BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS2 = val;
					OnPropertyChanged("DANTE_MAIN_MAC_ADDRESS2");
				}
			}
		}

		public string DANTE_MAIN_IP_ADDRESS1 
		{
			get { return _BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS1; }

			set 
			{
				string val = value;
				if (IsValidDANTE_MAIN_IP_ADDRESS1(val))
				{
					_BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS1 = val;
					OnPropertyChanged("DANTE_MAIN_IP_ADDRESS1");
				}
			}
		}

		public string DANTE_MAIN_IP_ADDRESS2 
		{
			get { return _BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS2; }

			set 
			{
				string val = value;
				if (IsValidDANTE_MAIN_IP_ADDRESS2(val))
				{
					_BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS2 = val;
					OnPropertyChanged("DANTE_MAIN_IP_ADDRESS2");
				}
			}
		}

		public string DANTE_MAIN_LINK_STATUS1 
		{
			get { return _BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS1; }

			set 
			{
				string val = value;
				if (IsValidDANTE_MAIN_LINK_STATUS1(val))
				{
					_BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS1 = val;
					OnPropertyChanged("DANTE_MAIN_LINK_STATUS1");
				}
			}
		}

		public string DANTE_MAIN_LINK_STATUS2 
		{
			get { return _BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS2; }

			set 
			{
				string val = value;
				if (IsValidDANTE_MAIN_LINK_STATUS2(val))
				{
					_BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS2 = val;
					OnPropertyChanged("DANTE_MAIN_LINK_STATUS2");
				}
			}
		}

		public string DANTE_MAIN_BDNAME1 
		{
			get { return _BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME1; }

			set 
			{
				string val = value;
				if (IsValidDANTE_MAIN_BDNAME1(val))
				{
					_BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME1 = val;
					OnPropertyChanged("DANTE_MAIN_BDNAME1");
				}
			}
		}

		public string DANTE_MAIN_BDNAME2 
		{
			get { return _BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME2; }

			set 
			{
				string val = value;
				if (IsValidDANTE_MAIN_BDNAME2(val))
				{
					_BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME2 = val;
					OnPropertyChanged("DANTE_MAIN_BDNAME2");
				}
			}
		}

		public string DANTE_MAIN_CHANNELS 
		{
			get { return _BoxDevDANTE_MAIN.DANTE_MAIN_CHANNELS; }

			set 
			{
				string val = value;
				if (IsValidDANTE_MAIN_CHANNELS(val))
				{
					_BoxDevDANTE_MAIN.DANTE_MAIN_CHANNELS = val;
					OnPropertyChanged("DANTE_MAIN_CHANNELS");
				}
			}
		}

		/// <summary>
		/// Unlike the strings, the ID is clamped into range rather than rejected. For example,
		/// assigning 4294967295 stores ID_Max, and an event still fires.
		/// </summary>
		public uint ID 
		{
			get { return _BoxDevDANTE_MAIN.ID; }

			set 
			{
				uint val = value;
				if (val > ID_Max)
				{
					val = ID_Max;
				}

				if (val < ID_Min)
				{
					val = ID_Min;
				}

				// After the clamp the value lies between ID_Min and ID_Max, and ID_Increment is 1,
				// so this check passes for every input.
				if (IsValidID(val))
				{
					_BoxDevDANTE_MAIN.ID = val;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Per-field metadata constants. Of these, this class itself reads only the
		/// MaxParameterSize values, ID_Max, ID_Min and ID_Increment. The string Max values equal
		/// their MaxParameterSize values.
		/// </summary>
		public static uint DANTE_MAIN_MAC_ADDRESS1_Max 
		{
			get { return 50; }
		}

		public static uint DANTE_MAIN_MAC_ADDRESS1_Min 
		{
			get { return 0; }
		}

		public static uint DANTE_MAIN_MAC_ADDRESS1_Default 
		{
			get { return 1; }
		}

		public static uint DANTE_MAIN_MAC_ADDRESS1_Increment 
		{
			get { return 1; }
		}

		public static byte DANTE_MAIN_MAC_ADDRESS1_Precision
		{
			get { return 1; }
		}

		public static bool DANTE_MAIN_MAC_ADDRESS1_ReadOnly 
		{
			get { return false; }
		}

		public static uint DANTE_MAIN_MAC_ADDRESS1_ArrayCount 
		{
			get { return 0; }
		}

		public static string DANTE_MAIN_MAC_ADDRESS1_Description 
		{
			get { return "MAC_ADDRESS1"; }
		}

		/// <summary>
		/// ParameterNumber runs from 1 to 9 across the string fields. That is the same order in
		/// which GetPayloadData, SetPayloadData, GetEPACommandPayload and SetEPACommandPayload
		/// handle them.
		/// </summary>
		public static uint DANTE_MAIN_MAC_ADDRESS1_ParameterNumber 
		{
			get { return 1; }
		}

		/// <summary>
		/// Maximum string length in characters. The setter validators enforce it, and it also sets
		/// this field's width in the fixed-width command string.
		/// </summary>
		public static uint DANTE_MAIN_MAC_ADDRESS1_MaxParameterSize 
		{
			get { return 50; }
		}

		public static uint DANTE_MAIN_MAC_ADDRESS1_PropertyID 
		{
			get { return 117; }
		}

		public static uint DANTE_MAIN_MAC_ADDRESS2_Max 
		{
			get { return 50; }
		}

		public static uint DANTE_MAIN_MAC_ADDRESS2_Min 
		{
			get { return 0; }
		}

		public static uint DANTE_MAIN_MAC_ADDRESS2_Default 
		{
			get { return 1; }
		}

		public static uint DANTE_MAIN_MAC_ADDRESS2_Increment 
		{
			get { return 1; }
		}

		public static byte DANTE_MAIN_MAC_ADDRESS2_Precision
		{
			get { return 1; }
		}

		public static bool DANTE_MAIN_MAC_ADDRESS2_ReadOnly 
		{
			get { return false; }
		}

		public static uint DANTE_MAIN_MAC_ADDRESS2_ArrayCount 
		{
			get { return 0; }
		}

		public static string DANTE_MAIN_MAC_ADDRESS2_Description 
		{
			get { return "MAC_ADDRESS2"; }
		}

		public static uint DANTE_MAIN_MAC_ADDRESS2_ParameterNumber 
		{
			get { return 2; }
		}

		public static uint DANTE_MAIN_MAC_ADDRESS2_MaxParameterSize 
		{
			get { return 50; }
		}

		public static uint DANTE_MAIN_MAC_ADDRESS2_PropertyID 
		{
			get { return 118; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS1_Max 
		{
			get { return 50; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS1_Min 
		{
			get { return 0; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS1_Default 
		{
			get { return 1; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS1_Increment 
		{
			get { return 1; }
		}

		public static byte DANTE_MAIN_IP_ADDRESS1_Precision
		{
			get { return 1; }
		}

		public static bool DANTE_MAIN_IP_ADDRESS1_ReadOnly 
		{
			get { return false; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS1_ArrayCount 
		{
			get { return 0; }
		}

		public static string DANTE_MAIN_IP_ADDRESS1_Description 
		{
			get { return "IP_ADDRESS1"; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS1_ParameterNumber 
		{
			get { return 3; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS1_MaxParameterSize 
		{
			get { return 50; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS1_PropertyID 
		{
			get { return 119; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS2_Max 
		{
			get { return 50; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS2_Min 
		{
			get { return 0; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS2_Default 
		{
			get { return 1; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS2_Increment 
		{
			get { return 1; }
		}

		public static byte DANTE_MAIN_IP_ADDRESS2_Precision
		{
			get { return 1; }
		}

		public static bool DANTE_MAIN_IP_ADDRESS2_ReadOnly 
		{
			get { return false; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS2_ArrayCount 
		{
			get { return 0; }
		}

		public static string DANTE_MAIN_IP_ADDRESS2_Description 
		{
			get { return "IP_ADDRESS2"; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS2_ParameterNumber 
		{
			get { return 4; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS2_MaxParameterSize 
		{
			get { return 50; }
		}

		public static uint DANTE_MAIN_IP_ADDRESS2_PropertyID 
		{
			get { return 120; }
		}

		/// <summary>
		/// The link-status fields allow at most 3 characters, in contrast with the 50 allowed for
		/// the address and name fields.
		/// </summary>
		public static uint DANTE_MAIN_LINK_STATUS1_Max 
		{
			get { return 3; }
		}

		public static uint DANTE_MAIN_LINK_STATUS1_Min 
		{
			get { return 0; }
		}

		public static uint DANTE_MAIN_LINK_STATUS1_Default 
		{
			get { return 1; }
		}

		public static uint DANTE_MAIN_LINK_STATUS1_Increment 
		{
			get { return 1; }
		}

		public static byte DANTE_MAIN_LINK_STATUS1_Precision
		{
			get { return 1; }
		}

		public static bool DANTE_MAIN_LINK_STATUS1_ReadOnly 
		{
			get { return false; }
		}

		public static uint DANTE_MAIN_LINK_STATUS1_ArrayCount 
		{
			get { return 0; }
		}

		public static string DANTE_MAIN_LINK_STATUS1_Description 
		{
			get { return "LINK_STATUS1"; }
		}

		public static uint DANTE_MAIN_LINK_STATUS1_ParameterNumber 
		{
			get { return 5; }
		}

		public static uint DANTE_MAIN_LINK_STATUS1_MaxParameterSize 
		{
			get { return 3; }
		}

		public static uint DANTE_MAIN_LINK_STATUS1_PropertyID 
		{
			get { return 121; }
		}

		public static uint DANTE_MAIN_LINK_STATUS2_Max 
		{
			get { return 3; }
		}

		public static uint DANTE_MAIN_LINK_STATUS2_Min 
		{
			get { return 0; }
		}

		public static uint DANTE_MAIN_LINK_STATUS2_Default 
		{
			get { return 1; }
		}

		public static uint DANTE_MAIN_LINK_STATUS2_Increment 
		{
			get { return 1; }
		}

		public static byte DANTE_MAIN_LINK_STATUS2_Precision
		{
			get { return 1; }
		}

		public static bool DANTE_MAIN_LINK_STATUS2_ReadOnly 
		{
			get { return false; }
		}

		public static uint DANTE_MAIN_LINK_STATUS2_ArrayCount 
		{
			get { return 0; }
		}

		public static string DANTE_MAIN_LINK_STATUS2_Description 
		{
			get { return "LINK_STATUS2"; }
		}

		public static uint DANTE_MAIN_LINK_STATUS2_ParameterNumber 
		{
			get { return 6; }
		}

		public static uint DANTE_MAIN_LINK_STATUS2_MaxParameterSize 
		{
			get { return 3; }
		}

		public static uint DANTE_MAIN_LINK_STATUS2_PropertyID 
		{
			get { return 122; }
		}

		public static uint DANTE_MAIN_BDNAME1_Max 
		{
			get { return 50; }
		}

		public static uint DANTE_MAIN_BDNAME1_Min 
		{
			get { return 0; }
		}

		public static uint DANTE_MAIN_BDNAME1_Default 
		{
			get { return 1; }
		}

		public static uint DANTE_MAIN_BDNAME1_Increment 
		{
			get { return 1; }
		}

		public static byte DANTE_MAIN_BDNAME1_Precision
		{
			get { return 1; }
		}

		public static bool DANTE_MAIN_BDNAME1_ReadOnly 
		{
			get { return false; }
		}

		public static uint DANTE_MAIN_BDNAME1_ArrayCount 
		{
			get { return 0; }
		}

		public static string DANTE_MAIN_BDNAME1_Description 
		{
			get { return "BDNAME1"; }
		}

		public static uint DANTE_MAIN_BDNAME1_ParameterNumber 
		{
			get { return 7; }
		}

		public static uint DANTE_MAIN_BDNAME1_MaxParameterSize 
		{
			get { return 50; }
		}

		public static uint DANTE_MAIN_BDNAME1_PropertyID 
		{
			get { return 123; }
		}

		public static uint DANTE_MAIN_BDNAME2_Max 
		{
			get { return 50; }
		}

		public static uint DANTE_MAIN_BDNAME2_Min 
		{
			get { return 0; }
		}

		public static uint DANTE_MAIN_BDNAME2_Default 
		{
			get { return 1; }
		}

		public static uint DANTE_MAIN_BDNAME2_Increment 
		{
			get { return 1; }
		}

		public static byte DANTE_MAIN_BDNAME2_Precision
		{
			get { return 1; }
		}

		public static bool DANTE_MAIN_BDNAME2_ReadOnly 
		{
			get { return false; }
		}

		public static uint DANTE_MAIN_BDNAME2_ArrayCount 
		{
			get { return 0; }
		}

		public static string DANTE_MAIN_BDNAME2_Description 
		{
			get { return "BDNAME2"; }
		}

		public static uint DANTE_MAIN_BDNAME2_ParameterNumber 
		{
			get { return 8; }
		}

		public static uint DANTE_MAIN_BDNAME2_MaxParameterSize 
		{
			get { return 50; }
		}

		public static uint DANTE_MAIN_BDNAME2_PropertyID 
		{
			get { return 124; }
		}

		/// <summary>
		/// The channels field allows at most 5 characters and is the last field in every serialized
		/// layout.
		/// </summary>
		public static uint DANTE_MAIN_CHANNELS_Max 
		{
			get { return 5; }
		}

		public static uint DANTE_MAIN_CHANNELS_Min 
		{
			get { return 0; }
		}

		public static uint DANTE_MAIN_CHANNELS_Default 
		{
			get { return 1; }
		}

		public static uint DANTE_MAIN_CHANNELS_Increment 
		{
			get { return 1; }
		}

		public static byte DANTE_MAIN_CHANNELS_Precision
		{
			get { return 1; }
		}

		public static bool DANTE_MAIN_CHANNELS_ReadOnly 
		{
			get { return false; }
		}

		public static uint DANTE_MAIN_CHANNELS_ArrayCount 
		{
			get { return 0; }
		}

		public static string DANTE_MAIN_CHANNELS_Description 
		{
			get { return "CHANNELS"; }
		}

		public static uint DANTE_MAIN_CHANNELS_ParameterNumber 
		{
			get { return 9; }
		}

		public static uint DANTE_MAIN_CHANNELS_MaxParameterSize 
		{
			get { return 5; }
		}

		public static uint DANTE_MAIN_CHANNELS_PropertyID 
		{
			get { return 125; }
		}

		public static uint ID_Max 
		{
			get { return 4294967040; }
		}

		public static uint ID_Min 
		{
			get { return 0; }
		}

		public static uint ID_Default 
		{
			get { return 0; }
		}

		public static uint ID_Increment 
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

		/// <summary>
		/// Zero, so the ID adds nothing to GetEPAPayloadLength. This matches GetEPACommandPayload,
		/// which leaves the ID out.
		/// </summary>
		public static uint ID_MaxParameterSize 
		{
			get { return 0; }
		}

		public static uint ID_PropertyID 
		{
			get { return 322; }
		}


		/// <summary>
		/// Resets every value through its setter. Each call raises PropertyChanged if a handler is
		/// attached and notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			DANTE_MAIN_MAC_ADDRESS1 = "";
			DANTE_MAIN_MAC_ADDRESS2 = "";
			DANTE_MAIN_IP_ADDRESS1 = "";
			DANTE_MAIN_IP_ADDRESS2 = "";
			DANTE_MAIN_LINK_STATUS1 = "";
			DANTE_MAIN_LINK_STATUS2 = "";
			DANTE_MAIN_BDNAME1 = "";
			DANTE_MAIN_BDNAME2 = "";
			DANTE_MAIN_CHANNELS = "";
			// Zero is within range, so this is stored as given.
			ID = 0;
		}

		/// <summary>
		/// Copies through the public getters and setters, so validation, ID clamping and one event
		/// per field all apply. A null source throws on the first read.
		/// </summary>
		public void SetValues(CBoxDevDANTE_MAIN boxdevdante_main)
		{
			DANTE_MAIN_MAC_ADDRESS1 = boxdevdante_main.DANTE_MAIN_MAC_ADDRESS1;
			DANTE_MAIN_MAC_ADDRESS2 = boxdevdante_main.DANTE_MAIN_MAC_ADDRESS2;
			DANTE_MAIN_IP_ADDRESS1 = boxdevdante_main.DANTE_MAIN_IP_ADDRESS1;
			DANTE_MAIN_IP_ADDRESS2 = boxdevdante_main.DANTE_MAIN_IP_ADDRESS2;
			DANTE_MAIN_LINK_STATUS1 = boxdevdante_main.DANTE_MAIN_LINK_STATUS1;
			DANTE_MAIN_LINK_STATUS2 = boxdevdante_main.DANTE_MAIN_LINK_STATUS2;
			DANTE_MAIN_BDNAME1 = boxdevdante_main.DANTE_MAIN_BDNAME1;
			DANTE_MAIN_BDNAME2 = boxdevdante_main.DANTE_MAIN_BDNAME2;
			DANTE_MAIN_CHANNELS = boxdevdante_main.DANTE_MAIN_CHANNELS;
			ID = boxdevdante_main.ID;
		}

		public override bool Equals(object other)
		{
			// Strings are compared by value with ordinal ==, and the ID is included. An argument
			// that is null or of another type gives false, because the is-test fails first.
			bool isEqual = (other is CBoxDevDANTE_MAIN) &&
				(_BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS1 == ((CBoxDevDANTE_MAIN)other)._BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS1) &&
				(_BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS2 == ((CBoxDevDANTE_MAIN)other)._BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS2) &&
				(_BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS1 == ((CBoxDevDANTE_MAIN)other)._BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS1) &&
				(_BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS2 == ((CBoxDevDANTE_MAIN)other)._BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS2) &&
				(_BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS1 == ((CBoxDevDANTE_MAIN)other)._BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS1) &&
				(_BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS2 == ((CBoxDevDANTE_MAIN)other)._BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS2) &&
				(_BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME1 == ((CBoxDevDANTE_MAIN)other)._BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME1) &&
				(_BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME2 == ((CBoxDevDANTE_MAIN)other)._BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME2) &&
				(_BoxDevDANTE_MAIN.DANTE_MAIN_CHANNELS == ((CBoxDevDANTE_MAIN)other)._BoxDevDANTE_MAIN.DANTE_MAIN_CHANNELS) &&
				(_BoxDevDANTE_MAIN.ID == ((CBoxDevDANTE_MAIN)other)._BoxDevDANTE_MAIN.ID);
			return isEqual;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	
		public virtual bool IsValid()
		{
			return (IsValidDANTE_MAIN_MAC_ADDRESS1(_BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS1)
				|| IsValidDANTE_MAIN_MAC_ADDRESS2(_BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS2)
				|| IsValidDANTE_MAIN_IP_ADDRESS1(_BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS1)
				|| IsValidDANTE_MAIN_IP_ADDRESS2(_BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS2)
				|| IsValidDANTE_MAIN_LINK_STATUS1(_BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS1)
				|| IsValidDANTE_MAIN_LINK_STATUS2(_BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS2)
				|| IsValidDANTE_MAIN_BDNAME1(_BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME1)
				|| IsValidDANTE_MAIN_BDNAME2(_BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME2)
				|| IsValidDANTE_MAIN_CHANNELS(_BoxDevDANTE_MAIN.DANTE_MAIN_CHANNELS)
				|| IsValidID(_BoxDevDANTE_MAIN.ID));
		}

		/// <summary>
		/// Returns true when the payload was built. On any exception it returns false, and payload
		/// may be left partly filled.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool anyErrors = false;
			// The 50 passed here is the same number SetPayloadData requires in Header.PayloadType
			// before it will parse a payload.
			C1Packet.InitPayload(out payload, 50, 3);

			try
			{
				// Each string is wrapped as its own sub-payload. Its Header.PayloadLength decides
				// how much room the string takes in the combined buffer.
				C1Packet.SPayload DANTE_MAIN_MAC_ADDRESS1_payload = C1Packet.CreateStringPayload(_BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS1);
				C1Packet.SPayload DANTE_MAIN_MAC_ADDRESS2_payload = C1Packet.CreateStringPayload(_BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS2);
				C1Packet.SPayload DANTE_MAIN_IP_ADDRESS1_payload = C1Packet.CreateStringPayload(_BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS1);
				C1Packet.SPayload DANTE_MAIN_IP_ADDRESS2_payload = C1Packet.CreateStringPayload(_BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS2);
				C1Packet.SPayload DANTE_MAIN_LINK_STATUS1_payload = C1Packet.CreateStringPayload(_BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS1);
				C1Packet.SPayload DANTE_MAIN_LINK_STATUS2_payload = C1Packet.CreateStringPayload(_BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS2);
				C1Packet.SPayload DANTE_MAIN_BDNAME1_payload = C1Packet.CreateStringPayload(_BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME1);
				C1Packet.SPayload DANTE_MAIN_BDNAME2_payload = C1Packet.CreateStringPayload(_BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME2);
				C1Packet.SPayload DANTE_MAIN_CHANNELS_payload = C1Packet.CreateStringPayload(_BoxDevDANTE_MAIN.DANTE_MAIN_CHANNELS);

				uint byteArrayPos = 0;
				// Buffer size is the sum of the nine sub-payload lengths plus 4 bytes for the uint
				// ID.
				uint payloadLength = (uint)(DANTE_MAIN_MAC_ADDRESS1_payload.Header.PayloadLength + DANTE_MAIN_MAC_ADDRESS2_payload.Header.PayloadLength + DANTE_MAIN_IP_ADDRESS1_payload.Header.PayloadLength + DANTE_MAIN_IP_ADDRESS2_payload.Header.PayloadLength + DANTE_MAIN_LINK_STATUS1_payload.Header.PayloadLength + DANTE_MAIN_LINK_STATUS2_payload.Header.PayloadLength + DANTE_MAIN_BDNAME1_payload.Header.PayloadLength + DANTE_MAIN_BDNAME2_payload.Header.PayloadLength + DANTE_MAIN_CHANNELS_payload.Header.PayloadLength + 4);
				payload.Payload = new byte[payloadLength];

				// Each sub-payload is copied at the running offset, and the offset then advances
				// by that sub-payload's header length. The order must match the reads in
				// SetPayloadData.
				C1Packet.PayloadToByteArray(DANTE_MAIN_MAC_ADDRESS1_payload).CopyTo(payload.Payload, byteArrayPos);
				byteArrayPos += DANTE_MAIN_MAC_ADDRESS1_payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_MAIN_MAC_ADDRESS2_payload).CopyTo(payload.Payload, byteArrayPos);
				byteArrayPos += DANTE_MAIN_MAC_ADDRESS2_payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_MAIN_IP_ADDRESS1_payload).CopyTo(payload.Payload, byteArrayPos);
				byteArrayPos += DANTE_MAIN_IP_ADDRESS1_payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_MAIN_IP_ADDRESS2_payload).CopyTo(payload.Payload, byteArrayPos);
				byteArrayPos += DANTE_MAIN_IP_ADDRESS2_payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_MAIN_LINK_STATUS1_payload).CopyTo(payload.Payload, byteArrayPos);
				byteArrayPos += DANTE_MAIN_LINK_STATUS1_payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_MAIN_LINK_STATUS2_payload).CopyTo(payload.Payload, byteArrayPos);
				byteArrayPos += DANTE_MAIN_LINK_STATUS2_payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_MAIN_BDNAME1_payload).CopyTo(payload.Payload, byteArrayPos);
				byteArrayPos += DANTE_MAIN_BDNAME1_payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_MAIN_BDNAME2_payload).CopyTo(payload.Payload, byteArrayPos);
				byteArrayPos += DANTE_MAIN_BDNAME2_payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DANTE_MAIN_CHANNELS_payload).CopyTo(payload.Payload, byteArrayPos);
				byteArrayPos += DANTE_MAIN_CHANNELS_payload.Header.PayloadLength;
				// BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
				// it back with BitConverter.ToUInt32 the same way.
				BitConverter.GetBytes(_BoxDevDANTE_MAIN.ID).CopyTo(payload.Payload, byteArrayPos);
				byteArrayPos += 4;

				// Runs only after the byte array is complete, so it sees the final buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any failure, including a copy that would run past the buffer end, is reported
				// only through the false return value.
				anyErrors = true;
			}

			return !anyErrors;
		}

		/// <summary>
		/// Returns false for a payload of another type or when parsing throws. Strings decoded
		/// before a failure keep their new values. When isCopy is true, the ID is read past but not
		/// applied. When sendNotifications is false, per-field events are muted and one combined
		/// event is raised at the end.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool anyConverted = true;

			if (payload.Header.PayloadType == 50)
			{
				try
				{
					// Mutes the per-field events raised by the setters below.
					if(!sendNotifications)
					{
						this._SendNotification = false;
					}

					uint byteArrayPos = 0;
					// ByteArrayToPayload advances byteArrayPos past each sub-payload it reads, so
					// the nine calls walk the buffer in the same order GetPayloadData wrote it.
					C1Packet.SPayload DANTE_MAIN_MAC_ADDRESS1_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayPos);
					// The bytes are decoded as UTF-8 and assigned through the setter. A decoded
					// string longer than the field's MaxParameterSize is dropped without error,
					// and the old value stays.
					this.DANTE_MAIN_MAC_ADDRESS1 = System.Text.Encoding.UTF8.GetString(DANTE_MAIN_MAC_ADDRESS1_payload.Payload);
					C1Packet.SPayload DANTE_MAIN_MAC_ADDRESS2_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayPos);
					this.DANTE_MAIN_MAC_ADDRESS2 = System.Text.Encoding.UTF8.GetString(DANTE_MAIN_MAC_ADDRESS2_payload.Payload);
					C1Packet.SPayload DANTE_MAIN_IP_ADDRESS1_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayPos);
					this.DANTE_MAIN_IP_ADDRESS1 = System.Text.Encoding.UTF8.GetString(DANTE_MAIN_IP_ADDRESS1_payload.Payload);
					C1Packet.SPayload DANTE_MAIN_IP_ADDRESS2_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayPos);
					this.DANTE_MAIN_IP_ADDRESS2 = System.Text.Encoding.UTF8.GetString(DANTE_MAIN_IP_ADDRESS2_payload.Payload);
					C1Packet.SPayload DANTE_MAIN_LINK_STATUS1_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayPos);
					this.DANTE_MAIN_LINK_STATUS1 = System.Text.Encoding.UTF8.GetString(DANTE_MAIN_LINK_STATUS1_payload.Payload);
					C1Packet.SPayload DANTE_MAIN_LINK_STATUS2_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayPos);
					this.DANTE_MAIN_LINK_STATUS2 = System.Text.Encoding.UTF8.GetString(DANTE_MAIN_LINK_STATUS2_payload.Payload);
					C1Packet.SPayload DANTE_MAIN_BDNAME1_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayPos);
					this.DANTE_MAIN_BDNAME1 = System.Text.Encoding.UTF8.GetString(DANTE_MAIN_BDNAME1_payload.Payload);
					C1Packet.SPayload DANTE_MAIN_BDNAME2_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayPos);
					this.DANTE_MAIN_BDNAME2 = System.Text.Encoding.UTF8.GetString(DANTE_MAIN_BDNAME2_payload.Payload);
					C1Packet.SPayload DANTE_MAIN_CHANNELS_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref byteArrayPos);
					this.DANTE_MAIN_CHANNELS = System.Text.Encoding.UTF8.GetString(DANTE_MAIN_CHANNELS_payload.Payload);
					// When isCopy is true, the receiving instance keeps its own ID.
					if(!isCopy)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)byteArrayPos);
					}
					// Advances past the ID whether or not it was applied, keeping the offset
					// consistent with GetPayloadData's layout.
					byteArrayPos += 4;

					// When events were muted, they are turned back on and one event named after
					// the sub-block is raised in place of the nine per-field events.
					if (!sendNotifications)
					{
						this._SendNotification = true;
						OnPropertyChanged("BoxDevDANTE_MAIN");
					}
				}
				catch
				{
					// Turns notifications back on so a failed parse cannot leave the instance
					// muted.
					_SendNotification = true;
					anyConverted = false;
				}
			}
			else
			{
				anyConverted = false;
			}

			return anyConverted;
		}

		/// <summary>
		/// Builds a "subBlockType,ID," prefix and passes it to the overload below, so every line it
		/// writes starts with the ID.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)SubBlockTypes.BoxDevDANTE_MAIN, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Appends one CRLF-terminated line for each string field: the prefix, the sub-block type,
		/// the field's enum number, and the raw value, joined by commas. The ID gets no line of its
		/// own. The text is appended, so earlier content in configString is kept.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)SubBlockTypes.BoxDevDANTE_MAIN, (ushort)BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS1, DANTE_MAIN_MAC_ADDRESS1);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)SubBlockTypes.BoxDevDANTE_MAIN, (ushort)BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS2, DANTE_MAIN_MAC_ADDRESS2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)SubBlockTypes.BoxDevDANTE_MAIN, (ushort)BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS1, DANTE_MAIN_IP_ADDRESS1);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)SubBlockTypes.BoxDevDANTE_MAIN, (ushort)BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS2, DANTE_MAIN_IP_ADDRESS2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)SubBlockTypes.BoxDevDANTE_MAIN, (ushort)BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS1, DANTE_MAIN_LINK_STATUS1);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)SubBlockTypes.BoxDevDANTE_MAIN, (ushort)BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS2, DANTE_MAIN_LINK_STATUS2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)SubBlockTypes.BoxDevDANTE_MAIN, (ushort)BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME1, DANTE_MAIN_BDNAME1);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)SubBlockTypes.BoxDevDANTE_MAIN, (ushort)BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME2, DANTE_MAIN_BDNAME2);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)SubBlockTypes.BoxDevDANTE_MAIN, (ushort)BoxDevDANTE_MAIN.DANTE_MAIN_CHANNELS, DANTE_MAIN_CHANNELS);
		}

		/// <summary>
		/// Unlike the config overloads, this replaces configString with "subBlockType,ID" instead
		/// of appending to it.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)SubBlockTypes.BoxDevDANTE_MAIN, ID);
		}

		/// <summary>
		/// Sets macrostring to "prefix,value" only when the sub-block number matches this type and
		/// parameterNumber names one of the nine string fields. Any other input, including the ID,
		/// leaves macrostring unchanged.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			if (subBlockNumber == (uint)SubBlockTypes.BoxDevDANTE_MAIN)
			{
				switch (parameterNumber)
				{
					case (uint)BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS1:
						macrostring = string.Format("{0},{1}", prefix, DANTE_MAIN_MAC_ADDRESS1);
						break;

					case (uint)BoxDevDANTE_MAIN.DANTE_MAIN_MAC_ADDRESS2:
						macrostring = string.Format("{0},{1}", prefix, DANTE_MAIN_MAC_ADDRESS2);
						break;

					case (uint)BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS1:
						macrostring = string.Format("{0},{1}", prefix, DANTE_MAIN_IP_ADDRESS1);
						break;

					case (uint)BoxDevDANTE_MAIN.DANTE_MAIN_IP_ADDRESS2:
						macrostring = string.Format("{0},{1}", prefix, DANTE_MAIN_IP_ADDRESS2);
						break;

					case (uint)BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS1:
						macrostring = string.Format("{0},{1}", prefix, DANTE_MAIN_LINK_STATUS1);
						break;

					case (uint)BoxDevDANTE_MAIN.DANTE_MAIN_LINK_STATUS2:
						macrostring = string.Format("{0},{1}", prefix, DANTE_MAIN_LINK_STATUS2);
						break;

					case (uint)BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME1:
						macrostring = string.Format("{0},{1}", prefix, DANTE_MAIN_BDNAME1);
						break;

					case (uint)BoxDevDANTE_MAIN.DANTE_MAIN_BDNAME2:
						macrostring = string.Format("{0},{1}", prefix, DANTE_MAIN_BDNAME2);
						break;

					case (uint)BoxDevDANTE_MAIN.DANTE_MAIN_CHANNELS:
						macrostring = string.Format("{0},{1}", prefix, DANTE_MAIN_CHANNELS);
						break;
				}
			}
		}

		/// <summary>
		/// Reports the fixed command-payload width: 50 × 6 + 3 × 2 + 5 + 0 = 311.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = (DANTE_MAIN_MAC_ADDRESS1_MaxParameterSize + DANTE_MAIN_MAC_ADDRESS2_MaxParameterSize + DANTE_MAIN_IP_ADDRESS1_MaxParameterSize + DANTE_MAIN_IP_ADDRESS2_MaxParameterSize + DANTE_MAIN_LINK_STATUS1_MaxParameterSize + DANTE_MAIN_LINK_STATUS2_MaxParameterSize + DANTE_MAIN_BDNAME1_MaxParameterSize + DANTE_MAIN_BDNAME2_MaxParameterSize + DANTE_MAIN_CHANNELS_MaxParameterSize + ID_MaxParameterSize);
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// Appends the values in parameter-number order with no separator, each padded with NUL
		/// to its width, giving the 311-character layout that SetEPACommandPayload reads.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// PadRight never truncates, but the setters keep each value within its
			// MaxParameterSize. Because of that, every field fills exactly its width, and the
			// later offsets stay fixed.
			payload += DANTE_MAIN_MAC_ADDRESS1.PadRight((int)DANTE_MAIN_MAC_ADDRESS1_MaxParameterSize, '\0');
			payload += DANTE_MAIN_MAC_ADDRESS2.PadRight((int)DANTE_MAIN_MAC_ADDRESS2_MaxParameterSize, '\0');
			payload += DANTE_MAIN_IP_ADDRESS1.PadRight((int)DANTE_MAIN_IP_ADDRESS1_MaxParameterSize, '\0');
			payload += DANTE_MAIN_IP_ADDRESS2.PadRight((int)DANTE_MAIN_IP_ADDRESS2_MaxParameterSize, '\0');
			payload += DANTE_MAIN_LINK_STATUS1.PadRight((int)DANTE_MAIN_LINK_STATUS1_MaxParameterSize, '\0');
			payload += DANTE_MAIN_LINK_STATUS2.PadRight((int)DANTE_MAIN_LINK_STATUS2_MaxParameterSize, '\0');
			payload += DANTE_MAIN_BDNAME1.PadRight((int)DANTE_MAIN_BDNAME1_MaxParameterSize, '\0');
			payload += DANTE_MAIN_BDNAME2.PadRight((int)DANTE_MAIN_BDNAME2_MaxParameterSize, '\0');
			payload += DANTE_MAIN_CHANNELS.PadRight((int)DANTE_MAIN_CHANNELS_MaxParameterSize, '\0');
		}

		/// <summary>
		/// Reads fixed slices at offsets 0, 50, 100, 150, 200, 203, 206, 256 and 306. A string
		/// shorter than 311 characters makes Substring throw ArgumentOutOfRangeException, and any
		/// fields already assigned keep their new values. The ID is not read.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Trim removes NUL padding from both ends. A field that was empty when written comes
			// back as an empty string.
			DANTE_MAIN_MAC_ADDRESS1 = payload.Substring(index, (int)DANTE_MAIN_MAC_ADDRESS1_MaxParameterSize).Trim(new char[] { '\0' });
			index += (int)DANTE_MAIN_MAC_ADDRESS1_MaxParameterSize;
			DANTE_MAIN_MAC_ADDRESS2 = payload.Substring(index, (int)DANTE_MAIN_MAC_ADDRESS2_MaxParameterSize).Trim(new char[] { '\0' });
			index += (int)DANTE_MAIN_MAC_ADDRESS2_MaxParameterSize;
			DANTE_MAIN_IP_ADDRESS1 = payload.Substring(index, (int)DANTE_MAIN_IP_ADDRESS1_MaxParameterSize).Trim(new char[] { '\0' });
			index += (int)DANTE_MAIN_IP_ADDRESS1_MaxParameterSize;
			DANTE_MAIN_IP_ADDRESS2 = payload.Substring(index, (int)DANTE_MAIN_IP_ADDRESS2_MaxParameterSize).Trim(new char[] { '\0' });
			index += (int)DANTE_MAIN_IP_ADDRESS2_MaxParameterSize;
			DANTE_MAIN_LINK_STATUS1 = payload.Substring(index, (int)DANTE_MAIN_LINK_STATUS1_MaxParameterSize).Trim(new char[] { '\0' });
			index += (int)DANTE_MAIN_LINK_STATUS1_MaxParameterSize;
			DANTE_MAIN_LINK_STATUS2 = payload.Substring(index, (int)DANTE_MAIN_LINK_STATUS2_MaxParameterSize).Trim(new char[] { '\0' });
			index += (int)DANTE_MAIN_LINK_STATUS2_MaxParameterSize;
			DANTE_MAIN_BDNAME1 = payload.Substring(index, (int)DANTE_MAIN_BDNAME1_MaxParameterSize).Trim(new char[] { '\0' });
			index += (int)DANTE_MAIN_BDNAME1_MaxParameterSize;
			DANTE_MAIN_BDNAME2 = payload.Substring(index, (int)DANTE_MAIN_BDNAME2_MaxParameterSize).Trim(new char[] { '\0' });
			index += (int)DANTE_MAIN_BDNAME2_MaxParameterSize;
			DANTE_MAIN_CHANNELS = payload.Substring(index, (int)DANTE_MAIN_CHANNELS_MaxParameterSize).Trim(new char[] { '\0' });
			index += (int)DANTE_MAIN_CHANNELS_MaxParameterSize;
		}

		/// <summary>
		/// Accepts any non-null string up to MaxParameterSize characters, including the empty
		/// string. The other string validators follow the same rule with their own limits.
		/// </summary>
		protected bool IsValidDANTE_MAIN_MAC_ADDRESS1(string dante_main_mac_address1)
		{
			bool valid = true;
			if (dante_main_mac_address1 == null || dante_main_mac_address1.Length < 0 || dante_main_mac_address1.Length > DANTE_MAIN_MAC_ADDRESS1_MaxParameterSize)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidDANTE_MAIN_MAC_ADDRESS2(string dante_main_mac_address2)
		{
			bool valid = true;
			if (dante_main_mac_address2 == null || dante_main_mac_address2.Length < 0 || dante_main_mac_address2.Length > DANTE_MAIN_MAC_ADDRESS2_MaxParameterSize)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidDANTE_MAIN_IP_ADDRESS1(string dante_main_ip_address1)
		{
			bool valid = true;
			if (dante_main_ip_address1 == null || dante_main_ip_address1.Length < 0 || dante_main_ip_address1.Length > DANTE_MAIN_IP_ADDRESS1_MaxParameterSize)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidDANTE_MAIN_IP_ADDRESS2(string dante_main_ip_address2)
		{
			bool valid = true;
			if (dante_main_ip_address2 == null || dante_main_ip_address2.Length < 0 || dante_main_ip_address2.Length > DANTE_MAIN_IP_ADDRESS2_MaxParameterSize)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// With a limit of 3, "abc" passes, and "abcd" fails, so the setter drops it.
		/// </summary>
		protected bool IsValidDANTE_MAIN_LINK_STATUS1(string dante_main_link_status1)
		{
			bool valid = true;
			if (dante_main_link_status1 == null || dante_main_link_status1.Length < 0 || dante_main_link_status1.Length > DANTE_MAIN_LINK_STATUS1_MaxParameterSize)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidDANTE_MAIN_LINK_STATUS2(string dante_main_link_status2)
		{
			bool valid = true;
			if (dante_main_link_status2 == null || dante_main_link_status2.Length < 0 || dante_main_link_status2.Length > DANTE_MAIN_LINK_STATUS2_MaxParameterSize)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidDANTE_MAIN_BDNAME1(string dante_main_bdname1)
		{
			bool valid = true;
			if (dante_main_bdname1 == null || dante_main_bdname1.Length < 0 || dante_main_bdname1.Length > DANTE_MAIN_BDNAME1_MaxParameterSize)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidDANTE_MAIN_BDNAME2(string dante_main_bdname2)
		{
			bool valid = true;
			if (dante_main_bdname2 == null || dante_main_bdname2.Length < 0 || dante_main_bdname2.Length > DANTE_MAIN_BDNAME2_MaxParameterSize)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidDANTE_MAIN_CHANNELS(string dante_main_channels)
		{
			bool valid = true;
			if (dante_main_channels == null || dante_main_channels.Length < 0 || dante_main_channels.Length > DANTE_MAIN_CHANNELS_MaxParameterSize)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Range check plus a step check. The step check exempts ID_Max so that the clamped top
		/// value always passes.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if (id < ID_Min || id > ID_Max)
			{
				valid = false;
			}
			else if ((id % ID_Increment != 0) && !(id == ID_Max))
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Raised through OnPropertyChanged with the property name, or with "BoxDevDANTE_MAIN" for
		/// a combined update from SetPayloadData.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Skips raising the event when there are no handlers or while SetPayloadData has muted
			// per-field events.
			if (this.PropertyChanged != null && this._SendNotification)
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}

	}
}

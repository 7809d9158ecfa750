using System;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace RenneMex
{
	/// <summary>
	/// Every setter validates and silently ignores a rejected value: no exception and no change
	/// notification.
	/// </summary>
	public class CEthernetValues : IRRoomRObj, INotifyPropertyChanged
	{
		#region Structs
		/// <summary>
		/// The wire format is built field by field in GetPayloadData, so this layout attribute does
		/// not define it.
		/// </summary>
		[StructLayout (LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SEthernetValues
		{
			public string IPAddress;
			public uint ID;
			public byte[] FutureData;
			public uint FutureDataLength;
			public string DomainName;
			public string DNSAddress1;
			public string DNSAddress2;
			public string Gateway;
			public string SubnetMask;
			public bool DHCPEnable;
			public bool DNSEnable;
		}
		#endregion //Structs

		#region Fields
		private SEthernetValues _EthernetValues = new SEthernetValues ();
		private CLocationID _LocationID = new CLocationID ();

		/// <summary>
		/// Cleared only while SetPayloadData applies a payload without notifications;
		/// OnPropertyChanged checks it.
		/// </summary>
		private bool _SendNotification = true;
		#endregion //Fields

		#region Properties
		public String IPAddress 
		{ 
			get { return _EthernetValues.IPAddress; } 
			set 
			{ //value check
				String tIPAddress = value;
				if (IsValidIPAddress (tIPAddress))
				{ //valid value
					_EthernetValues.IPAddress = tIPAddress;
					OnPropertyChanged ("IPAddress"); 
				}
			}
		}
		/// <summary>
		/// For string properties Max is the length limit the matching IsValid check enforces;
		/// IPAddress accepts up to 20 characters.
		/// </summary>
		public static uint IPAddress_Max { get { return 20; } } //property max value
		public static uint IPAddress_Min { get { return 0; } } //property min value
		public static uint IPAddress_Default { get { return 0; } } //property default value
		public static uint IPAddress_Increment { get { return 1; } } //property increment
		public static byte IPAddress_Precision { get { return 1; } } //property precision
		public static bool IPAddress_ReadOnly { get { return false; } } //property read only state
		public static uint IPAddress_ArrayCount { get { return 0; } } //property array count
		public static string IPAddress_Description { get { return "The format will be 192.169.0.101."; } } //property description
		/// <summary>
		/// Property ids here are the keys GetValue and SetValue switch on, and must stay unique
		/// across the object.
		/// </summary>
		public static uint IPAddress_PropertyID { get { return 0x24; } } //Unique property id.
		public UInt32 ID 
		{ 
			get { return _EthernetValues.ID; } 
			set 
			{ //value check
				UInt32 tID = value;
				if (tID > UInt32.MaxValue)
					tID = UInt32.MaxValue;
				if (tID < 0)
					tID = 0;
				if (IsValidID (tID))
				{ //valid value
					_EthernetValues.ID = tID;
					OnPropertyChanged ("ID"); 
				}
			}
		}
		public static uint ID_Max { get { return UInt32.MaxValue; } } //property max value
		public static uint ID_Min { get { return 0; } } //property min value
		public static uint ID_Default { get { return 0; } } //property default value
		public static uint ID_Increment { get { return 1; } } //property increment
		public static byte ID_Precision { get { return 1; } } //property precision
		public static bool ID_ReadOnly { get { return false; } } //property read only state
		public static uint ID_ArrayCount { get { return 0; } } //property array count
		public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } } //property description
		public static uint ID_PropertyID { get { return 0x9A; } } //Unique property id.
		public Byte[] FutureData 
		{ 
			get { return _EthernetValues.FutureData; } 
			set 
			{ //value check
				Byte[] tFutureData = value;
				if (IsValidFutureData (tFutureData))
				{ //valid value
					_EthernetValues.FutureData = tFutureData;
					OnPropertyChanged ("FutureData"); 
				}
			}
		}
		/// <summary>
		/// 20971520 is 20 × 1024 × 1024 bytes, the same cap FutureDataLength clamps to.
		/// </summary>
		public static uint FutureData_Max { get { return 20971520; } } //property max value
		public static uint FutureData_Min { get { return 0; } } //property min value
		public static uint FutureData_Default { get { return 0; } } //property default value
		public static uint FutureData_Increment { get { return 1; } } //property increment
		public static byte FutureData_Precision { get { return 1; } } //property precision
		public static bool FutureData_ReadOnly { get { return false; } } //property read only state
		public static uint FutureData_ArrayCount { get { return 0; } } //property array count
		public static string FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } } //property description
		public static uint FutureData_PropertyID { get { return 0xCB; } } //Unique property id.
		public UInt32 FutureDataLength 
		{ 
			get { return _EthernetValues.FutureDataLength; } 
			set 
			{ //value check
				UInt32 tFutureDataLength = value;
				// Values above the cap are clamped to 20971520 rather than rejected.
				if (tFutureDataLength > 20971520)
					tFutureDataLength = 20971520;
				if (tFutureDataLength < 0)
					tFutureDataLength = 0;
				if (IsValidFutureDataLength (tFutureDataLength))
				{ //valid value
					_EthernetValues.FutureDataLength = tFutureDataLength;
					OnPropertyChanged ("FutureDataLength"); 
				}
			}
		}
		public static uint FutureDataLength_Max { get { return 20971520; } } //property max value
		public static uint FutureDataLength_Min { get { return 0; } } //property min value
		public static uint FutureDataLength_Default { get { return 0; } } //property default value
		public static uint FutureDataLength_Increment { get { return 1; } } //property increment
		public static byte FutureDataLength_Precision { get { return 1; } } //property precision
		public static bool FutureDataLength_ReadOnly { get { return false; } } //property read only state
		public static uint FutureDataLength_ArrayCount { get { return 0; } } //property array count
		public static string FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } } //property description
		public static uint FutureDataLength_PropertyID { get { return 0xCC; } } //Unique property id.
		public String DomainName 
		{ 
			get { return _EthernetValues.DomainName; } 
			set 
			{ //value check
				String tDomainName = value;
				if (IsValidDomainName (tDomainName))
				{ //valid value
					_EthernetValues.DomainName = tDomainName;
					OnPropertyChanged ("DomainName"); 
				}
			}
		}
		public static uint DomainName_Max { get { return 50; } } //property max value
		public static uint DomainName_Min { get { return 0; } } //property min value
		public static uint DomainName_Default { get { return 0; } } //property default value
		public static uint DomainName_Increment { get { return 1; } } //property increment
		public static byte DomainName_Precision { get { return 1; } } //property precision
		public static bool DomainName_ReadOnly { get { return true; } } //property read only state
		public static uint DomainName_ArrayCount { get { return 0; } } //property array count
		public static string DomainName_Description { get { return "DomainName will store the domain name of the network to use."; } } //property description
		public static uint DomainName_PropertyID { get { return 0x10029; } } //Unique property id.
		public String DNSAddress1 
		{ 
			get { return _EthernetValues.DNSAddress1; } 
			set 
			{ //value check
				String tDNSAddress1 = value;
				if (IsValidDNSAddress1 (tDNSAddress1))
				{ //valid value
					_EthernetValues.DNSAddress1 = tDNSAddress1;
					OnPropertyChanged ("DNSAddress1"); 
				}
			}
		}
		public static uint DNSAddress1_Max { get { return 20; } } //property max value
		public static uint DNSAddress1_Min { get { return 0; } } //property min value
		public static uint DNSAddress1_Default { get { return 0; } } //property default value
		public static uint DNSAddress1_Increment { get { return 1; } } //property increment
		public static byte DNSAddress1_Precision { get { return 1; } } //property precision
		public static bool DNSAddress1_ReadOnly { get { return false; } } //property read only state
		public static uint DNSAddress1_ArrayCount { get { return 0; } } //property array count
		public static string DNSAddress1_Description { get { return "DNSAddress1 will store the first DNS address."; } } //property description
		public static uint DNSAddress1_PropertyID { get { return 0x1002a; } } //Unique property id.
		public String DNSAddress2 
		{ 
			get { return _EthernetValues.DNSAddress2; } 
			set 
			{ //value check
				String tDNSAddress2 = value;
				if (IsValidDNSAddress2 (tDNSAddress2))
				{ //valid value
					_EthernetValues.DNSAddress2 = tDNSAddress2;
					OnPropertyChanged ("DNSAddress2"); 
				}
			}
		}
		public static uint DNSAddress2_Max { get { return 20; } } //property max value
		public static uint DNSAddress2_Min { get { return 0; } } //property min value
		public static uint DNSAddress2_Default { get { return 0; } } //property default value
		public static uint DNSAddress2_Increment { get { return 1; } } //property increment
		public static byte DNSAddress2_Precision { get { return 1; } } //property precision
		public static bool DNSAddress2_ReadOnly { get { return false; } } //property read only state
		public static uint DNSAddress2_ArrayCount { get { return 0; } } //property array count
		public static string DNSAddress2_Description { get { return "DNSAddress2 will store the second DNS address."; } } //property description
		public static uint DNSAddress2_PropertyID { get { return 0x1002b; } } //Unique property id.
		public String Gateway 
		{ 
			get { return _EthernetValues.Gateway; } 
			set 
			{ //value check
				String tGateway = value;
				if (IsValidGateway (tGateway))
				{ //valid value
					_EthernetValues.Gateway = tGateway;
					OnPropertyChanged ("Gateway"); 
				}
			}
		}
		public static uint Gateway_Max { get { return 20; } } //property max value
		public static uint Gateway_Min { get { return 0; } } //property min value
		public static uint Gateway_Default { get { return 0; } } //property default value
		public static uint Gateway_Increment { get { return 1; } } //property increment
		public static byte Gateway_Precision { get { return 1; } } //property precision
		public static bool Gateway_ReadOnly { get { return false; } } //property read only state
		public static uint Gateway_ArrayCount { get { return 0; } } //property array count
		public static string Gateway_Description { get { return "Gateway will store the network gateway address."; } } //property description
		public static uint Gateway_PropertyID { get { return 0x1002c; } } //Unique property id.
		public String SubnetMask 
		{ 
			get { return _EthernetValues.SubnetMask; } 
			set 
			{ //value check
				String tSubnetMask = value;
				if (IsValidSubnetMask (tSubnetMask))
				{ //valid value
					_EthernetValues.SubnetMask = tSubnetMask;
					OnPropertyChanged ("SubnetMask"); 
				}
			}
		}
		public static uint SubnetMask_Max { get { return 20; } } //property max value
		public static uint SubnetMask_Min { get { return 0; } } //property min value
		public static uint SubnetMask_Default { get { return 0; } } //property default value
		public static uint SubnetMask_Increment { get { return 1; } } //property increment
		public static byte SubnetMask_Precision { get { return 1; } } //property precision
		public static bool SubnetMask_ReadOnly { get { return false; } } //property read only state
		public static uint SubnetMask_ArrayCount { get { return 0; } } //property array count
		public static string SubnetMask_Description { get { return "SubnetMask will store the subnet mask."; } } //property description
		public static uint SubnetMask_PropertyID { get { return 0x1002d; } } //Unique property id.
		public Boolean DHCPEnable 
		{ 
			get { return _EthernetValues.DHCPEnable; } 
			set 
			{ //value check
				Boolean tDHCPEnable = value;
				if (IsValidDHCPEnable (tDHCPEnable))
				{ //valid value
					_EthernetValues.DHCPEnable = tDHCPEnable;
					OnPropertyChanged ("DHCPEnable"); 
				}
			}
		}
		public static bool DHCPEnable_Max { get { return true; } } //property max value
		public static bool DHCPEnable_Min { get { return false; } } //property min value
		public static bool DHCPEnable_Default { get { return true; } } //property default value
		public static bool DHCPEnable_Increment { get { return true; } } //property increment
		public static byte DHCPEnable_Precision { get { return 1; } } //property precision
		public static bool DHCPEnable_ReadOnly { get { return false; } } //property read only state
		public static uint DHCPEnable_ArrayCount { get { return 0; } } //property array count
		public static string DHCPEnable_Description { get { return "Enable DHCP or no"; } } //property description
		public static uint DHCPEnable_PropertyID { get { return 0x10132; } } //Unique property id.
		public Boolean DNSEnable 
		{ 
			get { return _EthernetValues.DNSEnable; } 
			set 
			{ //value check
				Boolean tDNSEnable = value;
				if (IsValidDNSEnable (tDNSEnable))
				{ //valid value
					_EthernetValues.DNSEnable = tDNSEnable;
					OnPropertyChanged ("DNSEnable"); 
				}
			}
		}
		public static bool DNSEnable_Max { get { return true; } } //property max value
		public static bool DNSEnable_Min { get { return false; } } //property min value
		public static bool DNSEnable_Default { get { return false; } } //property default value
		public static bool DNSEnable_Increment { get { return true; } } //property increment
		public static byte DNSEnable_Precision { get { return 1; } } //property precision
		public static bool DNSEnable_ReadOnly { get { return false; } } //property read only state
		public static uint DNSEnable_ArrayCount { get { return 0; } } //property array count
		public static string DNSEnable_Description { get { return "Enable DNS or not"; } } //property description
		public static uint DNSEnable_PropertyID { get { return 0x10133; } } //Unique property id.
		public CLocationID LocationID 
		{ 
			get { return _LocationID; } 
			set { _LocationID = value; } 
		}
		#endregion //Properties

		#region Constructors
		public CEthernetValues ()
		{ //constructor
			// Fields start non-null so the getters never return null, whatever the setters later
			// accept.
			_EthernetValues.IPAddress = String.Empty;
			_EthernetValues.FutureDataLength = 0;
			// A zero-length array with length 0 lets SetDefaultValues pass the FutureData check.
			_EthernetValues.FutureData = new Byte[_EthernetValues.FutureDataLength];
			_EthernetValues.DomainName = String.Empty;
			_EthernetValues.DNSAddress1 = String.Empty;
			_EthernetValues.DNSAddress2 = String.Empty;
			_EthernetValues.Gateway = String.Empty;
			_EthernetValues.SubnetMask = String.Empty;
			// This is virtual and called from the constructor, so an override runs before any
			// derived constructor body.
			SetDefaultValues();
		}

		public CEthernetValues (CEthernetValues ethernetvalues) : this ()
		{ //copy constructor
			SetValues (ethernetvalues);
		}

		~CEthernetValues ()
		{ //destructor
			
		}
		#endregion //Constructors

		#region Methods
		public virtual void SetDefaultValues ()
		{ //methodSetDefaultValues
			IPAddress = "";
			ID = 0;
			// An empty array passes the FutureData check whatever the current FutureDataLength is.
			FutureData = new Byte[0];
			FutureDataLength = 0;
			DomainName = "";
			DNSAddress1 = "";
			DNSAddress2 = "";
			Gateway = "";
			SubnetMask = "";
			// Matches DHCPEnable_Default and DNSEnable_Default.
			DHCPEnable = true;	
			DNSEnable = false;	
			LocationID.SetDefaultValues ();
		}

		public void SetValues (CEthernetValues ethernetvalues)
		{ //method SetValues
			// A null source throws here; the copy constructor passes its argument straight in.
			IPAddress = ethernetvalues.IPAddress;
			ID = ethernetvalues.ID;
			// The array is written to the field directly, bypassing the length check, and copied
			// so the two objects never share it.
			_EthernetValues.FutureData = new Byte[ethernetvalues.FutureData.Length];
			ethernetvalues.FutureData.CopyTo (FutureData, 0);
			FutureDataLength = ethernetvalues.FutureDataLength;
			DomainName = ethernetvalues.DomainName;
			DNSAddress1 = ethernetvalues.DNSAddress1;
			DNSAddress2 = ethernetvalues.DNSAddress2;
			Gateway = ethernetvalues.Gateway;
			SubnetMask = ethernetvalues.SubnetMask;
			DHCPEnable = ethernetvalues.DHCPEnable;	
			DNSEnable = ethernetvalues.DNSEnable;	
			// The location is rebuilt from the source's rather than referenced.
			LocationID = new CLocationID (ethernetvalues.LocationID);
		}

		public override bool Equals (object other)
		{ //method Equals
			// If parameter cannot be cast to CEthernetValues return false.
			bool tIsEqual = other is CEthernetValues;
			if (!tIsEqual)
				return false;

			tIsEqual &= _EthernetValues.IPAddress == ((CEthernetValues)other)._EthernetValues.IPAddress;
			// FutureData bytes themselves are not compared; two objects with different contents
			// but equal FutureDataLength compare equal.
			tIsEqual &= _EthernetValues.ID == ((CEthernetValues)other)._EthernetValues.ID;
			tIsEqual &= _EthernetValues.FutureDataLength == ((CEthernetValues)other)._EthernetValues.FutureDataLength;
			tIsEqual &= _EthernetValues.DomainName == ((CEthernetValues)other)._EthernetValues.DomainName;
			tIsEqual &= _EthernetValues.DNSAddress1 == ((CEthernetValues)other)._EthernetValues.DNSAddress1;
			tIsEqual &= _EthernetValues.DNSAddress2 == ((CEthernetValues)other)._EthernetValues.DNSAddress2;
			tIsEqual &= _EthernetValues.Gateway == ((CEthernetValues)other)._EthernetValues.Gateway;
			tIsEqual &= _EthernetValues.SubnetMask == ((CEthernetValues)other)._EthernetValues.SubnetMask;
			tIsEqual &= _EthernetValues.DHCPEnable == ((CEthernetValues)other)._EthernetValues.DHCPEnable;
			tIsEqual &= _EthernetValues.DNSEnable == ((CEthernetValues)other)._EthernetValues.DNSEnable;
			// LocationID takes part in equality, so identical settings at different locations are
			// not equal.
			tIsEqual &= _LocationID.Equals(((CEthernetValues)other)._LocationID);
			return tIsEqual;
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}

		public virtual Boolean IsValid () 
		{ //method IsValid
			bool tIsValid = IsValidIPAddress (_EthernetValues.IPAddress);
			tIsValid |= IsValidID (_EthernetValues.ID);
			tIsValid |= IsValidFutureData (_EthernetValues.FutureData);
			tIsValid |= IsValidFutureDataLength (_EthernetValues.FutureDataLength);
			tIsValid |= IsValidDomainName (_EthernetValues.DomainName);
			tIsValid |= IsValidDNSAddress1 (_EthernetValues.DNSAddress1);
			tIsValid |= IsValidDNSAddress2 (_EthernetValues.DNSAddress2);
			tIsValid |= IsValidGateway (_EthernetValues.Gateway);
			tIsValid |= IsValidSubnetMask (_EthernetValues.SubnetMask);
			tIsValid |= IsValidDHCPEnable (_EthernetValues.DHCPEnable);
			tIsValid |= IsValidDNSEnable (_EthernetValues.DNSEnable);
			return tIsValid;
		}

		public virtual Boolean GetPayloadData (out C1Packet.SPayload payload)
		{ //get the payload object
			bool tReturn = true;
			C1Packet.InitPayload (out payload, (ushort)Constants.EDataType.EthernetValues, 7);
			try
			{ //attempt operation
				C1Packet.SPayload tIPAddress = C1Packet.CreateStringPayload (_EthernetValues.IPAddress, 0);
				C1Packet.SPayload tFutureData;
				{ //get the payload object for tFutureData
					C1Packet.InitPayload (out tFutureData, 9, 1);
					tFutureData.Payload = _EthernetValues.FutureData;
					C1Packet.CalculatePayloadLength (ref tFutureData);
				} //get the payload object for tFutureData
				C1Packet.SPayload tDomainName = C1Packet.CreateStringPayload (_EthernetValues.DomainName, 0);
				C1Packet.SPayload tDNSAddress1 = C1Packet.CreateStringPayload (_EthernetValues.DNSAddress1, 0);
				C1Packet.SPayload tDNSAddress2 = C1Packet.CreateStringPayload (_EthernetValues.DNSAddress2, 0);
				C1Packet.SPayload tGateway = C1Packet.CreateStringPayload (_EthernetValues.Gateway, 0);
				C1Packet.SPayload tSubnetMask = C1Packet.CreateStringPayload (_EthernetValues.SubnetMask, 0);
				C1Packet.SPayload tLocationID;
				_LocationID.GetPayloadData (out tLocationID);
				//Determine the total size of the payload data
				uint tDataIndex = 0;
				uint tDataSize = tIPAddress.Header.PayloadLength;
				// With everything else empty, the fixed part is 4 (ID) + 4 (FutureDataLength) + 1
				// + 1 (the two flags) = 10 bytes, plus the seven nested payload lengths.
				tDataSize += sizeof(uint); //size of the object ID.
				tDataSize += tFutureData.Header.PayloadLength;
				tDataSize += sizeof(uint); //size of the data length.
				tDataSize += tDomainName.Header.PayloadLength;
				tDataSize += tDNSAddress1.Header.PayloadLength;
				tDataSize += tDNSAddress2.Header.PayloadLength;
				tDataSize += tGateway.Header.PayloadLength;
				tDataSize += tSubnetMask.Header.PayloadLength;
				tDataSize += sizeof(Boolean); //size of the data value.
				tDataSize += sizeof(Boolean); //size of the data value.
				tDataSize += tLocationID.Header.PayloadLength;
				payload.Payload = new Byte[tDataSize];
				//Copy the data into the payload data
				{ //copy payload IPAddress
					byte[] tPayloadData = C1Packet.PayloadToByteArray (tIPAddress);
					tPayloadData.CopyTo (payload.Payload, tDataIndex);
					tDataIndex += tIPAddress.Header.PayloadLength;
				} //copy payload IPAddress
				{ //copy payload ID
					// BitConverter writes in machine byte order, so both ends must share that
					// order for ID and FutureDataLength to round-trip.
					byte[] tData = BitConverter.GetBytes (_EthernetValues.ID);
					tData.CopyTo (payload.Payload, tDataIndex);
					tDataIndex += sizeof(uint);
				} //copy payload ID
				{ //copy payload FutureData
					byte[] tPayloadData = C1Packet.PayloadToByteArray (tFutureData);
					tPayloadData.CopyTo (payload.Payload, tDataIndex);
					tDataIndex += tFutureData.Header.PayloadLength;
				} //copy payload FutureData
				{ //copy payload FutureDataLength
					byte[] tData = BitConverter.GetBytes (_EthernetValues.FutureDataLength);
					tData.CopyTo (payload.Payload, tDataIndex);
					tDataIndex += sizeof(uint);
				} //copy payload FutureDataLength
				{ //copy payload DomainName
					byte[] tPayloadData = C1Packet.PayloadToByteArray (tDomainName);
					tPayloadData.CopyTo (payload.Payload, tDataIndex);
					tDataIndex += tDomainName.Header.PayloadLength;
				} //copy payload DomainName
				{ //copy payload DNSAddress1
					byte[] tPayloadData = C1Packet.PayloadToByteArray (tDNSAddress1);
					tPayloadData.CopyTo (payload.Payload, tDataIndex);
					tDataIndex += tDNSAddress1.Header.PayloadLength;
				} //copy payload DNSAddress1
				{ //copy payload DNSAddress2
					byte[] tPayloadData = C1Packet.PayloadToByteArray (tDNSAddress2);
					tPayloadData.CopyTo (payload.Payload, tDataIndex);
					tDataIndex += tDNSAddress2.Header.PayloadLength;
				} //copy payload DNSAddress2
				{ //copy payload Gateway
					byte[] tPayloadData = C1Packet.PayloadToByteArray (tGateway);
					tPayloadData.CopyTo (payload.Payload, tDataIndex);
					tDataIndex += tGateway.Header.PayloadLength;
				} //copy payload Gateway
				{ //copy payload SubnetMask
					byte[] tPayloadData = C1Packet.PayloadToByteArray (tSubnetMask);
					tPayloadData.CopyTo (payload.Payload, tDataIndex);
					tDataIndex += tSubnetMask.Header.PayloadLength;
				} //copy payload SubnetMask
				{ //copy payload DHCPEnable
					// A bool is written as one byte, matching sizeof(Boolean).
					byte[] tData = BitConverter.GetBytes (_EthernetValues.DHCPEnable);
					tData.CopyTo (payload.Payload, tDataIndex);
					tDataIndex += sizeof(Boolean);
				} //copy payload DHCPEnable
				{ //copy payload DNSEnable
					byte[] tData = BitConverter.GetBytes (_EthernetValues.DNSEnable);
					tData.CopyTo (payload.Payload, tDataIndex);
					tDataIndex += sizeof(Boolean);
				} //copy payload DNSEnable
				{ //copy payload LocationID
					byte[] tPayloadData = C1Packet.PayloadToByteArray (tLocationID);
					tPayloadData.CopyTo (payload.Payload, tDataIndex);
					tDataIndex += tLocationID.Header.PayloadLength;
				} //copy payload LocationID
				C1Packet.CalculatePayloadLength (ref payload);
			} //attempt operation
			catch
			{ //catch all else
				tReturn = false;
			} //catch all else
			return (tReturn);
		}

		public virtual Boolean SetPayloadData (C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
		{ //Set the object based on the payload object
			bool tReturn = true;
			// Only payload type 24 is accepted; any other type returns false and leaves every
			// field unchanged.
			if (payload.Header.PayloadType == 24)
			{ //correct type
				try
				{ //attempt operation
					// With notifications off, per-property events are suppressed and a single
					// "EthernetValues" event is raised once all fields are read.
					if (!sendNotifications)
						_SendNotification = false;
					uint tDataIndex = 0;
					// Fields must be read in exactly the order GetPayloadData writes them, since
					// each read advances tDataIndex past the previous field.
					C1Packet.SPayload tIPAddress = C1Packet.ByteArrayToPayload (payload.Payload, ref tDataIndex);
					IPAddress = System.Text.Encoding.UTF8.GetString (tIPAddress.Payload);
					if (!isCopy)
					{ //setting for local object
						ID = BitConverter.ToUInt32 (payload.Payload, (int)tDataIndex);
					} //setting for local object
					// The ID bytes are skipped even when isCopy keeps the local ID, so later
					// fields stay aligned.
					tDataIndex += sizeof(uint);
					C1Packet.SPayload tFutureData = C1Packet.ByteArrayToPayload (payload.Payload, ref tDataIndex);
					// FutureDataLength is raised to the received array's length first because the
					// FutureData setter rejects any array longer than the current
					// FutureDataLength; reversing these two lines would silently drop the data.
					FutureDataLength = (UInt32)tFutureData.Payload.Length;
					FutureData = tFutureData.Payload;
					// The wire length replaces the provisional one only after FutureData is
					// stored, so a transmitted length smaller than the array does not stop the
					// array being kept.
					FutureDataLength = BitConverter.ToUInt32 (payload.Payload, (int)tDataIndex);
					tDataIndex += sizeof(uint);
					C1Packet.SPayload tDomainName = C1Packet.ByteArrayToPayload (payload.Payload, ref tDataIndex);
					DomainName = System.Text.Encoding.UTF8.GetString (tDomainName.Payload);
					C1Packet.SPayload tDNSAddress1 = C1Packet.ByteArrayToPayload (payload.Payload, ref tDataIndex);
					DNSAddress1 = System.Text.Encoding.UTF8.GetString (tDNSAddress1.Payload);
					C1Packet.SPayload tDNSAddress2 = C1Packet.ByteArrayToPayload (payload.Payload, ref tDataIndex);
					DNSAddress2 = System.Text.Encoding.UTF8.GetString (tDNSAddress2.Payload);
					C1Packet.SPayload tGateway = C1Packet.ByteArrayToPayload (payload.Payload, ref tDataIndex);
					Gateway = System.Text.Encoding.UTF8.GetString (tGateway.Payload);
					C1Packet.SPayload tSubnetMask = C1Packet.ByteArrayToPayload (payload.Payload, ref tDataIndex);
					SubnetMask = System.Text.Encoding.UTF8.GetString (tSubnetMask.Payload);
					DHCPEnable = BitConverter.ToBoolean (payload.Payload, (int)tDataIndex);
					tDataIndex += sizeof(Boolean);
					DNSEnable = BitConverter.ToBoolean (payload.Payload, (int)tDataIndex);
					tDataIndex += sizeof(Boolean);
					C1Packet.SPayload tLocationID = C1Packet.ByteArrayToPayload (payload.Payload, ref tDataIndex);
					// A copy keeps its own ID and location; only a local update takes them from
					// the payload.
					if (!isCopy)
					{ //setting for local object
						LocationID.SetPayloadData (tLocationID, isCopy, sendNotifications);
					} //setting for local object
					if (!sendNotifications)
					{ //notify object changed
						// The flag is restored before the summary event so that event is actually
						// delivered.
						_SendNotification = true;
						OnPropertyChanged("EthernetValues");
					} //notify object changed
				} //attempt operation
				catch
				{ //catch all else
					_SendNotification = true;
					tReturn = false;
				} //catch all else
			} //correct type
			else
				tReturn = false;
			return (tReturn);
		}

		public virtual void SetLocationNodes (CIDNode[] nodes, Boolean addNode = true)
		{ //set the location nodes
			//only set the nodes if we are set to do so
			if (addNode)
			{ //method body
				//create the new node list (with an additional node at the end).
				CIDNode tNode = new CIDNode ();
				// The node captures ID at call time, so ID must be set before this call; a later
				// ID change is not reflected in the path.
				tNode.ObjectID = ID;
				tNode.Type = (ushort)Constants.EDataType.EthernetValues;
				// The path is the caller's nodes plus this object's node at the end; for a parent
				// path of 2 nodes the result has 3, with this object at index 2.
				CIDNode [] tNodes = new CIDNode [nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++)
					tNodes [i] = nodes [i];
				tNodes [tNodes.Length - 1] = tNode;
				//set the new nodes back into the LocationID
				LocationID.VersionNumber = 1;
				// The count is stored as a byte, so paths are limited to 255 nodes.
				LocationID.Count = (byte)tNodes.Length;
				LocationID.IDNode = tNodes;
				C1Packet.SPayload tLocationPayload;
				// TotalSize is taken from the serialized location so it always matches the nodes
				// just stored.
				LocationID.GetPayloadData (out tLocationPayload);
				LocationID.TotalSize = tLocationPayload.Header.PayloadLength;
			} //method body
		}

		public virtual object GetLocalObject (CLocationID locationid)
		{ //method GetLocalObject
			object tReturn = null;
			//searches
			CLocationID tObjectLocationID = LocationID;
			// This object's path must be a prefix of the requested path: own [A,B] with request
			// [A,B] returns this, [A,B,C] goes to the child lookup, and [A] returns null.
			if (tObjectLocationID.Count <= locationid.Count)
			{ //could be the object
				bool tEqual = true;
				for (ushort i = 0; i < tObjectLocationID.Count; i++)
				{ //nodes
					// Both IDNode arrays are assumed to hold at least Count entries.
					if (!tObjectLocationID.IDNode [i].Equals (locationid.IDNode [i]))
					{ //no match
						tEqual = false;
						break;
					} //no match
				} //nodes
				if (tEqual)
				{ //object is here
					if (locationid.Count > tObjectLocationID.Count)
					{ //search child objects
						// This class has no children, so a longer path always yields null here.
						tReturn = GetLocalObjectFromChild (locationid);
					} //search child objects
					else
					{ //this is the object
						tReturn = this;
					} //this is the object
				} //object is here
			} //could be the object
			return (tReturn);
		}

		public virtual bool SetLocalObject (CLocationID locationid, object obj)
		{ //method SetLocalObject
			bool tReturn = false;
			//searches
			CLocationID tObjectLocationID = LocationID;
			if (tObjectLocationID.Count <= locationid.Count)
			{ //could be the object
				bool tEqual = true;
				for (ushort i = 0; i < tObjectLocationID.Count; i++)
				{ //nodes
					if (!tObjectLocationID.IDNode [i].Equals (locationid.IDNode [i]))
					{ //no match
						tEqual = false;
						break;
					} //no match
				} //nodes
				if (tEqual)
				{ //object is here
					if (locationid.Count > tObjectLocationID.Count)
					{ //search child objects
						// As with GetLocalObject, a longer path finds no child here and returns
						// false.
						tReturn = SetLocalObjectToChild (locationid, obj);
					} //search child objects
					else if (obj is CEthernetValues)
					{ //this is the object
						// SetValues also replaces LocationID with one built from obj, so this
						// object takes on the source's location.
						SetValues ((CEthernetValues)obj);
						tReturn = true;
					} //this is the object
				} //object is here
			} //could be the object
			return (tReturn);
		}

		public virtual object GetValue (CLocationID locationid, UInt32 propertyid)
		{ //method GetValue
			object tReturn = null;
			// Only a matching location reaches the switch; an unknown property id returns null.
			object tObject = GetLocalObject (locationid);
			if (tObject != null && tObject is CEthernetValues)
			{ //object found
				switch (propertyid)
				{ //property id
					// These case values must stay in step with the *_PropertyID constants.
					case 0x24:
						tReturn = IPAddress;
						break;
					case 0x9A:
						tReturn = ID;
						break;
					case 0xCB:
						tReturn = FutureData;
						break;
					case 0xCC:
						tReturn = FutureDataLength;
						break;
					case 0x10029:
						tReturn = DomainName;
						break;
					case 0x1002a:
						tReturn = DNSAddress1;
						break;
					case 0x1002b:
						tReturn = DNSAddress2;
						break;
					case 0x1002c:
						tReturn = Gateway;
						break;
					case 0x1002d:
						tReturn = SubnetMask;
						break;
					case 0x10132:
						tReturn = DHCPEnable;
						break;
					case 0x10133:
						tReturn = DNSEnable;
						break;
				} //property id
			} //object found
			return (tReturn);
		}

		public virtual bool SetValue (CLocationID locationid, UInt32 propertyid, object value)
		{ //method SetValues
			bool tReturn = false;
			object tObject = GetLocalObject (locationid);
			if (tObject != null && tObject is CEthernetValues)
			{ //object found
				switch (propertyid)
				{ //property id
					case 0x24:
						// Convert and cast failures throw out of this method rather than returning
						// false.
						IPAddress = Convert.ToString (value);
						break;
					case 0x9A:
						ID = Convert.ToUInt32 (value);
						break;
					case 0xCB:
						FutureData = (Byte[])value;
						break;
					case 0xCC:
						FutureDataLength = Convert.ToUInt32 (value);
						break;
					case 0x10029:
						DomainName = Convert.ToString (value);
						break;
					case 0x1002a:
						DNSAddress1 = Convert.ToString (value);
						break;
					case 0x1002b:
						DNSAddress2 = Convert.ToString (value);
						break;
					case 0x1002c:
						Gateway = Convert.ToString (value);
						break;
					case 0x1002d:
						SubnetMask = Convert.ToString (value);
						break;
					case 0x10132:
						DHCPEnable = Convert.ToBoolean (value);
						break;
					case 0x10133:
						DNSEnable = Convert.ToBoolean (value);
						break;
				} //property id
				// True means the location matched, not that a value was stored: unknown ids and
				// values rejected by a setter still return true.
				tReturn = true;
			} //object found
			return (tReturn);
		}
		#endregion //Methods

		#region ValueChecks
		protected Boolean IsValidIPAddress (String ipaddress)
		{ //IsValidIPAddress
			bool tReturn = true;
			//range check
			if ((ipaddress == null) || (ipaddress.Length < 0) || (ipaddress.Length > 20))
				tReturn = false;
			return (tReturn);
		}

		protected Boolean IsValidID (UInt32 id)
		{ //IsValidID
			bool tReturn = true;
			if ((id < 0) || (id > UInt32.MaxValue))
				//range check
				tReturn = false;
			else if (((id % 1) != 0) && (id != UInt32.MaxValue))
				//inc check
				tReturn = false;
			return (tReturn);
		}

		protected Boolean IsValidFutureData (Byte [] futuredata)
		{ //IsValidFutureData
			bool tReturn = true;
			//range check
			if ((futuredata.Length > _EthernetValues.FutureDataLength) || (futuredata.Length > 20971520))
				tReturn = false;
			return (tReturn);
		}

		protected Boolean IsValidFutureDataLength (UInt32 futuredatalength)
		{ //IsValidFutureDataLength
			bool tReturn = true;
			if ((futuredatalength < 0) || (futuredatalength > 20971520))
				//range check
				tReturn = false;
			else if (((futuredatalength % 1) != 0) && (futuredatalength != 20971520))
				//inc check
				tReturn = false;
			return (tReturn);
		}

		protected Boolean IsValidDomainName (String domainname)
		{ //IsValidDomainName
			bool tReturn = true;
			//range check
			if ((domainname == null) || (domainname.Length < 0) || (domainname.Length > 50))
				tReturn = false;
			return (tReturn);
		}

		protected Boolean IsValidDNSAddress1 (String dnsaddress1)
		{ //IsValidDNSAddress1
			bool tReturn = true;
			//range check
			if ((dnsaddress1 == null) || (dnsaddress1.Length < 0) || (dnsaddress1.Length > 20))
				tReturn = false;
			return (tReturn);
		}

		protected Boolean IsValidDNSAddress2 (String dnsaddress2)
		{ //IsValidDNSAddress2
			bool tReturn = true;
			//range check
			if ((dnsaddress2 == null) || (dnsaddress2.Length < 0) || (dnsaddress2.Length > 20))
				tReturn = false;
			return (tReturn);
		}

		protected Boolean IsValidGateway (String gateway)
		{ //IsValidGateway
			bool tReturn = true;
			//range check
			if ((gateway == null) || (gateway.Length < 0) || (gateway.Length > 20))
				tReturn = false;
			return (tReturn);
		}

		protected Boolean IsValidSubnetMask (String subnetmask)
		{ //IsValidSubnetMask
			bool tReturn = true;
			//range check
			if ((subnetmask == null) || (subnetmask.Length < 0) || (subnetmask.Length > 20))
				tReturn = false;
			return (tReturn);
		}

		protected Boolean IsValidDHCPEnable (Boolean dhcpenable)
		{ //IsValidDHCPEnable
			bool tReturn = true;
			return (tReturn);
		}

		protected Boolean IsValidDNSEnable (Boolean dnsenable)
		{ //IsValidDNSEnable
			bool tReturn = true;
			return (tReturn);
		}
		#endregion //ValueChecks

		#region Notifications
		public Boolean LocationIDEquals (CLocationID other)
		{ //IsLocationIDEquals
			return (_LocationID.Equals (other));
		}

		protected virtual object GetLocalObjectFromChild (CLocationID locationid)
		{ //method GetLocalObjectFromChild
			object tReturn = null;
			//check each interface and see if the GetLocalObject method will return something other than null
			return (tReturn);
		}

		protected virtual bool SetLocalObjectToChild (CLocationID locationid, object obj)
		{ //method SetLocalObjectToChild
			bool tReturn = false;
			//check each interface and see if the SetLocalObject method returns true
			return (tReturn);
		}


		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged (String name)
		{ //notification
			//do notifications
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged.Invoke (this, new PropertyChangedEventArgs (name));

		}

		#endregion //Notifications
	}
}

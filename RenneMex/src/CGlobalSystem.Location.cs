/*
 * Resolves a hierarchical location address against this global system object and its children,
 * then reads or writes properties by numeric id. SetLocationNodes builds this object's LocationID
 * by appending its own node to the parent's path and pushes that path down to the SNMP settings
 * and each command, so it has to run before any address can match. GetLocalObject and
 * SetLocalObject treat LocationID as a prefix: an exact match selects this object, and a longer
 * address is handed to GetLocalObjectFromChild or SetLocalObjectToChild. GetValue and SetValue use
 * that lookup to pick the target, then either switch on the property id or delegate to the child.
 * Range checks for each field, equality helpers for the child members and the PropertyChanged
 * event complete the class.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenneMex
{
	public partial class CGlobalSystem : IRRoomRObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declared order with no padding bytes
		/// between them.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SGlobalSystem
		{
			// All size values are in bytes.

			public UInt32 ID;
			/// <summary>
			/// IsValidFutureData rejects an array longer than the stored FutureDataLength or longer
			/// than 20971520 bytes.
			/// </summary>
			public byte[] FutureData;
			public UInt32 FutureDataLength;
			public String CountryString;
			public String StateString;
			public String CityString;
			public String CompanyString;
			public String BuildingString;
			public String RegionString;
		}


		// Location Methods

		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			// With addNode false the stored LocationID is left unchanged and is only passed on to
			// the children.
			if (addNode == true)
			{
				// Add this object ID Node
				CIDNode thisIDNode = new CIDNode();
				// The appended node carries this object's ID with node type 40, and it is always
				// the last node of the path.
				thisIDNode.ObjectID = ID;
				thisIDNode.Type = 40;

				// Count the number of nodes and copy it to the new array
				CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
				C1Packet.SPayload payload;

				// The parent's nodes keep their order; e.g. a parent path of 2 nodes gives a
				// 3-node array whose slot 2 then holds this object's node.
				for (int index = 0; index < nodes.Length; index++)
				{
					newNodes[index] = nodes[index];
				}

				// Add for this object id node to the list
				newNodes[newNodes.Length - 1] = thisIDNode;

				LocationID.VersionNumber = 1;
				// Count is stored as a byte, so a path longer than 255 nodes wraps in Count while
				// the array still holds every node.
				LocationID.Count = (byte)newNodes.Length;
				LocationID.IDNode = newNodes;
				// TotalSize comes from the serialized payload length, so it must be computed after
				// VersionNumber, Count and IDNode are set.
				LocationID.GetPayloadData(out payload);
				LocationID.TotalSize = payload.Header.PayloadLength;
			}

			// Send information down to the sub objects
			_SNMP.SetLocationNodes(LocationID.IDNode, true);
			foreach (CCommand cmd in _CommandList)
			{
				cmd.SetLocationNodes(LocationID.IDNode, true);
			}
		}

		/// <summary>
		/// Matches this object's LocationID as a prefix of the address. E.g. with this path [A,B]:
		/// [A,B] returns this, [A,B,C] is searched in the children, [A,X] gives null, and a 1-node
		/// address gives null because it is shorter than this path.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			// Local Vars
			object objectToReturn = null;
			CLocationID thisLocationID = this.LocationID;

			// Check the node count
			if (thisLocationID.Count <= locationid.Count)
			{
				// Cycle through the IDNodes and compare the equality
				bool isEqual = true;
				for (ushort i = 0; i < thisLocationID.Count; i++)
				{
					// The first differing node ends the comparison; only this object's Count nodes
					// are compared, so extra address nodes are left for the children.
					if (!thisLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						isEqual = false;
						break;
					}
				}

				// Did we get a match of all the nodes
				if (isEqual)
				{
					// Check if we are at the end
					if (locationid.Count > thisLocationID.Count)
					{
						// A null from every child passes through, so the caller gets null.
						objectToReturn = GetLocalObjectFromChild(locationid);
					}
					else
					{
						objectToReturn = this;
					}
				}
			}

			return objectToReturn;
		}

		/// <summary>
		/// Uses the same prefix match as GetLocalObject; an exact match copies the values of obj
		/// into this object, and a longer address is offered to the children.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			// Local Variables
			bool retValue = false;
			CLocationID thisLocationID = this.LocationID;

			// Check the node count
			if (thisLocationID.Count <= locationid.Count)
			{
				// Cycle through the IDNodes and compare the equality
				bool isEqual = true;
				for (ushort i = 0; i < thisLocationID.Count; i++)
				{
					// object.Equals also tolerates a null node on either side, unlike the instance
					// call in GetLocalObject.
					if (!object.Equals(thisLocationID.IDNode[i], locationid.IDNode[i]))
					{
						isEqual = false;
						break;
					}
				}

				if (isEqual)
				{
					// Check if we are at the end
					if (locationid.Count > thisLocationID.Count)
					{
						retValue = SetLocalObjectToChild(locationid, obj);
					}
					// Check if this is our type
					else if (obj is CGlobalSystem)
					{
						// Only a CGlobalSystem is accepted at this exact location; any other
						// object type leaves retValue false.
						SetValues((CGlobalSystem)obj);
						retValue = true;
					}
				}
			}

			return retValue;
		}

		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			// Local Vars
			object objectToReturn = null;
			// Null means the address is neither this object nor anything a child resolves, and the
			// result stays null.
			object localObject = GetLocalObject(locationid);

			// Verify this object has the location
			if (localObject != null)
			{
				// Properties are read from this instance; a property id that matches no case
				// leaves the result null.
				if (localObject is CGlobalSystem)
				{
					// Match on the property
					switch (propertyid)
					{
						case 154:
							objectToReturn = this.ID;
							break;
						case 203:
							objectToReturn = this.FutureData;
							break;
						case 204:
							objectToReturn = this.FutureDataLength;
							break;
						case 65667:
							objectToReturn = this.CountryString;
							break;
						case 65668:
							objectToReturn = this.StateString;
							break;
						case 65669:
							objectToReturn = this.CityString;
							break;
						case 65670:
							objectToReturn = this.CompanyString;
							break;
						case 65671:
							objectToReturn = this.BuildingString;
							break;
						case 65672:
							objectToReturn = this.RegionString;
							break;
						default:
							break;
					}
				}
				else if (localObject is CSNMPSettings)
				{
					// The child gets the full address and does its own prefix match again.
					objectToReturn = ((CSNMPSettings)localObject).GetValue(locationid, propertyid);
				}
				else if (localObject is CCommand)
				{
					objectToReturn = ((CCommand)localObject).GetValue(locationid, propertyid);
				}
			}

			return objectToReturn;
		}

		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			// Local Vars
			bool retValue = false;
			object localObject = GetLocalObject(locationid);

			// Verify this object has the location
			if (localObject != null)
			{
				// retValue becomes true once the address resolves to a CGlobalSystem, even when
				// propertyid matches no case and nothing is written.
				if (localObject is CGlobalSystem)
				{
					// Match on the property
					switch (propertyid)
					{
						case 154:
							// Convert.ToUInt32 throws on a value it cannot convert and the case
							// 203 cast throws unless value is a byte array or null; these
							// exceptions pass out of SetValue.
							this.ID = Convert.ToUInt32(value);
							break;
						case 203:
							this.FutureData = (byte[])value;
							break;
						case 204:
							this.FutureDataLength = Convert.ToUInt32(value);
							break;
						case 65667:
							this.CountryString = Convert.ToString(value);
							break;
						case 65668:
							this.StateString = Convert.ToString(value);
							break;
						case 65669:
							this.CityString = Convert.ToString(value);
							break;
						case 65670:
							this.CompanyString = Convert.ToString(value);
							break;
						case 65671:
							this.BuildingString = Convert.ToString(value);
							break;
						case 65672:
							this.RegionString = Convert.ToString(value);
							break;
						default:
							break;
					}
					retValue = true;
				}
				else if (localObject is CSNMPSettings)
				{
					retValue = ((CSNMPSettings)localObject).SetValue(locationid, propertyid, value);
				}
				else if (localObject is CCommand)
				{
					retValue = ((CCommand)localObject).SetValue(locationid, propertyid, value);
				}
			}

			return retValue;
		}


		// Validation Methods

		protected bool IsValidID(UInt32 id)
		{
			bool retValue = true;

			if ((id < 0) || (id > UInt32.MaxValue + 0))
			{
				retValue = false;
			}
			else if (((id - 0) % 1) != 0 && (id != (UInt32.MaxValue)))
			{
				retValue = false;
			}

			return retValue;
		}

		protected bool IsValidFutureData(byte[] futuredata)
		{
			bool retValue = true;

			// Compares against the stored FutureDataLength, so the length has to be set before a
			// longer data array can pass.
			if ((futuredata.Length > _GlobalSystem.FutureDataLength) || (futuredata.Length > 20971520))
			{
				retValue = false;
			}

			return retValue;
		}

		protected bool IsValidFutureDataLength(UInt32 futuredatalength)
		{
			bool retValue = true;

			if ((futuredatalength < 0) || (futuredatalength > 20971520))
			{
				retValue = false;
			}
			else if (((futuredatalength - 0) % 1) != 0 && (futuredatalength != 20971520))
			{
				retValue = false;
			}

			return retValue;
		}

		/// <summary>
		/// Each location string must be 1 to 64 characters; null and empty strings are rejected,
		/// and the same rule holds for the five checks below.
		/// </summary>
		protected bool IsValidCountryString(String countrystring)
		{
			bool retValue = true;

			if ((countrystring == null) || (countrystring.Length < 1) || (countrystring.Length > 64))
			{
				retValue = false;
			}

			return retValue;
		}

		protected bool IsValidStateString(String statestring)
		{
			bool retValue = true;

			if ((statestring == null) || (statestring.Length < 1) || (statestring.Length > 64))
			{
				retValue = false;
			}

			return retValue;
		}

		protected bool IsValidCityString(String citystring)
		{
			bool retValue = true;

			if ((citystring == null) || (citystring.Length < 1) || (citystring.Length > 64))
			{
				retValue = false;
			}

			return retValue;
		}

		protected bool IsValidCompanyString(String companystring)
		{
			bool retValue = true;

			if ((companystring == null) || (companystring.Length < 1) || (companystring.Length > 64))
			{
				retValue = false;
			}

			return retValue;
		}

		protected bool IsValidBuildingString(String buildingstring)
		{
			bool retValue = true;

			if ((buildingstring == null) || (buildingstring.Length < 1) || (buildingstring.Length > 64))
			{
				retValue = false;
			}

			return retValue;
		}

		protected bool IsValidRegionString(String regionstring)
		{
			bool retValue = true;

			if ((regionstring == null) || (regionstring.Length < 1) || (regionstring.Length > 64))
			{
				retValue = false;
			}

			return retValue;
		}

		public bool SNMPEquals(CSNMPSettings other)
		{
			return this._SNMP.Equals(other);
		}

		public bool CommandListEquals(CCommand[] other)
		{
			bool retValue = true;

			// Arrays of different length are unequal; two empty arrays compare equal because the
			// loop does not run.
			if (this._CommandList.Length != other.Length)
			{
				return false;
			}

			for (int index = 0; index < other.Length; index++)
			{
				// The first unequal pair stops the loop and becomes the result.
				retValue = this._CommandList[index].Equals(other[index]);
				if (retValue == false)
				{
					break;
				}
			}

			return retValue;
		}

		public bool LocationIDEquals(CLocationID other)
		{
			return this._LocationID.Equals(other);
		}


		// Helper methods

		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			// Local Variables
			object objectToReturn = null;

			// SNMP
			if (objectToReturn == null)
			{
				// The SNMP settings are asked first, then each command in list order; the first
				// non-null answer is returned.
				objectToReturn = this._SNMP.GetLocalObject(locationid);
			}

			// CommandList
			if (objectToReturn == null)
			{
				for (int index = 0; index < _CommandList.Length; index++)
				{
					objectToReturn = this._CommandList[index].GetLocalObject(locationid);
					if (objectToReturn != null)
					{
						break;
					}
				}
			}

			return objectToReturn;
		}

		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			// Local Variables
			bool retValue = false;

			// SNMP
			if (retValue == false)
			{
				// The same search order as GetLocalObjectFromChild applies, stopping at the first
				// child that reports success.
				retValue = this._SNMP.SetLocalObject(locationid, obj);
			}

			// CommandList
			if (retValue == false)
			{
				for (int index = 0; index < _CommandList.Length; index++)
				{
					retValue = this._CommandList[index].SetLocalObject(locationid, obj);
					if (retValue)
					{
						break;
					}
				}
			}

			return retValue;
		}


		// Notification

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The event is raised only when there is at least one subscriber and _SendNotification is
		/// true.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// only know send teh notification if they have a delegates subscribed already
			if ((PropertyChanged != null) && (_SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}

/*
 * Builds per-channel objects for one device on demand and stamps each one with a location rooted
 * at that device. Six channel counts are plain settable fields. Each GetX method checks the index
 * against its count, creates a fresh object carrying the index as its ID, and hands it to
 * SetLocationID. SetLocationID first rewrites the device's own LocationID from the device
 * ObjectID, then passes the same single-node array to the new object's SetLocationNodes. Nothing
 * is cached: every getter call returns a new instance, and every call, reading GRDevice included,
 * rewrites the device's LocationID.
 */
using System;

using RenneMex;

namespace RenneMex
{
	public class CGreenRiver
	{
		// Member objects
		private CGRDevice _GRDevice = new CGRDevice();

		/// <summary>
		/// Exclusive upper bounds for the indices the matching GetX methods accept. They only gate
		/// object creation; nothing here ties them to stored objects.
		/// </summary>
		private UInt32 _BasicMicrophoneCount;
		private UInt32 _DanteInputCount;
		private UInt32 _OutputGRCount;
		private UInt32 _DanteOutputCount;
		private UInt32 _ExpDanteInputCount;
		private UInt32 _ExpDanteOutputCount;

		#region constructor/destructor

		public CGreenRiver()
		{
		}

		~CGreenRiver()
		{
		}

		#endregion

		#region properties
		//-------------------------------------------------------------
		// GRDevice properties
		//-------------------------------------------------------------

		public CGRDevice GRDevice
		{
			// Each read reruns SetLocationID on the stored device before returning that same
			// instance, so the device's LocationID is refreshed on every access.
			get
			{
				// Held as object because SetLocationID takes a ref object so that it can serve
				// every channel type.
				object retObj = _GRDevice;

				// Use this object to set the location ID
				SetLocationID(ref retObj);

				return retObj as CGRDevice;
			}
			set
			{
				_GRDevice = value;
			}
		}

		//-------------------------------------------------------------
		// BasicMicrophone properties
		//-------------------------------------------------------------
		public UInt32 BasicMicrophoneCount
		{
			get
			{
				return _BasicMicrophoneCount;
			}
			set
			{
				_BasicMicrophoneCount = value;
			}
		}

		/// <summary>
		/// Returns null when index is not below BasicMicrophoneCount. With a count of 4, index 3
		/// yields a microphone with ID 3 and index 4 yields null; a count of 0 makes every index
		/// return null.
		/// </summary>
		public CBasicMicrophone GetBasicMicrophone(UInt16 index)
		{
			object retObj = null;

			if (index < _BasicMicrophoneCount)
			{
				retObj = new CBasicMicrophone();
				((CBasicMicrophone)retObj).ID = index;

				// Use this object to set the location ID
				SetLocationID(ref retObj);
			}

			return retObj as CBasicMicrophone;
		}

		//-------------------------------------------------------------
		// DanteInput properties
		//-------------------------------------------------------------
		public UInt32 DanteInputCount
		{
			get
			{
				return _DanteInputCount;
			}
			set
			{
				_DanteInputCount = value;
			}
		}

		/// <summary>
		/// Same pattern as GetBasicMicrophone, gated by DanteInputCount. The object is new on each
		/// call, so changes made to it are not kept here.
		/// </summary>
		public CDanteInput GetDanteInput(UInt16 index)
		{
			object retObj = null;

			if (index < _DanteInputCount)
			{
				retObj = new CDanteInput();
				((CDanteInput)retObj).ID = index;

				// Use this object to set the location ID
				SetLocationID(ref retObj);
			}

			return retObj as CDanteInput;
		}

		//-------------------------------------------------------------
		// OutputGR properties
		//-------------------------------------------------------------
		public UInt32 OutputGRCount
		{
			get
			{
				return _OutputGRCount;
			}
			set
			{
				_OutputGRCount = value;
			}
		}

		/// <summary>
		/// Gated by OutputGRCount; any index at or above that count returns null.
		/// </summary>
		public COutputGR GetOutputGR(UInt16 index)
		{
			object retObj = null;

			if (index < _OutputGRCount)
			{
				retObj = new COutputGR();
				((COutputGR)retObj).ID = index;

				// Use this object to set the location ID
				SetLocationID(ref retObj);
			}

			return retObj as COutputGR;
		}

		//-------------------------------------------------------------
		// DanteOutput properties
		//-------------------------------------------------------------
		public UInt32 DanteOutputCount
		{
			get
			{
				return _DanteOutputCount;
			}
			set
			{
				_DanteOutputCount = value;
			}
		}

		/// <summary>
		/// Gated by DanteOutputCount, with a fresh object on every call.
		/// </summary>
		public CDanteOutput GetDanteOutput(UInt16 index)
		{
			object retObj = null;

			if (index < _DanteOutputCount)
			{
				retObj = new CDanteOutput();
				((CDanteOutput)retObj).ID = index;

				// Use this object to set the location ID
				SetLocationID(ref retObj);
			}

			return retObj as CDanteOutput;
		}

		//-------------------------------------------------------------
		// ExpDanteInput properties
		//-------------------------------------------------------------
		public UInt32 ExpDanteInputCount
		{
			get
			{
				return _ExpDanteInputCount;
			}
			set
			{
				_ExpDanteInputCount = value;
			}
		}

		/// <summary>
		/// Gated by ExpDanteInputCount, with a fresh object on every call.
		/// </summary>
		public CExpDanteInput GetExpDanteInput(UInt16 index)
		{
			object retObj = null;

			if (index < _ExpDanteInputCount)
			{
				retObj = new CExpDanteInput();
				((CExpDanteInput)retObj).ID = index;

				// Use this object to set the location ID
				SetLocationID(ref retObj);
			}

			return retObj as CExpDanteInput;
		}

		//-------------------------------------------------------------
		// ExpDanteOutput properties
		//-------------------------------------------------------------
		public UInt32 ExpDanteOutputCount
		{
			get
			{
				return _ExpDanteOutputCount;
			}
			set
			{
				_ExpDanteOutputCount = value;
			}
		}
		/// <summary>
		/// Gated by ExpDanteOutputCount, with a fresh object on every call.
		/// </summary>
		public CExpDanteOutput GetExpDanteOutput(UInt16 index)
		{
			object retObj = null;

			if (index < _ExpDanteOutputCount)
			{
				retObj = new CExpDanteOutput();
				((CExpDanteOutput)retObj).ID = index;

				// Use this object to set the location ID
				SetLocationID(ref retObj);
			}

			return retObj as CExpDanteOutput;
		}

		#endregion

		#region member functios

		/// <summary>
		/// Builds a one-node location from the device's ObjectID with node type 141 and stores it
		/// in the device's LocationID. It then applies the node to obj if obj is one of the seven
		/// listed types. For any other type, or for null, obj is left unchanged, but the device's
		/// LocationID is still rewritten.
		/// </summary>
		protected void SetLocationID(ref object obj)
		{
			// Help classes needed to set location ID
			CIDNode idNode = new CIDNode();
			idNode.ObjectID = _GRDevice.ObjectID;
			idNode.Type = 141;
			CIDNode[] idNodes = new CIDNode[1];
			idNodes[0] = idNode;

			// VersionNumber, Count and IDNode must be set before GetPayloadData, so that the
			// TotalSize taken on the following line reflects this single node and not earlier
			// contents.
			_GRDevice.LocationID.VersionNumber = 1;
			_GRDevice.LocationID.Count = 1;
			_GRDevice.LocationID.IDNode = idNodes;
			C1Packet.SPayload idPayload;
			_GRDevice.LocationID.GetPayloadData(out idPayload);
			_GRDevice.LocationID.TotalSize = idPayload.Header.PayloadLength;

			// The idNodes array stored in the device's LocationID is the same instance passed
			// below, and every branch passes true.
			if (obj is CGRDevice)
			{
				((CGRDevice)obj).SetLocationNodes(idNodes, true);
			}
			else if (obj is CBasicMicrophone)
			{
				((CBasicMicrophone)obj).SetLocationNodes(idNodes, true);
			}
			else if (obj is CDanteInput)
			{
				((CDanteInput)obj).SetLocationNodes(idNodes, true);
			}
			else if (obj is COutputGR)
			{
				((COutputGR)obj).SetLocationNodes(idNodes, true);
			}
			else if (obj is CDanteOutput)
			{
				((CDanteOutput)obj).SetLocationNodes(idNodes, true);
			}
			else if (obj is CExpDanteInput)
			{
				((CExpDanteInput)obj).SetLocationNodes(idNodes, true);
			}
			else if (obj is CExpDanteOutput)
			{
				((CExpDanteOutput)obj).SetLocationNodes(idNodes, true);
			}
		}
		#endregion
	}
}

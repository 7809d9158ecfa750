/*
 * Holds one kernel room channel record (a name, three unsigned identifiers, an opaque FutureData
 * byte block with its length, and a CLocationID path) and converts it to and from a type-79
 * C1Packet payload. Property setters check values through the IsValid helpers and raise
 * PropertyChanged unless notifications are suspended. SetPayloadData can suspend them so that a
 * whole decode yields one "KernelRoomChannel" notice. Static per-property metadata gives limits
 * and numeric property IDs, and GetValue and SetValue switch on those IDs once GetLocalObject has
 * matched the location path. SetLocationNodes builds the path that GetLocalObject and
 * SetLocalObject compare against.
 */
using System.ComponentModel; using System.Runtime.InteropServices; using System; using System.Text;
namespace RenneMex{public class CKernelRoomChannel:IRRoomRObj,INotifyPropertyChanged{
#region -- Variables --
/// <summary>
/// _SendNotification gates OnPropertyChanged: SetPayloadData clears it while decoding without
/// notifications and sets it back to true afterwards or on failure. _LocationID starts as a fresh
/// instance, so LocationID is non-null unless a caller assigns null.
/// </summary>
private SKernelRoomChannel _KernelRoomChannel;private CLocationID _LocationID=new CLocationID();private bool _SendNotification=true;
 /// <summary>
 /// Field order matches the order GetPayloadData writes and SetPayloadData reads: Name, ID,
 /// FutureData, FutureDataLength, KernelRoomChannelID, PhysRoomID.
 /// </summary>
 [StructLayout(LayoutKind.Sequential,Pack=1,CharSet=CharSet.Auto)]struct SKernelRoomChannel{public string Name;public uint ID;public byte[] FutureData;public uint FutureDataLength;public uint KernelRoomChannelID;public uint PhysRoomID;}
#endregion -- Variables --
#region -- Constructors/Deconstructors --
/// <summary>
/// Fields are filled directly first, then SetDefaultValues applies defaults through the setters.
/// Because SetDefaultValues is virtual, a derived override runs here before the derived constructor
/// body.
/// </summary>
public CKernelRoomChannel(){ _KernelRoomChannel=new SKernelRoomChannel();_KernelRoomChannel.Name=string.Empty;_KernelRoomChannel.ID=0;_KernelRoomChannel.FutureData=new byte[0];
 _KernelRoomChannel.FutureDataLength=0;_KernelRoomChannel.KernelRoomChannelID=0;_KernelRoomChannel.PhysRoomID=0;
SetDefaultValues();}
/// <summary>
/// this() resets everything to defaults before SetValues copies from the source, which must not be
/// null.
/// </summary>
public CKernelRoomChannel(CKernelRoomChannel kernelroomchannel):this(){SetValues(kernelroomchannel);}
~CKernelRoomChannel(){}
#endregion -- Constructors/Deconstructors --
#region -- Properties --
/// <summary>
/// A rejected value (null or longer than 256 characters) is dropped silently, with no exception and
/// no notification.
/// </summary>
public string Name {get{return _KernelRoomChannel.Name;} set {if(IsValidName(value)){_KernelRoomChannel.Name=value; OnPropertyChanged("Name");}}}
/// <summary>
/// Name_PropertyID 0 is the key GetValue and SetValue use for Name.
/// </summary>
public static uint Name_Max{get{return 256;}}public static uint Name_Min{get{return 0;}}public static uint Name_Default{get{return 1;}}public static uint Name_Increment{get{return 1;}}public static byte Name_Precision{get{return 1;}}public static bool Name_ReadOnly{get{return false;}}  public static uint Name_ArrayCount{get{return 0;}} public static string Name_Description{get{return "Name is the user defined name that will be given to an object.";}}public static uint Name_PropertyID{get{return 0;}}
public uint ID {get{return _KernelRoomChannel.ID;} set {
 if(value > uint.MaxValue){value=uint.MaxValue;}
 if(value < 0){value=0;}if(IsValidID(value)){_KernelRoomChannel.ID=value; OnPropertyChanged("ID");}}}
public static uint ID_Max{get{return uint.MaxValue;}}public static uint ID_Min{get{return 0;}}public static uint ID_Default{get{return 0;}}public static uint ID_Increment{get{return 1;}}public static byte ID_Precision{get{return 1;}}public static bool ID_ReadOnly{get{return false;}}  public static uint ID_ArrayCount{get{return 0;}} public static string ID_Description{get{return "ID is a value that will uniquely identify an object.";}}public static uint ID_PropertyID{get{return 154;}}
/// <summary>
/// An array is accepted only if it is no longer than the FutureDataLength already stored, so the
/// length must be raised first. For example, with FutureDataLength 0 a 5-byte array is ignored.
/// </summary>
public byte[] FutureData {get{return _KernelRoomChannel.FutureData;} set {if(IsValidFutureData(value)){_KernelRoomChannel.FutureData=value; OnPropertyChanged("FutureData");}}}
/// <summary>
/// FutureData_PropertyID 203 is the key GetValue and SetValue use for this property.
/// </summary>
public static uint FutureData_Max{get{return 20971520;}}public static uint FutureData_Min{get{return 0;}}public static uint FutureData_Default{get{return 0;}}public static uint FutureData_Increment{get{return 1;}}public static byte FutureData_Precision{get{return 1;}}public static bool FutureData_ReadOnly{get{return false;}}  public static uint FutureData_ArrayCount{get{return 0;}} public static string FutureData_Description{get{return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss";}}public static uint FutureData_PropertyID{get{return 203;}}
public uint FutureDataLength {get{return _KernelRoomChannel.FutureDataLength;} set {
 // Values above 20971520 are clamped rather than rejected, so 30000000 stores 20971520.
 if(value > 20971520){value=20971520;}
 if(value < 0){value=0;}if(IsValidFutureDataLength(value)){_KernelRoomChannel.FutureDataLength=value; OnPropertyChanged("FutureDataLength");}}}
public static uint FutureDataLength_Max{get{return 20971520;}}public static uint FutureDataLength_Min{get{return 0;}}public static uint FutureDataLength_Default{get{return 0;}}public static uint FutureDataLength_Increment{get{return 1;}}public static byte FutureDataLength_Precision{get{return 1;}}public static bool FutureDataLength_ReadOnly{get{return false;}}  public static uint FutureDataLength_ArrayCount{get{return 0;}} public static string FutureDataLength_Description{get{return "FutureDataLength is the length of the data that is contained within FutureData.";}}public static uint FutureDataLength_PropertyID{get{return 204;}}
public uint KernelRoomChannelID {get{return _KernelRoomChannel.KernelRoomChannelID;} set {
 if(value > uint.MaxValue){value=uint.MaxValue;}
 if(value < 0){value=0;}if(IsValidKernelRoomChannelID(value)){_KernelRoomChannel.KernelRoomChannelID=value; OnPropertyChanged("KernelRoomChannelID");}}}
/// <summary>
/// Property IDs 65797 and 65798 for KernelRoomChannelID and PhysRoomID are the keys used in the
/// GetValue and SetValue switches.
/// </summary>
public static uint KernelRoomChannelID_Max{get{return uint.MaxValue;}}public static uint KernelRoomChannelID_Min{get{return 0;}}public static uint KernelRoomChannelID_Default{get{return 0;}}public static uint KernelRoomChannelID_Increment{get{return 1;}}public static byte KernelRoomChannelID_Precision{get{return 1;}}public static bool KernelRoomChannelID_ReadOnly{get{return false;}}  public static uint KernelRoomChannelID_ArrayCount{get{return 0;}} public static string KernelRoomChannelID_Description{get{return "ID is a value that will uniquely identify an object.";}}public static uint KernelRoomChannelID_PropertyID{get{return 65797;}}
public uint PhysRoomID {get{return _KernelRoomChannel.PhysRoomID;} set {
 if(value > uint.MaxValue){value=uint.MaxValue;}
 if(value < 0){value=0;}if(IsValidPhysRoomID(value)){_KernelRoomChannel.PhysRoomID=value; OnPropertyChanged("PhysRoomID");}}}
public static uint PhysRoomID_Max{get{return uint.MaxValue;}}public static uint PhysRoomID_Min{get{return 0;}}public static uint PhysRoomID_Default{get{return 0;}}public static uint PhysRoomID_Increment{get{return 1;}}public static byte PhysRoomID_Precision{get{return 1;}}public static bool PhysRoomID_ReadOnly{get{return false;}}  public static uint PhysRoomID_ArrayCount{get{return 0;}} public static string PhysRoomID_Description{get{return "ID is a value that will uniquely identify an object.";}}public static uint PhysRoomID_PropertyID{get{return 65798;}}
/// <summary>
/// The setter stores the given reference without copying it or raising PropertyChanged; SetValues
/// instead assigns a new copy.
/// </summary>
public CLocationID LocationID {get{return _LocationID;} set {_LocationID=value;}}
#endregion -- Properties --
#region -- Methods --
/// <summary>
/// FutureData becomes an empty array before FutureDataLength is zeroed; an empty array passes
/// IsValidFutureData whatever length is stored.
/// </summary>
public virtual void SetDefaultValues(){Name="";ID=0;FutureData=new byte[0];FutureDataLength=0;KernelRoomChannelID=0;PhysRoomID=0;LocationID.SetDefaultValues();}
/// <summary>
/// FutureData is copied into a fresh array written straight to the struct, bypassing
/// IsValidFutureData, so the copy succeeds even when the source array is longer than this object's
/// current FutureDataLength; FutureDataLength is assigned afterwards. LocationID gets its own copy
/// via the CLocationID copy constructor rather than sharing the source's instance.
/// </summary>
public void SetValues(CKernelRoomChannel kernelroomchannel){Name=kernelroomchannel.Name;ID=kernelroomchannel.ID;_KernelRoomChannel.FutureData=new byte[kernelroomchannel.FutureData.Length];kernelroomchannel.FutureData.CopyTo(FutureData,0);FutureDataLength=kernelroomchannel.FutureDataLength;KernelRoomChannelID=kernelroomchannel.KernelRoomChannelID;PhysRoomID=kernelroomchannel.PhysRoomID;LocationID=new CLocationID(kernelroomchannel.LocationID);}
/// <summary>
/// Compares the scalar fields and LocationID; FutureData bytes themselves are not compared, only
/// FutureDataLength.
/// </summary>
public override bool Equals(object other){return ((other is CKernelRoomChannel)&&(_KernelRoomChannel.Name==((CKernelRoomChannel)other)._KernelRoomChannel.Name)&&(_KernelRoomChannel.ID==((CKernelRoomChannel)other)._KernelRoomChannel.ID)&&(_KernelRoomChannel.FutureDataLength==((CKernelRoomChannel)other)._KernelRoomChannel.FutureDataLength)&&(_KernelRoomChannel.KernelRoomChannelID==((CKernelRoomChannel)other)._KernelRoomChannel.KernelRoomChannelID)&&(_KernelRoomChannel.PhysRoomID==((CKernelRoomChannel)other)._KernelRoomChannel.PhysRoomID)&&(_LocationID.Equals(((CKernelRoomChannel)other)._LocationID)));}
public override int GetHashCode(){return base.GetHashCode();}
/// <summary>
/// Falls back to object.ToString, the type's full name, when Name is empty.
/// </summary>
public override string ToString(){string s=Name;if(s==string.Empty){s=base.ToString();}return s;}
/// <summary>
/// Returns true as soon as any single field check passes.
/// </summary>
public virtual bool IsValid(){return (IsValidName(_KernelRoomChannel.Name)||IsValidID(_KernelRoomChannel.ID)||IsValidFutureData(_KernelRoomChannel.FutureData)||IsValidFutureDataLength(_KernelRoomChannel.FutureDataLength)||IsValidKernelRoomChannelID(_KernelRoomChannel.KernelRoomChannelID)||IsValidPhysRoomID(_KernelRoomChannel.PhysRoomID));}
/// <summary>
/// Builds a type-79 payload whose body is the Name sub-payload, ID, FutureData as a type-9
/// sub-payload, FutureDataLength, KernelRoomChannelID, PhysRoomID and the LocationID sub-payload,
/// in that order. Any exception makes the method return false.
/// </summary>
public virtual bool GetPayloadData(out C1Packet.SPayload payload){bool retVal=true;C1Packet.InitPayload(out payload,79,7);try{
C1Packet.SPayload kernelroomchannelName=C1Packet.CreateStringPayload(_KernelRoomChannel.Name,0);
C1Packet.SPayload kernelroomchannelFutureData;C1Packet.InitPayload(out kernelroomchannelFutureData,9,1);
 kernelroomchannelFutureData.Payload=_KernelRoomChannel.FutureData;C1Packet.CalculatePayloadLength(ref kernelroomchannelFutureData);
 C1Packet.SPayload kernelroomchannelLocationID;_LocationID.GetPayloadData(out kernelroomchannelLocationID);uint currentByteIndex=0;
 // The body size is the three sub-payload lengths plus four 4-byte integers. For example, lengths
 // 10, 6 and 20 give 10+4+6+4+4+4+20 = 52 bytes.
 uint tmpPayloadLength=kernelroomchannelName.Header.PayloadLength+sizeof(uint)+kernelroomchannelFutureData.Header.PayloadLength+sizeof(uint)+sizeof(uint)+sizeof(uint)+kernelroomchannelLocationID.Header.PayloadLength;
 payload.Payload=new byte[tmpPayloadLength];C1Packet.PayloadToByteArray(kernelroomchannelName).CopyTo(payload.Payload,currentByteIndex);currentByteIndex+=kernelroomchannelName.Header.PayloadLength;
// BitConverter writes in the machine's byte order, and SetPayloadData reads values back with the
// same converter.
BitConverter.GetBytes(_KernelRoomChannel.ID).CopyTo(payload.Payload,currentByteIndex);currentByteIndex+=sizeof(uint);
C1Packet.PayloadToByteArray(kernelroomchannelFutureData).CopyTo(payload.Payload,currentByteIndex);currentByteIndex+=kernelroomchannelFutureData.Header.PayloadLength;
BitConverter.GetBytes(_KernelRoomChannel.FutureDataLength).CopyTo(payload.Payload,currentByteIndex);currentByteIndex+=sizeof(uint);
BitConverter.GetBytes(_KernelRoomChannel.KernelRoomChannelID).CopyTo(payload.Payload,currentByteIndex);currentByteIndex+=sizeof(uint);
BitConverter.GetBytes(_KernelRoomChannel.PhysRoomID).CopyTo(payload.Payload,currentByteIndex);currentByteIndex+=sizeof(uint);
C1Packet.PayloadToByteArray(kernelroomchannelLocationID).CopyTo(payload.Payload,currentByteIndex);currentByteIndex+=kernelroomchannelLocationID.Header.PayloadLength;
// Recomputes the outer header length from the assembled body.
C1Packet.CalculatePayloadLength(ref payload);}catch{retVal=false;}return retVal;}
/// <summary>
/// Decodes only type-79 payloads, reading at a running offset in the order GetPayloadData wrote.
/// With isCopy true, Name, ID and LocationID keep their current values while their bytes are still
/// skipped; the other fields are overwritten.
/// </summary>
public virtual bool SetPayloadData(C1Packet.SPayload payload,bool isCopy=false,bool sendNotifications=true){bool retVal=true;if(payload.Header.PayloadType==79){try{
// When sendNotifications is false, per-property events are held back until the end, where a single
// "KernelRoomChannel" notification is raised.
if(!sendNotifications){_SendNotification=false;}uint currentByteIndex=0;C1Packet.SPayload kernelroomchannelName=C1Packet.ByteArrayToPayload(payload.Payload,ref currentByteIndex);if(!isCopy){Name=Encoding.UTF8.GetString(kernelroomchannelName.Payload);}
if(!isCopy){ID=BitConverter.ToUInt32(payload.Payload,(int)currentByteIndex);}currentByteIndex+=sizeof(uint);
// FutureDataLength is set to the incoming array's length first so that IsValidFutureData accepts
// the array; the encoded length read next then replaces it.
C1Packet.SPayload kernelroomchannelFutureData=C1Packet.ByteArrayToPayload(payload.Payload,ref currentByteIndex);FutureDataLength=(uint)kernelroomchannelFutureData.Payload.Length;FutureData=kernelroomchannelFutureData.Payload;
// The encoded FutureDataLength overwrites the provisional value and is clamped to 20971520 by the
// setter.
FutureDataLength=BitConverter.ToUInt32(payload.Payload,(int)currentByteIndex);currentByteIndex+=sizeof(uint);
KernelRoomChannelID=BitConverter.ToUInt32(payload.Payload,(int)currentByteIndex);currentByteIndex+=sizeof(uint);
PhysRoomID=BitConverter.ToUInt32(payload.Payload,(int)currentByteIndex);currentByteIndex+=sizeof(uint);
// A truncated or malformed buffer throws inside the try. The catch restores notifications and
// returns false, keeping whatever fields were already assigned.
C1Packet.SPayload kernelroomchannelLocationID=C1Packet.ByteArrayToPayload(payload.Payload,ref currentByteIndex);if(!isCopy){LocationID.SetPayloadData(kernelroomchannelLocationID,isCopy,sendNotifications);}if(!sendNotifications){_SendNotification=true;OnPropertyChanged("KernelRoomChannel");}}catch{_SendNotification=true;retVal=false;}}else{retVal=false;}return retVal;}
/// <summary>
/// Appends a node for this object (its ID and type 79) to the parent path in nodes and stores the
/// result as LocationID. For example, two parent nodes give Count 3, with this object last. With
/// addNode false nothing changes.
/// </summary>
public virtual void SetLocationNodes(CIDNode[] nodes,bool addNode=true){ if(addNode){CIDNode currentNode=new CIDNode();currentNode.ObjectID=ID;currentNode.Type=79;CIDNode[] newNodes=new CIDNode[nodes.Length+1];for(int i=0;i<nodes.Length;i++){newNodes[i]=nodes[i];}
// Count is stored as a byte. TotalSize comes from serializing the finished LocationID, so it is
// set after IDNode and Count.
newNodes[newNodes.Length-1]=currentNode;LocationID.VersionNumber=1;LocationID.Count=(byte)(newNodes.Length);LocationID.IDNode=newNodes;C1Packet.SPayload tmpLocationPayload;LocationID.GetPayloadData(out tmpLocationPayload);LocationID.TotalSize=tmpLocationPayload.Header.PayloadLength;}}
/// <summary>
/// Matches when this object's path is a prefix of locationid: equal length returns this, and a
/// longer path goes to GetLocalObjectFromChild. For example, with own path [A,B], a request for
/// [A,B,C] goes to the child lookup, while [A,X] returns null.
/// </summary>
public virtual object GetLocalObject(CLocationID locationid){ object retVal=null;CLocationID tmpLocationID=LocationID;if(tmpLocationID.Count<=locationid.Count){bool isSame=true;for(ushort i=0;i<tmpLocationID.Count;i++){if(!tmpLocationID.IDNode[i].Equals(locationid.IDNode[i])){isSame=false;break;}}if(isSame){if(locationid.Count>tmpLocationID.Count){retVal=GetLocalObjectFromChild(locationid);}else{retVal=this;}}} return(retVal);}
/// <summary>
/// Uses the same prefix match as GetLocalObject. An exact match copies from obj only if obj is a
/// CKernelRoomChannel; otherwise it returns false.
/// </summary>
public virtual bool SetLocalObject(CLocationID locationid,object obj){ bool retVal=false;CLocationID tmpLocationID=LocationID;if(tmpLocationID.Count<=locationid.Count){bool isSame=true;for(ushort i=0;i<tmpLocationID.Count;i++){if(!tmpLocationID.IDNode[i].Equals(locationid.IDNode[i])){isSame=false;break;}}if(isSame){if(locationid.Count>tmpLocationID.Count){retVal=SetLocalObjectToChild(locationid,obj);}else if(obj is CKernelRoomChannel){SetValues(((CKernelRoomChannel)obj));retVal=true;}}}return(retVal);}
/// <summary>
/// Once the location resolves, the value comes from this instance's property for propertyid; an
/// unknown ID returns null.
/// </summary>
public virtual object GetValue(CLocationID locationid,uint propertyid){ object retVal=null;object tmpLocationObject=GetLocalObject(locationid);if(tmpLocationObject!=null&&tmpLocationObject is CKernelRoomChannel){switch(propertyid){
case 0:retVal=Name;break;
case 154:retVal=ID;break;
case 203:retVal=FutureData;break;
case 204:retVal=FutureDataLength;break;
case 65797:retVal=KernelRoomChannelID;break;
case 65798:retVal=PhysRoomID;break;
}} return(retVal);}
/// <summary>
/// Returns true once the location resolves, even if propertyid is unknown or the setter rejects the
/// value. Convert.ToUInt32 throws for values it cannot convert, and the byte[] cast throws for
/// other types.
/// </summary>
public virtual bool SetValue(CLocationID locationid,uint propertyid,object value){ bool retVal=false;object tmpLocationObject=GetLocalObject(locationid);if(tmpLocationObject!=null&&tmpLocationObject is CKernelRoomChannel){switch(propertyid){
case 0:Name=Convert.ToString(value);break;
case 154:ID=Convert.ToUInt32(value);break;
case 203:FutureData=((byte[])value);break;
case 204:FutureDataLength=Convert.ToUInt32(value);break;
case 65797:KernelRoomChannelID=Convert.ToUInt32(value);break;
case 65798:PhysRoomID=Convert.ToUInt32(value);break;
}retVal=true;} return(retVal);}
/// <summary>
/// Accepts any non-null string of up to 256 characters, including the empty string.
/// </summary>
protected bool IsValidName(string name){bool retVal=true;if(name==null||name.Length<0||name.Length>256){retVal=false;}return retVal;}
protected bool IsValidID(uint id){bool retVal=true;if((id<0||id>uint.MaxValue)||((id%1)!=0&&(id!=uint.MaxValue))){retVal=false;}return retVal;}
/// <summary>
/// Checks against the currently stored FutureDataLength as well as the 20971520 cap; a null array
/// throws instead of returning false.
/// </summary>
protected bool IsValidFutureData(byte[] futuredata){bool retVal=true;if(futuredata.Length>_KernelRoomChannel.FutureDataLength||futuredata.Length>20971520){retVal=false;}return retVal;}
protected bool IsValidFutureDataLength(uint futuredatalength){bool retVal=true;if((futuredatalength<0||futuredatalength>20971520)||((futuredatalength%1)!=0&&(futuredatalength!=20971520))){retVal=false;}return retVal;}
protected bool IsValidKernelRoomChannelID(uint kernelroomchannelid){bool retVal=true;if((kernelroomchannelid<0||kernelroomchannelid>uint.MaxValue)||((kernelroomchannelid%1)!=0&&(kernelroomchannelid!=uint.MaxValue))){retVal=false;}return retVal;}
protected bool IsValidPhysRoomID(uint physroomid){bool retVal=true;if((physroomid<0||physroomid>uint.MaxValue)||((physroomid%1)!=0&&(physroomid!=uint.MaxValue))){retVal=false;}return retVal;}
public bool LocationIDEquals(CLocationID other){return(_LocationID.Equals(other));}
/// <summary>
/// Returns null here; being virtual, it lets a derived type resolve paths deeper than its own.
/// </summary>
protected virtual object GetLocalObjectFromChild(CLocationID locationid){ object retVal=null; return(retVal);}
/// <summary>
/// Returns false here; being virtual, it lets a derived type store objects at deeper paths.
/// </summary>
protected virtual bool SetLocalObjectToChild(CLocationID locationid,object obj){ bool retVal=false; return(retVal);}
#endregion -- Methods --
/* Events */
public virtual event PropertyChangedEventHandler PropertyChanged;protected virtual void OnPropertyChanged(string name){if(PropertyChanged!=null&&_SendNotification){PropertyChanged(this,new PropertyChangedEventArgs(name));}}
}}

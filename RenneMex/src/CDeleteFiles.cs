using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex {
    public class CDeleteFiles : IRCommand, INotifyPropertyChanged {
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SDeleteFiles {
			
			public bool SuccessStatus;
			public uint ID;
			public byte CommandType;
			public string Message;
			public string FileName;
			
		}

        private SDeleteFiles _DeleteFiles;
        bool _SendNotification = true;
     
        public CDeleteFiles() {
            // Sets the strings before the virtual SetDefaultValues runs, so they are never null
            // even if an override leaves them unset.
            _DeleteFiles.Message = string.Empty;
            _DeleteFiles.FileName = string.Empty;
			SetDefaultValues();			
		}
		
        /// <summary>
        /// Copies through the setters, so validation and PropertyChanged apply. A null argument
        /// throws NullReferenceException.
        /// </summary>
        public CDeleteFiles(CDeleteFiles deletefiles) : this() { 
			SetValues(deletefiles);			
		}
		
		~CDeleteFiles() {   }
		                
		
				
		public bool SuccessStatus {
			get {			
				return(_DeleteFiles.SuccessStatus);
			}
			set {
				bool			 	successstatus = value;
				
				// An invalid value is dropped silently, and no change notification is raised.
				if(IsValidSuccessStatus(successstatus) == true) {
					_DeleteFiles.SuccessStatus = successstatus;
					
					OnPropertyChanged("SuccessStatus"); 
				}
			}
		}
		
		
		public uint ID {
			get {			
				return(_DeleteFiles.ID);
			}
			set {
				uint			 	id = value;
				
				if(id > uint.MaxValue){
					id = uint.MaxValue;
				}
				if(id < 0){
					id = 0;
				}
				
				if(IsValidID(id) == true) {
					_DeleteFiles.ID = id;
					
					OnPropertyChanged("ID"); 
				}
			}
		}
		
		
		public byte CommandType {
			get {			
				return(_DeleteFiles.CommandType);
			}
			set {
				byte			 	commandtype = value;
				
				if(commandtype > byte.MaxValue){
					commandtype = byte.MaxValue;
				}
				if(commandtype < byte.MinValue){
					commandtype = byte.MinValue;
				}
				
				if(IsValidCommandType(commandtype) == true) {
					_DeleteFiles.CommandType = commandtype;
					
					OnPropertyChanged("CommandType"); 
				}
			}
		}
		
		
		public string Message {
			get {			
				return(_DeleteFiles.Message);
			}
			set {
				string			 	message = value;
				
				if(IsValidMessage(message) == true) {
					_DeleteFiles.Message = message;
					
					OnPropertyChanged("Message"); 
				}
			}	
		}
		
		
		public string FileName {
			get {			
				return(_DeleteFiles.FileName);
			}
			set {
				string			 	filename = value;
				
				if(IsValidFileName(filename) == true) {
					_DeleteFiles.FileName = filename;
					
					OnPropertyChanged("FileName"); 
				}
			}	
		}
		
		
		/// <summary>
		/// Goes through the setters, so each reset raises PropertyChanged.
		/// </summary>
		public virtual void SetDefaultValues() {			
			SuccessStatus = false;
			ID = 0;
			CommandType = 0;
			Message = "";
			FileName = "";
			
		}
		
		        
		public void SetValues(CDeleteFiles deletefiles) {
			SuccessStatus = deletefiles.SuccessStatus;
			ID = deletefiles.ID;
			CommandType = deletefiles.CommandType;
			Message = deletefiles.Message;
			FileName = deletefiles.FileName;
			
		}
		
		public override bool Equals(Object other) {
			bool equal = false;
			
			// All five fields must match, and the strings are compared by value.
			if(other is CDeleteFiles && _DeleteFiles.SuccessStatus == ((CDeleteFiles)other)._DeleteFiles.SuccessStatus
&& _DeleteFiles.ID == ((CDeleteFiles)other)._DeleteFiles.ID
&& _DeleteFiles.CommandType == ((CDeleteFiles)other)._DeleteFiles.CommandType
&& _DeleteFiles.Message == ((CDeleteFiles)other)._DeleteFiles.Message
&& _DeleteFiles.FileName == ((CDeleteFiles)other)._DeleteFiles.FileName) {
				equal = true;
			}
			
			return(equal);
		}
		
		public override int GetHashCode() {
			return(base.GetHashCode());
		}
					
		public virtual bool IsValid() {
			bool isvalid = false;
			
			if(IsValidSuccessStatus(_DeleteFiles.SuccessStatus) == true
|| IsValidID(_DeleteFiles.ID) == true
|| IsValidCommandType(_DeleteFiles.CommandType) == true
|| IsValidMessage(_DeleteFiles.Message) == true
|| IsValidFileName(_DeleteFiles.FileName) == true ) {
				isvalid = true;
			}
			
			return(isvalid);
		}
		
		public virtual C1Packet.SPacket GetPacketData() {
			C1Packet.SPacket					packet;
			C1Packet.SPayload					payloadmessage;
			C1Packet.SPayload					payloadfilename;
			uint								i;
			uint								payloadlength;
			
			
			// SetPacketData accepts only payload type 22, so the two must match.
			C1Packet.InitPacket(out packet, 22, 7);
			
			payloadmessage = C1Packet.CreateStringPayload(_DeleteFiles.Message, 0);
			payloadfilename = C1Packet.CreateStringPayload(_DeleteFiles.FileName, 0);
			
			
			i = 0;
			// The 6 fixed bytes plus both string payloads as their headers report them. For
			// example, payloads of 10 and 12 bytes give 6 + 10 + 12 = 28.
			payloadlength = (uint) (1 + 4 + 1 +
 payloadmessage.Header.PayloadLength + payloadfilename.Header.PayloadLength);
			
			packet.Payload.Payload = new byte[payloadlength];
			
			
			// Wire order is success flag (1 byte), ID (4 bytes, machine byte order), command type
			// (1 byte), then the message and file name payloads. SetPacketData reads in the same
			// order, so both must change together.
			BitConverter.GetBytes(_DeleteFiles.SuccessStatus).CopyTo(packet.Payload.Payload, i); i += 1;
			BitConverter.GetBytes(_DeleteFiles.ID).CopyTo(packet.Payload.Payload, i); i += 4;
			packet.Payload.Payload[i] = _DeleteFiles.CommandType; i += 1;
			C1Packet.PayloadToByteArray(payloadmessage).CopyTo(packet.Payload.Payload, i); i += payloadmessage.Header.PayloadLength;
			C1Packet.PayloadToByteArray(payloadfilename).CopyTo(packet.Payload.Payload, i); i += payloadfilename.Header.PayloadLength;
						
			C1Packet.CalculatePacketLength(ref packet);
						
			return(packet);
		}
				
		public virtual bool SetPacketData(C1Packet.SPacket packet) {
			bool			success = true;
			uint			i;
			C1Packet.SPayload  payload;
						
			// A packet of any other type is rejected and leaves every field unchanged.
			if(packet.Payload.Header.PayloadType == 22) {
				// Any exception, such as a buffer that is too short, returns false. Fields read
				// before the failure keep their new values.
				try {
					i = 0;
					
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int) i); i += 1;
					ID = BitConverter.ToUInt32(packet.Payload.Payload, (int) i); i += 4;
					CommandType = packet.Payload.Payload[i]; i += 1;
					// ByteArrayToPayload advances i through the ref argument, so the file name is
					// read right after the message. The bytes are decoded as UTF-8.
					payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i); Message = Encoding.UTF8.GetString(payload.Payload);
					payload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref i); FileName = Encoding.UTF8.GetString(payload.Payload);
					
				} catch {
					success = false;
				}
			} else {
				success = false;
			}
			
			return(success);
		}
		
		protected bool IsValidSuccessStatus(bool successstatus) {
			bool			isvalid = true;
			
			return(isvalid);
		}
		
		protected bool IsValidID(uint id) {
			bool			isvalid = true;
						
			if(id < 0 || id > uint.MaxValue) {
				isvalid = false;
			} else if((id % 1) != 0 && id != uint.MaxValue) {
				isvalid = false;
			}
			
			return(isvalid);
		}
		
		protected bool IsValidCommandType(byte commandtype) {
			bool			isvalid = true;
						
			if(commandtype < 0 || commandtype > byte.MaxValue) {
				isvalid = false;
			} else if((commandtype % 1) != 0 && commandtype != byte.MaxValue) {
				isvalid = false;
			}
			
			return(isvalid);
		}
		
		protected bool IsValidMessage(string message) {
			bool			isvalid = true;
						
			// Null and strings longer than 256 UTF-16 characters are rejected.
			if(message == null || message.Length < 0 || message.Length > 256) {
				isvalid = false;
			}
			
			return(isvalid);
		}
		
		protected bool IsValidFileName(string filename) {
			bool			isvalid = true;
						
			if(filename == null || filename.Length < 0 || filename.Length > 256) {
				isvalid = false;
			}
			
			return(isvalid);
		}
		
		public virtual event PropertyChangedEventHandler PropertyChanged;
				
		protected virtual void OnPropertyChanged(string name) {
			if(PropertyChanged != null && _SendNotification == true) {
				PropertyChanged(this, new PropertyChangedEventArgs(name)); 
			}
		}
		
    }
}

/*
 * Holds one channel number, one ID and one label in a private packed struct, and exposes them as
 * properties. Each setter clamps numbers, checks string length and raises PropertyChanged on every
 * accepted write. The stored values are turned into text in several forms: config lines, a group
 * header, a macro entry, a payload length and a fixed-width command payload, and
 * SetEPACommandPayload reads that payload back. Defaults, copies and payload parsing all write
 * through the property setters, so the range rules live in one place. Only EBUSS_CHAN reaches the
 * config, macro and payload output, ID appears only in the config prefixes, and RmrLabel appears
 * in none of them.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenneMex;

namespace BeltaRex
{
    public class CTIMP013BeamformingMicEBUSS : System.ComponentModel.INotifyPropertyChanged
    {

        //create the struct whose members will hold the parameter information
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013BeamformingMicEBUSS
        {
            /// <summary>
            /// Kept within 0..999 by the property setter, and it is the only field written to the
            /// command payload.
            /// </summary>
            public ushort EBUSS_CHAN; //parameter number 1
			public uint ID; //parameter number 0
            public string RmrLabel; //parameter number 0
        }

        /// <summary>
        /// Matches the literal 1 written into each config line and the parameter number that
        /// GetEPAMacroString checks for.
        /// </summary>
        static public uint EBUSS_CHAN_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// Width handed to C1Packet when writing and reading the channel; it is also the whole
        /// payload length, since ID and RmrLabel add 0.
        /// </summary>
        static public uint EBUSS_CHAN_MaxParameterSize
        {
            get { return 5; }
        }
        static public uint EBUSS_CHAN_PropertyID
        {
            get { return 58; }
        }

        static public uint ID_ParameterNumber
        {
            get { return 0; }
        }
        static public uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        static public uint ID_PropertyID
        {
            get { return 1041; }
        }

        static public uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        static public uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        static public uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        /// <summary>
        /// Backing store for all three properties; Equals compares these fields directly rather
        /// than through the getters.
        /// </summary>
        private STIMP013BeamformingMicEBUSS _TIMP013BeamformingMicEBUSS;
        /// <summary>
        /// Private and only ever initialised to true in this class, so in practice events are gated
        /// only by whether a handler is attached.
        /// </summary>
        private bool _SendNotification = true;
        //This is the constructor.  
        public CTIMP013BeamformingMicEBUSS()
        {
            // A string field of a struct starts out null; setting it here keeps the label non-null
            // even if an override of the virtual SetDefaultValues leaves it alone.
            _TIMP013BeamformingMicEBUSS.RmrLabel = string.Empty;
            // Writes the defaults through the setters; no handler can be attached yet, so no
            // PropertyChanged event reaches anyone.
            SetDefaultValues();
        }

        //This is the constructor that takes a TIMP013BeamformingMicEBUSS
        public CTIMP013BeamformingMicEBUSS(CTIMP013BeamformingMicEBUSS timp013beamformingmicebuss)
            : this()
        {
            // Runs after this() has set the defaults; copying through the setters re-applies
            // clamping, and a null source throws NullReferenceException on the first read.
            this.SetValues(timp013beamformingmicebuss);
        }
        //This is the destructor.  
        ~CTIMP013BeamformingMicEBUSS() 
        {
        }

        public ushort EBUSS_CHAN
        {
            get
            {
                return this._TIMP013BeamformingMicEBUSS.EBUSS_CHAN;
            }
            set
            {
                ushort value2 = value;

                // Values above 999 are clamped, not rejected: assigning 1200 stores 999 and still
                // raises PropertyChanged.
                if (value2 > 999)
                {
                    value2 = 999;
                }
                if (value2 < 0)
                {
                    value2 = 0;
                }

                // PropertyChanged fires on every accepted write, even when the stored value does
                // not change.
                if (IsValidEBUSS_CHAN(value2))
                {
                    _TIMP013BeamformingMicEBUSS.EBUSS_CHAN = value2;
                    OnPropertyChanged("EBUSS_CHAN");
                }
            }
        }

        public uint ID
        {
            get
            {
                return this._TIMP013BeamformingMicEBUSS.ID;
            }
            set
            {
                uint value2 = value;

                // Clamped rather than rejected: uint.MaxValue, 4294967295, is stored as
                // 4294967040.
                if (value2 > 4294967040)
                {
                    value2 = 4294967040;
                }
                if (value2 < 0)
                {
                    value2 = 0;
                }

                if (IsValidID(value2))
                {
                    _TIMP013BeamformingMicEBUSS.ID = value2;
                    OnPropertyChanged("ID");
                }
            }
        }

        public string RmrLabel
        {
            get
            {
                return this._TIMP013BeamformingMicEBUSS.RmrLabel;
            }
            set
            {
                string value2 = value;
       

                // A null label, or one over 255 characters, is dropped silently: the old value
                // stays and no event is raised.
                if (IsValidRmrLabel(value2))
                {
                    _TIMP013BeamformingMicEBUSS.RmrLabel = value2;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        public virtual void SetDefaultValues()
        {
            this.EBUSS_CHAN = 0;
 			this.ID = 0;
 			this.RmrLabel = "";
        }

        public void SetValues(CTIMP013BeamformingMicEBUSS timp013beamformingmicebuss)
        {
            this.EBUSS_CHAN = timp013beamformingmicebuss.EBUSS_CHAN;
            this.ID = timp013beamformingmicebuss.ID;
            this.RmrLabel = timp013beamformingmicebuss.RmrLabel;
        }

        public override bool Equals(object other)
        {
               // Compares the three stored values, with labels compared by content; null or any
               // other type gives false.
               return ((other is CTIMP013BeamformingMicEBUSS) && (this._TIMP013BeamformingMicEBUSS.EBUSS_CHAN == ((CTIMP013BeamformingMicEBUSS)other)._TIMP013BeamformingMicEBUSS.EBUSS_CHAN)
			 && (this._TIMP013BeamformingMicEBUSS.ID == ((CTIMP013BeamformingMicEBUSS)other)._TIMP013BeamformingMicEBUSS.ID)
			 && (this._TIMP013BeamformingMicEBUSS.RmrLabel == ((CTIMP013BeamformingMicEBUSS)other)._TIMP013BeamformingMicEBUSS.RmrLabel)
			);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Joined with ||, so the result is true as soon as any one of the three checks passes.
            return ( 
               IsValidEBUSS_CHAN(_TIMP013BeamformingMicEBUSS.EBUSS_CHAN) 
			|| IsValidID(_TIMP013BeamformingMicEBUSS.ID) 
			|| IsValidRmrLabel(_TIMP013BeamformingMicEBUSS.RmrLabel) 
			);
        }

        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the prefix from the fixed sub-block number 15 followed by the ID; ID 7 gives
            // "15,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)15, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces, so several blocks can build one string. With prefix
            // "15,7," and EBUSS_CHAN 42 the line is "15,7,15,1,42" followed by CR LF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, (ushort)1, EBUSS_CHAN);
        }

        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString: ID 7 gives "15,7".
            configString = string.Format("{0},{1}", (ushort)15, ID);
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            string subBlockPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 15 with parameter 1 is handled, and any other pair leaves macrostring
            // as it was. With prefix "M" and EBUSS_CHAN 42 the result is "M,42".
            if ((subBlockNumber == 15) && (parameterNumber == 1))
            {
                macrostring = string.Format("{0},{1}", prefix, EBUSS_CHAN);
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // 5 + 0 gives "5"; RmrLabel has no size and is not part of the sum.
            uint length = CTIMP013BeamformingMicEBUSS.EBUSS_CHAN_MaxParameterSize
                        + CTIMP013BeamformingMicEBUSS.ID_MaxParameterSize
                ;

            payloadLength = string.Format("{0}", length);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes the value, its width 5 and its decimal digit count to C1Packet, for example
            // 42 with count 2, and appends the result.
            payload += C1Packet.ConvertNumberToString(EBUSS_CHAN, CTIMP013BeamformingMicEBUSS.EBUSS_CHAN_MaxParameterSize, EBUSS_CHAN.ToString().Length);

        }

        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadOffset = 0;

            // Reads the single field from offset 0 at width 5; the setter then clamps anything
            // above 999.
            EBUSS_CHAN = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, CTIMP013BeamformingMicEBUSS.EBUSS_CHAN_MaxParameterSize));
        }

        protected bool IsValidEBUSS_CHAN( ushort ebuss_chan)
            {
                bool isValid = true;

                if( ebuss_chan < 0 ||  ebuss_chan > 999 )
                {
                    isValid = false;
                }
			
			    else if( ((ebuss_chan % 1) != 0) && ( ebuss_chan != 999 ) )
                {
                    isValid = false;
                }

                return isValid;
            }

		protected bool IsValidID( uint id)
            {
                bool isValid = true;

                if( id < 0 ||  id > 4294967040 )
                {
                    isValid = false;
                }
			
			    else if( ((id % 1) != 0) && ( id != 4294967040 ) )
                {
                    isValid = false;
                }

                return isValid;
            }

		protected bool IsValidRmrLabel( string rmrlabel)
            {
                bool isValid = true;

                // Rejects null and any label over 255 characters; an empty label, which the
                // defaults use, passes.
                if((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                {
                    isValid = false;
                }

                return isValid;
            }


        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Handlers run synchronously inside the setter after the new value is stored, so
            // reading the property from a handler gives the new value.
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}

/*
 * Keeps one ALC enable byte, a 32-bit ID and a text label in a private struct, and raises
 * PropertyChanged when a value is accepted. Each setter first clamps the value, then checks it
 * with its IsValid method. A rejected value is dropped without an error or an event. The
 * constructor clears the label and then applies the defaults through the setters; the copy
 * constructor does that and then copies each value from another instance. The EPA methods turn the
 * enable value and ID into comma-separated text, and parse the enable value back from a payload,
 * using the static parameter numbers and sizes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using RenneMex;

namespace BeltaRex
{

    /// <summary>
    /// The CTIMP018BeamformingMicALC class has a TIMP018BeamformingMicALC_ALC_ENABLE property. The class also has an ID property and a RmrLabel property.
    /// </summary>
    /// <remarks>
    /// This class provides notification of property changes and validity checking for its properies. It is configurable 
    /// for messages with an Rmr label or a ProductInstanceId. The class has methods for getting and setting its properties' values.
    /// </remarks>  
    public class CTIMP018BeamformingMicALC : INotifyPropertyChanged
    {
        public CTIMP018BeamformingMicALC()
        {
            // The struct's string field starts as null, so it is set to empty before any setter or
            // getter runs.
            _TIMP018BeamformingMicALC.RmrLabel = string.Empty;
            
            SetDefaultValues();
        }

        /// <summary>
        /// A null argument makes SetValues throw NullReferenceException once the defaults are
        /// already set.
        /// </summary>
        public CTIMP018BeamformingMicALC(CTIMP018BeamformingMicALC timp018beamformingmicalc)
            : this()
        {
            SetValues(timp018beamformingmicalc);
        }

        ~CTIMP018BeamformingMicALC()
        {
        }

        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations"), SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Collections.DictionaryEntry.BeginPropertyChange~System.Collections.DictionaryEntry")]
        public byte TIMP018BeamformingMicALC_ALC_ENABLE
        {
            get { return _TIMP018BeamformingMicALC.TIMP018BeamformingMicALC_ALC_ENABLE; }
            set
            {
                byte val = value;

                // Values above 2 are clamped rather than rejected, so setting 5 stores 2 and still
                // raises the event.
                if (val > 2)
                {
                    val = 2;
                }

                if (val < 0)
                {
                    val = 0;
                }
                
                // The validator checks the clamped value, so anything from 0 to 2 passes here.
                if (IsValidTIMP018BeamformingMicALC_ALC_ENABLE(val))
                {
                    _TIMP018BeamformingMicALC.TIMP018BeamformingMicALC_ALC_ENABLE = val;
                    OnPropertyChanged("TIMP018BeamformingMicALC_ALC_ENABLE");
                }
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations"), SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Collections.DictionaryEntry.BeginPropertyChange~System.Collections.DictionaryEntry")]
        public UInt32 ID
        {
            get { return _TIMP018BeamformingMicALC.ID; }
            set
            {
                UInt32 val = value;

                // IDs above 4294967040 are stored as 4294967040 instead of being refused.
                if (val > 4294967040)
                {
                    val = 4294967040;
                }

                if (val < 0)
                {
                    val = 0;
                }
                
                if (IsValidID(val))
                {
                    _TIMP018BeamformingMicALC.ID = val;
                    OnPropertyChanged("ID");
                }
            }
        }

        //R3 start
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations"), SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Collections.DictionaryEntry.BeginPropertyChange~System.Collections.DictionaryEntry")]
        public string RmrLabel
        {
            get { return _TIMP018BeamformingMicALC.RmrLabel; }
            set
            {
                string val = value;

                // A null label or one longer than 255 characters leaves the old label in place and
                // raises no event.
                if (IsValidRmrLabel(val))
                {
                    _TIMP018BeamformingMicALC.RmrLabel = val;
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        //R3 end
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018BeamformingMicALC
        {
            public byte TIMP018BeamformingMicALC_ALC_ENABLE;
            public UInt32 ID;
            public string RmrLabel;
        }

        /// <summary>
        /// All getters, Equals and the EPA methods read this struct, so it is the single store
        /// behind the properties.
        /// </summary>
        private STIMP018BeamformingMicALC _TIMP018BeamformingMicALC;

        /// <summary>
        /// Gates OnPropertyChanged; nothing in this class sets it to false.
        /// </summary>
        private bool _SendNotification = true;

        //R20 start
        #region PropertyEPAParameters

        public static uint TIMP018BeamformingMicALC_ALC_ENABLE_ParameterNumber
        {
            get { return 0x0001; }
        }

        /// <summary>
        /// Added into GetEPAPayloadLength and passed as the width to the C1Packet conversions for
        /// the enable value.
        /// </summary>
        public static uint TIMP018BeamformingMicALC_ALC_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }

        public static uint TIMP018BeamformingMicALC_ALC_ENABLE_PropertyID
        {
            get { return 0x015F; }
        }

        public static uint ID_ParameterNumber
        {
            get { return 0x0000; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0x0000; }
        }

        public static uint ID_PropertyID
        {
            get { return 0x0411; }
        }

        public static uint RmrLabel_ParameterNumber
        {
            get { return 0x0000; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
            get { return 0x0000; }
        }

        public static uint RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }

        #endregion PropertyEPAParameters
        //R20 end

        public virtual void SetDefaultValues()
        {
            
            // These assignments go through the setters, so they are clamped, validated and raise
            // PropertyChanged like any other change.
            this.TIMP018BeamformingMicALC_ALC_ENABLE = (byte)1;
            
            this.ID = 0;

            this.RmrLabel = "";
        }

        public void SetValues(CTIMP018BeamformingMicALC timp018beamformingmicalc)
        {

            // Copies through the public properties, so the source's values are checked again and
            // each accepted one raises an event here.
            this.TIMP018BeamformingMicALC_ALC_ENABLE = timp018beamformingmicalc.TIMP018BeamformingMicALC_ALC_ENABLE;
            
            this.ID = timp018beamformingmicalc.ID;

            this.RmrLabel = timp018beamformingmicalc.RmrLabel;
        }

        public override bool Equals(object other)
        {
            
            // Compares the struct fields directly; the labels use string equality, so two empty
            // labels match.
            return (other is CTIMP018BeamformingMicALC)
                
                && (this._TIMP018BeamformingMicALC.TIMP018BeamformingMicALC_ALC_ENABLE == ((CTIMP018BeamformingMicALC)other)._TIMP018BeamformingMicALC.TIMP018BeamformingMicALC_ALC_ENABLE)
                
                && (this._TIMP018BeamformingMicALC.ID == ((CTIMP018BeamformingMicALC)other)._TIMP018BeamformingMicALC.ID)

                && (this._TIMP018BeamformingMicALC.RmrLabel == ((CTIMP018BeamformingMicALC)other)._TIMP018BeamformingMicALC.RmrLabel);
        }

        [SuppressMessage("Microsoft.Usage", "CA2303")]
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP018BeamformingMicALC_ALC_ENABLE(this._TIMP018BeamformingMicALC.TIMP018BeamformingMicALC_ALC_ENABLE)
                
                || IsValidID(this._TIMP018BeamformingMicALC.ID)

                || IsValidRmrLabel(this._TIMP018BeamformingMicALC.RmrLabel);
        }

        //R20 start
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Builds the "3,ID," prefix; for an ID of 7 the prefix is "3,7,".
            string configBeginning = string.Format("{0},{1},",
                (ushort)3,
                ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to whatever configString already holds, so callers can build up several lines.
        /// With prefix "3,7," and an enable value of 1, it adds "3,7,3,1,1\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            //append the EPAConfigString to the given configBeginning
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (ushort)3,
                (ushort)1,//get the value of the parameter (param number 1)
                TIMP018BeamformingMicALC_ALC_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString; for an ID of 7 it becomes "3,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                (ushort)3,
                ID);
        }

        /// <summary>
        /// Only sub-block 3 with parameter 1 is handled. For any other pair, macrostring keeps the
        /// value it came in with.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            //reset the string to the EPAString for the specified parameterNumber/subBlockNumber
            if ((subBlockNumber == 3) && (parameterNumber == 1))
            {
                // With prefix "P" and an enable value of 2 the result is "P,2".
                macrostring = string.Format("{0},{1}",
                    prefix,
                    TIMP018BeamformingMicALC_ALC_ENABLE);
            }

        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The sizes are 3 and 0, so the reported length is the text "3".
            uint tempPayloadLength = TIMP018BeamformingMicALC_ALC_ENABLE_MaxParameterSize +
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}",
                tempPayloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the enable value converted with width 3 and the length of its decimal text;
            // for a value of 1 that length is 1.
            payload = payload + C1Packet.ConvertNumberToString(
            TIMP018BeamformingMicALC_ALC_ENABLE, TIMP018BeamformingMicALC_ALC_ENABLE_MaxParameterSize, this.TIMP018BeamformingMicALC_ALC_ENABLE.ToString().Length);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing starts at the beginning of the payload; the index is passed by ref so
            // C1Packet can move it past the characters it reads.
            int AnotherIndex = 0;

            // If the parsed number does not fit in a byte, Convert.ToByte throws. A value from 3
            // to 255 passes, and the setter then clamps it to 2.
            this.TIMP018BeamformingMicALC_ALC_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref AnotherIndex, TIMP018BeamformingMicALC_ALC_ENABLE_MaxParameterSize));
        }

        protected bool IsValidTIMP018BeamformingMicALC_ALC_ENABLE(byte timp018beamformingmicalc_alc_enable)
        {
            
            bool success = true;
            
            // Accepts the range 0 to 2, the same bound that the setter clamps to.
            if ((timp018beamformingmicalc_alc_enable < 0) || (timp018beamformingmicalc_alc_enable > 2))
            {
                success = false;
            }
            else if ((timp018beamformingmicalc_alc_enable % 1 != 0) && timp018beamformingmicalc_alc_enable != 2)
            {
                success = false;
            }

            return success;
        }

        protected bool IsValidID(UInt32 id)
        {
            
            bool success = true;
            
            // Accepts IDs up to 4294967040, matching the setter's clamp, so a clamped ID always
            // passes.
            if ((id < 0) || (id > 4294967040))
            {
                success = false;
            }
            else if (((id % 1 != 0) && id != 4294967040))
            {
                success = false;
            }

            return success;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool success = true;

            // Allows labels of 0 to 255 characters and rejects null.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                success = false;
            }

            return success;

        }

        //R20 end

        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when something is subscribed and notifications are on; the
        /// property name passed in matches the property that changed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && this._SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        #endregion INotifyPropertyChanged Members
    }
}

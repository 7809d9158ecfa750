/*
 * Holds the full settings of one beam forming microphone channel, keeps each value inside fixed
 * limits, and converts the whole object to and from a nested binary payload. Scalar settings live
 * in one private struct and are written through setters that clamp, validate and then raise
 * PropertyChanged, unless _SendNotification has been cleared. Four CFilter, one CGate, one
 * CNoiseCancellation, one CLocationID and eight CBFZone objects hang off it; SetDefaultValues,
 * SetValues, GetPayloadData and SetPayloadData walk them in one fixed order that the encoder and
 * decoder share. SetLocationNodes builds the node path stored in LocationID, and GetLocalObject,
 * SetLocalObject, GetValue and SetValue use that path to route a request to this object or to the
 * first child that claims it.
 */
using System;
using System.Timers;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RenneMex
{
    /// <summary>
    /// Scalar state sits in _BeamFormingMicrophone and is reached only through the properties and
    /// the payload methods, while each child object sits in its own field so it can serialize and
    /// route itself. The getters for the arrays and the children hand out the live objects, so a
    /// caller that edits them changes this microphone directly, and this class raises no
    /// PropertyChanged event for such edits.
    /// </summary>
    public class CBeamFormingMicrophone : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// Value-type holder for every scalar setting; because it is a field and not a property,
        /// setters such as Gain assign into it in place. Its member order is the order in which
        /// GetPayloadData writes and SetPayloadData reads the scalars.
        /// </summary>
        private SBeamFormingMicrophone _BeamFormingMicrophone;

        /// <summary>
        /// Fixed at four slots; SetValues, GetPayloadData and SetPayloadData address indexes 0 to 3
        /// directly, and GetFilter and SetFilter test against the literal 4, so the length has to
        /// stay 4 unless all of them change with it.
        /// </summary>
        private CFilter[] _Filter = new CFilter[4];
        /// <summary>
        /// Single gate child, given ID 1 by SetDefaultValues and replaced by a copy in SetValues;
        /// in the payload it comes after the four filters and before noise cancellation.
        /// </summary>
        private CGate _Gate = new CGate();
        /// <summary>
        /// Single noise cancellation child, also given ID 1 by SetDefaultValues; serialized right
        /// after the gate and before the location block.
        /// </summary>
        private CNoiseCancellation _NoiseCancellation = new CNoiseCancellation();
        /// <summary>
        /// This object's node path, filled by SetLocationNodes and compared against incoming paths
        /// by GetLocalObject and SetLocalObject. SetPayloadData reads its block but leaves it
        /// unchanged when isCopy is true.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Eight zone children, numbered 0 to 7 by SetDefaultValues; SetValues and both payload
        /// methods address all eight slots by literal index, and GetBFZone and SetBFZone test
        /// against the literal 8.
        /// </summary>
        private CBFZone[] _BFZone = new CBFZone[(uint)0x8];
        /// <summary>
        /// While false, OnPropertyChanged raises nothing. SetPayloadData clears it for a silent
        /// bulk load and sets it back both after a successful decode and in its catch block.
        /// </summary>
        private bool _SendNotification = true;

        #endregion

        #region Constructors

        /// <summary>
        /// Fills all four filter slots and all eight zone slots first; the gate, noise cancellation
        /// and location children already come from their field initializers, so SetDefaultValues
        /// finds every child present. No handler can be attached yet, so the PropertyChanged calls
        /// made while defaults are applied reach nobody.
        /// </summary>
        public CBeamFormingMicrophone()
        {
            // Sets the reference-typed struct fields straight to empty values, bypassing the
            // setters, so the struct holds no null string or array before the defaults are applied
            // through the properties.
            this._BeamFormingMicrophone.ChannelName = String.Empty;
            this._BeamFormingMicrophone.ChannelSecondaryName = String.Empty;
            this._BeamFormingMicrophone.FutureDataLength = 0;
            // A zero-length array, matching the FutureDataLength of 0 assigned just above, so the
            // array and its length field agree from the start.
            this._BeamFormingMicrophone.FutureData = new byte[this._BeamFormingMicrophone.FutureDataLength];
            this._BeamFormingMicrophone.MuteOffCommand = String.Empty;
            this._BeamFormingMicrophone.MuteOnCommand = String.Empty;
            // Every filter slot needs an object because GetPayloadData, SetPayloadData,
            // SetLocationNodes and the routing loops call members on each slot without a null
            // test.
            this._Filter[0] = new CFilter();
            this._Filter[1] = new CFilter();
            this._Filter[2] = new CFilter();
            this._Filter[3] = new CFilter();
            // One zone per index 0 to 7, the range that GetBFZone and SetBFZone accept.
            this._BFZone[0] = new CBFZone();
            this._BFZone[1] = new CBFZone();
            this._BFZone[2] = new CBFZone();
            this._BFZone[3] = new CBFZone();
            this._BFZone[4] = new CBFZone();
            this._BFZone[5] = new CBFZone();
            this._BFZone[6] = new CBFZone();
            this._BFZone[7] = new CBFZone();

            // Routes every default through the public setters, so defaults are held to the same
            // clamping and validation rules as any caller's values.
            this.SetDefaultValues();

        }

        /// <summary>
        /// Copy constructor: this() first builds a complete default object with fresh children,
        /// then SetValues overwrites every setting and replaces each child with a new copy built
        /// from the source's child, so the two microphones hold separate child instances and
        /// separate FutureData arrays.
        /// </summary>
        public CBeamFormingMicrophone( CBeamFormingMicrophone beamformingmicrophone ):this()
        {
            this.SetValues( beamformingmicrophone );
        }

        ~CBeamFormingMicrophone()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Out-of-range values are first pulled to the nearest limit, then IsValidGain applies the
        /// 0.5 dB step rule; a value off the step grid is dropped with no error and no event.
        /// Example: 25 becomes 20 and is stored, -70 becomes -65 and is stored, while 3.3 survives
        /// the clamp but 3300 is not a multiple of 500, so Gain keeps its old value.
        /// </summary>
        public System.Decimal Gain
        {
            get { return this._BeamFormingMicrophone.Gain; }
            set
            {
                // Working copy, so the clamped value rather than the raw input is what IsValidGain
                // checks and what gets stored.
                System.Decimal temp = value;
                if ( temp > CBeamFormingMicrophone.Gain_Max )
                    temp = CBeamFormingMicrophone.Gain_Max;
                if ( temp < CBeamFormingMicrophone.Gain_Min )
                    temp = CBeamFormingMicrophone.Gain_Min;

                // The check is still needed after clamping, because clamping settles the range but
                // not the 0.5 dB step.
                if ( this.IsValidGain( temp ) )
                {
                    this._BeamFormingMicrophone.Gain = temp;
                    this.OnPropertyChanged( "Gain" );
                }
            }
        }


        /// <summary>
        /// Clamped into 1 to 10; with a step of 1 every clamped value then passes
        /// IsValidMixerSelection. Example: 0 is stored as 1 and 14 is stored as 10, each with a
        /// MixerSelection event.
        /// </summary>
        public System.Byte MixerSelection
        {
            get { return this._BeamFormingMicrophone.MixerSelection; }
            set
            {
                System.Byte temp = value;
                if ( temp > CBeamFormingMicrophone.MixerSelection_Max )
                    temp = CBeamFormingMicrophone.MixerSelection_Max;
                if ( temp < CBeamFormingMicrophone.MixerSelection_Min )
                    temp = CBeamFormingMicrophone.MixerSelection_Min;

                if ( this.IsValidMixerSelection( temp ) )
                {
                    this._BeamFormingMicrophone.MixerSelection = temp;
                    this.OnPropertyChanged( "MixerSelection" );
                }
            }
        }


        /// <summary>
        /// Clamped into 0 to 3 and stored, so 9 becomes 3. The type is a byte and the minimum is 0,
        /// so only the upper clamp can ever take effect.
        /// </summary>
        public System.Byte NonLinearProcessing
        {
            get { return this._BeamFormingMicrophone.NonLinearProcessing; }
            set
            {
                System.Byte temp = value;
                if ( temp > CBeamFormingMicrophone.NonLinearProcessing_Max )
                    temp = CBeamFormingMicrophone.NonLinearProcessing_Max;
                if ( temp < CBeamFormingMicrophone.NonLinearProcessing_Min )
                    temp = CBeamFormingMicrophone.NonLinearProcessing_Min;

                if ( this.IsValidNonLinearProcessing( temp ) )
                {
                    this._BeamFormingMicrophone.NonLinearProcessing = temp;
                    this.OnPropertyChanged( "NonLinearProcessing" );
                }
            }
        }


        /// <summary>
        /// Same clamp-then-validate pattern over 0 to 3; a value of 200 is stored as 3 and raises
        /// the HDEchoCancelMode event.
        /// </summary>
        public System.Byte HDEchoCancelMode
        {
            get { return this._BeamFormingMicrophone.HDEchoCancelMode; }
            set
            {
                System.Byte temp = value;
                if ( temp > CBeamFormingMicrophone.HDEchoCancelMode_Max )
                    temp = CBeamFormingMicrophone.HDEchoCancelMode_Max;
                if ( temp < CBeamFormingMicrophone.HDEchoCancelMode_Min )
                    temp = CBeamFormingMicrophone.HDEchoCancelMode_Min;

                if ( this.IsValidHDEchoCancelMode( temp ) )
                {
                    this._BeamFormingMicrophone.HDEchoCancelMode = temp;
                    this.OnPropertyChanged( "HDEchoCancelMode" );
                }
            }
        }


        /// <summary>
        /// Clamped into 1 to 4, so 0 is stored as 1 and 7 as 4.
        /// </summary>
        public System.Byte BFMode
        {
            get { return this._BeamFormingMicrophone.BFMode; }
            set
            {
                System.Byte temp = value;
                if ( temp > CBeamFormingMicrophone.BFMode_Max )
                    temp = CBeamFormingMicrophone.BFMode_Max;
                if ( temp < CBeamFormingMicrophone.BFMode_Min )
                    temp = CBeamFormingMicrophone.BFMode_Min;

                if ( this.IsValidBFMode( temp ) )
                {
                    this._BeamFormingMicrophone.BFMode = temp;
                    this.OnPropertyChanged( "BFMode" );
                }
            }
        }


        /// <summary>
        /// The limits span the whole UInt32 range, so every value is stored. The ID becomes the
        /// ObjectID of the node SetLocationNodes appends, and SetPayloadData leaves it unchanged
        /// when isCopy is true.
        /// </summary>
        public System.UInt32 ID
        {
            get { return this._BeamFormingMicrophone.ID; }
            set
            {
                System.UInt32 temp = value;
                if ( temp > CBeamFormingMicrophone.ID_Max )
                    temp = CBeamFormingMicrophone.ID_Max;
                if ( temp < CBeamFormingMicrophone.ID_Min )
                    temp = CBeamFormingMicrophone.ID_Min;

                if ( this.IsValidID( temp ) )
                {
                    this._BeamFormingMicrophone.ID = temp;
                    this.OnPropertyChanged( "ID" );
                }
            }
        }


        /// <summary>
        /// Strings are not clamped: IsValidChannelName rejects null and anything over 64
        /// characters, and a rejected name leaves the old one in place without an event. The limit
        /// counts characters of the .NET string, not the bytes of the UTF-8 form SetPayloadData
        /// decodes.
        /// </summary>
        public System.String ChannelName
        {
            get { return this._BeamFormingMicrophone.ChannelName; }
            set
            {
                System.String temp = value;


                if ( this.IsValidChannelName( temp ) )
                {
                    this._BeamFormingMicrophone.ChannelName = temp;
                    this.OnPropertyChanged( "ChannelName" );
                }
            }
        }


        /// <summary>
        /// Same rules as ChannelName: non-null and at most 64 characters, otherwise the old value
        /// stays and no event is raised.
        /// </summary>
        public System.String ChannelSecondaryName
        {
            get { return this._BeamFormingMicrophone.ChannelSecondaryName; }
            set
            {
                System.String temp = value;


                if ( this.IsValidChannelSecondaryName( temp ) )
                {
                    this._BeamFormingMicrophone.ChannelSecondaryName = temp;
                    this.OnPropertyChanged( "ChannelSecondaryName" );
                }
            }
        }


        /// <summary>
        /// Clamped into 0 to 1, so any nonzero byte is stored as 1. The setter itself does nothing
        /// with MuteOnCommand or MuteOffCommand; those are only held and serialized.
        /// </summary>
        public System.Byte Mute
        {
            get { return this._BeamFormingMicrophone.Mute; }
            set
            {
                System.Byte temp = value;
                if ( temp > CBeamFormingMicrophone.Mute_Max )
                    temp = CBeamFormingMicrophone.Mute_Max;
                if ( temp < CBeamFormingMicrophone.Mute_Min )
                    temp = CBeamFormingMicrophone.Mute_Min;

                if ( this.IsValidMute( temp ) )
                {
                    this._BeamFormingMicrophone.Mute = temp;
                    this.OnPropertyChanged( "Mute" );
                }
            }
        }


        /// <summary>
        /// Clamped into -65 to 20 and then checked on the 0.5 dB grid by IsValidGainMin; each gain
        /// limit is validated on its own, with no comparison against Gain or GainMax.
        /// </summary>
        public System.Decimal GainMin
        {
            get { return this._BeamFormingMicrophone.GainMin; }
            set
            {
                System.Decimal temp = value;
                if ( temp > CBeamFormingMicrophone.GainMin_Max )
                    temp = CBeamFormingMicrophone.GainMin_Max;
                if ( temp < CBeamFormingMicrophone.GainMin_Min )
                    temp = CBeamFormingMicrophone.GainMin_Min;

                if ( this.IsValidGainMin( temp ) )
                {
                    this._BeamFormingMicrophone.GainMin = temp;
                    this.OnPropertyChanged( "GainMin" );
                }
            }
        }


        /// <summary>
        /// Clamped into -65 to 20 before IsValidGainMax runs, so -100 is stored as -65 and 30 as
        /// 20.
        /// </summary>
        public System.Decimal GainMax
        {
            get { return this._BeamFormingMicrophone.GainMax; }
            set
            {
                System.Decimal temp = value;
                if ( temp > CBeamFormingMicrophone.GainMax_Max )
                    temp = CBeamFormingMicrophone.GainMax_Max;
                if ( temp < CBeamFormingMicrophone.GainMax_Min )
                    temp = CBeamFormingMicrophone.GainMax_Min;

                if ( this.IsValidGainMax( temp ) )
                {
                    this._BeamFormingMicrophone.GainMax = temp;
                    this.OnPropertyChanged( "GainMax" );
                }
            }
        }


        /// <summary>
        /// Accepted only when its length does not exceed the current FutureDataLength, so
        /// FutureDataLength has to be raised first; with the default length of 0 only an empty
        /// array gets in. The array reference is stored as given, so later edits the caller makes
        /// to that array show through here.
        /// </summary>
        public System.Byte[] FutureData
        {
            get { return this._BeamFormingMicrophone.FutureData; }
            set
            {
                System.Byte[] temp = value;


                if ( this.IsValidFutureData( temp ) )
                {
                    this._BeamFormingMicrophone.FutureData = temp;
                    this.OnPropertyChanged( "FutureData" );
                }
            }
        }


        /// <summary>
        /// Clamped into 0 to 0x01400000. Lowering it does not trim FutureData, so the stored array
        /// can end up longer than this value, and IsValid then reports the object as invalid until
        /// one of them changes.
        /// </summary>
        public System.UInt32 FutureDataLength
        {
            get { return this._BeamFormingMicrophone.FutureDataLength; }
            set
            {
                System.UInt32 temp = value;
                if ( temp > CBeamFormingMicrophone.FutureDataLength_Max )
                    temp = CBeamFormingMicrophone.FutureDataLength_Max;
                if ( temp < CBeamFormingMicrophone.FutureDataLength_Min )
                    temp = CBeamFormingMicrophone.FutureDataLength_Min;

                if ( this.IsValidFutureDataLength( temp ) )
                {
                    this._BeamFormingMicrophone.FutureDataLength = temp;
                    this.OnPropertyChanged( "FutureDataLength" );
                }
            }
        }


        /// <summary>
        /// Clamped into 0 to 2, so 5 is stored as 2.
        /// </summary>
        public System.Byte LedBlinkMode
        {
            get { return this._BeamFormingMicrophone.LedBlinkMode; }
            set
            {
                System.Byte temp = value;
                if ( temp > CBeamFormingMicrophone.LedBlinkMode_Max )
                    temp = CBeamFormingMicrophone.LedBlinkMode_Max;
                if ( temp < CBeamFormingMicrophone.LedBlinkMode_Min )
                    temp = CBeamFormingMicrophone.LedBlinkMode_Min;

                if ( this.IsValidLedBlinkMode( temp ) )
                {
                    this._BeamFormingMicrophone.LedBlinkMode = temp;
                    this.OnPropertyChanged( "LedBlinkMode" );
                }
            }
        }


        /// <summary>
        /// Clamped to at most 4,000,000,000 (0xEE6B2800); SetPayloadData leaves the current ModelID
        /// unchanged when isCopy is true.
        /// </summary>
        public System.UInt32 ModelID
        {
            get { return this._BeamFormingMicrophone.ModelID; }
            set
            {
                System.UInt32 temp = value;
                if ( temp > CBeamFormingMicrophone.ModelID_Max )
                    temp = CBeamFormingMicrophone.ModelID_Max;
                if ( temp < CBeamFormingMicrophone.ModelID_Min )
                    temp = CBeamFormingMicrophone.ModelID_Min;

                if ( this.IsValidModelID( temp ) )
                {
                    this._BeamFormingMicrophone.ModelID = temp;
                    this.OnPropertyChanged( "ModelID" );
                }
            }
        }


        /// <summary>
        /// No clamping here: a value above 2 fails IsValidAutomaticLevelControlEnable and is
        /// ignored. The value 2 is never stored but flips the state, so 0 becomes 1 and 1 becomes
        /// 0. Because SetDefaultValues, SetValues, SetValue and SetPayloadData all write through
        /// this setter, a 2 arriving from any of them toggles rather than being stored, and the
        /// stored value only ever holds 0 or 1.
        /// </summary>
        public System.Byte AutomaticLevelControlEnable
        {
            get { return this._BeamFormingMicrophone.AutomaticLevelControlEnable; }
            set
            {
                if ( this.IsValidAutomaticLevelControlEnable( value ) )
                {
                    if ( value == 2 ) //if getting a TOGGLE command
                    {
                        if ( this._BeamFormingMicrophone.AutomaticLevelControlEnable == 0 ) //if current state is off
                            this._BeamFormingMicrophone.AutomaticLevelControlEnable++;//turn it on
                        else
                            this._BeamFormingMicrophone.AutomaticLevelControlEnable--;//turn it off
                    }
                    else {
                        this._BeamFormingMicrophone.AutomaticLevelControlEnable = value;
                    }
                    // Raised after both toggles and direct writes, even when the stored value did
                    // not change, for example writing 1 when it is already 1.
                    this.OnPropertyChanged( "AutomaticLevelControlEnable" );
                }
            }
        }


        /// <summary>
        /// Same handling as AutomaticLevelControlEnable: values above 2 are ignored and 2 flips
        /// between 0 and 1. Its default of 1 is a plain write, because only the value 2 toggles.
        /// </summary>
        public System.Byte HDEchoCancelEnable
        {
            get { return this._BeamFormingMicrophone.HDEchoCancelEnable; }
            set
            {
                if ( this.IsValidHDEchoCancelEnable( value ) )
                {
                    if ( value == 2 ) //if getting a TOGGLE command
                    {
                        if ( this._BeamFormingMicrophone.HDEchoCancelEnable == 0 ) //if current state is off
                            this._BeamFormingMicrophone.HDEchoCancelEnable++;//turn it on
                        else
                            this._BeamFormingMicrophone.HDEchoCancelEnable--;//turn it off
                    }
                    else {
                        this._BeamFormingMicrophone.HDEchoCancelEnable = value;
                    }
                    this.OnPropertyChanged( "HDEchoCancelEnable" );
                }
            }
        }


        /// <summary>
        /// Every UInt32 passes, so the clamp and check never change the value. Unlike ID and
        /// ModelID, SetPayloadData overwrites DeviceID even when isCopy is true.
        /// </summary>
        public System.UInt32 DeviceID
        {
            get { return this._BeamFormingMicrophone.DeviceID; }
            set
            {
                System.UInt32 temp = value;
                if ( temp > CBeamFormingMicrophone.DeviceID_Max )
                    temp = CBeamFormingMicrophone.DeviceID_Max;
                if ( temp < CBeamFormingMicrophone.DeviceID_Min )
                    temp = CBeamFormingMicrophone.DeviceID_Min;

                if ( this.IsValidDeviceID( temp ) )
                {
                    this._BeamFormingMicrophone.DeviceID = temp;
                    this.OnPropertyChanged( "DeviceID" );
                }
            }
        }


        /// <summary>
        /// Accepts any non-null string of up to 5000 characters, empty included; longer or null
        /// strings are ignored without an event. The string is only stored and serialized; nothing
        /// in this class executes it.
        /// </summary>
        public System.String MuteOffCommand
        {
            get { return this._BeamFormingMicrophone.MuteOffCommand; }
            set
            {
                System.String temp = value;


                if ( this.IsValidMuteOffCommand( temp ) )
                {
                    this._BeamFormingMicrophone.MuteOffCommand = temp;
                    this.OnPropertyChanged( "MuteOffCommand" );
                }
            }
        }


        /// <summary>
        /// Same limits as MuteOffCommand. SetPayloadData writes both command strings even when
        /// isCopy is true.
        /// </summary>
        public System.String MuteOnCommand
        {
            get { return this._BeamFormingMicrophone.MuteOnCommand; }
            set
            {
                System.String temp = value;


                if ( this.IsValidMuteOnCommand( temp ) )
                {
                    this._BeamFormingMicrophone.MuteOnCommand = temp;
                    this.OnPropertyChanged( "MuteOnCommand" );
                }
            }
        }


        /// <summary>
        /// The getter returns the live array, so writing Filter[i] replaces a slot without any
        /// event. The setter allocates a new four-slot array and copies the given references into
        /// it; a longer array makes CopyTo throw, and a shorter one leaves the trailing slots null
        /// until SetDefaultValues refills them.
        /// </summary>
        public CFilter[] Filter
        {
            get { return this._Filter; }
            set
            {
                this._Filter = new CFilter[this._Filter.Length];
                value.CopyTo( this._Filter, 0 );
            }
        }

        /// <summary>
        /// Returns the stored reference for index 0 to 3 and null for any higher index; the index
        /// is unsigned, so a negative index cannot be passed.
        /// </summary>
        public CFilter GetFilter( uint index )
        {
            CFilter temp = null;

            if ( (index >= 0) && (index < 4) )
            {
                temp = this._Filter[index];
            }

            return temp;
        }

        /// <summary>
        /// Stores the given reference, null included, and returns true for index 0 to 3; a higher
        /// index returns false and changes nothing. No event is raised either way.
        /// </summary>
        public bool SetFilter( uint index, CFilter filter )
        {
            bool retval = false;

            if ( (index >= 0) && (index < 4) )
            {
                this._Filter[index] = filter;
                retval = true;
            }

            return retval;
        }


        /// <summary>
        /// Hands the reference through unchanged in both directions and raises no event; the new
        /// gate is used as is by serialization, routing and equality.
        /// </summary>
        public CGate Gate
        {
            get { return this._Gate; }
            set
            {
                this._Gate = value;
            }
        }


        /// <summary>
        /// Same pass-through as Gate: the reference is swapped with no copy and no event.
        /// </summary>
        public CNoiseCancellation NoiseCancellation
        {
            get { return this._NoiseCancellation; }
            set
            {
                this._NoiseCancellation = value;
            }
        }


        /// <summary>
        /// Replacing the location object leaves the children's paths as they were; SetLocationNodes
        /// is what pushes a path down to them.
        /// </summary>
        public CLocationID LocationID
        {
            get { return this._LocationID; }
            set
            {
                this._LocationID = value;
            }
        }


        /// <summary>
        /// Same behaviour as the Filter property with eight slots: the getter exposes the live
        /// array, and the setter copies references into a new eight-slot array, throwing on a
        /// longer input and leaving nulls after a shorter one.
        /// </summary>
        public CBFZone[] BFZone
        {
            get { return this._BFZone; }
            set
            {
                this._BFZone = new CBFZone[this._BFZone.Length];
                value.CopyTo( this._BFZone, 0 );
            }
        }

        /// <summary>
        /// Returns the zone at index 0 to 7 and null for any higher index.
        /// </summary>
        public CBFZone GetBFZone( uint index )
        {
            CBFZone temp = null;

            if ( (index >= 0) && (index < 8) )
            {
                temp = this._BFZone[index];
            }

            return temp;
        }

        /// <summary>
        /// Stores the given zone, null included, for index 0 to 7 and returns true; a higher index
        /// returns false and leaves the array unchanged.
        /// </summary>
        public bool SetBFZone( uint index, CBFZone bfzone )
        {
            bool retval = false;

            if ( (index >= 0) && (index < 8) )
            {
                this._BFZone[index] = bfzone;
                retval = true;
            }

            return retval;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Resets every scalar through its setter, then resets each child in place and renumbers
        /// it. Writing FutureData before FutureDataLength works only because the new array is
        /// empty, so it passes the length check against whatever FutureDataLength held before.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.Gain = CBeamFormingMicrophone.Gain_Default;
            this.MixerSelection = CBeamFormingMicrophone.MixerSelection_Default;
            this.NonLinearProcessing = CBeamFormingMicrophone.NonLinearProcessing_Default;
            this.HDEchoCancelMode = CBeamFormingMicrophone.HDEchoCancelMode_Default;
            this.BFMode = CBeamFormingMicrophone.BFMode_Default;
            this.ID = CBeamFormingMicrophone.ID_Default;
            // Strings and the array are reset to literal empty values rather than to their
            // _Default members, which for these properties are uint lengths, not strings.
            this.ChannelName = String.Empty;
            this.ChannelSecondaryName = String.Empty;
            this.Mute = CBeamFormingMicrophone.Mute_Default;
            this.GainMin = CBeamFormingMicrophone.GainMin_Default;
            this.GainMax = CBeamFormingMicrophone.GainMax_Default;
            this.FutureData = new byte[0];
            this.FutureDataLength = CBeamFormingMicrophone.FutureDataLength_Default;
            this.LedBlinkMode = CBeamFormingMicrophone.LedBlinkMode_Default;
            this.ModelID = CBeamFormingMicrophone.ModelID_Default;
            // Defaults 0 and 1 are plain writes; if either default were 2, the setter would toggle
            // the current value instead of storing a default.
            this.AutomaticLevelControlEnable = CBeamFormingMicrophone.AutomaticLevelControlEnable_Default;
            this.HDEchoCancelEnable = CBeamFormingMicrophone.HDEchoCancelEnable_Default;
            this.DeviceID = CBeamFormingMicrophone.DeviceID_Default;
            this.MuteOffCommand = String.Empty;
            this.MuteOnCommand = String.Empty;

            // Reset each filter and number it by its position
            for ( int it1 = 0; it1 < this._Filter.Length; it1++ )
            {
                // A slot may be null after the Filter setter received a short array or after
                // SetFilter stored null; a fresh CFilter goes there so every slot can be
                // serialized and routed.
                if ( this._Filter[it1] == null )
                {
                    this._Filter[it1] = new CFilter();
                }
                this._Filter[it1].SetDefaultValues();
                // Filter IDs become 0, 1, 2 and 3, matching their slot index; the write goes
                // through the Filter getter, which returns the same array the loop just filled.
                this.Filter[it1].ID = (uint)it1;
            }

            // Gate and noise cancellation are reset in place and each gets ID 1.
            this.Gate.SetDefaultValues();
            this.Gate.ID = 1;
            this.NoiseCancellation.SetDefaultValues();
            this.NoiseCancellation.ID = 1;
            // The location is reset but not rebuilt; its nodes come back only when
            // SetLocationNodes runs again.
            this.LocationID.SetDefaultValues();

            // Reset each beam forming zone and number it by its position
            for ( int it1 = 0; it1 < this._BFZone.Length; it1++ )
            {
                // Same repair as for the filters: a null zone slot gets a new CBFZone before it is
                // reset.
                if ( this._BFZone[it1] == null )
                {
                    this._BFZone[it1] = new CBFZone();
                }
                this._BFZone[it1].SetDefaultValues();
                // Zone IDs become 0 through 7, matching their slot index.
                this.BFZone[it1].ID = (uint)it1;
            }
        }


        /// <summary>
        /// Copies every setting from the source through the setters, so any value outside this
        /// class's limits is clamped or dropped and each accepted write raises PropertyChanged. ID
        /// is copied too, and children are replaced with new copies of the source's children,
        /// LocationID included, so this object also takes over the source's node path.
        /// </summary>
        public void SetValues( CBeamFormingMicrophone beamformingmicrophone )
        {
            this.Gain = beamformingmicrophone.Gain;
            this.MixerSelection = beamformingmicrophone.MixerSelection;
            this.NonLinearProcessing = beamformingmicrophone.NonLinearProcessing;
            this.HDEchoCancelMode = beamformingmicrophone.HDEchoCancelMode;
            this.BFMode = beamformingmicrophone.BFMode;
            this.ID = beamformingmicrophone.ID;
            this.ChannelName = beamformingmicrophone.ChannelName;
            this.ChannelSecondaryName = beamformingmicrophone.ChannelSecondaryName;
            this.Mute = beamformingmicrophone.Mute;
            this.GainMin = beamformingmicrophone.GainMin;
            this.GainMax = beamformingmicrophone.GainMax;

            // Copy the future data into a new array
            this._BeamFormingMicrophone.FutureData = new byte[beamformingmicrophone.FutureData.Length];
            // The array above is written straight to the struct field, bypassing the setter,
            // because IsValidFutureData would compare its length against this object's old
            // FutureDataLength, which is only copied on the next statement. The getter now returns
            // that new array, so the source bytes land in it. Example: copying a 10-byte block
            // into an object whose FutureDataLength is 0 would be refused by the setter.
            beamformingmicrophone.FutureData.CopyTo( this.FutureData, 0 );

            this.FutureDataLength = beamformingmicrophone.FutureDataLength;
            this.LedBlinkMode = beamformingmicrophone.LedBlinkMode;
            this.ModelID = beamformingmicrophone.ModelID;
            // The source only ever stores 0 or 1 here, so the toggle value 2 cannot arrive through
            // this copy.
            this.AutomaticLevelControlEnable = beamformingmicrophone.AutomaticLevelControlEnable;
            this.HDEchoCancelEnable = beamformingmicrophone.HDEchoCancelEnable;
            this.DeviceID = beamformingmicrophone.DeviceID;
            this.MuteOffCommand = beamformingmicrophone.MuteOffCommand;
            this.MuteOnCommand = beamformingmicrophone.MuteOnCommand;

            // Loop bounds 4 and 8 are literals that must match the array lengths set in the field
            // initializers. Writing through the Filter getter replaces slots in the existing array
            // without raising events.
            for ( int it1 = 0; it1 < 4; it1++ )
            {
                this.Filter[it1] = new CFilter( beamformingmicrophone.Filter[it1] );
            }

            // New Gate, NoiseCancellation and LocationID objects are built from the source's
            // children by their own copy constructors, so this object holds its own child
            // instances rather than the source's.
            this.Gate = new CGate( beamformingmicrophone.Gate );
            this.NoiseCancellation = new CNoiseCancellation( beamformingmicrophone.NoiseCancellation );
            this.LocationID = new CLocationID( beamformingmicrophone.LocationID );

            for ( int it1 = 0; it1 < 8; it1++ )
            {
                // Zones are rebuilt the same way, one new CBFZone per slot 0 to 7.
                this.BFZone[it1] = new CBFZone( beamformingmicrophone.BFZone[it1] );
            }
        }


        /// <summary>
        /// Compares scalar fields directly on the struct rather than through getters, strings by
        /// value, then asks the helper methods to compare children in slot order; null or any other
        /// type gives false. The FutureData bytes are not part of the comparison, only
        /// FutureDataLength.
        /// </summary>
        public override bool Equals( object other )
        {
            CBeamFormingMicrophone otherMic = other as CBeamFormingMicrophone;

            if ( otherMic == null )
            {
                return false;
            }

            return ( this._BeamFormingMicrophone.Gain == otherMic._BeamFormingMicrophone.Gain &&
                     this._BeamFormingMicrophone.MixerSelection == otherMic._BeamFormingMicrophone.MixerSelection &&
                     this._BeamFormingMicrophone.NonLinearProcessing == otherMic._BeamFormingMicrophone.NonLinearProcessing &&
                     this._BeamFormingMicrophone.HDEchoCancelMode == otherMic._BeamFormingMicrophone.HDEchoCancelMode &&
                     this._BeamFormingMicrophone.BFMode == otherMic._BeamFormingMicrophone.BFMode &&
                     this._BeamFormingMicrophone.ID == otherMic._BeamFormingMicrophone.ID &&
                     this._BeamFormingMicrophone.ChannelName == otherMic._BeamFormingMicrophone.ChannelName &&
                     this._BeamFormingMicrophone.ChannelSecondaryName == otherMic._BeamFormingMicrophone.ChannelSecondaryName &&
                     this._BeamFormingMicrophone.Mute == otherMic._BeamFormingMicrophone.Mute &&
                     this._BeamFormingMicrophone.GainMin == otherMic._BeamFormingMicrophone.GainMin &&
                     this._BeamFormingMicrophone.GainMax == otherMic._BeamFormingMicrophone.GainMax &&
                     this._BeamFormingMicrophone.FutureDataLength == otherMic._BeamFormingMicrophone.FutureDataLength &&
                     this._BeamFormingMicrophone.LedBlinkMode == otherMic._BeamFormingMicrophone.LedBlinkMode &&
                     this._BeamFormingMicrophone.ModelID == otherMic._BeamFormingMicrophone.ModelID &&
                     this._BeamFormingMicrophone.AutomaticLevelControlEnable == otherMic._BeamFormingMicrophone.AutomaticLevelControlEnable &&
                     this._BeamFormingMicrophone.HDEchoCancelEnable == otherMic._BeamFormingMicrophone.HDEchoCancelEnable &&
                     this._BeamFormingMicrophone.DeviceID == otherMic._BeamFormingMicrophone.DeviceID &&
                     this._BeamFormingMicrophone.MuteOffCommand == otherMic._BeamFormingMicrophone.MuteOffCommand &&
                     this._BeamFormingMicrophone.MuteOnCommand == otherMic._BeamFormingMicrophone.MuteOnCommand &&
                     this.FilterEquals( otherMic._Filter ) &&
                     this.GateEquals( otherMic._Gate ) &&
                     this.NoiseCancellationEquals( otherMic._NoiseCancellation ) &&
                     this.LocationIDEquals( otherMic._LocationID ) &&
                     this.BFZoneEquals( otherMic._BFZone ) );
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// Checks only the scalar fields in the struct, with the same IsValid* rules the setters
        /// use; children are not visited. A value can still fail here, for example FutureData
        /// longer than FutureDataLength after FutureDataLength was lowered.
        /// </summary>
        public virtual bool IsValid()
        {
            // Simply return if all of the values are in range
            // and of the correct size ( in the case of arrays )
            return ( this.IsValidGain( this._BeamFormingMicrophone.Gain ) &&
                     this.IsValidMixerSelection( this._BeamFormingMicrophone.MixerSelection ) &&
                     this.IsValidNonLinearProcessing( this._BeamFormingMicrophone.NonLinearProcessing ) &&
                     this.IsValidHDEchoCancelMode( this._BeamFormingMicrophone.HDEchoCancelMode ) &&
                     this.IsValidBFMode( this._BeamFormingMicrophone.BFMode ) &&
                     this.IsValidID( this._BeamFormingMicrophone.ID ) &&
                     this.IsValidChannelName( this._BeamFormingMicrophone.ChannelName ) &&
                     this.IsValidChannelSecondaryName( this._BeamFormingMicrophone.ChannelSecondaryName ) &&
                     this.IsValidMute( this._BeamFormingMicrophone.Mute ) &&
                     this.IsValidGainMin( this._BeamFormingMicrophone.GainMin ) &&
                     this.IsValidGainMax( this._BeamFormingMicrophone.GainMax ) &&
                     this.IsValidFutureData( this._BeamFormingMicrophone.FutureData ) &&
                     this.IsValidFutureDataLength( this._BeamFormingMicrophone.FutureDataLength ) &&
                     this.IsValidLedBlinkMode( this._BeamFormingMicrophone.LedBlinkMode ) &&
                     this.IsValidModelID( this._BeamFormingMicrophone.ModelID ) &&
                     this.IsValidAutomaticLevelControlEnable( this._BeamFormingMicrophone.AutomaticLevelControlEnable ) &&
                     this.IsValidHDEchoCancelEnable( this._BeamFormingMicrophone.HDEchoCancelEnable ) &&
                     this.IsValidDeviceID( this._BeamFormingMicrophone.DeviceID ) &&
                     this.IsValidMuteOffCommand( this._BeamFormingMicrophone.MuteOffCommand ) &&
                     this.IsValidMuteOnCommand( this._BeamFormingMicrophone.MuteOnCommand ) );
        }


        /// <summary>
        /// Serializes the object into one payload: fixed-width scalars in struct order, with each
        /// string, the FutureData array and every child first turned into its own nested payload
        /// and then embedded whole. Gain, GainMin and GainMax each go out as a 4-byte float placed
        /// in a 16-byte slot, sizeof(Decimal), with the other 12 bytes left zero from the
        /// allocation; SetPayloadData skips the same 16. Every value on the 0.5 dB grid, such as
        /// -12.5, is exact as a float and reads back unchanged. Number byte order follows
        /// BitConverter on the running machine.
        /// </summary>
        public virtual bool GetPayloadData( out C1Packet.SPayload payload )
        {
            // boolean to track if an exception occurs
            bool status = true;

            // Initialize the output payload
            C1Packet.InitPayload( out payload, 36, 7 );

            // All nested payloads are produced before the size is summed, because their lengths
            // feed the single allocation of the outer buffer.
            try
            {
                // Create temporary payloads for the string properties
                C1Packet.SPayload tempChannelName = C1Packet.CreateStringPayload( this._BeamFormingMicrophone.ChannelName, 0 );
                // Each string becomes its own nested payload; its Header.PayloadLength is the
                // figure both the size sum and the write cursor use for it.
                C1Packet.SPayload tempChannelSecondaryName = C1Packet.CreateStringPayload( this._BeamFormingMicrophone.ChannelSecondaryName, 0 );
                C1Packet.SPayload tempFutureData;
                // FutureData gets its own nested payload header; the array reference is attached
                // as is and CalculatePayloadLength is called on it so its Header.PayloadLength can
                // join the size sum.
                C1Packet.InitPayload( out tempFutureData, 9, 1 );
                tempFutureData.Payload = this._BeamFormingMicrophone.FutureData;
                C1Packet.CalculatePayloadLength( ref tempFutureData );
                C1Packet.SPayload tempMuteOffCommand = C1Packet.CreateStringPayload( this._BeamFormingMicrophone.MuteOffCommand, 0 );
                C1Packet.SPayload tempMuteOnCommand = C1Packet.CreateStringPayload( this._BeamFormingMicrophone.MuteOnCommand, 0 );
                C1Packet.SPayload tempFilter0;
                // Children serialize themselves; their return values are not checked here, so only
                // an exception stops the encoding. A null filter or zone slot throws on this call.
                this._Filter[0].GetPayloadData( out tempFilter0 );
                C1Packet.SPayload tempFilter1;
                this._Filter[1].GetPayloadData( out tempFilter1 );
                C1Packet.SPayload tempFilter2;
                this._Filter[2].GetPayloadData( out tempFilter2 );
                C1Packet.SPayload tempFilter3;
                this._Filter[3].GetPayloadData( out tempFilter3 );
                C1Packet.SPayload tempGate;
                // Gate, noise cancellation and location follow the filters and precede the zones,
                // the same order SetPayloadData reads them in.
                this._Gate.GetPayloadData( out tempGate );
                C1Packet.SPayload tempNoiseCancellation;
                this._NoiseCancellation.GetPayloadData( out tempNoiseCancellation );
                C1Packet.SPayload tempLocationID;
                this._LocationID.GetPayloadData( out tempLocationID );
                C1Packet.SPayload tempBFZone0;
                // Zones are encoded in slot order 0 to 7, which is also the order the decoder
                // assigns them back.
                this._BFZone[0].GetPayloadData( out tempBFZone0 );
                C1Packet.SPayload tempBFZone1;
                this._BFZone[1].GetPayloadData( out tempBFZone1 );
                C1Packet.SPayload tempBFZone2;
                this._BFZone[2].GetPayloadData( out tempBFZone2 );
                C1Packet.SPayload tempBFZone3;
                this._BFZone[3].GetPayloadData( out tempBFZone3 );
                C1Packet.SPayload tempBFZone4;
                this._BFZone[4].GetPayloadData( out tempBFZone4 );
                C1Packet.SPayload tempBFZone5;
                this._BFZone[5].GetPayloadData( out tempBFZone5 );
                C1Packet.SPayload tempBFZone6;
                this._BFZone[6].GetPayloadData( out tempBFZone6 );
                C1Packet.SPayload tempBFZone7;
                this._BFZone[7].GetPayloadData( out tempBFZone7 );

                // Write cursor into the outer buffer. The size sum that follows adds 72 fixed
                // bytes, from three 16-byte Decimal slots, eight single bytes and four UInt32
                // values, to the Header.PayloadLength of the twenty nested payloads; each write
                // below advances the cursor by the same width counted for its field, so the sum
                // and the write sequence have to change together.
                uint index = 0;

                // Get the size of the payload
                int payloadSize = (int)( sizeof( System.Decimal ) + sizeof( System.Byte ) + sizeof( System.Byte ) + sizeof( System.Byte ) + sizeof( System.Byte ) + sizeof( System.UInt32 ) +
                                         tempChannelName.Header.PayloadLength + tempChannelSecondaryName.Header.PayloadLength + sizeof( System.Byte ) + sizeof( System.Decimal ) + sizeof( System.Decimal ) +
                                         tempFutureData.Header.PayloadLength + sizeof( System.UInt32 ) + sizeof( System.Byte ) + sizeof( System.UInt32 ) + sizeof( System.Byte ) +
                                         sizeof( System.Byte ) + sizeof( System.UInt32 ) + tempMuteOffCommand.Header.PayloadLength + tempMuteOnCommand.Header.PayloadLength + tempFilter0.Header.PayloadLength + tempFilter1.Header.PayloadLength +
                                         tempFilter2.Header.PayloadLength + tempFilter3.Header.PayloadLength + tempGate.Header.PayloadLength + tempNoiseCancellation.Header.PayloadLength + tempLocationID.Header.PayloadLength +
                                         tempBFZone0.Header.PayloadLength + tempBFZone1.Header.PayloadLength + tempBFZone2.Header.PayloadLength + tempBFZone3.Header.PayloadLength + tempBFZone4.Header.PayloadLength +
                                         tempBFZone5.Header.PayloadLength + tempBFZone6.Header.PayloadLength + tempBFZone7.Header.PayloadLength );

                // Allocate the payload size
                payload.Payload = new byte[payloadSize];

                // Copy the Gain value into the payload
                System.BitConverter.GetBytes( (System.Single)this._BeamFormingMicrophone.Gain ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)sizeof( System.Decimal );

                // Copy the MixerSelection value into the payload
                payload.Payload[index++] = this._BeamFormingMicrophone.MixerSelection;

                // Copy the NonLinearProcessing value into the payload
                payload.Payload[index++] = this._BeamFormingMicrophone.NonLinearProcessing;

                // Copy the HDEchoCancelMode value into the payload
                payload.Payload[index++] = this._BeamFormingMicrophone.HDEchoCancelMode;

                // Copy the BFMode value into the payload
                payload.Payload[index++] = this._BeamFormingMicrophone.BFMode;

                // Copy the ID value into the payload
                System.BitConverter.GetBytes( this._BeamFormingMicrophone.ID ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)sizeof( System.UInt32 );

                // Copy the temporary ChannelName to the payload
                C1Packet.PayloadToByteArray( tempChannelName ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempChannelName.Header.PayloadLength );

                // Copy the temporary ChannelSecondaryName to the payload
                C1Packet.PayloadToByteArray( tempChannelSecondaryName ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempChannelSecondaryName.Header.PayloadLength );

                // Copy the Mute value into the payload
                payload.Payload[index++] = this._BeamFormingMicrophone.Mute;

                // Copy the GainMin value into the payload
                System.BitConverter.GetBytes( (System.Single)this._BeamFormingMicrophone.GainMin ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)sizeof( System.Decimal );

                // Copy the GainMax value into the payload
                System.BitConverter.GetBytes( (System.Single)this._BeamFormingMicrophone.GainMax ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)sizeof( System.Decimal );

                // Copy the temporary FutureData to the payload
                C1Packet.PayloadToByteArray( tempFutureData ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempFutureData.Header.PayloadLength );

                // Copy the FutureDataLength value into the payload
                System.BitConverter.GetBytes( this._BeamFormingMicrophone.FutureDataLength ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)sizeof( System.UInt32 );

                // Copy the LedBlinkMode value into the payload
                payload.Payload[index++] = this._BeamFormingMicrophone.LedBlinkMode;

                // Copy the ModelID value into the payload
                System.BitConverter.GetBytes( this._BeamFormingMicrophone.ModelID ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)sizeof( System.UInt32 );

                // Copy the AutomaticLevelControlEnable value into the payload
                payload.Payload[index++] = this._BeamFormingMicrophone.AutomaticLevelControlEnable;

                // Copy the HDEchoCancelEnable value into the payload
                payload.Payload[index++] = this._BeamFormingMicrophone.HDEchoCancelEnable;

                // Copy the DeviceID value into the payload
                System.BitConverter.GetBytes( this._BeamFormingMicrophone.DeviceID ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)sizeof( System.UInt32 );

                // Copy the temporary MuteOffCommand to the payload
                C1Packet.PayloadToByteArray( tempMuteOffCommand ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempMuteOffCommand.Header.PayloadLength );

                // Copy the temporary MuteOnCommand to the payload
                C1Packet.PayloadToByteArray( tempMuteOnCommand ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempMuteOnCommand.Header.PayloadLength );

                // Copy the temporary Filter0 to the payload
                C1Packet.PayloadToByteArray( tempFilter0 ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempFilter0.Header.PayloadLength );

                // Copy the temporary Filter1 to the payload
                C1Packet.PayloadToByteArray( tempFilter1 ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempFilter1.Header.PayloadLength );

                // Copy the temporary Filter2 to the payload
                C1Packet.PayloadToByteArray( tempFilter2 ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempFilter2.Header.PayloadLength );

                // Copy the temporary Filter3 to the payload
                C1Packet.PayloadToByteArray( tempFilter3 ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempFilter3.Header.PayloadLength );

                // Copy the temporary Gate to the payload
                C1Packet.PayloadToByteArray( tempGate ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempGate.Header.PayloadLength );

                // Copy the temporary NoiseCancellation to the payload
                C1Packet.PayloadToByteArray( tempNoiseCancellation ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempNoiseCancellation.Header.PayloadLength );

                // Copy the temporary LocationID to the payload
                C1Packet.PayloadToByteArray( tempLocationID ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempLocationID.Header.PayloadLength );

                // Copy the temporary BFZone0 to the payload
                C1Packet.PayloadToByteArray( tempBFZone0 ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempBFZone0.Header.PayloadLength );

                // Copy the temporary BFZone1 to the payload
                C1Packet.PayloadToByteArray( tempBFZone1 ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempBFZone1.Header.PayloadLength );

                // Copy the temporary BFZone2 to the payload
                C1Packet.PayloadToByteArray( tempBFZone2 ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempBFZone2.Header.PayloadLength );

                // Copy the temporary BFZone3 to the payload
                C1Packet.PayloadToByteArray( tempBFZone3 ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempBFZone3.Header.PayloadLength );

                // Copy the temporary BFZone4 to the payload
                C1Packet.PayloadToByteArray( tempBFZone4 ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempBFZone4.Header.PayloadLength );

                // Copy the temporary BFZone5 to the payload
                C1Packet.PayloadToByteArray( tempBFZone5 ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempBFZone5.Header.PayloadLength );

                // Copy the temporary BFZone6 to the payload
                C1Packet.PayloadToByteArray( tempBFZone6 ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempBFZone6.Header.PayloadLength );

                // Copy the temporary BFZone7 to the payload
                C1Packet.PayloadToByteArray( tempBFZone7 ).CopyTo( payload.Payload, index );
                // Increment to the next set of data
                index += (uint)( tempBFZone7.Header.PayloadLength );

                // Calculate the payload length
                C1Packet.CalculatePayloadLength( ref payload );
            }
            catch
            {
                // Reached on any exception, such as a null child slot or a nested block longer
                // than its counted length; payload was initialized before the try, so the out
                // parameter is still assigned, but its contents may be partial.
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Decodes a payload in GetPayloadData's layout and applies it through the public setters,
        /// so each field is clamped and validated again and a rejected value keeps the old one.
        /// Reading is strictly sequential: the cursor moves past every fixed field and nested block
        /// whether or not the value is applied. isCopy keeps this object's identity, meaning ID,
        /// both channel names, ModelID and LocationID, while taking everything else; both flags are
        /// passed on to every child.
        /// </summary>
        public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
        {
            // boolean to track if an exception occurs
            bool status = true;

            // Make sure that the payload is the correct type
            if ( payload.Header.PayloadType == 36 )
            {
                // With notifications off, the flag stays cleared for the whole decode and is set
                // back afterwards, so subscribers see one BeamFormingMicrophone event instead of
                // one per field.
                try
                {
                    if ( sendNotifications == false )
                        _SendNotification = false;

                    // Get the the temporary string value for ChannelName
                    C1Packet.SPayload channelname;

                    // Get the the temporary string value for ChannelSecondaryName
                    C1Packet.SPayload channelsecondaryname;

                    // Get the the temporary string value for MuteOffCommand
                    C1Packet.SPayload muteoffcommand;

                    // Get the the temporary string value for MuteOnCommand
                    C1Packet.SPayload muteoncommand;


                    C1Packet.SPayload filter0;

                    C1Packet.SPayload filter1;

                    C1Packet.SPayload filter2;

                    C1Packet.SPayload filter3;

                    C1Packet.SPayload gate;

                    C1Packet.SPayload noisecancellation;

                    // Get the temporary payload value for the LocationID
                    C1Packet.SPayload locationid;

                    // Get the temporary payload value for the BeamFormingZone0
                    C1Packet.SPayload bfzone0;

                    // Get the temporary payload value for the BeamFormingZone1
                    C1Packet.SPayload bfzone1;

                    // Get the temporary payload value for the BeamFormingZone2
                    C1Packet.SPayload bfzone2;

                    // Get the temporary payload value for the BeamFormingZone3
                    C1Packet.SPayload bfzone3;

                    // Get the temporary payload value for the BeamFormingZone4
                    C1Packet.SPayload bfzone4;

                    // Get the temporary payload value for the BeamFormingZone5
                    C1Packet.SPayload bfzone5;

                    // Get the temporary payload value for the BeamFormingZone6
                    C1Packet.SPayload bfzone6;

                    // Get the temporary payload value for the BeamFormingZone7
                    C1Packet.SPayload bfzone7;


                    // Read cursor; the reads below must stay in the exact order of the writes in
                    // GetPayloadData. A payload shorter than expected throws on the first
                    // out-of-range read, and the method returns false with the fields read before
                    // that point already applied.
                    uint index = 0;

                    // Get the Gain value
                    this.Gain = (System.Decimal)System.BitConverter.ToSingle( payload.Payload, (int)index );
                    // Advance to next data
                    index += sizeof( System.Decimal );

                    // Get the MixerSelection value
                    this.MixerSelection = payload.Payload[index++];

                    // Get the NonLinearProcessing value
                    this.NonLinearProcessing = payload.Payload[index++];

                    // Get the HDEchoCancelMode value
                    this.HDEchoCancelMode = payload.Payload[index++];

                    // Get the BFMode value
                    this.BFMode = payload.Payload[index++];

                    // With isCopy the four ID bytes are still skipped so the next field lines up.
                    if ( isCopy == false )
                    {
                        // Get the ID value
                        this.ID = System.BitConverter.ToUInt32( payload.Payload, (int)index );
                    }
                    // Advance to next data
                    index += sizeof( System.UInt32 );

                    // Get the ChannelName value
                    channelname = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    // ByteArrayToPayload has already run regardless of isCopy, which keeps the
                    // cursor past the name even when the name itself is not applied.
                    if ( isCopy == false )
                    {
                        // The nested bytes are decoded as UTF-8; a decoded name over 64 characters
                        // is then dropped by the setter.
                        this.ChannelName = Encoding.UTF8.GetString( channelname.Payload );
                    }

                    // Get the ChannelSecondaryName value
                    channelsecondaryname = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    if ( isCopy == false )
                    {
                        this.ChannelSecondaryName = Encoding.UTF8.GetString( channelsecondaryname.Payload );
                    }

                    // Get the Mute value
                    this.Mute = payload.Payload[index++];

                    // Get the GainMin value
                    this.GainMin = (System.Decimal)System.BitConverter.ToSingle( payload.Payload, (int)index );
                    // Advance to next data
                    index += sizeof( System.Decimal );

                    // Get the GainMax value
                    this.GainMax = (System.Decimal)System.BitConverter.ToSingle( payload.Payload, (int)index );
                    // Advance to next data
                    index += sizeof( System.Decimal );

                    // Get the FutureData value
                    C1Packet.SPayload futuredata = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    // The length is set from the received array first so the FutureData setter,
                    // which rejects arrays longer than FutureDataLength, accepts it. Example: a
                    // 10-byte block arriving while FutureDataLength is 0 would otherwise be
                    // refused; the explicit length field read next then replaces this value.
                    this.FutureDataLength = (System.UInt32)futuredata.Payload.Length;
                    this.FutureData = futuredata.Payload;

                    // Get the FutureDataLength value
                    this.FutureDataLength = System.BitConverter.ToUInt32( payload.Payload, (int)index );
                    // Advance to next data
                    index += sizeof( System.UInt32 );

                    // Get the LedBlinkMode value
                    this.LedBlinkMode = payload.Payload[index++];

                    // isCopy keeps the current ModelID, but the four bytes are still stepped over.
                    if ( isCopy == false )
                    {
                        // Get the ModelID value
                        this.ModelID = System.BitConverter.ToUInt32( payload.Payload, (int)index );
                    }
                    // Advance to next data
                    index += sizeof( System.UInt32 );

                    // Get the AutomaticLevelControlEnable value
                    this.AutomaticLevelControlEnable = payload.Payload[index++];

                    // Get the HDEchoCancelEnable value
                    this.HDEchoCancelEnable = payload.Payload[index++];

                    // Get the DeviceID value
                    this.DeviceID = System.BitConverter.ToUInt32( payload.Payload, (int)index );
                    // Advance to next data
                    index += sizeof( System.UInt32 );

                    // Get the MuteOffCommand value
                    muteoffcommand = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    // Both command strings are applied even when isCopy is true.
                    this.MuteOffCommand = Encoding.UTF8.GetString( muteoffcommand.Payload );

                    // Get the MuteOnCommand value
                    muteoncommand = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.MuteOnCommand = Encoding.UTF8.GetString( muteoncommand.Payload );


                    filter0 = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    // Each child decodes its own nested block with the same isCopy and
                    // sendNotifications flags; a child's false return is not checked, so decoding
                    // continues with the next block.
                    this.Filter[0].SetPayloadData( filter0, isCopy, sendNotifications );

                    filter1 = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.Filter[1].SetPayloadData( filter1, isCopy, sendNotifications );

                    filter2 = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.Filter[2].SetPayloadData( filter2, isCopy, sendNotifications );

                    filter3 = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.Filter[3].SetPayloadData( filter3, isCopy, sendNotifications );

                    gate = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.Gate.SetPayloadData( gate, isCopy, sendNotifications );

                    noisecancellation = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.NoiseCancellation.SetPayloadData( noisecancellation, isCopy, sendNotifications );

                    // Get the the temporary payload LocationID
                    locationid = C1Packet.ByteArrayToPayload( payload.Payload, ref index );

                    // The location block is always read to advance the cursor but applied only
                    // when isCopy is false, so a copied configuration keeps this object's place in
                    // the tree.
                    if ( isCopy == false )
                    {
                        // Assign the LocationID value
                        this.LocationID.SetPayloadData( locationid, isCopy, sendNotifications );
                    }

                    bfzone0 = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    // Zones are decoded in slot order 0 to 7, each with the same flags as the
                    // filters.
                    this.BFZone[0].SetPayloadData( bfzone0, isCopy, sendNotifications );
                    bfzone1 = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.BFZone[1].SetPayloadData( bfzone1, isCopy, sendNotifications );
                    bfzone2 = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.BFZone[2].SetPayloadData( bfzone2, isCopy, sendNotifications );
                    bfzone3 = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.BFZone[3].SetPayloadData( bfzone3, isCopy, sendNotifications );
                    bfzone4 = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.BFZone[4].SetPayloadData( bfzone4, isCopy, sendNotifications );
                    bfzone5 = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.BFZone[5].SetPayloadData( bfzone5, isCopy, sendNotifications );
                    bfzone6 = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.BFZone[6].SetPayloadData( bfzone6, isCopy, sendNotifications );
                    bfzone7 = C1Packet.ByteArrayToPayload( payload.Payload, ref index );
                    this.BFZone[7].SetPayloadData( bfzone7, isCopy, sendNotifications );

                    // Only a call that turned notifications off turns them back on and announces
                    // the whole object once; with notifications on, each setter has already raised
                    // its own event.
                    if ( sendNotifications == false )
                    {
                        _SendNotification = true;
                        this.OnPropertyChanged( "BeamFormingMicrophone" );
                    }
                }
                catch
                {
                    // Notifications are re-enabled on any read or conversion error, so a failed
                    // silent load does not leave the object without events; fields applied before
                    // the failure stay applied.
                    _SendNotification = true;
                    status = false;
                }
            }
            else
            {
                // Wrong payload type: nothing is read and no field changes.
                status = false;
            }

            return status;
        }


        /// <summary>
        /// With addNode true, builds this object's path as the given nodes plus one node for
        /// itself, stores it in LocationID and passes that path to every child with addNode true.
        /// With addNode false, nodes is not read and the current LocationID is passed down
        /// unchanged. The node captures ID at call time, so this has to run after ID is set, and
        /// later ID changes do not reach the path.
        /// </summary>
        public virtual void SetLocationNodes( CIDNode[] nodes, bool addNode = true )
        {
            if ( addNode == true )
            {
                // Example: given nodes [A, B], the new path is [A, B, this] with Count 3; the new
                // node's ObjectID is the current ID and its Type is 0x0024, the same number as the
                // payload type 36 that SetPayloadData requires.
                CIDNode currLSNode = new CIDNode();
                currLSNode.ObjectID = this.ID;
                currLSNode.Type = 0x0024;

                // A new array one longer than the input is built, so the caller's array keeps its
                // length and contents.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for ( int i = 0; i < nodes.Length; i++ )
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = currLSNode;

                // Count is kept equal to the array length; GetLocalObject and SetLocalObject loop
                // up to Count when indexing IDNode. The byte cast keeps only the low 8 bits of the
                // length.
                this._LocationID.VersionNumber = 1;
                this._LocationID.Count = (byte)( newNodes.Length );
                this._LocationID.IDNode = newNodes;

                // TotalSize is taken from the serialized location after the nodes are in place, so
                // it reflects the new path.
                C1Packet.SPayload tempLocationIDPayload;
                this._LocationID.GetPayloadData( out tempLocationIDPayload );
                this._LocationID.TotalSize = tempLocationIDPayload.Header.PayloadLength;
            }

            // Each filter, the gate, the noise cancellation and each zone receives this object's
            // full path with addNode true; LocationID is not passed to itself.
            foreach ( CFilter filterint in this._Filter )
            {
                filterint.SetLocationNodes( this._LocationID.IDNode, true );
            }
            this._Gate.SetLocationNodes( this._LocationID.IDNode, true );
            this._NoiseCancellation.SetLocationNodes( this._LocationID.IDNode, true );

            foreach ( CBFZone bfzoneint in this._BFZone )
            {
                bfzoneint.SetLocationNodes( this._LocationID.IDNode, true );
            }
        }

        /// <summary>
        /// Matches locationid against this object's path as a prefix: if each of this object's
        /// nodes equals the node at the same position, an equal-length path means this object and a
        /// longer one is handed to the children. A shorter or diverging path returns null. Example:
        /// with own path [A, B, C], [A, B, C] gives this, [A, B, C, D] goes to
        /// GetLocalObjectFromChild, and [A, X, C] gives null.
        /// </summary>
        public virtual object GetLocalObject( CLocationID locationid )
        {
            object retval = null;
            CLocationID currLocation = this.LocationID;

            // A path shorter than this object's cannot point to it or to a child, so it is
            // rejected before any node is compared.
            if ( currLocation.Count <= locationid.Count )
            {
                bool match = true;

                // Only the first Count nodes are compared; any further nodes belong to a
                // descendant.
                for ( UInt16 it1 = 0; it1 < currLocation.Count; it1++ )
                {
                    if ( !( currLocation.IDNode[it1].Equals( locationid.IDNode[it1] ) ) )
                    {
                        match = false;
                        break;
                    }
                }

                if ( match == true )
                {
                    // Extra nodes beyond this object's path mean the target lies below it.
                    if ( locationid.Count > currLocation.Count )
                    {
                        retval = this.GetLocalObjectFromChild( locationid );
                    }
                    else
                    {
                        retval = this;
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match the object must be a
        /// CBeamFormingMicrophone, whose settings and children are copied into this instance by
        /// SetValues; any other type returns false. A longer path is offered to the children in
        /// their routing order.
        /// </summary>
        public virtual bool SetLocalObject( CLocationID locationid, object obj )
        {
            bool retval = false;
            CLocationID currLocation = this.LocationID;

            if ( currLocation.Count <= locationid.Count )
            {
                bool match = true;

                for ( UInt16 it1 = 0; it1 < currLocation.Count; it1++ )
                {
                    if ( !( currLocation.IDNode[it1].Equals( locationid.IDNode[it1] ) ) )
                    {
                        match = false;
                        break;
                    }
                }

                if ( match == true )
                {
                    if ( locationid.Count > currLocation.Count )
                    {
                        retval = this.SetLocalObjectToChild( locationid, obj );
                    }
                    else if ( obj is CBeamFormingMicrophone )
                    {
                        // SetValues also copies the source's LocationID, so after this call this
                        // object reports the source's path.
                        this.SetValues( (CBeamFormingMicrophone)obj );
                        retval = true;
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Resolves locationid first; if it names this microphone, the property ID picks one of its
        /// values, boxed, and an ID not in the list gives null. If it names a filter, gate, noise
        /// cancellation or zone, that child's own GetValue receives the same arguments. The
        /// hexadecimal case labels repeat the _PropertyID constants below and must change together
        /// with them.
        /// </summary>
        public virtual object GetValue( CLocationID locationid, UInt32 propertyid )
        {
            object retval = null;

            // Returns this object, a child found along the path, or null when nothing matches.
            object currObj = this.GetLocalObject( locationid );

            if ( currObj != null )
            {
                // A resolved CBeamFormingMicrophone is read from this instance's own properties.
                if ( currObj is CBeamFormingMicrophone )
                {
                    switch ( propertyid )
                    {
                        case 0x00000002: // Gain_PropertyID
                            {
                                retval = this.Gain;
                                break;
                            }
                        case 0x0000000D: // MixerSelection_PropertyID
                            {
                                retval = this.MixerSelection;
                                break;
                            }
                        case 0x00000011: // NonLinearProcessing_PropertyID
                            {
                                retval = this.NonLinearProcessing;
                                break;
                            }
                        case 0x00000061: // HDEchoCancelMode_PropertyID
                            {
                                retval = this.HDEchoCancelMode;
                                break;
                            }
                        case 0x00000062: // BFMode_PropertyID
                            {
                                retval = this.BFMode;
                                break;
                            }
                        case 0x0000009A: // ID_PropertyID
                            {
                                retval = this.ID;
                                break;
                            }
                        case 0x000000C3: // ChannelName_PropertyID
                            {
                                retval = this.ChannelName;
                                break;
                            }
                        case 0x000000C4: // ChannelSecondaryName_PropertyID
                            {
                                retval = this.ChannelSecondaryName;
                                break;
                            }
                        case 0x000000C5: // Mute_PropertyID
                            {
                                retval = this.Mute;
                                break;
                            }
                        case 0x000000C6: // GainMin_PropertyID
                            {
                                retval = this.GainMin;
                                break;
                            }
                        case 0x000000C7: // GainMax_PropertyID
                            {
                                retval = this.GainMax;
                                break;
                            }
                        case 0x000000CB: // FutureData_PropertyID
                            {
                                retval = this.FutureData;
                                break;
                            }
                        case 0x000000CC: // FutureDataLength_PropertyID
                            {
                                retval = this.FutureDataLength;
                                break;
                            }
                        case 0x000000D9: // LedBlinkMode_PropertyID
                            {
                                retval = this.LedBlinkMode;
                                break;
                            }
                        case 0x000000E8: // ModelID_PropertyID
                            {
                                retval = this.ModelID;
                                break;
                            }
                        case 0x0001005D: // AutomaticLevelControlEnable_PropertyID
                            {
                                retval = this.AutomaticLevelControlEnable;
                                break;
                            }
                        case 0x0001005E: // HDEchoCancelEnable_PropertyID
                            {
                                retval = this.HDEchoCancelEnable;
                                break;
                            }
                        case 0x00010066: // DeviceID_PropertyID
                            {
                                retval = this.DeviceID;
                                break;
                            }
                        case 0x00010068: // MuteOffCommand_PropertyID
                            {
                                retval = this.MuteOffCommand;
                                break;
                            }
                        case 0x00010069: // MuteOnCommand_PropertyID
                            {
                                retval = this.MuteOnCommand;
                                break;
                            }
                    }
                }
                else
                {
                    // An object of none of these four types leaves the result null.
                    if ( currObj is CFilter )
                    {
                        retval = ( (CFilter)currObj ).GetValue( locationid, propertyid );
                    }
                    if ( currObj is CGate )
                    {
                        retval = ( (CGate)currObj ).GetValue( locationid, propertyid );
                    }
                    if ( currObj is CNoiseCancellation )
                    {
                        retval = ( (CNoiseCancellation)currObj ).GetValue( locationid, propertyid );
                    }
                    if ( currObj is CBFZone )
                    {
                        retval = ( (CBFZone)currObj ).GetValue( locationid, propertyid );
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Same resolution as GetValue. For this microphone the value is converted with Convert and
        /// written through the matching setter, so clamping, validation and toggling apply; the
        /// method then returns true whenever the path matched, whether or not the property ID was
        /// known or the setter kept the value. Conversion errors are not caught. Example:
        /// MixerSelection with 15 is stored as 10, but 300 throws OverflowException in
        /// Convert.ToByte before any clamp.
        /// </summary>
        public virtual bool SetValue( CLocationID locationid, UInt32 propertyid, object value )
        {
            bool retval = false;

            object currObj = this.GetLocalObject( locationid );

            if ( currObj != null )
            {
                if ( currObj is CBeamFormingMicrophone )
                {
                    switch ( propertyid )
                    {
                        case 0x00000002: // Gain_PropertyID
                            {
                                this.Gain = Convert.ToDecimal( value );
                                break;
                            }
                        case 0x0000000D: // MixerSelection_PropertyID
                            {
                                this.MixerSelection = Convert.ToByte( value );
                                break;
                            }
                        case 0x00000011: // NonLinearProcessing_PropertyID
                            {
                                this.NonLinearProcessing = Convert.ToByte( value );
                                break;
                            }
                        case 0x00000061: // HDEchoCancelMode_PropertyID
                            {
                                this.HDEchoCancelMode = Convert.ToByte( value );
                                break;
                            }
                        case 0x00000062: // BFMode_PropertyID
                            {
                                this.BFMode = Convert.ToByte( value );
                                break;
                            }
                        case 0x0000009A: // ID_PropertyID
                            {
                                this.ID = Convert.ToUInt32( value );
                                break;
                            }
                        case 0x000000C3: // ChannelName_PropertyID
                            {
                                this.ChannelName = Convert.ToString( value );
                                break;
                            }
                        case 0x000000C4: // ChannelSecondaryName_PropertyID
                            {
                                this.ChannelSecondaryName = Convert.ToString( value );
                                break;
                            }
                        case 0x000000C5: // Mute_PropertyID
                            {
                                this.Mute = Convert.ToByte( value );
                                break;
                            }
                        case 0x000000C6: // GainMin_PropertyID
                            {
                                this.GainMin = Convert.ToDecimal( value );
                                break;
                            }
                        case 0x000000C7: // GainMax_PropertyID
                            {
                                this.GainMax = Convert.ToDecimal( value );
                                break;
                            }
                        case 0x000000CB: // FutureData_PropertyID
                            {
                                // A value that is not a byte array throws InvalidCastException
                                // here; an array then still has to pass the FutureDataLength check
                                // in the setter.
                                this.FutureData = (byte[])value;
                                break;
                            }
                        case 0x000000CC: // FutureDataLength_PropertyID
                            {
                                this.FutureDataLength = Convert.ToUInt32( value );
                                break;
                            }
                        case 0x000000D9: // LedBlinkMode_PropertyID
                            {
                                this.LedBlinkMode = Convert.ToByte( value );
                                break;
                            }
                        case 0x000000E8: // ModelID_PropertyID
                            {
                                this.ModelID = Convert.ToUInt32( value );
                                break;
                            }
                        case 0x0001005D: // AutomaticLevelControlEnable_PropertyID
                            {
                                this.AutomaticLevelControlEnable = Convert.ToByte( value );
                                break;
                            }
                        case 0x0001005E: // HDEchoCancelEnable_PropertyID
                            {
                                this.HDEchoCancelEnable = Convert.ToByte( value );
                                break;
                            }
                        case 0x00010066: // DeviceID_PropertyID
                            {
                                this.DeviceID = Convert.ToUInt32( value );
                                break;
                            }
                        case 0x00010068: // MuteOffCommand_PropertyID
                            {
                                this.MuteOffCommand = Convert.ToString( value );
                                break;
                            }
                        case 0x00010069: // MuteOnCommand_PropertyID
                            {
                                this.MuteOnCommand = Convert.ToString( value );
                                break;
                            }
                    }

                    retval = true;
                }
                else
                {
                    // Child requests return the child's own result, which is false when no child
                    // type matches.
                    if ( currObj is CFilter )
                    {
                        retval = ( (CFilter)currObj ).SetValue( locationid, propertyid, value );
                    }
                    if ( currObj is CGate )
                    {
                        retval = ( (CGate)currObj ).SetValue( locationid, propertyid, value );
                    }
                    if ( currObj is CNoiseCancellation )
                    {
                        retval = ( (CNoiseCancellation)currObj ).SetValue( locationid, propertyid, value );
                    }
                    if ( currObj is CBFZone )
                    {
                        retval = ( (CBFZone)currObj ).SetValue( locationid, propertyid, value );
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Scales by 1000 and converts to Int64 so the range and step tests run on integers.
        /// Example: -64.5 becomes -64500, and -64500 % 500 is 0, so it is valid; 0.25 becomes 250
        /// with remainder 250, so it is invalid. The step test uses the value itself rather than
        /// its distance from Gain_Min; the two agree because -65000 is a multiple of 500. An exact
        /// Gain_Max is exempt from the step test.
        /// </summary>
        protected bool IsValidGain( System.Decimal gain )
        {
            bool status = true;

            if ( ( System.Convert.ToInt64( gain * 1000.0m ) < System.Convert.ToInt64( CBeamFormingMicrophone.Gain_Min * 1000.0m ) ) ||
                ( System.Convert.ToInt64( gain * 1000.0m ) > System.Convert.ToInt64( CBeamFormingMicrophone.Gain_Max * 1000.0m ) ) )
            {
                status = false;
            }
            else if ( ( ( System.Convert.ToInt64( gain * 1000.0m ) % System.Convert.ToInt64( CBeamFormingMicrophone.Gain_Increment * 1000.0m ) ) != 0 ) && ( gain != CBeamFormingMicrophone.Gain_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Range 1 to 10, then a step test measured from MixerSelection_Min; with Increment 1 every
        /// in-range value passes. Example: with an increment of 4 the valid set would be 1, 5 and
        /// 9, plus 10 through the Max exemption.
        /// </summary>
        protected bool IsValidMixerSelection( System.Byte mixerselection )
        {
            bool status = true;

            if ( ( mixerselection < CBeamFormingMicrophone.MixerSelection_Min ) ||
                 ( mixerselection > CBeamFormingMicrophone.MixerSelection_Max ) )
            {
                status = false;
            }
            else if ( ( ( mixerselection - CBeamFormingMicrophone.MixerSelection_Min ) % CBeamFormingMicrophone.MixerSelection_Increment != 0 )
                    && ( mixerselection != CBeamFormingMicrophone.MixerSelection_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Range 0 to 3 with step 1, so every in-range byte passes.
        /// </summary>
        protected bool IsValidNonLinearProcessing( System.Byte nonlinearprocessing )
        {
            bool status = true;

            if ( ( nonlinearprocessing < CBeamFormingMicrophone.NonLinearProcessing_Min ) ||
                 ( nonlinearprocessing > CBeamFormingMicrophone.NonLinearProcessing_Max ) )
            {
                status = false;
            }
            else if ( ( ( nonlinearprocessing - CBeamFormingMicrophone.NonLinearProcessing_Min ) % CBeamFormingMicrophone.NonLinearProcessing_Increment != 0 )
                    && ( nonlinearprocessing != CBeamFormingMicrophone.NonLinearProcessing_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Range 0 to 3 with step 1, so every in-range byte passes.
        /// </summary>
        protected bool IsValidHDEchoCancelMode( System.Byte hdechocancelmode )
        {
            bool status = true;

            if ( ( hdechocancelmode < CBeamFormingMicrophone.HDEchoCancelMode_Min ) ||
                 ( hdechocancelmode > CBeamFormingMicrophone.HDEchoCancelMode_Max ) )
            {
                status = false;
            }
            else if ( ( ( hdechocancelmode - CBeamFormingMicrophone.HDEchoCancelMode_Min ) % CBeamFormingMicrophone.HDEchoCancelMode_Increment != 0 )
                    && ( hdechocancelmode != CBeamFormingMicrophone.HDEchoCancelMode_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Range 1 to 4; the subtraction in the step test runs only after the range test, so it
        /// cannot go below zero.
        /// </summary>
        protected bool IsValidBFMode( System.Byte bfmode )
        {
            bool status = true;

            if ( ( bfmode < CBeamFormingMicrophone.BFMode_Min ) ||
                 ( bfmode > CBeamFormingMicrophone.BFMode_Max ) )
            {
                status = false;
            }
            else if ( ( ( bfmode - CBeamFormingMicrophone.BFMode_Min ) % CBeamFormingMicrophone.BFMode_Increment != 0 )
                    && ( bfmode != CBeamFormingMicrophone.BFMode_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// The range covers all of UInt32, so every value passes; id - ID_Min is computed only
        /// after the range test, so it cannot wrap.
        /// </summary>
        protected bool IsValidID( System.UInt32 id )
        {
            bool status = true;

            if ( ( id < CBeamFormingMicrophone.ID_Min ) ||
                 ( id > CBeamFormingMicrophone.ID_Max ) )
            {
                status = false;
            }
            else if ( ( ( id - CBeamFormingMicrophone.ID_Min ) % CBeamFormingMicrophone.ID_Increment != 0 )
                    && ( id != CBeamFormingMicrophone.ID_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Length only: null fails, 0 to 64 characters pass, and the content is not examined.
        /// </summary>
        protected bool IsValidChannelName( System.String channelname )
        {
            bool status = true;

            if ( ( channelname == null ) ||
                 ( channelname.Length < CBeamFormingMicrophone.ChannelName_Min ) ||
                 ( channelname.Length > CBeamFormingMicrophone.ChannelName_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Same length rule as the primary name: non-null and 0 to 64 characters.
        /// </summary>
        protected bool IsValidChannelSecondaryName( System.String channelsecondaryname )
        {
            bool status = true;

            if ( ( channelsecondaryname == null ) ||
                 ( channelsecondaryname.Length < CBeamFormingMicrophone.ChannelSecondaryName_Min ) ||
                 ( channelsecondaryname.Length > CBeamFormingMicrophone.ChannelSecondaryName_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Only 0 and 1 pass.
        /// </summary>
        protected bool IsValidMute( System.Byte mute )
        {
            bool status = true;

            if ( ( mute < CBeamFormingMicrophone.Mute_Min ) ||
                 ( mute > CBeamFormingMicrophone.Mute_Max ) )
            {
                status = false;
            }
            else if ( ( ( mute - CBeamFormingMicrophone.Mute_Min ) % CBeamFormingMicrophone.Mute_Increment != 0 )
                    && ( mute != CBeamFormingMicrophone.Mute_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Same integer-scaled test as IsValidGain with the GainMin limits, -65 to 20 on the 0.5 dB
        /// grid. Example: -30.5 gives -30500, divisible by 500, so it is valid; -30.2 gives -30200,
        /// whose C# remainder by 500 is -200, nonzero, so it is invalid.
        /// </summary>
        protected bool IsValidGainMin( System.Decimal gainmin )
        {
            bool status = true;

            if ( ( System.Convert.ToInt64( gainmin * 1000.0m ) < System.Convert.ToInt64( CBeamFormingMicrophone.GainMin_Min * 1000.0m ) ) ||
                ( System.Convert.ToInt64( gainmin * 1000.0m ) > System.Convert.ToInt64( CBeamFormingMicrophone.GainMin_Max * 1000.0m ) ) )
            {
                status = false;
            }
            else if ( ( ( System.Convert.ToInt64( gainmin * 1000.0m ) % System.Convert.ToInt64( CBeamFormingMicrophone.GainMin_Increment * 1000.0m ) ) != 0 ) && ( gainmin != CBeamFormingMicrophone.GainMin_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Compares the decimal value directly against -65 and 20, inclusive at both ends.
        /// </summary>
        protected bool IsValidGainMax( System.Decimal gainmax )
        {
            bool status = true;

            if ( ( gainmax < CBeamFormingMicrophone.GainMax_Min ) ||
                 ( gainmax > CBeamFormingMicrophone.GainMax_Max ) )
            {
                status = false;
            }
            else if ( ( ( (int)gainmax - -65 ) % 1 != 0 ) && ( (int)gainmax != CBeamFormingMicrophone.GainMax_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Two upper bounds on the array length: the current FutureDataLength field and
        /// FutureData_Max. Example: with FutureDataLength 8, a 9-byte array fails while an 8-byte
        /// or empty array passes.
        /// </summary>
        protected bool IsValidFutureData( System.Byte[] futuredata )
        {
            bool status = true;

            if ( ( futuredata.Length > this._BeamFormingMicrophone.FutureDataLength ) ||
                 ( futuredata.Length > CBeamFormingMicrophone.FutureData_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Range 0 to 0x01400000, that is 20,971,520, in steps of 1.
        /// </summary>
        protected bool IsValidFutureDataLength( System.UInt32 futuredatalength )
        {
            bool status = true;

            if ( ( futuredatalength < CBeamFormingMicrophone.FutureDataLength_Min ) ||
                 ( futuredatalength > CBeamFormingMicrophone.FutureDataLength_Max ) )
            {
                status = false;
            }
            else if ( ( ( futuredatalength - CBeamFormingMicrophone.FutureDataLength_Min ) % CBeamFormingMicrophone.FutureDataLength_Increment != 0 )
                    && ( futuredatalength != CBeamFormingMicrophone.FutureDataLength_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Range 0 to 2 with step 1.
        /// </summary>
        protected bool IsValidLedBlinkMode( System.Byte ledblinkmode )
        {
            bool status = true;

            if ( ( ledblinkmode < CBeamFormingMicrophone.LedBlinkMode_Min ) ||
                 ( ledblinkmode > CBeamFormingMicrophone.LedBlinkMode_Max ) )
            {
                status = false;
            }
            else if ( ( ( ledblinkmode - CBeamFormingMicrophone.LedBlinkMode_Min ) % CBeamFormingMicrophone.LedBlinkMode_Increment != 0 )
                    && ( ledblinkmode != CBeamFormingMicrophone.LedBlinkMode_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Range 0 to 4,000,000,000 with step 1.
        /// </summary>
        protected bool IsValidModelID( System.UInt32 modelid )
        {
            bool status = true;

            if ( ( modelid < CBeamFormingMicrophone.ModelID_Min ) ||
                 ( modelid > CBeamFormingMicrophone.ModelID_Max ) )
            {
                status = false;
            }
            else if ( ( ( modelid - CBeamFormingMicrophone.ModelID_Min ) % CBeamFormingMicrophone.ModelID_Increment != 0 )
                    && ( modelid != CBeamFormingMicrophone.ModelID_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Range 0 to 2 includes the toggle value 2, which the setter treats as a command rather
        /// than storing.
        /// </summary>
        protected bool IsValidAutomaticLevelControlEnable( System.Byte automaticlevelcontrolenable )
        {
            bool status = true;

            if ( ( automaticlevelcontrolenable < CBeamFormingMicrophone.AutomaticLevelControlEnable_Min ) ||
                 ( automaticlevelcontrolenable > CBeamFormingMicrophone.AutomaticLevelControlEnable_Max ) )
            {
                status = false;
            }
            else if ( ( ( automaticlevelcontrolenable - CBeamFormingMicrophone.AutomaticLevelControlEnable_Min ) % CBeamFormingMicrophone.AutomaticLevelControlEnable_Increment != 0 )
                    && ( automaticlevelcontrolenable != CBeamFormingMicrophone.AutomaticLevelControlEnable_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Same range as AutomaticLevelControlEnable, 0 to 2, with 2 handled as a toggle by the
        /// setter.
        /// </summary>
        protected bool IsValidHDEchoCancelEnable( System.Byte hdechocancelenable )
        {
            bool status = true;

            if ( ( hdechocancelenable < CBeamFormingMicrophone.HDEchoCancelEnable_Min ) ||
                 ( hdechocancelenable > CBeamFormingMicrophone.HDEchoCancelEnable_Max ) )
            {
                status = false;
            }
            else if ( ( ( hdechocancelenable - CBeamFormingMicrophone.HDEchoCancelEnable_Min ) % CBeamFormingMicrophone.HDEchoCancelEnable_Increment != 0 )
                    && ( hdechocancelenable != CBeamFormingMicrophone.HDEchoCancelEnable_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Covers the whole UInt32 range, so every value passes.
        /// </summary>
        protected bool IsValidDeviceID( System.UInt32 deviceid )
        {
            bool status = true;

            if ( ( deviceid < CBeamFormingMicrophone.DeviceID_Min ) ||
                 ( deviceid > CBeamFormingMicrophone.DeviceID_Max ) )
            {
                status = false;
            }
            else if ( ( ( deviceid - CBeamFormingMicrophone.DeviceID_Min ) % CBeamFormingMicrophone.DeviceID_Increment != 0 )
                    && ( deviceid != CBeamFormingMicrophone.DeviceID_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Null fails; 0 to 5000 characters pass, and the content is not examined.
        /// </summary>
        protected bool IsValidMuteOffCommand( System.String muteoffcommand )
        {
            bool status = true;

            if ( ( muteoffcommand == null ) ||
                 ( muteoffcommand.Length < CBeamFormingMicrophone.MuteOffCommand_Min ) ||
                 ( muteoffcommand.Length > CBeamFormingMicrophone.MuteOffCommand_Max ) )
            {
                status = false;
            }

            return status;
        }


        /// <summary>
        /// Same rule as MuteOffCommand: non-null and at most 5000 characters.
        /// </summary>
        protected bool IsValidMuteOnCommand( System.String muteoncommand )
        {
            bool status = true;

            if ( ( muteoncommand == null ) ||
                 ( muteoncommand.Length < CBeamFormingMicrophone.MuteOnCommand_Min ) ||
                 ( muteoncommand.Length > CBeamFormingMicrophone.MuteOnCommand_Max ) )
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Arrays of different lengths are unequal; otherwise slots are compared in order with each
        /// filter's Equals and the loop stops at the first mismatch. Two empty arrays compare equal
        /// because retval starts true.
        /// </summary>
        public bool FilterEquals( CFilter[] other )
        {
            bool retval = true;

            if ( this._Filter.Length != other.Length )
            {
                return false;
            }
            else
            {
                for ( int it1 = 0; it1 < other.Length; it1++ )
                {
                    retval = this._Filter[it1].Equals( other[it1] );
                    if ( retval == false )
                    {
                        break;
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Equality of the gate is whatever CGate.Equals decides for the other microphone's gate
        /// field.
        /// </summary>
        public bool GateEquals( CGate other )
        {
            return this._Gate.Equals( other );
        }

        /// <summary>
        /// Equality of noise cancellation is whatever CNoiseCancellation.Equals decides.
        /// </summary>
        public bool NoiseCancellationEquals( CNoiseCancellation other )
        {
            return this._NoiseCancellation.Equals( other );
        }

        /// <summary>
        /// LocationID takes part in equality as decided by CLocationID.Equals, so the node path
        /// counts alongside the settings.
        /// </summary>
        public bool LocationIDEquals( CLocationID other )
        {
            return this._LocationID.Equals( other );
        }

        /// <summary>
        /// Same pattern as FilterEquals over the eight zones: a length mismatch is unequal,
        /// otherwise the first unequal zone ends the loop with false.
        /// </summary>
        public bool BFZoneEquals( CBFZone[] other )
        {
            bool retval = true;

            if ( this._BFZone.Length != other.Length )
            {
                return false;
            }
            else
            {
                for ( int it1 = 0; it1 < other.Length; it1++ )
                {
                    retval = this._BFZone[it1].Equals( other[it1] );
                    if ( retval == false )
                    {
                        break;
                    }
                }
            }

            return retval;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Asks children in a fixed order, filters 0 to 3, then the gate, then noise cancellation,
        /// then zones 0 to 7, and returns the first non-null answer, so if two children matched the
        /// same path the earlier one would win. LocationID is not among the children asked.
        /// </summary>
        protected virtual object GetLocalObjectFromChild( CLocationID locationid )
        {
            object retval = null;

            if ( retval == null )
            {
                for ( int it1 = 0; it1 < this._Filter.Length; it1++ )
                {
                    retval = this._Filter[it1].GetLocalObject( locationid );
                    if ( retval != null )
                    {
                        break;
                    }
                }
            }
            if ( retval == null )
            {
                retval = this._Gate.GetLocalObject( locationid );
            }
            if ( retval == null )
            {
                retval = this._NoiseCancellation.GetLocalObject( locationid );
            }
            if ( retval == null )
            {
                for ( int it1 = 0; it1 < this._BFZone.Length; it1++ )
                {
                    retval = this._BFZone[it1].GetLocalObject( locationid );
                    if ( retval != null )
                    {
                        break;
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Same order as GetLocalObjectFromChild; stops at the first child that returns true. A
        /// false result means no child accepted the path or the object.
        /// </summary>
        protected virtual bool SetLocalObjectToChild( CLocationID locationid, object obj )
        {
            bool retval = false;

            if ( retval == false )
            {
                for ( int it1 = 0; it1 < this._Filter.Length; it1++ )
                {
                    retval = this._Filter[it1].SetLocalObject( locationid, obj );
                    if ( retval == true )
                    {
                        break;
                    }
                }
            }
            if ( retval == false )
            {
                retval = this._Gate.SetLocalObject( locationid, obj );
            }
            if ( retval == false )
            {
                retval = this._NoiseCancellation.SetLocalObject( locationid, obj );
            }
            if ( retval == false )
            {
                for ( int it1 = 0; it1 < this._BFZone.Length; it1++ )
                {
                    retval = this._BFZone[it1].SetLocalObject( locationid, obj );
                    if ( retval == true )
                    {
                        break;
                    }
                }
            }

            return retval;
        }

        #endregion

        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when a handler is attached and _SendNotification is true; the sender is this
        /// microphone and the name is the changed property's name, or BeamFormingMicrophone after a
        /// silent payload load.
        /// </summary>
        protected virtual void OnPropertyChanged( string name )
        {
            if ( this.PropertyChanged != null && this._SendNotification )
            {
                this.PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }

        #endregion

        #region Static Members

        /// <summary>
        /// Gain limits: -65 to 20 dB in 0.5 dB steps with default 0, which gives (20 - -65) / 0.5 +
        /// 1 = 171 valid settings. The setter clamps to _Min and _Max, and IsValidGain checks
        /// against _Increment.
        /// </summary>
        public static decimal Gain_Max { get { return (System.Decimal)20.0m; } } // dB
        public static decimal Gain_Min { get { return (System.Decimal)(-65.0m); } } // dB
        public static decimal Gain_Default { get { return (System.Decimal)0.0m; } } // dB
        public static decimal Gain_Increment { get { return (System.Decimal)0.5m; } } // dB
        public static byte Gain_Precision { get { return (System.Byte)0x01; } }
        public static bool Gain_ReadOnly { get { return (System.Boolean)false; } }
        public static uint Gain_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string Gain_Description { get { return (System.String)"Gain will control the volume level of the audio within the object."; } }
        /// <summary>
        /// Each _PropertyID value also appears as a literal case label in GetValue and SetValue, so
        /// a change here has to be matched there.
        /// </summary>
        public static uint Gain_PropertyID { get { return (System.UInt32)0x00000002; } }
        /// <summary>
        /// MixerSelection runs 1 to 10 with default 1, so 0 is never stored.
        /// </summary>
        public static byte MixerSelection_Max { get { return (System.Byte)0x0A; } }
        public static byte MixerSelection_Min { get { return (System.Byte)0x01; } }
        public static byte MixerSelection_Default { get { return (System.Byte)0x01; } }
        public static byte MixerSelection_Increment { get { return (System.Byte)0x01; } }
        public static byte MixerSelection_Precision { get { return (System.Byte)0x01; } }
        public static bool MixerSelection_ReadOnly { get { return (System.Boolean)false; } }
        public static uint MixerSelection_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string MixerSelection_Description { get { return (System.String)"The range of this property is the number of gating objects in the device."; } }
        public static uint MixerSelection_PropertyID { get { return (System.UInt32)0x0000000D; } }
        /// <summary>
        /// NonLinearProcessing runs 0 to 3 with default 1.
        /// </summary>
        public static byte NonLinearProcessing_Max { get { return (System.Byte)0x03; } }
        public static byte NonLinearProcessing_Min { get { return (System.Byte)0x00; } }
        public static byte NonLinearProcessing_Default { get { return (System.Byte)0x01; } }
        public static byte NonLinearProcessing_Increment { get { return (System.Byte)0x01; } }
        public static byte NonLinearProcessing_Precision { get { return (System.Byte)0x01; } }
        public static bool NonLinearProcessing_ReadOnly { get { return (System.Boolean)false; } }
        public static uint NonLinearProcessing_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string NonLinearProcessing_Description { get { return (System.String)"NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive."; } }
        public static uint NonLinearProcessing_PropertyID { get { return (System.UInt32)0x00000011; } }
        /// <summary>
        /// HDEchoCancelMode runs 0 to 3 with default 0.
        /// </summary>
        public static byte HDEchoCancelMode_Max { get { return (System.Byte)0x03; } }
        public static byte HDEchoCancelMode_Min { get { return (System.Byte)0x00; } }
        public static byte HDEchoCancelMode_Default { get { return (System.Byte)0x00; } }
        public static byte HDEchoCancelMode_Increment { get { return (System.Byte)0x01; } }
        public static byte HDEchoCancelMode_Precision { get { return (System.Byte)0x01; } }
        public static bool HDEchoCancelMode_ReadOnly { get { return (System.Boolean)false; } }
        public static uint HDEchoCancelMode_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string HDEchoCancelMode_Description { get { return (System.String)"HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation"; } }
        public static uint HDEchoCancelMode_PropertyID { get { return (System.UInt32)0x00000061; } }
        /// <summary>
        /// BFMode runs 1 to 4 with default 1, so 0 is never stored.
        /// </summary>
        public static byte BFMode_Max { get { return (System.Byte)0x04; } }
        public static byte BFMode_Min { get { return (System.Byte)0x01; } }
        public static byte BFMode_Default { get { return (System.Byte)0x01; } }
        public static byte BFMode_Increment { get { return (System.Byte)0x01; } }
        public static byte BFMode_Precision { get { return (System.Byte)0x01; } }
        public static bool BFMode_ReadOnly { get { return (System.Boolean)false; } }
        public static uint BFMode_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string BFMode_Description { get { return (System.String)"BFMode will set the mode of the beam forming microphone. 1 = auto, 2 = TableTop, 3 = wall mount, 4 = ceiling mount."; } }
        public static uint BFMode_PropertyID { get { return (System.UInt32)0x00000062; } }
        /// <summary>
        /// ID limits cover the whole UInt32 range, so the clamp and check in the ID setter never
        /// alter a value.
        /// </summary>
        public static uint ID_Max { get { return (System.UInt32)0xFFFFFFFF; } }
        public static uint ID_Min { get { return (System.UInt32)0x00000000; } }
        public static uint ID_Default { get { return (System.UInt32)0x00000000; } }
        public static uint ID_Increment { get { return (System.UInt32)0x00000001; } }
        public static byte ID_Precision { get { return (System.Byte)0x01; } }
        public static bool ID_ReadOnly { get { return (System.Boolean)false; } }
        public static uint ID_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string ID_Description { get { return (System.String)"ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID { get { return (System.UInt32)0x0000009A; } }
        /// <summary>
        /// For the two channel names, _Max and _Min are lengths in characters, 0 to 64; _Default
        /// and _Increment are not read by IsValidChannelName.
        /// </summary>
        public static uint ChannelName_Max { get { return (System.UInt32)0x00000040; } }
        public static uint ChannelName_Min { get { return (System.UInt32)0x00000000; } }
        public static uint ChannelName_Default { get { return (System.UInt32)0x00000000; } }
        public static uint ChannelName_Increment { get { return (System.UInt32)0x00000000; } }
        public static byte ChannelName_Precision { get { return (System.Byte)0x01; } }
        public static bool ChannelName_ReadOnly { get { return (System.Boolean)false; } }
        public static uint ChannelName_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string ChannelName_Description { get { return (System.String)"Channel name property with max len 64"; } }
        public static uint ChannelName_PropertyID { get { return (System.UInt32)0x000000C3; } }
        public static uint ChannelSecondaryName_Max { get { return (System.UInt32)0x00000040; } }
        public static uint ChannelSecondaryName_Min { get { return (System.UInt32)0x00000000; } }
        public static uint ChannelSecondaryName_Default { get { return (System.UInt32)0x00000000; } }
        public static uint ChannelSecondaryName_Increment { get { return (System.UInt32)0x00000000; } }
        public static byte ChannelSecondaryName_Precision { get { return (System.Byte)0x01; } }
        public static bool ChannelSecondaryName_ReadOnly { get { return (System.Boolean)false; } }
        public static uint ChannelSecondaryName_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string ChannelSecondaryName_Description { get { return (System.String)"Secondary name of a channel"; } }
        public static uint ChannelSecondaryName_PropertyID { get { return (System.UInt32)0x000000C4; } }
        /// <summary>
        /// Mute holds only 0 or 1, with default 0.
        /// </summary>
        public static byte Mute_Max { get { return (System.Byte)0x01; } }
        public static byte Mute_Min { get { return (System.Byte)0x00; } }
        public static byte Mute_Default { get { return (System.Byte)0x00; } }
        public static byte Mute_Increment { get { return (System.Byte)0x01; } }
        public static byte Mute_Precision { get { return (System.Byte)0x01; } }
        public static bool Mute_ReadOnly { get { return (System.Boolean)false; } }
        public static uint Mute_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string Mute_Description { get { return (System.String)"0 = off and 1 = on"; } }
        public static uint Mute_PropertyID { get { return (System.UInt32)0x000000C5; } }
        /// <summary>
        /// GainMin shares the -65 to 20 range and 0.5 step of Gain, and its default of -65 equals
        /// its own minimum.
        /// </summary>
        public static decimal GainMin_Max { get { return (System.Decimal)20.0m; } } // dB
        public static decimal GainMin_Min { get { return (System.Decimal)(-65.0m); } } // dB
        public static decimal GainMin_Default { get { return (System.Decimal)(-65.0m); } } // dB
        public static decimal GainMin_Increment { get { return (System.Decimal)0.5m; } } // dB
        public static byte GainMin_Precision { get { return (System.Byte)0x02; } }
        public static bool GainMin_ReadOnly { get { return (System.Boolean)false; } }
        public static uint GainMin_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string GainMin_Description { get { return (System.String)"User specified minimum gain"; } }
        public static uint GainMin_PropertyID { get { return (System.UInt32)0x000000C6; } }
        /// <summary>
        /// GainMax shares the -65 to 20 range; its default of 20 equals its own maximum, and its
        /// increment is 1.0 rather than the 0.5 of the other two gains.
        /// </summary>
        public static decimal GainMax_Max { get { return (System.Decimal)20.0m; } } // dB
        public static decimal GainMax_Min { get { return (System.Decimal)(-65.0m); } } // dB
        public static decimal GainMax_Default { get { return (System.Decimal)20.0m; } } // dB
        public static decimal GainMax_Increment { get { return (System.Decimal)1.0m; } } // dB
        public static byte GainMax_Precision { get { return (System.Byte)0x02; } }
        public static bool GainMax_ReadOnly { get { return (System.Boolean)false; } }
        public static uint GainMax_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string GainMax_Description { get { return (System.String)"User specified max gain"; } }
        public static uint GainMax_PropertyID { get { return (System.UInt32)0x000000C7; } }
        /// <summary>
        /// FutureData_Max holds the same value as FutureDataLength_Max, so the array limit in
        /// IsValidFutureData never sits below the largest length the FutureDataLength setter
        /// accepts.
        /// </summary>
        public static uint FutureData_Max { get { return (System.UInt32)0x01400000; } }
        public static uint FutureData_Min { get { return (System.UInt32)0x00000000; } }
        public static uint FutureData_Default { get { return (System.UInt32)0x00000000; } }
        public static uint FutureData_Increment { get { return (System.UInt32)0x00000001; } }
        public static byte FutureData_Precision { get { return (System.Byte)0x01; } }
        public static bool FutureData_ReadOnly { get { return (System.Boolean)false; } }
        public static uint FutureData_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string FutureData_Description { get { return (System.String)"FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        public static uint FutureData_PropertyID { get { return (System.UInt32)0x000000CB; } }
        public static uint FutureDataLength_Max { get { return (System.UInt32)0x01400000; } }
        public static uint FutureDataLength_Min { get { return (System.UInt32)0x00000000; } }
        public static uint FutureDataLength_Default { get { return (System.UInt32)0x00000000; } }
        public static uint FutureDataLength_Increment { get { return (System.UInt32)0x00000001; } }
        public static byte FutureDataLength_Precision { get { return (System.Byte)0x01; } }
        public static bool FutureDataLength_ReadOnly { get { return (System.Boolean)false; } }
        public static uint FutureDataLength_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string FutureDataLength_Description { get { return (System.String)"FutureDataLength is the length of the data that is contained within FutureData."; } }
        public static uint FutureDataLength_PropertyID { get { return (System.UInt32)0x000000CC; } }
        /// <summary>
        /// LedBlinkMode runs 0 to 2 with default 1.
        /// </summary>
        public static byte LedBlinkMode_Max { get { return (System.Byte)0x02; } }
        public static byte LedBlinkMode_Min { get { return (System.Byte)0x00; } }
        public static byte LedBlinkMode_Default { get { return (System.Byte)0x01; } }
        public static byte LedBlinkMode_Increment { get { return (System.Byte)0x01; } }
        public static byte LedBlinkMode_Precision { get { return (System.Byte)0x01; } }
        public static bool LedBlinkMode_ReadOnly { get { return (System.Boolean)false; } }
        public static uint LedBlinkMode_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string LedBlinkMode_Description { get { return (System.String)"LedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink."; } }
        public static uint LedBlinkMode_PropertyID { get { return (System.UInt32)0x000000D9; } }
        /// <summary>
        /// 0xEE6B2800 is 4,000,000,000, the ModelID ceiling the setter clamps to.
        /// </summary>
        public static uint ModelID_Max { get { return (System.UInt32)0xEE6B2800; } }
        public static uint ModelID_Min { get { return (System.UInt32)0x00000000; } }
        public static uint ModelID_Default { get { return (System.UInt32)0x00000000; } }
        public static uint ModelID_Increment { get { return (System.UInt32)0x00000001; } }
        public static byte ModelID_Precision { get { return (System.Byte)0x01; } }
        public static bool ModelID_ReadOnly { get { return (System.Boolean)false; } }
        public static uint ModelID_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string ModelID_Description { get { return (System.String)"ID of the parent object (logical component for example)"; } }
        public static uint ModelID_PropertyID { get { return (System.UInt32)0x000000E8; } }
        /// <summary>
        /// AutomaticLevelControlEnable runs 0 to 2, where 2 is the toggle value; its default of 0
        /// is stored directly.
        /// </summary>
        public static byte AutomaticLevelControlEnable_Max { get { return (System.Byte)0x02; } }
        public static byte AutomaticLevelControlEnable_Min { get { return (System.Byte)0x00; } }
        public static byte AutomaticLevelControlEnable_Default { get { return (System.Byte)0x00; } }
        public static byte AutomaticLevelControlEnable_Increment { get { return (System.Byte)0x01; } }
        public static byte AutomaticLevelControlEnable_Precision { get { return (System.Byte)0x01; } }
        public static bool AutomaticLevelControlEnable_ReadOnly { get { return (System.Boolean)false; } }
        public static uint AutomaticLevelControlEnable_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string AutomaticLevelControlEnable_Description { get { return (System.String)"AutomaticLevelControlEnable will enable automatic level control."; } }
        public static uint AutomaticLevelControlEnable_PropertyID { get { return (System.UInt32)0x0001005D; } }
        /// <summary>
        /// HDEchoCancelEnable also runs 0 to 2 with 2 as toggle; its default of 1 is stored
        /// directly.
        /// </summary>
        public static byte HDEchoCancelEnable_Max { get { return (System.Byte)0x02; } }
        public static byte HDEchoCancelEnable_Min { get { return (System.Byte)0x00; } }
        public static byte HDEchoCancelEnable_Default { get { return (System.Byte)0x01; } }
        public static byte HDEchoCancelEnable_Increment { get { return (System.Byte)0x01; } }
        public static byte HDEchoCancelEnable_Precision { get { return (System.Byte)0x01; } }
        public static bool HDEchoCancelEnable_ReadOnly { get { return (System.Boolean)false; } }
        public static uint HDEchoCancelEnable_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string HDEchoCancelEnable_Description { get { return (System.String)"HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only)."; } }
        public static uint HDEchoCancelEnable_PropertyID { get { return (System.UInt32)0x0001005E; } }
        /// <summary>
        /// DeviceID limits cover the whole UInt32 range.
        /// </summary>
        public static uint DeviceID_Max { get { return (System.UInt32)0xFFFFFFFF; } }
        public static uint DeviceID_Min { get { return (System.UInt32)0x00000000; } }
        public static uint DeviceID_Default { get { return (System.UInt32)0x00000000; } }
        public static uint DeviceID_Increment { get { return (System.UInt32)0x00000001; } }
        public static byte DeviceID_Precision { get { return (System.Byte)0x01; } }
        public static bool DeviceID_ReadOnly { get { return (System.Boolean)false; } }
        public static uint DeviceID_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string DeviceID_Description { get { return (System.String)"ID is a value that will uniquely identify an object."; } }
        public static uint DeviceID_PropertyID { get { return (System.UInt32)0x00010066; } }
        /// <summary>
        /// 0x1388 is 5000 characters for each command string; the _Default of 0 is a length, and
        /// SetDefaultValues writes an empty string instead.
        /// </summary>
        public static uint MuteOffCommand_Max { get { return (System.UInt32)0x00001388; } }
        public static uint MuteOffCommand_Min { get { return (System.UInt32)0x00000000; } }
        public static uint MuteOffCommand_Default { get { return (System.UInt32)0x00000000; } }
        public static uint MuteOffCommand_Increment { get { return (System.UInt32)0x00000001; } }
        public static byte MuteOffCommand_Precision { get { return (System.Byte)0x01; } }
        public static bool MuteOffCommand_ReadOnly { get { return (System.Boolean)false; } }
        public static uint MuteOffCommand_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string MuteOffCommand_Description { get { return (System.String)"MuteOffCommand holds a string that is a command to run when the mute is turned off."; } }
        public static uint MuteOffCommand_PropertyID { get { return (System.UInt32)0x00010068; } }
        public static uint MuteOnCommand_Max { get { return (System.UInt32)0x00001388; } }
        public static uint MuteOnCommand_Min { get { return (System.UInt32)0x00000000; } }
        public static uint MuteOnCommand_Default { get { return (System.UInt32)0x00000000; } }
        public static uint MuteOnCommand_Increment { get { return (System.UInt32)0x00000001; } }
        public static byte MuteOnCommand_Precision { get { return (System.Byte)0x01; } }
        public static bool MuteOnCommand_ReadOnly { get { return (System.Boolean)false; } }
        public static uint MuteOnCommand_ArrayCount { get { return (System.UInt32)0x00000000; } }
        public static string MuteOnCommand_Description { get { return (System.String)"MuteOnCommand holds a string that is a command to run when the mute is turned on."; } }
        public static uint MuteOnCommand_PropertyID { get { return (System.UInt32)0x00010069; } }

        #endregion

        #region Structures

        /// <summary>
        /// Pack = 1 and sequential layout describe how the runtime would marshal this struct; the
        /// payload methods in this class do not marshal it and instead write each field by hand, in
        /// this declaration order, with their own widths.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
        struct SBeamFormingMicrophone
        {
            /// <summary>
            /// Held as decimal in memory so 0.5 dB steps stay exact in the validators, but carried
            /// as a float inside a 16-byte slot in the payload.
            /// </summary>
            public System.Decimal Gain;
            public System.Byte MixerSelection;
            public System.Byte NonLinearProcessing;
            public System.Byte HDEchoCancelMode;
            public System.Byte BFMode;
            public System.UInt32 ID;
            public System.String ChannelName;
            public System.String ChannelSecondaryName;
            public System.Byte Mute;
            public System.Decimal GainMin;
            public System.Decimal GainMax;
            /// <summary>
            /// Opaque block carried along with the settings; its length field sits separately and
            /// IsValidFutureData checks the array against it.
            /// </summary>
            public System.Byte[] FutureData;
            public System.UInt32 FutureDataLength;
            public System.Byte LedBlinkMode;
            public System.UInt32 ModelID;
            public System.Byte AutomaticLevelControlEnable;
            public System.Byte HDEchoCancelEnable;
            public System.UInt32 DeviceID;
            public System.String MuteOffCommand;
            public System.String MuteOnCommand;
        }


        #endregion
    }
}

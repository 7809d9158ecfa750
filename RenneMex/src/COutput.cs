/*
 * Holds the settings of one audio output channel: gain in dB, polarity, mute, mic/line switch, two
 * names and several IDs, plus four filters, a compressor, a delay, a graphic equalizer, a limiter
 * and a location ID. Every scalar write goes through a property setter that clamps, validates and
 * raises PropertyChanged. GetPayloadData writes the whole tree into a payload of type 0x0F in
 * fixed field order, and SetPayloadData reads it back in the same order. SetLocationNodes builds
 * this object's location path and hands it down to the children. GetLocalObject, GetValue and
 * SetValue then route a path and a property ID to this object or to a child, so SetLocationNodes
 * must run first.
 */
using RenneMex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace RenneMex
{
    /// <summary>
    /// Change notification reaches listeners only through OnPropertyChanged at the end of the
    /// class, and _SendNotification can switch it off for the length of one SetPayloadData call.
    /// </summary>
    public class COutput : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged
    {
        #region Structures
       
        
        
        
        /// <summary>
        /// Raw storage behind the validated properties. The field order here is the order
        /// GetPayloadData writes and SetPayloadData reads, so a field added or moved here must be
        /// added or moved in both methods as well.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SOutput
        {
            public decimal Gain; /* db units */
                                 /*
                                  * this is always in db so the mixer does not have to be concerned with
                                  * wheter we are in db or linear gain internally
                                  */
                                 // Gain defines: (from rmrprot.h)
                                 //  #define OUTGR_MAX  		20.0
                                 //  #define OUTGR_MIN  		-65.0
                                 //  #define OUTGR_DEFAULT  	0.0
                                 //  #define OUTGR_INCREMENT  	0.5
                                 //  #define OUTGR_PRECISION  	1
                                 //  #define OUTGR_READONLY  	FALSE
                                 //  #define OUTGR_ARRAYCOUNT 	0
                                 //  #define OUTGR_DESCRIPTION 	"Gain will control the volume level of the audio within the object."
                                 //  #define OUTGR_PROPERTYID 	PID_COUTPUT_GAIN
            public byte Polarity;
            // Polarity defines: (from rmrprot.h)
            //  #define OUTPOL_MAX  		2
            //  #define OUTPOL_MIN  		0
            //  #define OUTPOL_DEFAULT  	0
            //  #define OUTPOL_INCREMENT  	1
            //  #define OUTPOL_PRECISION  	1
            //  #define OUTPOL_READONLY  	FALSE
            //  #define OUTPOL_ARRAYCOUNT 	0
            //  #define OUTPOL_DESCRIPTION 	"Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only)."
            //  #define OUTPOL_PROPERTYID 	PID_COUTPUT_POLARITY
            public uint ID;
            // ID defines: (from rmrprot.h)
            //  #define ID_MAX  		4294967295
            //  #define ID_MIN  		0
            //  #define ID_DEFAULT  	0
            //  #define ID_INCREMENT  	1
            //  #define ID_PRECISION  	1
            //  #define ID_READONLY  	FALSE
            //  #define ID_ARRAYCOUNT 	0
            //  #define ID_DESCRIPTION 	"ID is a value that will uniquely identify an object."
            //  #define ID_PROPERTYID 	PID_COUTPUT_ID
            public string ChannelName;
            // ChannelName defines: (from rmrprot.h)
            //  #define CHANNELNAME_MAX  		64
            //  #define CHANNELNAME_MIN  		0
            //  #define CHANNELNAME_DEFAULT  	0
            //  #define CHANNELNAME_INCREMENT  	0
            //  #define CHANNELNAME_PRECISION  	1
            //  #define CHANNELNAME_READONLY  	FALSE
            //  #define CHANNELNAME_ARRAYCOUNT 	0
            //  #define CHANNELNAME_DESCRIPTION 	"Channel name property with max len 64"
            //  #define CHANNELNAME_PROPERTYID 	PID_COUTPUT_CHANNELNAME
            public string ChannelSecondaryName;
            // ChannelSecondaryName defines: (from rmrprot.h)
            //  #define CHANNELSECONDARYNAME_MAX  		64
            //  #define CHANNELSECONDARYNAME_MIN  		0
            //  #define CHANNELSECONDARYNAME_DEFAULT  	0
            //  #define CHANNELSECONDARYNAME_INCREMENT  	0
            //  #define CHANNELSECONDARYNAME_PRECISION  	1
            //  #define CHANNELSECONDARYNAME_READONLY  	FALSE
            //  #define CHANNELSECONDARYNAME_ARRAYCOUNT 	0
            //  #define CHANNELSECONDARYNAME_DESCRIPTION 	"Secondary name of a channel"
            //  #define CHANNELSECONDARYNAME_PROPERTYID 	PID_COUTPUT_CHANNELSECONDARYNAME
            public byte Mute;
            // Mute defines: (from rmrprot.h)
            //  #define MUTE_MAX  		1
            //  #define MUTE_MIN  		0
            //  #define MUTE_DEFAULT  	0
            //  #define MUTE_INCREMENT  	1
            //  #define MUTE_PRECISION  	1
            //  #define MUTE_READONLY  	FALSE
            //  #define MUTE_ARRAYCOUNT 	0
            //  #define MUTE_DESCRIPTION 	"0 = off and 1 = on"
            //  #define MUTE_PROPERTYID 	PID_COUTPUT_MUTE
            public decimal GainMin;
            // GainMin defines: (from rmrprot.h)
            //  #define GAINMIN_MAX  		20.0
            //  #define GAINMIN_MIN  		-65.0
            //  #define GAINMIN_DEFAULT  	-65.0
            //  #define GAINMIN_INCREMENT  	0.5
            //  #define GAINMIN_PRECISION  	2
            //  #define GAINMIN_READONLY  	FALSE
            //  #define GAINMIN_ARRAYCOUNT 	0
            //  #define GAINMIN_DESCRIPTION 	"User specified minimum gain"
            //  #define GAINMIN_PROPERTYID 	PID_COUTPUT_GAINMIN
            public decimal GainMax;
            // GainMax defines: (from rmrprot.h)
            //  #define GAINMAX_MAX  		20.0
            //  #define GAINMAX_MIN  		-65.0
            //  #define GAINMAX_DEFAULT  	20.0
            //  #define GAINMAX_INCREMENT  	1.0
            //  #define GAINMAX_PRECISION  	2
            //  #define GAINMAX_READONLY  	FALSE
            //  #define GAINMAX_ARRAYCOUNT 	0
            //  #define GAINMAX_DESCRIPTION 	"User specified max gain"
            //  #define GAINMAX_PROPERTYID 	PID_COUTPUT_GAINMAX
            public byte[] FutureData;
            // FutureData defines: (from rmrprot.h)
            //  #define FUTUREDATA_MAX  		20971520
            //  #define FUTUREDATA_MIN  		0
            //  #define FUTUREDATA_DEFAULT  	0
            //  #define FUTUREDATA_INCREMENT  	1
            //  #define FUTUREDATA_PRECISION  	1
            //  #define FUTUREDATA_READONLY  	FALSE
            //  #define FUTUREDATA_ARRAYCOUNT 	0
            //  #define FUTUREDATA_DESCRIPTION 	"FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"
            //  #define FUTUREDATA_PROPERTYID 	PID_COUTPUT_FUTUREDATA
            public uint FutureDataLength;
            // FutureDataLength defines: (from rmrprot.h)
            //  #define FUTUREDATALENGTH_MAX  		20971520
            //  #define FUTUREDATALENGTH_MIN  		0
            //  #define FUTUREDATALENGTH_DEFAULT  	0
            //  #define FUTUREDATALENGTH_INCREMENT  	1
            //  #define FUTUREDATALENGTH_PRECISION  	1
            //  #define FUTUREDATALENGTH_READONLY  	FALSE
            //  #define FUTUREDATALENGTH_ARRAYCOUNT 	0
            //  #define FUTUREDATALENGTH_DESCRIPTION 	"FutureDataLength is the length of the data that is contained within FutureData."
            //  #define FUTUREDATALENGTH_PROPERTYID 	PID_COUTPUT_FUTUREDATALENGTH
            public uint ModelID;
            // ModelID defines: (from rmrprot.h)
            //  #define MODELID_MAX  		4000000000
            //  #define MODELID_MIN  		0
            //  #define MODELID_DEFAULT  	0
            //  #define MODELID_INCREMENT  	1
            //  #define MODELID_PRECISION  	1
            //  #define MODELID_READONLY  	FALSE
            //  #define MODELID_ARRAYCOUNT 	0
            //  #define MODELID_DESCRIPTION 	"ID of the parent object (logical component for example)"
            //  #define MODELID_PROPERTYID 	PID_COUTPUT_MODELID
            public byte MicLineSwitch;
            // MicLineSwitch defines: (from rmrprot.h)
            //  #define OUTSW_MAX  		2
            //  #define OUTSW_MIN  		0
            //  #define OUTSW_DEFAULT  	0
            //  #define OUTSW_INCREMENT  	1
            //  #define OUTSW_PRECISION  	1
            //  #define OUTSW_READONLY  	FALSE
            //  #define OUTSW_ARRAYCOUNT 	0
            //  #define OUTSW_DESCRIPTION 	"Same as outputGR  0 = line  1 = mic  2 = toggle"
            //  #define OUTSW_PROPERTYID 	PID_COUTPUT_MICLINESWITCH
            public uint ChannelDeliveryID;
            // ChannelDeliveryID defines: (from rmrprot.h)
            //  #define CHANNELDELIVERYID_MAX  		4000000000
            //  #define CHANNELDELIVERYID_MIN  		0
            //  #define CHANNELDELIVERYID_DEFAULT  	0
            //  #define CHANNELDELIVERYID_INCREMENT  	1
            //  #define CHANNELDELIVERYID_PRECISION  	1
            //  #define CHANNELDELIVERYID_READONLY  	FALSE
            //  #define CHANNELDELIVERYID_ARRAYCOUNT 	0
            //  #define CHANNELDELIVERYID_DESCRIPTION 	"Logical Component ID of channel this output is feeding (Dante or possibly plink)"
            //  #define CHANNELDELIVERYID_PROPERTYID 	PID_COUTPUT_CHANNELDELIVERYID
        }
        
        /* COutput */
        #endregion


        #region Values
        private SOutput _Output;
        /// <summary>
        /// Always exactly four slots. GetFilter, SetFilter, SetDefaultValues, SetValues, Equals and
        /// both payload methods all assume indices 0 to 3, and the constructor fills every slot
        /// before anything reads it.
        /// </summary>
        private CFilter[] _Filter = new CFilter[4];
        /// <summary>
        /// Each single child object below is created here, so it is never null unless a caller
        /// assigns null through its public setter.
        /// </summary>
        private CCompressor _Compressor = new CCompressor();
        private CDelay _Delay = new CDelay();
        private CGraphicEqualizer _GraphicEqualizer = new CGraphicEqualizer();
        private CLimiter _Limiter = new CLimiter();
        /// <summary>
        /// Holds this object's own path of ID nodes. GetLocalObject and SetLocalObject compare
        /// incoming paths against it, and SetLocationNodes fills it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData clears it for a bulk load
        /// and sets it back to true at the end or in its catch block, so it is never left false
        /// after that call returns.
        /// </summary>
        private bool _SendNotification = true;



        // Gain defines: (from rmrprot.h)
        //  #define OUTGR_MAX  		20.0
        public static decimal Gain_Max { get { return 20; } }
        //  #define OUTGR_MIN  		-65.0
        public static decimal Gain_Min { get { return -65; } }
        //  #define OUTGR_DEFAULT  	0.0
        public static decimal Gain_Default { get { return 0; } }
        //  #define OUTGR_INCREMENT  	0.5
        public static decimal Gain_Increment { get { return 0.5M; } }
        //  #define OUTGR_PRECISION  	1
        public static byte Gain_Precision { get { return 1; } }
        //  #define OUTGR_READONLY  	FALSE
        public static bool Gain_ReadOnly { get { return false; } }
        //  #define OUTGR_ARRAYCOUNT 	0
        public static UInt32 Gain_ArrayCount { get { return 0; } }
        //  #define OUTGR_DESCRIPTION 	"Gain will control the volume level of the audio within the object."
        public static String Gain_Description { get { return "Gain will control the volume level of the audio within the object."; } }
        //  #define OUTGR_PROPERTYID 	PID_COUTPUT_GAIN
        public static UInt32 Gain_PropertyID { get { return 2; } }
        // Polarity defines: (from rmrprot.h)
        //  #define OUTPOL_MAX  		2
        public static byte Polarity_Max { get { return 2; } }
        //  #define OUTPOL_MIN  		0
        public static byte Polarity_Min { get { return 0; } }
        //  #define OUTPOL_DEFAULT  	0
        public static byte Polarity_Default { get { return 0; } }
        //  #define OUTPOL_INCREMENT  	1
        public static byte Polarity_Increment { get { return 1; } }
        //  #define OUTPOL_PRECISION  	1
        public static byte Polarity_Precision { get { return 1; } }
        //  #define OUTPOL_READONLY  	FALSE
        public static bool Polarity_ReadOnly { get { return false; } }
        //  #define OUTPOL_ARRAYCOUNT 	0
        public static UInt32 Polarity_ArrayCount { get { return 0; } }
        //  #define OUTPOL_DESCRIPTION 	"Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only)."
        public static String Polarity_Description { get { return "Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only)."; } }
        //  #define OUTPOL_PROPERTYID 	PID_COUTPUT_POLARITY
        public static UInt32 Polarity_PropertyID { get { return 95; } }
        // ID defines: (from rmrprot.h)
        //  #define ID_MAX  		4294967295
        public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
        //  #define ID_MIN  		0
        public static UInt32 ID_Min { get { return 0; } }
        //  #define ID_DEFAULT  	0
        public static UInt32 ID_Default { get { return 0; } }
        //  #define ID_INCREMENT  	1
        public static UInt32 ID_Increment { get { return 1; } }
        //  #define ID_PRECISION  	1
        public static byte ID_Precision { get { return 1; } }
        //  #define ID_READONLY  	FALSE
        public static bool ID_ReadOnly { get { return false; } }
        //  #define ID_ARRAYCOUNT 	0
        public static UInt32 ID_ArrayCount { get { return 0; } }
        //  #define ID_DESCRIPTION 	"ID is a value that will uniquely identify an object."
        public static String ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        //  #define ID_PROPERTYID 	PID_COUTPUT_ID
        public static UInt32 ID_PropertyID { get { return 154; } }
        // ChannelName defines: (from rmrprot.h)
        //  #define CHANNELNAME_MAX  		64
        public static UInt32 ChannelName_Max { get { return 64; } }
        //  #define CHANNELNAME_MIN  		0
        public static UInt32 ChannelName_Min { get { return 0; } }
        //  #define CHANNELNAME_DEFAULT  	0
        public static UInt32 ChannelName_Default { get { return 0; } }
        //  #define CHANNELNAME_INCREMENT  	0
        public static UInt32 ChannelName_Increment { get { return 0; } }
        //  #define CHANNELNAME_PRECISION  	1
        public static byte ChannelName_Precision { get { return 1; } }
        //  #define CHANNELNAME_READONLY  	FALSE
        public static bool ChannelName_ReadOnly { get { return false; } }
        //  #define CHANNELNAME_ARRAYCOUNT 	0
        public static UInt32 ChannelName_ArrayCount { get { return 0; } }
        //  #define CHANNELNAME_DESCRIPTION 	"Channel name property with max len 64"
        public static String ChannelName_Description { get { return "Channel name property with max len 64"; } }
        //  #define CHANNELNAME_PROPERTYID 	PID_COUTPUT_CHANNELNAME
        public static UInt32 ChannelName_PropertyID { get { return 195; } }
        // ChannelSecondaryName defines: (from rmrprot.h)
        //  #define CHANNELSECONDARYNAME_MAX  		64
        public static UInt32 ChannelSecondaryName_Max { get { return 64; } }
        //  #define CHANNELSECONDARYNAME_MIN  		0
        public static UInt32 ChannelSecondaryName_Min { get { return 0; } }
        //  #define CHANNELSECONDARYNAME_DEFAULT  	0
        public static UInt32 ChannelSecondaryName_Default { get { return 0; } }
        //  #define CHANNELSECONDARYNAME_INCREMENT  	0
        public static UInt32 ChannelSecondaryName_Increment { get { return 0; } }
        //  #define CHANNELSECONDARYNAME_PRECISION  	1
        public static byte ChannelSecondaryName_Precision { get { return 1; } }
        //  #define CHANNELSECONDARYNAME_READONLY  	FALSE
        public static bool ChannelSecondaryName_ReadOnly { get { return false; } }
        //  #define CHANNELSECONDARYNAME_ARRAYCOUNT 	0
        public static UInt32 ChannelSecondaryName_ArrayCount { get { return 0; } }
        //  #define CHANNELSECONDARYNAME_DESCRIPTION 	"Secondary name of a channel"
        public static String ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }
        //  #define CHANNELSECONDARYNAME_PROPERTYID 	PID_COUTPUT_CHANNELSECONDARYNAME
        public static UInt32 ChannelSecondaryName_PropertyID { get { return 196; } }
        // Mute defines: (from rmrprot.h)
        //  #define MUTE_MAX  		1
        public static byte Mute_Max { get { return 1; } }
        //  #define MUTE_MIN  		0
        public static byte Mute_Min { get { return 0; } }
        //  #define MUTE_DEFAULT  	0
        public static byte Mute_Default { get { return 0; } }
        //  #define MUTE_INCREMENT  	1
        public static byte Mute_Increment { get { return 1; } }
        //  #define MUTE_PRECISION  	1
        public static byte Mute_Precision { get { return 1; } }
        //  #define MUTE_READONLY  	FALSE
        public static bool Mute_ReadOnly { get { return false; } }
        //  #define MUTE_ARRAYCOUNT 	0
        public static UInt32 Mute_ArrayCount { get { return 0; } }
        //  #define MUTE_DESCRIPTION 	"0 = off and 1 = on"
        public static String Mute_Description { get { return "0 = off and 1 = on"; } }
        //  #define MUTE_PROPERTYID 	PID_COUTPUT_MUTE
        public static UInt32 Mute_PropertyID { get { return 197; } }
        // GainMin defines: (from rmrprot.h)
        //  #define GAINMIN_MAX  		20.0
        public static decimal GainMin_Max { get { return 20; } }
        //  #define GAINMIN_MIN  		-65.0
        public static decimal GainMin_Min { get { return -65; } }
        //  #define GAINMIN_DEFAULT  	-65.0
        public static decimal GainMin_Default { get { return -65; } }
        //  #define GAINMIN_INCREMENT  	0.5
        public static decimal GainMin_Increment { get { return 0.5M; } }
        //  #define GAINMIN_PRECISION  	2
        public static byte GainMin_Precision { get { return 2; } }
        //  #define GAINMIN_READONLY  	FALSE
        public static bool GainMin_ReadOnly { get { return false; } }
        //  #define GAINMIN_ARRAYCOUNT 	0
        public static UInt32 GainMin_ArrayCount { get { return 0; } }
        //  #define GAINMIN_DESCRIPTION 	"User specified minimum gain"
        public static String GainMin_Description { get { return "User specified minimum gain"; } }
        //  #define GAINMIN_PROPERTYID 	PID_COUTPUT_GAINMIN
        public static UInt32 GainMin_PropertyID { get { return 198; } }
        // GainMax defines: (from rmrprot.h)
        //  #define GAINMAX_MAX  		20.0
        public static decimal GainMax_Max { get { return 20; } }
        //  #define GAINMAX_MIN  		-65.0
        public static decimal GainMax_Min { get { return -65; } }
        //  #define GAINMAX_DEFAULT  	20.0
        public static decimal GainMax_Default { get { return 20; } }
        //  #define GAINMAX_INCREMENT  	1.0
        public static decimal GainMax_Increment { get { return 1; } }
        //  #define GAINMAX_PRECISION  	2
        public static byte GainMax_Precision { get { return 2; } }
        //  #define GAINMAX_READONLY  	FALSE
        public static bool GainMax_ReadOnly { get { return false; } }
        //  #define GAINMAX_ARRAYCOUNT 	0
        public static UInt32 GainMax_ArrayCount { get { return 0; } }
        //  #define GAINMAX_DESCRIPTION 	"User specified max gain"
        public static String GainMax_Description { get { return "User specified max gain"; } }
        //  #define GAINMAX_PROPERTYID 	PID_COUTPUT_GAINMAX
        public static UInt32 GainMax_PropertyID { get { return 199; } }
        // FutureData defines: (from rmrprot.h)
        //  #define FUTUREDATA_MAX  		20971520
        public static UInt32 FutureData_Max { get { return 20971520; } }
        //  #define FUTUREDATA_MIN  		0
        public static UInt32 FutureData_Min { get { return 0; } }
        //  #define FUTUREDATA_DEFAULT  	0
        public static UInt32 FutureData_Default { get { return 0; } }
        //  #define FUTUREDATA_INCREMENT  	1
        public static UInt32 FutureData_Increment { get { return 1; } }
        //  #define FUTUREDATA_PRECISION  	1
        public static byte FutureData_Precision { get { return 1; } }
        //  #define FUTUREDATA_READONLY  	FALSE
        public static bool FutureData_ReadOnly { get { return false; } }
        //  #define FUTUREDATA_ARRAYCOUNT 	0
        public static UInt32 FutureData_ArrayCount { get { return 0; } }
        //  #define FUTUREDATA_DESCRIPTION 	"FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"
        public static String FutureData_Description { get { return "FutureData will hold envelopes of a version newer than the current version of object that contains this data so there is no data loss"; } }
        //  #define FUTUREDATA_PROPERTYID 	PID_COUTPUT_FUTUREDATA
        public static UInt32 FutureData_PropertyID { get { return 203; } }
        // FutureDataLength defines: (from rmrprot.h)
        //  #define FUTUREDATALENGTH_MAX  		20971520
        public static UInt32 FutureDataLength_Max { get { return 20971520; } }
        //  #define FUTUREDATALENGTH_MIN  		0
        public static UInt32 FutureDataLength_Min { get { return 0; } }
        //  #define FUTUREDATALENGTH_DEFAULT  	0
        public static UInt32 FutureDataLength_Default { get { return 0; } }
        //  #define FUTUREDATALENGTH_INCREMENT  	1
        public static UInt32 FutureDataLength_Increment { get { return 1; } }
        //  #define FUTUREDATALENGTH_PRECISION  	1
        public static byte FutureDataLength_Precision { get { return 1; } }
        //  #define FUTUREDATALENGTH_READONLY  	FALSE
        public static bool FutureDataLength_ReadOnly { get { return false; } }
        //  #define FUTUREDATALENGTH_ARRAYCOUNT 	0
        public static UInt32 FutureDataLength_ArrayCount { get { return 0; } }
        //  #define FUTUREDATALENGTH_DESCRIPTION 	"FutureDataLength is the length of the data that is contained within FutureData."
        public static String FutureDataLength_Description { get { return "FutureDataLength is the length of the data that is contained within FutureData."; } }
        //  #define FUTUREDATALENGTH_PROPERTYID 	PID_COUTPUT_FUTUREDATALENGTH
        public static UInt32 FutureDataLength_PropertyID { get { return 204; } }
        // ModelID defines: (from rmrprot.h)
        //  #define MODELID_MAX  		4000000000
        public static UInt32 ModelID_Max { get { return 4000000000; } }
        //  #define MODELID_MIN  		0
        public static UInt32 ModelID_Min { get { return 0; } }
        //  #define MODELID_DEFAULT  	0
        public static UInt32 ModelID_Default { get { return 0; } }
        //  #define MODELID_INCREMENT  	1
        public static UInt32 ModelID_Increment { get { return 1; } }
        //  #define MODELID_PRECISION  	1
        public static byte ModelID_Precision { get { return 1; } }
        //  #define MODELID_READONLY  	FALSE
        public static bool ModelID_ReadOnly { get { return false; } }
        //  #define MODELID_ARRAYCOUNT 	0
        public static UInt32 ModelID_ArrayCount { get { return 0; } }
        //  #define MODELID_DESCRIPTION 	"ID of the parent object (logical component for example)"
        public static String ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
        //  #define MODELID_PROPERTYID 	PID_COUTPUT_MODELID
        public static UInt32 ModelID_PropertyID { get { return 232; } }
        // MicLineSwitch defines: (from rmrprot.h)
        //  #define OUTSW_MAX  		2
        public static byte MicLineSwitch_Max { get { return 2; } }
        //  #define OUTSW_MIN  		0
        public static byte MicLineSwitch_Min { get { return 0; } }
        //  #define OUTSW_DEFAULT  	0
        public static byte MicLineSwitch_Default { get { return 0; } }
        //  #define OUTSW_INCREMENT  	1
        public static byte MicLineSwitch_Increment { get { return 1; } }
        //  #define OUTSW_PRECISION  	1
        public static byte MicLineSwitch_Precision { get { return 1; } }
        //  #define OUTSW_READONLY  	FALSE
        public static bool MicLineSwitch_ReadOnly { get { return false; } }
        //  #define OUTSW_ARRAYCOUNT 	0
        public static UInt32 MicLineSwitch_ArrayCount { get { return 0; } }
        //  #define OUTSW_DESCRIPTION 	"Same as outputGR  0 = line  1 = mic  2 = toggle"
        public static String MicLineSwitch_Description { get { return "Same as outputGR  0 = line  1 = mic  2 = toggle"; } }
        //  #define OUTSW_PROPERTYID 	PID_COUTPUT_MICLINESWITCH
        public static UInt32 MicLineSwitch_PropertyID { get { return 65936; } }
        // ChannelDeliveryID defines: (from rmrprot.h)
        //  #define CHANNELDELIVERYID_MAX  		4000000000
        public static UInt32 ChannelDeliveryID_Max { get { return 4000000000; } }
        //  #define CHANNELDELIVERYID_MIN  		0
        public static UInt32 ChannelDeliveryID_Min { get { return 0; } }
        //  #define CHANNELDELIVERYID_DEFAULT  	0
        public static UInt32 ChannelDeliveryID_Default { get { return 0; } }
        //  #define CHANNELDELIVERYID_INCREMENT  	1
        public static UInt32 ChannelDeliveryID_Increment { get { return 1; } }
        //  #define CHANNELDELIVERYID_PRECISION  	1
        public static byte ChannelDeliveryID_Precision { get { return 1; } }
        //  #define CHANNELDELIVERYID_READONLY  	FALSE
        public static bool ChannelDeliveryID_ReadOnly { get { return false; } }
        //  #define CHANNELDELIVERYID_ARRAYCOUNT 	0
        public static UInt32 ChannelDeliveryID_ArrayCount { get { return 0; } }
        //  #define CHANNELDELIVERYID_DESCRIPTION 	"Logical Component ID of channel this output is feeding (Dante or possibly plink)"
        public static String ChannelDeliveryID_Description { get { return "Logical Component ID of channel this output is feeding (Dante or possibly plink)"; } }
        //  #define CHANNELDELIVERYID_PROPERTYID 	PID_COUTPUT_CHANNELDELIVERYID
        public static UInt32 ChannelDeliveryID_PropertyID { get { return 66136; } }

        #endregion


        #region Constructors
        /// <summary>
        /// Empty strings and a zero-length FutureData come first, so no field is null when
        /// SetDefaultValues runs its setters and validators. The four filters are created before
        /// SetDefaultValues, which also sets their IDs.
        /// </summary>
        public COutput()
        {
            _Output.ChannelName = string.Empty;
            _Output.ChannelSecondaryName = string.Empty;
            _Output.FutureDataLength = 0;
            // IsValidFutureData reads .Length on whatever array it is given, so a non-null empty
            // array with a matching length of zero is the starting state.
            _Output.FutureData = new byte[_Output.FutureDataLength];

            _Filter[0] = new CFilter();
            _Filter[1] = new CFilter();
            _Filter[2] = new CFilter();
            _Filter[3] = new CFilter();
            // Runs every property setter, so a PropertyChanged event fires for each field. No
            // listener can be attached yet, so nothing is delivered during construction.
            SetDefaultValues();
        }
        /// <summary>
        /// this() runs first, so a fully defaulted object with its own four filters exists before
        /// SetValues overwrites it. Passing null throws a NullReferenceException in SetValues.
        /// </summary>
        public COutput(COutput output) : this()
        {
            SetValues(output);
        }
        ~COutput()
        {

        }
        #endregion

        #region Properties
        
        /// <summary>
        /// Gain in dB. The setter first clamps to the range -65 to 20, then accepts the value only
        /// if it lies on a 0.5 dB step. A value that fails is dropped silently: the old gain stays
        /// and no event fires.
        /// </summary>
        public decimal Gain
        {
            get
            {
                return _Output.Gain;
            }
            set
            {
                decimal validValue = value;
                // Clamping example: 25 becomes 20 and -70 becomes -65. Both are on the 0.5 step,
                // so they are stored. A value such as 1.3 passes the clamp but fails IsValidGain.
                if (validValue > 20)
                {
                    validValue = (decimal)20;
                }
                else if (validValue < -65)
                {
                    validValue = (decimal)-65;
                }

                // The clamp has already handled the range, so this check can only reject on the
                // step.
                if (IsValidGain(validValue) == true)
                {
                    _Output.Gain = validValue;
                    OnPropertyChanged("Gain");
                }
            }
        }
        /// <summary>
        /// 0 normal, 1 reverse, 2 toggle, according to the descriptor. Values above 2 are clamped
        /// to 2, which means a too-large input turns into the toggle code rather than being
        /// rejected.
        /// </summary>
        public byte Polarity
        {
            get
            {
                return _Output.Polarity;
            }
            set
            {
                byte validValue = value;
                if (validValue > 2)
                {
                    validValue = 2;
                }
                else if (validValue < 0)
                {
                    validValue = 0;
                }

                if (IsValidPolarity(validValue) == true)
                {
                    _Output.Polarity = validValue;
                    OnPropertyChanged("Polarity");
                }
            }
        }
        /// <summary>
        /// Used as the ObjectID of the node that SetLocationNodes appends for this object. After
        /// changing it, call SetLocationNodes again, or path lookups keep matching the old ID.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _Output.ID;
            }
            set
            {
                UInt32 validValue = value;
                if (validValue > 4294967295)
                {
                    validValue = 4294967295;
                }
                else if (validValue < 0)
                {
                    validValue = 0;
                }

                if (IsValidID(validValue) == true)
                {
                    _Output.ID = validValue;
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Only null and strings longer than 64 characters are rejected. Text is not trimmed, and
        /// the length is counted in UTF-16 characters, not in encoded bytes.
        /// </summary>
        public String ChannelName
        {
            get
            {
                return _Output.ChannelName;
            }
            set
            {
                String validValue = value;

                // A rejected name leaves the previous value in place. A null name is never stored,
                // which GetPayloadData relies on when it encodes the string.
                if (IsValidChannelName(validValue) == true)
                {
                    _Output.ChannelName = validValue;
                    OnPropertyChanged("ChannelName");
                }
            }
        }
        public String ChannelSecondaryName
        {
            get
            {
                return _Output.ChannelSecondaryName;
            }
            set
            {
                String validValue = value;

                if (IsValidChannelSecondaryName(validValue) == true)
                {
                    _Output.ChannelSecondaryName = validValue;
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }
        /// <summary>
        /// 0 off, 1 on. Any value above 1 is clamped to 1, so for example 5 mutes the channel.
        /// </summary>
        public byte Mute
        {
            get
            {
                return _Output.Mute;
            }
            set
            {
                byte validValue = value;
                if (validValue > 1)
                {
                    validValue = 1;
                }
                else if (validValue < 0)
                {
                    validValue = 0;
                }

                if (IsValidMute(validValue) == true)
                {
                    _Output.Mute = validValue;
                    OnPropertyChanged("Mute");
                }
            }
        }
        /// <summary>
        /// Uses the same range and 0.5 step as Gain. The code does not check GainMin against
        /// GainMax or against the current Gain, so a minimum above the maximum can be stored.
        /// </summary>
        public decimal GainMin
        {
            get
            {
                return _Output.GainMin;
            }
            set
            {
                decimal validValue = value;
                if (validValue > 20)
                {
                    validValue = (decimal)20;
                }
                else if (validValue < -65)
                {
                    validValue = (decimal)-65;
                }

                if (IsValidGainMin(validValue) == true)
                {
                    _Output.GainMin = validValue;
                    OnPropertyChanged("GainMin");
                }
            }
        }
        /// <summary>
        /// The range is clamped to -65..20 like the others. The step test in IsValidGainMax works
        /// on a truncated integer, which differs from the test used for Gain and GainMin.
        /// </summary>
        public decimal GainMax
        {
            get
            {
                return _Output.GainMax;
            }
            set
            {
                decimal validValue = value;
                if (validValue > 20)
                {
                    validValue = (decimal)20;
                }
                else if (validValue < -65)
                {
                    validValue = (decimal)-65;
                }

                if (IsValidGainMax(validValue) == true)
                {
                    _Output.GainMax = validValue;
                    OnPropertyChanged("GainMax");
                }
            }
        }
        /// <summary>
        /// Accepted only if its length does not exceed the current FutureDataLength. To store a
        /// longer array, raise FutureDataLength first. The array reference itself is stored, not a
        /// copy.
        /// </summary>
        public Byte[] FutureData
        {
            get
            {
                return _Output.FutureData;
            }
            set
            {
                Byte[] validValue = value;

                // Example: FutureDataLength is 0 and a 10-byte array is assigned. 10 > 0, so the
                // array is rejected and the old one stays.
                if (IsValidFutureData(validValue) == true)
                {
                    _Output.FutureData = validValue;
                    OnPropertyChanged("FutureData");
                }
            }
        }
        /// <summary>
        /// Clamped to at most 20971520. Lowering it below the current FutureData length leaves the
        /// stored array as it is; the limit only affects later writes to FutureData.
        /// </summary>
        public UInt32 FutureDataLength
        {
            get
            {
                return _Output.FutureDataLength;
            }
            set
            {
                UInt32 validValue = value;
                if (validValue > 20971520)
                {
                    validValue = 20971520;
                }
                else if (validValue < 0)
                {
                    validValue = 0;
                }

                if (IsValidFutureDataLength(validValue) == true)
                {
                    _Output.FutureDataLength = validValue;
                    OnPropertyChanged("FutureDataLength");
                }
            }
        }
        /// <summary>
        /// Values above 4000000000 are clamped to that ceiling instead of being rejected.
        /// </summary>
        public UInt32 ModelID
        {
            get
            {
                return _Output.ModelID;
            }
            set
            {
                UInt32 validValue = value;
                if (validValue > 4000000000)
                {
                    validValue = 4000000000;
                }
                else if (validValue < 0)
                {
                    validValue = 0;
                }

                if (IsValidModelID(validValue) == true)
                {
                    _Output.ModelID = validValue;
                    OnPropertyChanged("ModelID");
                }
            }
        }
        /// <summary>
        /// 0 line, 1 mic, 2 toggle, according to the descriptor. Values above 2 are clamped to 2.
        /// </summary>
        public byte MicLineSwitch
        {
            get
            {
                return _Output.MicLineSwitch;
            }
            set
            {
                byte validValue = value;
                if (validValue > 2)
                {
                    validValue = 2;
                }
                else if (validValue < 0)
                {
                    validValue = 0;
                }

                if (IsValidMicLineSwitch(validValue) == true)
                {
                    _Output.MicLineSwitch = validValue;
                    OnPropertyChanged("MicLineSwitch");
                }
            }
        }
        /// <summary>
        /// Clamped to 4000000000, the same as ModelID. The payload methods treat this as an
        /// identity field that a copy does not overwrite.
        /// </summary>
        public UInt32 ChannelDeliveryID
        {
            get
            {
                return _Output.ChannelDeliveryID;
            }
            set
            {
                UInt32 validValue = value;
                if (validValue > 4000000000)
                {
                    validValue = 4000000000;
                }
                else if (validValue < 0)
                {
                    validValue = 0;
                }

                if (IsValidChannelDeliveryID(validValue) == true)
                {
                    _Output.ChannelDeliveryID = validValue;
                    OnPropertyChanged("ChannelDeliveryID");
                }
            }
        }





        /// <summary>
        /// The getter returns the live internal array, so writing Filter[i] through it changes this
        /// object. The setter copies the element references into a new four-slot array; a shorter
        /// array leaves the remaining slots null, and a longer one makes CopyTo throw.
        /// </summary>
        public CFilter[] Filter
        {
            get
            {
                return _Filter;
            }
            set
            {
                // Allocating a new array first means the caller's array is not kept as the backing
                // store, so later changes to the caller's array do not reach this object.
                _Filter = new CFilter[_Filter.Length];
                value.CopyTo(_Filter, 0);
            }
        }
        /// <summary>
        /// Returns the filter at index 0 to 3, or null for any other index.
        /// </summary>
        public CFilter GetFilter(UInt32 index)
        {
            CFilter result = null;

            if (index >= 0 && index <= (4 - 1))
            {
                result = _Filter[index];
            }

            return result;
        }
        /// <summary>
        /// Stores the given reference without copying it or checking it for null, and returns false
        /// without changing anything when the index is above 3.
        /// </summary>
        public bool SetFilter(UInt32 index, CFilter filter)
        {
            bool result = false;

            if (index >= 0 && index <= (4 - 1))
            {
                _Filter[index] = filter;
                result = true;
            }

            return result;
        }
        /// <summary>
        /// Swaps the reference with no validation and no PropertyChanged event. The same holds for
        /// Delay, GraphicEqualizer, Limiter and LocationID below.
        /// </summary>
        public CCompressor Compressor
        {
            get
            {
                return _Compressor;
            }
            set
            {
                _Compressor = value;
            }
        }
        public CDelay Delay
        {
            get
            {
                return _Delay;
            }
            set
            {
                _Delay = value;
            }
        }
        public CGraphicEqualizer GraphicEqualizer
        {
            get
            {
                return _GraphicEqualizer;
            }
            set
            {
                _GraphicEqualizer = value;
            }
        }
        public CLimiter Limiter
        {
            get
            {
                return _Limiter;
            }
            set
            {
                _Limiter = value;
            }
        }
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Each scalar is reset through its setter, so validation runs and an event fires per
        /// field. Filters get IDs 0 to 3 so they can be told apart, and each single child gets ID
        /// 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Every default below lies on its own allowed step, so none of these writes is
            // rejected.
            Gain = (decimal)0.0;

            Polarity = 0;

            ID = 0;

            ChannelName = "";

            ChannelSecondaryName = "";

            Mute = 0;

            GainMin = (decimal)-65.0;

            GainMax = (decimal)20.0;

            // The empty array is set before FutureDataLength, and its length of 0 passes the
            // FutureData check against whatever FutureDataLength is currently stored.
            FutureData = new byte[0];

            FutureDataLength = 0;

            ModelID = 0;

            MicLineSwitch = 0;

            ChannelDeliveryID = 0;



            // This guard covers a slot left null, for example by SetFilter(i, null) or a short
            // array given to the Filter setter, before the defaults are applied.
            if (_Filter[0] == null)
            {
                _Filter[0] = new CFilter();
            }
            _Filter[0].SetDefaultValues();
            // Filter returns _Filter itself, so this sets the ID on the object that was just
            // reset.
            Filter[0].ID = 0;
            if (_Filter[1] == null)
            {
                _Filter[1] = new CFilter();
            }
            _Filter[1].SetDefaultValues();
            Filter[1].ID = 1;
            if (_Filter[2] == null)
            {
                _Filter[2] = new CFilter();
            }
            _Filter[2].SetDefaultValues();
            Filter[2].ID = 2;
            if (_Filter[3] == null)
            {
                _Filter[3] = new CFilter();
            }
            _Filter[3].SetDefaultValues();
            Filter[3].ID = 3;
            // These children are not null-checked. A child replaced with null through its setter
            // makes this line throw.
            Compressor.SetDefaultValues();
            Compressor.ID = 1;
            Delay.SetDefaultValues();
            Delay.ID = 1;
            GraphicEqualizer.SetDefaultValues();
            GraphicEqualizer.ID = 1;
            Limiter.SetDefaultValues();
            Limiter.ID = 1;
            // LocationID is reset without an ID; SetLocationNodes later fills in its path.
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Copies every field of output into this object through the validated setters, so each
        /// field raises its own PropertyChanged. Children are rebuilt through their copy
        /// constructors, so none of them is shared with output.
        /// </summary>
        public void SetValues(COutput output)
        {
            Gain = output.Gain;
            Polarity = output.Polarity;
            ID = output.ID;
            ChannelName = output.ChannelName;
            ChannelSecondaryName = output.ChannelSecondaryName;
            Mute = output.Mute;
            GainMin = output.GainMin;
            GainMax = output.GainMax;
            // Writes the field directly instead of using the FutureData setter. The setter would
            // check the array against this object's old FutureDataLength, which has not been
            // copied yet and could reject the array.
            _Output.FutureData = new Byte[output.FutureData.Length];
            output.FutureData.CopyTo(FutureData, 0);
            // Copied after the bytes so it ends up matching the source, and so that later
            // FutureData writes are checked against this new limit.
            FutureDataLength = output.FutureDataLength;
            ModelID = output.ModelID;
            MicLineSwitch = output.MicLineSwitch;
            ChannelDeliveryID = output.ChannelDeliveryID;
            // Filter returns the internal array, so this replaces the slot inside _Filter
            // directly.
            Filter[0] = new CFilter(output.Filter[0]);
            Filter[1] = new CFilter(output.Filter[1]);
            Filter[2] = new CFilter(output.Filter[2]);
            Filter[3] = new CFilter(output.Filter[3]);
            Compressor = new CCompressor(output.Compressor);
            Delay = new CDelay(output.Delay);
            GraphicEqualizer = new CGraphicEqualizer(output.GraphicEqualizer);
            Limiter = new CLimiter(output.Limiter);
            // The location path is copied too, so a copied output matches path lookups exactly as
            // the source does until SetLocationNodes runs again.
            LocationID = new CLocationID(output.LocationID);
        }

        // override object.Equals
        public override bool Equals(object other)
        {
            // The type test comes first, so the casts that follow never fail. Of the future-data
            // pair, only FutureDataLength is compared, not the bytes. Children are compared
            // through their own Equals, in order, and comparison stops at the first mismatch.
            return ((other is COutput)
            && (_Output.Gain == ((COutput)other)._Output.Gain)
            && (_Output.Polarity == ((COutput)other)._Output.Polarity)
            && (_Output.ID == ((COutput)other)._Output.ID)
            && (_Output.ChannelName == ((COutput)other)._Output.ChannelName)
            && (_Output.ChannelSecondaryName == ((COutput)other)._Output.ChannelSecondaryName)
            && (_Output.Mute == ((COutput)other)._Output.Mute)
            && (_Output.GainMin == ((COutput)other)._Output.GainMin)
            && (_Output.GainMax == ((COutput)other)._Output.GainMax)
            && (_Output.FutureDataLength == ((COutput)other)._Output.FutureDataLength)
            && (_Output.ModelID == ((COutput)other)._Output.ModelID)
            && (_Output.MicLineSwitch == ((COutput)other)._Output.MicLineSwitch)
            && (_Output.ChannelDeliveryID == ((COutput)other)._Output.ChannelDeliveryID)
            && _Filter[0].Equals(((COutput)other)._Filter[0])
            && _Filter[1].Equals(((COutput)other)._Filter[1])
            && _Filter[2].Equals(((COutput)other)._Filter[2])
            && _Filter[3].Equals(((COutput)other)._Filter[3])
            && _Compressor.Equals(((COutput)other)._Compressor)
            && _Delay.Equals(((COutput)other)._Delay)
            && _GraphicEqualizer.Equals(((COutput)other)._GraphicEqualizer)
            && _Limiter.Equals(((COutput)other)._Limiter)
            && _LocationID.Equals(((COutput)other)._LocationID)
            );
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidGain(_Output.Gain)
            || IsValidPolarity(_Output.Polarity)
            || IsValidID(_Output.ID)
            || IsValidChannelName(_Output.ChannelName)
            || IsValidChannelSecondaryName(_Output.ChannelSecondaryName)
            || IsValidMute(_Output.Mute)
            || IsValidGainMin(_Output.GainMin)
            || IsValidGainMax(_Output.GainMax)
            || IsValidFutureData(_Output.FutureData)
            || IsValidFutureDataLength(_Output.FutureDataLength)
            || IsValidModelID(_Output.ModelID)
            || IsValidMicLineSwitch(_Output.MicLineSwitch)
            || IsValidChannelDeliveryID(_Output.ChannelDeliveryID)
            );
        }

        /// <summary>
        /// Builds a payload of type 0x0F holding every scalar in struct order, followed by the
        /// nested payloads of the four filters, the compressor, the delay, the graphic equalizer,
        /// the limiter and the location ID. It returns false if any step throws.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;

            // Set size and allocate memory, minimim number of bytes is determine by packet type
            C1Packet.InitPayload(out payload, 0x0F, 0x07);

            // Every child payload is built before the buffer is allocated, because their lengths
            // are part of the total size.
            try
            {
                // Get payload sizes for multi-byte constructs.
                C1Packet.SPayload ChannelNamePayload = C1Packet.CreateStringPayload(_Output.ChannelName);
                // Strings and FutureData are wrapped as nested payloads, each with its own header,
                // so the reader can find where each one ends.
                C1Packet.SPayload ChannelSecondaryNamePayload = C1Packet.CreateStringPayload(_Output.ChannelSecondaryName);
                C1Packet.SPayload FutureDataPayload;
                // FutureData travels as a nested payload created with the arguments 0x09 and 0x01.
                // SetPayloadData reads it back with ByteArrayToPayload.
                C1Packet.InitPayload(out FutureDataPayload, 0x09, 0x01);
                FutureDataPayload.Payload = _Output.FutureData;
                // Fills in the header length from the byte array just attached. The total size
                // below uses it.
                C1Packet.CalculatePayloadLength(ref FutureDataPayload);
                C1Packet.SPayload Filter0Payload;
                // Each child serializes itself. A null filter slot throws here, and the catch
                // turns that into a false result.
                _Filter[0].GetPayloadData(out Filter0Payload);
                C1Packet.SPayload Filter1Payload;
                _Filter[1].GetPayloadData(out Filter1Payload);
                C1Packet.SPayload Filter2Payload;
                _Filter[2].GetPayloadData(out Filter2Payload);
                C1Packet.SPayload Filter3Payload;
                _Filter[3].GetPayloadData(out Filter3Payload);
                C1Packet.SPayload CompressorPayload;
                _Compressor.GetPayloadData(out CompressorPayload);
                C1Packet.SPayload DelayPayload;
                _Delay.GetPayloadData(out DelayPayload);
                C1Packet.SPayload GraphicEqualizerPayload;
                _GraphicEqualizer.GetPayloadData(out GraphicEqualizerPayload);
                C1Packet.SPayload LimiterPayload;
                _Limiter.GetPayloadData(out LimiterPayload);
                C1Packet.SPayload LocationIDPayload;
                _LocationID.GetPayloadData(out LocationIDPayload);

                // Serialize data into byte array.
                UInt32 payloadIndex = 0;
                // The fixed-size fields add up to 67 bytes: 16 each for Gain, GainMin and GainMax,
                // 4 each for ID, FutureDataLength, ModelID and ChannelDeliveryID, and 1 each for
                // Polarity, Mute and MicLineSwitch. Every nested payload then adds its own
                // header-reported length.
                UInt32 payloadLength = (uint)(
                       16	// Gain
                    + 1	// Polarity
                    + 4	// ID
                    + ChannelNamePayload.Header.PayloadLength
                    + ChannelSecondaryNamePayload.Header.PayloadLength
                    + 1	// Mute
                    + 16	// GainMin
                    + 16	// GainMax
                    + FutureDataPayload.Header.PayloadLength
                    + 4	// FutureDataLength
                    + 4	// ModelID
                    + 1	// MicLineSwitch
                    + 4	// ChannelDeliveryID
                    + Filter0Payload.Header.PayloadLength
                    + Filter1Payload.Header.PayloadLength
                    + Filter2Payload.Header.PayloadLength
                    + Filter3Payload.Header.PayloadLength
                    + CompressorPayload.Header.PayloadLength
                    + DelayPayload.Header.PayloadLength
                    + GraphicEqualizerPayload.Header.PayloadLength
                    + LimiterPayload.Header.PayloadLength
                    + LocationIDPayload.Header.PayloadLength
                    );



                // A new array starts as all zeros, so bytes the writes below do not cover stay
                // zero.
                payload.Payload = new Byte[payloadLength];



                // A float gives only 4 bytes, written at the start of a 16-byte slot; the other 12
                // bytes remain zero. Half-dB steps in range are exact as floats, so -64.5 reads
                // back as -64.5. The byte order is the host's.
                BitConverter.GetBytes((float)_Output.Gain).CopyTo(payload.Payload, payloadIndex);
                // Skips the whole 16-byte slot. SetPayloadData skips by the same amount, so both
                // sides stay aligned.
                payloadIndex += 16;
                // Single-byte fields are stored as they are and advance the index by one.
                payload.Payload[payloadIndex++] = _Output.Polarity;
                BitConverter.GetBytes(_Output.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;
                // Each nested payload is copied as the bytes PayloadToByteArray returns, and the
                // index moves on by its header length. The two must agree, or later fields land in
                // the wrong place.
                C1Packet.PayloadToByteArray(ChannelNamePayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += ChannelNamePayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(ChannelSecondaryNamePayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += ChannelSecondaryNamePayload.Header.PayloadLength;
                payload.Payload[payloadIndex++] = _Output.Mute;
                BitConverter.GetBytes((float)_Output.GainMin).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 16;
                BitConverter.GetBytes((float)_Output.GainMax).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 16;
                // FutureData is written ahead of the FutureDataLength scalar, in the same order as
                // the struct.
                C1Packet.PayloadToByteArray(FutureDataPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += FutureDataPayload.Header.PayloadLength;
                // The stored length is written as its own 4-byte field, separate from the length
                // in the nested header, and SetPayloadData restores it from here.
                BitConverter.GetBytes(_Output.FutureDataLength).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;
                BitConverter.GetBytes(_Output.ModelID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;
                payload.Payload[payloadIndex++] = _Output.MicLineSwitch;
                BitConverter.GetBytes(_Output.ChannelDeliveryID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;
                // The filters are written in index order 0 to 3. SetPayloadData hands them back to
                // the same slots in that order.
                C1Packet.PayloadToByteArray(Filter0Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += Filter0Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter1Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += Filter1Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter2Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += Filter2Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Filter3Payload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += Filter3Payload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(CompressorPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += CompressorPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(DelayPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += DelayPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(GraphicEqualizerPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += GraphicEqualizerPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LimiterPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += LimiterPayload.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += LocationIDPayload.Header.PayloadLength;
                // Runs on the finished buffer so the outer header reflects the full serialized
                // length.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception in sizing or copying ends up here. The payload may then hold a
                // partly filled buffer, so callers must check the return value before sending it.
                result = false;
            }

            return result;
        }
        /// <summary>
        /// Reads a payload in exactly the order GetPayloadData writes it. With isCopy, identity
        /// fields (ID, names, ModelID, ChannelDeliveryID, LocationID) are skipped but still stepped
        /// over. With sendNotifications false, per-field events are held back and a single "Output"
        /// event fires at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // Any other payload type is refused without touching a field.
            if (payload.Header.PayloadType == 0x0F)
            {
                try
                {
                    // The flag is cleared only when asked, and children receive the same choice
                    // through their own sendNotifications argument.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 payloadIndex = 0;
                    // Reads the 4-byte float at the start of the 16-byte slot. The value then
                    // passes through the Gain setter, so an off-step value from the wire is
                    // dropped and the old gain stays.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    // Post-increment reads the byte and moves past it in one step.
                    Polarity = payload.Payload[payloadIndex++];
                    // With isCopy, the bytes are still skipped so the next field lines up, but
                    // this object's ID is kept.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    payloadIndex += 4;
                    // ByteArrayToPayload moves payloadIndex past the nested payload through ref,
                    // so it runs even for a copy; skipping it would misalign every field after it.
                    C1Packet.SPayload ChannelNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    if (!isCopy)
                    {
                        // Decoded as UTF-8. A decoded name longer than 64 characters is rejected
                        // by the setter and the old name is kept.
                        ChannelName = Encoding.UTF8.GetString(ChannelNamePayload.Payload);
                    }
                    C1Packet.SPayload ChannelSecondaryNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    if (!isCopy)
                    {
                        ChannelSecondaryName = Encoding.UTF8.GetString(ChannelSecondaryNamePayload.Payload);
                    }
                    // Mute comes straight after the two nested strings, so its offset depends on
                    // their encoded lengths.
                    Mute = payload.Payload[payloadIndex++];
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    // The FutureData bytes arrive as a nested payload; the index is advanced by
                    // the call itself.
                    C1Packet.SPayload FutureDataPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // The length limit is raised to the incoming array's size first, so the
                    // FutureData setter just below accepts the array instead of checking it
                    // against the old limit.
                    FutureDataLength = (UInt32)FutureDataPayload.Payload.Length;
                    // The incoming array reference is stored as it is, because its length now
                    // equals the limit set on the previous line.
                    FutureData = FutureDataPayload.Payload;
                    // Overwrites the temporary limit with the serialized FutureDataLength field.
                    // If that field differs from the array length, the stored pair keeps both
                    // values as they were sent.
                    FutureDataLength = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    payloadIndex += 4;
                    if (!isCopy)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    payloadIndex += 4;
                    MicLineSwitch = payload.Payload[payloadIndex++];
                    if (!isCopy)
                    {
                        ChannelDeliveryID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    payloadIndex += 4;
                    // Each child parses its own payload and gets the same isCopy and notification
                    // choices. Its success result is not checked here.
                    C1Packet.SPayload Filter0Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[0].SetPayloadData(Filter0Payload, isCopy, sendNotifications);
                    C1Packet.SPayload Filter1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[1].SetPayloadData(Filter1Payload, isCopy, sendNotifications);
                    C1Packet.SPayload Filter2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[2].SetPayloadData(Filter2Payload, isCopy, sendNotifications);
                    C1Packet.SPayload Filter3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[3].SetPayloadData(Filter3Payload, isCopy, sendNotifications);
                    C1Packet.SPayload CompressorPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Compressor.SetPayloadData(CompressorPayload, isCopy, sendNotifications);
                    C1Packet.SPayload DelayPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Delay.SetPayloadData(DelayPayload, isCopy, sendNotifications);
                    C1Packet.SPayload GraphicEqualizerPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    GraphicEqualizer.SetPayloadData(GraphicEqualizerPayload, isCopy, sendNotifications);
                    C1Packet.SPayload LimiterPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Limiter.SetPayloadData(LimiterPayload, isCopy, sendNotifications);
                    C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // LocationID is read off the stream in every case but applied only when not
                    // copying, so a copy keeps this object's own path.
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
                    }
                    // Notifications come back on here, after every field has been read, or in the
                    // catch.
                    if (!sendNotifications)
                    {
                        // Notification is switched back on before the single summary event,
                        // otherwise OnPropertyChanged would swallow it.
                        _SendNotification = true;
                        OnPropertyChanged("Output");
                    }
                }
                catch
                {
                    // Restores notification whatever the caller asked. Fields read before the
                    // failure stay applied, and no summary event is raised.
                    _SendNotification = true;
                    result = false;
                }
            }
            else
            {
                // A wrong payload type reports failure with no change made.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// When addNode is true, builds this object's path as the given nodes plus one node with
        /// this object's ID and type 0x0F. Example: two parent nodes give a path of 3. Then every
        /// child except LocationID is given that path to extend.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                // Add this object to end of locationidnode array.
                CIDNode currentnode = new CIDNode();
                // Reads the current ID, so an ID change after this call leaves the path with the
                // old ID.
                currentnode.ObjectID = ID;
                currentnode.Type = (byte)0x0F;

                // A new array one slot longer receives the parent's entries, leaving the caller's
                // array unchanged.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];

                for (int i = 0; i < nodes.Length; i++) { newNodes[i] = nodes[i]; }
                newNodes[newNodes.Length - 1] = currentnode;
                // The version number is set to 1 and Count is written as a byte, so it must agree
                // with the array length for GetLocalObject's loop.
                LocationID.VersionNumber = 1;
                LocationID.Count = (byte)newNodes.Length;
                LocationID.IDNode = newNodes;

                C1Packet.SPayload payload;
                // Serializes the finished location ID only to read its length, which is stored in
                // TotalSize. That is why this runs after IDNode and Count are set.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }

            // With addNode false, the existing LocationID.IDNode is handed on unchanged; it must
            // already have been set, or children receive whatever it currently holds.
            foreach (CFilter filter in _Filter)
            {
                filter.SetLocationNodes(LocationID.IDNode, true);
            }

            _Compressor.SetLocationNodes(LocationID.IDNode, true);
            _Delay.SetLocationNodes(LocationID.IDNode, true);
            _GraphicEqualizer.SetLocationNodes(LocationID.IDNode, true);
            _Limiter.SetLocationNodes(LocationID.IDNode, true);

        }
        /// <summary>
        /// Treats this object's path as a prefix of the requested one. An equal length returns this
        /// object; a longer request is passed to the children; a shorter request or any mismatch
        /// gives null. Example: own [A,B] with request [A,B,C] asks the children, while [A] returns
        /// null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object result = null;
            // A reference to the live LocationID, so lookups always use the current path.
            CLocationID myID = LocationID;

            // Is this the object we are looking for?
            if (myID.Count <= locationid.Count)
            {
                // Get all of the node id's that we will check against.
                bool foundObject = true;
                // Only the first Count nodes are compared. Node equality is whatever
                // CIDNode.Equals defines, and both arrays must be at least Count long.
                for (UInt16 i = 0; i < myID.Count; i++)
                {
                    if (!myID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        foundObject = false;
                        break;
                    }
                }

                if (foundObject)
                {
                    // If this object has child objects then check them using Polymorphism.
                    if (locationid.Count > myID.Count)
                    {
                        // The children are tried in the fixed order set by
                        // GetLocalObjectFromChild, and the first non-null answer is returned.
                        result = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // An exact path match means the request is for this output itself.
                        result = this;
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Uses the same prefix matching as GetLocalObject. On an exact match, a COutput argument
        /// is copied in through SetValues; any other object type returns false. Longer paths go to
        /// the children.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool result = false;
            CLocationID myID = LocationID;

            // Is this the object we are looking for?
            if (myID.Count <= locationid.Count)
            {
                // Get all of the node id's that we will check against.
                bool foundObject = true;
                for (UInt16 i = 0; i < myID.Count; i++)
                {
                    if (!myID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        foundObject = false;
                        break;
                    }
                }

                if (foundObject)
                {
                    // If this object has child objects then check them using Polymorphism.
                    if (locationid.Count > myID.Count)
                    {
                        // The children try in the same order as for reads, and the first one that
                        // reports success ends the search.
                        result = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is COutput)
                    {
                        // Every field and child is copied from obj, so the request's own location
                        // ID replaces this object's path as well.
                        SetValues((COutput)obj);
                        result = true;
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Finds the target by path, then returns one property by its numeric ID. The case numbers
        /// are the *_PropertyID values declared above. An unknown ID or an unmatched path returns
        /// null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object result = null;
            object foundObj = GetLocalObject(locationid);

            if (foundObj != null)
            {
                if (foundObj is COutput)
                {
                    // Returns the value as a boxed object, so callers must cast to the property's
                    // own type: decimal, byte, uint, string or byte[].
                    switch (propertyid)
                    {
                        case 2:
                            result = Gain;
                            break;
                        case 95:
                            result = Polarity;
                            break;
                        case 154:
                            result = ID;
                            break;
                        case 195:
                            result = ChannelName;
                            break;
                        case 196:
                            result = ChannelSecondaryName;
                            break;
                        case 197:
                            result = Mute;
                            break;
                        case 198:
                            result = GainMin;
                            break;
                        case 199:
                            result = GainMax;
                            break;
                        case 203:
                            result = FutureData;
                            break;
                        case 204:
                            result = FutureDataLength;
                            break;
                        case 232:
                            result = ModelID;
                            break;
                        case 65936:
                            result = MicLineSwitch;
                            break;
                        case 66136:
                            result = ChannelDeliveryID;
                            break;
                    }

                }

                // When a child matched, the child resolves the same path and property ID itself.
                // CEQBand is also covered, for band objects returned by a child lookup.
                if (foundObj is CFilter) { result = ((CFilter)foundObj).GetValue(locationid, propertyid); }
                if (foundObj is CCompressor) { result = ((CCompressor)foundObj).GetValue(locationid, propertyid); }
                if (foundObj is CDelay) { result = ((CDelay)foundObj).GetValue(locationid, propertyid); }
                if (foundObj is CGraphicEqualizer) { result = ((CGraphicEqualizer)foundObj).GetValue(locationid, propertyid); }
                if (foundObj is CEQBand) { result = ((CEQBand)foundObj).GetValue(locationid, propertyid); }
                if (foundObj is CLimiter) { result = ((CLimiter)foundObj).GetValue(locationid, propertyid); }
            }

            return result;
        }
        /// <summary>
        /// Finds the target by path and writes one property through its setter, so clamping and
        /// step checks apply. For this object it returns true for any property ID, even when the ID
        /// is unknown or the setter drops the value. Conversion exceptions from Convert or the cast
        /// are not caught.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool result = false;
            object foundObj = GetLocalObject(locationid);

            if (foundObj != null)
            {
                if (foundObj is COutput)
                {
                    switch (propertyid)
                    {
                        case 2:
                            Gain = Convert.ToDecimal(value);
                            break;
                        case 95:
                            Polarity = Convert.ToByte(value);
                            break;
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 195:
                            ChannelName = Convert.ToString(value);
                            break;
                        case 196:
                            ChannelSecondaryName = Convert.ToString(value);
                            break;
                        case 197:
                            Mute = Convert.ToByte(value);
                            break;
                        case 198:
                            GainMin = Convert.ToDecimal(value);
                            break;
                        case 199:
                            GainMax = Convert.ToDecimal(value);
                            break;
                        // A direct cast, so anything other than a byte array throws. The array is
                        // still checked against the current FutureDataLength, so set property 204
                        // first when storing a longer array.
                        case 203:
                            FutureData = (Byte[])value;
                            break;
                        case 204:
                            FutureDataLength = Convert.ToUInt32(value);
                            break;
                        case 232:
                            ModelID = Convert.ToUInt32(value);
                            break;
                        case 65936:
                            MicLineSwitch = Convert.ToByte(value);
                            break;
                        case 66136:
                            ChannelDeliveryID = Convert.ToUInt32(value);
                            break;
                    }
                    // Reports success as soon as this object was the target, whether or not the
                    // setter kept the value.
                    result = true;
                }
                else
                {
                    // A child target delegates and returns the child's own result. An object of a
                    // type not listed leaves the result false.
                    if (foundObj is CFilter) { result = ((CFilter)foundObj).SetValue(locationid, propertyid, value); }
                    if (foundObj is CCompressor) { result = ((CCompressor)foundObj).SetValue(locationid, propertyid, value); }
                    if (foundObj is CDelay) { result = ((CDelay)foundObj).SetValue(locationid, propertyid, value); }
                    if (foundObj is CGraphicEqualizer) { result = ((CGraphicEqualizer)foundObj).SetValue(locationid, propertyid, value); }
                    if (foundObj is CEQBand) { result = ((CEQBand)foundObj).SetValue(locationid, propertyid, value); }
                    if (foundObj is CLimiter) { result = ((CLimiter)foundObj).SetValue(locationid, propertyid, value); }
                }
            }

            return result;
        }
       

        /// <summary>
        /// Scales by 1000 to test the half-dB step on whole numbers. Convert.ToInt64 rounds to the
        /// nearest integer with ties to even, so 0.5004 gives 500 and passes, and is stored
        /// unrounded. -64.7 gives -64700, whose remainder of -200 fails. Both range ends are
        /// multiples of 500.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool result = true;

            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(-65000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64(20000)) { result = false; } // out of range.
            else if ((Convert.ToInt64(gain * 1000) % Convert.ToInt64(500)) != 0 && gain != 20) { result = false; } // bad increment.

            return result;
        }
        /// <summary>
        /// Values above 2 fail. The public setter clamps first, so through it this check always
        /// succeeds.
        /// </summary>
        protected bool IsValidPolarity(byte polarity)
        {
            bool result = true;

            if (polarity < 0 || polarity > 2) { result = false; } // out of range.
            else if ((polarity % 1) != 0 && polarity != 2) { result = false; } // bad increment.

            return result;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;

            if (id < 0 || id > UInt32.MaxValue) { result = false; } // out of range.
            else if ((id % 1) != 0 && id != 4294967295) { result = false; } // bad increment.

            return result;
        }
        /// <summary>
        /// Accepts any non-null string of up to 64 characters, including the empty string.
        /// </summary>
        protected bool IsValidChannelName(String channelname)
        {
            bool result = true;

            if (channelname == null || channelname.Length < 0 || channelname.Length > 64) { result = false; } // out of range.

            return result;
        }
        protected bool IsValidChannelSecondaryName(String channelsecondaryname)
        {
            bool result = true;

            if (channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64) { result = false; } // out of range.

            return result;
        }
        protected bool IsValidMute(byte mute)
        {
            bool result = true;

            if (mute < 0 || mute > 1) { result = false; } // out of range.
            else if ((mute % 1) != 0 && mute != 1) { result = false; } // bad increment.

            return result;
        }
        /// <summary>
        /// Uses exactly the same rules as IsValidGain: a range of -65 to 20 and steps of 0.5,
        /// tested after scaling by 1000.
        /// </summary>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool result = true;

            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(-65000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(20000)) { result = false; } // out of range.
            else if ((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(500)) != 0 && gainmin != 20) { result = false; } // bad increment.

            return result;
        }
        /// <summary>
        /// Range is tested on the exact decimal. The step test then truncates to Int32 first, so a
        /// fractional part never causes rejection: 12.3 becomes 12 and passes.
        /// </summary>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool result = true;

            if (gainmax < -65 || gainmax > 20) { result = false; } // out of range.
            else if ((((Int32)gainmax - -65) % 1) != 0 && ((Int32)gainmax) != 20) { result = false; } // bad increment.

            return result;
        }
        /// <summary>
        /// The array is compared against the FutureDataLength stored now, not against one given
        /// with it. A null array throws on .Length.
        /// </summary>
        protected bool IsValidFutureData(Byte[] futuredata)
        {
            bool result = true;

            if (futuredata.Length > _Output.FutureDataLength || futuredata.Length > 20971520) { result = false; } // out of range.

            return result;
        }
        /// <summary>
        /// Passes any value up to 20971520. The setter clamps to that ceiling first, so through it
        /// this check always passes.
        /// </summary>
        protected bool IsValidFutureDataLength(UInt32 futuredatalength)
        {
            bool result = true;

            if (futuredatalength < 0 || futuredatalength > 20971520) { result = false; } // out of range.
            else if ((futuredatalength % 1) != 0 && futuredatalength != 20971520) { result = false; } // bad increment.

            return result;
        }
        protected bool IsValidModelID(UInt32 modelid)
        {
            bool result = true;

            if (modelid < 0 || modelid > 4000000000) { result = false; } // out of range.
            else if ((modelid % 1) != 0 && modelid != 4000000000) { result = false; } // bad increment.

            return result;
        }
        protected bool IsValidMicLineSwitch(byte miclineswitch)
        {
            bool result = true;

            if (miclineswitch < 0 || miclineswitch > 2) { result = false; } // out of range.
            else if ((miclineswitch % 1) != 0 && miclineswitch != 2) { result = false; } // bad increment.

            return result;
        }
        protected bool IsValidChannelDeliveryID(UInt32 channeldeliveryid)
        {
            bool result = true;

            if (channeldeliveryid < 0 || channeldeliveryid > 4000000000) { result = false; } // out of range.
            else if ((channeldeliveryid % 1) != 0 && channeldeliveryid != 4000000000) { result = false; } // bad increment.

            return result;
        }
        /// <summary>
        /// Compares element by element using CFilter.Equals and stops at the first difference. A
        /// length other than 4 returns false at once. A null argument throws on .Length.
        /// </summary>
        public bool FilterEquals(CFilter[] other)
        {
            bool result = true;

            // The early return keeps the loop from indexing past the end of either array.
            if (_Filter.Length != other.Length)
            {
                return false;
            }

            // Check to make sure all objects are equal.
            for (int i = 0; i < other.Length; i++)
            {
                // A null slot in _Filter throws here rather than counting as a mismatch.
                result = _Filter[i].Equals(other[i]);
                if (!result) { break; } // mismatch found.
            }

            return result;
        }
        /// <summary>
        /// These helpers call the child's own Equals, so what counts as equal is decided by each
        /// child type.
        /// </summary>
        public bool CompressorEquals(CCompressor other)
        {
            return _Compressor.Equals(other);
        }
        public bool DelayEquals(CDelay other)
        {
            return _Delay.Equals(other);
        }
        public bool GraphicEqualizerEquals(CGraphicEqualizer other)
        {
            return _GraphicEqualizer.Equals(other);
        }
        public bool LimiterEquals(CLimiter other)
        {
            return _Limiter.Equals(other);
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }





        /// <summary>
        /// Asks each child in turn: filters 0 to 3, then compressor, delay, graphic equalizer and
        /// limiter. It returns the first non-null result. LocationID is never searched, and null
        /// comes back when no child claims the path.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object result = null;

            if (result == null)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    result = _Filter[i].GetLocalObject(locationid);
                    if (result != null) { break; }
                }
            }

            // Each later child is asked only while nothing has matched, so an earlier child that
            // matches hides any later one with the same path.
            if (result == null) { result = _Compressor.GetLocalObject(locationid); }
            if (result == null) { result = _Delay.GetLocalObject(locationid); }
            if (result == null) { result = _GraphicEqualizer.GetLocalObject(locationid); }
            if (result == null) { result = _Limiter.GetLocalObject(locationid); }

            return result;
        }
        /// <summary>
        /// The write counterpart of GetLocalObjectFromChild, searching the same children in the
        /// same order and stopping at the first child that returns true.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool result = false;

            if (!result)
            {
                for (int i = 0; i < _Filter.Length; i++)
                {
                    result = _Filter[i].SetLocalObject(locationid, obj);
                    if (result) { break; }
                }
            }

            if (!result) { result = _Compressor.SetLocalObject(locationid, obj); }
            if (!result) { result = _Delay.SetLocalObject(locationid, obj); }
            if (!result) { result = _GraphicEqualizer.SetLocalObject(locationid, obj); }
            if (!result) { result = _Limiter.SetLocalObject(locationid, obj); }

            return result;
        }

        #endregion

        #region INotifyPropertyChanged Member
        /// <summary>
        /// Declared virtual, so a subclass may override the event; OnPropertyChanged raises the
        /// version declared here.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter and SetPayloadData route their events through here, so this is the one
        /// place that decides whether an event is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Fires only when someone is subscribed and notifications are not suspended. Events
            // suppressed while the flag is false are not queued for later.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    } /* COutput */
}

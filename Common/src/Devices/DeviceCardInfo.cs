using System.ComponentModel;
using System.Collections.Generic;

namespace Common.Devices
{
    /// <summary>
    /// This class holds helper methods for device card types
    /// </summary>
    public class DeviceCardInfo
    {
        #region Constants
        /// <summary>
        /// number of dante connectors for a card type
        /// </summary>
        public const int DANTE_CARD_256_DANTE_COUNT = 1;
        /// <summary>
        /// Every card type has exactly one Dante connector. GetConnectorNames and
        /// GetDanteConnectorCount read only the 256 value.
        /// </summary>
        public const int DANTE_CARD_128_DANTE_COUNT = 1;
        public const int DANTE_CARD_64_DANTE_COUNT = 1;


         /// <summary>
        /// number of dante channel count per card type
        /// </summary>
        public const int DANTE_CARD_256_DANTE_CHANNEL_COUNT = 256;
        /// <summary>
        /// Each channel count matches the number in its card name. GetDanteChannelCount returns
        /// these.
        /// </summary>
        public const int DANTE_CARD_128_DANTE_CHANNEL_COUNT = 128;
        public const int DANTE_CARD_64_DANTE_CHANNEL_COUNT = 64;

        /// <summary>
        /// dante card names
        /// </summary>
        public const string DANTE_CARD_256_NAME = "Dante (256 Channels)";
        public const string DANTE_CARD_128_NAME = "Dante (128 Channels)";
        public const string DANTE_CARD_64_NAME = "Dante (64 Channels)";
        /// <summary>
        /// Shared by GetDeviceTypeName and the Description on DeviceCardType.None, so both show the
        /// same text.
        /// </summary>
        public const string DANTE_CARD_TYPE_NONE_NAME = "None";

        /// <summary>
        /// dante connectors base name for creation
        /// </summary>
        public const string DANTE_CARD_CONNECTOR_BASE_NAME = "DanteCard";
               
        #endregion
        
        #region Public Methods
        public DeviceCardInfo()
        {
           
        }

        /// <summary>
        /// returns the device emnum for the audio devices
        /// </summary>
        /// <returns> List with device card types </returns>
        public List<DeviceCardType> GetDeviceCardEnums()
        {
            // A new list is built on every call, ordered largest card first and ending with None.
            // Unlike the static DeviceCardTypes, it includes None.
            List<DeviceCardType> DevCardTypeEnums = new List<DeviceCardType>();
            //add to the list of Dante cards.
            DevCardTypeEnums.Add(DeviceCardType.DanteCard256);
            DevCardTypeEnums.Add(DeviceCardType.DanteCard128);
            DevCardTypeEnums.Add(DeviceCardType.DanteCard64);
            DevCardTypeEnums.Add(DeviceCardType.None);
            return DevCardTypeEnums;
        }
        /// <summary>
        /// Gets the list of Device names as descriptions for the DeviceCardTypes
        /// </summary>
        /// <returns> string for the descrption based on the DeviceType </returns>
        public static string GetDeviceTypeName(DeviceCardType devCardType)
        {
            // A value outside the enum, such as a cast integer, returns an empty string instead of
            // throwing.
            switch(devCardType)
            {
                case DeviceCardType.DanteCard64:
                    return DANTE_CARD_64_NAME;
                   
                case DeviceCardType.DanteCard128:
                     return DANTE_CARD_128_NAME;
                    
                case DeviceCardType.DanteCard256:
                    return DANTE_CARD_256_NAME;
                   
                case DeviceCardType.None:
                    return DANTE_CARD_TYPE_NONE_NAME;
                   
                default:
                    //unknown device
                    return "";
                   
            }
        }
        /// <summary>
        /// determines the conecctor names 
        /// </summary>
        /// <param name="devCardType"> device card to determine connectors </param>
        public List<string> GetConnectorNames(DeviceCardType devCardType)
        {
            // Only DanteCard256 yields connector names. Every other type, None included, returns
            // null, so callers must check before iterating.
            switch (devCardType)
            {
                case DeviceCardType.DanteCard256:
                    List<string> newConnectorNames = new List<string>();
                    string baseName = DANTE_CARD_CONNECTOR_BASE_NAME;
                    for (int i = 0; i < DANTE_CARD_256_DANTE_COUNT; i++)
                    {
                        // Names are 1-based: with a count of 1 the list holds only "DanteCard_1".
                        newConnectorNames.Add(baseName + "_" + (i + 1).ToString());
                    }
                    return newConnectorNames;
                   
                default:

                    return null;
                   
            }
        }
        /// <summary>
        /// determines the number of device connectors to create
        /// </summary>
        /// <param name="devCardType" > Card Type to determine connectors </param>
        public static int GetDanteConnectorCount(DeviceCardType devCardType)
        {
            // Only DanteCard256 reports connectors. Every other type, including the 128 and 64
            // cards and None, returns 0.
            switch(devCardType)
            {
                case DeviceCardType.DanteCard256:
                    return DANTE_CARD_256_DANTE_COUNT;

                default:
                    return 0;
            }
        }
        /// <summary>
        /// Gets the channel count for the Dante card to speciafic for each connector
        /// </summary>
        /// <param name="devCardType"> card type to determine channel count </param>
        /// <returns> channel count </returns>
        public static int  GetDanteChannelCount(DeviceCardType devCardType)
        {
            // None and values outside the enum return 0 channels.
            switch (devCardType)
            {
                case DeviceCardType.DanteCard256:
                    return DANTE_CARD_256_DANTE_CHANNEL_COUNT;

                case DeviceCardType.DanteCard128:
                    return DANTE_CARD_128_DANTE_CHANNEL_COUNT;

                case DeviceCardType.DanteCard64:
                    return DANTE_CARD_64_DANTE_CHANNEL_COUNT;

                default:
                    return 0;
            }
        }

        #endregion

        #region Enumerations
        /// <summary>
        /// list of device card types
        /// </summary>
        public enum DeviceCardType
        {

            /// <summary>
            /// none type of device card
            /// </summary>
            [Description(DANTE_CARD_TYPE_NONE_NAME)]
            None = 0,
            No_Card = None,

            /// <summary>
            /// Dante 256 type of card
            /// </summary>
            [Description(DANTE_CARD_256_NAME)]
            DanteCard256,

            /// <summary>
            /// Dante 128 type of card
            /// </summary>
            [Description(DANTE_CARD_128_NAME)]
            DanteCard128,

            /// <summary>
            /// Dante 64 type of card
            /// </summary>
            [Description(DANTE_CARD_64_NAME)]
            DanteCard64
        }

        #endregion

        #region Static Fields
        /// <summary>
        /// sets the list of card types - can be used for a filter mechanism
        /// </summary>
        public static List<DeviceCardType> DeviceCardTypes = new List<DeviceCardType>(){DeviceCardType.DanteCard256, 
                                                                               DeviceCardType.DanteCard128,
                                                                               DeviceCardType.DanteCard64
                                                                        }; 

        #endregion
    }
}

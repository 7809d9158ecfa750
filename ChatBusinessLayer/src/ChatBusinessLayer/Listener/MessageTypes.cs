/*
 * Defines message type codes as a long-backed enum, so the codes starting 0xFF and 0xFE fit as
 * positive values.
 */
using ChatModel.Model;

namespace ChatBusinessLayer.Listener
{
    public enum MessageTypes : long
    {
        CB_DEVICE_TYPE = 0x01000000,
        CB_DFU_MSG = unchecked((long)0xFF000000), // 4278190080
        CB_MSGBOX_SHOW = unchecked((long)0xFE110000),
        CB_MSGBOX_HIDE = unchecked((long)0xFE120000),
        CB_STATUS = 0x00000000,
    }
    
}

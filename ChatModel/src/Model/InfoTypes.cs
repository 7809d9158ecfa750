/*
 * Three kinds of information, numbered 0 to 2, used as plain values.
 */
namespace ChatModel.Model
{
    public enum InfoTypes
    {
        Local = 0x0,
        Online = 0x1,
        Firmware = 0x2
    }
}

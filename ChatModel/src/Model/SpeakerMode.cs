/*
 * Speaker modes stored in a byte, numbered 0 to 2.
 */
namespace ChatModel.Model
{
    public enum SpeakerMode : byte
    {
        Normal = 0x0,
        ExternalSpeaker = 0x1,
        VideoMode = 0x2
    }
}

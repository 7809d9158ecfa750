/*
 * Copies the table's Chat50 mask, 0x05, at construction, so LineAudio and LineEcMix pass.
 */
using ChatModel.Model;

namespace ChatModel.ChatSupport.SupportedFactory
{
    public class Chat50PropertyFactory : BasePropertyFactory
    {
        public Chat50PropertyFactory()
        {
            ChatSupport.Instance.SupportedProperties.TryGetValue(ChatType.Chat50, out supportedProps);
        }
    }
}

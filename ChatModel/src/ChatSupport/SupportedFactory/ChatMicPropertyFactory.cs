/*
 * Copies the table's ChatMic mask, 0x00, at construction, so every property check returns false.
 */
using ChatModel.Model;

namespace ChatModel.ChatSupport.SupportedFactory
{
    public class ChatMicPropertyFactory : BasePropertyFactory
    {
        public ChatMicPropertyFactory()
        {
            ChatSupport.Instance.SupportedProperties.TryGetValue(ChatType.ChatMic, out supportedProps);
        }
    }
}

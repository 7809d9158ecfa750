/*
 * Copies the table's Chat160 mask, 0x00, at construction, so every property check returns false.
 */
using ChatModel.Model;

namespace ChatModel.ChatSupport.SupportedFactory
{
    public class Chat160PropertyFactory : BasePropertyFactory
    {
        public Chat160PropertyFactory()
        {
            ChatSupport.Instance.SupportedProperties.TryGetValue(ChatType.Chat160, out supportedProps);
        }
    }
}

/*
 * Copies the table's Chat150 mask, 0x00, at construction, so every property check returns false.
 */
using ChatModel.Model;

namespace ChatModel.ChatSupport.SupportedFactory
{
    public class Chat150PropertyFactory : BasePropertyFactory
    {
        public Chat150PropertyFactory()
        {
            ChatSupport.Instance.SupportedProperties.TryGetValue(ChatType.Chat150, out supportedProps);
        }
    }
}

/*
 * Two factories copy their masks from the shared table when built: Chat60U gets 0x00, so nothing
 * passes, and Chat60 gets 0x05.
 */
using ChatModel.Model;

namespace ChatModel.ChatSupport.SupportedFactory
{
    public class Chat60UPropertyFactory : BasePropertyFactory
    {
        public Chat60UPropertyFactory()
        {
            ChatSupport.Instance.SupportedProperties.TryGetValue(ChatType.Chat60U, out supportedProps);
        }
    }

    public class Chat60PropertyFactory : BasePropertyFactory
    {
        public Chat60PropertyFactory()
        {
            ChatSupport.Instance.SupportedProperties.TryGetValue(ChatType.Chat60, out supportedProps);
        }
    }
}

/*
 * Two factories copy their masks from the shared table when built: Chat70U gets 0x00 and passes
 * nothing, while Chat70, also used for Chat70CT, gets 0x05.
 */
using ChatModel.Model;

namespace ChatModel.ChatSupport.SupportedFactory
{
    public class Chat70UPropertyFactory : BasePropertyFactory
    {
        public Chat70UPropertyFactory()
        {
            ChatSupport.Instance.SupportedProperties.TryGetValue(ChatType.Chat70U, out supportedProps);
        }
    }

    public class Chat70PropertyFactory : BasePropertyFactory
    {
        public Chat70PropertyFactory()
        {
            ChatSupport.Instance.SupportedProperties.TryGetValue(ChatType.Chat70, out supportedProps);
        }
    }
}

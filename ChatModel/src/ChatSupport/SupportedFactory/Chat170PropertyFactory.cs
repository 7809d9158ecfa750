/*
 * Copies the table's Chat170 mask, 0x00, at construction; it also serves Chat170CT, and no
 * property passes.
 */
using ChatModel.Model;

namespace ChatModel.ChatSupport.SupportedFactory
{
    public class Chat170PropertyFactory : BasePropertyFactory
    {
        public Chat170PropertyFactory()
        {
            ChatSupport.Instance.SupportedProperties.TryGetValue(ChatType.Chat170, out supportedProps);
        }
    }
}

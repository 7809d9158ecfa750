/*
 * Picks the property-support checker for a device model. One shared instance maps each ChatType to
 * a newly built factory, and that factory copies its bit mask from the ChatSupport table when it
 * is constructed. Edits to the table therefore reach only checkers built afterwards.
 */
#region

using ChatModel.ChatSupport.SupportedFactory;

#endregion

namespace ChatModel.ChatSupport
{
    public class ChatPropertySupportFactory
    {
        private static readonly ChatPropertySupportFactory _instance = new ChatPropertySupportFactory();

        public static ChatPropertySupportFactory Instance
        {
            get { return _instance; }
        }

        public ISupportedProperty getSupportedFactory(Model.ChatType type)
        {
            switch (type)
            {
                case Model.ChatType.Chat150:
                    return new Chat150PropertyFactory();
                case Model.ChatType.Chat160:
                    return new Chat160PropertyFactory();
                case Model.ChatType.Chat170:
                // The CT variants share the checker, and so the mask, of their base model.
                case Model.ChatType.Chat170CT:
                    return new Chat170PropertyFactory();
                case Model.ChatType.Chat50:
                    return new Chat50PropertyFactory();
                case Model.ChatType.Chat60:
                    return new Chat60PropertyFactory();
                case Model.ChatType.Chat70:
                case Model.ChatType.Chat70CT:
                    return new Chat70PropertyFactory();
                case Model.ChatType.Chat60U:
                    return new Chat60UPropertyFactory();
                case Model.ChatType.Chat70U:
                    return new Chat70UPropertyFactory();
                case Model.ChatType.ChatMic:
                    return new ChatMicPropertyFactory();
            }

            // Chat150C, Unknown, Other and the program-set values fall through to null, so callers
            // must check the result.
            return null;
        }
    }
}

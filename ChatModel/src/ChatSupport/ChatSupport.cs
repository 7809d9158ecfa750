/*
 * Holds one eagerly created table of per-model property bit masks, which every factory constructor
 * reads.
 */
#region

using System.Collections.Generic;
using ChatModel.Model;

#endregion

namespace ChatModel.ChatSupport
{
    public class ChatSupport
    {
        private static readonly ChatSupport _instance = new ChatSupport();

        private ChatSupport()
        {
            // 0x05 sets LineAudio (1) and LineEcMix (4), and models mapped to 0x00 support none. A
            // model with no entry leaves a factory's mask at 0.
            SupportedProperties = new Dictionary<ChatType, int>
            {
                {ChatType.Chat50, 0x05},
                {ChatType.Chat60, 0x05},
                {ChatType.Chat70, 0x05},
                {ChatType.Chat60U, 0x00},
                {ChatType.Chat70U, 0x00},
                {ChatType.Chat150, 0x00},
                {ChatType.Chat160, 0x00},
                {ChatType.Chat170, 0x00},
                {ChatType.ChatMic, 0x00}
            };
        }

        public static ChatSupport Instance
        {
            get { return _instance; }
        }

        public Dictionary<ChatType, int> SupportedProperties { get; set; }
    }
}

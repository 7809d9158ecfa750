using System.Xml.Linq;
using ChatModel.ChatSupport;
using ChatModel.Model;
using Xunit;

namespace ChatModel.Tests
{
    public class ModelTests
    {
        [Fact]
        public void VolumeRoundTripsThroughXml()
        {
            var volume = new Volume(new Volume(40, true, 12, false).ToXElement());

            Assert.Equal(40, volume.Input.Value);
            Assert.True(volume.Input.Mute);
            Assert.Equal(12, volume.Output.Value);
            Assert.False(volume.Output.Mute);
        }

        [Fact]
        public void ConfigInGroupRoundTripsThroughXml()
        {
            var group = new GroupConfigs { GroupName = "Office" };
            group.Configs.Add(new Config
            {
                ConfigName = "Huddle", GroupName = "Office", SpeakerMode = SpeakerMode.VideoMode,
                UsbAnalogMix = true, LineEC = false,
                UsbAudio = new Volume(30, false, 70, true), LineAudio = new Volume(8, true, 20, false)
            });

            var read = new GroupConfigs(XElement.Parse(group.ToXElement().ToString()), true);

            var config = Assert.Single(read.Configs);
            Assert.Equal("Office", read.GroupName);
            Assert.Equal("Huddle", config.ConfigName);
            Assert.Equal("Office", config.GroupName);
            Assert.True(config.IsUserConfig);
            Assert.Equal(SpeakerMode.VideoMode, config.SpeakerMode);
            Assert.True(config.UsbAnalogMix);
            Assert.False(config.LineEC);
            Assert.Equal(70, config.UsbAudio.Output.Value);
            Assert.True(config.UsbAudio.Output.Mute);
            Assert.Equal(8, config.LineAudio.Input.Value);
            Assert.True(config.LineAudio.Input.Mute);
        }

        [Fact]
        public void EachModelGetsItsOwnSupportedMask()
        {
            var chat60 = ChatPropertySupportFactory.Instance.getSupportedFactory(ChatType.Chat60);
            Assert.True(chat60.isSupported(PropertyEnum.LineAudio));
            Assert.True(chat60.isSupported(PropertyEnum.LineEcMix));
            Assert.False(chat60.isSupported(PropertyEnum.SpeakerMode));

            var support = ChatSupport.ChatSupport.Instance.SupportedProperties;
            var saved = new System.Collections.Generic.Dictionary<ChatType, int>(support);
            try
            {
                // Distinct masks per model, so a factory that reads another model's entry shows.
                var models = new[]
                {
                    ChatType.Chat150, ChatType.Chat160, ChatType.Chat170, ChatType.Chat50, ChatType.Chat60,
                    ChatType.Chat70, ChatType.Chat60U, ChatType.Chat70U, ChatType.ChatMic
                };
                for (var i = 0; i < models.Length; i++)
                {
                    support[models[i]] = i + 1;
                }

                for (var i = 0; i < models.Length; i++)
                {
                    var factory = ChatPropertySupportFactory.Instance.getSupportedFactory(models[i]);
                    var mask = i + 1;
                    foreach (var prop in new[] { PropertyEnum.LineAudio, PropertyEnum.SpeakerMode, PropertyEnum.LineEcMix })
                    {
                        Assert.True(((int) prop & mask) != 0 == factory.isSupported(prop), models[i] + " " + prop);
                    }
                }
                Assert.Same(ChatPropertySupportFactory.Instance.getSupportedFactory(ChatType.Chat170CT).GetType(),
                    typeof(ChatSupport.SupportedFactory.Chat170PropertyFactory));
                Assert.Null(ChatPropertySupportFactory.Instance.getSupportedFactory(ChatType.Unknown));
            }
            finally
            {
                ChatSupport.ChatSupport.Instance.SupportedProperties = saved;
            }
        }
    }
}

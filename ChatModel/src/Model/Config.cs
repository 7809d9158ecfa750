#region

using System;
using System.Xml.Linq;

#endregion

namespace ChatModel.Model
{
    /// <summary>
    /// One preset: speaker mode, echo cancel, mix and the USB and line levels, written as a
    /// &lt;config&gt; element.
    /// </summary>
    public class Config
    {
        public Config()
        {
            UsbAudio = new Volume(0, false, 0, false);
            LineAudio = new Volume(0, false, 0, false);
        }

        /// <summary>
        /// Reads what ToXElement writes. Whether the preset is the user's comes from the file it
        /// is read from, not from the element.
        /// </summary>
        public Config(XElement element, bool isUserConfig)
        {
            ConfigName = (string) element.Attribute("name");
            GroupName = (string) element.Attribute("group");
            IsUserConfig = isUserConfig;
            SpeakerMode = (SpeakerMode) Enum.Parse(typeof(SpeakerMode), (string) element.Attribute("speakerMode"));
            UsbAnalogMix = (bool) element.Attribute("usbAnalogMix");
            LineEC = (bool) element.Attribute("lineEC");
            UsbAudio = new Volume(element.Element("usbAudio").Elements());
            LineAudio = new Volume(element.Element("lineAudio").Elements());
        }

        public string ConfigName { get; set; }

        public string GroupName { get; set; }

        public bool IsUserConfig { get; set; }

        public SpeakerMode SpeakerMode { get; set; }

        public bool UsbAnalogMix { get; set; }

        public bool LineEC { get; set; }

        public Volume UsbAudio { get; set; }

        public Volume LineAudio { get; set; }

        public XElement ToXElement()
        {
            var element = new XElement("config");
            element.SetAttributeValue("name", ConfigName);
            element.SetAttributeValue("group", GroupName);
            element.SetAttributeValue("speakerMode", SpeakerMode);
            element.SetAttributeValue("usbAnalogMix", UsbAnalogMix);
            element.SetAttributeValue("lineEC", LineEC);
            element.Add(new XElement("usbAudio", UsbAudio.ToXElement()));
            element.Add(new XElement("lineAudio", LineAudio.ToXElement()));
            return element;
        }
    }
}

#region

using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

#endregion

namespace ChatModel.Model
{
    /// <summary>
    /// A named group of presets, written as a &lt;group&gt; element holding one &lt;config&gt;
    /// per preset. The preset files hold a list of groups.
    /// </summary>
    public class GroupConfigs
    {
        public GroupConfigs()
        {
            Configs = new List<Config>();
        }

        public GroupConfigs(XElement element, bool isUserConfig)
        {
            GroupName = (string) element.Attribute("name");
            Configs = element.Elements("config").Select(e => new Config(e, isUserConfig)).ToList();
        }

        public string GroupName { get; set; }

        public List<Config> Configs { get; set; }

        public XElement ToXElement()
        {
            var element = new XElement("group");
            element.SetAttributeValue("name", GroupName);
            foreach (var config in Configs)
            {
                element.Add(config.ToXElement());
            }
            return element;
        }
    }
}

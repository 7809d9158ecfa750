/*
 * Keeps an input and an output audio level, each a value plus a mute flag, and converts them to
 * and from XML. ToXElement writes two elements, input then output, and the XML constructor reads
 * them back by position, so both sides must keep that order.
 */
#region

using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ViewModel;

#endregion

namespace ChatModel.Model
{
    public class Volume
    {
        private AudioLevel _input;
        private AudioLevel _output;

        public Volume(int input, bool muteInput, int output, bool muteOutput)
        {
            _input = new AudioLevel
            {
                Value = input,
                Mute = muteInput
            };

            _output = new AudioLevel
            {
                Value = output,
                Mute = muteOutput
            };
        }

        public AudioLevel Input
        {
            get { return _input; }
            set { _input = value; }
        }

        public AudioLevel Output
        {
            get { return _output; }
            set { _output = value; }
        }

        public XElement[] ToXElement()
        {
            var input = new XElement("input");
            input.SetAttributeValue("value", Input.Value);
            input.SetAttributeValue("mute", Input.Mute);

            var output = new XElement("output");
            output.SetAttributeValue("value", Output.Value);
            output.SetAttributeValue("mute", Output.Mute);

            return new[] { input, output };
        }

        /// <summary>
        /// Element names are ignored. Fewer than two elements throws from the list indexer, and a
        /// missing attribute throws when its Value is read.
        /// </summary>
        public Volume(IEnumerable<XElement> elements)
        {
            var list = elements.ToList();

            var xInput = list[0];
            var xOutput = list[1];

            // int.Parse and bool.Parse throw FormatException on bad text; bool.Parse accepts true
            // or false in any letter case.
            var input = int.Parse(xInput.Attribute("value").Value);
            var output = int.Parse(xOutput.Attribute("value").Value);

            var muteInput = bool.Parse(xInput.Attribute("mute").Value);
            var muteOutput = bool.Parse(xOutput.Attribute("mute").Value);

            Input = new AudioLevel { Value = input, Mute = muteInput };
            Output = new AudioLevel { Value = output, Mute = muteOutput };
        }
    }
}

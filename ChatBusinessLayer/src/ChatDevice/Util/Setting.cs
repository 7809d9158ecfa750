/*
 * Maps the Setting XML document to objects for XmlSerializer: an UpdatesURL element holding text,
 * a WebProxy element with url and port attributes, and an Authenitication element with UserName
 * and Password attributes.
 */
using System.Xml.Serialization;
using ChatBusinessLayer;

namespace ChatDevice.Util
{

    /// <summary>
    /// Setting Infos
    /// </summary>
    [XmlRoot(ElementName = "Setting")]
    public class Setting
    {
        [XmlElement(ElementName = "UpdatesURL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UpdatesURL UpdatesURL { get; set; }

        [XmlElement(ElementName = "WebProxy", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WebProxy WebProxy { get; set; }

        /// <summary>
        /// Element names are matched exactly as spelled, so the XML must use "Authenitication".
        /// </summary>
        [XmlElement(ElementName = "Authenitication", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Authenitication Authenitication { get; set; }

    }
    [XmlRoot(ElementName = "UpdatesURL")]
    public class UpdatesURL
    {
        /// <summary>
        /// XmlText binds Value to the element's text content rather than to a child element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [XmlRoot(ElementName = "WebProxy")]
    public class WebProxy
    {
        [XmlAttribute(AttributeName = "url", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Url { get; set; }

        /// <summary>
        /// Port is read as an integer, so non-numeric attribute text makes deserialization fail.
        /// </summary>
        [XmlAttribute(AttributeName = "port", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Port { get; set; }
    }

    [XmlRoot(ElementName = "Authenitication")]
    public class Authenitication
    {
        [XmlAttribute(AttributeName = "UserName", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserName { get; set; }

        [XmlAttribute(AttributeName = "Password", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Password { get; set; }
    }

}

/*
 * Offers only Create and deserializes InnerXml, so the section element is just a wrapper and its
 * child must be the Configuration element.
 */
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
using System.Configuration;

namespace Shabdik
{
	[ComVisible(false)]
    public class ReadOnlyCustomSectionHandler : IConfigurationSectionHandler
    {
        private XmlSerializer _xs;
        public ReadOnlyCustomSectionHandler() { _xs = new XmlSerializer(typeof(Configuration)); }

        public object Create(object parent, object configContext, XmlNode configSection)
        {
            return _xs.Deserialize(new StringReader(configSection.InnerXml)) as Configuration;
        }
    }
}

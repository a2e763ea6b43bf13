/*
 * Converts the configuration section to and from a Configuration object using one XmlSerializer
 * built in the constructor. Create reads the section, and Serialize produces the XML node that is
 * written back.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Configuration;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.ApplicationBlocks.ConfigurationManagement;

namespace Shabdik
{
    [ComVisible(false)]
    public class CustomSectionHandler : IConfigurationSectionHandlerWriter, System.Configuration.IConfigurationSectionHandler
    {
        private XmlSerializer _xs;
        public CustomSectionHandler() { _xs = new XmlSerializer(typeof(Configuration)); }


        public object Create(object parent, object configContext, XmlNode configSection)
        {
            // OuterXml includes the section element itself, so that element must be the
            // Configuration root the serializer expects. The parent and configContext arguments
            // are ignored.
            return _xs.Deserialize(new StringReader(configSection.OuterXml)) as Configuration;
        }


        /// <summary>
        /// Called when a configuration value is updated.
        /// </summary>
        /// <param name="value">the configuration value</param>
        public XmlNode Serialize(object value)
        {
            try
            {
                StringWriter sw = new StringWriter(CultureInfo.CurrentUICulture);
                _xs.Serialize(sw, value);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(sw.ToString());
                // Index 0 of the parsed document is the XML declaration the serializer writes, so
                // index 1 is the root element. Any failure becomes a ConfigurationException.
                return doc.ChildNodes[1];
            }
            catch (Exception ex)
            {
                throw new ConfigurationException("The section handler cant´t be serialized.", ex);
            }
        }
    }
}

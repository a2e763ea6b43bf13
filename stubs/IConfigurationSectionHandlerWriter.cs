// Stand-in for the writer interface of Microsoft's Configuration Management Application Block,
// which no package registry serves. It holds only the member this library calls.
using System.Xml;

namespace Microsoft.ApplicationBlocks.ConfigurationManagement
{
    /// <summary>
    /// A section handler that can also turn a section's value back into XML.
    /// </summary>
    public interface IConfigurationSectionHandlerWriter
    {
        XmlNode Serialize(object value);
    }
}

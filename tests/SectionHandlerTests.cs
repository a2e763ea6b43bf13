/*
 * Tests both section handlers. The read-only one finds a Configuration element nested under the
 * section root, and the writable one takes a root that is the Configuration itself. Properties
 * absent from the XML keep their defaults, Serialize output reads back to equal values, and
 * Serialize rejects anything that is not a Configuration.
 */
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Shabdik.Tests
{
    public class SectionHandlerTests
    {
        /// <summary>
        /// Parses the string and returns its root element, the shape that Create takes as its
        /// section node.
        /// </summary>
        private static XmlNode Node(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        [Fact]
        public void ReadOnlyHandlerReadsNestedConfigurationAndKeepsDefaults()
        {
            // Only two properties appear in the XML, so the asserts after the first two check
            // defaults: an F11 hotkey, a 500 delay, 9 hints per page and -1 for both window
            // coordinates.
            Configuration config = (Configuration)new ReadOnlyCustomSectionHandler().Create(null, null, Node(
                "<shabdik>\n  <Configuration><EnableLookAhead>false</EnableLookAhead><Language>ENGLISH</Language></Configuration>\n</shabdik>"));

            Assert.False(config.EnableLookAhead);
            Assert.Equal(AvailableLang.ENGLISH, config.Language);
            Assert.Equal("F11", config.ActivationHotKey1.ToString());
            Assert.Equal(500, config.DoubleShiftDelay);
            Assert.Equal(9, config.HintPerPage);
            Assert.Equal(-1, config.LastWindowX);
            Assert.Equal(-1, config.LastWindowY);
        }

        [Fact]
        public void WritableHandlerReadsSectionThatIsTheConfiguration()
        {
            Configuration config = (Configuration)new CustomSectionHandler().Create(null, null, Node(
                "<Configuration><HintPerPage>5</HintPerPage><LastWindowX>120</LastWindowX></Configuration>"));

            Assert.Equal(5, config.HintPerPage);
            Assert.Equal(120, config.LastWindowX);
            // Language is not in the XML, so BANGLA is the value a new Configuration starts with.
            Assert.Equal(AvailableLang.BANGLA, config.Language);
        }

        [Fact]
        public void SerializedSettingsReadBackWithTheSameValues()
        {
            CustomSectionHandler handler = new CustomSectionHandler();
            Configuration saved = new Configuration();
            // The two modifier flags are ORed into one byte, and the name read back lists Ctl
            // before Alt.
            saved.ActivationHotKey1 = new ShortcutKey(Keys.A, 65, (byte)(KB_MODIFIER.KH_CTRL_PRESSED | KB_MODIFIER.KH_ALT_PRESSED));
            saved.DoubleShiftDelay = 300;
            saved.EnableVowelSkip = false;

            XmlNode node = handler.Serialize(saved);
            Configuration read = (Configuration)handler.Create(null, null, node);

            Assert.Equal("Configuration", node.Name);
            Assert.Equal("Ctl-Alt-A", read.ActivationHotKey1.ToString());
            Assert.Equal(65, read.ActivationHotKey1.KeyValue);
            Assert.Equal(300, read.DoubleShiftDelay);
            Assert.False(read.EnableVowelSkip);
        }

        [Fact]
        public void SerializingAnotherTypeThrowsConfigurationException()
        {
            Assert.Throws<System.Configuration.ConfigurationException>(() => new CustomSectionHandler().Serialize("not settings"));
        }
    }
}

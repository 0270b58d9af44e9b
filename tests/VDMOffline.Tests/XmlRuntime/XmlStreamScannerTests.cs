using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using Native;
using ValreRex.Xml.Helper;
using Xunit;

namespace VDMOffline.Tests.XmlRuntime
{
    public class XmlStreamScannerTests
    {
        internal class Component
        {
            public string Uuid, ShortName;
        }

        internal class Package
        {
            public Dictionary<string, string> Attributes = new Dictionary<string, string>();
            public string ShortName;
            public List<Component> Elements = new List<Component>();
        }

        // Reads the attributes of the current start tag as the generated FromXml methods do; false for "/>".
        internal static unsafe bool ReadAttributes(XmlStreamScanner s, Dictionary<string, string> attributes)
        {
            while (true) {
                s.SkipWhitespaceAndComments();
                s.EnsureChars(2);
                ushort* p = s.CharBuffer + s.ReadPosition;
                if (*p == '>' || (*p == '/' && p[1] == '>'))
                    return s.SkipAttributesUntilTagEnd();
                var name = new StringBuilder();
                for (s.EnsureChars(1); s.CharBuffer[s.ReadPosition] != '='; s.ReadPosition++, s.EnsureChars(1))
                    name.Append((char)s.CharBuffer[s.ReadPosition]);
                s.ReadPosition++;
                s.LastAttributeName = name.ToString();
                attributes[s.LastAttributeName] = s.ReadAttributeString();
            }
        }

        internal static unsafe bool StartChild(XmlStreamScanner s, string tag)
        {
            s.SkipWhitespaceAndComments();
            s.EnsureChars(tag.Length + 2);
            if (s.CharBuffer[s.ReadPosition] != '<' || !s.MatchesTagAt(tag, s.ReadPosition + 1))
                return false;
            s.ReadPosition += (uint)tag.Length + 1;
            s.PushTag(tag);
            return true;
        }

        internal static string ReadTextElement(XmlStreamScanner s, string tag)
        {
            Assert.True(StartChild(s, tag), "expected <" + tag + ">");
            Assert.True(ReadAttributes(s, new Dictionary<string, string>()));
            var text = s.ReadOptionalText() + s.ReadString();
            s.ReadEndTag(tag);
            s.PopTag();
            return text;
        }

        internal static Package ReadPackage(XmlStreamScanner s)
        {
            var package = new Package();
            Assert.True(ReadAttributes(s, package.Attributes));
            package.ShortName = ReadTextElement(s, "SHORT-NAME");
            Assert.True(StartChild(s, "ELEMENTS"));
            ReadAttributes(s, new Dictionary<string, string>());
            while (StartChild(s, "APPLICATION-SW-COMPONENT-TYPE")) {
                var attributes = new Dictionary<string, string>();
                ReadAttributes(s, attributes);
                package.Elements.Add(new Component { Uuid = attributes["UUID"], ShortName = ReadTextElement(s, "SHORT-NAME") });
                s.ReadEndTag("APPLICATION-SW-COMPONENT-TYPE");
                s.PopTag();
            }
            s.ReadEndTag("ELEMENTS");
            s.PopTag();
            s.ReadEndTag("AR-PACKAGE");
            return package;
        }

        private static readonly string DataFile = Path.Combine(System.AppContext.BaseDirectory, "XmlRuntime", "Data", "package.arxml");

        [Fact]
        public void ReadsTagsAttributesAndTextFromFileAndString()
        {
            Package fromFile, fromString, fromLatin1String, fromBigEndianFile;
            using (var s = new XmlStreamScanner(DataFile, "AR-PACKAGE"))
                fromFile = ReadPackage(s);
            var bigEndian = Path.Combine(Path.GetTempPath(), "vdm-be-" + System.Guid.NewGuid() + ".arxml");
            File.WriteAllText(bigEndian, File.ReadAllText(DataFile).Replace("UTF-8", "UTF-16"), System.Text.Encoding.BigEndianUnicode);
            using (var s = new XmlStreamScanner(bigEndian, "AR-PACKAGE"))
                fromBigEndianFile = ReadPackage(s);
            File.Delete(bigEndian);
            using (var s = new XmlStreamScanner(File.ReadAllText(DataFile), "AR-PACKAGE", false))
                fromString = ReadPackage(s);
            using (var s = new XmlStreamScanner(File.ReadAllText(DataFile).Replace("UTF-8", "ISO-8859-1"), "AR-PACKAGE", false))
                fromLatin1String = ReadPackage(s);

            foreach (var package in new[] { fromFile, fromString, fromLatin1String, fromBigEndianFile }) {
                Assert.Equal("p-1", package.Attributes["UUID"]);
                Assert.Equal("2024-05-01", package.Attributes["T"]);
                Assert.Equal("Body&Chassis \u263A", package.ShortName);
                var component = Assert.Single(package.Elements);
                Assert.Equal("c-1", component.Uuid);
                Assert.Equal("Wiper\u00DCbersicht", component.ShortName);
            }
        }

        [Theory]
        [InlineData("<AR-PACKAGE>\n\n<SHORT-NAME>A</LONG-NAME>", Error.EndTagMismatch, 3u)]
        [InlineData("<AR-PACKAGE\r\n T=2024>", Error.HochkommaExpected, 2u)]
        [InlineData("<AR-PACKAGE>\n<!-- a\n b -- c --><SHORT-NAME>A</SHORT-NAME>", Error.InvalidCommentEnd, 3u)]
        public void MalformedXmlRaisesXmlScanException(string xml, Error expected, uint line)
        {
            var error = Assert.Throws<XmlScanException>(() => {
                using (var s = new XmlStreamScanner(xml, "AR-PACKAGE", false))
                    ReadPackage(s);
            });
            Assert.Equal(expected, error.ErrorCode);
            Assert.Equal(line, error.LineNumber);
        }

        [Fact]
        public void WrongRootOrMissingFileIsRefused()
        {
            Assert.Equal(Error.ElementNotOptional,
                Assert.Throws<XmlScanException>(() => new XmlStreamScanner(DataFile, "AUTOSAR")).ErrorCode);
            var missing = Path.Combine(Path.GetTempPath(), "no-such-dir-" + System.Guid.NewGuid(), "a.arxml");
            Assert.Contains("Error opening file", Assert.Throws<Win32Exception>(() => new XmlStreamScanner(missing, "AR-PACKAGE")).Message);
        }
    }
}

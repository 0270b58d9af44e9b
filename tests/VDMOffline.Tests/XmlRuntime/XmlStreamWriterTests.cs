using System;
using System.Collections.Generic;
using System.IO;
using Native;
using ValreRex.Xml.Helper;
using Xunit;
using static VDMOffline.Tests.XmlRuntime.XmlStreamScannerTests;

namespace VDMOffline.Tests.XmlRuntime
{
    public class XmlStreamWriterTests
    {
        private static readonly string[] CategoryLabels = { "APPLICATION", "SENSOR-ACTUATOR", "COMPOSITION" };

        // Enough elements that both the writer's buffer and the scanner's 64K chunks are refilled midway.
        private const int Count = 3000;

        private static void WritePackage(XmlStreamWriter w)
        {
            w.Append('<').Append("AR-PACKAGE").Append(" UUID=\"");
            w.WriteEscaped("p<1>&\"'");
            w.Append('"', '>', '\r', '\n');
            w.EnsureCapacity(12);
            w.Write('<');
            w.Write("SHORT-NAME");
            w.Write('>');
            w.WriteEscaped("Body&Chassis \u263A \u00DC");
            w.WriteEndTag("SHORT-NAME");
            w.WriteLine("<ELEMENTS>");
            for (int i = 0; i < Count; i++) {
                w.Append("<APPLICATION-SW-COMPONENT-TYPE UUID=\"").Append(i).Append('"', '>');
                w.Append("<SHORT-NAME>");
                w.WriteEscaped("Swc<" + i + ">");
                w.WriteEndTag("SHORT-NAME");
                w.Append("<CATEGORY>");
                w.WriteReserved(CategoryLabels[i % 3]);
                w.WriteEndTag("CATEGORY");
                w.WriteEndTag("APPLICATION-SW-COMPONENT-TYPE");
                w.Append('\r', '\n');
            }
            w.WriteEndTag("ELEMENTS");
            w.WriteEndTag("AR-PACKAGE");
        }

        [Theory]
        [InlineData(ValreRex.Xml.Helper.Encoding.Utf8)]
        [InlineData(ValreRex.Xml.Helper.Encoding.Unicode)]
        [InlineData(ValreRex.Xml.Helper.Encoding.Latin1)]
        [InlineData(ValreRex.Xml.Helper.Encoding.UnicodeBE)]
        [InlineData(ValreRex.Xml.Helper.Encoding.Unknown)]
        public void WrittenFileReadsBack(ValreRex.Xml.Helper.Encoding encoding)
        {
            var path = Path.Combine(Path.GetTempPath(), "vdm-\u00DCbersicht-\u263A-" + Guid.NewGuid() + ".arxml");
            try {
                using (var w = XmlStreamWriter.CreateXmlWriter(path, encoding))
                    WritePackage(w);
                Assert.True(File.Exists(path));

                using (var s = new XmlStreamScanner(path, "AR-PACKAGE")) {
                    var attributes = new Dictionary<string, string>();
                    Assert.True(ReadAttributes(s, attributes));
                    Assert.Equal("p<1>&\"'", attributes["UUID"]);
                    Assert.Equal("Body&Chassis \u263A \u00DC", ReadTextElement(s, "SHORT-NAME"));
                    Assert.True(StartChild(s, "ELEMENTS"));
                    ReadAttributes(s, attributes);
                    int i = 0;
                    for (; StartChild(s, "APPLICATION-SW-COMPONENT-TYPE"); i++) {
                        ReadAttributes(s, attributes);
                        Assert.Equal(i.ToString(), attributes["UUID"]);
                        Assert.Equal("Swc<" + i + ">", ReadTextElement(s, "SHORT-NAME"));
                        Assert.True(StartChild(s, "CATEGORY"));
                        ReadAttributes(s, attributes);
                        Assert.Equal(i % 3, s.ReadEnumIndex(CategoryLabels));
                        s.ReadEndTag("CATEGORY");
                        s.PopTag();
                        s.ReadEndTag("APPLICATION-SW-COMPONENT-TYPE");
                        s.PopTag();
                    }
                    Assert.Equal(Count, i);
                    s.ReadEndTag("ELEMENTS");
                    s.PopTag();
                    s.ReadEndTag("AR-PACKAGE");
                }
            } finally {
                File.Delete(path);
            }
        }

        [Fact]
        public void AFileThatCannotBeCreatedLeavesNoWriterToFinalize()
        {
            var missing = Path.Combine(Path.GetTempPath(), "no-such-dir-" + Guid.NewGuid(), "a.arxml");
            Assert.Throws<System.ComponentModel.Win32Exception>(() => XmlStreamWriter.CreateXmlWriter(missing, ValreRex.Xml.Helper.Encoding.Unicode));
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}

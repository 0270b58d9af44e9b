using System.IO;
using Native;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using Xunit;

namespace VDMOffline.Tests.AsllText
{
    /// <summary>The documentation paragraphs (mixed text and inline elements), read through each file's scanner dialect
    /// and written back, behind the licence check.</summary>
    public class ParagraphTests
    {
        private const string Mixed = "Hello <TT TYPE=\"SGMLTAG\">x&lt;y</TT> a<SUP>2</SUP>b<SUB>i</SUB> &amp; end";

        private static string Write(System.Action<XmlStreamWriter> write)
        {
            var ms = new MemoryStream();
            using (XmlStreamWriter w = XmlStreamWriter.CreateXmlWriter(ms, ValreRex.Xml.Helper.Encoding.Utf8))
            {
                write(w);
            }
            string xml = System.Text.Encoding.UTF8.GetString(ms.ToArray());
            return xml.Substring(xml.IndexOf("?>") + 2).Trim();
        }

        [Fact]
        public void LanguageParagraph_ReadsMixedContent_AndWritesItBack()
        {
            string xml = "<L-1 S=\"a&amp;b\" L=\"FOR-ALL\">" + Mixed + "<FT>ft <TT>q</TT></FT>x</L-1>";
            using (var s = new XmlStreamScanner(xml, "L-1", false))
            {
                L_PARAGRAPH p = L_PARAGRAPH.FromXmlInt(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal("a&b", p.S);
                Assert.Equal("Hello ", ((XString)p.Choice[0]).Text);
                Assert.IsType<TT>(p.Choice[1]);
                Assert.IsType<SL_PARAGRAPH>(p.Choice[7]);
                Assert.Equal(xml, Write(w => p.ToXmlInt(w, "L-1", "L-PARAGRAPH")));
            }
        }

        [Fact]
        public void OverviewParagraph_ReadsMixedContent_AndWritesItBack()
        {
            string xml = "<L-2 L=\"EN\" BLUEPRINT-VALUE=\"bv\">" + Mixed + "<FT>f<SUB>1</SUB></FT></L-2>";
            using (var s = new XmlStreamScanner(xml, "L-2", false))
            {
                L_OVERVIEW_PARAGRAPH p = L_OVERVIEW_PARAGRAPH.Scan(s, out bool bScanEndTag);
                Assert.Equal(xml, Write(w => p.WriteXml(w, "L-2", "L-OVERVIEW-PARAGRAPH")));
            }
        }

        [Fact]
        public void Verbatim_KeepsItsWhitespace()
        {
            string xml = "<L-5 L=\"EN\" xml:space=\"preserve\">  int a;\n  <TT>c</TT> d</L-5>";
            using (var s = new XmlStreamScanner(xml, "L-5", false))
            {
                L_VERBATIM v = L_VERBATIM.FromXml(s, out bool bScanEndTag);
                Assert.Equal(xml, Write(w => v.WriteXml(w, "L-5", "L-VERBATIM")));
            }
        }

        [Fact]
        public void Modification_ReadsItsAttributesAndParagraphs()
        {
            string xml = "<MODIFICATION S=\"s1\" T=\"t1\"><CHANGE><L-2 L=\"EN\">c</L-2></CHANGE><REASON><L-2 L=\"DE\">r</L-2></REASON></MODIFICATION>";
            using (var s = new XmlStreamScanner(xml, "MODIFICATION", false))
            {
                MODIFICATION m = MODIFICATION.FromXml(s, out bool bScanEndTag);
                Assert.Equal("s1", m.S);
                Assert.Equal("t1", m.T);
                Assert.Equal("c", ((XString)m.CHANGE.L_2[0].Choice[0]).Text);
                Assert.Equal(L_ENUM__SIMPLE.DE, m.REASON.L_2[0].L);
            }
        }

        [Fact]
        public void UnknownAttributes_AreSkipped()
        {
            using (var s = new XmlStreamScanner("<URL Q=\"1\" MIME-TYPE=\"text/html\">http://a/b?c&amp;d</URL>", "URL", false))
            {
                URL url = URL.Scan(s, out bool bScanEndTag);
                Assert.Equal("text/html", url.MIME_TYPE);
                Assert.Equal("http://a/b?c&d", url.Value);
            }
            using (var s = new XmlStreamScanner("<INDENT-SAMPLE Q=\"1\" ITEM-LABEL-POS=\"NO-NEWLINE\"/>", "INDENT-SAMPLE", false))
            {
                INDENT_SAMPLE sample = INDENT_SAMPLE._FromXml(s, out bool bScanEndTag);
                Assert.False(bScanEndTag);
                Assert.Equal(ITEM_LABEL_POS_ENUM__SIMPLE.NO_NEWLINE, sample.ITEM_LABEL_POS);
            }
        }

        [Fact]
        public void InlineElement_ClosedByAnotherTag_IsAnError()
        {
            using (var s = new XmlStreamScanner("<L-1 L=\"EN\">a<TT>x</TX></L-1>", "L-1", false))
            {
                Assert.Throws<XmlScanException>(() => L_PARAGRAPH.FromXmlInt(s, out bool bScanEndTag));
            }
        }
    }
}

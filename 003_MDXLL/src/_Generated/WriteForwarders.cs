// Calls from one class to another's internal write method under a name the callee does not have; each
// forwards to the callee's own write method (the one its public ToXml calls after the guard).
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    internal static class WriteForwarders
    {
        extension(SYSC_STRING_REFType o)
        {
            internal void bc(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void Xml_ToXml(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void ToXmlContent(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void WriteXml(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void ToXmlO(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void ToXmlRaw(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void ToXml_Internal(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void _toxml(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
        }
        extension(SYSC_REFType o)
        {
            internal void be(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void Xml_ToXml(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void ToXmlContent(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void WriteXml(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void ToXmlO(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void ToXmlRaw(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void ToXml_Internal(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
            internal void _toxml(XmlStreamWriter w, string tag) => o.ToXml2(w, tag);
        }
        extension(SW_SYSCONDType o)
        {
            internal void ToXmlI(XmlStreamWriter w, string tag) => o.ToXmlContent(w, tag);
        }
        extension(SW_VARIABLE_ACCESS_IMPLType o)
        {
            internal void ToXmlI(XmlStreamWriter w, string tag) => o.WriteElement(w, tag);
        }
        extension(SW_VARIABLE_AEREFType o)
        {
            internal void ToXmlI(XmlStreamWriter w, string tag) => o.ToXml(w, tag, false);
        }
        extension(SW_VARIABLE_REFType o)
        {
            internal void ToXmlI(XmlStreamWriter w, string tag) => o.Serialize(w, tag);
        }
        extension(SW_VARIABLE_USAGEType o)
        {
            internal void ToXmlI(XmlStreamWriter w, string tag) => o._toxml(w, tag);
        }
        extension(XString x)
        {
            // names the mixed-content readers use for the text of an XString
            internal string m_s { get => x.Text; set => x.Text = value; }
            internal string m_sString { get => x.Text; set => x.Text = value; }
            internal string s { get => x.Text; set => x.Text = value; }
            internal string Value { get => x.Text; set => x.Text = value; }
            internal string m_xstr { get => x.Text; set => x.Text = value; }
            internal string value { get => x.Text; set => x.Text = value; }
            internal string Content { get => x.Text; set => x.Text = value; }
        }
        extension(BRType o)
        {
            internal void WriteXml(XmlStreamWriter w, string tag) => o.ij(w, tag);
        }
    }
}

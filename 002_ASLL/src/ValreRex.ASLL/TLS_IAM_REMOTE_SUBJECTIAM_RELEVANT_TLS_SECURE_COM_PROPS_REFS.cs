/*
 * Holds an optional list of child reference entries and converts it to and from one XML element.
 * Writing emits the start tag, then each non-null entry as an
 * IAM-RELEVANT-TLS-SECURE-COM-PROPS-REF element, then the end tag. Reading takes a scanner that
 * has just read this element's start-tag name, collects the consecutive child elements into the
 * list, and stops after the whitespace that follows them. The list stays null when there are no
 * children.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <remarks />
public partial class TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS
{
    /// <remarks />
    protected List<TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFSIAM_RELEVANT_TLS_SECURE_COM_PROPS_REF> m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF;
    /// <remarks />
    public List<TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFSIAM_RELEVANT_TLS_SECURE_COM_PROPS_REF> IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF
    {
        get { return m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF; }
        set { m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF = value; }
    }
    /// <remarks />
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        WriteXmlContent(sbXml, sTag);
        // Only ToXml adds a CR LF after the closing tag; WriteXmlContent ends right at the '>'.
        sbXml.Append("\r" + "\n");
    }
    /// <remarks />
    internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
    {
 		 		sbXml.Append(@"<"); sbXml.Append(sTag); sbXml.Append(@">" + "\r" + "\n");
		// A null list gives an element with just its start and end tags, and null entries in the
		// list are skipped.
		if (m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF != null)
		{
foreach (TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFSIAM_RELEVANT_TLS_SECURE_COM_PROPS_REF current in m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF)
{
    if (current != null)
    {
        current.ToXml(sbXml, "IAM-RELEVANT-TLS-SECURE-COM-PROPS-REF", "TLS-IAM-REMOTE-SUBJECTIAM-RELEVANT-TLS-SECURE-COM-PROPS-REFSIAM-RELEVANT-TLS-SECURE-COM-PROPS-REF");
    }
}
		}
		sbXml.Append(@"</"); sbXml.Append(sTag); sbXml.Append(@">");
    }
    /// <remarks />
    public static TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS FromXml(string sXml)
    {
        using (XmlScanner xr = new XmlScanner(sXml, "IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS", false))
        {
            // The end-tag flag is discarded, and this overload leaves the parent's closing tag
            // unread.
            return FromXml(xr, out bool bScanEndTag);
        }
    }
    /// <remarks />
    internal static unsafe TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS FromXml(XmlScanner sp, out bool bScanEndTag)
    {
        TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS r = new TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS();
        bScanEndTag = true;
        // A '>' here closes the start tag directly. Otherwise ScanStartElementEnd reads the rest
        // of the start tag, and a false result skips content parsing and returns an empty object.
        if (sp.p[sp.iPos] == 62) // '>'
            sp.iPos++;
        else
            bScanEndTag = sp.ScanStartElementEnd();
        if (bScanEndTag)
        {
 			
        	// The child name is pushed on the scanner's name stack for the loop and popped after
        	// it, so the push and the pop must stay paired.
        	sp.iNameStack[++sp.iStackPos] = "IAM-RELEVANT-TLS-SECURE-COM-PROPS-REF";
 			while(true)
			{
		sp.SkipWhiteSpaces();
		// The loop ends at the first text that is not this child's start tag, such as the parent's
		// closing tag, and leaves it for the caller.
		if (!sp.ExpectLiteral("<IAM-RELEVANT-TLS-SECURE-COM-PROPS-REF"))
			break;
 if (r.m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF == null)
{
    r.m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF = new List<TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFSIAM_RELEVANT_TLS_SECURE_COM_PROPS_REF>();
}
r.m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF.Add(TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFSIAM_RELEVANT_TLS_SECURE_COM_PROPS_REF.FromXml(sp, out bool _bScanEndTag));
// When the child had content, its closing tag must come next, and a mismatch goes to
// ReportUnexpectedElementSwitchError. Its '>' is then consumed directly, or ScanEndTag is called.
if (_bScanEndTag)
{
    if (!sp.ExpectLiteral("</IAM-RELEVANT-TLS-SECURE-COM-PROPS-REF"))
    {
        sp.ReportUnexpectedElementSwitchError("IAM-RELEVANT-TLS-SECURE-COM-PROPS-REF");
    }
    if (sp.p[sp.iPos] == 62) // '>'
        sp.iPos++;
    else
        sp.ScanEndTag();
}
			}
			sp.iStackPos--;
			if (r.m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF != null)
			{
    // Shrinks the list's capacity to its entry count once reading is finished.
    r.m_IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF.TrimExcess();
}
        	sp.SkipWhiteSpaces();
        }
        else
        {
        	sp.SkipWhiteSpaces();
        }
        return r;
    }
}
}

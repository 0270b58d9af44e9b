/*
 * Writes and reads an XML container element whose content is a list of child reference elements.
 * The public ToXml and FromXml call VToolbox.INSTANCE.require() first and then delegate.
 * ToXmlProtected writes an opening tag named by the caller, then each non-null list entry through
 * the child's own ToXml, then the end tag. FromXmlProtected reads child elements one after another
 * until the next token fails the child-start match. It shares the scanner's buffer position, depth
 * counter and name stack with the child's parser, so each child must leave the position just past
 * its own element.
 */
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
public partial class SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFS
{
    // Element Type: REQUIRED-AR-ELEMENT-REF
    protected List<SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFSREQUIRED_AR_ELEMENT_REF> m_REQUIRED_AR_ELEMENT_REF;
    /// <summary>
    /// Null means no children. Writing then produces an empty container, and parsing leaves the
    /// list null when no child is found.
    /// </summary>
    public List<SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFSREQUIRED_AR_ELEMENT_REF> REQUIRED_AR_ELEMENT_REF { get { return m_REQUIRED_AR_ELEMENT_REF;} set { m_REQUIRED_AR_ELEMENT_REF = value;}}

    public void ToXml( XmlStreamWriter sbXml, string sTag)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        ToXmlProtected(sbXml, sTag);
        // The line break follows the end tag only on this public path; ToXmlProtected by itself
        // stops right after the end tag.
        sbXml.AppendTokenAssumeCapacity((char)'\r', (char)'\n');
    }
    internal void ToXmlProtected( XmlStreamWriter sbXml, string sTag)
    {
        // Reserves room for the opening tag only: the tag length plus five, so a 24-character tag
        // reserves 29. Each child reserves its own space inside its ToXml.
        int nLength = 1 + 1 + 2 + 1 + sTag.Length;

        sbXml.EnsureCapacity((uint)nLength);
        sbXml.AppendTokenAssumeCapacity((char)'<');
        sbXml.AppendTokenAssumeCapacity(sTag);
        sbXml.AppendTokenAssumeCapacity((char)'>', (char)'\r', (char)'\n');

        if (m_REQUIRED_AR_ELEMENT_REF != null)
        {
            // Null entries are skipped, so a list holding nulls writes fewer children than its
            // Count.
            foreach (SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFSREQUIRED_AR_ELEMENT_REF sREQUIRED_AR_ELEMENT_REF in m_REQUIRED_AR_ELEMENT_REF)
            {
                if (sREQUIRED_AR_ELEMENT_REF != null)
                {
                    sREQUIRED_AR_ELEMENT_REF.ToXml(sbXml, "REQUIRED-AR-ELEMENT-REF", "SOFTWARE-CLUSTER-DESIGNREQUIRED-AR-ELEMENT-REFSREQUIRED-AR-ELEMENT-REF"); // (List){NodePtr}
                }
            }
        }
        sbXml.AppendEndTagAssumeCapacity(sTag);
    }
    public static SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFS FromXml(string sXml)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        // The scanner is disposed whether parsing returns or throws, and the end-tag flag is
        // discarded on this path.
        using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "REQUIRED-AR-ELEMENT-REFS", false))
        {
            bool bScanEndTag;
            return FromXmlProtected(s, out bScanEndTag);
        }
    }
    internal static unsafe  SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFS FromXmlProtected(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFS c = new  SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFS();
        bScanEndTag = true;

        // A '>' here ends the start tag directly; otherwise IgnoreEmptyTag decides, and a false
        // result skips the child loop.
        if (s.pBuffer[s.iBuffer] == (char)'>') // leaves tag without content
        {
            s.iBuffer++;
        }
        else
        {
            bScanEndTag = s.IgnoreEmptyTag();
        }

        if (bScanEndTag)
        {
            // The child name stays on the stack at the raised depth while children are read; the
            // depth is lowered again after the loop.
            s.nDepth++;
            s.Stack[s.nDepth] = "REQUIRED-AR-ELEMENT-REF";

            while (true)
            {
                s.IgnoreWhiteSpace();
                // Buffers enough characters for the fixed-offset reads below, the furthest of
                // which reaches index 23 past the position.
                s.EnsureCapacity(25);

                // Several characters are compared at once through long and uint reads against
                // fixed constants, with ZeroStepParseWrapper(24) checked last. Any mismatch, such
                // as an end tag or a different element, ends the loop without consuming input.
                if (s.pBuffer[s.iBuffer] != '<' || s.pBuffer[s.iBuffer + 1] != 'R' ||
                    *(long*)(s.pBuffer + s.iBuffer + 1) != 0x0055005100450052L ||
                    *(long*)(s.pBuffer + s.iBuffer + 5) != 0x0044004500520049L ||
                    *(long*)(s.pBuffer + s.iBuffer + 9) != 0x002D00520041002DL ||
                    *(long*)(s.pBuffer + s.iBuffer + 13) != 0x004D0045004C0045L ||
                    *(long*)(s.pBuffer + s.iBuffer + 17) != 0x002D0054004E0045L ||
                    *(uint*)(s.pBuffer + s.iBuffer + 21) != 0x00450052u ||
                    s.pBuffer[s.iBuffer + 23] != 'F' ||
                    !s.ZeroStepParseWrapper(24))
                {
                    break;
                }

                // Moves past the matched start-tag text so the child parser begins at its
                // attributes.
                s.iBuffer += 24;

                // The list is created only on the first match, which keeps it null for an empty
                // container.
                if (c.m_REQUIRED_AR_ELEMENT_REF == null)
                {
                    c.m_REQUIRED_AR_ELEMENT_REF = new List<SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFSREQUIRED_AR_ELEMENT_REF>();
                }
                bool bChildScanEndTag;
                c.m_REQUIRED_AR_ELEMENT_REF.Add(SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFSREQUIRED_AR_ELEMENT_REF.FromXmlProtected(s, out bChildScanEndTag)); // (List){Object(SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFSREQUIRED_AR_ELEMENT_REF),NodePtr}

                // Only a child reported as having content needs its end tag matched here; a
                // self-closed child needs nothing more.
                if (bChildScanEndTag)
                {
                    s.EnsureCapacity(26);

                    // The closing tag is compared the same way, one character further along; on
                    // any mismatch, Expect is called with the child name.
                    if (*(uint*)(s.pBuffer + s.iBuffer) != 0x002F003Cu ||
                        *(long*)(s.pBuffer + s.iBuffer + 2) != 0x0055005100450052L ||
                        *(long*)(s.pBuffer + s.iBuffer + 6) != 0x0044004500520049L ||
                        *(long*)(s.pBuffer + s.iBuffer + 10) != 0x002D00520041002DL ||
                        *(long*)(s.pBuffer + s.iBuffer + 14) != 0x004D0045004C0045L ||
                        *(long*)(s.pBuffer + s.iBuffer + 18) != 0x002D0054004E0045L ||
                        *(uint*)(s.pBuffer + s.iBuffer + 22) != 0x00450052u ||
                        s.pBuffer[s.iBuffer + 24] != 'F')
                    {
                        s.Expect("REQUIRED-AR-ELEMENT-REF");
                    }

                    // Steps over the closing name; a '>' right after it is consumed here, and
                    // anything else goes to ScanEndTag.
                    s.iBuffer += 25;

                    if (s.pBuffer[s.iBuffer] == (char)'>') // Check end tag
                    {
                        s.iBuffer++;
                    }
                    else
                    {
                        s.ScanEndTag();
                    }
                }
            }
            if (c.m_REQUIRED_AR_ELEMENT_REF != null)
            {
                // Shrinks the list's capacity to its count once reading is done.
                c.m_REQUIRED_AR_ELEMENT_REF.TrimExcess();
            }
            s.nDepth--;

            s.IgnoreWhiteSpace();
        }
        else
        {
            s.IgnoreWhiteSpace();
        }
        return c;
    }
} // class
} // namespace

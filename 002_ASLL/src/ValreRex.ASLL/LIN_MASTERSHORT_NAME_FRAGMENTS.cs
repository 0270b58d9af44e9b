/*
 * Converts two container elements between XML text and objects; each holds one list of child
 * records that is written as repeated child elements inside a wrapping tag. ToXml delegates to an
 * internal writer and adds a trailing line break. FromXml opens a native XmlScanner at the root
 * tag and hands it to an internal reader, which works directly on the scanner's character memory
 * and position. The reader shares the scanner's position, depth counter and per-depth tag table
 * with the child parsers it calls, so it raises the depth before reading children and lowers it
 * again before returning.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_MASTERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary />
public partial class LIN_MASTERSHORT_NAME_FRAGMENTS
{
    /// <summary />
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    /// <summary />
    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        get { return m_SHORT_NAME_FRAGMENT; }
        set { m_SHORT_NAME_FRAGMENT = value; }
    }
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        ict(sbXml, sTag);
        sbXml.Append("\r\n");
    }
    internal void ict(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        // Reserves buffer space before the opening tag, its name and the CRLF are appended.
        sbXml.EnsureAfterwardsCapacity((uint)(5 + sTag.Length)); // Better speed
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append(">\r\n");
        // A null list writes an element with only its start and end tags. Null entries inside the
        // list are skipped, so they are lost on a write and read back.
        if (m_SHORT_NAME_FRAGMENT != null)
        {
            foreach (var _ in m_SHORT_NAME_FRAGMENT)
            {
                if (_ != null)
                {
                    _.ToXml(sbXml, "SHORT-NAME-FRAGMENT" , "SHORT-NAME-FRAGMENT");
                }
            }
        }
        sbXml.EndTag(sTag);
    }
    public static LIN_MASTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        // The scanner is disposed by the using block, and the end-tag flag from the reader is
        // discarded here.
        using (XmlScanner xs = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        {
            bool bScanEndTag;
            return icu(xs, out bScanEndTag);
        }
    }
    /// <summary>
    /// Expects the scanner to sit just after the start tag's name. If ScanEndOfStartTag returns
    /// false, no children are read and an empty object with a null list is returned.
    /// </summary>
    internal unsafe static LIN_MASTERSHORT_NAME_FRAGMENTS icu(XmlScanner xs, out bool bScanEndTag)
    {
        LIN_MASTERSHORT_NAME_FRAGMENTS xO = new LIN_MASTERSHORT_NAME_FRAGMENTS();
        bScanEndTag = true;
        // A '>' right after the name means there are no attributes, so one character is consumed
        // without the general scan.
        if ((*(char*)(xs.m_pXml + xs.m_iXml)) == '>')
        {
            xs.m_iXml++;
        }
        else
        {
            bScanEndTag = xs.ScanEndOfStartTag();
        }
        if (bScanEndTag)
        {
            /* DEPTH + 1 */
            xs.m_iDepthTagRoot++;
            // Records the expected child tag at the new depth. The matching decrement below must
            // run on every path that raised the depth.
            xs.g_sTag[xs.m_iDepthTagRoot] = "SHORT-NAME-FRAGMENT" ;
            do {
                xs.SkipWhiteSpaceInMemory();
                // Makes sure the unchecked pointer reads below stay inside the buffer.
                xs.EnsureXmlIndexWithinBoundaries(21);
                // First tests '<' and the first letter cheaply. Then each 64-, 32- or 16-bit read
                // of the following characters has a fixed constant subtracted, and the differences
                // are ORed together. The result is zero only if every block matches, so one test
                // checks the whole name. IsSmartMatchXmlTagToken then checks offset 20, which is
                // '<' plus the 19-character name.
                if ((((*(char*)(xs.m_pXml + xs.m_iXml)) == '<') && ((*(char*)(xs.m_pXml + (xs.m_iXml + 1))) == 'S') && (((*(long*)(xs.m_pXml + (xs.m_iXml + 1))) - 23081287397408851L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 5))) - 18296208496590932L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 9))) - 19703441647796301L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 13))) - 21673878153658450L) | (((*(int*)(xs.m_pXml + (xs.m_iXml + 17))) - 5111877u)) | (((*(char*)(int*)(xs.m_pXml + (xs.m_iXml + 19))) - 84))) == 0) && (xs.IsSmartMatchXmlTagToken(20)))
                {
                    // Skips '<' and "SHORT-NAME-FRAGMENT": 1 + 19 = 20 characters.
                    xs.m_iXml += 20;
                    // The list is created lazily. If no child element appears, it stays null, and
                    // ToXml then writes an empty element.
                    if (xO.m_SHORT_NAME_FRAGMENT == null)
                    {
                        xO.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanIgnore;
                    // When bScanIgnore is true, the child parser stopped before its closing tag,
                    // and this loop must consume that tag itself.
                    xO.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(xs, out bScanIgnore));
                    if (bScanIgnore)
                    {
                        xs.EnsureXmlIndexWithinBoundaries(22);
                        // Fast comparison against the 21-character closing tag. On a mismatch it
                        // falls back to the general ScanTagToken routine with the expected name.
                        if (((((*(int*)(xs.m_pXml + (xs.m_iXml))) - 3080252u)) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 2))) - 23081287397408851L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 6))) - 18296208496590932L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 10))) - 19703441647796301L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 14))) - 21673878153658450L) | (((*(int*)(xs.m_pXml + (xs.m_iXml + 18))) - 5111877u)) | (((*(char*)(int*)(xs.m_pXml + (xs.m_iXml + 20))) - 84))) != 0)
                        {
                            xs.ScanTagToken("SHORT-NAME-FRAGMENT");
                        }
                        // Skips "</" plus the 19-character name, 2 + 19 = 21, then expects '>' or
                        // leaves the rest to ScanOptionalEndTag.
                        xs.m_iXml += 21;
                        if ((*(char*)(xs.m_pXml + xs.m_iXml)) == '>')
                        {
                            xs.m_iXml++;
                        }
                        else
                        {
                            xs.ScanOptionalEndTag();
                        }
                    }
                    continue;
                }
                // Any other token ends the loop, for example the parent's closing tag or a
                // different element, and the scanner is left positioned on it.
                break;
            } while (true);
            // Releases unused list capacity once all children are read. The depth is then restored
            // so the caller's tag table entry applies again.
            if (xO.m_SHORT_NAME_FRAGMENT != null)
            {
                xO.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            /* DEPTH - 1 */
            xs.m_iDepthTagRoot--;
            // Leaves the scanner at the next non-whitespace character for the caller.
            xs.SkipWhiteSpaceInMemory();
        }
        else
        {
            xs.SkipWhiteSpaceInMemory();
        }
        return xO;
    }
}
/// <summary />
public partial class LIN_MASTERLIN_MASTER_VARIANTS
{
    /// <summary />
    protected System.Collections.Generic.List<LIN_MASTER_CONDITIONAL> m_LIN_MASTER_CONDITIONAL;
    /// <summary />
    public System.Collections.Generic.List<LIN_MASTER_CONDITIONAL> LIN_MASTER_CONDITIONAL
    {
        get { return m_LIN_MASTER_CONDITIONAL; }
        set { m_LIN_MASTER_CONDITIONAL = value; }
    }
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        icv(sbXml, sTag);
        sbXml.Append("\r\n");
    }
    internal void icv(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        // Reserves buffer space before the opening tag, as in the first class.
        sbXml.EnsureAfterwardsCapacity((uint)(5 + sTag.Length)); // Better speed
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append(">\r\n");
        // As above, a null list gives an empty element, and null entries are dropped.
        if (m_LIN_MASTER_CONDITIONAL != null)
        {
            foreach (var _ in m_LIN_MASTER_CONDITIONAL)
            {
                if (_ != null)
                {
                    _.ToXml(sbXml, "LIN-MASTER-CONDITIONAL" , "LIN-MASTER-CONDITIONAL");
                }
            }
        }
        sbXml.EndTag(sTag);
    }
    public static LIN_MASTERLIN_MASTER_VARIANTS FromXml(string sXml)
    {
        using (XmlScanner xs = new XmlScanner(sXml, "LIN-MASTER-VARIANTS", false))
        {
            bool bScanEndTag;
            return icw(xs, out bScanEndTag);
        }
    }
    /// <summary>
    /// Same reading scheme as the first class, with the child element "LIN-MASTER-CONDITIONAL" and
    /// offsets derived from its 22-character name.
    /// </summary>
    internal unsafe static LIN_MASTERLIN_MASTER_VARIANTS icw(XmlScanner xs, out bool bScanEndTag)
    {
        LIN_MASTERLIN_MASTER_VARIANTS xO = new LIN_MASTERLIN_MASTER_VARIANTS();
        bScanEndTag = true;
        if ((*(char*)(xs.m_pXml + xs.m_iXml)) == '>')
        {
            xs.m_iXml++;
        }
        else
        {
            bScanEndTag = xs.ScanEndOfStartTag();
        }
        if (bScanEndTag)
        {
            /* DEPTH + 1 */
            xs.m_iDepthTagRoot++;
            xs.g_sTag[xs.m_iDepthTagRoot] = "LIN-MASTER-CONDITIONAL" ;
            do {
                xs.SkipWhiteSpaceInMemory();
                // Bounds check for the block reads below and the check at offset 23.
                xs.EnsureXmlIndexWithinBoundaries(24);
                // The ORed differences are zero only when every block read equals its constant.
                // IsSmartMatchXmlTagToken(23) then checks the position after '<' plus the
                // 22-character name.
                if ((((*(char*)(xs.m_pXml + xs.m_iXml)) == '<') && ((*(char*)(xs.m_pXml + (xs.m_iXml + 1))) == 'L') && (((*(long*)(xs.m_pXml + (xs.m_iXml + 1))) - 12666708964212812L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 5))) - 23644254530240589L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 9))) - 18859016718516293L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 13))) - 20547965362765903L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 17))) - 21955387490631764L) | (((*(int*)(xs.m_pXml + (xs.m_iXml + 21))) - 4980801u))) == 0) && (xs.IsSmartMatchXmlTagToken(23)))
                {
                    // Skips '<' and the name: 1 + 22 = 23 characters.
                    xs.m_iXml += 23;
                    if (xO.m_LIN_MASTER_CONDITIONAL == null)
                    {
                        xO.m_LIN_MASTER_CONDITIONAL = new System.Collections.Generic.List<LIN_MASTER_CONDITIONAL>();
                    }
                    bool bScanIgnore;
                    // Each element found adds one entry in document order, and repeated elements
                    // are all kept.
                    xO.m_LIN_MASTER_CONDITIONAL.Add(ValreRex.ASLL.LIN_MASTER_CONDITIONAL.ida(xs, out bScanIgnore));
                    if (bScanIgnore)
                    {
                        xs.EnsureXmlIndexWithinBoundaries(25);
                        // Fast check of the 24-character closing tag, with ScanTagToken as the
                        // fallback on a mismatch.
                        if (((((*(int*)(xs.m_pXml + (xs.m_iXml))) - 3080252u)) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 2))) - 12666708964212812L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 6))) - 23644254530240589L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 10))) - 18859016718516293L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 14))) - 20547965362765903L) | ((*(long*)(xs.m_pXml + (xs.m_iXml + 18))) - 21955387490631764L) | (((*(int*)(xs.m_pXml + (xs.m_iXml + 22))) - 4980801u))) != 0)
                        {
                            xs.ScanTagToken("LIN-MASTER-CONDITIONAL");
                        }
                        // Skips "</" plus the 22-character name, 2 + 22 = 24.
                        xs.m_iXml += 24;
                        if ((*(char*)(xs.m_pXml + xs.m_iXml)) == '>')
                        {
                            xs.m_iXml++;
                        }
                        else
                        {
                            xs.ScanOptionalEndTag();
                        }
                    }
                    continue;
                }
                // The first token that is not this child element ends the loop.
                break;
            } while (true);
            if (xO.m_LIN_MASTER_CONDITIONAL != null)
            {
                xO.m_LIN_MASTER_CONDITIONAL.TrimExcess();
            }
            /* DEPTH - 1 */
            xs.m_iDepthTagRoot--;
            // Skips whitespace so the caller sees the next token, as in the first class.
            xs.SkipWhiteSpaceInMemory();
        }
        else
        {
            xs.SkipWhiteSpaceInMemory();
        }
        return xO;
    }
}
}

/*
 * Serialises and parses a wrapper element holding a list of DISABLED-IN-MODE-IREF children, each
 * handled by MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF. ToXml writes the start tag, each
 * non-null child and the end tag. FromXml builds a scanner and calls FromXml_0, which loops over
 * matching child start tags, lets the child parser read each one, and then checks and consumes
 * that child's end tag. The nIdx cursor, nDepth counter and szaTag stack on the scanner are shared
 * with the child parser.
 */
using XmlReaderLite = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DATA_RECEIVED_EVENTDISABLED_IN_MODE_IREFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using VTB=ValreRex.Toolbox.DevTools;
using XRL=global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
public partial class BSW_DATA_RECEIVED_EVENTDISABLED_IN_MODE_IREFS
{
    /// <summary>
    /// Null until the first child is parsed or a list is assigned.
    /// </summary>
    protected System.Collections.Generic.List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>  m_DISABLED_IN_MODE_IREF;

        public System.Collections.Generic.List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>  DISABLED_IN_MODE_IREF
        {
            get
            {
                return this.m_DISABLED_IN_MODE_IREF;
            }
            set
            {
                this.m_DISABLED_IN_MODE_IREF = value;
            }
        }

    /// <summary>
    /// Writes the element, then CR LF.
    /// </summary>
    public unsafe void ToXml (XmlStreamWriter sbXml, string sTag)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        this.ToXml_0(sbXml, sTag);
        sbXml.Append((char)13, (char)10);
    }

    internal unsafe void ToXml_0 (XmlStreamWriter sbXml, string sTag)
    {
        // Only the tag and a fixed overhead are reserved here; each child reserves its own room.
        int nLen = 5 + sTag.Length;
        sbXml.Reserve((uint)nLen);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', (char)13, (char)10);
        if (this.m_DISABLED_IN_MODE_IREF != null) {
            foreach (MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF l in this.m_DISABLED_IN_MODE_IREF) {
                // Children are written with the child type's own name as sType, so no xsi:type
                // appears; null entries are skipped.
                if (l != null) l.ToXml(sbXml, "DISABLED-IN-MODE-IREF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF");
            }
        }
        sbXml.AppendEndTag(sTag);
    }

    public static BSW_DATA_RECEIVED_EVENTDISABLED_IN_MODE_IREFS FromXml (string sXml)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        using (global::Native.XmlStreamScanner xrl = new global::Native.XmlStreamScanner(sXml, "DISABLED-IN-MODE-IREFS", false)) {
            bool bScanEndTag;
            return FromXml_0(xrl, out bScanEndTag);
        }
    }


    /// <summary>
    /// Precondition: the cursor is after the element name. bScanEndTag tells the caller whether an
    /// end tag follows.
    /// </summary>
    internal static unsafe BSW_DATA_RECEIVED_EVENTDISABLED_IN_MODE_IREFS FromXml_0(global::Native.XmlStreamScanner xrl, out bool bScanEndTag)
    {
        BSW_DATA_RECEIVED_EVENTDISABLED_IN_MODE_IREFS xo = new BSW_DATA_RECEIVED_EVENTDISABLED_IN_MODE_IREFS();
        bScanEndTag = true;
        if (*(ushort*)(xrl.pszXml + xrl.nIdx) == 62) {
            xrl.nIdx += 1;
        }
        else {
            bScanEndTag = xrl.ScanContent();
        }
        if (bScanEndTag) {
            // The child name goes on the tag stack at the next depth and is popped after the loop.
            xrl.nDepth += 1;
            xrl.szaTag[xrl.nDepth] = "DISABLED-IN-MODE-IREF";
            while (true) {
                xrl.SkipWS();
                // Ensures enough characters remain for the chunked comparison.
                xrl.ValidateSize(23);
                // Matches the child start tag by subtracting constants from overlapping wide reads
                // and OR-ing the differences, which is zero only on an exact match; nIdx then
                // moves past the name.
                if (*(ushort*)(xrl.pszXml + xrl.nIdx) == 60 && *(ushort*)(xrl.pszXml + xrl.nIdx + 1) == 68 && ((*(long*)(xrl.pszXml + xrl.nIdx + 1) - 18296229973262404L) | (*(long*)(xrl.pszXml + xrl.nIdx + 5) - 19140594774048834L) | (*(long*)(xrl.pszXml + xrl.nIdx + 9) - 12666708964212781L) | (*(long*)(xrl.pszXml + xrl.nIdx + 13) - 19422065455988813L) | (*(long*)(xrl.pszXml + xrl.nIdx + 17) - 19422125585137709L) | (*(ushort*)(xrl.pszXml + xrl.nIdx + 21) - 70)) == 0L && xrl.ValidateSize(22)) {
                    xrl.nIdx += 22;
                    if (xo.m_DISABLED_IN_MODE_IREF == null) {
                        xo.m_DISABLED_IN_MODE_IREF = new System.Collections.Generic.List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>();
                    }
                    bool bLt;
                    // bLt reports whether the child has a separate end tag still to be consumed.
                    xo.m_DISABLED_IN_MODE_IREF.Add(MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.__FromXml(xrl, out bLt));
                    if (bLt) {
                        xrl.ValidateSize(24);
                        // The end tag must carry the same name; otherwise UnexpectedEndTag reports
                        // it.
                        if (((*(uint*)(xrl.pszXml + xrl.nIdx) - 3080252) | (*(long*)(xrl.pszXml + xrl.nIdx + 2) - 18296229973262404L) | (*(long*)(xrl.pszXml + xrl.nIdx + 6) - 19140594774048834L) | (*(long*)(xrl.pszXml + xrl.nIdx + 10) - 12666708964212781L) | (*(long*)(xrl.pszXml + xrl.nIdx + 14) - 19422065455988813L) | (*(long*)(xrl.pszXml + xrl.nIdx + 18) - 19422125585137709L) | (*(ushort*)(xrl.pszXml + xrl.nIdx + 22) - 70)) != 0L) {
                            xrl.UnexpectedEndTag("DISABLED-IN-MODE-IREF");
                        }
                        xrl.nIdx += 23;
                        // Steps over the closing character directly, or lets SkipToTagEnd find it.
                        if (*(ushort*)(xrl.pszXml + xrl.nIdx) == 62) {
                            xrl.nIdx += 1;
                        }
                        else {
                            xrl.SkipToTagEnd();
                        }
                    }
                    continue;
                }
                // The first thing that is not a matching child start tag ends the list.
                break;
            }
            if (xo.m_DISABLED_IN_MODE_IREF != null) {
                // Drops spare capacity once no more entries will be added.
                xo.m_DISABLED_IN_MODE_IREF.TrimExcess();
            }
            xrl.nDepth -= 1;
            xrl.SkipWS();
        }
        else {
            // Self-closed wrapper: the list stays null.
            xrl.SkipWS();
        }
        return xo;
    }


}
}

/*
 * Reads and writes an XML element holding a list of KEYWORD items. ToXml writes an opening tag,
 * each non-null item through KEYWORD.ToXml, then an end tag. FromXml(string) wraps the text in a
 * scanner and hands it to the internal overload. That overload reads consecutive KEYWORD children,
 * parsing each through KEYWORD.FromXml. It tracks nesting in the scanner's m_iElnameLevel and
 * m_asElnames, which it raises and restores in pairs.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_KEYWORD_SETKEYWORDS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class KEYWORD_SETKEYWORDS
    {
        /// <summary>
        /// Stays null when no child is parsed, because FromXml creates the list only on the first
        /// child, so an empty element yields null rather than an empty list.
        /// </summary>
        protected List<KEYWORD> m_KEYWORD;

        public List<KEYWORD> KEYWORD
        {
            get { return m_KEYWORD; }
            set { m_KEYWORD = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInt(sbXml, sTag);
            // ToXmlInt leaves no line break after the end tag; ToXml adds one.
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInt(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag, e.g. 13 for an 8-character tag.
            sbXml.PreAllocate((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_KEYWORD != null)
            {
                foreach (KEYWORD keyword in m_KEYWORD)
                {
                    // Null entries are skipped, so they leave no trace in the output.
                    if (keyword != null)
                    {
                        keyword.ToXml(sbXml, "KEYWORD", "KEYWORD");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static KEYWORD_SETKEYWORDS FromXml(string sXml)
        {
            // The using block disposes the scanner even if parsing throws.
            using (XmlParser xmlParser = new XmlParser(sXml, "KEYWORDS", false))
            {
                bool hasTag;
                return FromXml(xmlParser, out hasTag);
            }
        }

        internal unsafe static KEYWORD_SETKEYWORDS FromXml(XmlParser Xml, out bool bScanEndTag)
        {
            KEYWORD_SETKEYWORDS result_KEYWORDS = new KEYWORD_SETKEYWORDS();
            // Tells the caller whether the element's content and end tag still need consuming; it
            // becomes false only when SkipAttributesUntilTagEnd returns false.
            bScanEndTag = true;
            if (Xml.m_pText[Xml.m_uPos] == 62)
            {
                Xml.m_uPos++;
            }
            else
            {
                bScanEndTag = Xml.SkipAttributesUntilTagEnd();
            }
            if (bScanEndTag)
            {
                Xml.m_iElnameLevel++;
                Xml.m_asElnames[Xml.m_iElnameLevel] = "KEYWORD";
                while (true)
                {
                    Xml.SkipWhiteBw();
                    Xml.PreAllocate(9u);
                    // The loop ends at the first position that fails this fixed child-start
                    // pattern or the T(8u) check, so any other content stops the list.
                    if (Xml.m_pText[Xml.m_uPos] != 60 ||
                        Xml.m_pText[Xml.m_uPos + 1] != 'K' ||
                        ((*(long*)(Xml.m_pText + Xml.m_uPos + 1)) ^ 0x005700590045004BL) != 0L ||
                        ((*(uint*)(Xml.m_pText + (Xml.m_uPos + 5))) ^ 0x52004Fu) != 0L ||
                        ((*(ushort*)(Xml.m_pText + (Xml.m_uPos + 7))) ^ 0x44u) != 0L ||
                        !Xml.T(8u))
                    {
                        break;
                    }
                    // Moves past the matched 8 characters so KEYWORD.FromXml starts right after
                    // the name.
                    Xml.m_uPos += 8u;
                    if (result_KEYWORDS.m_KEYWORD == null)
                    {
                        result_KEYWORDS.m_KEYWORD = new List<KEYWORD>();
                    }
                    result_KEYWORDS.m_KEYWORD.Add(ValreRex.ASLL.KEYWORD.FromXml(Xml, out var bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        Xml.PreAllocate(10u);
                        // Any mismatch against the expected end-tag pattern sends control to
                        // PopAndCheckElnamePos; the cursor then advances 9 either way.
                        if (((long)(uint)((*(int*)(Xml.m_pText + Xml.m_uPos)) - 3080252) |
                            ((*(long*)(Xml.m_pText + (Xml.m_uPos + 2))) ^ 0x005700590045004BL) |
                            ((*(uint*)(Xml.m_pText + (Xml.m_uPos + 6))) ^ 0x52004Fu) |
                            ((*(ushort*)(Xml.m_pText + (Xml.m_uPos + 8))) ^ 0x44u)) != 0L)
                        {
                            Xml.PopAndCheckElnamePos("KEYWORD");
                        }
                        Xml.m_uPos += 9u;
                        if (Xml.m_pText[Xml.m_uPos] == 62)
                        {
                            Xml.m_uPos++;
                        }
                        else
                        {
                            Xml.SkipEndtagAndAttributes();
                        }
                    }
                }
                // TrimExcess drops spare capacity once the list is complete.
                if (result_KEYWORDS.m_KEYWORD != null)
                {
                    result_KEYWORDS.m_KEYWORD.TrimExcess();
                }
                // Restores the level raised before the loop, so the enclosing element sees its own
                // nesting again.
                Xml.m_iElnameLevel--;
                Xml.SkipWhiteBw();
            }
            else
            {
                Xml.SkipWhiteBw();
            }
            return result_KEYWORDS;
        }
    }
}

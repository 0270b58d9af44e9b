/*
 * Holds a list of child elements of one type and converts it to and from XML, the same way as the
 * criterion-value list but with a 19-character child name. ToXml writes the start tag, non-null
 * children and the end tag. FromXmlSpecial consumes children from a shared scanner until the next
 * tag no longer matches, and reports through its out flag whether the caller must consume a
 * closing tag.
 */
using StringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Created lazily by the parser; null means no children were read, and ToXmlSpecial then
        /// writes only the start and end tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        // Serializing Methods:
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Point();
            ToXmlSpecial(sbXml, sTag);
            sbXml.Append ('\r', '\n');
        }
        internal void ToXmlSpecial(XmlStreamWriter sbXml, string sTag)
        {
            // 5 plus the tag length covers '<', the tag, '>' and CR LF; for a 20-character tag, 25
            // is reserved and 24 characters are written.
            uint nNameLength = 5u + (uint) sTag.Length;
            sbXml.EnsureSize(nNameLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT)
                {
                    if (e != null)
                    {
                        e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
        sbXml.AppendEndTag(sTag);}
        public static POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeCheck.Point();
            using (StringScanner oScanner = new StringScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag = false;
                return FromXmlSpecial(oScanner, out bScanEndTag);
            }
        }
        internal unsafe static POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS FromXmlSpecial(StringScanner oScanner, out bool bScanEndTag)
        {
            POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS me = new POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' directly at the cursor ends the start tag, and content follows. Otherwise
            // MoveNextTag's result tells both this method and its caller whether content and a
            // closing tag follow.
            if (*(char*)((byte*)oScanner.pCurrent + oScanner.nOffset * 2) == '>')
            {
                oScanner.nOffset++;
            }
            else
            {
                bScanEndTag = oScanner.MoveNextTag();
            }
            if (bScanEndTag)
            {
                // The expected child name is stored at the new depth for the scanner's use while
                // children are read. The depth is decremented again after the loop.
                oScanner.nLevel++;
                oScanner.sTag[oScanner.nLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    oScanner.SkipBlanks();
                    // 21 characters: '<', the 19-character name at offsets 1 to 19, and one for
                    // IsNameEnd(20).
                    oScanner.EnsureSize (21);
                    // Quick '<' and 'S' checks come before the block compares. IsNameEnd rejects a
                    // longer name that shares this prefix. Any mismatch leaves the loop with the
                    // cursor still on that tag for the caller.
                    if (*(char*)((byte*)oScanner.pCurrent + oScanner.nOffset * 2) != '<' || *(char*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 1) * 2) != 'S' || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 1) * 2) != 0x0052004F00480053uL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 5) * 2) != 0x0041004E002D0054uL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 9) * 2) != 0x0046002D0045004DuL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 13) * 2) != 0x004D004700410052uL || *(uint*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 17) * 2) != 0x004E0045u || *(char*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 19) * 2) != 'T' || !oScanner.IsNameEnd(20))
                    {
                        break;
                    }
                    // The cursor moves past '<' and the name, so the child parser starts on its
                    // attributes or '>'.
                    oScanner.nOffset += 20;
                    if (me.m_SHORT_NAME_FRAGMENT == null)
                    {
                        me.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bEndTag;
                    me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlSpecial(oScanner, out bEndTag));
                    // When the child had content, its closing tag must follow: 2 characters plus
                    // the 19-character name give the 21 advanced. EnsureSize(22) keeps the next
                    // character readable for the '>' test.
                    if (bEndTag)
                    {
                        oScanner.EnsureSize(21+1);
                        if (*(uint*)((byte*)oScanner.pCurrent + oScanner.nOffset * 2) != 0x002F003Cu || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 2) * 2) != 0x0052004F00480053uL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 6) * 2) != 0x0041004E002D0054uL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 10) * 2) != 0x0046002D0045004DuL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 14) * 2) != 0x004D004700410052uL || *(uint*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 18) * 2) != 0x004E0045u || *(char*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 20) * 2) != 'T')
                        {
                            oScanner.Error("SHORT-NAME-FRAGMENT");
                        }
                        oScanner.nOffset += 21;
                        if (*(char*)((byte*)oScanner.pCurrent + oScanner.nOffset * 2) == '>')
                        {
                            oScanner.nOffset++;
                        }
                        else
                        {
                            oScanner.SkipToTagEnd();
                        }
                    }
                }
                if (me.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Trims the list's capacity to its count after parsing.
                    me.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                oScanner.nLevel--;
                oScanner.SkipBlanks();
            }
            else
            {
                // With no content there is nothing more to read; only the trailing blanks are
                // skipped.
                oScanner.SkipBlanks();
            }
            return me;
        }
    }
}

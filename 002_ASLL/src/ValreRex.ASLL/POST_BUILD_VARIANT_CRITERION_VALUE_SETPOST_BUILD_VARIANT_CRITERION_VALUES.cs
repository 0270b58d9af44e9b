/*
 * Holds a list of child elements of one type and converts it to and from XML text. ToXml writes
 * the start tag, each non-null child through the child's own ToXml, then the end tag. FromXml
 * wraps the string in a scanner and calls FromXmlSpecial, which reads children until the text at
 * the cursor stops matching the child start tag. The scanner's cursor, depth counter and tag stack
 * are shared with the child parser, so each call leaves the cursor just past what it consumed.
 */
using StringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_POST_BUILD_VARIANT_CRITERION_VALUE_SETPOST_BUILD_VARIANT_CRITERION_VALUES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class POST_BUILD_VARIANT_CRITERION_VALUE_SETPOST_BUILD_VARIANT_CRITERION_VALUES
    {
        /// <summary>
        /// Stays null until the parser meets a first child, so an element without children reads
        /// back as null rather than an empty list.
        /// </summary>
        protected List<POST_BUILD_VARIANT_CRITERION_VALUE> m_POST_BUILD_VARIANT_CRITERION_VALUE = null;
        public List<POST_BUILD_VARIANT_CRITERION_VALUE> POST_BUILD_VARIANT_CRITERION_VALUE
        {
            get { return m_POST_BUILD_VARIANT_CRITERION_VALUE; }
            set { m_POST_BUILD_VARIANT_CRITERION_VALUE = value; }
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
            // Reserves room for '<', the tag, '>' and CR LF before appending; a 10-character tag
            // gives 15, one more than the 14 characters written.
            uint nNameLength = 5u + (uint) sTag.Length;
            sbXml.EnsureSize(nNameLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list or null entries write nothing between the tags, so an empty element is
            // still emitted.
            if (m_POST_BUILD_VARIANT_CRITERION_VALUE != null)
            {
                foreach (POST_BUILD_VARIANT_CRITERION_VALUE e in m_POST_BUILD_VARIANT_CRITERION_VALUE)
                {
                    if (e != null)
                    {
                        e.ToXml(sbXml, "POST-BUILD-VARIANT-CRITERION-VALUE", "POST-BUILD-VARIANT-CRITERION-VALUE");
                    }
                }
            }
        sbXml.AppendEndTag(sTag);}
        public static POST_BUILD_VARIANT_CRITERION_VALUE_SETPOST_BUILD_VARIANT_CRITERION_VALUES FromXml(string sXml)
        {
            RuntimeCheck.Point();
            using (StringScanner oScanner = new StringScanner(sXml, "POST-BUILD-VARIANT-CRITERION-VALUES", false))
            {
                bool bScanEndTag = false;
                return FromXmlSpecial(oScanner, out bScanEndTag);
            }
        }
        internal unsafe static POST_BUILD_VARIANT_CRITERION_VALUE_SETPOST_BUILD_VARIANT_CRITERION_VALUES FromXmlSpecial(StringScanner oScanner, out bool bScanEndTag)
        {
            POST_BUILD_VARIANT_CRITERION_VALUE_SETPOST_BUILD_VARIANT_CRITERION_VALUES me = new POST_BUILD_VARIANT_CRITERION_VALUE_SETPOST_BUILD_VARIANT_CRITERION_VALUES();
            bScanEndTag = true;
            // Offsets count UTF-16 characters, hence the factor 2 on the byte pointer. A '>' at
            // the cursor closes the start tag and is consumed; otherwise MoveNextTag decides. The
            // result, passed back to the caller, says whether content follows that the caller must
            // close with an end tag.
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
                // Pushes the expected child name one level deeper on the scanner's tag stack;
                // nLevel-- after the loop restores the caller's depth.
                oScanner.nLevel++;
                oScanner.sTag[oScanner.nLevel] = "POST-BUILD-VARIANT-CRITERION-VALUE";
                while (true)
                {
                    oScanner.SkipBlanks();
                    // Makes 36 characters readable: '<', a 34-character name (offsets 1 to 34) and
                    // one more for IsNameEnd(35).
                    oScanner.EnsureSize (36);
                    // The single-character tests cheaply reject most other tags before the four-
                    // and two-character block compares. IsNameEnd stops a longer name that shares
                    // this prefix from matching. Any mismatch, such as the parent's own closing
                    // tag, ends the child list.
                    if (*(char*)((byte*)oScanner.pCurrent + oScanner.nOffset * 2) != '<' || *(char*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 1) * 2) != 'P' || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 1) * 2) != 0x00540053004F0050uL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 5) * 2) != 0x004900550042002DuL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 9) * 2) != 0x0056002D0044004CuL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 13) * 2) != 0x0041004900520041uL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 17) * 2) != 0x0043002D0054004EuL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 21) * 2) != 0x0045005400490052uL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 25) * 2) != 0x004E004F00490052uL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 29) * 2) != 0x004C00410056002DuL || *(uint*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 33) * 2) != 0x00450055u || !oScanner.IsNameEnd(35))
                    {
                        break;
                    }
                    // Skips '<' and the name, leaving the cursor where the child parser expects
                    // the rest of its start tag.
                    oScanner.nOffset += 35;
                    if (me.m_POST_BUILD_VARIANT_CRITERION_VALUE == null)
                    {
                        me.m_POST_BUILD_VARIANT_CRITERION_VALUE = new List<POST_BUILD_VARIANT_CRITERION_VALUE>();
                    }
                    bool bEndTag;
                    me.m_POST_BUILD_VARIANT_CRITERION_VALUE.Add(ValreRex.ASLL.POST_BUILD_VARIANT_CRITERION_VALUE.FromXmlSpecial(oScanner, out bEndTag));
                    // A true flag means the child had content, so its closing tag sits at the
                    // cursor. Two characters plus the 34-character name make the 36 advanced
                    // below, and EnsureSize(37) covers the character after them.
                    if (bEndTag)
                    {
                        oScanner.EnsureSize(36+1);
                        if (*(uint*)((byte*)oScanner.pCurrent + oScanner.nOffset * 2) != 0x002F003Cu || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 2) * 2) != 0x00540053004F0050uL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 6) * 2) != 0x004900550042002DuL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 10) * 2) != 0x0056002D0044004CuL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 14) * 2) != 0x0041004900520041uL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 18) * 2) != 0x0043002D0054004EuL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 22) * 2) != 0x0045005400490052uL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 26) * 2) != 0x004E004F00490052uL || *(ulong*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 30) * 2) != 0x004C00410056002DuL || *(uint*)((byte*)oScanner.pCurrent + (oScanner.nOffset + 34) * 2) != 0x00450055u)
                        {
                            oScanner.Error("POST-BUILD-VARIANT-CRITERION-VALUE");
                        }
                        oScanner.nOffset += 36;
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
                if (me.m_POST_BUILD_VARIANT_CRITERION_VALUE != null)
                {
                    // Releases spare capacity left by list growth once reading is done.
                    me.m_POST_BUILD_VARIANT_CRITERION_VALUE.TrimExcess();
                }
                oScanner.nLevel--;
                oScanner.SkipBlanks();
            }
            else
            {
                // The element had no content, so the blanks after it are skipped and an object
                // with a null list is returned.
                oScanner.SkipBlanks();
            }
            return me;
        }
    }
}

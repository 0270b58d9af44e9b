/*
 * Serializes and parses a reference element that has a required DEST enum attribute, up to five
 * optional string attributes and text content, along with the list wrapper that holds such
 * elements. When writing, the wrapper emits its own tag, calls ToXml on each non-null item with a
 * fixed child tag and type name, and then closes its tag. Parsing runs the other way over one
 * shared scanner. The wrapper's ParseXml matches each child start tag by comparing raw characters,
 * passes the scanner to the item's ParseXml to read attributes and text, and then matches the
 * closing tag. The scanner offset is the only cursor, so each step must leave it just past the
 * text it consumed.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    using static __ne1bf3cb5cc3d292e69c859c8;

    public class CAN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF : ARRefBase
    {
        /// <summary>
        /// Holds the DEST value. Parsing requires it, and writing turns it into text only for
        /// integer values below 1, by indexing c.e.ek.
        /// </summary>
        protected FRAME_PORT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the element's text content. When it is null, nothing is written between the start
        /// and end tags.
        /// </summary>
        protected string m_Value;

        public FRAME_PORT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Writes the element and then a CRLF, so each item the wrapper writes ends on its own
        /// line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // i0 adds fixed counts, the tag length and 8 per character of each non-null inherited
            // attribute string; m_Value is not counted. Example: tag "FRAME-PORT-REF" (14
            // characters) with all optional attributes null gives 144, and a 3-character S adds
            // 24, giving 168. The total goes to __n25847212264bcb4a2fbc2383 before any text is
            // appended.
            int i0 = 5 + sTag.Length + 8 + 10 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 49 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)i0);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when the caller's type name differs from this class's own
            // name. The wrapper passes exactly this name, so the items it writes never carry the
            // attribute.
            if (sType != "CAN-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CAN-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only values below 1 index c.e.ek. Any other value still writes the attribute, but
            // with empty quotes: DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ek[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Optional attributes are written only when non-null, in the fixed order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX. An empty string still produces the attribute with empty
            // quotes.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // The '>' is already written, so a null Value yields an open tag directly followed by
            // a close tag, never a self-closing tag.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a standalone string. The scanner is built with the expected element name and
        /// disposed by the using block, and the end-tag flag is discarded.
        /// </summary>
        public static CAN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "FRAME-PORT-REF", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with the scanner offset just past the element name. It reads attributes, then
        /// text content if any. The out flag reports whether the caller still has a separate
        /// closing tag to match.
        /// </summary>
        internal static unsafe CAN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF ParseXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            CAN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF m = new CAN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF();
            // Each attribute has its own flag, so a repeated attribute throws AttributeAlreadySet
            // instead of overwriting the earlier value.
            bool bDestSet = false;
            bool bSSet = false;
            bool bTSet = false;
            bool bBaseSet = false;
            bool bBlueprintValueSet = false;
            bool bIndexSet = false;
            for (;;)
            {
                // The 16 passed on each pass equals the largest number of characters any test
                // below reads: the BLUEPRINT-VALUE test reads p through p+15.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                char* p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                // The name field is set to each attribute before it is tested and reset to null
                // after the loop, so it names the last attribute tried while the scanner works.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Each test reads characters as long or uint chunks, subtracts packed constants
                // and ORs the differences; the result is zero only when every chunk matches. The
                // single p[1] check runs first, so most mismatches fail before the wide reads. On
                // a match the offset advances by exactly the number of characters compared: 5
                // here, 2 for S and T, 5 for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
                if (p[1] == 'E' && ((*(long*)p - 23644254530502724L) | (long)(p[4] - 61)) == 0L)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (bDestSet)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadySet, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The enum comes from __n94e3eb4631c0de35e1c1c7c6 called with c.e.ek, the same
                    // table the writer indexes.
                    m.m_DEST = (FRAME_PORT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ek);
                    bDestSet = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // S and T are each a single uint compare covering two characters.
                    if (*(uint*)p == 3997779u)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (bSSet)
                        {
                            throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadySet, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        m.m_S = s.__n895a7a184db74916e849a5ff();
                        bSSet = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)p == 3997780u)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2u;
                            if (bTSet)
                            {
                                throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadySet, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            m.m_T = s.__n895a7a184db74916e849a5ff();
                            bTSet = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            if (p[1] == 'A' && ((*(long*)p - 19422129879580738L) | (long)(p[4] - 61)) == 0L)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5u;
                                if (bBaseSet)
                                {
                                    throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadySet, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                m.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bBaseSet = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                if (p[1] == 'L' && ((*(long*)p - 19422138470236226L) | (*(long*)(p + 4) - 21955361721417808L) | (*(long*)(p + 8) - 18296242856329300L) | (*(long*)(p + 12) - 17170269937664076L)) == 0L)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                                    if (bBlueprintValueSet)
                                    {
                                        throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadySet, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    m.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bBlueprintValueSet = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    if (p[1] == 'N' && ((*(long*)p - 19422065455923273L) | (long)(*(uint*)(p + 4) - 3997784u)) == 0L)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6u;
                                        if (bIndexSet)
                                        {
                                            throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadySet, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        m.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bIndexSet = true;
                                    }
                                    else
                                    {
                                        // The loop ends only at '>' or "/>". Any other position
                                        // that no test matched is passed to
                                        // __n81a45d805e05f83160c284ff, and the tests rerun from
                                        // the new offset.
                                        if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                                        {
                                            break;
                                        }
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only mandatory attribute. The error reports the element's type name, not
            // the attribute name.
            if (!bDestSet)
            {
                throw new XmlScanException(ValreRex.Xml.Helper.Error.MissingMandatoryAttribute, "CAN-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // A '>' here means content follows, so it is consumed and an end tag is expected.
            // Otherwise the loop stopped at "/>", and the result of __nfe493f531edc16447b242354
            // becomes the flag.
            if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // The text is the concatenation of two scanner calls and is read only when an end
                // tag is expected; otherwise Value stays null.
                m.m_Value = s.__n07a82d4871b7af9b64a27f37() + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return m;
        }
    }

    public partial class CAN_FRAME_TRIGGERINGFRAME_PORT_REFS
    {
        /// <summary>
        /// Stays null until the parser meets the first child, so a parsed wrapper with no children
        /// has a null list, not an empty one.
        /// </summary>
        protected List<CAN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF> m_FRAME_PORT_REF;

        public List<CAN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF> FRAME_PORT_REF
        {
            get { return m_FRAME_PORT_REF; }
            set { m_FRAME_PORT_REF = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Example: tag "FRAME-PORT-REFS" (15 characters) gives i0 = 20. The output is the opening
        /// tag plus CRLF, each item, then the closing tag.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int i0 = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)i0);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_FRAME_PORT_REF != null)
            {
                foreach (CAN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF item in m_FRAME_PORT_REF)
                {
                    // Null entries are skipped without error, so they do not survive a
                    // write-and-parse round trip.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "FRAME-PORT-REF", "CAN-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static CAN_FRAME_TRIGGERINGFRAME_PORT_REFS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "FRAME-PORT-REFS", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }

        internal static unsafe CAN_FRAME_TRIGGERINGFRAME_PORT_REFS ParseXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            CAN_FRAME_TRIGGERINGFRAME_PORT_REFS m = new CAN_FRAME_TRIGGERINGFRAME_PORT_REFS();
            // A '>' right after the tag name is consumed. Otherwise the result of
            // __nb20b79d72fb45f4d02c9b038 decides whether children and an end tag follow.
            bScanEndTag = true;
            if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // Increments the depth counter and stores the child tag name at that depth; both
                // are undone after the loop.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FRAME-PORT-REF";
                for (;;)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(16);
                    char* p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                    // Stops at the first position that is not this child's start tag: p[0] must be
                    // '<', p[1] must be 'F', and the packed compares must cover the rest of the 15
                    // characters skipped below. Any other element or a closing tag ends the list.
                    if (p[0] != '<' || p[1] != 'F' || ((*(long*)(p + 1) - 21673852384968774L) | (*(long*)(p + 5) - 22236866760474693L) | (*(long*)(p + 9) - 23081141369307218L) | (long)(*(uint*)(p + 13) - 4587589u)) != 0L)
                    {
                        break;
                    }
                    // Even when the text matches, __nc8d19c0233e2ff22d8e08c18(15u) must return
                    // true, or the list ends here too.
                    if (!s.__nc8d19c0233e2ff22d8e08c18(15u))
                    {
                        break;
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 15u;
                    if (m.m_FRAME_PORT_REF == null)
                    {
                        m.m_FRAME_PORT_REF = new List<CAN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF>();
                    }
                    bool bItemEndTag;
                    m.m_FRAME_PORT_REF.Add(CAN_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF.ParseXml(s, out bItemEndTag));
                    // If the item reports no end tag, there is nothing left to match, so the loop
                    // moves on to the next child.
                    if (!bItemEndTag)
                    {
                        continue;
                    }
                    s.__n25847212264bcb4a2fbc2383(17);
                    p = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                    // The closing-tag test reads 16 characters, p through p+15. A mismatch calls
                    // __ne0e72642323c3b9944a1ee93 with the expected name, and the offset then
                    // advances 16 in either case.
                    if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 21673852384968774L) | (*(long*)(p + 6) - 22236866760474693L) | (*(long*)(p + 10) - 23081141369307218L) | (long)(*(uint*)(p + 14) - 4587589u)) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("FRAME-PORT-REF");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    // A '>' directly after the closing name is consumed. Anything else goes to
                    // __nf4a8642634f5dd9ed1159f35.
                    if (*((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                if (m.m_FRAME_PORT_REF != null)
                {
                    // Releases spare capacity once every child has been added.
                    m.m_FRAME_PORT_REF.TrimExcess();
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With no end tag expected, no children are read and the list stays null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return m;
        }
    }
}

/*
 * Serializes and parses one reference element whose required DEST attribute holds a
 * RUNNABLE_ENTITY__SUBTYPES_ENUM value and whose optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes and text content are kept as strings. ToXml hands the work to an internal writer that
 * emits the start tag, the set attributes, the text and the end tag, then appends a CR LF pair.
 * FromXml wraps a string in a scanner and passes it to nfb, which reads attributes in any order,
 * rejects repeats and a missing DEST, and then collects the element text into Value. Null optional
 * fields are skipped on write and are not assigned when their attributes are absent on read.
 */
using ValreRex.Xml.Dialects.File_TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // TRANSFORMER-HARD-ERROR-EVENTSTART-ON-EVENT-REF
    public partial class TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF : ARRefBase
    {

        // DEST - RUNNABLE-ENTITY-SUBTYPES-ENUM

        protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// DEST is written on output only through the table lookup in the writer below; on read it
        /// is set from the scanner and must be present or parsing throws.
        /// </summary>
        public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        #region Value

        protected string m_Value;

        /// <summary>
        /// Holds the element's text content; null means no text is written, and the parser leaves
        /// it unassigned when the element has no separately scanned body.
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        #endregion

        #region ToXml
        /// <summary>
        /// sType is the type name the caller expects at this position; when it differs from this
        /// element's own name, the writer adds an xsi:type attribute so a reader can tell the
        /// concrete type.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();

            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // Ends each written element with a carriage return and line feed, so consecutive
            // elements land on separate lines.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        #region __n2db1beb22c24b1d2b270bcc3
        internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size figure made of fixed counts, the tag length and eight per character of each
            // non-null optional attribute; for a ten-character tag with all optional attributes
            // null it is 132 + 10 = 142, and a three-character S adds 24.
            int uTextSize = 5 + sTag.Length + 8 + 15 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 46 + 12;
            // The figure is passed to the writer before any character of the element is written.
            sbXml.__n25847212264bcb4a2fbc2383((uint)uTextSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "TRANSFORMER-HARD-ERROR-EVENTSTART-ON-EVENT-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TRANSFORMER-HARD-ERROR-EVENTSTART-ON-EVENT-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only a DEST whose integer value is below one gets text from the lookup table; any
            // other value leaves the attribute as an empty pair of quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.cs[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when its field is not null, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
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
            // The text goes between '>' and the end tag written by the next call; with a null
            // Value the element is written with no content.
            if (m_Value != null)
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        #endregion

        #endregion

        #region FromXml
        /// <summary>
        /// Parses a whole XML string holding one such element; the scanner is disposed when parsing
        /// ends, even on an exception, and the end-tag flag from nfb is discarded.
        /// </summary>
        public static TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();

            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "START-ON-EVENT-REF", false))
            {
                bool bScanEndTag;

                return nfb(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes from the scanner's current position until the start tag ends, then
        /// reads text content when the element has a body; bScanEndTag reports whether that body
        /// was scanned.
        /// </summary>
        internal static unsafe TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF nfb(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF r = new TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF();
            // One flag per attribute, so a second occurrence of the same name throws Att_Dup
            // instead of overwriting the first value.
            bool bHasDest = false, bHasS = false, bHasT = false, bHasBase = false, bHasBlueprintValue = false, bHasIndex = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // The scanner field is set to each attribute's name before that name is tested,
                // and cleared to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // A single-character check comes first as a cheap filter; the wider test subtracts
                // expected constants from multi-character reads and ORs the differences, so the
                // branch is taken only when every part is zero.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E' && (*((long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) - 0x54005300450044 | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=') == 0)
                {
                    // Moves the position past the five characters just matched, so the value is
                    // read from right after them.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bHasDest)
                        throw new XmlScanException(Error.Att_Dup, "DEST", s.__nc56c8504fd170a4b9af90909);
                    r.m_DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.cs);
                    bHasDest = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Single-letter names are matched with one 32-bit read covering two characters,
                // after which the position moves by two.
                if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x3D0053U)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasS)
                        throw new XmlScanException(Error.Att_Dup, "S", s.__nc56c8504fd170a4b9af90909);
                    r.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x3D0054U)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasT)
                        throw new XmlScanException(Error.Att_Dup, "T", s.__nc56c8504fd170a4b9af90909);
                    r.m_T = s.__n895a7a184db74916e849a5ff();
                    bHasT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A' && (*((long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) - 0x45005300410042 | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=') == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bHasBase)
                        throw new XmlScanException(Error.Att_Dup, "BASE", s.__nc56c8504fd170a4b9af90909);
                    r.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bHasBase = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // This name needs four 64-bit reads, all of which must match, and the position
                // then moves by sixteen characters.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L' && (*((long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) - 0x450055004C0042 | *((long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4]) - 0x4E004900520050 | *((long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 8]) - 0x410056002D0054 | *((long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12]) - 0x3D00450055004C) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (bHasBlueprintValue)
                        throw new XmlScanException(Error.Att_Dup, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    r.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bHasBlueprintValue = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N' && (*((long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) - 0x450044004E0049 | (long)(*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - 0x3D0058U)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bHasIndex)
                        throw new XmlScanException(Error.Att_Dup, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    r.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bHasIndex = true;
                    continue;
                }
                // A '>' or a "/>" ends the attribute list; anything else that matched no known
                // name goes to the scanner's own handler and the loop starts again.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>' || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')
                    break;
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute; the optional ones may be absent without error.
            if (!bHasDest)
                throw new XmlScanException(Error.Att_Missing, "TRANSFORMER-HARD-ERROR-EVENTSTART-ON-EVENT-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            // After a plain '>' the element has a body, so the flag stays true; otherwise the
            // scanner's result decides whether a body and end tag follow.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                string sText = s.__n07a82d4871b7af9b64a27f37();
                // Value is the text read first joined with whatever the second call returns; it is
                // set only on this path.
                r.m_Value = sText + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return r;
        }
        #endregion

    }

}

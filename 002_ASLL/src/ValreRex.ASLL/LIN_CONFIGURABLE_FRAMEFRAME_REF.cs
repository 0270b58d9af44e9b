/*
 * Converts two element types to and from XML text: a frame reference with a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text value, and a
 * configurable frame with optional S and T attributes and optional FRAME-REF and MESSAGE-ID
 * children. For output, each public ToXml delegates to an internal method that estimates a size,
 * writes the start tag and attributes, then the content, and closes with sTag. For input, FromXml
 * wraps the string in a scanner and hands it to ibw or ibx, which read by advancing the scanner's
 * shared position field. The frame's ibx calls ibw for its FRAME-REF child and then checks that
 * child's closing tag itself, because ibw only reports through bScanEndTag whether a closing tag
 * is still to come.
 */
using ValreRex.Xml.Dialects.File_LIN_CONFIGURABLE_FRAMEFRAME_REF;
using d.h;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds a DEST enum and a text value; the S, T, BASE, BLUEPRINT-VALUE and INDEX attributes it
    /// writes and reads live in fields not declared in this class.
    /// </summary>
    public class LIN_CONFIGURABLE_FRAMEFRAME_REF : ARRefBase
    {
        /// <summary>
        /// Starts at the enum's zero value and is never left unset by ibw, since a missing DEST
        /// attribute throws there.
        /// </summary>
        protected LIN_FRAME__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the start and end tags; null writes nothing, and ibw leaves it null when
        /// the element is self-closing.
        /// </summary>
        protected string m_Value;

        public LIN_FRAME__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// The CR LF pair after the element puts each reference on its own line; the parent writer
        /// adds the same pair after its own start tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each string attribute adds 8 per character on top of the fixed parts; for example,
            // with tag FRAME-REF (9 chars) and all attributes null the sum is 136, and an S of 4
            // chars raises it to 168.
            int iEstimatedSize = 5 + sTag.Length + 8 + 25 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 31 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iEstimatedSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // sType is the type the caller expects in this slot; xsi:type is added only when that
            // differs from this class's own name, so LIN_CONFIGURABLE_FRAME passing this exact
            // name gets no xsi:type.
            if (sType != "LIN-CONFIGURABLE-FRAMEFRAME-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"LIN-CONFIGURABLE-FRAMEFRAME-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only DEST values 0 to 3 index c.e.pm; any other value leaves the DEST attribute as
            // empty quotes, which is still written because DEST is always present.
            if ((int)m_DEST < 4)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.pm[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Null attributes are left out entirely, and the rest always appear in this fixed
            // order after DEST.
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
            // The same writer call used for attribute values also puts out the element text.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            // The element is closed by passing sTag again, so the start and end names always
            // match.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// The out bool from ibw is discarded, so the closing tag state is not examined at this
        /// level.
        /// </summary>
        public static LIN_CONFIGURABLE_FRAMEFRAME_REF FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FRAME-REF", false))
            {
                return LIN_CONFIGURABLE_FRAMEFRAME_REF.ibw(s, out _);
            }
        }
        /// <summary>
        /// Expects the scanner position just past the element name, as ibx leaves it after matching
        /// '&lt;FRAME-REF', and returns with the closing tag not yet consumed when bScanEndTag is
        /// true.
        /// </summary>
        internal static unsafe LIN_CONFIGURABLE_FRAMEFRAME_REF ibw(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            LIN_CONFIGURABLE_FRAMEFRAME_REF o = new LIN_CONFIGURABLE_FRAMEFRAME_REF();
            // One flag per attribute lets a second occurrence of the same name throw
            // DuplicateAttribute instead of overwriting the first value.
            bool bDestFound = false, bSFound = false, bTFound = false, bBaseFound = false, bBlueprintValueFound = false, bIndexFound = false;
            char* pCur;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // 16 is the length of the longest token tested below, 'BLUEPRINT-VALUE=', so the
                // wide reads further down have that many characters to work with.
                s.__n25847212264bcb4a2fbc2383(16);
                pCur = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                // The scanner field gets the name currently being tested and is set again before
                // each test, then cleared once the attribute loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // A single char check rejects most names cheaply; then four UTF-16 chars are read
                // as one long and the difference is ORed with the fifth char's difference, which
                // is zero only when all five match.
                if (pCur[1] == 'E' && (*(long*)pCur - 0x0054005300450044L | (uint)(pCur[4] - '=')) == 0L) // 'DEST='
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bDestFound)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The scanner call receives c.e.pm and its integer result is cast straight to
                    // the enum, so the same table is used for both reading and writing DEST.
                    o.m_DEST = (LIN_FRAME__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.pm);
                    bDestFound = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // Two UTF-16 chars fit in one uint, so 'S=' is matched with one compare and no
                    // pre-check.
                    if (*(uint*)pCur == 0x003D0053u) // 'S='
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bSFound)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        o.m_S = s.__n895a7a184db74916e849a5ff();
                        bSFound = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)pCur == 0x003D0054u) // 'T='
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bTFound)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            o.m_T = s.__n895a7a184db74916e849a5ff();
                            bTFound = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            if (pCur[1] == 'A' && (*(long*)pCur - 0x0045005300410042L | (uint)(pCur[4] - '=')) == 0L) // 'BASE='
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bBaseFound)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                o.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bBaseFound = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Sixteen chars are compared as four longs, and the ORed
                                // differences are zero only when every char matches.
                                if (pCur[1] == 'L' && (*(long*)pCur - 0x00450055004C0042L | *(long*)(pCur + 4) - 0x004E004900520050L | *(long*)(pCur + 8) - 0x00410056002D0054L | *(long*)(pCur + 12) - 0x003D00450055004CL) == 0L) // 'BLUEPRINT-VALUE='
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (bBlueprintValueFound)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bBlueprintValueFound = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // Six chars are checked as one long plus one uint, and 6 is
                                    // the amount added to the position on a match.
                                    if (pCur[1] == 'N' && (*(long*)pCur - 0x00450044004E0049L | (*(uint*)(pCur + 4) - 0x003D0058u)) == 0L) // 'INDEX='
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (bIndexFound)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        o.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bIndexFound = true;
                                    }
                                    else
                                    {
                                        // The loop ends only at '>' or '/>', leaving the position
                                        // on that character for the end handling below.
                                        if (pCur[0] == '>' || (pCur[0] == '/' && pCur[1] == '>')) break;
                                        // Any other attribute goes to this scanner call and the
                                        // loop repeats, so unknown attributes do not end the
                                        // element.
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // The exception carries the element type name rather than the attribute name DEST.
            if (!bDestFound)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.missingAttribute, "LIN-CONFIGURABLE-FRAMEFRAME-REF", s.__nc56c8504fd170a4b9af90909);
            }
            // After '>', content follows and bScanEndTag stays true; otherwise the tag is '/>' and
            // the scanner call decides the value.
            bScanEndTag = true;
            pCur = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
            if (*pCur == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // The value is built from two scanner reads joined together, and it is read only
                // when the element has content.
                string sLabel = s.__n07a82d4871b7af9b64a27f37();
                o.m_Value = sLabel + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // For a self-closing element no text is read, so m_Value stays null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return o;
        }
    } // class LIN_CONFIGURABLE_FRAMEFRAME_REF

    public partial class LIN_CONFIGURABLE_FRAME : ARObjectBase
    {
        /// <summary>
        /// Optional child; null means no FRAME-REF element is written, and ibx leaves it null when
        /// the element does not appear.
        /// </summary>
        protected LIN_CONFIGURABLE_FRAMEFRAME_REF m_FRAME_REF;
        /// <summary>
        /// Optional child, written and read after FRAME-REF.
        /// </summary>
        protected POSITIVE_INTEGER m_MESSAGE_ID;

        public LIN_CONFIGURABLE_FRAMEFRAME_REF FRAME_REF { get { return m_FRAME_REF; } set { m_FRAME_REF = value; } }
        public POSITIVE_INTEGER MESSAGE_ID { get { return m_MESSAGE_ID; } set { m_MESSAGE_ID = value; } }

        /// <summary>
        /// Follows the same call order as the frame reference's ToXml, ending with a CR LF pair.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Covers only this element's own tag and S and T; for example, tag
            // LIN-CONFIGURABLE-FRAME (22 chars) with both null gives 71, and children add their
            // own estimates when written.
            int iEstimatedSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 22 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iEstimatedSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "LIN-CONFIGURABLE-FRAME")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"LIN-CONFIGURABLE-FRAME\"");
            }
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
            // The start tag ends with a line break, so children begin on fresh lines.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_FRAME_REF != null)
            {
                // Passing the child's own type name keeps the xsi:type attribute out of the
                // FRAME-REF element.
                m_FRAME_REF.ToXml(sbXml, "FRAME-REF", "LIN-CONFIGURABLE-FRAMEFRAME-REF");
            }
            if (m_MESSAGE_ID != null)
            {
                m_MESSAGE_ID.ToXml(sbXml, "MESSAGE-ID", "POSITIVE-INTEGER");
            }
            // Closes after the children, so the element encloses them.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// The scanner is disposed by the using block even when parsing throws.
        /// </summary>
        public static LIN_CONFIGURABLE_FRAME FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "LIN-CONFIGURABLE-FRAME", false))
            {
                return LIN_CONFIGURABLE_FRAME.ibx(s, out _);
            }
        }
        /// <summary>
        /// Reads S and T, then at most one FRAME-REF and then one MESSAGE-ID child, in that order
        /// only; any child missing leaves its field null.
        /// </summary>
        internal static unsafe LIN_CONFIGURABLE_FRAME ibx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            LIN_CONFIGURABLE_FRAME o = new LIN_CONFIGURABLE_FRAME();
            bool bSFound = false, bTFound = false;
            char* pCur;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // 2 chars suffice here because 'S=' and 'T=' are the only tokens tested.
                s.__n25847212264bcb4a2fbc2383(2);
                pCur = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (*(uint*)pCur == 0x003D0053u) // 'S='
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bSFound)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    o.m_S = s.__n895a7a184db74916e849a5ff();
                    bSFound = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*)pCur == 0x003D0054u) // 'T='
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bTFound)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        o.m_T = s.__n895a7a184db74916e849a5ff();
                        bTFound = true;
                    }
                    else
                    {
                        // Unlike ibw, no attribute is required, so leaving the loop never throws.
                        if (pCur[0] == '>' || (pCur[0] == '/' && pCur[1] == '>')) break;
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // As in ibw, '>' means children may follow, while '/>' leaves the result to the
            // scanner call.
            bScanEndTag = true;
            pCur = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
            if (*pCur == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The scanner index is raised and the expected child name stored at that slot
                // while the child is tried, then lowered again afterward.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FRAME-REF";
                s.__n25847212264bcb4a2fbc2383(11);
                pCur = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                // The name must match char by char and the scanner check with 10, the name's
                // length, must also pass, so a longer name that only starts with FRAME-REF is not
                // taken for this child.
                if (pCur[0] == '<' && pCur[1] == 'F' && (*(long*)(pCur + 1) - 0x004D004100520046L | *(long*)(pCur + 5) - 0x00450052002D0045L | (uint)(pCur[9] - 'F')) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10)) // '<FRAME-REF'
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10;
                    // bTagScanned tells this method whether it must now find the closing tag that
                    // ibw left in place.
                    o.m_FRAME_REF = LIN_CONFIGURABLE_FRAMEFRAME_REF.ibw(s, out bool bTagScanned);
                    if (bTagScanned)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        pCur = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        // A mismatch hands the expected name to the scanner call, and the position
                        // is still advanced by 11 for '</FRAME-REF'.
                        if ((*(uint*)pCur - 0x002F003Cu | *(long*)(pCur + 2) - 0x004D004100520046L | *(long*)(pCur + 6) - 0x00450052002D0045L | (uint)(pCur[10] - 'F')) != 0L) // '</FRAME-REF'
                        {
                            s.__ne0e72642323c3b9944a1ee93("FRAME-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        pCur = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        // A '>' right after the name is stepped over directly; anything else goes
                        // to the scanner call.
                        if (*pCur == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Lowering the index here pairs with the raise above, so the slot is reused for
                // MESSAGE-ID.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MESSAGE-ID";
                s.__n25847212264bcb4a2fbc2383(12);
                pCur = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                // Matched and checked the same way as FRAME-REF, with 11 as the name's length.
                if (pCur[0] == '<' && pCur[1] == 'M' && (*(long*)(pCur + 1) - 0x005300530045004DL | *(long*)(pCur + 5) - 0x002D004500470041L | (*(uint*)(pCur + 9) - 0x00440049u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11)) // '<MESSAGE-ID'
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    o.m_MESSAGE_ID = POSITIVE_INTEGER.odk(s, out bool bTagScannedu4);
                    if (bTagScannedu4)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        pCur = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        // Twelve chars are compared: '</' as a uint, then two longs and a final
                        // uint for the name.
                        if ((*(uint*)pCur - 0x002F003Cu | *(long*)(pCur + 2) - 0x005300530045004DL | *(long*)(pCur + 6) - 0x002D004500470041L | (*(uint*)(pCur + 10) - 0x00440049u)) != 0L) // '</MESSAGE-ID'
                        {
                            s.__ne0e72642323c3b9944a1ee93("MESSAGE-ID");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        pCur = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                        if (*pCur == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 1;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // The index returns to the value it had on entry before the trailing scan.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // A self-closing frame has no children, so both child fields stay null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return o;
        }
    } // class LIN_CONFIGURABLE_FRAME
}

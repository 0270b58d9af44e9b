/*
 * Converts an element with a required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes and text content to and from XML. ToXml hands off to an internal method that
 * sizes the output first, then emits the start tag, the attributes in a fixed order, the text and
 * the end tag. FromXml opens a scanner over a string and passes it to gvk, which walks the
 * attributes one at a time, rejects repeats, requires DEST and then reads the element's text into
 * Value. The S, T, BASE, BLUEPRINT-VALUE and INDEX fields are not declared in this class, so they
 * come from ARRefBase.
 */
using ValreRex.Xml.Dialects.File_FlexrayTPECUECUInstanceRef;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class FLEXRAY_TP_ECUECU_INSTANCE_REF : ARRefBase
    {
        /// <summary>
        /// Required when parsing, because gvk throws if no DEST attribute is seen. When writing,
        /// its value selects an entry of c.e.ex only when it is below 1.
        /// </summary>
        protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. When it is null, nothing is written between the tags. gvk fills it from
        /// the text that follows the start tag.
        /// </summary>
        protected string m_Value;

        public ECU_INSTANCE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Writes the element through the internal method and then appends a carriage return and a
        /// line feed after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Does the same work as ToXml but adds no line break after the end tag. The sizing call
        /// comes first, followed by the start tag, the attributes, the text and the end tag, in
        /// that order.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds a fixed count for each attribute name plus eight per character of each present
            // value. Example: sTag "ECU-INSTANCE-REF" (16 chars) with every optional value null
            // gives 5+16+8+12+5+5+8+19+9+30+12 = 129, and an S of length 3 adds 24, giving 153.
            int capacity = 5
                + sTag.Length
                + 8
                + 12
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 30 + 12;

            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when the caller's sType differs from this element's type
            // name. A caller passing exactly "FLEXRAY-TP-ECUECU-INSTANCE-REF" gets a plain start
            // tag.
            if (sType != "FLEXRAY-TP-ECUECU-INSTANCE-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-TP-ECUECU-INSTANCE-REF\"");
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The enum value indexes c.e.ex only when it is below 1. For 1 or higher, nothing is
            // written between the quotes. DEST is always emitted, so it can appear as DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ex[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');

            // Each optional attribute is written only when its field is non-null, in the order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the attribute, with
            // an empty value.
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

            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            // The end tag reuses sTag, so it always matches the start tag.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses one element from a whole string. The scanner is disposed when parsing ends, and
        /// gvk's end-tag flag is discarded.
        /// </summary>
        public static FLEXRAY_TP_ECUECU_INSTANCE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "ECU-INSTANCE-REF", false))
            {
                bool scanEndTag;
                return gvk(reader, out scanEndTag);
            }
        }

        /// <summary>
        /// Loops over attributes until it reaches '&gt;' or '/&gt;' and returns a new instance.
        /// bScanEndTag is true when the start tag ended with '&gt;', or when the reader call made
        /// in the '/&gt;' case returns true. Only in that case is text read into Value.
        /// </summary>
        internal unsafe static FLEXRAY_TP_ECUECU_INSTANCE_REF gvk(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            FLEXRAY_TP_ECUECU_INSTANCE_REF result = new FLEXRAY_TP_ECUECU_INSTANCE_REF();
            // There is one flag per attribute, so a second occurrence throws XMLNODUPLICATE
            // instead of overwriting the first value.
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            char* p;
            while (true)
            {
                reader.__n5e747b5623309ecb8547ce49();
                // The 16 equals the widest span the tests below read from p: four 8-byte reads of
                // four chars each, covering the 16-char BLUEPRINT-VALUE= text.
                reader.__n25847212264bcb4a2fbc2383(16);
                // p is the reader's base address plus its char offset. That offset is what every
                // successful match advances.
                p = (char*)(void*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                // The name under test is stored on the reader before each comparison and cleared
                // after the loop. Each test compares packed chars against constants and ORs the
                // differences, so the result is zero only when every char matches. The single-char
                // check on p[1] rejects most other attributes before the wider reads.
                reader.__n24ab43d3dfc57203cd8291af = "DEST";
                // "DEST="
                if (p[1] == 'E' && (*(long*)p - 23644254530502724L | (long)(uint)(p[4] - '=')) == 0L)
                {
                    // Moves past the five matched chars, so the value read starts right after the
                    // '='.
                    reader.__nfbf985a0b409cfd823ca7453 += 5;
                    if (hasDest)
                    {
                        throw new XmlScanException(Error.XMLNODUPLICATE, "DEST", reader.__nc56c8504fd170a4b9af90909);
                    }
                    // The text is resolved against c.e.ex and cast to the enum. A repeated DEST
                    // has already been rejected above.
                    result.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)reader.__n94e3eb4631c0de35e1c1c7c6(c.e.ex);
                    hasDest = true;
                }
                else
                {
                    reader.__n24ab43d3dfc57203cd8291af = "S";
                    // "S="
                    if (*(uint*)p == 3997779u)
                    {
                        // The two-char text is compared as one 32-bit word, so two chars are
                        // skipped.
                        reader.__nfbf985a0b409cfd823ca7453 += 2;
                        if (hasS)
                        {
                            throw new XmlScanException(Error.XMLNODUPLICATE, "S", reader.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_S = reader.__n895a7a184db74916e849a5ff();
                        hasS = true;
                    }
                    else
                    {
                        reader.__n24ab43d3dfc57203cd8291af = "T";
                        // "T="
                        if (*(uint*)p == 3997780u)
                        {
                            reader.__nfbf985a0b409cfd823ca7453 += 2;
                            if (hasT)
                            {
                                throw new XmlScanException(Error.XMLNODUPLICATE, "T", reader.__nc56c8504fd170a4b9af90909);
                            }
                            result.m_T = reader.__n895a7a184db74916e849a5ff();
                            hasT = true;
                        }
                        else
                        {
                            reader.__n24ab43d3dfc57203cd8291af = "BASE";
                            // "BASE="
                            if (p[1] == 'A' && (*(long*)p - 19422129879580738L | (long)(uint)(p[4] - '=')) == 0L)
                            {
                                reader.__nfbf985a0b409cfd823ca7453 += 5;
                                if (hasBase)
                                {
                                    throw new XmlScanException(Error.XMLNODUPLICATE, "BASE", reader.__nc56c8504fd170a4b9af90909);
                                }
                                result.m_BASE = reader.__n895a7a184db74916e849a5ff();
                                hasBase = true;
                            }
                            else
                            {
                                reader.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // "BLUEPRINT-VALUE="
                                if (p[1] == 'L'
                                    && (*(long*)p - 19422138470236226L
                                        | *(long*)(p + 4) - 21955361721417808L
                                        | *(long*)(p + 8) - 18296242856329300L
                                        | *(long*)(p + 12) - 17170269937664076L) == 0L)
                                {
                                    // The four 8-byte comparisons together cover exactly these
                                    // sixteen chars.
                                    reader.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (hasBlueprintValue)
                                    {
                                        throw new XmlScanException(Error.XMLNODUPLICATE, "BLUEPRINT-VALUE", reader.__nc56c8504fd170a4b9af90909);
                                    }
                                    result.m_BLUEPRINT_VALUE = reader.__n895a7a184db74916e849a5ff();
                                    hasBlueprintValue = true;
                                }
                                else
                                {
                                    reader.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // "INDEX="
                                    if (p[1] == 'N' && (*(long*)p - 19422065455923273L | (long)(ulong)(*(uint*)(p + 4) - 3997784u)) == 0L)
                                    {
                                        // This test combines an 8-byte read of the first four
                                        // chars with a 4-byte read of the last two, so six chars
                                        // are skipped.
                                        reader.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (hasIndex)
                                        {
                                            throw new XmlScanException(Error.XMLNODUPLICATE, "INDEX", reader.__nc56c8504fd170a4b9af90909);
                                        }
                                        result.m_INDEX = reader.__n895a7a184db74916e849a5ff();
                                        hasIndex = true;
                                    }
                                    else if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                                    {
                                        // The loop stops at '>' or '/>' without moving past it.
                                        // The code after the loop decides how to consume it.
                                        break;
                                    }
                                    else
                                    {
                                        // Input that matches none of the tests is passed to
                                        // __n81a45d805e05f83160c284ff before the next pass.
                                        reader.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            reader.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute. When it is absent, the error names the element
            // type: for example, an element carrying only S="a" fails here even though S parsed.
            if (!hasDest)
            {
                throw new XmlScanException(Error.XMLMISSTAG, "FLEXRAY-TP-ECUECU-INSTANCE-REF", reader.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            p = (char*)(void*)reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
            // A '>' is consumed here, and text content follows it. For '/>', the reader call
            // decides bScanEndTag instead.
            if (*p == '>')
            {
                reader.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = reader.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // Value joins the results of two reader calls. When bScanEndTag is false, Value
                // stays null.
                string text = reader.__n07a82d4871b7af9b64a27f37();
                result.m_Value = text + reader.__n2b556f842dd784d15915e97c();
                reader.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Both branches end with the same reader call.
                reader.__n5e747b5623309ecb8547ce49();
            }

            return result;
        }
    }
}

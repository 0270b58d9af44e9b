/*
 * Serializes a record with two optional string attributes, S and T, and three optional child
 * elements to XML text, and parses it back from XML. ToXml writes the start tag and its
 * attributes, then each non-null child in a fixed order, then closes the tag. FromXml opens a
 * scanner over the string and hands it to ParseXml. ParseXml reads attributes in a loop, then
 * tries each child once in the same order the writer uses, and delegates each child's body to that
 * child type's own ParseXml on the shared scanner.
 */
using ValreRex.Xml.Dialects.File_BASELINE;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    ///<summary>BASELINE ::= SEQUENCE
    /// {
    ///#??# S           GeneralString,
    ///#??#
    ///#??# T           GeneralString,
    ///#??#
    ///#??# -- Revision information of the standards used to generate this ASAM ODX
    ///#??# -- Standard_revisions can be sorted by their definition or the order of
    ///#??# -- appearance!
    ///#??# STANDARD_REVISIONS    BASELINE_STANDARD_REVISIONS OPTIONAL,
    ///#??#
    ///#??# -- Revision information of the custom documents (reference documents)
    ///#??# -- referenced from this ASAM ODX file. Custom_specification_refs can
    ///#??# -- be sorted by their definition or the order of appearance!
    ///#??# CUSTOM_SPECIFICATION_REFS BASELINE_CUSTOM_SPECIFICATION_REFS OPTIONAL,
    ///#??#
    ///#??# -- Revision information of the custom documents (reference documents)
    ///#??# -- containing the definition of Datagram-Consistency rules referenced from
    ///#??# -- this ASAM ODX file. Sorted by their definition or the order of appearance!
    ///#??# CUSTOM_SDG_DEF_REFS    BASELINE_CUSTOM_SDG_DEF_REFS OPTIONAL
    ///#??#}</summary>
    public partial class BASELINE : ARObjectBase
    {
        protected BASELINESTANDARD_REVISIONS m_STANDARD_REVISIONS;
        protected BASELINECUSTOM_SPECIFICATION_REFS m_CUSTOM_SPECIFICATION_REFS;
        protected BASELINECUSTOM_SDG_DEF_REFS m_CUSTOM_SDG_DEF_REFS;

        public BASELINESTANDARD_REVISIONS STANDARD_REVISIONS { get { return m_STANDARD_REVISIONS; } set { m_STANDARD_REVISIONS = value; } }
        public BASELINECUSTOM_SPECIFICATION_REFS CUSTOM_SPECIFICATION_REFS { get { return m_CUSTOM_SPECIFICATION_REFS; } set { m_CUSTOM_SPECIFICATION_REFS = value; } }
        public BASELINECUSTOM_SDG_DEF_REFS CUSTOM_SDG_DEF_REFS { get { return m_CUSTOM_SDG_DEF_REFS; } set { m_CUSTOM_SDG_DEF_REFS = value; } }

        /// <summary>
        /// Public entry for writing: after the leading call it writes the whole element through the
        /// internal writer and then ends the output with a carriage return and line feed.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the S and T attributes if set, then the children, then the end
        /// call for sTag. ToXml and callers that need the element without the trailing line break
        /// share this method.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size figure handed to the writer before any text: fixed amounts plus the tag length
            // plus eight per attribute character. For tag "BASELINE" (8), S = "ab" and T null, a =
            // 5+8+5+16+5+0+8+12 = 59.
            int a = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)a);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // Whenever the caller's expected type name is not BASELINE, the element's own type is
            // written as an xsi:type attribute.
            if (sType != "BASELINE")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BASELINE\"");
            }
            // A null attribute is left out entirely, while an empty string still writes the
            // attribute with an empty value.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                // Attribute values go through a different writer call than the literal markup
                // around them.
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // Children are written in the fixed order that ParseXml checks for them, and null
            // children are skipped. Keep these three lines in step with the parser, which looks
            // for each child only once and in this sequence.
            if (m_STANDARD_REVISIONS != null) { m_STANDARD_REVISIONS.ToXml(sbXml, "STANDARD-REVISIONS"); }
            if (m_CUSTOM_SPECIFICATION_REFS != null) { m_CUSTOM_SPECIFICATION_REFS.ToXml(sbXml, "CUSTOM-SPECIFICATION-REFS"); }
            if (m_CUSTOM_SDG_DEF_REFS != null) { m_CUSTOM_SDG_DEF_REFS.ToXml(sbXml, "CUSTOM-SDG-DEF-REFS"); }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string whose element is expected to be BASELINE. The using block
        /// disposes the scanner when parsing returns or throws, and the flag from ParseXml is not
        /// needed here.
        /// </summary>
        public static BASELINE FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner a = new global::Native.XmlStreamScanner(sXml, "BASELINE", false))
            {
                bool __;
                return ParseXml(a, out __);
            }
        }

        /// <summary>
        /// Works directly on the scanner's character buffer: the position field counts characters,
        /// so every byte address is the position times two. The out flag reports whether the
        /// element had a body, in which case its end tag was left for the caller to match.
        /// </summary>
        internal static unsafe BASELINE ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Starts with every field null, so anything absent from the XML stays null and ToXml
            // later omits it.
            BASELINE a = new BASELINE();

            // b and c record whether S and T have already been read, so a repeated attribute
            // throws AttrDup instead of silently replacing the first value.
            bool b = false;
            bool c = false;

            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Called with two, the width of the two-character comparison that follows.
                s.__n25847212264bcb4a2fbc2383(2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Reads two characters at once as a uint and compares them with a constant. On a
                // match the position moves past those two characters before the value is read.
                if (*((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2ul))) == 3997779)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (b)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrDup, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    a.m_S = s.__n895a7a184db74916e849a5ff();
                    b = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2ul))) == 3997780)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (c)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttrDup, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    a.m_T = s.__n895a7a184db74916e849a5ff();
                    c = true;
                    continue;
                }

                // The attribute loop ends only at the ">" of an open tag or the "/>" of an empty
                // one. Otherwise the call below runs and the loop starts over.
                if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>' || (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '/' && ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == '>'))
                {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            // Cleared once attribute scanning is over. The same field was set to "S" or "T" before
            // each attribute test.
            s.__n24ab43d3dfc57203cd8291af = null;

            // A plain ">" means a body follows, so the position moves past it and children are
            // scanned. Otherwise the scanner call decides the flag.
            bScanEndTag = true;
            if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            // Children are optional and tried in a fixed order. Each attempt raises the level
            // counter, stores the expected name in the array slot at that level, and lowers the
            // counter afterward, so all three use the same slot.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "STANDARD-REVISIONS";
                s.__n25847212264bcb4a2fbc2383(20);
                // Each packed read minus its constant is zero only on an exact match, so OR-ing
                // the differences tests all parts with one comparison to zero. The
                // single-character checks at offsets 0 and 9 reject most other tags before the
                // wider reads. The count passed to the final call equals the characters compared.
                if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' && ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 9] == '-'
                    && (
                        *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 21955327361810515
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 19140650607902788
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 24207144355233837
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 22236836698193993
                        | *((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 5439566) == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(19))
                {
                    // 19 is the opening angle bracket plus the 18 characters of
                    // STANDARD-REVISIONS.
                    s.__nfbf985a0b409cfd823ca7453 += 19;
                    bool bRem;
                    // The child parser continues from the shared scanner position and reports
                    // through bRem whether its end tag still has to be consumed here.
                    a.m_STANDARD_REVISIONS = BASELINESTANDARD_REVISIONS.ParseXml(s, out bRem);
                    if (bRem)
                    {
                        s.__n25847212264bcb4a2fbc2383(21);
                        // Checks a 20-character window, "</" plus the 18-character name. If the
                        // characters differ, the expected name is passed to the scanner call
                        // below.
                        if ((
                        *((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 21955327361810515
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 19140650607902788
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 24207144355233837
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 22236836698193993
                        | *((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 5439566) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("STANDARD-REVISIONS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 20;
                        // After the matched name, a ">" is stepped over directly, and anything
                        // else goes to the scanner call.
                        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Lowers the level back before the shared call, so the next child attempt stores
                // its name in the same slot.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CUSTOM-SPECIFICATION-REFS";
                s.__n25847212264bcb4a2fbc2383(27);
                // Same packed-compare test for the 25-character name: 26 characters including the
                // angle bracket, with the last character compared on its own. The call with 27
                // precedes the reads, one more than the characters compared.
                if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' && ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 9] == 'P'
                    && (
                        *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23644254531551299
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 23362616345559119
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 20547961067208784
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 18296161253785670
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 21955387490631764
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 21) * 2))) - 19703544727863341
                        | (uint)*((char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 25) * 2))) - 83) == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(26))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 26;
                    bool bRem2;
                    // Runs only when the test matched. Otherwise the field stays null and scanning
                    // moves on to the next optional child.
                    a.m_CUSTOM_SPECIFICATION_REFS = BASELINECUSTOM_SPECIFICATION_REFS.ParseXml(s, out bRem2);
                    if (bRem2)
                    {
                        s.__n25847212264bcb4a2fbc2383(28);
                        if ((
                        *((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23644254531551299
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 23362616345559119
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 20547961067208784
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 18296161253785670
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 21955387490631764
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 22) * 2))) - 19703544727863341
                        | (uint)*((char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 26) * 2))) - 83) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CUSTOM-SPECIFICATION-REFS");
                        }
                        // 27 is "</" plus the 25-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 27;
                        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CUSTOM-SDG-DEF-REFS";
                s.__n25847212264bcb4a2fbc2383(21);
                // Same test for the 19-character CUSTOM-SDG-DEF-REFS, which gives 20 characters
                // with the angle bracket, matching the 20 passed below and the advance after it.
                if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' && ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 9] == 'D'
                    && (
                        *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23644254531551299
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 23362616345559119
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 19140491694506052
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 23081141368389701
                        | *((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 4587589
                        | (uint)*((char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 19) * 2))) - 83) == 0
                    && s.__nc8d19c0233e2ff22d8e08c18(20))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    bool bRem3;
                    a.m_CUSTOM_SDG_DEF_REFS = BASELINECUSTOM_SDG_DEF_REFS.ParseXml(s, out bRem3);
                    if (bRem3)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        if ((
                        *((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 * 2ul))) - 3080252
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23644254531551299
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 23362616345559119
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 19140491694506052
                        | *((long*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 23081141368389701
                        | *((uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 4587589
                        | (uint)*((char*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + ((s.__nfbf985a0b409cfd823ca7453 + 20) * 2))) - 83) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CUSTOM-SDG-DEF-REFS");
                        }
                        // 21 is "</" plus the 19-character name, and the matching check above uses
                        // 22, one more.
                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Restores the level to its value on entry before the final call. The caller then
                // reads this element's own end tag, since the flag returned stays true.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // No body: only the shared scanner call runs, all children stay null, and the flag
                // set above goes back to the caller.
                s.__n5e747b5623309ecb8547ce49();
            }
            return a;
        }
    }
}

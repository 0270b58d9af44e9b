/*
 * Two XML serializers for parts of a diagnostic function inhibit source. One class holds a list of
 * SHORT-NAME-FRAGMENT children and the other holds an EVENT-GROUP-REF element with a required DEST
 * attribute, several optional attributes and a text value. Each public ToXml and FromXml runs
 * LicenseCheck.Verify and then hands off to an internal Core method, so parents can nest the Core
 * methods on one shared writer or scanner. The readers work on a character buffer and compare tag
 * and attribute names by XOR-ing 64-bit, 32-bit and 16-bit reads against constants; a name matches
 * only when every XOR term is zero. The readers also keep sbXml.Index and sbXml.Level consistent
 * for the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region Classes

    public partial class DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the reader sees a first child or a caller assigns it, so an element
        /// with no fragments reads back as a null list, not an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// array:DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE--SHORT-NAMES.DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE.SHORT-NAME-FRAGMENTS.SHORT-NAME-FRAGMENT
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        #region Serializer

        /// <summary>
        /// Writes the element through ToXmlCore and then ends the line with CRLF; nested callers
        /// use ToXmlCore directly.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LicenseCheck.Verify();
            ToXmlCore(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            // Passes a size before writing, worked out as five plus the tag length, which covers
            // the angle brackets, the slash and the CRLF around the tag name.
            sbXml.TryChangeSwitchSize((uint)(5 + sTag.Length));
            sbXml.Write('<'); sbXml.Write(sTag); sbXml.Write('>', '\r', '\n');
            // A null list still produces the open and end tags, so the output is an empty
            // container element.
            if (m_SHORT_NAME_FRAGMENT != null){
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped rather than written, so a round trip
                    // drops them.
                    if (o != null)
                    {
                        // The child gets the same string as tag and type, so under the child's own
                        // type check no xsi:type attribute is expected.
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// To create an instance of DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS from an XML element string.
        /// </summary>
        /// <param name="sXml">
        /// The XML element string which content is converted to an instance of DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS.
        /// <para>
        /// The XML element string is to be:
        /// &lt;SHORT-NAME-FRAGMENTS&gt;
        ///   &lt;SHORT-NAME-FRAGMENT&gt;.. X 0 to n : SHORT-NAME-FRAGMENT XML element(s).. &lt;/SHORT-NAME-FRAGMENT&gt;
        /// &lt;/SHORT-NAME-FRAGMENTS&gt;
        /// </para>
        /// </param>
        /// <returns>
        /// The created instance of DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS.
        /// </returns>
        /// <exception cref="XmlScanException"/>
        public static DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            LicenseCheck.Verify();
            // The scanner is disposed by the using block even when FromXmlCore throws
            // XmlScanException.
            using (global::Native.XmlStreamScanner sbXml = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlCore(sbXml, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects sbXml.Index to sit just after the element name, where '&gt;' or the end of the
        /// start tag follows. bScanEndTag tells the caller whether a body was read and a closing
        /// tag still has to be matched.
        /// </summary>
        internal unsafe static DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS FromXmlCore(XmlScanner sbXml, out bool bScanEndTag)
        {
            DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS oResult = new DIAGNOSTIC_FUNCTION_INHIBIT_SOURCESHORT_NAME_FRAGMENTS();

            bScanEndTag = true;

            // Index counts characters; asSourceTag is indexed at twice the character index, and
            // the pointer reads use twice the index as a byte offset. When the next character is
            // not a plain '>', ScanGreaterThan decides whether a body follows; on false the child
            // loop is skipped and the result keeps a null list.
            if (sbXml.asSourceTag[sbXml.Index << 1] == AsciiLetter.GreaterThan) sbXml.Index++;
            else bScanEndTag = sbXml.ScanGreaterThan();

            if (bScanEndTag)
            {
                // Level and the tag stored for it must be undone by the Level-- after the loop. An
                // exception thrown inside leaves them raised.
                sbXml.Level++;
                sbXml.sLevelTags[sbXml.Level] = "SHORT-NAME-FRAGMENT";

                while(true)
                {   // Read SHORT-NAME-FRAGMENT(s).

                    sbXml.SkipWhiteSpacesAndOrComment();

                    // The 21-character preview covers '<', the 19-character child name and one
                    // more character, which IsEndOfName(20) checks. This keeps names such as a
                    // longer tag that starts with the same letters from matching.
                    sbXml.TryPreview(21);    // to look ahead 21 chars
                    // A cheap two-character check comes first; the wide XOR comparison runs only
                    // when it passes. Any mismatch ends the child loop, so the first non-child
                    // content, usually the parent's closing tag, stops the reading.
                    if (sbXml.asSourceTag[(sbXml.Index + 0) << 1] != AsciiLetter.LessThan
                     || sbXml.asSourceTag[(sbXml.Index + 1) << 1] != AsciiLetter.S
                     || (*(long*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 1) * 2)) ^ 23081287397408851L   // SHOR
                       | *(long*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 5) * 2)) ^ 18296208496590932L   // T-NA
                       | *(long*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 9) * 2)) ^ 19703441647796301L   // ME-F
                       | *(long*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 13) * 2)) ^ 21673878153658450L  // RAGM
                       | *(uint*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 17) * 2)) ^ 5111877u            // EN
                       | *(char*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 19) * 2)) ^ 84                  // T
                       ) != 0
                     || !sbXml.IsEndOfName(20)
                    ) break;

                    // Moves past '<' plus the 19 characters of the child name, leaving Index where
                    // the child's FromXmlCore expects it.
                    sbXml.Index += 20;

                    if (oResult.m_SHORT_NAME_FRAGMENT == null) oResult.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                    bool bScanFragmentEndTag;
                    var newElement = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlCore(sbXml, out bScanFragmentEndTag);

                    oResult.m_SHORT_NAME_FRAGMENT.Add(newElement);

                    // When the child had a body, its closing tag must be matched here; a child
                    // without one has nothing more to read.
                    if (bScanFragmentEndTag)
                    {
                        // Looks ahead 22 characters: the two-character '</' prefix, the
                        // 19-character name and the closing '>'.
                        sbXml.TryPreview(22);    // to look ahead 22 chars
                        if ((*(uint*)((0 + (long)sbXml.sSourceTag) + (sbXml.Index * 2)) ^ 3080252u
                          | *(long*)(long*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 2) * 2)) ^ 23081287397408851L
                          | *(long*)(long*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 6) * 2)) ^ 18296208496590932L
                          | *(long*)(long*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 10) * 2)) ^ 19703441647796301L
                          | *(long*)(long*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 14) * 2)) ^ 21673878153658450L
                          | *(uint*)(uint*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 18) * 2)) ^ 5111877u
                          | *(char*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 20) * 2)) ^ 84
                          ) != 0)
                        {
                            // When the fast comparison fails, ScanEndTag is called with the
                            // expected child name to handle the closing tag.
                            sbXml.ScanEndTag("SHORT-NAME-FRAGMENT");
                        }

                        // 21 equals the two-character '</' prefix plus the 19-character name, so
                        // Index lands on the position where '>' must follow.
                        sbXml.Index += 21;

                        if (sbXml.asSourceTag[sbXml.Index << 1] == AsciiLetter.GreaterThan) sbXml.Index++;
                        else sbXml.ThrowGreaterThanMissing();
                    }
                }

                // TrimExcess shrinks the list's capacity to its count once no more children will
                // be added.
                if (oResult.m_SHORT_NAME_FRAGMENT != null) oResult.m_SHORT_NAME_FRAGMENT.TrimExcess();

                sbXml.Level--;

                // Leading whitespace and comments are skipped on both paths, so the caller always
                // resumes at significant content.
                sbXml.SkipWhiteSpacesAndOrComment();
            }
            else sbXml.SkipWhiteSpacesAndOrComment();

            return oResult;
        }
        #endregion Serializer
    }
    public partial class DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Required when reading; FromXmlCore throws a Missing error if DEST is absent.
        /// </summary>
        protected DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// The element's text content; null when the element has no body.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// attribute:DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE--EVENT-GROUPS.DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE.EVENT-GROUP-REF@DEST
        /// </summary>
        public DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }


        /// <summary>
        /// array:DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE--EVENT-GROUPS.DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE.EVENT-GROUP-REF
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #region Serializer

        /// <summary>
        /// Overrides the base serializer: writes the element through ToXmlCore and ends the line
        /// with CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseCheck.Verify();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Passes a size made of fixed parts for the tag, the type and attribute markup, plus
            // eight per character of each optional attribute that is set.
            sbXml.TryChangeSwitchSize((uint)(5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 49 + 12));
            sbXml.Write('<'); sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // own type name, so a field declared with this exact type omits it.
            if (sType != "DIAGNOSTIC-FUNCTION-INHIBIT-SOURCEEVENT-GROUP-REF")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-FUNCTION-INHIBIT-SOURCEEVENT-GROUP-REF\"");
            }

            // DEST is written on every call, so the output always carries the attribute the reader
            // requires.
            sbXml.Write(" DEST=\"");
            if (m_DEST < (DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP__SUBTYPES_ENUM)1) sbXml.WriteName(EnumStrings.DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Write('\"');
            // Each optional attribute is written only when non-null and with its value encoded, so
            // absent attributes read back as null.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEncoded(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEncoded(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEncoded(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEncoded(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // A null Value yields an element with no text, which reads back as null Value.
            if (m_Value != null) sbXml.WriteEncoded(m_Value);

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// To create an instance of DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_GROUP_REF from an XML element string.
        /// </summary>
        /// <param name="sXml">
        /// The XML element string which content is converted to an instance of DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_GROUP_REF.
        /// <para>
        /// The XML element string is to be:
        /// &lt;EVENT-GROUP-REF DEST="DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP" S="DIAGNOSTIC-EXTENSIONABLE-STRING{0,64}" T="DIAGNOSTIC-FIM-ALIAS-EVENT-GROUPREF-TYPE" BASE="ARPackage-TREF" BLUEPRINT-VALUE="DIAGNOSTIC-EXTENSIONABLE-STRING{0,64}" INDEX="Rational" xsi:type="DIAGNOSTIC-FUNCTION-INHIBIT-SOURCEEVENT-GROUP-REF"&gt;
        ///    #PCDATA
        /// &lt;/EVENT-GROUP-REF&gt;
        /// </para>
        /// </param>
        /// <returns>
        /// The created instance of DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_GROUP_REF.
        /// </returns>
        /// <exception cref="XmlScanException"/>
        public static DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_GROUP_REF FromXml(string sXml)
        {
            LicenseCheck.Verify();
            using (global::Native.XmlStreamScanner sbXml = new global::Native.XmlStreamScanner(sXml, "EVENT-GROUP-REF", false))
            {
                bool bScanEndTag;
                return FromXmlCore(sbXml, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes in any order until the start tag ends, then reads the text body.
        /// Expects Index just after the element name.
        /// </summary>
        internal unsafe static DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_GROUP_REF FromXmlCore(XmlScanner sbXml, out bool bScanEndTag)
        {
            DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_GROUP_REF oResult = new DIAGNOSTIC_FUNCTION_INHIBIT_SOURCEEVENT_GROUP_REF();

            // One flag per attribute, so a second occurrence of the same attribute throws a
            // Duplicate error instead of overwriting the first value.
            bool bScan_DEST = false;
            bool bScan_S = false;
            bool bScan_T = false;
            bool bScan_BASE = false;
            bool bScan_BLUEPRINT_VALUE = false;
            bool bScan_INDEX = false;

            while (true)
            {
                sbXml.SkipWhiteSpacesAndOrComment();

                // Sixteen characters are enough for the longest name tested here, the 15-character
                // BLUEPRINT-VALUE plus its '='.
                sbXml.TryPreview(16);      // to look ahead 16 chars
                // sAttributeName is set to each candidate name before its test, so it names the
                // attribute being tried when a read is made.
                sbXml.sAttributeName = "DEST";
                 
                // A single-character check at offset 1 filters out most non-matches before the
                // 64-bit and 16-bit XOR comparison of the name and its '='.
                if (sbXml.asSourceTag[(sbXml.Index + 1) << 1] == AsciiLetter.E
                 && ((*(long*)((0 + (long)sbXml.sSourceTag) + (sbXml.Index * 2))
                     ^ 23644254530502724L
                     | (uint)(*(char*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 4) * 2))
                              ^ 61)
                     )
                    ) == 0
                    )
                {   // DEST::REQUIRED
                    // DEST = "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP"
                    sbXml.Index += 5;


                    if (bScan_DEST) throw new XmlScanException(Xml.Helper.Error.Duplicate, "DEST", sbXml.Position);
                    // The value is mapped through the same EnumStrings table that the writer uses.
                    oResult.m_DEST = (DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP__SUBTYPES_ENUM)sbXml.EnumerationIn(
                        EnumStrings.DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP__SUBTYPES_ENUM);
                    bScan_DEST = true;
                    continue;
                }

                sbXml.sAttributeName = "S";

                // A one-letter attribute plus '=' fits in a single 32-bit read, so one equality
                // test matches it.
                if (*(uint*)((0 + (long)sbXml.sSourceTag) + (sbXml.Index * 2)) == 3997779u   // S=
                    )
                {   // S::IMPLIED
                    // S
                    sbXml.Index += 2;


                    if (bScan_S) throw new XmlScanException(Xml.Helper.Error.Duplicate, "S", sbXml.Position);
                    oResult.m_S = sbXml.DIAGNOSTICEXTENSIONABLESTRING064In();
                    bScan_S = true;
                    continue;
                }

                sbXml.sAttributeName = "T";

                if (*(uint*)((0 + (long)sbXml.sSourceTag) + (sbXml.Index * 2)) == 3997780u   // T=
                    )
                {   // T::IMPLIED
                    // T
                    sbXml.Index += 2;


                    if (bScan_T) throw new XmlScanException(Xml.Helper.Error.Duplicate, "T", sbXml.Position);
                    oResult.m_T = sbXml.DIAGNOSTICEXTENSIONABLESTRING064In();
                    bScan_T = true;
                    continue;
                }

                sbXml.sAttributeName = "BASE";

                if (sbXml.asSourceTag[(sbXml.Index + 1) << 1] == AsciiLetter.A
                 && ((*(long*)((0 + (long)sbXml.sSourceTag) + (sbXml.Index * 2))
                     ^ 19422129879580738L
                     | (uint)(*(char*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 4) * 2))
                              ^ 61)
                     )
                    ) == 0
                    )
                {   // BASE::IMPLIED
                    // BASE = "ARPackage-TREF"
                    sbXml.Index += 5;


                    if (bScan_BASE) throw new XmlScanException(Xml.Helper.Error.Duplicate, "BASE", sbXml.Position);
                    oResult.m_BASE = sbXml.DIAGNOSTICEXTENSIONABLESTRING064In();
                    bScan_BASE = true;
                    continue;
                }

                sbXml.sAttributeName = "BLUEPRINT-VALUE";

                if (sbXml.asSourceTag[(sbXml.Index + 1) << 1] == AsciiLetter.L
                 && ((*(long*)((0 + (long)sbXml.sSourceTag) + (sbXml.Index * 2))
                     ^ 19422138470236226L
                     | *(long*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 4) * 2))
                     ^ 21955361721417808L
                     | *(long*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 8) * 2))
                     ^ 18296242856329300L
                     | *(long*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 12) * 2))
                     ^ 17170269937664076L
                     )
                    ) == 0
                    )
                {   // BLUEPRINT-VALUE::IMPLIED
                    // BLUEPRINT-VALUE
                    sbXml.Index += 16;


                    if (bScan_BLUEPRINT_VALUE) throw new XmlScanException(Xml.Helper.Error.Duplicate, "BLUEPRINT-VALUE", sbXml.Position);
                    oResult.m_BLUEPRINT_VALUE = sbXml.DIAGNOSTICEXTENSIONABLESTRING064In();
                    bScan_BLUEPRINT_VALUE = true;
                    continue;
                }

                sbXml.sAttributeName = "INDEX";

                if (sbXml.asSourceTag[(sbXml.Index + 1) << 1] == AsciiLetter.N
                 && ((*(long*)((0 + (long)sbXml.sSourceTag) + (sbXml.Index * 2))
                     ^ 19422065455923273L
                     | (uint)(*(uint*)((0 + (long)sbXml.sSourceTag) + ((sbXml.Index + 4) * 2))
                              ^ 3997784u)
                     )
                    ) == 0
                    )
                {   // INDEX::IMPLIED
                    // INDEX
                    sbXml.Index += 6;


                    if (bScan_INDEX) throw new XmlScanException(Xml.Helper.Error.Duplicate, "INDEX", sbXml.Position);
                    oResult.m_INDEX = sbXml.DIAGNOSTICEXTENSIONABLESTRING064In();
                    bScan_INDEX = true;
                    continue;
                }

                // Because && binds tighter than ||, this is true for '>' or for the pair '/>',
                // which ends the attribute loop.
                if (sbXml.asSourceTag[(sbXml.Index + 0) << 1] == AsciiLetter.GreaterThan
                 || sbXml.asSourceTag[(sbXml.Index + 0) << 1] == AsciiLetter.Stroke
                 && sbXml.asSourceTag[(sbXml.Index + 1) << 1] == AsciiLetter.GreaterThan
                    ) break;

                // Any attribute not matched above is passed to ScanAttributeValue and the loop
                // continues, so unknown attributes do not stop the parsing.
                sbXml.ScanAttributeValue();
            }

            // Cleared after the loop, so the name of the last attribute tried is no longer held
            // once the attributes are read.
            sbXml.sAttributeName = null;

            if (!bScan_DEST) throw new XmlScanException(Xml.Helper.Error.Missing, "DIAGNOSTIC-FUNCTION-INHIBIT-SOURCEEVENT-GROUP-REF", sbXml.Position);

            bScanEndTag = true;
            // A plain '>' means a body follows; otherwise ScanGreaterThanStroke decides, and on
            // false Value stays null.
            if (sbXml.asSourceTag[sbXml.Index << 1] == AsciiLetter.GreaterThan) sbXml.Index++;
            else bScanEndTag = sbXml.ScanGreaterThanStroke();

            if (bScanEndTag)
            {
                string sStr = sbXml.ScanSTag();
                // The text is built from ScanSTag's result followed by ScanPCDATA's result.
                oResult.m_Value = sStr + sbXml.ScanPCDATA();

                sbXml.SkipWhiteSpacesAndOrComment();
            }
            else sbXml.SkipWhiteSpacesAndOrComment();

            // The closing tag is not read here; when bScanEndTag is true, the caller must match
            // it.
            return oResult;
        }
        #endregion Serializer
    }

    #endregion Classes
}

/*
 * Serializes and parses an end-to-end protection variable prototype element and its RECEIVER-IREFS
 * container to and from XML text. The ToXml methods write a start tag, any S and T attributes, the
 * present children in a fixed order and an end tag. The __FromXml methods scan a shared
 * XmlStreamScanner (aliased as declarations) by its position p, depth d and tag stack, matching
 * child start tags against packed character constants through unsafe pointer reads. The outer
 * parser hands the scanner to the container's parser, which in turn hands it to each list item's
 * parser, so all of them advance one shared position.
 */
using declarations = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_PROTECTION_VARIABLE_PROTOTYPERECEIVER_IREFS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Wrapper for the repeated RECEIVER-IREF children; the outer element's parser creates it only
    /// when its start tag is found.
    /// </summary>
    public class END_TO_END_PROTECTION_VARIABLE_PROTOTYPERECEIVER_IREFS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so a container with no children round-trips
        /// with a null list.
        /// </summary>
        protected List<VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF> m_RECEIVER_IREF;

        public List<VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF> RECEIVER_IREF
        {
            get { return m_RECEIVER_IREF; }
            set { m_RECEIVER_IREF = value; }
        }

        /// <summary>
        /// Adds a CRLF after the element so that sibling elements each start on their own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Dummy();
            __ToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Not for general use.
        /// </summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Space for '<', the tag, '>' and CRLF is sTag.Length + 4; the extra one is spare,
            // e.g. an 8-character tag reserves 13.
            int nLength = 5 + sTag.Length;
            sbXml.__ResizeForSX((uint)nLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // Null items in the list are skipped, and an empty or null list still writes an empty
            // start/end tag pair.
            if (m_RECEIVER_IREF != null)
                foreach (VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF c in m_RECEIVER_IREF)
                    if (c != null)
                        c.ToXml(sbXml, "RECEIVER-IREF", "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF");
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Convert XML to an object instance.
        /// </summary>
        /// <param name="sXml">The XML produced by ToXml().</param>
        /// <exception cref="XmlScanException">This is thrown if a required tag is missing or invalid.</exception>
        public static END_TO_END_PROTECTION_VARIABLE_PROTOTYPERECEIVER_IREFS FromXml(string sXml)
        {
            Guard.Dummy();
            // The scanner is disposed when parsing ends, including when XmlScanException is
            // thrown.
            using (declarations s = new declarations(sXml, "RECEIVER-IREFS", false))
            {
                bool bScanEndTag;
                return __FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the position just past the tag name. bScanEndTag tells the caller whether it
        /// must still match this element's end tag.
        /// </summary>
        internal static unsafe END_TO_END_PROTECTION_VARIABLE_PROTOTYPERECEIVER_IREFS __FromXml(declarations s, out bool bScanEndTag)
        {
            END_TO_END_PROTECTION_VARIABLE_PROTOTYPERECEIVER_IREFS THIS = new END_TO_END_PROTECTION_VARIABLE_PROTOTYPERECEIVER_IREFS();
            bScanEndTag = true;
            // A '>' right here means no attributes; otherwise they are skipped, and a false result
            // means there is no child content or end tag to scan.
            if (s.x[s.p] == '>')
                s.p++;
            else
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            if (bScanEndTag)
            {
                s.d++;
                s.stack[s.d] = "RECEIVER-IREF";
                for (; ; )
                {
                    s.SkipWhitespace();
                    // The packed reads below touch characters p through p+14, which is 15.
                    s.__ResizeForSX(15);
                    // Reads the characters after '<' as two-, four- and eight-character blocks and
                    // compares them with fixed values, then requires a tag end at offset 14.
                    // Advancing by 14 leaves p on that tag end, where the child parser expects to
                    // start. Any other input ends the loop.
                    if (s.x[s.p] == '<' && s.x[(int)s.p + 1] == 'R'
                      && *(long*)&s.x[(int)s.p + 1] == 19422061160366162L
                      && *(long*)&s.x[(int)s.p + 5] == 23081244448653385L
                      && *(long*)&s.x[(int)s.p + 9] == 19422125585137709L
                      && *(ushort*)&s.x[(int)s.p + 13] == 70
                      && s.IsTagEnd(14))
                        s.p += 14;
                    else
                        break;
                    // The list is created lazily so that it stays null when no item is present.
                    if (THIS.RECEIVER_IREF == null)
                        THIS.RECEIVER_IREF = new List<VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF>();
                    THIS.RECEIVER_IREF.Add(VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.__FromXml(s, out bool __bScanEndTag__));
                    // Only an item with an end tag has one to verify; a false result skips this
                    // check.
                    if (__bScanEndTag__)
                    {
                        s.__ResizeForSX(16);
                        // Matches 15 characters of the closing tag at p and throws through
                        // ThrowUnexpectedEndTag on any mismatch. p then moves past them, and a
                        // trailing '>' is consumed directly, while any other text goes to
                        // SkipEndTagRest.
                        if (*(int*)&s.x[s.p] != 3080252
                          || *(long*)&s.x[(int)s.p + 2] != 19422061160366162L
                          || *(long*)&s.x[(int)s.p + 6] != 23081244448653385L
                          || *(long*)&s.x[(int)s.p + 10] != 19422125585137709L
                          || *(ushort*)&s.x[(int)s.p + 14] != 70)
                            s.ThrowUnexpectedEndTag("RECEIVER-IREF");
                        s.p += 15;
                        if (s.x[s.p] == '>')
                            s.p++;
                        else
                            s.SkipEndTagRest();
                    }
                }
                // Drops the unused capacity left by repeated Add calls.
                if (THIS.RECEIVER_IREF != null)
                    THIS.RECEIVER_IREF.TrimExcess();
                // The pop mirrors the push before the loop, so d returns to the caller's depth.
                s.d--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return THIS;
        }
    }
    public partial class END_TO_END_PROTECTION_VARIABLE_PROTOTYPE: ARObjectBase
    {
        /// <summary>
        /// Each child field stays null when its element is absent from the input, and null fields
        /// are left out by __ToXml.
        /// </summary>
        protected END_TO_END_PROTECTION_VARIABLE_PROTOTYPERECEIVER_IREFS m_RECEIVER_IREFS;
        protected VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF m_SENDER_IREF;
        protected IDENTIFIER m_SHORT_LABEL;
        protected VARIATION_POINT m_VARIATION_POINT;
        public END_TO_END_PROTECTION_VARIABLE_PROTOTYPERECEIVER_IREFS RECEIVER_IREFS
        {
            get { return m_RECEIVER_IREFS; }
            set { m_RECEIVER_IREFS = value; }
        }

        public VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF SENDER_IREF
        {
            get { return m_SENDER_IREF; }
            set { m_SENDER_IREF = value; }
        }

        public IDENTIFIER SHORT_LABEL
        {
            get { return m_SHORT_LABEL; }
            set { m_SHORT_LABEL = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }


        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Dummy();
            __ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Not for general use.
        /// </summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space for the tag, eight characters per S or T value character, and
            // fixed margins. For example, a 10-character tag, a 3-character S and no T give
            // 5+10+5+24+5+0+40+12 = 101.
            int nLength =
                5 + sTag.Length
              + 5 + (m_S != null ? m_S.Length * 8 : 0)
              + 5 + (m_T != null ? m_T.Length * 8 : 0)
              + 40
              + 12; // for safety
            sbXml.__ResizeForSX((uint)nLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's type name.
            if (sType != "END-TO-END-PROTECTION-VARIABLE-PROTOTYPE")
                sbXml.Write(@" xsi:type=""END-TO-END-PROTECTION-VARIABLE-PROTOTYPE""");
            if (m_S != null)
            {
                sbXml.Write(@" S=""");
                sbXml.WriteAttributeValue(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(@" T=""");
                sbXml.WriteAttributeValue(m_T);
                sbXml.Write('"');
            }
            sbXml.Write('>', '\r', '\n');
            // Children are written in the same order in which __FromXml looks for them.
            if (m_RECEIVER_IREFS != null)
                m_RECEIVER_IREFS.ToXml(sbXml, "RECEIVER-IREFS");
            if (m_SENDER_IREF != null)
                m_SENDER_IREF.ToXml(sbXml, "SENDER-IREF", "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF");
            if (m_SHORT_LABEL != null)
                m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Convert XML to an object instance.
        /// </summary>
        /// <param name="sXml">The XML produced by ToXml().</param>
        /// <exception cref="XmlScanException">This is thrown if a required tag is missing or invalid.</exception>
        public static END_TO_END_PROTECTION_VARIABLE_PROTOTYPE FromXml(string sXml)
        {
            Guard.Dummy();
            using (declarations s = new declarations(sXml, "END-TO-END-PROTECTION-VARIABLE-PROTOTYPE", false))
            {
                bool bScanEndTag;
                return __FromXml(s, out bScanEndTag);
            }
        }



        /// <summary>
        /// Reads attributes, then the optional children in a fixed order, each tried once. A child
        /// that is not found leaves its property null.
        /// </summary>
        internal static unsafe END_TO_END_PROTECTION_VARIABLE_PROTOTYPE __FromXml(declarations s, out bool bScanEndTag)
        {
            END_TO_END_PROTECTION_VARIABLE_PROTOTYPE THIS = new END_TO_END_PROTECTION_VARIABLE_PROTOTYPE();
            // Flags that make a repeated S or T attribute throw AttributeOccursMoreThan1 at the
            // current position.
            bool S_seen = false;
            bool T_seen = false;
            for (; ; )
            {
                s.SkipWhitespace();
                s.__ResizeForSX(2);
                // s.attr holds the name of the attribute being tried. It is cleared once the
                // attribute loop ends.
                s.attr = "S";
                if (*(int*)&s.x[s.p] == 3997779)
                {
                    s.p += 2;
                    if (S_seen)
                        throw new XmlScanException(Error.AttributeOccursMoreThan1, "S", s.Position);
                    THIS.m_S = s.ScanAttrValue();
                    S_seen = true;
                }
                else
                {
                    s.attr = "T";
                    if (*(int*)&s.x[s.p] == 3997780)
                    {
                        s.p += 2;
                        if (T_seen)
                            throw new XmlScanException(Error.AttributeOccursMoreThan1, "T", s.Position);
                        THIS.m_T = s.ScanAttrValue();
                        T_seen = true;
                    }
                    else
                    {
                        // The loop stops at '>' or '/>'; any other attribute is skipped without
                        // being stored.
                        if (s.x[s.p] == '>' || s.x[s.p] == '/' && s.x[s.p + 1] == '>')
                            break;
                        else
                            s.SkipAttribute();
                    }
                }

            }
            s.attr = null;
            bScanEndTag = true;
            // ScanStartTagEnd decides whether content and an end tag follow. When it returns
            // false, no children are scanned.
            if (s.x[s.p] == '>')
                s.p++;
            else
                bScanEndTag = s.ScanStartTagEnd();
            // Each child block below repeats one pattern: push the name at d+1, match the start
            // tag, parse, verify the matching end tag, then pop.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.d++;
                s.stack[s.d] = "RECEIVER-IREFS";
                s.__ResizeForSX(16);
                // The start tag of the container is matched at offsets 1 through 14, with a tag
                // end required at offset 15. The length of 16 passed just before covers characters
                // p through p+15.
                if (s.x[s.p] == '<' && s.x[(int)s.p + 3] == 'C'
                  && *(long*)&s.x[(int)s.p + 1] == 19422061160366162L
                  && *(long*)&s.x[(int)s.p + 5] == 23081244448653385L
                  && *(long*)&s.x[(int)s.p + 9] == 19422125585137709L
                  && *(uint*)&s.x[(int)s.p + 13] == 5439558u
                  && s.IsTagEnd(15))
                {
                    s.p += 15;
                    // The container's parser advances the same scanner, and its out value tells
                    // whether the closing tag below still has to be matched.
                    THIS.RECEIVER_IREFS = END_TO_END_PROTECTION_VARIABLE_PROTOTYPERECEIVER_IREFS.__FromXml(s, out bool __bScanEndTag__);
                    // End-tag matching covers 16 characters, so the reserve just below is 17,
                    // which leaves room to check one more character for '>'.
                    if (__bScanEndTag__)
                    {
                        s.__ResizeForSX(17);
                        if (*(int*)&s.x[s.p] != 3080252
                          || *(long*)&s.x[(int)s.p + 2] != 19422061160366162L
                          || *(long*)&s.x[(int)s.p + 6] != 23081244448653385L
                          || *(long*)&s.x[(int)s.p + 10] != 19422125585137709L
                          || *(uint*)&s.x[(int)s.p + 14] != 5439558u)
                            s.ThrowUnexpectedEndTag("RECEIVER-IREFS");
                        s.p += 16;
                        if (s.x[s.p] == '>')
                            s.p++;
                        else
                            s.SkipEndTagRest();
                    }
                }
                // The pop and whitespace skip between blocks leave p on the next sibling's start
                // tag.
                s.d--;
                s.SkipWhitespace();
                s.d++;
                s.stack[s.d] = "SENDER-IREF";
                s.__ResizeForSX(13);
                if (s.x[s.p] == '<' && s.x[(int)s.p + 3] == 'N'
                  && *(long*)&s.x[(int)s.p + 1] == 19140633428295763L
                  && *(long*)&s.x[(int)s.p + 5] == 20547866578780229L
                  && *(uint*)&s.x[(int)s.p + 9] == 4522066u
                  && *(ushort*)&s.x[(int)s.p + 11] == 70
                  && s.IsTagEnd(12))
                {
                    s.p += 12;
                    // The sender reference is parsed by the same method that parses each item of
                    // the container.
                    THIS.SENDER_IREF = VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.__FromXml(s, out bool __bScanEndTag__);
                    if (__bScanEndTag__)
                    {
                        s.__ResizeForSX(14);
                        if (*(int*)&s.x[s.p] != 3080252
                          || *(long*)&s.x[(int)s.p + 2] != 19140633428295763L
                          || *(long*)&s.x[(int)s.p + 6] != 20547866578780229L
                          || *(uint*)&s.x[(int)s.p + 10] != 4522066u
                          || *(ushort*)&s.x[(int)s.p + 12] != 70)
                            s.ThrowUnexpectedEndTag("SENDER-IREF");
                        s.p += 13;
                        if (s.x[s.p] == '>')
                            s.p++;
                        else
                            s.SkipEndTagRest();
                    }
                }
                s.d--;
                s.SkipWhitespace();
                s.d++;
                s.stack[s.d] = "SHORT-LABEL";
                s.__ResizeForSX(13);
                if (s.x[s.p] == '<' && s.x[(int)s.p + 3] == 'O'
                  && *(long*)&s.x[(int)s.p + 1] == 23081287397408851L
                  && *(long*)&s.x[(int)s.p + 5] == 18296199906656340L
                  && *(uint*)&s.x[(int)s.p + 9] == 4522050u
                  && *(ushort*)&s.x[(int)s.p + 11] == 76
                  && s.IsTagEnd(12))
                {
                    s.p += 12;
                    // Checking the end tag is skipped when the child reports that it has none.
                    THIS.SHORT_LABEL = IDENTIFIER.__FromXml(s, out bool __bScanEndTag__);
                    if (__bScanEndTag__)
                    {
                        s.__ResizeForSX(14);
                        if (*(int*)&s.x[s.p] != 3080252
                          || *(long*)&s.x[(int)s.p + 2] != 23081287397408851L
                          || *(long*)&s.x[(int)s.p + 6] != 18296199906656340L
                          || *(uint*)&s.x[(int)s.p + 10] != 4522050u
                          || *(ushort*)&s.x[(int)s.p + 12] != 76)
                            s.ThrowUnexpectedEndTag("SHORT-LABEL");
                        s.p += 13;
                        if (s.x[s.p] == '>')
                            s.p++;
                        else
                            s.SkipEndTagRest();
                    }
                }
                s.d--;
                s.SkipWhitespace();
                s.d++;
                s.stack[s.d] = "VARIATION-POINT";
                s.__ResizeForSX(17);
                if (s.x[s.p] == '<' && s.x[(int)s.p + 3] == 'R'
                  && *(long*)&s.x[(int)s.p + 1] == 20548025491456086L
                  && *(long*)&s.x[(int)s.p + 5] == 22236836698259521L
                  && *(long*)&s.x[(int)s.p + 9] == 22236866760474702L
                  && *(uint*)&s.x[(int)s.p + 13] == 5111881u
                  && *(ushort*)&s.x[(int)s.p + 15] == 84
                  && s.IsTagEnd(16))
                {
                    s.p += 16;
                    // This block is the last child; if its tag is absent, VARIATION_POINT stays
                    // null.
                    THIS.VARIATION_POINT = VARIATION_POINT.__FromXml(s, out bool __bScanEndTag__);
                    if (__bScanEndTag__)
                    {
                        s.__ResizeForSX(18);
                        if (*(int*)&s.x[s.p] != 3080252
                          || *(long*)&s.x[(int)s.p + 2] != 20548025491456086L
                          || *(long*)&s.x[(int)s.p + 6] != 22236836698259521L
                          || *(long*)&s.x[(int)s.p + 10] != 22236866760474702L
                          || *(uint*)&s.x[(int)s.p + 14] != 5111881u
                          || *(ushort*)&s.x[(int)s.p + 16] != 84)
                            s.ThrowUnexpectedEndTag("VARIATION-POINT");
                        s.p += 17;
                        if (s.x[s.p] == '>')
                            s.p++;
                        else
                            s.SkipEndTagRest();
                    }
                }
                s.d--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            // All properties whose elements were missing are left null.
            return THIS;
        }
    }
}

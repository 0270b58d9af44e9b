/*
 * Converts one DDS-SERVICE-INTERFACE-DEPLOYMENT XML element to and from an object. Child values
 * are held in nullable fields, some declared here and some inherited, and exposed through plain
 * properties. ToXml and ToXmlElement write the S, T and UUID attributes, then each non-null child
 * in a fixed order. The FromXml pair reads the element back with a native XmlStreamScanner: it
 * loops over attributes, then tries each child in the same order by comparing packed integer
 * constants against the scanner buffer through unsafe pointer reads. Each child's parsing is
 * delegated to that type's own FromXml on the shared scanner cursor, so every step must leave
 * iPosBuf just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INTERFACE_DEPLOYMENT;
using System;
using System.Xml;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Extends ARIdentifiable, which supplies m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
    /// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS; this class uses them both when
    /// writing and when reading. A null field means the child is absent: ToXmlElement skips it, and
    /// FromXml leaves it null when the child is not matched at its position.
    /// </summary>
    public class DDS_SERVICE_INTERFACE_DEPLOYMENT : ARIdentifiable
    {
        /// <summary>
        /// Every field below stays null until it is set through its property or filled by FromXml.
        /// Null is the only signal ToXmlElement uses to omit the matching child element, so an
        /// empty object writes just the start tag, attributes and end tag.
        /// </summary>
        protected DDS_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Written under the VARIATION-POINT tag with type name VARIATION-POINT, and read back
        /// through the VARIATION_POINT type's own FromXml at the ninth child position.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// The three deployment groups are written through the two-argument ToXml, passing only a
        /// tag and no type name, in the order event, field, method.
        /// </summary>
        protected DDS_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS m_EVENT_DEPLOYMENTS;
        protected DDS_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS m_FIELD_DEPLOYMENTS;
        protected DDS_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS m_METHOD_DEPLOYMENTS;
        /// <summary>
        /// This is the only reference-valued child declared here; its type name argument is the
        /// long DDS-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF string.
        /// </summary>
        protected DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF m_SERVICE_INTERFACE_REF;
        /// <summary>
        /// The four topic names and SERVICE_INTERFACE_ID all share the STRING type. Each is written
        /// with type name STRING and read with STRING.FromXml, so only the tag tells them apart,
        /// both when writing and when reading.
        /// </summary>
        protected STRING 	m_FIELD_REPLY_TOPIC_NAME;
        protected STRING 	m_FIELD_REQUEST_TOPIC_NAME;
        protected STRING 	m_METHOD_REPLY_TOPIC_NAME;
        protected STRING 	m_METHOD_REQUEST_TOPIC_NAME;
        protected STRING 	m_SERVICE_INTERFACE_ID;
        /// <summary>
        /// Written and read last among the children, directly before the end tag.
        /// </summary>
        protected DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS m_TRANSPORT_PROTOCOLS;
        /// <summary>
        /// Each property passes the field through unchanged, with no validation and no copying.
        /// Assigning null removes that child from the next ToXml output.
        /// </summary>
        public DDS_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public DDS_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS EVENT_DEPLOYMENTS
        {
            get { return m_EVENT_DEPLOYMENTS; }
            set { m_EVENT_DEPLOYMENTS = value; }
        }

        public DDS_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS FIELD_DEPLOYMENTS
        {
            get { return m_FIELD_DEPLOYMENTS; }
            set { m_FIELD_DEPLOYMENTS = value; }
        }

        public DDS_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS METHOD_DEPLOYMENTS
        {
            get { return m_METHOD_DEPLOYMENTS; }
            set { m_METHOD_DEPLOYMENTS = value; }
        }

        /// <summary>
        /// Setting this to null drops SERVICE-INTERFACE-REF from the output. FromXml still accepts
        /// an element without it.
        /// </summary>
        public DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF SERVICE_INTERFACE_REF
        {
            get { return m_SERVICE_INTERFACE_REF; }
            set { m_SERVICE_INTERFACE_REF = value; }
        }

        public STRING FIELD_REPLY_TOPIC_NAME
        {
            get { return m_FIELD_REPLY_TOPIC_NAME; }
            set { m_FIELD_REPLY_TOPIC_NAME = value; }
        }

        public STRING FIELD_REQUEST_TOPIC_NAME
        {
            get { return m_FIELD_REQUEST_TOPIC_NAME; }
            set { m_FIELD_REQUEST_TOPIC_NAME = value; }
        }

        public STRING METHOD_REPLY_TOPIC_NAME
        {
            get { return m_METHOD_REPLY_TOPIC_NAME; }
            set { m_METHOD_REPLY_TOPIC_NAME = value; }
        }

        public STRING METHOD_REQUEST_TOPIC_NAME
        {
            get { return m_METHOD_REQUEST_TOPIC_NAME; }
            set { m_METHOD_REQUEST_TOPIC_NAME = value; }
        }

        /// <summary>
        /// Shares its STRING type with the four topic-name properties above; only the tag used in
        /// ToXmlElement and FromXml tells them apart.
        /// </summary>
        public STRING SERVICE_INTERFACE_ID
        {
            get { return m_SERVICE_INTERFACE_ID; }
            set { m_SERVICE_INTERFACE_ID = value; }
        }

        public DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS TRANSPORT_PROTOCOLS
        {
            get { return m_TRANSPORT_PROTOCOLS; }
            set { m_TRANSPORT_PROTOCOLS = value; }
        }

        /// <summary>
        /// Writes the whole element, then a CR LF pair, so each sibling written after it starts on
        /// a fresh line. sTag is the element name to write, and sType is the type name the caller
        /// expects; sType decides whether xsi:type is added.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
        {
            DevTools.Hook();
            ToXmlElement(sbXml,sTag,sType);
            // The line break comes after the end tag. The start tag gets its own line break inside
            // ToXmlElement.
            sbXml.PutString("\r\n");
        }

        /// <summary>
        /// Writes the element without the trailing line break, for use by callers in the same
        /// assembly. Attributes are emitted only when non-null, then children follow in the same
        /// order FromXml scans, then the end tag for sTag. Reordering the child writes means
        /// updating FromXml's sequence too, because the reader looks for each child only at its own
        /// position.
        /// </summary>
        internal void ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
        {
            // Estimate of characters to reserve: fixed overhead, plus sTag's length, plus eight
            // per attribute character. For sTag "DDS-SERVICE-INTERFACE-DEPLOYMENT" (32
            // characters), S of length 3, and T and UUID null: 5+32+5+24+5+0+8+0+32+12 = 123. Null
            // attributes add nothing, but their fixed terms still count.
            int iLen = 5 + sTag.Length + 5
                + ((m_S == null) ? 0 : m_S.Length * 8)
                + 5
                + ((m_T == null) ? 0 : m_T.Length * 8)
                + 8
                + ((m_UUID == null) ? 0 : m_UUID.Length * 8)
                + 32 + 12;

            // The reservation comes before any output, so the start tag and attributes that follow
            // go into space already set aside.
            sbXml.ReserveChars((uint)iLen);
            sbXml.PutString('<' + sTag);
            // Any sType other than exactly this string, including null or an empty string, adds
            // the xsi:type attribute naming this class.
            if (sType != "DDS-SERVICE-INTERFACE-DEPLOYMENT")
                sbXml.PutString(" xsi:type=\"DDS-SERVICE-INTERFACE-DEPLOYMENT\"");

            // Attribute values go through PutText, while the fixed markup around them goes through
            // PutString. S, T and UUID always appear in this order, each only when set.
            if (m_S != null)
            {
                sbXml.PutString(" S=\"");
                sbXml.PutText(m_S);
                sbXml.PutString('"');
            }
            if (m_T != null)
            {
                sbXml.PutString(" T=\"");
                sbXml.PutText(m_T);
                sbXml.PutString('"');
            }
            if (m_UUID != null)
            {
                sbXml.PutString(" UUID=\"");
                sbXml.PutText(m_UUID);
                sbXml.PutString('"');
            }
            // The start tag is closed and followed by CR LF before any child. With no children the
            // element is still written as a start tag plus an end tag, never self-closed.
            sbXml.PutString('>');
            sbXml.PutString("\r\n");
            #region Subelements
            // Keep m_SHORT_NAME set whenever any other child is set. FromXml throws MissingTag
            // when an element with content lacks SHORT-NAME, though it accepts an element with no
            // content at all.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME", "IDENTIFIER");

            // Children written with two arguments pass only a tag. The others also pass a type
            // name, which each child compares with its own to decide on xsi:type, as this class
            // does above.
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");

            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml,"LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if (m_DESC != null)
                m_DESC.ToXml(sbXml,"DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml,"CATEGORY", "CATEGORY-STRING");

            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA", "ADMIN-DATA");

            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION", "DOCUMENTATION-BLOCK");

            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");

            // VARIATION-POINT sits between the inherited children and the deployment groups. That
            // matches its position in FromXml, directly after ANNOTATIONS.
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT", "VARIATION-POINT");

            // The event, field and method deployment groups are written in the same order FromXml
            // tries them.
            if (m_EVENT_DEPLOYMENTS != null)
                m_EVENT_DEPLOYMENTS.ToXml(sbXml,"EVENT-DEPLOYMENTS");

            if (m_FIELD_DEPLOYMENTS != null)
                m_FIELD_DEPLOYMENTS.ToXml(sbXml,"FIELD-DEPLOYMENTS");

            if (m_METHOD_DEPLOYMENTS != null)
                m_METHOD_DEPLOYMENTS.ToXml(sbXml,"METHOD-DEPLOYMENTS");

            // The service interface reference comes after the deployment groups and before the
            // topic-name strings, as in the reader.
            if (m_SERVICE_INTERFACE_REF != null)
                m_SERVICE_INTERFACE_REF.ToXml(sbXml,"SERVICE-INTERFACE-REF", "DDS-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF");

            // The field topic names come before the method topic names, and reply comes before
            // request in each pair, matching the scan order in FromXml.
            if (m_FIELD_REPLY_TOPIC_NAME != null)
                m_FIELD_REPLY_TOPIC_NAME.ToXml(sbXml,"FIELD-REPLY-TOPIC-NAME", "STRING");

            if (m_FIELD_REQUEST_TOPIC_NAME != null)
                m_FIELD_REQUEST_TOPIC_NAME.ToXml(sbXml,"FIELD-REQUEST-TOPIC-NAME", "STRING");

            if (m_METHOD_REPLY_TOPIC_NAME != null)
                m_METHOD_REPLY_TOPIC_NAME.ToXml(sbXml,"METHOD-REPLY-TOPIC-NAME", "STRING");

            if (m_METHOD_REQUEST_TOPIC_NAME != null)
                m_METHOD_REQUEST_TOPIC_NAME.ToXml(sbXml,"METHOD-REQUEST-TOPIC-NAME", "STRING");

            // SERVICE-INTERFACE-ID is written after all four topic names and before
            // TRANSPORT-PROTOCOLS.
            if (m_SERVICE_INTERFACE_ID != null)
                m_SERVICE_INTERFACE_ID.ToXml(sbXml,"SERVICE-INTERFACE-ID", "STRING");

            if (m_TRANSPORT_PROTOCOLS != null)
                m_TRANSPORT_PROTOCOLS.ToXml(sbXml,"TRANSPORT-PROTOCOLS");

            #endregion

            // The end tag uses the same sTag as the start tag, so a caller-chosen tag name is
            // closed consistently.
            sbXml.PutEndTag(sTag);
        }

        /// <summary>
        /// Parses an XML string whose root element is DDS-SERVICE-INTERFACE-DEPLOYMENT. The using
        /// block disposes the scanner even when a scan exception escapes.
        /// </summary>
        public static DDS_SERVICE_INTERFACE_DEPLOYMENT FromXml(string sXml)
        {
            DevTools.Hook();
            // The inner overload starts by reading attributes, so the scanner built here with the
            // element name must already stand after the root tag name.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"DDS-SERVICE-INTERFACE-DEPLOYMENT",false))
            {
                bool b;
                // b receives the inner overload's closing-tag flag. This wrapper does not act on
                // it, so the root's closing tag is not compared here.
                return FromXml(s,out b);
            }
        }

        /// <summary>
        /// Reads one element, starting just after its tag name: first attributes, then the children
        /// in fixed order. The cursor is left for the caller to check this element's closing tag.
        /// Through bScanEndTag the method reports whether that check is due; the child calls below
        /// show the contract, where true makes the caller compare a closing tag and false means
        /// nothing more belongs to the element. It is unsafe because every tag and attribute test
        /// reads the scanner buffer through typed pointers.
        /// </summary>
        internal static unsafe DDS_SERVICE_INTERFACE_DEPLOYMENT FromXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
        {
            // rx starts with every field null. Only the attributes and children actually matched
            // below are assigned.
            DDS_SERVICE_INTERFACE_DEPLOYMENT rx = new DDS_SERVICE_INTERFACE_DEPLOYMENT();
            // One flag per attribute. A second S, T or UUID throws RedundantAttribute instead of
            // overwriting the first value.
            bool KEY_S = false;
            bool KEY_T = false;
            bool KEY_UUID = false;
            // Each pass consumes at most one attribute. No exit exists apart from the break below
            // or an exception.
            while(true)
            {
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Process attributes

                // Five positions are guaranteed before the packed reads. The widest test, for
                // UUID, reads positions 0 through 4.
                s.NeedChars(5);
                // curChar is set to the attribute being tested so that a RedundantAttribute
                // exception can report it. S is matched with one 32-bit read spanning two buffer
                // positions, and both positions are skipped on a match.
                s.curChar = "S";
                if (*((UInt32*)(s.InBuffer+s.iPosBuf)) == 3997779)
                {
                    s.iPosBuf += 2;
                    if (KEY_S)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RedundantAttribute,
                            s.curChar,s.lastString);
                    // ProcessContentTag returns the attribute value. The next pass resumes
                    // SkipSpace at whatever cursor position it leaves.
                    rx.m_S = s.ProcessContentTag();
                    KEY_S = true;
                    continue;
                }

                // T uses the same two-position test and skip as S, with only the constant changed.
                s.curChar = "T";
                if (*((UInt32*)(s.InBuffer+s.iPosBuf)) == 3997780)
                {
                    s.iPosBuf += 2;
                    if (KEY_T)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RedundantAttribute,
                            s.curChar,s.lastString);
                    rx.m_T = s.ProcessContentTag();
                    KEY_T = true;
                    continue;
                }

                // UUID needs three checks to agree: the first position, a 64-bit read spanning
                // four positions, and the position right after those. Then all five positions are
                // skipped before the value is read.
                s.curChar = "UUID";
                if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 85 &&
                    *((Int64*)(s.InBuffer+s.iPosBuf)) == 19140611954507861L &&
                    *((UInt16*)(s.InBuffer+(s.iPosBuf+4))) == 61)
                {
                    s.iPosBuf += 5;
                    if (KEY_UUID)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.RedundantAttribute,
                            s.curChar,s.lastString);
                    rx.m_UUID = s.ProcessContentTag();
                    KEY_UUID = true;
                    continue;
                }

                // Either of the two sequences tested here ends the attribute list. The first is a
                // single position; the second spans two positions.
                if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62 ||
                    (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 47 &&
                     *((UInt16*)(s.InBuffer+(s.iPosBuf+1))) == 62)
                   )
                    break;

                // Anything else at this point is neither a known attribute nor an end of the
                // attribute list.
                s.AttributeError();
                #endregion
            }
            s.curChar = null;
            // bScanEndTag stays true for the single-position ending, which moves the cursor one
            // step past it. For the two-position form, ScanForNextContent decides. When false, no
            // child is parsed and only whitespace is skipped.
            bScanEndTag = true;
            if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                s.iPosBuf++;
            else
                bScanEndTag = s.ScanForNextContent();

            // Children are parsed only on this path. An element without content is therefore
            // accepted without SHORT-NAME, and rx keeps only its attributes.
            if (bScanEndTag)
            {
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // Each child block pushes its tag name one level deeper in lastStringNest while it
                // is tried, and pops it afterwards whether or not the child was found.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "SHORT-NAME";

                // SHORT-NAME is matched over 11 positions, and NeedChars(12) asks for one more.
                // The comparisons short-circuit, so ScanForContentTag(11) runs only when every
                // packed read matched. It is the only child whose absence throws MissingTag.
                s.NeedChars(12);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 23081287397408851 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 18296208496590932 &&
                  *((UInt32*)(s.InBuffer+(s.iPosBuf+9))) == 4522061 &&
                  s.ScanForContentTag(11))
                {
                    // After the 11 matched positions, the cursor stands where IDENTIFIER.FromXml
                    // begins. That is the same place this class's own inner overload expects to
                    // start: just after the tag name.
                    s.iPosBuf += 11;
                    bool bScanNextTag_r;
                    rx.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanNextTag_r);
                    // When the child reports a closing tag, that tag is compared with the same
                    // name constants as the opening check. They are shifted one position further,
                    // because the leading 32-bit read here spans two positions. A mismatch goes to
                    // AssertES with the expected name.
                    if (bScanNextTag_r)
                    {
                        // 13 = 12 positions compared and skipped, plus the one position read right
                        // after skipping.
                        s.NeedChars(13);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 23081287397408851 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 18296208496590932 ||
                           *((UInt32*)(s.InBuffer+(s.iPosBuf+10))) != 4522061)
                            s.AssertES("SHORT-NAME");
                        s.iPosBuf += 12;
                        // A single matching position completes the closing tag and is stepped
                        // over. Anything else is handed to AssertESnext.
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                else throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingTag,"SHORT-NAME",s.lastString);
                // The pop runs on both the found and the skipped path, keeping iCurNestLevel
                // balanced for the next child.
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                // Whitespace between children, such as the CR LF that ToXml writes after this
                // element, is skipped before every tag comparison.
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // SHORT-NAME-FRAGMENTS is optional. If any comparison fails, the block is skipped
                // and the field stays null. 21 positions are matched after NeedChars(22).
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "SHORT-NAME-FRAGMENTS";

                s.NeedChars(22);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 23081287397408851 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 18296208496590932 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+9))) == 19703441647796301 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+13))) == 21673878153658450 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+17))) == 23362783849349189 &&
                  s.ScanForContentTag(21))
                {
                    s.iPosBuf += 21;
                    bool bScanNextTag_r;
                    // The fragments type parses its own content from the shared cursor and reports
                    // in bScanNextTag_r whether its closing tag still has to be matched here.
                    rx.m_SHORT_NAME_FRAGMENTS = DDS_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 23 = 22 positions compared and skipped for the closing tag, plus one
                        // more read.
                        s.NeedChars(23);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 23081287397408851 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 18296208496590932 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+10))) != 19703441647796301 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+14))) != 21673878153658450 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+18))) != 23362783849349189)
                            s.AssertES("SHORT-NAME-FRAGMENTS");
                        s.iPosBuf += 22;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                // Depth returns to the element level before LONG-NAME is tried.
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // LONG-NAME is matched over 10 positions after NeedChars(11).
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "LONG-NAME";

                s.NeedChars(11);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 19985058359083084 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 21673852384706605 &&
                  *((UInt16*)(s.InBuffer+(s.iPosBuf+9))) == 69 &&
                  s.ScanForContentTag(10))
                {
                    s.iPosBuf += 10;
                    bool bScanNextTag_r;
                    // MULTILANGUAGE_LONG_NAME is also the type name ToXmlElement passes when
                    // writing this child.
                    rx.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 12 = 11 closing positions compared and skipped, plus one.
                        s.NeedChars(12);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 19985058359083084 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 21673852384706605 ||
                           *((UInt16*)(s.InBuffer+(s.iPosBuf+10))) != 69)
                            s.AssertES("LONG-NAME");
                        s.iPosBuf += 11;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // DESC has the shortest child tag: 5 positions matched, guarded by NeedChars(6),
                // with a single 64-bit read covering the name.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "DESC";

                s.NeedChars(6);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 18859179926421572 &&
                  s.ScanForContentTag(5))
                {
                    s.iPosBuf += 5;
                    bool bScanNextTag_r;
                    // Read as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, the same type name ToXmlElement
                    // passes for DESC.
                    rx.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 7 = 6 closing positions compared and skipped, plus one.
                        s.NeedChars(7);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 18859179926421572)
                            s.AssertES("DESC");
                        s.iPosBuf += 6;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // CATEGORY is matched over 9 positions and read as CATEGORY_STRING.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "CATEGORY";

                s.NeedChars(10);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 19422134174548035 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 25051625119744071 &&
                  s.ScanForContentTag(9))
                {
                    s.iPosBuf += 9;
                    bool bScanNextTag_r;
                    rx.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 11 = 10 closing positions compared and skipped, plus one.
                        s.NeedChars(11);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 19422134174548035 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 25051625119744071)
                            s.AssertES("CATEGORY");
                        s.iPosBuf += 10;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // ADMIN-DATA is matched over 11 positions, the same length as SHORT-NAME, so its
                // NeedChars and skip counts equal those of the first block.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "ADMIN-DATA";

                s.NeedChars(12);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 20548004016816193 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 18296165546917966 &&
                  *((UInt32*)(s.InBuffer+(s.iPosBuf+9))) == 4259924 &&
                  s.ScanForContentTag(11))
                {
                    s.iPosBuf += 11;
                    bool bScanNextTag_r;
                    rx.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 13 = 12 closing positions compared and skipped, plus one.
                        s.NeedChars(13);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 20548004016816193 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 18296165546917966 ||
                           *((UInt32*)(s.InBuffer+(s.iPosBuf+10))) != 4259924)
                            s.AssertES("ADMIN-DATA");
                        s.iPosBuf += 12;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // INTRODUCTION is matched over 13 positions with three 64-bit reads, and read as
                // DOCUMENTATION_BLOCK.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "INTRODUCTION";

                s.NeedChars(14);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 23081308872638537 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 18859188516290639 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+9))) == 21955387490631764 &&
                  s.ScanForContentTag(13))
                {
                    s.iPosBuf += 13;
                    bool bScanNextTag_r;
                    rx.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 15 = 14 closing positions compared and skipped, plus one.
                        s.NeedChars(15);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 23081308872638537 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 18859188516290639 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+10))) != 21955387490631764)
                            s.AssertES("INTRODUCTION");
                        s.iPosBuf += 14;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // ANNOTATIONS is matched over 12 positions. Like SHORT-NAME-FRAGMENTS, it is
                // written with a tag only.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "ANNOTATIONS";

                s.NeedChars(13);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 22236858172702785 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 20548034081390676 &&
                  *((UInt32*)(s.InBuffer+(s.iPosBuf+9))) == 5111887 &&
                  *((UInt16*)(s.InBuffer+(s.iPosBuf+11))) == 83 &&
                  s.ScanForContentTag(12))
                {
                    s.iPosBuf += 12;
                    bool bScanNextTag_r;
                    rx.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 14 = 13 closing positions compared and skipped, plus one.
                        s.NeedChars(14);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 22236858172702785 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 20548034081390676 ||
                           *((UInt32*)(s.InBuffer+(s.iPosBuf+10))) != 5111887 ||
                           *((UInt16*)(s.InBuffer+(s.iPosBuf+12))) != 83)
                            s.AssertES("ANNOTATIONS");
                        s.iPosBuf += 13;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // VARIATION-POINT is matched over 16 positions after NeedChars(17).
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "VARIATION-POINT";

                s.NeedChars(17);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 20548025491456086 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 22236836698259521 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+9))) == 22236866760474702 &&
                  *((UInt32*)(s.InBuffer+(s.iPosBuf+13))) == 5111881 &&
                  *((UInt16*)(s.InBuffer+(s.iPosBuf+15))) == 84 &&
                  s.ScanForContentTag(16))
                {
                    s.iPosBuf += 16;
                    bool bScanNextTag_r;
                    rx.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 18 = 17 closing positions compared and skipped, plus one.
                        s.NeedChars(18);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 20548025491456086 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 22236836698259521 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+10))) != 22236866760474702 ||
                           *((UInt32*)(s.InBuffer+(s.iPosBuf+14))) != 5111881 ||
                           *((UInt16*)(s.InBuffer+(s.iPosBuf+16))) != 84)
                            s.AssertES("VARIATION-POINT");
                        s.iPosBuf += 17;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // EVENT-DEPLOYMENTS is matched over 18 positions. Its last three reads equal those
                // of FIELD-DEPLOYMENTS, so the first two reads are what tell the two groups apart.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "EVENT-DEPLOYMENTS";

                s.NeedChars(19);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 21955344541810757 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 19422065453760596 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+9))) == 25051612234645584 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+13))) == 23644233055666253 &&
                  *((UInt16*)(s.InBuffer+(s.iPosBuf+17))) == 83 &&
                  s.ScanForContentTag(18))
                {
                    s.iPosBuf += 18;
                    bool bScanNextTag_r;
                    rx.m_EVENT_DEPLOYMENTS = DDS_SERVICE_INTERFACE_DEPLOYMENTEVENT_DEPLOYMENTS.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 20 = 19 closing positions compared and skipped, plus one.
                        s.NeedChars(20);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 21955344541810757 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 19422065453760596 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+10))) != 25051612234645584 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+14))) != 23644233055666253 ||
                           *((UInt16*)(s.InBuffer+(s.iPosBuf+18))) != 83)
                            s.AssertES("EVENT-DEPLOYMENTS");
                        s.iPosBuf += 19;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // FIELD-DEPLOYMENTS has the same length and counts as EVENT-DEPLOYMENTS: 18
                // positions opening and 20 closing.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "FIELD-DEPLOYMENTS";

                s.NeedChars(19);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 21392394587537478 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 19422065453760580 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+9))) == 25051612234645584 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+13))) == 23644233055666253 &&
                  *((UInt16*)(s.InBuffer+(s.iPosBuf+17))) == 83 &&
                  s.ScanForContentTag(18))
                {
                    s.iPosBuf += 18;
                    bool bScanNextTag_r;
                    rx.m_FIELD_DEPLOYMENTS = DDS_SERVICE_INTERFACE_DEPLOYMENTFIELD_DEPLOYMENTS.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // Same 20-position closing check as the event group, differing only in the
                        // first two name constants.
                        s.NeedChars(20);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 21392394587537478 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 19422065453760580 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+10))) != 25051612234645584 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+14))) != 23644233055666253 ||
                           *((UInt16*)(s.InBuffer+(s.iPosBuf+18))) != 83)
                            s.AssertES("FIELD-DEPLOYMENTS");
                        s.iPosBuf += 19;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // METHOD-DEPLOYMENTS is matched over 19 positions. Its first read equals the one
                // used by both method topic-name tags.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "METHOD-DEPLOYMENTS";

                s.NeedChars(20);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 20266559104942157 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 19140491694309455 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+9))) == 22236849582899269 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+13))) == 21955344541220953 &&
                  *((UInt32*)(s.InBuffer+(s.iPosBuf+17))) == 5439572 &&
                  s.ScanForContentTag(19))
                {
                    s.iPosBuf += 19;
                    bool bScanNextTag_r;
                    rx.m_METHOD_DEPLOYMENTS = DDS_SERVICE_INTERFACE_DEPLOYMENTMETHOD_DEPLOYMENTS.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 21 = 20 closing positions compared and skipped, plus one.
                        s.NeedChars(21);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 20266559104942157 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 19140491694309455 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+10))) != 22236849582899269 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+14))) != 21955344541220953 ||
                           *((UInt32*)(s.InBuffer+(s.iPosBuf+18))) != 5439572)
                            s.AssertES("METHOD-DEPLOYMENTS");
                        s.iPosBuf += 20;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // SERVICE-INTERFACE-REF is matched over 22 positions. Its first four packed reads
                // equal those of SERVICE-INTERFACE-ID further down, so the later reads decide
                // which one is present.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "SERVICE-INTERFACE-REF";

                s.NeedChars(23);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 24207200188956755 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 12666670309113929 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+9))) == 19422134175400009 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+13))) == 18859102617075794 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+17))) == 19422125583302725 &&
                  *((UInt16*)(s.InBuffer+(s.iPosBuf+21))) == 70 &&
                  s.ScanForContentTag(22))
                {
                    s.iPosBuf += 22;
                    bool bScanNextTag_r;
                    rx.m_SERVICE_INTERFACE_REF = DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 24 = 23 closing positions compared and skipped, plus one.
                        s.NeedChars(24);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 24207200188956755 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 12666670309113929 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+10))) != 19422134175400009 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+14))) != 18859102617075794 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+18))) != 19422125583302725 ||
                           *((UInt16*)(s.InBuffer+(s.iPosBuf+22))) != 70)
                            s.AssertES("SERVICE-INTERFACE-REF");
                        s.iPosBuf += 23;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // FIELD-REPLY-TOPIC-NAME is matched over 23 positions. Its first two reads equal
                // FIELD-REQUEST-TOPIC-NAME's, so the later reads separate reply from request.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "FIELD-REPLY-TOPIC-NAME";

                s.NeedChars(24);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 21392394587537478 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 19422125583302724 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+9))) == 12666756209049680 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+13))) == 20548016902438996 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+17))) == 18296208496590915 &&
                  *((UInt32*)(s.InBuffer+(s.iPosBuf+21))) == 4522061 &&
                  s.ScanForContentTag(23))
                {
                    s.iPosBuf += 23;
                    bool bScanNextTag_r;
                    // Parsed with STRING.FromXml, like the other topic names and the interface id.
                    rx.m_FIELD_REPLY_TOPIC_NAME = STRING.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 25 = 24 closing positions compared and skipped, plus one.
                        s.NeedChars(25);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 21392394587537478 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 19422125583302724 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+10))) != 12666756209049680 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+14))) != 20548016902438996 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+18))) != 18296208496590915 ||
                           *((UInt32*)(s.InBuffer+(s.iPosBuf+22))) != 4522061)
                            s.AssertES("FIELD-REPLY-TOPIC-NAME");
                        s.iPosBuf += 24;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // FIELD-REQUEST-TOPIC-NAME is matched over 25 positions, using six 64-bit reads
                // with no shorter tail read.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "FIELD-REQUEST-TOPIC-NAME";

                s.NeedChars(26);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 21392394587537478 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 19422125583302724 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+9))) == 23362719425298513 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+13))) == 22236883940343892 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+17))) == 12666661719572560 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+21))) == 19422104109776974 &&
                  s.ScanForContentTag(25))
                {
                    s.iPosBuf += 25;
                    bool bScanNextTag_r;
                    rx.m_FIELD_REQUEST_TOPIC_NAME = STRING.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 27 = 26 closing positions compared and skipped, plus one.
                        s.NeedChars(27);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 21392394587537478 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 19422125583302724 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+10))) != 23362719425298513 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+14))) != 22236883940343892 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+18))) != 12666661719572560 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+22))) != 19422104109776974)
                            s.AssertES("FIELD-REQUEST-TOPIC-NAME");
                        s.iPosBuf += 26;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // METHOD-REPLY-TOPIC-NAME is matched over 24 positions. It shares its first two
                // reads with METHOD-REQUEST-TOPIC-NAME.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "METHOD-REPLY-TOPIC-NAME";

                s.NeedChars(25);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 20266559104942157 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 23081141368258639 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+9))) == 25051599350005829 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+13))) == 22518337444773933 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+17))) == 21955241461350473 &&
                  *((UInt32*)(s.InBuffer+(s.iPosBuf+21))) == 5046337 &&
                  *((UInt16*)(s.InBuffer+(s.iPosBuf+23))) == 69 &&
                  s.ScanForContentTag(24))
                {
                    s.iPosBuf += 24;
                    bool bScanNextTag_r;
                    rx.m_METHOD_REPLY_TOPIC_NAME = STRING.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 26 = 25 closing positions compared and skipped, plus one.
                        s.NeedChars(26);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 20266559104942157 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 23081141368258639 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+10))) != 25051599350005829 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+14))) != 22518337444773933 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+18))) != 21955241461350473 ||
                           *((UInt32*)(s.InBuffer+(s.iPosBuf+22))) != 5046337 ||
                           *((UInt16*)(s.InBuffer+(s.iPosBuf+24))) != 69)
                            s.AssertES("METHOD-REPLY-TOPIC-NAME");
                        s.iPosBuf += 25;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // METHOD-REQUEST-TOPIC-NAME has the longest child tag: 26 positions matched after
                // NeedChars(27).
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "METHOD-REQUEST-TOPIC-NAME";

                s.NeedChars(27);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 20266559104942157 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 23081141368258639 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+9))) == 19422138470563909 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+13))) == 23644091322728531 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+17))) == 18859136977469519 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+21))) == 21673852384706605 &&
                  *((UInt16*)(s.InBuffer+(s.iPosBuf+25))) == 69 &&
                  s.ScanForContentTag(26))
                {
                    s.iPosBuf += 26;
                    bool bScanNextTag_r;
                    rx.m_METHOD_REQUEST_TOPIC_NAME = STRING.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 28 = 27 closing positions compared and skipped, plus one, the largest
                        // guarantee requested in this method.
                        s.NeedChars(28);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 20266559104942157 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 23081141368258639 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+10))) != 19422138470563909 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+14))) != 23644091322728531 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+18))) != 18859136977469519 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+22))) != 21673852384706605 ||
                           *((UInt16*)(s.InBuffer+(s.iPosBuf+26))) != 69)
                            s.AssertES("METHOD-REQUEST-TOPIC-NAME");
                        s.iPosBuf += 27;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // SERVICE-INTERFACE-ID is matched over 21 positions. Only the read at offset 17
                // differs from the reference tag above, and this tag ends there.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "SERVICE-INTERFACE-ID";

                s.NeedChars(22);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 24207200188956755 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 12666670309113929 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+9))) == 19422134175400009 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+13))) == 18859102617075794 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+17))) == 19140611951886405 &&
                  s.ScanForContentTag(21))
                {
                    s.iPosBuf += 21;
                    bool bScanNextTag_r;
                    rx.m_SERVICE_INTERFACE_ID = STRING.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 23 = 22 closing positions compared and skipped, plus one.
                        s.NeedChars(23);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 24207200188956755 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 12666670309113929 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+10))) != 19422134175400009 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+14))) != 18859102617075794 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+18))) != 19140611951886405)
                            s.AssertES("SERVICE-INTERFACE-ID");
                        s.iPosBuf += 22;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                s.SkipSpace();
                #endregion
                #region Supelement processing
                // TRANSPORT-PROTOCOLS is the last child tried, matched over 20 positions.
                s.iCurNestLevel++;s.lastStringNest[s.iCurNestLevel] = "TRANSPORT-PROTOCOLS";

                s.NeedChars(21);
                if(*((UInt16*)(s.InBuffer+s.iPosBuf)) == 60 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+1))) == 21955327361679444 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+5))) == 23081287397933139 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+9))) == 23081291690606676 &&
                  *((Int64*)(s.InBuffer+(s.iPosBuf+13))) == 18859162747535439 &&
                  *((UInt32*)(s.InBuffer+(s.iPosBuf+17))) == 4980815 &&
                  *((UInt16*)(s.InBuffer+(s.iPosBuf+19))) == 83 &&
                  s.ScanForContentTag(20))
                {
                    s.iPosBuf += 20;
                    bool bScanNextTag_r;
                    rx.m_TRANSPORT_PROTOCOLS = DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS.FromXml(s, out bScanNextTag_r);
                    if (bScanNextTag_r)
                    {
                        // 22 = 21 closing positions compared and skipped, plus one.
                        s.NeedChars(22);
                        if (*((UInt32*)(s.InBuffer+s.iPosBuf)) != 3080252 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+2))) != 21955327361679444 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+6))) != 23081287397933139 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+10))) != 23081291690606676 ||
                           *((Int64*)(s.InBuffer+(s.iPosBuf+14))) != 18859162747535439 ||
                           *((UInt32*)(s.InBuffer+(s.iPosBuf+18))) != 4980815 ||
                           *((UInt16*)(s.InBuffer+(s.iPosBuf+20))) != 83)
                            s.AssertES("TRANSPORT-PROTOCOLS");
                        s.iPosBuf += 21;
                        if (*((UInt16*)(s.InBuffer+s.iPosBuf)) == 62)
                            s.iPosBuf++;
                        else
                            s.AssertESnext();
                    }
                }
                // After this pop the nesting depth is back where it was when the method started.
                s.iCurNestLevel--;
                #endregion
                #region Ignore tabs, return and new lines
                // Whitespace after the last child is consumed, so the caller's closing-tag
                // comparison starts at the next markup.
                s.SkipSpace();
                #endregion
            }
            else
                s.SkipSpace();

            // rx is returned with whatever was matched. The cursor is left where the last matched
            // child or SkipSpace put it, and the caller uses bScanEndTag to decide what comes
            // next.
            return rx;
        }
    }
}

/*
 * Reads and writes a GLOBAL-TIME-GATEWAY element, adding host, master and slave references,
 * short-name fragments and a variation point to the identifying fields it shares with
 * ARIdentifiable. ToXml1 writes a start tag with an optional xsi:type and the S, T and UUID
 * attributes, then each non-null child in one fixed order, and PostWrite finishes with the tag
 * name. FromXml is entered just past the element name: it reads attributes in any order, rejects
 * duplicates, and then tries each child tag once, in that same fixed order. SHORT-NAME is the one
 * child whose absence throws, and only when the element has content; every other child stays null
 * when absent.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_GATEWAY;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class GLOBAL_TIME_GATEWAY : ARIdentifiable
    {
        /// <summary>
        /// Optional SHORT-NAME-FRAGMENTS child; null means ToXml1 writes no such element, and
        /// FromXml leaves it null when the tag is absent.
        /// </summary>
        protected GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        public GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        protected GLOBAL_TIME_GATEWAYHOST_REF m_HOST_REF;

        public GLOBAL_TIME_GATEWAYHOST_REF HOST_REF
        {
            get { return m_HOST_REF; }
            set { m_HOST_REF = value; }
        }

        /// <summary>
        /// Optional MASTER-REF child; its position in the child sequence is between HOST-REF and
        /// SLAVE-REF, for writing and reading alike.
        /// </summary>
        protected GLOBAL_TIME_GATEWAYMASTER_REF m_MASTER_REF;

        public GLOBAL_TIME_GATEWAYMASTER_REF MASTER_REF
        {
            get { return m_MASTER_REF; }
            set { m_MASTER_REF = value; }
        }

        /// <summary>
        /// Optional SLAVE-REF child; written and read after MASTER-REF and before VARIATION-POINT.
        /// </summary>
        protected GLOBAL_TIME_GATEWAYSLAVE_REF m_SLAVE_REF;

        public GLOBAL_TIME_GATEWAYSLAVE_REF SLAVE_REF
        {
            get { return m_SLAVE_REF; }
            set { m_SLAVE_REF = value; }
        }

        /// <summary>
        /// Optional VARIATION-POINT child; always the last child written and the last one FromXml
        /// looks for.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// ToXml1 writes the element itself; this public entry only adds a CR LF pair after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml1(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size passed to PreWrite counts the tag name once and each present attribute
            // value at eight units per character, plus fixed amounts; for tag GLOBAL-TIME-GATEWAY
            // (19 chars), no S or T and a 36-char UUID it gives 5+19+5+0+5+0+8+288+19+12 = 361.
            int nLength = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_UUID ? m_UUID.Length * 8 : 0) + 19 + 12;
            sbXml.PreWrite((uint)nLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the declared type differs from GLOBAL-TIME-GATEWAY, so
            // an instance placed where a base type is expected still records its concrete type.
            if ("GLOBAL-TIME-GATEWAY" != sType)
            {
                sbXml.Write(" xsi:type=\"GLOBAL-TIME-GATEWAY\"");
            }
            // Each attribute is written only when non-null, and its value goes through
            // WriteEscaped so quotes and markup characters in S, T or UUID do not break the
            // attribute.
            if (null != m_S)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (null != m_T)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (null != m_UUID)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            // The start tag always ends with '>' and a line break, never '/>', so the children and
            // the PostWrite call that follows sit inside an open element.
            sbXml.Write('>', '\r', '\n');
            // Children are written in the same fixed order in which FromXml tries them; moving one
            // of these blocks would make the written XML no longer read back into the same fields.
            if (null != m_SHORT_NAME)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (null != m_SHORT_NAME_FRAGMENTS)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (null != m_LONG_NAME)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (null != m_DESC)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (null != m_CATEGORY)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (null != m_ADMIN_DATA)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (null != m_INTRODUCTION)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (null != m_ANNOTATIONS)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (null != m_HOST_REF)
            {
                m_HOST_REF.ToXml(sbXml, "HOST-REF", "GLOBAL-TIME-GATEWAYHOST-REF");
            }
            if (null != m_MASTER_REF)
            {
                m_MASTER_REF.ToXml(sbXml, "MASTER-REF", "GLOBAL-TIME-GATEWAYMASTER-REF");
            }
            if (null != m_SLAVE_REF)
            {
                m_SLAVE_REF.ToXml(sbXml, "SLAVE-REF", "GLOBAL-TIME-GATEWAYSLAVE-REF");
            }
            if (null != m_VARIATION_POINT)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // PostWrite receives the same sTag used for the start tag, so the element is closed
            // under whatever name the caller chose.
            sbXml.PostWrite(sTag);
        }

        /// <summary>
        /// Wraps the string in a scanner for a GLOBAL-TIME-GATEWAY root, discards the end-tag flag,
        /// and disposes the scanner through using once parsing returns or throws.
        /// </summary>
        public static GLOBAL_TIME_GATEWAY FromXml(string sXml)
        {
            using (XmlStreamScanner input = new XmlStreamScanner(sXml, "GLOBAL-TIME-GATEWAY", false))
            {
                bool scanEndTag;
                return FromXml(input, out scanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner just past the element name, as this file's own child parsing shows
        /// by forwarding past "&lt;NAME" before calling each child's FromXml; bScanEndTag tells the
        /// caller whether content and a closing tag follow.
        /// </summary>
        internal static unsafe GLOBAL_TIME_GATEWAY FromXml(XmlStreamScanner s, out bool bScanEndTag)
        {
            GLOBAL_TIME_GATEWAY _tmp = new GLOBAL_TIME_GATEWAY();
            // These flags make a repeated S, T or UUID attribute an error instead of letting the
            // later value overwrite the earlier one.
            bool hasS = false;
            bool hasT = false;
            bool hasUUID = false;
            // Each pass skips whitespace and then consumes one attribute, or stops at '>' or '/>';
            // PreRead(5) covers "UUID=", the longest prefix tested.
            while (true)
            {
                s.SWS();
                s.PreRead(5);
                // debugInformation names the attribute currently being tested, and is cleared once
                // the attribute loop ends.
                s.debugInformation = "S";
                if (s.current.Starts(s.GetPosition, "S="))
                {
                    s.current.Forward(2);
                    // The duplicate check runs after Forward(2), so when it throws, the scanner is
                    // already past the repeated name.
                    if (hasS)
                    {
                        throw new XmlScanException(Error.ELEMENT_ALREADY_FOUND, "S", s.fileName);
                    }
                    _tmp.m_S = s.ScanAttribute();
                    hasS = true;
                }
                else
                {
                    s.debugInformation = "T";
                    if (s.current.Starts(s.GetPosition, "T="))
                    {
                        s.current.Forward(2);
                        if (hasT)
                        {
                            throw new XmlScanException(Error.ELEMENT_ALREADY_FOUND, "T", s.fileName);
                        }
                        _tmp.m_T = s.ScanAttribute();
                        hasT = true;
                    }
                    else
                    {
                        s.debugInformation = "UUID";
                        if (s.current.Starts(s.GetPosition, "UUID="))
                        {
                            s.current.Forward(5);
                            if (hasUUID)
                            {
                                throw new XmlScanException(Error.ELEMENT_ALREADY_FOUND, "UUID", s.fileName);
                            }
                            _tmp.m_UUID = s.ScanAttribute();
                            hasUUID = true;
                        }
                        else
                        {
                            // The loop ends only here, with the scanner still positioned on '>' or
                            // '/>' so the code below can tell the two cases apart.
                            if (s.current.Starts(s.GetPosition, ">") || s.current.Starts(s.GetPosition, "/>"))
                            {
                                break;
                            }
                            // Any other attribute, such as the xsi:type that ToXml1 may write, is
                            // consumed and dropped so the loop can continue.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            s.debugInformation = null;
            bScanEndTag = true;
            // A plain '>' means content follows and bScanEndTag stays true; otherwise
            // ScanStartTagEnd decides, and a false result skips every child below.
            if (s.current.TestAndForward(">"))
            {
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            // With no content, every child stays null, SHORT-NAME included, and no MISSING_ELEMENT
            // error is raised.
            if (bScanEndTag)
            {
                s.SWS();
                // Each child attempt pushes its tag name onto the scanner's tag path and pops it
                // afterwards, keeping xmlTagIndex at the element's own depth between attempts.
                s.xmlTagIndex++;
                s.xmlTagPathLocationLength[s.xmlTagIndex] = "SHORT-NAME";
                // Reading 12 ahead covers the 11-character "<SHORT-NAME" plus the next character
                // that CheckTagNameEnd(11) inspects, which keeps "<SHORT-NAME-FRAGMENTS" from
                // matching here.
                s.PreRead(12);
                if ((s.current.Starts(s.GetPosition, "<SHORT-NAME")) && s.CheckTagNameEnd(11))
                {
                    s.current.Forward(11);
                    bool elementFound;
                    // elementFound is false when the child had no closing tag to consume, and then
                    // no "</SHORT-NAME" is looked for.
                    _tmp.m_SHORT_NAME = IDENTIFIER.FromXml(s, out elementFound);
                    if (elementFound)
                    {
                        s.PreRead(13);
                        // If the expected closing tag is not next, SkipAfterError recovers, and
                        // Forward(12) then steps over the 12 characters of "</SHORT-NAME"; '>' is
                        // taken directly, otherwise ClassicSkipEndTag finishes the end tag.
                        if (!s.current.Starts(s.GetPosition, "</SHORT-NAME"))
                        {
                            s.SkipAfterError("SHORT-NAME");
                        }
                        s.current.Forward(12);
                        if ((s.current.TestAndForward(">")))
                        {
                        }
                        else
                        {
                            s.ClassicSkipEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws; every later child is
                    // optional.
                    throw new XmlScanException(Error.MISSING_ELEMENT, "SHORT-NAME", s.fileName);
                }
                s.xmlTagIndex--;
                s.SWS();
                s.xmlTagIndex++;
                s.xmlTagPathLocationLength[s.xmlTagIndex] = "SHORT-NAME-FRAGMENTS";
                // Children are matched only in this sequence, so a SHORT-NAME-FRAGMENTS placed
                // anywhere but right after SHORT-NAME is not picked up at this step.
                s.PreRead(22);
                if ((s.current.Starts(s.GetPosition, "<SHORT-NAME-FRAGMENTS")) && s.CheckTagNameEnd(21))
                {
                    s.current.Forward(21);
                    bool elementFound;
                    // The read-ahead sizes in each block follow one rule: the opening "<NAME"
                    // length plus one for the name-end check, and the closing "</NAME" length plus
                    // one.
                    _tmp.m_SHORT_NAME_FRAGMENTS = GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS.FromXml(s, out elementFound);
                    if (elementFound)
                    {
                        s.PreRead(23);
                        if (!s.current.Starts(s.GetPosition, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.SkipAfterError("SHORT-NAME-FRAGMENTS");
                        }
                        s.current.Forward(22);
                        if ((s.current.TestAndForward(">")))
                        {
                        }
                        else
                        {
                            s.ClassicSkipEndTag();
                        }
                    }
                }
                s.xmlTagIndex--;
                s.SWS();
                s.xmlTagIndex++;
                s.xmlTagPathLocationLength[s.xmlTagIndex] = "LONG-NAME";
                // LONG-NAME, like each optional child below, is simply left null when the next tag
                // does not match, and parsing moves on to the next expected child.
                s.PreRead(11);
                if ((s.current.Starts(s.GetPosition, "<LONG-NAME")) && s.CheckTagNameEnd(10))
                {
                    s.current.Forward(10);
                    bool elementFound;
                    _tmp.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out elementFound);
                    if (elementFound)
                    {
                        s.PreRead(12);
                        if (!s.current.Starts(s.GetPosition, "</LONG-NAME"))
                        {
                            s.SkipAfterError("LONG-NAME");
                        }
                        s.current.Forward(11);
                        if ((s.current.TestAndForward(">")))
                        {
                        }
                        else
                        {
                            s.ClassicSkipEndTag();
                        }
                    }
                }
                s.xmlTagIndex--;
                s.SWS();
                s.xmlTagIndex++;
                s.xmlTagPathLocationLength[s.xmlTagIndex] = "DESC";
                // DESC uses 6 and 7 for its read-ahead, from "<DESC" (5 characters) and "</DESC"
                // (6 characters), each plus one.
                s.PreRead(6);
                if ((s.current.Starts(s.GetPosition, "<DESC")) && s.CheckTagNameEnd(5))
                {
                    s.current.Forward(5);
                    bool elementFound;
                    _tmp.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out elementFound);
                    if (elementFound)
                    {
                        s.PreRead(7);
                        if (!s.current.Starts(s.GetPosition, "</DESC"))
                        {
                            s.SkipAfterError("DESC");
                        }
                        s.current.Forward(6);
                        if ((s.current.TestAndForward(">")))
                        {
                        }
                        else
                        {
                            s.ClassicSkipEndTag();
                        }
                    }
                }
                s.xmlTagIndex--;
                s.SWS();
                s.xmlTagIndex++;
                s.xmlTagPathLocationLength[s.xmlTagIndex] = "CATEGORY";
                s.PreRead(10);
                if ((s.current.Starts(s.GetPosition, "<CATEGORY")) && s.CheckTagNameEnd(9))
                {
                    s.current.Forward(9);
                    bool elementFound;
                    _tmp.m_CATEGORY = CATEGORY_STRING.FromXml(s, out elementFound);
                    if (elementFound)
                    {
                        s.PreRead(11);
                        if (!s.current.Starts(s.GetPosition, "</CATEGORY"))
                        {
                            s.SkipAfterError("CATEGORY");
                        }
                        s.current.Forward(10);
                        if ((s.current.TestAndForward(">")))
                        {
                        }
                        else
                        {
                            s.ClassicSkipEndTag();
                        }
                    }
                }
                s.xmlTagIndex--;
                s.SWS();
                s.xmlTagIndex++;
                s.xmlTagPathLocationLength[s.xmlTagIndex] = "ADMIN-DATA";
                s.PreRead(12);
                if ((s.current.Starts(s.GetPosition, "<ADMIN-DATA")) && s.CheckTagNameEnd(11))
                {
                    s.current.Forward(11);
                    bool elementFound;
                    // The type is written in full because this class also has an ADMIN_DATA
                    // property, and the qualified name picks the type's static FromXml.
                    _tmp.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out elementFound);
                    if (elementFound)
                    {
                        s.PreRead(13);
                        if (!s.current.Starts(s.GetPosition, "</ADMIN-DATA"))
                        {
                            s.SkipAfterError("ADMIN-DATA");
                        }
                        s.current.Forward(12);
                        if ((s.current.TestAndForward(">")))
                        {
                        }
                        else
                        {
                            s.ClassicSkipEndTag();
                        }
                    }
                }
                s.xmlTagIndex--;
                s.SWS();
                s.xmlTagIndex++;
                s.xmlTagPathLocationLength[s.xmlTagIndex] = "INTRODUCTION";
                s.PreRead(14);
                if ((s.current.Starts(s.GetPosition, "<INTRODUCTION")) && s.CheckTagNameEnd(13))
                {
                    s.current.Forward(13);
                    bool elementFound;
                    _tmp.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out elementFound);
                    if (elementFound)
                    {
                        s.PreRead(15);
                        if (!s.current.Starts(s.GetPosition, "</INTRODUCTION"))
                        {
                            s.SkipAfterError("INTRODUCTION");
                        }
                        s.current.Forward(14);
                        if ((s.current.TestAndForward(">")))
                        {
                        }
                        else
                        {
                            s.ClassicSkipEndTag();
                        }
                    }
                }
                s.xmlTagIndex--;
                s.SWS();
                s.xmlTagIndex++;
                s.xmlTagPathLocationLength[s.xmlTagIndex] = "ANNOTATIONS";
                s.PreRead(13);
                if ((s.current.Starts(s.GetPosition, "<ANNOTATIONS")) && s.CheckTagNameEnd(12))
                {
                    s.current.Forward(12);
                    bool elementFound;
                    _tmp.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out elementFound);
                    if (elementFound)
                    {
                        s.PreRead(14);
                        if (!s.current.Starts(s.GetPosition, "</ANNOTATIONS"))
                        {
                            s.SkipAfterError("ANNOTATIONS");
                        }
                        s.current.Forward(13);
                        if ((s.current.TestAndForward(">")))
                        {
                        }
                        else
                        {
                            s.ClassicSkipEndTag();
                        }
                    }
                }
                s.xmlTagIndex--;
                s.SWS();
                s.xmlTagIndex++;
                s.xmlTagPathLocationLength[s.xmlTagIndex] = "HOST-REF";
                // HOST-REF, MASTER-REF and SLAVE-REF are each parsed by their own reference type
                // and stored without any check that the referenced elements exist.
                s.PreRead(10);
                if ((s.current.Starts(s.GetPosition, "<HOST-REF")) && s.CheckTagNameEnd(9))
                {
                    s.current.Forward(9);
                    bool elementFound;
                    _tmp.m_HOST_REF = GLOBAL_TIME_GATEWAYHOST_REF.FromXml(s, out elementFound);
                    if (elementFound)
                    {
                        s.PreRead(11);
                        if (!s.current.Starts(s.GetPosition, "</HOST-REF"))
                        {
                            s.SkipAfterError("HOST-REF");
                        }
                        s.current.Forward(10);
                        if ((s.current.TestAndForward(">")))
                        {
                        }
                        else
                        {
                            s.ClassicSkipEndTag();
                        }
                    }
                }
                s.xmlTagIndex--;
                s.SWS();
                s.xmlTagIndex++;
                s.xmlTagPathLocationLength[s.xmlTagIndex] = "MASTER-REF";
                s.PreRead(12);
                if ((s.current.Starts(s.GetPosition, "<MASTER-REF")) && s.CheckTagNameEnd(11))
                {
                    s.current.Forward(11);
                    bool elementFound;
                    _tmp.m_MASTER_REF = GLOBAL_TIME_GATEWAYMASTER_REF.FromXml(s, out elementFound);
                    if (elementFound)
                    {
                        s.PreRead(13);
                        if (!s.current.Starts(s.GetPosition, "</MASTER-REF"))
                        {
                            s.SkipAfterError("MASTER-REF");
                        }
                        s.current.Forward(12);
                        if ((s.current.TestAndForward(">")))
                        {
                        }
                        else
                        {
                            s.ClassicSkipEndTag();
                        }
                    }
                }
                s.xmlTagIndex--;
                s.SWS();
                s.xmlTagIndex++;
                s.xmlTagPathLocationLength[s.xmlTagIndex] = "SLAVE-REF";
                s.PreRead(11);
                if ((s.current.Starts(s.GetPosition, "<SLAVE-REF")) && s.CheckTagNameEnd(10))
                {
                    s.current.Forward(10);
                    bool elementFound;
                    _tmp.m_SLAVE_REF = GLOBAL_TIME_GATEWAYSLAVE_REF.FromXml(s, out elementFound);
                    if (elementFound)
                    {
                        s.PreRead(12);
                        if (!s.current.Starts(s.GetPosition, "</SLAVE-REF"))
                        {
                            s.SkipAfterError("SLAVE-REF");
                        }
                        s.current.Forward(11);
                        if ((s.current.TestAndForward(">")))
                        {
                        }
                        else
                        {
                            s.ClassicSkipEndTag();
                        }
                    }
                }
                s.xmlTagIndex--;
                s.SWS();
                s.xmlTagIndex++;
                s.xmlTagPathLocationLength[s.xmlTagIndex] = "VARIATION-POINT";
                // VARIATION-POINT is the last child tried; anything after it is left for the
                // caller.
                s.PreRead(17);
                if ((s.current.Starts(s.GetPosition, "<VARIATION-POINT")) && s.CheckTagNameEnd(16))
                {
                    s.current.Forward(16);
                    bool elementFound;
                    _tmp.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out elementFound);
                    if (elementFound)
                    {
                        s.PreRead(18);
                        if (!s.current.Starts(s.GetPosition, "</VARIATION-POINT"))
                        {
                            s.SkipAfterError("VARIATION-POINT");
                        }
                        s.current.Forward(17);
                        if ((s.current.TestAndForward(">")))
                        {
                        }
                        else
                        {
                            s.ClassicSkipEndTag();
                        }
                    }
                }
                // After the last attempt the index is back at the element's own depth, and the
                // trailing whitespace is skipped so the caller finds the element's closing tag
                // next.
                s.xmlTagIndex--;
                s.SWS();
            }
            else
            {
                // With no content, only whitespace is skipped; bScanEndTag already tells the
                // caller not to expect a closing tag.
                s.SWS();
            }
            // The returned object holds whatever attributes and children were found; fields for
            // anything absent remain null.
            return _tmp;
        }
    }
}

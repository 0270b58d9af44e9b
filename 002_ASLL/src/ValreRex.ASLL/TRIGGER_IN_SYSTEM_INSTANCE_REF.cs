/*
 * Writes and reads one XML element that has optional S and T attributes and up to four kinds of
 * child element in a fixed order: CONTEXT-COMPOSITION-REF, any number of CONTEXT-COMPONENT-REF,
 * CONTEXT-PORT-REF and TARGET-TRIGGER-REF. ToXml emits the start tag and attributes, then hands
 * each non-null child to that child's own ToXml. FromXml wraps a string in a scanner and calls
 * Scan. Scan reads the attributes in any order, then tries each child in turn, passing the shared
 * scanner (its buf, pos, __depth, tags and context) to the child's Scan.
 */
using AR_Xml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_IN_SYSTEM_INSTANCE_REF;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class TRIGGER_IN_SYSTEM_INSTANCE_REF : ARObjectBase
    {
        #region Element fields

        protected TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF m_CONTEXT_COMPOSITION_REF;
        /// <summary>
        /// Stays null when no CONTEXT-COMPONENT-REF was read, because Scan creates the list only on
        /// the first match.
        /// </summary>
        protected List<TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
        protected TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF m_CONTEXT_PORT_REF;
        protected TRIGGER_IN_SYSTEM_INSTANCE_REFTARGET_TRIGGER_REF m_TARGET_TRIGGER_REF;

        #endregion Element fields

        #region Element properties

        public TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF CONTEXT_COMPOSITION_REF
        {
            get { return (m_CONTEXT_COMPOSITION_REF); }
            set { m_CONTEXT_COMPOSITION_REF = value; }
        }

        public List<TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF
        {
            get { return (m_CONTEXT_COMPONENT_REF); }
            set { m_CONTEXT_COMPONENT_REF = value; }
        }

        public TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF CONTEXT_PORT_REF
        {
            get { return (m_CONTEXT_PORT_REF); }
            set { m_CONTEXT_PORT_REF = value; }
        }

        public TRIGGER_IN_SYSTEM_INSTANCE_REFTARGET_TRIGGER_REF TARGET_TRIGGER_REF
        {
            get { return (m_TARGET_TRIGGER_REF); }
            set { m_TARGET_TRIGGER_REF = value; }
        }
        #endregion Element properties

        #region Serialization

        //<summary>
        // Create an XML string from element
        //</summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.__ToXml(sbXml, sTag, sType);
            // Every element written through ToXml ends with CR LF after its closing markup.
            sbXml.Append('\r', '\n');  // Line feed
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            const int c_iLen1 = 5;
            const int c_iLen2 = 5;
            const int c_iLen3 = 5;
            // Sums to 57 (5+5+5+30+12); the reserve then adds the tag length and 8 per character
            // of S and T, so tag "X" with a 3-character S and no T gives 57+1+24 = 82.
            const int c_iLen = c_iLen1 + c_iLen2 + c_iLen3 + 30 + 12;
            sbXml.EnsureCapacity((uint)(c_iLen + sTag.Length + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8)));

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type name.
            if (sType != "TRIGGER-IN-SYSTEM-INSTANCE-REF")
            {
                sbXml.Append((" xsi:type=\"TRIGGER-IN-SYSTEM-INSTANCE-REF\""));
            }

            // add attributes
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.EscapedAppend(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.EscapedAppend(m_T);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and CR LF, even when no child follows.
            sbXml.Append('>', '\r', '\n');

            // add elements
            if (m_CONTEXT_COMPOSITION_REF != null)
            {
                // Children are written in the same order that Scan expects to read them, so output
                // written here can be scanned back.
                m_CONTEXT_COMPOSITION_REF.ToXml(sbXml, "CONTEXT-COMPOSITION-REF", "TRIGGER-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF");
            }

            if (m_CONTEXT_COMPONENT_REF != null)
            {
                // Null entries in the list are skipped, and the remaining items keep their list
                // order.
                foreach (var item in m_CONTEXT_COMPONENT_REF)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "CONTEXT-COMPONENT-REF", "TRIGGER-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF");
                    }
                }
            }

            if (m_CONTEXT_PORT_REF != null)
            {
                m_CONTEXT_PORT_REF.ToXml(sbXml, "CONTEXT-PORT-REF", "TRIGGER-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF");
            }

            if (m_TARGET_TRIGGER_REF != null)
            {
                m_TARGET_TRIGGER_REF.ToXml(sbXml, "TARGET-TRIGGER-REF", "TRIGGER-IN-SYSTEM-INSTANCE-REFTARGET-TRIGGER-REF");
            }

            // Receives the same tag used for the start tag.
            sbXml.ToXmlfinalize(sTag);
        }

        #endregion

        #region Deserialization

        //<summary>
        //Create an element from an XML string
        //</summary>
        public static TRIGGER_IN_SYSTEM_INSTANCE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (var arrxml = new AR_Xml(sXml, "TRIGGER-IN-SYSTEM-INSTANCE-REF", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here, so the root's own closing tag is not checked
                // by this method.
                return Scan(arrxml, out bScanEndTag);
            }
        }

        //<summary>
        // Checks whether the characters at the given position equal the text
        //</summary>
        private static unsafe bool IsAt(char* p, string text)
        {
            // There is no bounds check, so callers first call ExpectLookahead with at least the
            // text's length (2 for "S=", 25 for the 24-character "<CONTEXT-COMPOSITION-REF"). An
            // empty text returns true.
            for (var i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        //<summary>
        // TRIGGER-IN-SYSTEM-INSTANCE-REF
        //</summary>
        internal static unsafe TRIGGER_IN_SYSTEM_INSTANCE_REF Scan(AR_Xml s, out bool bScanEndTag)
        {
            TRIGGER_IN_SYSTEM_INSTANCE_REF o = new TRIGGER_IN_SYSTEM_INSTANCE_REF();
            var bS = false;
            var bT = false;
            // Attributes may come in any order, but each may appear only once; a second S or T
            // throws DuplicateNotAllowed.
            for (; ; )
            {
                s.SkipWhiteSpaceDefault();
                s.ExpectLookahead(2);

                // context names the attribute being tested and is reset to null once the attribute
                // loop ends.
                s.context = "S";
                if (IsAt(s.buf + s.pos, "S="))
                {
                    s.pos += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateNotAllowed, "S", s.location);
                    }
                    // pos has already moved past "S=", so ScanNodevalue starts at the value
                    // itself.
                    o.m_S = s.ScanNodevalue();
                    bS = true;
                }
                else
                {
                    s.context = "T";
                    if (IsAt(s.buf + s.pos, "T="))
                    {
                        s.pos += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.DuplicateNotAllowed, "T", s.location);
                        }
                        o.m_T = s.ScanNodevalue();
                        bT = true;
                    }
                    else if (s.buf[s.pos] == '>' || IsAt(s.buf + s.pos, "/>"))
                    {
                        // pos is left on '>' or on "/>" so the code after the loop can tell which
                        // form closed the start tag.
                        break;
                    }
                    else
                    {
                        // Any text other than S=, T=, '>' or "/>" at this point goes to ScanError.
                        s.ScanError();
                    }
                }
            }
            s.context = null;

            bScanEndTag = true;
            // With '>', the start tag is open and children may follow. With "/>", the result of
            // scanEndElementCheckSimpleType alone decides whether children are scanned.
            if (s.buf[s.pos] == '>')
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.scanEndElementCheckSimpleType();
            }

            if (bScanEndTag == true)
            {
                s.SkipWhiteSpaceDefault();

                // Each child kind is framed by raising __depth and writing the expected tag name
                // into tags at that depth. The depth is lowered again afterwards, so __depth is
                // unchanged on return.
                s.__depth++;
                s.tags[s.__depth] = "CONTEXT-COMPOSITION-REF";
                s.ExpectLookahead(25);
                // The name must match and ExpectChar(24) must succeed, 24 being the length of the
                // opening text. Otherwise the child is treated as absent and the field stays null.
                if (IsAt(s.buf + s.pos, "<CONTEXT-COMPOSITION-REF") && s.ExpectChar(24))
                {
                    // Skips the opening text, so the child's Scan starts at its own attributes.
                    s.pos += 24;
                    bool __b;
                    o.m_CONTEXT_COMPOSITION_REF = TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.Scan(s, out __b);
                    // A true flag means the child's content was read and its closing tag is still
                    // in the buffer, so it must be consumed here: "</CONTEXT-COMPOSITION-REF" is
                    // 25 characters, followed by '>'.
                    if (__b)
                    {
                        s.ExpectLookahead(26);
                        if (!IsAt(s.buf + s.pos, "</CONTEXT-COMPOSITION-REF"))
                        {
                            s.ScanEndTagError("CONTEXT-COMPOSITION-REF");
                        }
                        s.pos += 25;
                        if (s.buf[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ExpectError();
                        }
                    }
                }

                // The decrement and the increment cancel out; only the tags entry at that depth
                // changes to the next expected name.
                s.__depth--;
                s.__depth++;
                s.tags[s.__depth] = "CONTEXT-COMPONENT-REF";
                // Reads consecutive CONTEXT-COMPONENT-REF elements until something else appears.
                // pos is then left at that other text for the next child check.
                for (; ; )
                {
                    s.SkipWhiteSpaceDefault();
                    s.ExpectLookahead(23);
                    if (!IsAt(s.buf + s.pos, "<CONTEXT-COMPONENT-REF") || !s.ExpectChar(22))
                    {
                        break;
                    }
                    s.pos += 22;
                    {
                        if (o.m_CONTEXT_COMPONENT_REF == null)
                        {
                            o.m_CONTEXT_COMPONENT_REF = new List<TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF>();
                        }
                    }
                    {
                        bool __b;
                        // Items are added in document order; each child's closing tag is checked
                        // against "</CONTEXT-COMPONENT-REF" (23 characters).
                        o.m_CONTEXT_COMPONENT_REF.Add(TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.Scan(s, out __b));
                        if (__b)
                        {
                            s.ExpectLookahead(24);
                            if (!IsAt(s.buf + s.pos, "</CONTEXT-COMPONENT-REF"))
                            {
                                s.ScanEndTagError("CONTEXT-COMPONENT-REF");
                            }
                            s.pos += 23;
                            if (s.buf[s.pos] == '>')
                            {
                                s.pos++;
                            }
                            else
                            {
                                s.ExpectError();
                            }
                        }
                    }
                }
                if (o.m_CONTEXT_COMPONENT_REF != null)
                {
                    // Drops the unused list capacity once the number of items is final.
                    o.m_CONTEXT_COMPONENT_REF.TrimExcess();
                }
                s.__depth--;
                s.SkipWhiteSpaceDefault();

                s.__depth++;
                s.tags[s.__depth] = "CONTEXT-PORT-REF";
                s.ExpectLookahead(18);
                // Because children are tried only in this order, a CONTEXT-PORT-REF placed before
                // a CONTEXT-COMPONENT-REF is not matched at that point.
                if (IsAt(s.buf + s.pos, "<CONTEXT-PORT-REF") && s.ExpectChar(17))
                {
                    s.pos += 17;
                    bool __b;
                    o.m_CONTEXT_PORT_REF = TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF.Scan(s, out __b);
                    if (__b)
                    {
                        s.ExpectLookahead(19);
                        if (!IsAt(s.buf + s.pos, "</CONTEXT-PORT-REF"))
                        {
                            s.ScanEndTagError("CONTEXT-PORT-REF");
                        }
                        // Skips the 18 characters of "</CONTEXT-PORT-REF", so the next character
                        // must be '>'.
                        s.pos += 18;
                        if (s.buf[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ExpectError();
                        }
                    }
                }

                s.__depth--;
                s.SkipWhiteSpaceDefault();

                s.__depth++;
                s.tags[s.__depth] = "TARGET-TRIGGER-REF";
                s.ExpectLookahead(20);
                // TARGET-TRIGGER-REF is the last child tried; anything after it is left for the
                // caller.
                if (IsAt(s.buf + s.pos, "<TARGET-TRIGGER-REF") && s.ExpectChar(19))
                {
                    s.pos += 19;
                    bool __b;
                    o.m_TARGET_TRIGGER_REF = TRIGGER_IN_SYSTEM_INSTANCE_REFTARGET_TRIGGER_REF.Scan(s, out __b);
                    if (__b)
                    {
                        s.ExpectLookahead(21);
                        if (!IsAt(s.buf + s.pos, "</TARGET-TRIGGER-REF"))
                        {
                            s.ScanEndTagError("TARGET-TRIGGER-REF");
                        }
                        // Skips "</TARGET-TRIGGER-REF" (20 characters) before requiring '>'.
                        s.pos += 20;
                        if (s.buf[s.pos] == '>')
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.ExpectError();
                        }
                    }
                }

                s.__depth--;
                s.SkipWhiteSpaceDefault();
            }
            else
            {
                // When no children are to be read, only whitespace is skipped, and all child
                // fields stay null.
                s.SkipWhiteSpaceDefault();
            }
            // This element's own closing tag is not consumed here; bScanEndTag tells the caller
            // whether it still has to read it.
            return o;
        }
        #endregion
    }
}

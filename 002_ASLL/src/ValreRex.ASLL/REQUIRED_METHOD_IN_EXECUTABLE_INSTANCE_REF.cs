/*
 * Writes and reads one XML element that carries optional S and T attributes and up to four kinds
 * of child reference elements: a context root, a repeatable context component, a context R port
 * and a target method. ToXml runs the license check, writes the element through WriteXml and ends
 * it with a CRLF. FromXml wraps a string in a scanner and hands it to Scan, which reads the
 * attributes in any order and then the children in the same fixed order that WriteXml emits them.
 * Each child is written and scanned by its own type's ToXml and Scan methods.
 */
using ValreRex.Xml.Dialects.File_REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REF : ARObjectBase
    {
        /// <summary>
        /// A null value means the child is absent: WriteXml skips it, and Scan leaves it null when
        /// the element is not found.
        /// </summary>
        protected REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;
        public REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
        {
            get { return m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF; }
            set { m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = value; }
        }
        /// <summary>
        /// Stays null until Scan reads the first matching child, so an input without one gives null
        /// rather than an empty list; WriteXml writes nothing for a null or empty list and skips
        /// null items.
        /// </summary>
        protected List<REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF> m_CONTEXT_COMPONENT_PROTOTYPE_REF;
        public List<REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF> CONTEXT_COMPONENT_PROTOTYPE_REF
        {
            get { return m_CONTEXT_COMPONENT_PROTOTYPE_REF; }
            set { m_CONTEXT_COMPONENT_PROTOTYPE_REF = value; }
        }
        protected REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF m_CONTEXT_R_PORT_PROTOTYPE_REF;
        public REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF CONTEXT_R_PORT_PROTOTYPE_REF
        {
            get { return m_CONTEXT_R_PORT_PROTOTYPE_REF; }
            set { m_CONTEXT_R_PORT_PROTOTYPE_REF = value; }
        }
        protected REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF m_TARGET_METHOD_REF;
        public REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF TARGET_METHOD_REF
        {
            get { return m_TARGET_METHOD_REF; }
            set { m_TARGET_METHOD_REF = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseCheck.Verify();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space up front, budgeting 8 characters per attribute character; for
            // example a 10-character tag with S of length 3 and no T gives 5+10+5+24+5+0+42+12 =
            // 103.
            int size = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 42 + 12;
            sbXml.Ensure((uint)size);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this element's own type name.
            if (sType != "REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REF")
            {
                sbXml.Append(" xsi:type=\"REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REF\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            // Children follow in the order Scan expects them, so changing this order breaks
            // round-tripping.
            sbXml.Append('>', '\r', '\n');
            if (m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF != null)
            {
                m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", "REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
            }
            if (m_CONTEXT_COMPONENT_PROTOTYPE_REF != null)
            {
                foreach (REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF item in m_CONTEXT_COMPONENT_PROTOTYPE_REF)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "CONTEXT-COMPONENT-PROTOTYPE-REF", "REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF");
                    }
                }
            }
            if (m_CONTEXT_R_PORT_PROTOTYPE_REF != null)
            {
                m_CONTEXT_R_PORT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-R-PORT-PROTOTYPE-REF", "REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF");
            }
            if (m_TARGET_METHOD_REF != null)
            {
                m_TARGET_METHOD_REF.ToXml(sbXml, "TARGET-METHOD-REF", "REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REFTARGET-METHOD-REF");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REF FromXml(string sXml)
        {
            LicenseCheck.Verify();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REF", false))
            {
                bool scanEndTag;
                return Scan(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner just past the start tag's name. The out flag is true when the
        /// element has content and the caller must read its end tag, and false when ScanTagEnd
        /// reports otherwise.
        /// </summary>
        internal static REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REF result = new REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REF();
            bool hasS = false;
            bool hasT = false;

            // attributes
            while (true)
            {
                s.SkipWhitespace();
                // Makes at least two characters available, because Matches reads from the buffer
                // without checking bounds.
                s.Ensure(2);
                s.CurrentAttribute = "S";
                // Attributes are accepted in any order; a repeated S or T throws
                // DuplicateAttribute, and any other attribute is skipped.
                if (Matches(s, "S="))
                {
                    s.Position += 2u;
                    if (hasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    hasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (Matches(s, "T="))
                    {
                        s.Position += 2u;
                        if (hasT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                        }
                        result.m_T = s.ReadAttributeValue();
                        hasT = true;
                    }
                    else
                    {
                        // The tag closer is tested before SkipAttribute, so the loop stops at ">"
                        // or "/>" instead of consuming it.
                        if (Matches(s, ">") || Matches(s, "/>"))
                        {
                            break;
                        }
                        s.SkipAttribute();
                    }
                }
            }
            // Clears the attribute name so that later errors are not reported against S or T.
            s.CurrentAttribute = null;

            bScanEndTag = true;
            // A plain ">" is consumed here; any other closer, such as "/>", is left to ScanTagEnd,
            // whose result decides whether children are read.
            if (Matches(s, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }

            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Depth and ElementPath are set before the start tag is even tested and restored
                // afterwards, whether or not the child was present.
                s.Depth++;
                s.ElementPath[s.Depth] = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
                if (ReadStartTag(s, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF"))
                {
                    bool childEndTag;
                    result.m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF = REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.Scan(s, out childEndTag);
                    if (childEndTag)
                    {
                        ReadEndTag(s, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
                    }
                }
                s.Depth--;

                s.Depth++;
                s.ElementPath[s.Depth] = "CONTEXT-COMPONENT-PROTOTYPE-REF";
                // Reads consecutive CONTEXT-COMPONENT-PROTOTYPE-REF elements until the next tag
                // has another name; TrimExcess then drops unused list capacity.
                while (true)
                {
                    s.SkipWhitespace();
                    if (!ReadStartTag(s, "CONTEXT-COMPONENT-PROTOTYPE-REF"))
                    {
                        break;
                    }
                    if (result.m_CONTEXT_COMPONENT_PROTOTYPE_REF == null)
                    {
                        result.m_CONTEXT_COMPONENT_PROTOTYPE_REF = new List<REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF>();
                    }
                    bool childEndTag;
                    result.m_CONTEXT_COMPONENT_PROTOTYPE_REF.Add(REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF.Scan(s, out childEndTag));
                    if (childEndTag)
                    {
                        ReadEndTag(s, "CONTEXT-COMPONENT-PROTOTYPE-REF");
                    }
                }
                if (result.m_CONTEXT_COMPONENT_PROTOTYPE_REF != null)
                {
                    result.m_CONTEXT_COMPONENT_PROTOTYPE_REF.TrimExcess();
                }
                s.Depth--;

                // Children are matched only in this fixed order; one that appears out of order is
                // not read here and stays at the scanner position for the caller to meet.
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "CONTEXT-R-PORT-PROTOTYPE-REF";
                if (ReadStartTag(s, "CONTEXT-R-PORT-PROTOTYPE-REF"))
                {
                    bool childEndTag;
                    result.m_CONTEXT_R_PORT_PROTOTYPE_REF = REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF.Scan(s, out childEndTag);
                    if (childEndTag)
                    {
                        ReadEndTag(s, "CONTEXT-R-PORT-PROTOTYPE-REF");
                    }
                }
                s.Depth--;

                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "TARGET-METHOD-REF";
                if (ReadStartTag(s, "TARGET-METHOD-REF"))
                {
                    bool childEndTag;
                    result.m_TARGET_METHOD_REF = REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF.Scan(s, out childEndTag);
                    if (childEndTag)
                    {
                        ReadEndTag(s, "TARGET-METHOD-REF");
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return result;
        }

        /// <summary>
        /// Compares text with the characters at the current position; callers must call Ensure
        /// first, and empty text always matches.
        /// </summary>
        private static unsafe bool Matches(global::Native.XmlStreamScanner s, string text)
        {
            char* p = (char*)s.Buffer + s.Position;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Ensure covers "&lt;" plus the tag plus one more character for IsNameEnd; for
        /// TARGET-METHOD-REF (17 characters) it ensures 19, matches 18, and checks the 19th, so a
        /// longer name such as "&lt;TARGET-METHOD-REFS" is rejected. On success the position is
        /// left at the child's attributes, ready for the child's Scan.
        /// </summary>
        private static bool ReadStartTag(global::Native.XmlStreamScanner s, string tag)
        {
            s.Ensure(tag.Length + 2);
            if (!Matches(s, "<" + tag) || !s.IsNameEnd((uint)(tag.Length + 1)))
            {
                return false;
            }
            s.Position += (uint)(tag.Length + 1);
            return true;
        }

        /// <summary>
        /// Ensure covers "&lt;/", the tag and the closing "&gt;"; a missing end tag goes to
        /// ThrowEndTagExpected.
        /// </summary>
        private static void ReadEndTag(global::Native.XmlStreamScanner s, string tag)
        {
            s.Ensure(tag.Length + 3);
            if (!Matches(s, "</" + tag))
            {
                s.ThrowEndTagExpected(tag);
            }
            s.Position += (uint)(tag.Length + 2);
            // When ">" does not follow the name directly, for example after whitespace,
            // SkipToTagClose moves on to the tag's close.
            if (Matches(s, ">"))
            {
                s.Position++;
            }
            else
            {
                s.SkipToTagClose();
            }
        }
    }
}

/*
 * Writes and reads an ENTER-EXIT-TIMEOUT XML element with optional S and T attributes and up to
 * two TIME-VALUE children, ENTER-TIMEOUT-VALUE and EXIT-TIMEOUT-VALUE. ToXml writes the start tag
 * and its attributes, passes each non-null child to TIME_VALUE.ToXml, and ends with the end tag
 * and CRLF. FromXml opens a scanner on the string and hands it to ParseXml, which reads the
 * attributes and then each child through ReadTimeValue. ParseXml leaves its own end tag unread and
 * reports through bScanEndTag whether one follows. All text matching goes through MatchesAt, which
 * compares against the scanner's buffer.
 */
using ValreRex.Xml.Dialects.File_ENTER_EXIT_TIMEOUT;
using System;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ENTER_EXIT_TIMEOUT  : ARObjectBase
    {
        protected TIME_VALUE m_ENTER_TIMEOUT_VALUE;
        protected TIME_VALUE m_EXIT_TIMEOUT_VALUE;

        public TIME_VALUE ENTER_TIMEOUT_VALUE
        {
            get { return m_ENTER_TIMEOUT_VALUE; }
            set { m_ENTER_TIMEOUT_VALUE = value; }
        }

        public TIME_VALUE EXIT_TIMEOUT_VALUE
        {
            get { return m_EXIT_TIMEOUT_VALUE; }
            set { m_EXIT_TIMEOUT_VALUE = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate before appending. With sTag "ENTER-EXIT-TIMEOUT" (18 chars) and S
            // and T both null: 5+18+5+0+5+0+18+12 = 63.
            int cch = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 18 + 12;
            sbXml.EnsureCapacity((uint)cch);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the declared type differs from this
            // element's own type name.
            if (sType != "ENTER-EXIT-TIMEOUT")
            {
                sbXml.Append(" xsi:type=\"ENTER-EXIT-TIMEOUT\"");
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
            // Child elements are written only when set, so a null child produces no element at
            // all.
            sbXml.Append('>', '\r', '\n');
            if (m_ENTER_TIMEOUT_VALUE != null)
            {
                m_ENTER_TIMEOUT_VALUE.ToXml(sbXml, "ENTER-TIMEOUT-VALUE", "TIME-VALUE");
            }
            if (m_EXIT_TIMEOUT_VALUE != null)
            {
                m_EXIT_TIMEOUT_VALUE.ToXml(sbXml, "EXIT-TIMEOUT-VALUE", "TIME-VALUE");
            }
            sbXml.AppendEnd(sTag);
        }

        static public ENTER_EXIT_TIMEOUT FromXml(string sXml)
        {
            LicenseGuard.Check();
            
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ENTER-EXIT-TIMEOUT", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }

        internal static ENTER_EXIT_TIMEOUT ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ENTER_EXIT_TIMEOUT X = new ENTER_EXIT_TIMEOUT();

            bool bHasS = false;
            bool bHasT = false;

            // Attributes may come in any order. Unknown attributes are skipped, and the loop stops
            // at the first ">" or "/>".
            while (true)
            {
                s.SkipWhitespace();
                s.EnsureCapacity(2);
                s.Property = "S";
                if (MatchesAt(s, "S="))
                {
                    s.Position += 2u;
                    // A repeated S or T raises DupAttr instead of overwriting the first value.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DupAttr, "S", s.Location);
                    }
                    X.m_S = s.ReadAttributeValue();
                    bHasS = true;
                }
                else
                {
                    s.Property = "T";
                    if (MatchesAt(s, "T="))
                    {
                        s.Position += 2u;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.DupAttr, "T", s.Location);
                        }
                        X.m_T = s.ReadAttributeValue();
                        bHasT = true;
                    }
                    else
                    {
                        if (MatchesAt(s, ">") || MatchesAt(s, "/>"))
                        {
                            break;
                        }
                        s.SkipAttribute();
                    }
                }
            }
            s.Property = null;
            // After ">", content follows. Otherwise CloseStartTag decides whether children and an
            // end tag still have to be scanned.
            bScanEndTag = true;
            if (MatchesAt(s, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.CloseStartTag();
            }
            // Children are read in a fixed order, ENTER then EXIT. Each one is optional and stays
            // null when its tag is not next in the input.
            if (bScanEndTag)
            {
                X.m_ENTER_TIMEOUT_VALUE = ReadTimeValue(s, "ENTER-TIMEOUT-VALUE");
                X.m_EXIT_TIMEOUT_VALUE = ReadTimeValue(s, "EXIT-TIMEOUT-VALUE");
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return X;
        }

        private static TIME_VALUE ReadTimeValue(global::Native.XmlStreamScanner s, string sElement)
        {
            TIME_VALUE value = null;
            s.SkipWhitespace();
            // Depth and TagStack are raised for the child and restored before returning.
            s.Depth++;
            s.TagStack[s.Depth] = sElement;
            s.EnsureCapacity(sElement.Length + 2);
            // Length of "<" plus the name. For "ENTER-TIMEOUT-VALUE" (19 chars) this is 20, and
            // IsTagNameEnd tests the character at that offset right after the name.
            uint cchStartTag = (uint)sElement.Length + 1u;
            if (MatchesAt(s, "<" + sElement) && s.IsTagNameEnd(cchStartTag))
            {
                s.Position += cchStartTag;
                bool bScanEndTag;
                value = TIME_VALUE.ParseXml(s, out bScanEndTag);
                // The child's end tag is consumed here only when TIME_VALUE.ParseXml reports that
                // one follows.
                if (bScanEndTag)
                {
                    s.EnsureCapacity(sElement.Length + 3);
                    if (!MatchesAt(s, "</" + sElement))
                    {
                        s.UnexpectedEndTag(sElement);
                    }
                    // "</" plus the name is one character longer than the start-tag prefix: 21 for
                    // "ENTER-TIMEOUT-VALUE".
                    s.Position += cchStartTag + 1u;
                    if (MatchesAt(s, ">"))
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            s.Depth--;
            return value;
        }

        /// <summary>
        /// Compares sText character by character at the scanner position without a length check of
        /// its own. Callers call EnsureCapacity first, sized to the text they compare. An empty
        /// sText matches.
        /// </summary>
        private static unsafe bool MatchesAt(global::Native.XmlStreamScanner s, string sText)
        {
            char* pch = (char*)s.Buffer + s.Position;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pch[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
    }   
}

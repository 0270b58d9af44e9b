/*
 * Serializes and parses an XML element that holds a list of BSW_INTERNAL_TRIGGERING_POINT
 * children, each written and read by that type's own ToXml and ReadXml. WriteXml writes the start
 * tag, then every non-null item, then the end tag; ToXml adds a trailing CR LF. FromXml scans a
 * string and returns ReadXml's object, discarding its end-tag flag. ReadXml moves the shared
 * scanner through consecutive children and adds each one to a list that is created only when the
 * first child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINTS
    {
        /// <summary>
        /// Null until a child is read or a list is assigned. Null items are skipped when writing.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.BSW_INTERNAL_TRIGGERING_POINT> m_BSW_INTERNAL_TRIGGERING_POINT;
        public System.Collections.Generic.List<ValreRex.ASLL.BSW_INTERNAL_TRIGGERING_POINT> BSW_INTERNAL_TRIGGERING_POINT
        {
            get
            {
                return m_BSW_INTERNAL_TRIGGERING_POINT;
            }
            set
            {
                m_BSW_INTERNAL_TRIGGERING_POINT = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the '<', the tag, the '>' and the CR LF. For
            // "INTERNAL-TRIGGERING-POINTS" (26 characters) that is 5 + 26 = 31.
            int cchXml = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)cchXml);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_BSW_INTERNAL_TRIGGERING_POINT != default)
            {
                foreach (ValreRex.ASLL.BSW_INTERNAL_TRIGGERING_POINT e in m_BSW_INTERNAL_TRIGGERING_POINT)
                {
                    if (e != null)
                    {
                        e.ToXml(sbXml, "BSW-INTERNAL-TRIGGERING-POINT", "BSW-INTERNAL-TRIGGERING-POINT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static ValreRex.ASLL.BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner xs = new XmlScanner(sXml, "INTERNAL-TRIGGERING-POINTS", false))
            {
                return ReadXml(xs, out _);
            }
        }
        /// <summary>
        /// Expects Pos to sit just after the start-tag name. bScanEndTag tells the caller whether
        /// content and an end tag follow.
        /// </summary>
        internal static unsafe ValreRex.ASLL.BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINTS ReadXml(XmlScanner xs, out bool bScanEndTag)
        {
            ValreRex.ASLL.BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINTS obj = new ValreRex.ASLL.BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINTS();
            bScanEndTag = true;
            // A '>' means there are no attributes. Otherwise ScanAttributes consumes them, and its
            // result decides whether the children are read.
            if (xs.pBuffer[xs.Pos] == '>')
            {
                ++xs.Pos;
            }
            else
            {
                bScanEndTag = xs.ScanAttributes();
            }
            if (bScanEndTag)
            {
                // Every child has the same name, so one depth level and one TagStack entry serve
                // the whole loop. They are pushed once here and popped after the loop ends.
                ++xs.Depth;
                xs.TagStack[xs.Depth] = "BSW-INTERNAL-TRIGGERING-POINT";
                for (; ; )
                {
                    xs.SkipWhitespace();
                    // The name comparison reads characters up to offset 29, and IsNameEnd looks at
                    // offset 30, so 31 characters are requested.
                    xs.EnsureCapacity(31);
                    if (xs.pBuffer[xs.Pos] != '<' || xs.pBuffer[xs.Pos + 1] != 'B' || ((*(long*)(xs.pBuffer + (xs.Pos + 1)) ^ 12666747619573826L) | (*(long*)(xs.pBuffer + (xs.Pos + 5)) ^ 19422134175400009L) | (*(long*)(xs.pBuffer + (xs.Pos + 9)) ^ 21392377407995986L) | (*(long*)(xs.pBuffer + (xs.Pos + 13)) ^ 20548025492701229L) | (*(long*)(xs.pBuffer + (xs.Pos + 17)) ^ 23081244447670343L) | (*(long*)(xs.pBuffer + (xs.Pos + 21)) ^ 12666678899769417L) | (*(long*)(xs.pBuffer + (xs.Pos + 25)) ^ 21955361721221200L) | (xs.pBuffer[xs.Pos + 29] ^ 'T')) == default && xs.IsNameEnd(30))
                    {
                        // Pos moves past the 30-character name, so the child's ReadXml starts on
                        // its attributes or its '>'.
                        xs.Pos += 30;
                        if (obj.m_BSW_INTERNAL_TRIGGERING_POINT == default)
                        {
                            obj.m_BSW_INTERNAL_TRIGGERING_POINT = new System.Collections.Generic.List<ValreRex.ASLL.BSW_INTERNAL_TRIGGERING_POINT>();
                        }
                        // Each child is appended in document order. Its flag decides whether an
                        // end tag is matched below.
                        obj.m_BSW_INTERNAL_TRIGGERING_POINT.Add(ValreRex.ASLL.BSW_INTERNAL_TRIGGERING_POINT.ReadXml(xs, out bool bScanEndTag_));
                        if (bScanEndTag_)
                        {
                            // 31 characters are compared from Pos, and the one after them is
                            // tested for '>', so 32 are requested.
                            xs.EnsureCapacity(32);
                            if (((*(uint*)(xs.pBuffer + xs.Pos) ^ 3080252u) | (*(long*)(xs.pBuffer + (xs.Pos + 2)) ^ 12666747619573826L) | (*(long*)(xs.pBuffer + (xs.Pos + 6)) ^ 19422134175400009L) | (*(long*)(xs.pBuffer + (xs.Pos + 10)) ^ 21392377407995986L) | (*(long*)(xs.pBuffer + (xs.Pos + 14)) ^ 20548025492701229L) | (*(long*)(xs.pBuffer + (xs.Pos + 18)) ^ 23081244447670343L) | (*(long*)(xs.pBuffer + (xs.Pos + 22)) ^ 12666678899769417L) | (*(long*)(xs.pBuffer + (xs.Pos + 26)) ^ 21955361721221200L) | (xs.pBuffer[xs.Pos + 30] ^ 'T')) != default)
                            {
                                xs.ThrowEndTagMismatch("BSW-INTERNAL-TRIGGERING-POINT");
                            }
                            xs.Pos += 31;
                            if (xs.pBuffer[xs.Pos] == '>')
                            {
                                ++xs.Pos;
                            }
                            else
                            {
                                xs.ScanEndTagClose();
                            }
                        }
                    }
                    else
                    {
                        // The else branch ends the loop without consuming anything, so Pos stays
                        // on the current character.
                        break;
                    }
                }
                // The spare list capacity is dropped; the list stays null when no child was added.
                if (obj.m_BSW_INTERNAL_TRIGGERING_POINT != default)
                {
                    obj.m_BSW_INTERNAL_TRIGGERING_POINT.TrimExcess();
                }
                --xs.Depth;
                // Only trailing whitespace is consumed; this element's end tag is left for the
                // caller.
                xs.SkipWhitespace();
            }
            else
            {
                xs.SkipWhitespace();
            }
            return obj;
        }
    }
}

/*
 * Reads and writes an XML element holding a list of SHORT_NAME_FRAGMENT children. Writing emits
 * the opening tag and each non-null fragment through its own ToXml, then the end tag. Reading
 * starts after the element name and keeps matching child start tags until one fails to match. Each
 * child goes to SHORT_NAME_FRAGMENT.__FromXml, and this loop consumes the child's end tag when
 * asked to. The scanner's Position, Depth and ElementStack are shared with the nested parsers, so
 * the Depth++ and Depth-- around the loop must stay paired.
 */
using ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using ValreRex.Xml.Helper;

    public partial class NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until a fragment is parsed or a list is assigned; null yields an element with no
        /// children.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// The stored list instance is returned as is, so changes made through it affect
        /// serialization.
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT;  }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            __ToXml(sbXml, sTag);
            sbXml.WriteChars('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // For example, the 20-char tag SHORT-NAME-FRAGMENTS reserves 5 + 20 = 25.
            int capacity = 5 + sTag.Length;
            sbXml.AllocatePartial((uint)capacity);
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            sbXml.WriteChars('>', '\r', '\n');
            // Null entries are skipped, so they vanish on a write and read round trip.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return __FromXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// bScanEndTag is true when the caller still has to match this element's end tag.
        /// </summary>
        internal unsafe static NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS result = new NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(ushort*)((long)s.Buffer + (long)(s.Position * 2ul)) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.StartTagEnd();
            }
            if (bScanEndTag)
            {
                // Pushes the child name for the loop; the Depth-- after the loop pops it.
                s.Depth++;
                s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // The test reads chars Position through Position+19 and IsNameEnd checks
                    // Position+20, so 21 chars must be available.
                    s.EnsureAvailable(21);
                    // Two single-char checks first; then four 64-bit reads, one 32-bit read and
                    // one 16-bit read are differenced and OR-ed, covering 20 chars in one zero
                    // test. IsNameEnd(20) keeps a longer name with the same prefix from matching.
                    // A miss ends the loop.
                    if (*(ushort*)((long)s.Buffer + (long)(s.Position * 2ul)) != 60
                        || *(ushort*)((long)s.Buffer + (long)((s.Position + 1u) * 2ul)) != 83
                        || (*(long*)((long)s.Buffer + (long)((s.Position + 1u) * 2ul)) - 23081287397408851L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 5u) * 2ul)) - 18296208496590932L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 9u) * 2ul)) - 19703441647796301L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 13u) * 2ul)) - 21673878153658450L
                            | (long)(ulong)(*(uint*)((long)s.Buffer + (long)((s.Position + 17u) * 2ul)) - 5111877u)
                            | (long)(ulong)(uint)(*(ushort*)((long)s.Buffer + (long)((s.Position + 19u) * 2ul)) - 84)) != 0L
                        || !s.IsNameEnd(20u))
                    {
                        break;
                    }
                    // Skips the 20 matched chars, so the child parser starts after the name.
                    s.Position += 20u;
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        // Created on the first child only, so zero children leave the list null.
                        result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bItemScanEndTag;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out bItemScanEndTag));
                    // The end tag needs 21 chars compared (32-bit, four 64-bit, 32-bit and 16-bit
                    // reads) plus one terminator char, so 22 are buffered.
                    if (bItemScanEndTag)
                    {
                        s.EnsureAvailable(22);
                        if (((long)(ulong)(*(uint*)((long)s.Buffer + (long)(s.Position * 2ul)) - 3080252u)
                            | *(long*)((long)s.Buffer + (long)((s.Position + 2u) * 2ul)) - 23081287397408851L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 6u) * 2ul)) - 18296208496590932L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 10u) * 2ul)) - 19703441647796301L
                            | *(long*)((long)s.Buffer + (long)((s.Position + 14u) * 2ul)) - 21673878153658450L
                            | (long)(ulong)(*(uint*)((long)s.Buffer + (long)((s.Position + 18u) * 2ul)) - 5111877u)
                            | (long)(ulong)(uint)(*(ushort*)((long)s.Buffer + (long)((s.Position + 20u) * 2ul)) - 84)) != 0L)
                        {
                            // Reports a mismatch when the next end tag is not this child's.
                            s.ErrorWrongNextChildElement("SHORT-NAME-FRAGMENT");
                        }
                        s.Position += 21u;
                        if (*(ushort*)((long)s.Buffer + (long)(s.Position * 2ul)) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            // Reports an error when the char after the end-tag name is not the
                            // expected terminator.
                            s.ErrorWrongEndTag();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count once parsing ends.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // No children to read; only the trailing whitespace is skipped.
                s.SkipWhitespace();
            }
            return result;
        }
    }
}

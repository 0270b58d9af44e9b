/*
 * Serializes and parses a container whose content is a sequence of
 * CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT children. FromXml opens a scanner on the string and
 * disposes it afterwards. The recursive InternalLoadXml shares that scanner's position, depth and
 * tag stack with each child's loader, and each call leaves the index just past what it consumed.
 * ToXml delegates to InternalBuildXml and adds a trailing line break. The child loop is the same
 * as in the sibling containers, but the name matched here is 36 characters long, so it is checked
 * with nine 8-byte compares.
 */
using StringReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_stdCPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS;
using System;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using System.Linq;
namespace ValreRex.ASLL
{
    public partial class STD_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS
    {
        /// <summary>
        /// Stays null unless at least one child element was parsed; callers reading it must handle
        /// null as "no children".
        /// </summary>
        protected List<CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT> m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT;
        public List<CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT> CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT { get { return m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT; } set { m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT = value; } }
        /// <summary>
        /// Serialize object to XML and write it to the given writer
        /// </summary>
        /// <remarks>An externally specified tag is used if sTag is provided:
        /// Tag = sTag
        /// </remarks>
        public void ToXml(XmlStreamWriter sbXml, string sTag) { RuntimeGuard.EnsureInitialized(); InternalBuildXml(sbXml, sTag); sbXml.Write('\r', '\n'); }
        internal void InternalBuildXml(XmlStreamWriter sbXml, string sTag)
        {
            // Requests 5 + sTag.Length characters of capacity up front, enough for the opening tag
            // and CR LF that follow.
            int nMaxTag = 5 + sTag.Length;
            sbXml.EnsureLength((uint) nMaxTag);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list still produces an empty element, so the container is always written.
            if ((m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT != null))
            {
                foreach (CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT item in m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT)
                {
                    if ((item != null))
                    {
                        // Each non-null child writes itself under the fixed element name; null
                        // items are dropped and are absent after reloading.
                        item.ToXml(sbXml, "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT", "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT");
                    }
                }
            }
            sbXml.WriteEnd(sTag);
        }
        /// <summary>
        /// Create object from XML string
        /// </summary>
        public static STD_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS FromXml(string sXml) { RuntimeGuard.EnsureInitialized(); using (var s = new StringReader(sXml, "SUB-ELEMENTS", false)) { return InternalLoadXml(s, out _); } }
        /// <summary>
        /// Precondition: the scanner index is right after this element's start-tag name. On return
        /// the index is past the trailing whitespace, and bScanEndTag reports whether the caller
        /// must consume a closing tag.
        /// </summary>
        internal static unsafe STD_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS InternalLoadXml(StringReader s, out bool bScanEndTag)
        {
            var ret = new STD_CPP_IMPLEMENTATION_DATA_TYPESUB_ELEMENTS();
            bScanEndTag = true;
            // A direct '>' means content follows with no attributes; any other character is passed
            // to ScanForEndTag, which returns false when there is no content to read.
            if ((*(char*) ((byte*) s.Root + s.Index * 2) == '>'))
            {
                ++s.Index;
            } else
            {
                bScanEndTag = s.ScanForEndTag();
            }
            if (bScanEndTag)
            {
                ++s.Depth;
                // Records the child tag name at the new depth before the children are parsed, for
                // the scanner to refer to while inside them.
                s.TagStack[s.Depth] = "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT";
                while (true)
                {
                    s.ScanWhitespace();
                    s.EnsureLength(38);
                    // Needs 38 characters available: '<' plus a 36-character name, then one more.
                    // The single-character test rejects most non-matches early. The nine long
                    // differences starting at Index+1 cover all 36 name characters, and they are
                    // OR'd so that any difference makes the result nonzero and stops the loop.
                    if ((*(char*)((byte*) s.Root + s.Index * 2) != '<' || *(char*)((byte*) s.Root + (s.Index + 1u) * 2) != 'C' || ((*(long*)((byte*) s.Root + (s.Index + 1u) * 2) - 0x002D005000500043L) | (*(long*)((byte*) s.Root + (s.Index + 5u) * 2) - 0x004C0050004D0049L) | (*(long*)((byte*) s.Root + (s.Index + 9u) * 2) - 0x004E0045004D0045L) | (*(long*)((byte*) s.Root + (s.Index + 13u) * 2) - 0x0049005400410054L) | (*(long*)((byte*) s.Root + (s.Index + 17u) * 2) - 0x0044002D004E004FL) | (*(long*)((byte*) s.Root + (s.Index + 21u) * 2) - 0x002D004100540041L) | (*(long*)((byte*) s.Root + (s.Index + 25u) * 2) - 0x0045005000590054L) | (*(long*)((byte*) s.Root + (s.Index + 29u) * 2) - 0x0045004C0045002DL) | (*(long*)((byte*) s.Root + (s.Index + 33u) * 2) - 0x0054004E0045004DL)) != 0L || !s.CheckRemainingBytes(37))) { break; }
                    // 37 = 1 for '<' plus 36 name characters.
                    s.Index += 37;
                    if ((ret.m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT == null))
                    {
                        // The list is created lazily here, which is why an element without
                        // children yields a null list.
                        ret.m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT = new List<CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT>();
                    }
                    bool bItemEndTag;
                    ret.m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT.Add(ValreRex.ASLL.CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT.InternalLoadXml(s, out bItemEndTag));
                    // When the child had content, its closing tag must come next. A 4-byte compare
                    // of two characters and nine 8-byte compares check 38 characters in all;
                    // anything else throws.
                    if (bItemEndTag)
                    {
                        s.EnsureLength(39);
                        if ((((long) (*(uint*) ((byte*) s.Root + s.Index * 2) - 0x002F003Cu)) | (*(long*) ((byte*) s.Root + (s.Index + 2u) * 2) - 0x002D005000500043L) | (*(long*) ((byte*) s.Root + (s.Index + 6u) * 2) - 0x004C0050004D0049L) | (*(long*) ((byte*) s.Root + (s.Index + 10u) * 2) - 0x004E0045004D0045L) | (*(long*) ((byte*) s.Root + (s.Index + 14u) * 2) - 0x0049005400410054L) | (*(long*) ((byte*) s.Root + (s.Index + 18u) * 2) - 0x0044002D004E004FL) | (*(long*) ((byte*) s.Root + (s.Index + 22u) * 2) - 0x002D004100540041L) | (*(long*) ((byte*) s.Root + (s.Index + 26u) * 2) - 0x0045005000590054L) | (*(long*) ((byte*) s.Root + (s.Index + 30u) * 2) - 0x0045004C0045002DL) | (*(long*) ((byte*) s.Root + (s.Index + 34u) * 2) - 0x0054004E0045004DL)) != 0L)
                        {
                            s.ThrowWrongEndtagFound("CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT");
                        }
                        // 38 = 2 leading characters plus the 36-character name; the closing '>' or
                        // any remainder is handled just after.
                        s.Index += 38;
                        if ((*(char*) ((byte*) s.Root + s.Index * 2) == '>'))
                        {
                            ++s.Index;
                        } else
                        {
                            s.ParseEndTag();
                        }
                    }
                }
                if ((ret.m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT != null))
                {
                    ret.m_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT.TrimExcess();
                }
                // Restores the depth raised before the loop, keeping the scanner's nesting
                // balanced for the caller.
                --s.Depth;
                s.ScanWhitespace();
            } else
            {
                // With no content, only whitespace is skipped and the depth and tag stack are left
                // untouched.
                s.ScanWhitespace();
            }
            return ret;
        }
    }
}

/*
 * Reads and writes a container element that holds a list of SYMBOL_PROPS children. Writing emits
 * the caller's tag, then each non-null child under a fixed child tag, then the matching close.
 * Reading walks the scanner's UTF-16 buffer by pointer and adds one child per matching start tag
 * until some other element appears. A null list writes an empty element, and reading an element
 * with no children leaves the list null, so a round trip keeps that distinction.
 */
using StringReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_stdCPP_IMPLEMENTATION_DATA_TYPENAMESPACES;
using System;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using System.Linq;
namespace ValreRex.ASLL
{
    public partial class STD_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES
    {
        /// <summary>
        /// Stays null until the first child is read. Null entries in it are skipped when writing.
        /// </summary>
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public List<SYMBOL_PROPS> SYMBOL_PROPS { get { return m_SYMBOL_PROPS; } set { m_SYMBOL_PROPS = value; } }
        /// <summary>
        /// Serialize object to XML and write it to the given writer
        /// </summary>
        /// <remarks>An externally specified tag is used if sTag is provided:
        /// Tag = sTag
        /// </remarks>
        public void ToXml(XmlStreamWriter sbXml, string sTag) { RuntimeGuard.EnsureInitialized(); InternalBuildXml(sbXml, sTag); sbXml.Write('\r', '\n'); }
        internal void InternalBuildXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag and its line break before the writes below, for
            // example 15 characters for a 10-character tag. sTag must not be null, because its
            // Length is read first.
            int nMaxTag = 5 + sTag.Length;
            sbXml.EnsureLength((uint) nMaxTag);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if ((m_SYMBOL_PROPS != null))
            {
                foreach (SYMBOL_PROPS item in m_SYMBOL_PROPS)
                {
                    if ((item != null))
                    {
                        // Passes the child tag name twice; how each argument is used is decided by
                        // the child's own ToXml.
                        item.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }
            sbXml.WriteEnd(sTag);
        }
        /// <summary>
        /// Create object from XML string
        /// </summary>
        public static STD_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES FromXml(string sXml) { RuntimeGuard.EnsureInitialized(); using (var s = new StringReader(sXml, "NAMESPACES", false)) { return InternalLoadXml(s, out _); } }
        /// <summary>
        /// Expects the scanner to sit just past this element's start-tag name. The out flag tells
        /// the caller whether content followed, and so whether a closing tag still has to be
        /// consumed.
        /// </summary>
        internal static unsafe STD_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES InternalLoadXml(StringReader s, out bool bScanEndTag)
        {
            var ret = new STD_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES();
            bScanEndTag = true;
            // Root plus Index*2 addresses the current UTF-16 character. A '>' here means the start
            // tag closed at once; otherwise ScanForEndTag decides whether any content follows.
            if ((*(char*) ((byte*) s.Root + s.Index * 2) == '>'))
            {
                ++s.Index;
            } else
            {
                bScanEndTag = s.ScanForEndTag();
            }
            if (bScanEndTag)
            {
                // Depth and the tag-stack entry are raised for the children and lowered after the
                // loop, so the scanner's nesting state matches the caller's again on return.
                ++s.Depth;
                s.TagStack[s.Depth] = "SYMBOL-PROPS";
                while (true)
                {
                    s.ScanWhitespace();
                    s.EnsureLength(14);
                    // Reserves 14 characters, then checks the '<' and the 12 characters after it.
                    // The three 8-byte differences are OR'd together so one test covers them all.
                    // Any other element ends the loop and is left unread for the caller.
                    if ((*(char*)((byte*) s.Root + s.Index * 2) != '<' || *(char*)((byte*) s.Root + (s.Index + 1u) * 2) != 'S' || ((*(long*)((byte*) s.Root + (s.Index + 1u) * 2) - 0x0042004D00590053L) | (*(long*)((byte*) s.Root + (s.Index + 5u) * 2) - 0x0050002D004C004FL) | (*(long*)((byte*) s.Root + (s.Index + 9u) * 2) - 0x00530050004F0052L)) != 0L || !s.CheckRemainingBytes(13))) { break; }
                    // Skips the '<' and the 12 matched characters, so the child parser starts at
                    // its own attribute or '>' position.
                    s.Index += 13;
                    if ((ret.m_SYMBOL_PROPS == null))
                    {
                        ret.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                    }
                    bool bItemEndTag;
                    ret.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.InternalLoadXml(s, out bItemEndTag));
                    // Only a child that reported content needs its closing tag matched here. Two
                    // leading characters and the 12-character name are compared, and a mismatch
                    // throws naming SYMBOL-PROPS.
                    if (bItemEndTag)
                    {
                        s.EnsureLength(15);
                        if ((((long) (*(uint*) ((byte*) s.Root + s.Index * 2) - 0x002F003Cu)) | (*(long*) ((byte*) s.Root + (s.Index + 2u) * 2) - 0x0042004D00590053L) | (*(long*) ((byte*) s.Root + (s.Index + 6u) * 2) - 0x0050002D004C004FL) | (*(long*) ((byte*) s.Root + (s.Index + 10u) * 2) - 0x00530050004F0052L)) != 0L)
                        {
                            s.ThrowWrongEndtagFound("SYMBOL-PROPS");
                        }
                        // Moves past the 2 plus 12 compared characters. A '>' is consumed
                        // directly; otherwise ParseEndTag handles the rest of the closing tag.
                        s.Index += 14;
                        if ((*(char*) ((byte*) s.Root + s.Index * 2) == '>'))
                        {
                            ++s.Index;
                        } else
                        {
                            s.ParseEndTag();
                        }
                    }
                }
                if ((ret.m_SYMBOL_PROPS != null))
                {
                    // Releases spare capacity left over from list growth once no more children can
                    // be added.
                    ret.m_SYMBOL_PROPS.TrimExcess();
                }
                --s.Depth;
                s.ScanWhitespace();
            } else
            {
                s.ScanWhitespace();
            }
            return ret;
        }
    }
}

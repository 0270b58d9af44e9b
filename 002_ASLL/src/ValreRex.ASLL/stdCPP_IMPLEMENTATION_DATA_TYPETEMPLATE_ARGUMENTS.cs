/*
 * Maps a container element to a list of CPP_TEMPLATE_ARGUMENT objects in both directions.
 * InternalBuildXml writes the opening tag, each non-null argument through its own ToXml, and the
 * close. InternalLoadXml advances a shared scanner through raw UTF-16 memory, hands each matching
 * child to CPP_TEMPLATE_ARGUMENT.InternalLoadXml, and then checks that child's closing tag. Here
 * the matched name is 21 characters long, which is not a multiple of four, so one character is
 * compared on its own after five 8-byte compares.
 */
using StringReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_stdCPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS;
using System;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using System.Linq;
namespace ValreRex.ASLL
{
    public partial class STD_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS
    {
        /// <summary>
        /// Null when no template arguments were parsed; list order follows document order.
        /// </summary>
        protected List<CPP_TEMPLATE_ARGUMENT> m_CPP_TEMPLATE_ARGUMENT;
        public List<CPP_TEMPLATE_ARGUMENT> CPP_TEMPLATE_ARGUMENT { get { return m_CPP_TEMPLATE_ARGUMENT; } set { m_CPP_TEMPLATE_ARGUMENT = value; } }
        /// <summary>
        /// Serialize object to XML and write it to the given writer
        /// </summary>
        /// <remarks>An externally specified tag is used if sTag is provided:
        /// Tag = sTag
        /// </remarks>
        public void ToXml(XmlStreamWriter sbXml, string sTag) { RuntimeGuard.EnsureInitialized(); InternalBuildXml(sbXml, sTag); sbXml.Write('\r', '\n'); }
        internal void InternalBuildXml(XmlStreamWriter sbXml, string sTag)
        {
            // For example, a tag of 18 characters reserves 23 characters before the opening tag is
            // written.
            int nMaxTag = 5 + sTag.Length;
            sbXml.EnsureLength((uint) nMaxTag);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if ((m_CPP_TEMPLATE_ARGUMENT != null))
            {
                foreach (CPP_TEMPLATE_ARGUMENT item in m_CPP_TEMPLATE_ARGUMENT)
                {
                    if ((item != null))
                    {
                        // Children are written in list order, so reading the output back gives the
                        // same order minus any null entries.
                        item.ToXml(sbXml, "CPP-TEMPLATE-ARGUMENT", "CPP-TEMPLATE-ARGUMENT");
                    }
                }
            }
            sbXml.WriteEnd(sTag);
        }
        /// <summary>
        /// Create object from XML string
        /// </summary>
        public static STD_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS FromXml(string sXml) { RuntimeGuard.EnsureInitialized(); using (var s = new StringReader(sXml, "TEMPLATE-ARGUMENTS", false)) { return InternalLoadXml(s, out _); } }
        /// <summary>
        /// Shares one scanner with the caller and the children, so the order of the index, depth
        /// and tag-stack updates below has to be kept as it is.
        /// </summary>
        internal static unsafe STD_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS InternalLoadXml(StringReader s, out bool bScanEndTag)
        {
            var ret = new STD_CPP_IMPLEMENTATION_DATA_TYPETEMPLATE_ARGUMENTS();
            bScanEndTag = true;
            // Reads the character at Index without a prior EnsureLength.
            if ((*(char*) ((byte*) s.Root + s.Index * 2) == '>'))
            {
                ++s.Index;
            } else
            {
                bScanEndTag = s.ScanForEndTag();
            }
            if (bScanEndTag)
            {
                // The depth rises only when there is content; the no-content branch leaves it
                // unchanged.
                ++s.Depth;
                s.TagStack[s.Depth] = "CPP-TEMPLATE-ARGUMENT";
                while (true)
                {
                    s.ScanWhitespace();
                    s.EnsureLength(23);
                    // Checks 22 characters: '<', then 20 characters in five 8-byte blocks from
                    // Index+1, then the character at Index+21 on its own. That last difference is
                    // cast to uint and then to long so that any mismatch gives a nonzero value in
                    // the OR. CheckRemainingBytes(22) must also pass before a child is accepted.
                    if ((*(char*)((byte*) s.Root + s.Index * 2) != '<' || *(char*)((byte*) s.Root + (s.Index + 1u) * 2) != 'C' || ((*(long*)((byte*) s.Root + (s.Index + 1u) * 2) - 0x002D005000500043L) | (*(long*)((byte*) s.Root + (s.Index + 5u) * 2) - 0x0050004D00450054L) | (*(long*)((byte*) s.Root + (s.Index + 9u) * 2) - 0x004500540041004CL) | (*(long*)((byte*) s.Root + (s.Index + 13u) * 2) - 0x004700520041002DL) | (*(long*)((byte*) s.Root + (s.Index + 17u) * 2) - 0x004E0045004D0055L) | (long)(uint)(*(char*)((byte*) s.Root + (s.Index + 21u) * 2) - 'T')) != 0L || !s.CheckRemainingBytes(22))) { break; }
                    // Leaves the index just past the 21-character name, where the child's
                    // attributes or '>' begin.
                    s.Index += 22;
                    if ((ret.m_CPP_TEMPLATE_ARGUMENT == null))
                    {
                        ret.m_CPP_TEMPLATE_ARGUMENT = new List<CPP_TEMPLATE_ARGUMENT>();
                    }
                    bool bItemEndTag;
                    // The child parser moves the index past its own content and reports whether it
                    // had any.
                    ret.m_CPP_TEMPLATE_ARGUMENT.Add(ValreRex.ASLL.CPP_TEMPLATE_ARGUMENT.InternalLoadXml(s, out bItemEndTag));
                    if (bItemEndTag)
                    {
                        s.EnsureLength(24);
                        // Two leading characters, five 8-byte blocks and one trailing character
                        // are compared: 2 + 20 + 1 = 23 characters, matching the reserved 24 with
                        // one to spare.
                        if ((((long) (*(uint*) ((byte*) s.Root + s.Index * 2) - 0x002F003Cu)) | (*(long*) ((byte*) s.Root + (s.Index + 2u) * 2) - 0x002D005000500043L) | (*(long*) ((byte*) s.Root + (s.Index + 6u) * 2) - 0x0050004D00450054L) | (*(long*) ((byte*) s.Root + (s.Index + 10u) * 2) - 0x004500540041004CL) | (*(long*) ((byte*) s.Root + (s.Index + 14u) * 2) - 0x004700520041002DL) | (*(long*) ((byte*) s.Root + (s.Index + 18u) * 2) - 0x004E0045004D0055L) | (long)(uint)(*(char*) ((byte*) s.Root + (s.Index + 22u) * 2) - 'T')) != 0L)
                        {
                            s.ThrowWrongEndtagFound("CPP-TEMPLATE-ARGUMENT");
                        }
                        // After these 23 characters, a '>' is consumed directly; anything else
                        // goes to ParseEndTag.
                        s.Index += 23;
                        if ((*(char*) ((byte*) s.Root + s.Index * 2) == '>'))
                        {
                            ++s.Index;
                        } else
                        {
                            s.ParseEndTag();
                        }
                    }
                }
                if ((ret.m_CPP_TEMPLATE_ARGUMENT != null))
                {
                    // Trims only a list that was created, since an element without children leaves
                    // it null.
                    ret.m_CPP_TEMPLATE_ARGUMENT.TrimExcess();
                }
                --s.Depth;
                s.ScanWhitespace();
            } else
            {
                // Whitespace after an element without content is consumed so the caller sees its
                // next tag straight away.
                s.ScanWhitespace();
            }
            return ret;
        }
    }
}

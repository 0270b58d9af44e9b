/*
 * Serializes and parses one XML element whose content is an ordered run of children of three
 * kinds, kept as ARObjectBase items in m_Choice. ToXml writes the start tag, then each item
 * through its own type's ToXml, then the end tag and a line break. FromXml builds a scanner over a
 * string and hands it to Scan. Scan reads the rest of the start tag, then keeps trying the three
 * child tags in a fixed order, passing each body to that child type's Scan and reading its end
 * tag, until none matches. It leaves this element's own end tag for the caller and reports through
 * the out flag whether one follows.
 */
using Utf16Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDSBLUEPRINT_POLICYSXml;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class CONSISTENCY_NEEDSBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Items are kept in document order. The list stays null when Scan found no children, and
        /// WriteContent then writes only the start and end tags.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Starter.AssemblyAutoLoad();
            WriteContent(sbXml, sTag);
            // The CR LF after the end tag is written here, outside WriteContent.
            sbXml.Write('\r', '\n');
        }
        internal void WriteContent(XmlStreamWriter sbXml, string sTag)
        {
            // The start tag needs '<', the tag, '>', CR and LF, which is tag length + 4
            // characters; for a 10-character tag this reserves 15.
            int l = 5 + sTag.Length;
            sbXml.Reserve((uint)l);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (!(m_Choice == null))
            {
                // Each item is tested against the three child types. An item of none of them,
                // including a null entry, is skipped without output.
                foreach (var o in m_Choice)
                {
                    var b = o as BLUEPRINT_POLICY_LIST;
                    if (!(b == null))
                    {
                        b.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    var b0 = o as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (!(b0 == null))
                    {
                        b0.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    var b1 = o as BLUEPRINT_POLICY_SINGLE;
                    if (!(b1 == null))
                    {
                        b1.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static CONSISTENCY_NEEDSBLUEPRINT_POLICYS FromXml(string sXml)
        {
            Starter.AssemblyAutoLoad();
            // The using block disposes the scanner whether Scan returns or throws.
            using (var s = new Utf16Scanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }
        internal unsafe static CONSISTENCY_NEEDSBLUEPRINT_POLICYS Scan(Utf16Scanner s, out bool bScanEndTag)
        {
            var b = new CONSISTENCY_NEEDSBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // Scan expects the position just past the tag name. A '>' here means no attributes;
            // otherwise ScanAttributes reads them and returns false when the element has no body
            // to scan.
            if (s.Buffer[s.Position] == '>')
                s.Position++;
            else
                bScanEndTag = s.ScanAttributes();
            // The element has no body, so an empty object is returned and the caller must not look
            // for an end tag.
            if (!bScanEndTag)
            {
                s.SkipWhitespace();
                return b;
            }
            while (true)
            {
                s.SkipWhitespace();
                // b0 is reset on each pass and receives at most one child per pass.
                ARObjectBase b0 = null;
                // Depth and ElementNames are set before each attempt and undone after it, so
                // scanner errors raised while trying this child see its name.
                s.Depth++;
                s.ElementNames[s.Depth] = "BLUEPRINT-POLICY-LIST";
                // This test reads up to index 22: the long at offset 17 spans 17..20, the char at
                // 21, and IsTagEnd(22u) reads 22, so 23 characters must be buffered.
                s.Reserve(23);
                // The single character at offset 18 is a cheap first reject. The pointer casts
                // then compare 4 UTF-16 characters per long (2 per int or uint) against packed
                // constants; each difference is zero only on a match, so the OR of all of them is
                // zero only when every chunk matches.
                if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 18u] == 'L' && (*(long*)&s.Buffer[s.Position + 1u] - 19422138470236226L | *(long*)&s.Buffer[s.Position + 5u] - 21955361721417808L | *(long*)&s.Buffer[s.Position + 9u] - 22236866760474708L | *(long*)&s.Buffer[s.Position + 13u] - 25051560694841420L | *(long*)&s.Buffer[s.Position + 17u] - 23362736604577837L | s.Buffer[s.Position + 21u] - 84) == 0 && s.IsTagEnd(22u))
                {
                    s.Position += 22u;
                    if (b0 != null)
                    {
                        throw new XmlScanException(Error.DuplicateChoice, "BLUEPRINT-POLICY-LIST", s.Location);
                    }
                    bool bScanEndTag0;
                    b0 = BLUEPRINT_POLICY_LIST.Scan(s, out bScanEndTag0);
                    // A true flag means the child had a body, so its end tag is read and checked
                    // here.
                    if (bScanEndTag0)
                    {
                        // After the 23-character end-tag prefix, Buffer[Position] at index 23 is
                        // read, so 24 characters are reserved.
                        s.Reserve(24);
                        if (((*(int*)&s.Buffer[s.Position] - 3080252) | *(long*)&s.Buffer[s.Position + 2u] - 19422138470236226L | *(long*)&s.Buffer[s.Position + 6u] - 21955361721417808L | *(long*)&s.Buffer[s.Position + 10u] - 22236866760474708L | *(long*)&s.Buffer[s.Position + 14u] - 25051560694841420L | *(long*)&s.Buffer[s.Position + 18u] - 23362736604577837L | s.Buffer[s.Position + 22u] - 84) != 0)
                        {
                            s.ThrowEndTagMismatch("BLUEPRINT-POLICY-LIST");
                        }
                        s.Position += 23u;
                        // A '>' right after the end-tag name is consumed directly; anything else,
                        // such as whitespace, is skipped up to the tag close.
                        if (s.Buffer[s.Position] == '>')
                            s.Position++;
                        else
                            s.SkipToTagClose();
                    }
                }
                s.Depth--;
                // The next alternative is tried only when the earlier ones did not match at this
                // position.
                if (b0 == null)
                {
                    s.Depth++;
                    s.ElementNames[s.Depth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                    // Here the last index read is 32, from IsTagEnd(32u), hence 33 characters.
                    s.Reserve(33);
                    if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 18u] == 'N' && (*(long*)&s.Buffer[s.Position + 1u] - 19422138470236226L | *(long*)&s.Buffer[s.Position + 5u] - 21955361721417808L | *(long*)&s.Buffer[s.Position + 9u] - 22236866760474708L | *(long*)&s.Buffer[s.Position + 13u] - 25051560694841420L | *(long*)&s.Buffer[s.Position + 17u] - 23644237351223341L | *(long*)&s.Buffer[s.Position + 21u] - 19140637723787309L | *(long*)&s.Buffer[s.Position + 25u] - 18296187023392841L | *(uint*)&s.Buffer[s.Position + 29u] - 4980802u | s.Buffer[s.Position + 31u] - 69) == 0 && s.IsTagEnd(32u))
                    {
                        s.Position += 32u;
                        if (b0 != null)
                        {
                            throw new XmlScanException(Error.DuplicateChoice, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.Location);
                        }
                        bool bScanEndTag0;
                        b0 = BLUEPRINT_POLICY_NOT_MODIFIABLE.Scan(s, out bScanEndTag0);
                        if (bScanEndTag0)
                        {
                            s.Reserve(34);
                            if (((*(int*)&s.Buffer[s.Position] - 3080252) | *(long*)&s.Buffer[s.Position + 2u] - 19422138470236226L | *(long*)&s.Buffer[s.Position + 6u] - 21955361721417808L | *(long*)&s.Buffer[s.Position + 10u] - 22236866760474708L | *(long*)&s.Buffer[s.Position + 14u] - 25051560694841420L | *(long*)&s.Buffer[s.Position + 18u] - 23644237351223341L | *(long*)&s.Buffer[s.Position + 22u] - 19140637723787309L | *(long*)&s.Buffer[s.Position + 26u] - 18296187023392841L | *(uint*)&s.Buffer[s.Position + 30u] - 4980802u | s.Buffer[s.Position + 32u] - 69) != 0)
                            {
                                s.ThrowEndTagMismatch("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                            }
                            s.Position += 33u;
                            if (s.Buffer[s.Position] == '>')
                                s.Position++;
                            else
                                s.SkipToTagClose();
                        }
                    }
                    s.Depth--;
                }
                if (b0 == null)
                {
                    s.Depth++;
                    s.ElementNames[s.Depth] = "BLUEPRINT-POLICY-SINGLE";
                    // The uint at offset 21 spans 21..22, the char is at 23 and IsTagEnd reads 24,
                    // hence 25 characters.
                    s.Reserve(25);
                    if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 18u] == 'S' && (*(long*)&s.Buffer[s.Position + 1u] - 19422138470236226L | *(long*)&s.Buffer[s.Position + 5u] - 21955361721417808L | *(long*)&s.Buffer[s.Position + 9u] - 22236866760474708L | *(long*)&s.Buffer[s.Position + 13u] - 25051560694841420L | *(long*)&s.Buffer[s.Position + 17u] - 21955361721483309L | *(uint*)&s.Buffer[s.Position + 21u] - 4980807u | s.Buffer[s.Position + 23u] - 69) == 0 && s.IsTagEnd(24u))
                    {
                        s.Position += 24u;
                        if (b0 != null)
                        {
                            throw new XmlScanException(Error.DuplicateChoice, "BLUEPRINT-POLICY-SINGLE", s.Location);
                        }
                        bool bScanEndTag0;
                        b0 = BLUEPRINT_POLICY_SINGLE.Scan(s, out bScanEndTag0);
                        if (bScanEndTag0)
                        {
                            s.Reserve(26);
                            if (((*(int*)&s.Buffer[s.Position] - 3080252) | *(long*)&s.Buffer[s.Position + 2u] - 19422138470236226L | *(long*)&s.Buffer[s.Position + 6u] - 21955361721417808L | *(long*)&s.Buffer[s.Position + 10u] - 22236866760474708L | *(long*)&s.Buffer[s.Position + 14u] - 25051560694841420L | *(long*)&s.Buffer[s.Position + 18u] - 21955361721483309L | *(uint*)&s.Buffer[s.Position + 22u] - 4980807u | s.Buffer[s.Position + 24u] - 69) != 0)
                            {
                                s.ThrowEndTagMismatch("BLUEPRINT-POLICY-SINGLE");
                            }
                            s.Position += 25u;
                            if (s.Buffer[s.Position] == '>')
                                s.Position++;
                            else
                                s.SkipToTagClose();
                        }
                    }
                    s.Depth--;
                }
                // When no alternative matches, scanning stops at that position and the caller's
                // end-tag check handles whatever is there.
                if (b0 == null)
                    break;
                // The list is created only on the first child, so an element without children
                // keeps m_Choice null.
                if (b.m_Choice == null)
                {
                    b.m_Choice = new List<ARObjectBase>();
                }
                b.m_Choice.Add(b0);
            }
            if (!(b.m_Choice == null))
            {
                // TrimExcess releases the spare capacity left from growing the list.
                b.m_Choice.TrimExcess();
            }
            // Trailing whitespace is skipped so the caller's end-tag comparison starts at '<'.
            s.SkipWhitespace();
            return b;
        }
    }
}

/*
 * Writes and reads an XML container element whose children are transition references, kept as a
 * list. ToXml writes the start tag, then each non-null item through the item's own ToXml under the
 * child tag, then the end tag. FromXml(string) wraps the text in a scanner and hands it to the
 * scanner overload. That overload reads child elements in a loop for as long as the next start tag
 * matches, creating the list on the first match. It pushes the child name onto the scanner's
 * parent stack before the loop and pops it afterwards, so the list stays null when no child is
 * found.
 */
using ValreRex.Xml.Dialects.File_LOGICAL_SUPERVISIONTRANSITION_REFS;
namespace ValreRex.ASLL
{
    public partial class LOGICAL_SUPERVISIONTRANSITION_REFS
    {
        /// <summary>
        /// Null means the container has no children: ToXmlInternal then writes only the start and
        /// end tags, and parsing leaves it null unless at least one child is read.
        /// </summary>
        protected System.Collections.Generic.List<LOGICAL_SUPERVISIONTRANSITION_REFSTRANSITION_REF> m_TRANSITION_REF;

        public System.Collections.Generic.List<LOGICAL_SUPERVISIONTRANSITION_REFSTRANSITION_REF> TRANSITION_REF
        {
            get { return m_TRANSITION_REF; }
            set { m_TRANSITION_REF = value; }
        }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            System.Diagnostics.Debug.Assert((sbXml != null), "Invalid parameter.");
            System.Diagnostics.Debug.Assert((!string.IsNullOrEmpty(sTag)), "Invalid parameter.");
            this.ToXmlInternal(sbXml, sTag);
            // Only this public entry adds the trailing CR LF; nested callers use ToXmlInternal,
            // which ends right after the end tag.
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            System.Diagnostics.Debug.Assert((sbXml != null), "Invalid parameter.");
            // Reserves room for '<', the tag, '>', CR and LF plus one spare unit; for a
            // 15-character tag this reserves 20.
            uint cMax = (uint)(5 + sTag.Length);
            sbXml.InsureCapacity(cMax);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_TRANSITION_REF != null)
            {
                foreach (LOGICAL_SUPERVISIONTRANSITION_REFSTRANSITION_REF l in m_TRANSITION_REF)
                {
                    // Null entries are skipped, so a list holding nulls writes fewer children than
                    // its Count.
                    if (l != null)
                    {
                        // The type name passed here equals the one the item checks against, so no
                        // xsi:type attribute is written for these children.
                        l.ToXml(sbXml, "TRANSITION-REF", "LOGICAL-SUPERVISIONTRANSITION-REFSTRANSITION-REF");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }
        public static LOGICAL_SUPERVISIONTRANSITION_REFS FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert((!string.IsNullOrEmpty(sXml)), "Invalid parameter.");
            // The scanner is disposed when parsing returns; the end-tag flag from the inner call
            // is not needed here and is dropped.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRANSITION-REFS", false))
            {
                bool bScanFollowingEndTag;
                return FromXml(s, out bScanFollowingEndTag);
            }
        }
        internal static LOGICAL_SUPERVISIONTRANSITION_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            System.Diagnostics.Debug.Assert((s != null), "Invalid parameter.");
            unsafe
            {
                LOGICAL_SUPERVISIONTRANSITION_REFS logical_supervisiontransition_refs = new LOGICAL_SUPERVISIONTRANSITION_REFS();
                bScanEndTag = true;
                // The scanner sits just after the tag name: '>' means content follows and is
                // consumed directly, otherwise ScanAfterAttributesDelimiter decides, and false
                // returns the empty object.
                if (*(ushort*)(s.pChars + s.iChar) == (ushort)'>')
                {
                    ++s.iChar;
                }
                else
                {
                    bScanEndTag = s.ScanAfterAttributesDelimiter();
                }
                if (bScanEndTag)
                {
                    // At most one parent may already be on the scanner stack when child parsing
                    // starts.
                    System.Diagnostics.Debug.Assert((s.nStack <= 1), "Invalid logic.");
                    s.PushParent("TRANSITION-REF");
                    while (true)
                    {
                        s.SkipWhitespace();
                        // The comparison below reads 16 characters starting at iChar, so that many
                        // are ensured first.
                        s.EnsureCharCount(16);
                        // Each packed read is subtracted from a fixed constant and the differences
                        // are ORed, so any mismatching character makes the result non-zero and
                        // ends the loop, as does having fewer than 15 characters left.
                        if ((*(ushort*)(s.pChars + s.iChar) != (ushort)'<') 
                            || (*(ushort*)(s.pChars + (s.iChar + 1)) != (ushort)'T') 
                            || (((*(long*)(s.pChars + (s.iChar + 1)) - 21955327361679444L) 
                            | (*(long*)(s.pChars + (s.iChar + 5)) - 20548034081914963L) 
                            | (*(long*)(s.pChars + (s.iChar + 9)) - 23081141368913999L) 
                            | ((long)(ulong)(*(uint*)(s.pChars + (s.iChar + 13)) - 4587589u))) != 0) || (!s.HasCharCount(15)))
                        { break; }
                        // Steps past the 15 characters just matched, leaving the scanner where the
                        // item parser expects to start on attributes.
                        s.iChar += 15;
                        // The list is created only on the first child, which keeps it null for an
                        // empty container.
                        if (logical_supervisiontransition_refs.m_TRANSITION_REF == null) logical_supervisiontransition_refs.m_TRANSITION_REF = new System.Collections.Generic.List<LOGICAL_SUPERVISIONTRANSITION_REFSTRANSITION_REF>();
                        bool b;
                        // b comes back true when the child has content, meaning its end tag still
                        // has to be consumed here.
                        logical_supervisiontransition_refs.m_TRANSITION_REF.Add(LOGICAL_SUPERVISIONTRANSITION_REFSTRANSITION_REF.FromXml(s, out b));
                        if ( b )
                        {
                            // The end-tag check reads 17 characters, the first as a 32-bit pair
                            // and the rest in packed blocks.
                            s.EnsureCharCount(17);
                            // Same subtract-and-OR test as for the start tag; on any difference
                            // ExpectString is given the child name to handle the unexpected text.
                            if ((((long)(ulong)(*(uint*)(s.pChars + s.iChar) - 3080252u) 
                                | (*(long*)(s.pChars + (s.iChar + 2)) - 21955327361679444L) 
                                | (*(long*)(s.pChars + (s.iChar + 6)) - 20548034081914963L) 
                                | (*(long*)(s.pChars + (s.iChar + 10)) - 23081141368913999L) 
                                | ((long)(ulong)(*(uint*)(s.pChars + (s.iChar + 14)) - 4587589u))) != 0))
                            {
                                s.ExpectString("TRANSITION-REF");
                            }
                            // Moves over the 16 end-tag characters just checked.
                            s.iChar += 16;
                            // A '>' closes the end tag at once; anything else is left to
                            // ScanAfterAttributesChar.
                            if (*(ushort*)(s.pChars + s.iChar) == (ushort)'>')
                            {
                                ++s.iChar;
                            }
                            else
                            {
                                s.ScanAfterAttributesChar();
                            }
                        }
                    }
                    if (logical_supervisiontransition_refs.m_TRANSITION_REF != null)
                    {
                        // Drops the spare list capacity that growth during Add left behind.
                        logical_supervisiontransition_refs.m_TRANSITION_REF.TrimExcess();
                    }
                    // Balances the PushParent made before the loop.
                    s.PopParent();
                    s.SkipWhitespace();
                    return logical_supervisiontransition_refs;
                }
                else
                {
                    s.SkipWhitespace();
                    return logical_supervisiontransition_refs;
                }
            }
        }
    }
}

/*
 * Two container types each hold a list of one child element type and convert it to and from XML
 * text. Writing runs ToXml → WriteXmlContent, which emits the open tag, then each non-null child
 * through the child's own ToXml, then the end tag. Reading runs FromXml → ReadXml, which starts
 * just after the container's tag name, finishes the open tag, then loops over consecutive child
 * elements of the single expected name, passing each to the child's ReadXml. The readers share the
 * scanner's cursor, depth and tag stack with the child readers, so each step must leave the cursor
 * right after what it consumed.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    public partial class USER_DEFINED_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the reader meets a first child or a caller assigns it, so an element
        /// with no children reads back as null, not as an empty list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => this.m_SHORT_NAME_FRAGMENT; set => this.m_SHORT_NAME_FRAGMENT = value; }
        /// <summary>
        /// This is the public entry for writing. After the element it appends CR LF, which
        /// WriteXmlContent alone does not add.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXmlContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the open tag written next. For a 20-character tag, 25 units are
            // reserved, enough for '<', the tag, '>' and CR LF (24 units).
            int capacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list still yields an open and end tag pair. Null entries inside the list are
            // skipped rather than written as empty elements.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT) { if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static USER_DEFINED_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed when parsing ends. The out flag is discarded because there
            // is no enclosing element whose end tag must be consumed here.
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) { bool scanEndTag; return ReadXml(reader, out scanEndTag); }
        }
        /// <summary>
        /// Expects the cursor just past the element name. It sets bScanEndTag to tell the caller
        /// whether it must still consume a closing tag (true) or whether the element ended without
        /// content (false).
        /// </summary>
        internal static unsafe USER_DEFINED_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            var result = new USER_DEFINED_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The buffer holds 2-byte units, so Position*2 is a byte offset. If the unit there
            // equals the fixed value, the open tag ends at once. Otherwise attributes are skipped,
            // and the skipper's result decides whether content follows.
            if (*(ushort*)(reader.Buffer + reader.Position * 2ul) == 62) { reader.Position += 1; }
            else bScanEndTag = reader.SkipAttributesUntilTagEnd();
            if (bScanEndTag)
            {
                reader.Depth += 1;
                // Pushes the expected child name for the nested reader. The Depth decrement after
                // the loop pops it again.
                reader.TagStack[reader.Depth] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    reader.SkipWhitespace();
                    // Guarantees that 21 units are readable: the one at the cursor, the 19-unit
                    // name, and the unit after it that IsNameEnd(20) inspects.
                    reader.EnsureAvailable(21);
                    // Matches the child open tag by subtracting fixed constants from 8-, 4- and
                    // 2-byte reads and OR-ing the differences; the result is zero only when every
                    // chunk matches. The single-unit test first rejects most other elements
                    // cheaply. IsNameEnd(20) stops a longer name that shares this prefix from
                    // matching. Any other element or text ends the loop and leaves the cursor on
                    // it for the caller.
                    if (*(ushort*)(reader.Buffer + reader.Position * 2ul) == 60 && *(ushort*)(reader.Buffer + (reader.Position + 1) * 2ul) == 83 && (*(long*)(reader.Buffer + (reader.Position + 1) * 2ul) - 23081287397408851 | *(long*)(reader.Buffer + (reader.Position + 5) * 2ul) - 18296208496590932 | *(long*)(reader.Buffer + (reader.Position + 9) * 2ul) - 19703441647796301 | *(long*)(reader.Buffer + (reader.Position + 13) * 2ul) - 21673878153658450 | (*(uint*)(reader.Buffer + (reader.Position + 17) * 2ul) - 5111877) | (*(ushort*)(reader.Buffer + (reader.Position + 19) * 2ul) - 84)) == 0 && reader.IsNameEnd(20))
                    {
                        // Skips the first unit and the 19-character name, leaving the cursor where
                        // the child's ReadXml expects it.
                        reader.Position += 20;
                        if (result.m_SHORT_NAME_FRAGMENT == null) result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(reader, out bool hasEndTag));
                        // Only a child that reported content needs its closing tag checked here.
                        if (hasEndTag)
                        {
                            reader.EnsureAvailable(22);
                            // Compares the two leading units of the closing tag and the 19-unit
                            // name in the same OR-of-differences way, 21 units in all;
                            // EnsureAvailable(22) also covers the unit after them. Any difference
                            // throws.
                            if (((*(uint*)(reader.Buffer + reader.Position * 2ul) - 3080252) | *(long*)(reader.Buffer + (reader.Position + 2) * 2ul) - 23081287397408851 | *(long*)(reader.Buffer + (reader.Position + 6) * 2ul) - 18296208496590932 | *(long*)(reader.Buffer + (reader.Position + 10) * 2ul) - 19703441647796301 | *(long*)(reader.Buffer + (reader.Position + 14) * 2ul) - 21673878153658450 | (*(uint*)(reader.Buffer + (reader.Position + 18) * 2ul) - 5111877) | (*(ushort*)(reader.Buffer + (reader.Position + 20) * 2ul) - 84)) != 0) reader.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                            reader.Position += 21;
                            // The closing tag normally ends right after the name. Otherwise the
                            // scanner skips ahead to its end.
                            if (*(ushort*)(reader.Buffer + reader.Position * 2ul) == 62) reader.Position += 1;
                            else reader.SkipToTagEnd();
                        }
                    }
                    else break;
                }
                // Drops spare list capacity once the child count is final.
                if (result.m_SHORT_NAME_FRAGMENT != null) result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                reader.Depth -= 1;
                // Leaves the cursor on the next meaningful unit. The caller's loop checks for this
                // element's closing tag right there, without skipping whitespace itself.
                reader.SkipWhitespace();
            }
            else reader.SkipWhitespace();
            return result;
        }
    }
    public partial class USER_DEFINED_COMMUNICATION_CONTROLLERUSER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS
    {
        /// <summary>
        /// Follows the same null-until-first-child rule as the fragment list above.
        /// </summary>
        protected System.Collections.Generic.List<USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL> m_USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL;
        public System.Collections.Generic.List<USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL> USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL { get => this.m_USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL; set => this.m_USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL = value; }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXmlContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Uses the same reservation rule: a 30-character tag gets 35 units.
            int capacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL != null)
            {
                foreach (USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL item in this.m_USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL) { if (item != null) item.ToXml(sbXml, "USER-DEFINED-COMMUNICATION-CONTROLLER-CONDITIONAL", "USER-DEFINED-COMMUNICATION-CONTROLLER-CONDITIONAL"); }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static USER_DEFINED_COMMUNICATION_CONTROLLERUSER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // Works like the fragment FromXml, but with this container's root name.
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "USER-DEFINED-COMMUNICATION-CONTROLLER-VARIANTS", false)) { bool scanEndTag; return ReadXml(reader, out scanEndTag); }
        }
        internal static unsafe USER_DEFINED_COMMUNICATION_CONTROLLERUSER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS ReadXml(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            var result = new USER_DEFINED_COMMUNICATION_CONTROLLERUSER_DEFINED_COMMUNICATION_CONTROLLER_VARIANTS();
            bScanEndTag = true;
            if (*(ushort*)(reader.Buffer + reader.Position * 2ul) == 62) { reader.Position += 1; }
            else bScanEndTag = reader.SkipAttributesUntilTagEnd();
            if (bScanEndTag)
            {
                reader.Depth += 1;
                reader.TagStack[reader.Depth] = "USER-DEFINED-COMMUNICATION-CONTROLLER-CONDITIONAL";
                for (; ; )
                {
                    reader.SkipWhitespace();
                    // Needs 51 units: the unit at the cursor, the 49-character child name, and the
                    // unit that IsNameEnd(50) checks.
                    reader.EnsureAvailable(51);
                    // Uses the same chunked comparison as the fragment reader, here over 49 name
                    // units in twelve 8-byte reads and one 2-byte read. A non-match ends the loop.
                    if (*(ushort*)(reader.Buffer + reader.Position * 2ul) == 60 && *(ushort*)(reader.Buffer + (reader.Position + 1) * 2ul) == 85 && (*(long*)(reader.Buffer + (reader.Position + 1) * 2ul) - 23081244448456789 | *(long*)(reader.Buffer + (reader.Position + 5) * 2ul) - 19703544726945837 | *(long*)(reader.Buffer + (reader.Position + 9) * 2ul) - 19140594774179913 | *(long*)(reader.Buffer + (reader.Position + 13) * 2ul) - 21673912513527853 | *(long*)(reader.Buffer + (reader.Position + 17) * 2ul) - 20548008312897613 | *(long*)(reader.Buffer + (reader.Position + 21) * 2ul) - 20548034081390659 | *(long*)(reader.Buffer + (reader.Position + 25) * 2ul) - 18859016718254159 | *(long*)(reader.Buffer + (reader.Position + 29) * 2ul) - 23081308872638543 | *(long*)(reader.Buffer + (reader.Position + 33) * 2ul) - 19422099815530575 | *(long*)(reader.Buffer + (reader.Position + 37) * 2ul) - 22236810925899858 | *(long*)(reader.Buffer + (reader.Position + 41) * 2ul) - 23644211580764238 | *(long*)(reader.Buffer + (reader.Position + 45) * 2ul) - 18296208498819145 | (*(ushort*)(reader.Buffer + (reader.Position + 49) * 2ul) - 76)) == 0 && reader.IsNameEnd(50))
                    {
                        reader.Position += 50;
                        if (result.m_USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL == null) result.m_USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL = new System.Collections.Generic.List<USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL>();
                        result.m_USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL.Add(ValreRex.ASLL.USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL.ReadXml(reader, out bool hasEndTag));
                        if (hasEndTag)
                        {
                            reader.EnsureAvailable(52);
                            // Checks the closing tag over 51 units, the two leading units plus the
                            // 49-unit name. A mismatch throws with the expected name.
                            if (((*(uint*)(reader.Buffer + reader.Position * 2ul) - 3080252) | *(long*)(reader.Buffer + (reader.Position + 2) * 2ul) - 23081244448456789 | *(long*)(reader.Buffer + (reader.Position + 6) * 2ul) - 19703544726945837 | *(long*)(reader.Buffer + (reader.Position + 10) * 2ul) - 19140594774179913 | *(long*)(reader.Buffer + (reader.Position + 14) * 2ul) - 21673912513527853 | *(long*)(reader.Buffer + (reader.Position + 18) * 2ul) - 20548008312897613 | *(long*)(reader.Buffer + (reader.Position + 22) * 2ul) - 20548034081390659 | *(long*)(reader.Buffer + (reader.Position + 26) * 2ul) - 18859016718254159 | *(long*)(reader.Buffer + (reader.Position + 30) * 2ul) - 23081308872638543 | *(long*)(reader.Buffer + (reader.Position + 34) * 2ul) - 19422099815530575 | *(long*)(reader.Buffer + (reader.Position + 38) * 2ul) - 22236810925899858 | *(long*)(reader.Buffer + (reader.Position + 42) * 2ul) - 23644211580764238 | *(long*)(reader.Buffer + (reader.Position + 46) * 2ul) - 18296208498819145 | (*(ushort*)(reader.Buffer + (reader.Position + 50) * 2ul) - 76)) != 0) reader.ThrowEndTagMismatch("USER-DEFINED-COMMUNICATION-CONTROLLER-CONDITIONAL");
                            reader.Position += 51;
                            if (*(ushort*)(reader.Buffer + reader.Position * 2ul) == 62) reader.Position += 1;
                            else reader.SkipToTagEnd();
                        }
                    }
                    else break;
                }
                if (result.m_USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL != null) result.m_USER_DEFINED_COMMUNICATION_CONTROLLER_CONDITIONAL.TrimExcess();
                // Restores the depth raised before the loop, so the caller sees the same depth it
                // passed in.
                reader.Depth -= 1;
                reader.SkipWhitespace();
            }
            else reader.SkipWhitespace();
            // The returned object's list is null when no child element was found.
            return result;
        }
    }
}

/*
 * Reads and writes two XML container elements as object lists: one holding SHORT-NAME-FRAGMENT
 * children, the other holding a mix of three blueprint policy children. In each class, ToXml
 * prepares the runtime, writes the start tag, hands every child to that child type's own ToXml,
 * and closes the tag. FromXml wraps the string in an XmlScanner and passes it to ScanElement.
 * ScanElement expects the scanner to sit just past the container's tag name. It consumes the rest
 * of the start tag, then reads matching children and their end tags until the next text is not a
 * known child, leaving anything after that for the caller. Both classes share the scanner's idx
 * position and its currentTags stack, which each read pushes and pops around child parsing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_UPLOAD_INTERFACESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{

    /// <summary>
    /// Container for a sequence of SHORT_NAME_FRAGMENT items. The list stays null until at least
    /// one child is read, so an element with no children reads back as null rather than as an empty
    /// list.
    /// </summary>
    public class DIAGNOSTIC_UPLOAD_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Backing list exposed by the property; it may be null and may hold null entries, which
        /// WriteElement skips.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Public write entry: unlike WriteElement it calls EnsureReady first and ends the closing
        /// tag with a CRLF line break.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ParserRuntime.EnsureReady();
            WriteElement(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room before the start tag is appended; for a 20-character tag this asks for
            // 25 characters.
            int _temp_rvco = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)_temp_rvco);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list still produces an element with a start and an end tag, because only the
            // children are skipped.
            bool _temp_riwd = null != m_SHORT_NAME_FRAGMENT;
            if (_temp_riwd)
            {
                foreach (SHORT_NAME_FRAGMENT _element in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are dropped silently, so the number of children written can be
                    // lower than the list's Count.
                    bool _temp_rowe = null != _element;
                    if (_temp_rowe)
                    {
                        _element.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Parses a whole string whose root is named SHORT-NAME-FRAGMENTS. The out flag from
        /// ScanElement is discarded, and the using block disposes the scanner even if scanning
        /// throws.
        /// </summary>
        public static DIAGNOSTIC_UPLOAD_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ParserRuntime.EnsureReady();

            using (var reader = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) return ScanElement(reader, out _);
        }
        internal static DIAGNOSTIC_UPLOAD_INTERFACESHORT_NAME_FRAGMENTS ScanElement(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_UPLOAD_INTERFACESHORT_NAME_FRAGMENTS r = new DIAGNOSTIC_UPLOAD_INTERFACESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The scanner sits just after the tag name. A '>' is consumed directly; anything else
            // goes to ScanEndStartTag, and a false result there means no child content is read and
            // the caller is told not to expect an end tag.
            bool _temp_uonc = '>' == s.currentUChar;
            if (_temp_uonc)
            {
                s.idx++;
            }
            else
            {
                bScanEndTag = s.ScanEndStartTag();
            }
            if (bScanEndTag)
            {
                // Pushes the child tag name onto the scanner's tag stack for the whole loop; the
                // matching decrement after the loop restores the depth.
                s.currentStatesIndex++;
                s.currentTags[s.currentStatesIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhiteSpace();
                    // Needs 21 characters: 20 for '<SHORT-NAME-FRAGMENT' plus one more so
                    // IsTagNameEnd(20) can check that the name stops there, which rejects a longer
                    // name such as '<SHORT-NAME-FRAGMENTS'.
                    s.EnsureCapacity(21);
                    if (s.StartsWithStartTagXml("SHORT-NAME-FRAGMENT") == false || s.IsTagNameEnd(20u) == false)
                        break;
                    // Moves past '<' and the 19-character name, leaving the scanner where the
                    // child's ScanElement expects it.
                    s.idx += 20;
                    if (r.m_SHORT_NAME_FRAGMENT == null)
                    {
                        r.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool _scanEnd;
                    r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanElement(s, out _scanEnd));
                    // The end tag is consumed only when the child reported content: 21 characters
                    // for '</SHORT-NAME-FRAGMENT' plus the '>' give the capacity of 22.
                    if (_scanEnd)
                    {
                        s.EnsureCapacity(22);
                        if (s.StartsWithEndTag("SHORT-NAME-FRAGMENT") == false)
                        {
                            s.ThrowExpectedTag("SHORT-NAME-FRAGMENT");
                        }
                        s.idx += 21;
                        bool _temp_uonc2 = '>' == s.currentUChar;
                        if (_temp_uonc2)
                        {
                            s.idx++;
                        }
                        else
                        {
                            // A matching end-tag name that is not followed directly by '>' is
                            // rejected here.
                            s.ThrowExpectEndOfStartTag();
                        }
                    }
                }
                if (r.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count once all children are read.
                    r.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.currentStatesIndex--;
                // Trailing whitespace is skipped so the next text the caller sees is whatever
                // follows the children.
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return r;
        }
    }

    /// <summary>
    /// Container whose children may be any interleaving of BLUEPRINT-POLICY-LIST,
    /// BLUEPRINT-POLICY-NOT-MODIFIABLE and BLUEPRINT-POLICY-SINGLE elements, kept in one
    /// ARObjectBase list in document order.
    /// </summary>
    public class DIAGNOSTIC_UPLOAD_INTERFACEBLUEPRINT_POLICYS
    {
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ARObjectBase> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ParserRuntime.EnsureReady();
            WriteElement(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int _temp_rvco = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)_temp_rvco);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            bool _temp_riwd = null != m_Choice;
            if (_temp_riwd)
            {
                // Each entry is type-tested against the three policy classes and written with that
                // class's tag; an entry that matches none of them, including null, writes nothing.
                foreach (ARObjectBase _element in m_Choice)
                {
                    bool _temp_rowe = _element is BLUEPRINT_POLICY_LIST;
                    if (_temp_rowe)
                    {
                        ((BLUEPRINT_POLICY_LIST)_element).ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    bool _temp_sf = _element is BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (_temp_sf)
                    {
                        ((BLUEPRINT_POLICY_NOT_MODIFIABLE)_element).ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    bool _temp_ia = _element is BLUEPRINT_POLICY_SINGLE;
                    if (_temp_ia)
                    {
                        ((BLUEPRINT_POLICY_SINGLE)_element).ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static DIAGNOSTIC_UPLOAD_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            ParserRuntime.EnsureReady();

            // Same entry pattern as the fragment container, with BLUEPRINT-POLICYS as the expected
            // root.
            using (var reader = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false)) return ScanElement(reader, out _);
        }
        internal static DIAGNOSTIC_UPLOAD_INTERFACEBLUEPRINT_POLICYS ScanElement(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_UPLOAD_INTERFACEBLUEPRINT_POLICYS r = new DIAGNOSTIC_UPLOAD_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            bool _temp_uonc = '>' == s.currentUChar;
            if (_temp_uonc)
            {
                s.idx++;
            }
            else
            {
                bScanEndTag = s.ScanEndStartTag();
            }
            if (bScanEndTag)
            {
                // Each pass tries the three alternatives in a fixed order and takes at most one
                // child; the loop ends on the first pass where none matches.
                while (true)
                {
                    s.SkipWhiteSpace();
                    ARObjectBase _option = null;
                    // Unlike the fragment container, the tag stack is pushed and popped around
                    // each single alternative rather than around the whole loop.
                    s.currentStatesIndex++;
                    s.currentTags[s.currentStatesIndex] = "BLUEPRINT-POLICY-LIST";
                    // '<BLUEPRINT-POLICY-LIST' is 22 characters, so 23 are needed to also test the
                    // character after the name.
                    s.EnsureCapacity(23);
                    bool _temp_uodn = s.StartsWithStartTagXml("BLUEPRINT-POLICY-LIST") && s.IsTagNameEnd(22u);
                    if (_temp_uodn)
                    {
                        s.idx += 22;
                        bool _temp_rozf = null != _option;
                        if (_temp_rozf)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SequenceError, "BLUEPRINT-POLICY-LIST", s.Line);
                        }
                        bool _scanEnd;
                        _option = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.ScanElement(s, out _scanEnd);
                        if (_scanEnd)
                        {
                            // The end tag '</BLUEPRINT-POLICY-LIST' is 23 characters, plus one for
                            // the '>' checked afterwards.
                            s.EnsureCapacity(24);
                            if (s.StartsWithEndTag("BLUEPRINT-POLICY-LIST") == false)
                            {
                                s.ThrowExpectedTag("BLUEPRINT-POLICY-LIST");
                            }
                            s.idx += 23;
                            bool _temp_uonc2 = '>' == s.currentUChar;
                            if (_temp_uonc2)
                            {
                                s.idx++;
                            }
                            else
                            {
                                s.ThrowExpectEndOfStartTag();
                            }
                        }
                    }
                    s.currentStatesIndex--;
                    // Later alternatives are tried only while nothing has been read in this pass,
                    // so a matched LIST skips the other two tests.
                    bool _temp_uodo = null == _option;
                    if (_temp_uodo)
                    {
                        s.currentStatesIndex++;
                        s.currentTags[s.currentStatesIndex] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // Same length rule: '<BLUEPRINT-POLICY-NOT-MODIFIABLE' is 32 characters,
                        // so 33 are required, and its 33-character end tag needs one more for '>'.
                        s.EnsureCapacity(33);
                        bool _temp_uodp = s.StartsWithStartTagXml("BLUEPRINT-POLICY-NOT-MODIFIABLE") && s.IsTagNameEnd(32u);
                        if (_temp_uodp)
                        {
                            s.idx += 32;
                            bool _temp_pbcv = null != _option;
                            if (_temp_pbcv)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SequenceError, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.Line);
                            }
                            bool _scanEnd;
                            _option = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.ScanElement(s, out _scanEnd);
                            if (_scanEnd)
                            {
                                s.EnsureCapacity(34);
                                if (s.StartsWithEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE") == false)
                                {
                                    s.ThrowExpectedTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s.idx += 33;
                                bool _temp_uonc3 = '>' == s.currentUChar;
                                if (_temp_uonc3)
                                {
                                    s.idx++;
                                }
                                else
                                {
                                    s.ThrowExpectEndOfStartTag();
                                }
                            }
                        }
                        s.currentStatesIndex--;
                    }
                    bool _temp_uodq = null == _option;
                    if (_temp_uodq)
                    {
                        s.currentStatesIndex++;
                        s.currentTags[s.currentStatesIndex] = "BLUEPRINT-POLICY-SINGLE";
                        // '<BLUEPRINT-POLICY-SINGLE' is 24 characters, so 25 are required; the end
                        // tag takes 25 plus one for '>'.
                        s.EnsureCapacity(25);
                        bool _temp_uodr = s.StartsWithStartTagXml("BLUEPRINT-POLICY-SINGLE") && s.IsTagNameEnd(24u);
                        if (_temp_uodr)
                        {
                            s.idx += 24;
                            bool _temp_pbcv = null != _option;
                            if (_temp_pbcv)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SequenceError, "BLUEPRINT-POLICY-SINGLE", s.Line);
                            }
                            bool _scanEnd;
                            _option = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.ScanElement(s, out _scanEnd);
                            if (_scanEnd)
                            {
                                s.EnsureCapacity(26);
                                if (s.StartsWithEndTag("BLUEPRINT-POLICY-SINGLE") == false)
                                {
                                    s.ThrowExpectedTag("BLUEPRINT-POLICY-SINGLE");
                                }
                                s.idx += 25;
                                bool _temp_uonc4 = '>' == s.currentUChar;
                                if (_temp_uonc4)
                                {
                                    s.idx++;
                                }
                                else
                                {
                                    s.ThrowExpectEndOfStartTag();
                                }
                            }
                        }
                        s.currentStatesIndex--;
                    }
                    // No alternative matched, so the text that follows is left for the caller and
                    // reading stops here.
                    bool _temp_uods = null == _option;
                    if (_temp_uods)
                    {
                        break;
                    }
                    // The list is created lazily, so a container with no policy children yields a
                    // null Choice.
                    bool _temp_qodt = null == r.m_Choice;
                    if (_temp_qodt)
                    {
                        r.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                    }
                    r.m_Choice.Add(_option);
                }
                if (r.m_Choice != null)
                {
                    r.m_Choice.TrimExcess();
                }
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return r;
        }
    }

}

/*
 * Two XML-mapped container classes each hold a list of child elements (SHORT_NAME_FRAGMENT or
 * VIEW_MAP) and convert it to and from XML. ToXml and ToXmlExtended write an opening tag, delegate
 * each non-null child to its own ToXml, then close the element. FromXml wraps the string in an
 * XmlStreamScanner and hands it to FromXmlExtended. FromXmlExtended loops over child elements by
 * comparing raw characters at the scanner's Pos, and delegates each child body to the child type's
 * FromXmlExtended on the same scanner.
 */
using ValreRex.Xml.Dialects.File_VIEW_MAP_SETSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public unsafe partial class VIEW_MAP_SETSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so a document with no children reads back as
        /// null rather than an empty list; ToXmlExtended writes the same output for null and for
        /// empty.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }


        /// <summary>
        /// Write out class in XML format to sbXml
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            { ToXmlExtended(sbXml, sTag); }
            // ToXmlExtended ends at the closing tag, so the public entry point adds the trailing
            // line break.
            sbXml.Append('\r', '\n');
        } // End Sub ToXml


        internal void ToXmlExtended(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves writer space before appending; for the tag "SHORT-NAME-FRAGMENTS" (20
            // characters) this asks for 25.
            int nLen = 5 + sTag.Length;
            sbXml.Ensure((uint)nLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // Null entries are skipped rather than written, so they do not survive a write and
            // re-read.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT ee in m_SHORT_NAME_FRAGMENT)
                    if (ee != null) ee.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            


            sbXml.EndElement(sTag);
        } // End Sub ToXmlExtended


        /// <summary>
        /// The using block disposes the scanner once parsing finishes; the end-tag flag from the
        /// root is not used.
        /// </summary>
        public static VIEW_MAP_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            { ValreRex.ASLL.VIEW_MAP_SETSHORT_NAME_FRAGMENTS g; using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) { bool scanEndTag; g = FromXmlExtended(s, out scanEndTag); } return g; }
        } // End Function FromXml


        internal static ValreRex.ASLL.VIEW_MAP_SETSHORT_NAME_FRAGMENTS FromXmlExtended(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.VIEW_MAP_SETSHORT_NAME_FRAGMENTS __item = new ValreRex.ASLL.VIEW_MAP_SETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;


            // If the character at Pos is '>', it is consumed and the element has a body; otherwise
            // scanEndAttrib decides whether a body follows.
            if (XmlScan.Get16(s.Xml, s.Pos) == '>') { s.Pos++; }
            else { bScanEndTag = s.scanEndAttrib(); }


            // When no body follows, the loop is skipped and the object is returned with a null
            // list.
            if (bScanEndTag)
            {
                // Pushes this level's expected child name before any child is parsed and pops it
                // after the loop, so the stack depth matches while the children are read.
                s.xmlTagStack++;
                s.xmlNames[s.xmlTagStack] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.SkipWhitespace();

                    s.Ensure(21);
                    // Any mismatch in these fixed comparisons, or a failing CheckBound, ends the
                    // loop; that is how the list of children ends.
                    if (XmlScan.Get16(s.Xml, s.Pos + 0) != '<' || 
                        XmlScan.Get64(s.Xml, s.Pos + 1) != 23081287397408851L ||
                        XmlScan.Get64(s.Xml, s.Pos + 5) != 18296208496590932L ||
                        XmlScan.Get64(s.Xml, s.Pos + 9) != 19703441647796301L ||
                        XmlScan.Get64(s.Xml, s.Pos + 13) != 21673878153658450L ||
                        XmlScan.Get32(s.Xml, s.Pos + 17) != 5111877 ||
                        XmlScan.Get16(s.Xml, s.Pos + 19) != 'T' ||
                        !s.CheckBound(20U)) { break; }

                    // Moves Pos past the 20 characters matched above, so the child parser starts
                    // at its attributes or its '>'.
                    s.Pos += 20;

                    // Created lazily on the first match, which keeps the null-for-no-children rule
                    // above.
                    if (__item.m_SHORT_NAME_FRAGMENT == null) __item.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    bool scanEndTag;
                    __item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlExtended(s, out scanEndTag));

                    // Only a child reported as having a body is followed by an end-tag check here.
                    if (scanEndTag)
                    {
                        s.Ensure(22);
                        // A mismatch calls newExceptionEndName with the child's name instead of
                        // silently breaking.
                        if (XmlScan.Get32(s.Xml, s.Pos + 0) != 3080252 || 
                            XmlScan.Get64(s.Xml, s.Pos + 2) != 23081287397408851L ||
                            XmlScan.Get64(s.Xml, s.Pos + 6) != 18296208496590932L ||
                            XmlScan.Get64(s.Xml, s.Pos + 10) != 19703441647796301L ||
                            XmlScan.Get64(s.Xml, s.Pos + 14) != 21673878153658450L ||
                            XmlScan.Get32(s.Xml, s.Pos + 18) != 5111877 ||
                            XmlScan.Get16(s.Xml, s.Pos + 20) != 'T') { s.newExceptionEndName("SHORT-NAME-FRAGMENT"); }

                        // Skips the 21 characters just compared, leaving Pos where a '>' or
                        // whitespace before it may sit.
                        s.Pos += 21;

                        // A '>' at Pos is consumed directly; any other character is left to
                        // scanCloseTag.
                        if (XmlScan.Get16(s.Xml, s.Pos) == '>') { s.Pos++; }
                        else { s.scanCloseTag(); }
                    }

                } // End While

                // Shrinks the list's capacity to its count once no more children can be added.
                if (__item.m_SHORT_NAME_FRAGMENT != null) __item.m_SHORT_NAME_FRAGMENT.TrimExcess();

                s.xmlTagStack--;
                // Whitespace after the last child is consumed before returning, in both branches.
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return __item;
        } // End Function FromXmlExtended

    } // End Class VIEW_MAP_SETSHORT_NAME_FRAGMENTS


    public unsafe partial class VIEW_MAP_SETVIEW_MAPS
    {
        /// <summary>
        /// Same null-until-first-child rule as m_SHORT_NAME_FRAGMENT.
        /// </summary>
        protected System.Collections.Generic.List<VIEW_MAP> m_VIEW_MAP;
        public System.Collections.Generic.List<VIEW_MAP> VIEW_MAP
        {
            get
            {
                return this.m_VIEW_MAP;
            }
            set
            {
                this.m_VIEW_MAP = value;
            }
        }


        /// <summary>
        /// Write out class in XML format to sbXml
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            { ToXmlExtended(sbXml, sTag); }
            sbXml.Append('\r', '\n');
        } // End Sub ToXml


        internal void ToXmlExtended(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int nLen = 5 + sTag.Length;
            sbXml.Ensure((uint)nLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_VIEW_MAP != null)
                foreach (ValreRex.ASLL.VIEW_MAP ee in m_VIEW_MAP)
                    if (ee != null) ee.ToXml(sbXml, "VIEW-MAP", "VIEW-MAP");
            


            sbXml.EndElement(sTag);
        } // End Sub ToXmlExtended


        /// <summary>
        /// Same flow as VIEW_MAP_SETSHORT_NAME_FRAGMENTS.FromXml, with "VIEW-MAPS" as the root name
        /// passed to the scanner.
        /// </summary>
        public static VIEW_MAP_SETVIEW_MAPS FromXml(string sXml)
        {
            { ValreRex.ASLL.VIEW_MAP_SETVIEW_MAPS g; using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "VIEW-MAPS", false)) { bool scanEndTag; g = FromXmlExtended(s, out scanEndTag); } return g; }
        } // End Function FromXml


        internal static ValreRex.ASLL.VIEW_MAP_SETVIEW_MAPS FromXmlExtended(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.VIEW_MAP_SETVIEW_MAPS __item = new ValreRex.ASLL.VIEW_MAP_SETVIEW_MAPS();
            bScanEndTag = true;


            if (XmlScan.Get16(s.Xml, s.Pos) == '>') { s.Pos++; }
            else { bScanEndTag = s.scanEndAttrib(); }


            if (bScanEndTag)
            {
                s.xmlTagStack++;
                s.xmlNames[s.xmlTagStack] = "VIEW-MAP";

                while (true)
                {
                    s.SkipWhitespace();

                    s.Ensure(10);
                    // Fixed comparisons over 9 characters plus CheckBound(9U); any mismatch ends
                    // the VIEW-MAP loop.
                    if (XmlScan.Get16(s.Xml, s.Pos + 0) != '<' || 
                        XmlScan.Get64(s.Xml, s.Pos + 1) != 24488619331354710L ||
                        XmlScan.Get64(s.Xml, s.Pos + 5) != 22518277314773037L ||
                        !s.CheckBound(9U)) { break; }

                    // Advances past the 9 matched characters before VIEW_MAP.FromXmlExtended reads
                    // the child.
                    s.Pos += 9;

                    if (__item.m_VIEW_MAP == null) __item.m_VIEW_MAP = new System.Collections.Generic.List<VIEW_MAP>();
                    bool scanEndTag;
                    __item.m_VIEW_MAP.Add(ValreRex.ASLL.VIEW_MAP.FromXmlExtended(s, out scanEndTag));

                    if (scanEndTag)
                    {
                        s.Ensure(11);
                        // A mismatch calls newExceptionEndName with "VIEW-MAP".
                        if (XmlScan.Get32(s.Xml, s.Pos + 0) != 3080252 || 
                            XmlScan.Get64(s.Xml, s.Pos + 2) != 24488619331354710L ||
                            XmlScan.Get64(s.Xml, s.Pos + 6) != 22518277314773037L) { s.newExceptionEndName("VIEW-MAP"); }

                        // Skips the 10 characters just compared before the closing '>' is handled.
                        s.Pos += 10;

                        if (XmlScan.Get16(s.Xml, s.Pos) == '>') { s.Pos++; }
                        else { s.scanCloseTag(); }
                    }

                } // End While

                if (__item.m_VIEW_MAP != null) __item.m_VIEW_MAP.TrimExcess();

                // Pops the level pushed before the loop, so the caller's stack depth is restored.
                s.xmlTagStack--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return __item;
        } // End Function FromXmlExtended

    } // End Class VIEW_MAP_SETVIEW_MAPS

} // End Namespace ValreRex.ASLL

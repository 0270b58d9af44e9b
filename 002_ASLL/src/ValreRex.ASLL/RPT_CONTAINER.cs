/*
 * Converts an RPT-CONTAINER element between an in-memory object and streamed XML text. ToXml and
 * _ToXml write the start tag with its S, T and UUID attributes, then each child element that is
 * not null, in a fixed order, and then the end tag. FromXml wraps a string in an XmlStreamReader
 * and hands it to scan. scan reads the attributes, then tries each child tag in the same fixed
 * order, moving the reader's shared index s.i past what it has consumed. The writer and the reader
 * must keep the same child order, because scan looks for each child only once, at its own turn.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RPT_CONTAINER;
using static ValreRex.Xml.Dialects.File_RPT_CONTAINER.DialectStatics;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RPT_CONTAINER : ARIdentifiable
    {
        /// <summary>
        /// Child elements specific to this element; each stays null when absent, ToXml skips null
        /// ones and scan leaves a field null when its tag is not found.
        /// </summary>
        protected RPT_CONTAINERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected RPT_CONTAINERBY_PASS_POINT_IREFS m_BY_PASS_POINT_IREFS;
        protected RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFS m_EXPLICIT_RPT_PROFILE_SELECTION_REFS;
        protected RPT_CONTAINERRPT_CONTAINERS m_RPT_CONTAINERS;
        protected RPT_EXECUTABLE_ENTITY_PROPERTIES m_RPT_EXECUTABLE_ENTITY_PROPERTIES;
        protected RPT_CONTAINERRPT_HOOKS m_RPT_HOOKS;
        protected RPT_IMPL_POLICY m_RPT_IMPL_POLICY;
        protected RPT_SW_PROTOTYPING_ACCESS m_RPT_SW_PROTOTYPING_ACCESS;
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Each property reads or writes its field directly, with no checks; setting null removes
        /// that child from the next ToXml output.
        /// </summary>
        public RPT_CONTAINERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public RPT_CONTAINERBY_PASS_POINT_IREFS BY_PASS_POINT_IREFS
        {
            get { return m_BY_PASS_POINT_IREFS; }
            set { m_BY_PASS_POINT_IREFS = value; }
        }

        public RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFS EXPLICIT_RPT_PROFILE_SELECTION_REFS
        {
            get { return m_EXPLICIT_RPT_PROFILE_SELECTION_REFS; }
            set { m_EXPLICIT_RPT_PROFILE_SELECTION_REFS = value; }
        }

        public RPT_CONTAINERRPT_CONTAINERS RPT_CONTAINERS
        {
            get { return m_RPT_CONTAINERS; }
            set { m_RPT_CONTAINERS = value; }
        }

        public RPT_EXECUTABLE_ENTITY_PROPERTIES RPT_EXECUTABLE_ENTITY_PROPERTIES
        {
            get { return m_RPT_EXECUTABLE_ENTITY_PROPERTIES; }
            set { m_RPT_EXECUTABLE_ENTITY_PROPERTIES = value; }
        }

        public RPT_CONTAINERRPT_HOOKS RPT_HOOKS
        {
            get { return m_RPT_HOOKS; }
            set { m_RPT_HOOKS = value; }
        }

        public RPT_IMPL_POLICY RPT_IMPL_POLICY
        {
            get { return m_RPT_IMPL_POLICY; }
            set { m_RPT_IMPL_POLICY = value; }
        }

        public RPT_SW_PROTOTYPING_ACCESS RPT_SW_PROTOTYPING_ACCESS
        {
            get { return m_RPT_SW_PROTOTYPING_ACCESS; }
            set { m_RPT_SW_PROTOTYPING_ACCESS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }




        /// <summary>
        /// Entry point for serializing this element on its own: it writes the whole element through
        /// _ToXml and then ends the line, which _ToXml does not do.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // VToolbox.INSTANCE.require() is called both before and after the write, so a failure
            // it raises aborts the call around the output.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            _ToXml(sbXml, sTag, sType);
            // The line break follows the end tag here, not in _ToXml, so an element written
            // through _ToXml by a parent gets no trailing line break.
            sbXml.CRLF();
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        }

        /// In cazul in care RPT_CONTAINER este sub-obiect se apeleaza ToXml si 
        /// se adauga CRLF, asumandu-se ca acest obiect e serializat complet 
        /// ca XML. Daca e sub-obiect (de ex SHORT-NAME), fiind sub-obiect se va 
        /// apela _ToXml care e normal si fara CRLF.
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The buffer estimate allows 8 units for each character of an attribute value, plus
            // fixed padding for the tag markup; a null attribute adds nothing.
            int iLenghtTag = sTag.Length;
            int iLengthS = m_S == null ? 0 : ((m_S.Length) * 8);
            int iLengthT = m_T == null ? 0 : ((m_T.Length) * 8);
            int iLengthUUID = m_UUID == null ? 0 : ((m_UUID.Length) * 8);
            // Example: tag "RPT-CONTAINER" (13 characters), S and T null, a 36-character UUID
            // gives 5+13+5+0+5+0+8+288+13+12 = 349.
            int buffInitialSize = 5 +    // "<"
                                  iLenghtTag +
                                  5 +    // " S=\""
                                  iLengthS +
                                  5 +    // " T=\""
                                  iLengthT +
                                  8 +    // " UUID=\""
                                  iLengthUUID +
                                  13 +   // ">\r\n"
                                  12;    // "</" + tag + ">\r\n"
  
            // BuildBuffer gets the estimate as uint; the sizes added above are all non-negative,
            // so the cast keeps the value.
            sbXml.BuildBuffer((uint)buffInitialSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the type the caller expects differs from
            // RPT-CONTAINER, so the concrete type can still be recognized where a parent declares
            // a different element type.
            if (sType != "RPT-CONTAINER")
                sbXml.Append(" xsi:type=\"RPT-CONTAINER\"");
            // S, T and UUID are each written only when set, and their values pass through
            // AppendWithEscape, so special XML characters in them do not break the attribute
            // quoting.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendWithEscape(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendWithEscape(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendWithEscape(m_UUID);
                sbXml.Append('\"');
            }
            // The start tag is closed with '>' and a line break before any child is written, even
            // when every child is null.
            sbXml.Append('>', '\r', '\n');
            
            // The children are written in the same order in which scan looks for them; writing
            // them in another order would make scan skip a child that comes after its turn.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            // The two-argument ToXml overload is used for the list-like children such as
            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and the REFS/IREFS lists; single-valued children
            // also get the XML type name.
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            if (m_BY_PASS_POINT_IREFS != null)
                m_BY_PASS_POINT_IREFS.ToXml(sbXml, "BY-PASS-POINT-IREFS");

            if (m_EXPLICIT_RPT_PROFILE_SELECTION_REFS != null)
                m_EXPLICIT_RPT_PROFILE_SELECTION_REFS.ToXml(sbXml, "EXPLICIT-RPT-PROFILE-SELECTION-REFS");

            // Nested RPT-CONTAINERS is written after the reference lists and before the
            // executable-entity properties, matching the order scan expects.
            if (m_RPT_CONTAINERS != null)
                m_RPT_CONTAINERS.ToXml(sbXml, "RPT-CONTAINERS");

            if (m_RPT_EXECUTABLE_ENTITY_PROPERTIES != null)
                m_RPT_EXECUTABLE_ENTITY_PROPERTIES.ToXml(sbXml, "RPT-EXECUTABLE-ENTITY-PROPERTIES", "RPT-EXECUTABLE-ENTITY-PROPERTIES");

            if (m_RPT_HOOKS != null)
                m_RPT_HOOKS.ToXml(sbXml, "RPT-HOOKS");

            if (m_RPT_IMPL_POLICY != null)
                m_RPT_IMPL_POLICY.ToXml(sbXml, "RPT-IMPL-POLICY", "RPT-IMPL-POLICY");

            if (m_RPT_SW_PROTOTYPING_ACCESS != null)
                m_RPT_SW_PROTOTYPING_ACCESS.ToXml(sbXml, "RPT-SW-PROTOTYPING-ACCESS", "RPT-SW-PROTOTYPING-ACCESS");

            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            // The end tag gets no line break; ToXml adds one, while a parent that calls _ToXml
            // writes what comes next itself.
            sbXml.Append("</", sTag, ">");
        }

        /// <summary>
        /// Se citeste un RPT_CONTAINER din XML si se converteste.
        /// </summary>
        ///<param name="sXml">Text in format XML de tip <RPT_CONTAINER> </RPT_CONTAINER>,
        /// care sa incapsuleze radacina si eventual alte subobiecte ARXML.</param>
        ///<returns>Radacina obiect RPT_CONTAINER creat din obiect XML sau null</returns>
        public static RPT_CONTAINER FromXml(string sXml)
        {
            // The same require() check as in ToXml runs before any parsing starts.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The reader is created over the whole string with RPT-CONTAINER as the expected root
            // name; the using block disposes of it once scan returns or throws.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "RPT-CONTAINER", false))
            {
                bool b;
                // The end-tag flag from scan is not needed at the top level, so it is read into a
                // local and dropped.
                return RPT_CONTAINER.scan(s, out b);
            }
        }

        /// <summary>
        /// Parses one RPT-CONTAINER starting at the reader's current position, just after its tag
        /// name. bScanEndTag reports whether the element has content and an end tag (true) or
        /// closed itself (false), so the caller knows whether to look for the end tag.
        /// </summary>
        internal static RPT_CONTAINER scan(XmlStreamReader s, out bool bScanEndTag)
        {
            // The result starts empty; each attribute and child is filled in as it is found, and
            // any not found stays null.
            RPT_CONTAINER ac = new RPT_CONTAINER();
            // These flags catch an attribute that appears twice; a second S, T or UUID throws
            // DIST_ATTRIBUTE instead of overwriting the first value.
            bool bS_DONE = false;
            bool bT_DONE = false;
            bool bUUID_DONE = false;

            // The flag is set to false first so that it has a defined value when an exception
            // leaves the loop.
            bScanEndTag = false;

            bool bScanMore = true;
            while (bScanMore)
            {
                // Each pass of the attribute loop loads 5 characters of look-ahead, enough to test
                // for "UUID" and the other attribute names and for "/>".
                s.BeginScanMode();
                s.ScanChars(5);
                // s.sC records which attribute is being tried before each Match call.
                s.sC = "S";
                if (s.Match("S", scmS))
                {
                    // The index moves past the name plus one more character, here 1 + 1 = 2 for S;
                    // T does the same, and ScanDecAttr then reads the value.
                    s.i += 2;
                    if (bS_DONE)
                        throw new XmlScanException(Error.DIST_ATTRIBUTE, "S", s.csTAG_BEGIN_NAME);

                    ac.m_S = s.ScanDecAttr();
                    bS_DONE = true;
                    // continue starts the next pass, so an attribute is matched again from the top
                    // of the list, in any order.
                    continue;
                }

                s.sC = "T";
                if (s.Match("T", scmT))
                {
                    s.i += 2;
                    if (bT_DONE)
                        throw new XmlScanException(Error.DIST_ATTRIBUTE, "T", s.csTAG_BEGIN_NAME);

                    ac.m_T = s.ScanDecAttr();
                    bT_DONE = true;
                    continue;
                }

                s.sC = "UUID";
                if (s.Match("UUID", scmU))
                {
                    // Same step as for S, but UUID has 4 characters, so the index moves by 4 + 1 =
                    // 5.
                    s.i += 5;
                    if (bUUID_DONE)
                        throw new XmlScanException(Error.DIST_ATTRIBUTE, "UUID", s.csTAG_BEGIN_NAME);

                    ac.m_UUID = s.ScanDecAttr();
                    bUUID_DONE = true;
                    continue;
                }
                // Either ">" or "/>" ends the attribute list; the index is not moved here, the
                // step below consumes it.
                if (s.Match(">", scmGT) || s.Match("/>", scmSLGT))
                {
                    bScanMore = false;
                    break;
                }

                // Any other attribute is handed to ScanUnknownAttr and the loop goes on, so
                // foreign attributes do not stop parsing.
                s.ScanUnknownAttr();
            }

            // sC is cleared once attributes are done so it no longer names an attribute.
            s.sC = null;
            bScanEndTag = true;
            // A plain ">" means content follows: it is consumed and bScanEndTag stays true.
            // Otherwise ScanTagEnd decides, and its result (for instance for "/>") sets whether
            // children are read at all.
            if (s.Match(">", scmGT))
                s.i++;
            else bScanEndTag = s.ScanTagEnd();

            // Children are read only for an element with content; a self-closing element skips
            // straight to ending scan mode.
            if (bScanEndTag)
            {
                // Each child follows the same steps: begin scan mode, set sCALLER, load as many
                // characters as the whole start tag, match it, then end scan mode.
                s.BeginScanMode();
                s.sCALLER = "SHORT-NAME";
                s.ScanChars(12);
                // SHORT-NAME is the only required child: if its start tag is not found here, scan
                // throws UNKNOWN_SUBELEM instead of moving on.
                if (s.Match("<SHORT-NAME>", scmSHORT_NAME_HGT) && s.Local_Scan(11))
                {
                    // The index moves by one less than the tag length (12 - 1 = 11), leaving the
                    // final '>' for the child scan, which ends its own attribute loop on it.
                    s.i += 11;
                    bool bChildSubE;
                    ac.m_SHORT_NAME = IDENTIFIER.scan(s, out bChildSubE);
                    // The child reports, just as this method does, whether it had content; only
                    // then is an end tag read here.
                    if (bChildSubE)
                    {
                        s.ScanChars(13);
                        // If the next 13 characters are not exactly "</SHORT-NAME>",
                        // ScanEndTag("SHORT-NAME") handles it before the index moves on.
                        if (!s.Match("</SHORT-NAME>", scmSHORT_NAME_E))
                            s.ScanEndTag("SHORT-NAME");

                        // Again the index moves one short of the end-tag length (13 - 1 = 12), so
                        // the following step consumes '>' or hands it to ScanTagEnd.
                        s.i += 12;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }

                else throw new XmlScanException(Error.UNKNOWN_SUBELEM, "SHORT-NAME", s.csTAG_BEGIN_NAME);
                // EndScanMode is reached only when SHORT-NAME was found; the throw above leaves
                // without it.
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "SHORT-NAME-FRAGMENTS";
                s.ScanChars(22);
                // From here on each child is optional: a tag that does not match at its turn is
                // skipped and its field stays null. Numbers for SHORT-NAME-FRAGMENTS: 22
                // characters loaded, 21 skipped, 23 for the end tag.
                if (s.Match("<SHORT-NAME-FRAGMENTS>", scmSHORT_NAME_FRAGMENTS_HGT) && s.Local_Scan(21))
                {
                    s.i += 21;
                    bool bChildSubE;
                    ac.m_SHORT_NAME_FRAGMENTS = RPT_CONTAINERSHORT_NAME_FRAGMENTS.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(23);
                        if (!s.Match("</SHORT-NAME-FRAGMENTS>", scmSHORT_NAME_FRAGMENTS_E))
                            s.ScanEndTag("SHORT-NAME-FRAGMENTS");

                        s.i += 22;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "LONG-NAME";
                s.ScanChars(11);
                // "<LONG-NAME>" has 11 characters, so 10 are skipped on entry and "</LONG-NAME>"
                // needs 12 characters of look-ahead.
                if (s.Match("<LONG-NAME>", scmLONG_NAME_HGT) && s.Local_Scan(10))
                {
                    s.i += 10;
                    bool bChildSubE;
                    ac.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(12);
                        if (!s.Match("</LONG-NAME>", scmLONG_NAME_E))
                            s.ScanEndTag("LONG-NAME");

                        s.i += 11;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "DESC";
                s.ScanChars(6);
                // DESC is the shortest tag here: 6 characters, 5 skipped, and 7 characters for
                // "</DESC>".
                if (s.Match("<DESC>", scmDESC_HGT) && s.Local_Scan(5))
                {
                    s.i += 5;
                    bool bChildSubE;
                    ac.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(7);
                        if (!s.Match("</DESC>", scmDESC_E))
                            s.ScanEndTag("DESC");

                        s.i += 6;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "CATEGORY";
                s.ScanChars(10);
                // CATEGORY uses 10, 9 and 11 by the same rule of tag length, tag length minus one,
                // and end-tag length.
                if (s.Match("<CATEGORY>", scmCATEGORY_HGT) && s.Local_Scan(9))
                {
                    s.i += 9;
                    bool bChildSubE;
                    ac.m_CATEGORY = CATEGORY_STRING.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(11);
                        if (!s.Match("</CATEGORY>", scmCATEGORY_E))
                            s.ScanEndTag("CATEGORY");

                        s.i += 10;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "ADMIN-DATA";
                s.ScanChars(12);
                // ADMIN-DATA has the same lengths as SHORT-NAME (12, 11, 13) but is optional.
                if (s.Match("<ADMIN-DATA>", scmADMIN_DATA_HGT) && s.Local_Scan(11))
                {
                    s.i += 11;
                    bool bChildSubE;
                    ac.m_ADMIN_DATA = ADMIN_DATA.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(13);
                        if (!s.Match("</ADMIN-DATA>", scmADMIN_DATA_E))
                            s.ScanEndTag("ADMIN-DATA");

                        s.i += 12;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "INTRODUCTION";
                s.ScanChars(14);
                // INTRODUCTION is read with DOCUMENTATION_BLOCK.scan, the same type name ToXml
                // passes when writing it.
                if (s.Match("<INTRODUCTION>", scmINTRODUCTION_HGT) && s.Local_Scan(13))
                {
                    s.i += 13;
                    bool bChildSubE;
                    ac.m_INTRODUCTION = DOCUMENTATION_BLOCK.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(15);
                        if (!s.Match("</INTRODUCTION>", scmINTRODUCTION_E))
                            s.ScanEndTag("INTRODUCTION");

                        s.i += 14;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "ANNOTATIONS";
                s.ScanChars(13);
                // ANNOTATIONS comes last of the elements shared with other identifiable types; the
                // children after it are specific to RPT-CONTAINER.
                if (s.Match("<ANNOTATIONS>", scmANNOTATIONS_HGT) && s.Local_Scan(12))
                {
                    s.i += 12;
                    bool bChildSubE;
                    ac.m_ANNOTATIONS = ANNOTATIONS.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(14);
                        if (!s.Match("</ANNOTATIONS>", scmANNOTATIONS_E))
                            s.ScanEndTag("ANNOTATIONS");

                        s.i += 13;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "BY-PASS-POINT-IREFS";
                s.ScanChars(21);
                // Each child is tried only once, at its turn, so a BY-PASS-POINT-IREFS placed
                // after, for example, RPT-HOOKS in the input is not read into this field.
                if (s.Match("<BY-PASS-POINT-IREFS>", scmBY_PASS_POINT_IREFS_HGT) && s.Local_Scan(20))
                {
                    s.i += 20;
                    bool bChildSubE;
                    ac.m_BY_PASS_POINT_IREFS = RPT_CONTAINERBY_PASS_POINT_IREFS.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(22);
                        if (!s.Match("</BY-PASS-POINT-IREFS>", scmBY_PASS_POINT_IREFS_E))
                            s.ScanEndTag("BY-PASS-POINT-IREFS");

                        s.i += 21;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "EXPLICIT-RPT-PROFILE-SELECTION-REFS";
                s.ScanChars(37);
                // The longest tag: 37 characters loaded and matched, 36 skipped, 38 for the end
                // tag and 37 skipped before the '>' step.
                if (s.Match("<EXPLICIT-RPT-PROFILE-SELECTION-REFS>", scmEXPLICIT_RPT_PROFILE_SELECTION_REFS_HGT) && s.Local_Scan(36))
                {
                    s.i += 36;
                    bool bChildSubE;
                    ac.m_EXPLICIT_RPT_PROFILE_SELECTION_REFS = RPT_CONTAINEREXPLICIT_RPT_PROFILE_SELECTION_REFS.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(38);
                        if (!s.Match("</EXPLICIT-RPT-PROFILE-SELECTION-REFS>", scmEXPLICIT_RPT_PROFILE_SELECTION_REFS_E))
                            s.ScanEndTag("EXPLICIT-RPT-PROFILE-SELECTION-REFS");

                        s.i += 37;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "RPT-CONTAINERS";
                s.ScanChars(16);
                // Nested RPT-CONTAINERS are read through RPT_CONTAINERRPT_CONTAINERS.scan, which
                // shares the same reader and index.
                if (s.Match("<RPT-CONTAINERS>", scmRPT_CONTAINERS_HGT) && s.Local_Scan(15))
                {
                    s.i += 15;
                    bool bChildSubE;
                    ac.m_RPT_CONTAINERS = RPT_CONTAINERRPT_CONTAINERS.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(17);
                        if (!s.Match("</RPT-CONTAINERS>", scmRPT_CONTAINERS_E))
                            s.ScanEndTag("RPT-CONTAINERS");

                        s.i += 16;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "RPT-EXECUTABLE-ENTITY-PROPERTIES";
                s.ScanChars(34);
                // Like the other single-valued children, this one is read with the scan method of
                // its own type, which reports through bChildSubE whether an end tag follows.
                if (s.Match("<RPT-EXECUTABLE-ENTITY-PROPERTIES>", scmRPT_EXECUTABLE_ENTITY_PROPERTIES_HGT) && s.Local_Scan(33))
                {
                    s.i += 33;
                    bool bChildSubE;
                    ac.m_RPT_EXECUTABLE_ENTITY_PROPERTIES = RPT_EXECUTABLE_ENTITY_PROPERTIES.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(35);
                        if (!s.Match("</RPT-EXECUTABLE-ENTITY-PROPERTIES>", scmRPT_EXECUTABLE_ENTITY_PROPERTIES_E))
                            s.ScanEndTag("RPT-EXECUTABLE-ENTITY-PROPERTIES");

                        s.i += 34;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "RPT-HOOKS";
                s.ScanChars(11);
                // RPT-HOOKS has the same lengths as LONG-NAME (11, 10, 12).
                if (s.Match("<RPT-HOOKS>", scmRPT_HOOKS_HGT) && s.Local_Scan(10))
                {
                    s.i += 10;
                    bool bChildSubE;
                    ac.m_RPT_HOOKS = RPT_CONTAINERRPT_HOOKS.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(12);
                        if (!s.Match("</RPT-HOOKS>", scmRPT_HOOKS_E))
                            s.ScanEndTag("RPT-HOOKS");

                        s.i += 11;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "RPT-IMPL-POLICY";
                s.ScanChars(17);
                // RPT-IMPL-POLICY: 17 characters loaded, 16 skipped, 18 for the end tag.
                if (s.Match("<RPT-IMPL-POLICY>", scmRPT_IMPL_POLICY_HGT) && s.Local_Scan(16))
                {
                    s.i += 16;
                    bool bChildSubE;
                    ac.m_RPT_IMPL_POLICY = RPT_IMPL_POLICY.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(18);
                        if (!s.Match("</RPT-IMPL-POLICY>", scmRPT_IMPL_POLICY_E))
                            s.ScanEndTag("RPT-IMPL-POLICY");

                        s.i += 17;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "RPT-SW-PROTOTYPING-ACCESS";
                s.ScanChars(27);
                // RPT-SW-PROTOTYPING-ACCESS: 27 loaded, 26 skipped, 28 for the end tag.
                if (s.Match("<RPT-SW-PROTOTYPING-ACCESS>", scmRPT_SW_PROTOTYPING_ACCESS_HGT) && s.Local_Scan(26))
                {
                    s.i += 26;
                    bool bChildSubE;
                    ac.m_RPT_SW_PROTOTYPING_ACCESS = RPT_SW_PROTOTYPING_ACCESS.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(28);
                        if (!s.Match("</RPT-SW-PROTOTYPING-ACCESS>", scmRPT_SW_PROTOTYPING_ACCESS_E))
                            s.ScanEndTag("RPT-SW-PROTOTYPING-ACCESS");

                        s.i += 27;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();

                s.BeginScanMode();
                s.sCALLER = "VARIATION-POINT";
                s.ScanChars(17);
                // VARIATION-POINT is the last child looked for; the end tag of RPT-CONTAINER
                // itself is left for the caller, guided by bScanEndTag.
                if (s.Match("<VARIATION-POINT>", scmVARIATION_POINT_HGT) && s.Local_Scan(16))
                {
                    s.i += 16;
                    bool bChildSubE;
                    ac.m_VARIATION_POINT = VARIATION_POINT.scan(s, out bChildSubE);
                    if (bChildSubE)
                    {
                        s.ScanChars(18);
                        if (!s.Match("</VARIATION-POINT>", scmVARIATION_POINT_E))
                            s.ScanEndTag("VARIATION-POINT");

                        s.i += 17;
                        if (s.Match(">", scmGT))
                            s.i++;
                        else
                            s.ScanTagEnd();
                    }
                }
                s.EndScanMode();
             }
            else s.EndScanMode();

            // The object returned may have only S, T, UUID and SHORT-NAME set; every optional
            // child not found stays null.
            return ac;
        }
    }
}

/*
 * Converts a container element that holds a repeated sequence of FM-FEATURE-SELECTION children to
 * and from XML, using the same scanning scheme as the other container types. Writing emits the
 * start tag, each non-null child through FM_FEATURE_SELECTION's ToXml with matching element and
 * type names, then the end tag. Reading matches each child's 20-character start tag against packed
 * constants, lets FM_FEATURE_SELECTION.FromXmlElement parse the child from the shared scanner, and
 * consumes the child's end tag when the child reports one. An element with no children leaves the
 * list null.
 */
using ValreRex.Xml.Dialects.File_FMFEATURESELECTIONSETSELECTIONS;
using System.Collections.Generic;
using ValreRex.ASLL;


namespace ValreRex.ASLL
{
    /// <summary>
    /// 
    /// <CODE>
    /// &lt;xsd:complexType name=&quot;FM-FEATURE-SELECTION-SETSELECTIONS&quot;&gt;
    /// 	&lt;xsd:sequence&gt;
    /// 		&lt;xsd:element name=&quot;FM-FEATURE-SELECTION&quot; type=&quot;FM-FEATURE-SELECTION&quot; maxOccurs=&quot;unbounded&quot;/&gt;
    /// 	&lt;/xsd:sequence&gt;
    /// &lt;/xsd:complexType&gt;
    /// </CODE>
    /// </summary>

    public partial class FM_FEATURE_SELECTION_SETSELECTIONS
    {

        //Sequence... FM_FEATURE_SELECTION
        protected List<FM_FEATURE_SELECTION> m_FM_FEATURE_SELECTION;

        /// <summary>
        /// Property for XML sequence member FM_FEATURE_SELECTION.
        /// </summary>
        /// <value>XML schema: "FM-FEATURE-SELECTION" data type: List&lt;FM_FEATURE_SELECTION&gt;</value>
        public List<FM_FEATURE_SELECTION> FM_FEATURE_SELECTION
        {
            get => m_FM_FEATURE_SELECTION;
            set => m_FM_FEATURE_SELECTION = value;
        }

        /// <summary>
        /// Checks the mode, writes the element, then appends the CRLF that ToXmlElement leaves off.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            PRIMITIVE.CheckNotSAXMode();

            ToXmlElement(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The reserved space depends only on the tag length; for example, a 10-character tag
            // reserves 15. Children reserve their own space.
            int nStringLength = (5 + sTag.Length);

            sbXml.EnsureCapacity((uint)nStringLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list produces an element with no children. Null entries are skipped and are
            // not preserved.
            if (!((m_FM_FEATURE_SELECTION == null)))
            {
                foreach (FM_FEATURE_SELECTION _V in m_FM_FEATURE_SELECTION)
                {
                    if (!((_V == null)))
                    {
                        // Element and type names are equal, so the child writes no xsi:type
                        // attribute.
                        _V.ToXml(sbXml, "FM-FEATURE-SELECTION", "FM-FEATURE-SELECTION");
                    }
                }
            }

            sbXml.CloseTag(sTag);
        }

        /// <summary>
        /// Standalone parse with its own scanner. The end-tag flag is not needed and is discarded.
        /// </summary>
        public static FM_FEATURE_SELECTION_SETSELECTIONS FromXml(string sXml)
        {
            PRIMITIVE.CheckNotSAXMode();

            using (var s = new global::Native.XmlStreamScanner(sXml, "SELECTIONS", false))
            {
                bool bScanEndTag;
                var _Value = FromXmlElement(s, out bScanEndTag);

                return _Value;
            }
        }

        /// <summary>
        /// Expects s.index just after the element name. It returns whether the caller must still
        /// read this element's end tag.
        /// </summary>
        internal static unsafe FM_FEATURE_SELECTION_SETSELECTIONS FromXmlElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            FM_FEATURE_SELECTION_SETSELECTIONS _Value = new FM_FEATURE_SELECTION_SETSELECTIONS();

            // Light element end
            bScanEndTag = true;
            // A '>' means children may follow. Otherwise SkipToEndOfComplexElement decides, and a
            // false result skips the child loop entirely.
            if (*((char*)s.pCharArray + s.index) == 62)
            {
                s.index++;
            }
            else
            {
                bScanEndTag = s.SkipToEndOfComplexElement();
            }

            if (bScanEndTag)
            {
                // This push must stay paired with the TagNr decrement after the loop.
                s.ToBeInsertedTagStack[++s.TagNr] = "FM-FEATURE-SELECTION";
                while (true)
                {
                    s.GoAhead();

                    s.ThrowIfEOF(22);

                    // no namespace support

                    // Sequence 'FM_FEATURE_SELECTION'
                    if (*((char*)s.pCharArray + s.index) != '<' || *((char*)s.pCharArray + s.index + 1) != 'F' ||
                        ((*(long*)((char*)s.pCharArray + s.index + 1) - 19703441648320582L) |
                         (*(long*)((char*)s.pCharArray + s.index + 5) - 23925733801918533L) |
                         (*(long*)((char*)s.pCharArray + s.index + 9) - 23362616345034834L) |
                         (*(long*)((char*)s.pCharArray + s.index + 13) - 18859119797338181L) |
                         (*(long*)((char*)s.pCharArray + s.index + 17) - 21955387490631764L)) != 0L ||
                        !s.IsNameEnd(21u))
                    {
                        // Leaves the loop when the next token is not this child's start tag. The
                        // checks are '<' first, then the first name character, then five long
                        // reads covering 20 name characters ORed together, then IsNameEnd(21u),
                        // which rejects longer names with the same prefix.
                        break;
                    }

                    // Skips the '<' and the 20 name characters so the child begins at its
                    // attributes.
                    s.index += 21;
                    // The list is created lazily, so it exists only when at least one child was
                    // read.
                    if (_Value.m_FM_FEATURE_SELECTION == null)
                    {
                        _Value.m_FM_FEATURE_SELECTION = new List<FM_FEATURE_SELECTION>();
                    }

                    bool bChildEndTag;
                    _Value.m_FM_FEATURE_SELECTION.Add(ValreRex.ASLL.FM_FEATURE_SELECTION.FromXmlElement(s, out bChildEndTag));

                    // This branch is skipped when the child consumed its own end.
                    if (bChildEndTag)
                    {
                        s.ThrowIfEOF(23);

                        if (((long)(*(uint*)((char*)s.pCharArray + s.index) - 3080252u) |
                             (*(long*)((char*)s.pCharArray + s.index + 2) - 19703441648320582L) |
                             (*(long*)((char*)s.pCharArray + s.index + 6) - 23925733801918533L) |
                             (*(long*)((char*)s.pCharArray + s.index + 10) - 23362616345034834L) |
                             (*(long*)((char*)s.pCharArray + s.index + 14) - 18859119797338181L) |
                             (*(long*)((char*)s.pCharArray + s.index + 18) - 21955387490631764L)) != 0L)
                        {
                            // The end-tag check is a two-character read followed by the start-tag
                            // constants shifted by one position. Any other tag is sent to
                            // ExpectedEndTagError.
                            s.ExpectedEndTagError("FM-FEATURE-SELECTION");
                        }

                        // Consumes the end-tag prefix and the name; the closing '>' must come
                        // next.
                        s.index += 22;

                        // Light element end
                        if (*((char*)s.pCharArray + s.index) == 62)
                        {
                            s.index++;
                        }
                        else
                        {
                            s.ExpectedCloseBracketError();
                        }
                    }
                }

                if (!(_Value.m_FM_FEATURE_SELECTION == null))
                {
                    // Trims spare capacity once no more children can be added.
                    _Value.m_FM_FEATURE_SELECTION.TrimExcess();
                }

                // Pops the name pushed before the loop.
                s.TagNr--;

                s.GoAhead();
            }
            else
            {
                // No child content or end tag to read, so the list stays null.
                s.GoAhead();
            }

            return _Value;
        }
    }
}

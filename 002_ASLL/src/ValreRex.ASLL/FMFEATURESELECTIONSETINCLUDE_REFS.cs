/*
 * Converts a container element that holds a repeated sequence of INCLUDE-REF children to and from
 * XML. Writing emits the start tag, then each non-null child through the child type's own ToXml,
 * then the end tag. Reading works on a shared XmlStreamScanner: it matches each child's start tag
 * by comparing fixed runs of characters, hands the scanner to the child's FromXmlElement, and then
 * consumes the child's end tag if the child reports that one remains. The list is created only
 * when the first child is read, so an element with no children parses to a null list, and a null
 * list is written as an empty element.
 */
using ValreRex.Xml.Dialects.File_FMFEATURESELECTIONSETINCLUDE_REFS;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
    /// <summary>
    /// 
    /// <CODE>
    /// &lt;xsd:complexType name=&quot;FM-FEATURE-SELECTION-SETINCLUDE-REFS&quot;&gt;
    /// 	&lt;xsd:sequence&gt;
    /// 		&lt;xsd:element name=&quot;INCLUDE-REF&quot; type=&quot;FM-FEATURE-SELECTION-SETINCLUDE-REFSINCLUDE-REF&quot; maxOccurs=&quot;unbounded&quot;/&gt;
    /// 	&lt;/xsd:sequence&gt;
    /// &lt;/xsd:complexType&gt;
    /// </CODE>
    /// </summary>

    public partial class FM_FEATURE_SELECTION_SETINCLUDE_REFS
    {

        //Sequence... INCLUDE_REF
        protected List<FM_FEATURE_SELECTION_SETINCLUDE_REFSINCLUDE_REF> m_INCLUDE_REF;

        /// <summary>
        /// Property for XML sequence member INCLUDE_REF.
        /// </summary>
        /// <value>XML schema: "FM-FEATURE-SELECTION-SETINCLUDE-REFSINCLUDE-REF" data type: List&lt;FM_FEATURE_SELECTION_SETINCLUDE_REFSINCLUDE_REF&gt;</value>
        public List<FM_FEATURE_SELECTION_SETINCLUDE_REFSINCLUDE_REF> INCLUDE_REF
        {
            get => m_INCLUDE_REF;
            set => m_INCLUDE_REF = value;
        }

        /// <summary>
        /// Public entry point. It runs the mode check first, then writes the element. Only this
        /// method adds the trailing CRLF; ToXmlElement does not.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            PRIMITIVE.CheckNotSAXMode();

            ToXmlElement(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The capacity hint depends only on the tag length; for example, a 12-character tag
            // reserves 17. Each child calls EnsureCapacity for its own text when it writes.
            int nStringLength = (5 + sTag.Length);

            sbXml.EnsureCapacity((uint)nStringLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list produces only the start and end tags. Null entries inside the list are
            // skipped, so they are lost on a round trip.
            if (!((m_INCLUDE_REF == null)))
            {
                foreach (FM_FEATURE_SELECTION_SETINCLUDE_REFSINCLUDE_REF _V in m_INCLUDE_REF)
                {
                    if (!((_V == null)))
                    {
                        // The type name passed here matches the child's own type, so the child
                        // does not add an xsi:type attribute.
                        _V.ToXml(sbXml, "INCLUDE-REF", "FM-FEATURE-SELECTION-SETINCLUDE-REFSINCLUDE-REF");
                    }
                }
            }

            sbXml.CloseTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string. The using block disposes the scanner, and the end-tag flag
        /// is discarded because no parent needs it.
        /// </summary>
        public static FM_FEATURE_SELECTION_SETINCLUDE_REFS FromXml(string sXml)
        {
            PRIMITIVE.CheckNotSAXMode();

            using (var s = new global::Native.XmlStreamScanner(sXml, "INCLUDE-REFS", false))
            {
                bool bScanEndTag;
                var _Value = FromXmlElement(s, out bScanEndTag);

                return _Value;
            }
        }

        /// <summary>
        /// Expects s.index to point just after the element name in its start tag. It returns
        /// bScanEndTag true when the caller must still read this element's end tag.
        /// </summary>
        internal static unsafe FM_FEATURE_SELECTION_SETINCLUDE_REFS FromXmlElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            FM_FEATURE_SELECTION_SETINCLUDE_REFS _Value = new FM_FEATURE_SELECTION_SETINCLUDE_REFS();

            // Light element end
            bScanEndTag = true;
            // A '>' directly after the name means content follows. Otherwise
            // SkipToEndOfComplexElement decides, and its result controls whether children and an
            // end tag are scanned at all.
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
                // Pushes the child name onto the scanner's tag stack. The pop after the loop has
                // to stay paired with this push.
                s.ToBeInsertedTagStack[++s.TagNr] = "INCLUDE-REF";
                while (true)
                {
                    s.GoAhead();

                    s.ThrowIfEOF(13);

                    // no namespace support

                    // Sequence 'INCLUDE_REF'
                    if (*((char*)s.pCharArray + s.index) != '<' || *((char*)s.pCharArray + s.index + 1) != 'I' ||
                        ((*(long*)((char*)s.pCharArray + s.index + 1) - 21392385997930569L) |
                         (*(long*)((char*)s.pCharArray + s.index + 5) - 12666670309179477L) |
                         (long)(*(uint*)((char*)s.pCharArray + s.index + 9) - 4522066u) |
                         (long)(uint)(*((char*)s.pCharArray + s.index + 11) - 'F')) != 0L ||
                        !s.IsNameEnd(12u))
                    {
                        // Reached when the next item is not this child's start tag. The first test
                        // is a cheap one-character check for '<'. The packed reads minus constants
                        // are then ORed together, so any mismatch makes the result nonzero.
                        // IsNameEnd(12u) rejects a longer name that shares the same prefix.
                        break;
                    }

                    // Moves past the '<' and the 11 name characters, so the child starts parsing
                    // at its attributes.
                    s.index += 12;
                    // The list is created only when the first child is found, which keeps an empty
                    // sequence as null.
                    if (_Value.m_INCLUDE_REF == null)
                    {
                        _Value.m_INCLUDE_REF = new List<FM_FEATURE_SELECTION_SETINCLUDE_REFSINCLUDE_REF>();
                    }

                    bool bChildEndTag;
                    _Value.m_INCLUDE_REF.Add(FM_FEATURE_SELECTION_SETINCLUDE_REFSINCLUDE_REF.FromXmlElement(s, out bChildEndTag));

                    // This branch runs only when the child's start tag ended with '>'. For a child
                    // that skipped its own end, no end tag is read here.
                    if (bChildEndTag)
                    {
                        s.ThrowIfEOF(14);

                        if (((long)(*(uint*)((char*)s.pCharArray + s.index) - 3080252u) |
                             (*(long*)((char*)s.pCharArray + s.index + 2) - 21392385997930569L) |
                             (*(long*)((char*)s.pCharArray + s.index + 6) - 12666670309179477L) |
                             (long)(*(uint*)((char*)s.pCharArray + s.index + 10) - 4522066u) |
                             (long)(uint)(*((char*)s.pCharArray + s.index + 12) - 'F')) != 0L)
                        {
                            // The end-tag test uses a leading two-character read, then the same
                            // constants as the start-tag test shifted one position. It accepts
                            // only this child's end tag and sends anything else to
                            // ExpectedEndTagError.
                            s.ExpectedEndTagError("INCLUDE-REF");
                        }

                        // Moves past the end-tag prefix and name; a '>' must follow immediately.
                        s.index += 13;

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

                if (!(_Value.m_INCLUDE_REF == null))
                {
                    // Trims spare capacity once the final count is known.
                    _Value.m_INCLUDE_REF.TrimExcess();
                }

                // Pops the entry pushed before the loop.
                s.TagNr--;

                s.GoAhead();
            }
            else
            {
                // Reached without children or an end tag, so the list stays null.
                s.GoAhead();
            }

            return _Value;
        }
    }
}

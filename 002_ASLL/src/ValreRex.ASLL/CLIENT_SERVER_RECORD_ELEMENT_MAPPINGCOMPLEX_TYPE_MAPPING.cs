/*
 * Reads and writes an element whose content is one choice between a
 * CLIENT_SERVER_ARRAY_TYPE_MAPPING and a CLIENT_SERVER_RECORD_TYPE_MAPPING, kept in Choice as an
 * ARObjectBase. ToXml registers with the shared generator and hands off to InternalToXml, which
 * picks the child element by the runtime type of the choice. FromXml opens a scanner over a string
 * and passes it to InternalFromXml, which can also run on a scanner that another parser shares.
 * The reader probes for the array mapping first and then the record mapping. Around each probe it
 * pushes the expected child name on the scanner's node stack, and it lets that child type's own
 * InternalFromXml parse the body.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING
    {
        /// <summary>
        /// Holds the alternative that was read or is to be written. When it is null, or when it is
        /// any class other than the two mapping types, InternalToXml writes nothing between the
        /// tags.
        /// </summary>
        protected ARObjectBase m_Choice;
        public ARObjectBase Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
        /// <summary>
        /// Public write entry: registers with the shared generator, writes the whole element, then
        /// appends a carriage return and line feed after the end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlGlobalData.g_Generator.AddReference();
            InternalToXml(sbXml, sTag);
            sbXml.AppendXml((char)0x0D, (char)0x0A);
        }

        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for this element's own tags only, five plus the tag length, so a
            // 20-character tag reserves 25.
            int size = 5 + sTag.Length;
            sbXml.IncreaseCurrentXmlSize((uint)(size));
            sbXml.AppendXml('<');
            sbXml.AppendXml(sTag);
            sbXml.AppendXml('>', (char)0x0D, (char)0x0A);
            // Each alternative is written under its fixed element name, and that name is passed as
            // both the tag and the type argument.
            if (m_Choice is CLIENT_SERVER_ARRAY_TYPE_MAPPING)
            {
                ((CLIENT_SERVER_ARRAY_TYPE_MAPPING)m_Choice).ToXml(sbXml, "CLIENT-SERVER-ARRAY-TYPE-MAPPING", "CLIENT-SERVER-ARRAY-TYPE-MAPPING");
            }
            if (m_Choice is CLIENT_SERVER_RECORD_TYPE_MAPPING)
            {
                ((CLIENT_SERVER_RECORD_TYPE_MAPPING)m_Choice).ToXml(sbXml, "CLIENT-SERVER-RECORD-TYPE-MAPPING", "CLIENT-SERVER-RECORD-TYPE-MAPPING");
            }
            sbXml.AppendXmlEnd(sTag);
        }

        public static CLIENT_SERVER_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING FromXml(string sXml)
        {
            XmlGlobalData.g_Generator.AddReference();
            // The scanner is built over the whole string with the literal element name and false,
            // and it is disposed when parsing returns. The end-tag flag from InternalFromXml is
            // not used here.
            using (XmlScanner scanner = new XmlScanner(sXml, "COMPLEX-TYPE-MAPPING", false))
                { bool bScanEndTag; return InternalFromXml(scanner, out bScanEndTag); }
        }

        /// <summary>
        /// Expects the cursor just past this element's name in its start tag. It returns a new
        /// instance even for an empty element, whose Choice then stays null. bScanEndTag tells the
        /// caller whether content was read and so whether this element's end tag is still pending,
        /// the same way this method treats _bLast from its children.
        /// </summary>
        internal static unsafe CLIENT_SERVER_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING InternalFromXml(XmlScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING _this = new CLIENT_SERVER_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING();
            bScanEndTag = true;
            // A one-unit check at the cursor either steps past the end of the start tag or defers
            // to ScanEmptyTag, whose result decides whether any content is parsed.
            if (*(ushort*)(s.m_wszXml + s.m_nCurrentPos) == 62)
            {
                s.m_nCurrentPos++;
            }
            else { bScanEndTag = s.ScanEmptyTag(); }
            if (bScanEndTag)
            {
                s.SkipWhiteSpaces();
                ARObjectBase _Choice = null;
                // Pushes the array mapping's name as the expected node while probing for it. The
                // stack is popped right after, whether or not the probe matched.
                s.m_nCurrentStack++;
                s.m_StackNodeNames[s.m_nCurrentStack] = "CLIENT-SERVER-ARRAY-TYPE-MAPPING";

                // The size counter is raised by one more than the 33 units the next test reads.
                s.IncreaseCurrentXmlSize(34);
                // Compares 33 code units at the cursor against fixed constants. It checks one unit
                // at offset 15 first, then one unit at offset 0, then eight-byte reads over
                // offsets 1 to 32, and last asks IsNameEnd about offset 33. The cursor advances by
                // exactly those 33 units on a match.
                if ((*(ushort*)(s.m_wszXml + s.m_nCurrentPos) == 60) && *(ushort*)(s.m_wszXml + s.m_nCurrentPos + 15) == 65
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 1)) ^ 0x00450049004C0043) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 5)) ^ 0x0053002D0054004E) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 9)) ^ 0x0045005600520045) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 13)) ^ 0x00520041002D0052) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 17)) ^ 0x002D005900410052) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 21)) ^ 0x0045005000590054) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 25)) ^ 0x00500041004D002D) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 29)) ^ 0x0047004E00490050) == 0
                    && s.IsNameEnd(33))
                {
                    s.m_nCurrentPos += 33;
                    if (_Choice != null)
                    {
                        throw new XmlScanException(Error.MultipleChoicesSelected, "CLIENT-SERVER-ARRAY-TYPE-MAPPING", s.m_sXml);
                    }
                    bool _bLast;
                    // The child parser continues from just after its name and reports in _bLast
                    // whether its content was read, so its closing tag is still to be consumed
                    // here.
                    _Choice = CLIENT_SERVER_ARRAY_TYPE_MAPPING.InternalFromXml(s, out _bLast);
                    if (_bLast)
                    {
                        s.IncreaseCurrentXmlSize(35);
                        // Checks the 34 units at the cursor, one uint and eight longs, against the
                        // child's closing tag. Any mismatch throws through
                        // ThrowCloseMissingException with the child's name.
                        if (((*(uint*)(s.m_wszXml + s.m_nCurrentPos)) ^ 0x002F003C) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 2)) ^ 0x00450049004C0043) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 6)) ^ 0x0053002D0054004E) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 10)) ^ 0x0045005600520045) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 14)) ^ 0x00520041002D0052) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 18)) ^ 0x002D005900410052) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 22)) ^ 0x0045005000590054) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 26)) ^ 0x00500041004D002D) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 30)) ^ 0x0047004E00490050) != 0) { s.ThrowCloseMissingException("CLIENT-SERVER-ARRAY-TYPE-MAPPING"); }
                        s.m_nCurrentPos += 34;
                        // After the closing name, the same one-unit check either steps past it or
                        // lets ScanEndTag consume the rest of the end tag.
                        if (*(ushort*)(s.m_wszXml + s.m_nCurrentPos) == 62)
                        {
                            s.m_nCurrentPos++;
                        }
                        else {s.ScanEndTag(); }
                    }
                }
                s.m_nCurrentStack--;

                // The record mapping is probed next from wherever the cursor now is. If an array
                // mapping was just read, this test looks at the units that follow it.
                s.m_nCurrentStack++;
                s.m_StackNodeNames[s.m_nCurrentStack] = "CLIENT-SERVER-RECORD-TYPE-MAPPING";

                s.IncreaseCurrentXmlSize(35);
                // Same scheme as the array test, over 34 units with IsNameEnd at offset 34. Its
                // early check at offset 15 compares against a different value than the array
                // test's.
                if ((*(ushort*)(s.m_wszXml + s.m_nCurrentPos) == 60) && *(ushort*)(s.m_wszXml + s.m_nCurrentPos + 15) == 82
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 1)) ^ 0x00450049004C0043) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 5)) ^ 0x0053002D0054004E) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 9)) ^ 0x0045005600520045) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 13)) ^ 0x00450052002D0052) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 17)) ^ 0x00440052004F0043) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 21)) ^ 0x005000590054002D) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 25)) ^ 0x0041004D002D0045) == 0
                    && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 29)) ^ 0x004E004900500050) == 0
                    && ((*(ushort*)(s.m_wszXml + s.m_nCurrentPos + 33)) ^ 0x0047) == 0
                    && s.IsNameEnd(34))
                {
                    s.m_nCurrentPos += 34;
                    // Reached when an array mapping was already read in front of this one. Having
                    // both alternatives is rejected with MultipleChoicesSelected.
                    if (_Choice != null)
                    {
                        throw new XmlScanException(Error.MultipleChoicesSelected, "CLIENT-SERVER-RECORD-TYPE-MAPPING", s.m_sXml);
                    }
                    bool _bLast;
                    _Choice = CLIENT_SERVER_RECORD_TYPE_MAPPING.InternalFromXml(s, out _bLast);
                    if (_bLast)
                    {
                        s.IncreaseCurrentXmlSize(36);
                        // Closing-tag check over 35 units, one uint, eight longs and one ushort,
                        // after which the cursor moves past those 35.
                        if (((*(uint*)(s.m_wszXml + s.m_nCurrentPos)) ^ 0x002F003C) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 2)) ^ 0x00450049004C0043) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 6)) ^ 0x0053002D0054004E) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 10)) ^ 0x0045005600520045) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 14)) ^ 0x00450052002D0052) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 18)) ^ 0x00440052004F0043) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 22)) ^ 0x005000590054002D) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 26)) ^ 0x0041004D002D0045) != 0
                            || ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 30)) ^ 0x004E004900500050) != 0
                            || ((*(ushort*)(s.m_wszXml + s.m_nCurrentPos + 34)) ^ 0x0047) != 0) { s.ThrowCloseMissingException("CLIENT-SERVER-RECORD-TYPE-MAPPING"); }
                        s.m_nCurrentPos += 35;
                        if (*(ushort*)(s.m_wszXml + s.m_nCurrentPos) == 62)
                        {
                            s.m_nCurrentPos++;
                        }
                        else {s.ScanEndTag(); }
                    }
                }
                s.m_nCurrentStack--;

                // The choice is stored once both probes are done. If neither matched it stays
                // null, and whatever is at the cursor is left for the caller.
                _this.m_Choice = _Choice;
                s.SkipWhiteSpaces();
            }
            else { s.SkipWhiteSpaces(); }

            return _this;
        }
    }
}

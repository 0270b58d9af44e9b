/*
 * Writes and reads an XML element whose content is a sequence of
 * DATA-TRANSFORMATION-REF-CONDITIONAL children. ToXml emits the start tag, each non-null child and
 * the end tag into an XmlStreamWriter. FromXml wraps a string in the scanner and hands it to
 * _FromXml, which walks consecutive child start tags and passes each one to the child type's did
 * method. The scanner's read position and tag-depth stack are shared with those child parsers, and
 * _FromXml leaves the depth as it found it.
 */
using XPressParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNALDataTransformations;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Describes I-SIGNAL DATA-TRANSFORMATIONS Class
    /// </summary>
    public partial class I_SIGNALDATA_TRANSFORMATIONS
    {
        /// <summary>
        /// This member holds the section of the xml definition declared as 
        /// DATA-TRANSFORMATION-REF-CONDITIONAL Element
        /// </summary>
        protected List<DATA_TRANSFORMATION_REF_CONDITIONAL> m_DATA_TRANSFORMATION_REF_CONDITIONAL;

        #region public accessor
        /// <summary>
        /// A null list means no children, so _ToXml writes an empty element.
        /// </summary>
        public List<DATA_TRANSFORMATION_REF_CONDITIONAL> DATA_TRANSFORMATION_REF_CONDITIONAL
        {
            get { return m_DATA_TRANSFORMATION_REF_CONDITIONAL; }
            set
            {
                m_DATA_TRANSFORMATION_REF_CONDITIONAL = value;
            }
        }
        #endregion

        /// <summary>
        /// To convert to XML from a XmlStreamWriter
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // _ToXml writes the element without a trailing line break, and this line adds one
            // after it.
            _ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        #region Internal functions
        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the '<', tag, '>' and line break appended next; for a 20-character
            // tag this is 25.
            sbXml.EnforceLength((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list produces only the start and end tags, and null entries are skipped.
            if (m_DATA_TRANSFORMATION_REF_CONDITIONAL != null)
                foreach (DATA_TRANSFORMATION_REF_CONDITIONAL tRef in m_DATA_TRANSFORMATION_REF_CONDITIONAL)
                {
                    if (tRef != null)
                        tRef.ToXml(sbXml, "DATA-TRANSFORMATION-REF-CONDITIONAL", "DATA-TRANSFORMATION-REF-CONDITIONAL");
                }

            sbXml.EndNode(sTag);
        }
        #endregion Internal functions
        
        #region Static functions
        /// <summary>
        /// Creates a object of this type from a string, typically the complete contents
        /// of a file. The value must exist! 
        /// </summary>
        /// <param name="sXml">string</param>
        /// <returns>I_SIGNALDATA_TRANSFORMATIONS</returns>
        public static I_SIGNALDATA_TRANSFORMATIONS FromXml(string sXml)
        {
            // The scanner starts at the root tag named here, and the flag reporting whether
            // end-tag scanning ran is discarded.
            using (XPressParser sXm = new XPressParser(sXml, "DATA-TRANSFORMATIONS", false))
            {
                return _FromXml(sXm, out _);
            }
        }
        #endregion

        #region Internal generated functions
        internal static unsafe I_SIGNALDATA_TRANSFORMATIONS _FromXml(XPressParser s, out bool bScanEndTag)
        {
            I_SIGNALDATA_TRANSFORMATIONS anchor = new I_SIGNALDATA_TRANSFORMATIONS();
            bScanEndTag = true;
            // A '>' right after the tag name means content follows; otherwise ScanNoChild decides
            // whether any content is present.
            if (s.pcRead[s.piRead] == '>')
                s.piRead++;
            else
                bScanEndTag = s.ScanNoChild();
            if (bScanEndTag)
            {
                s.iCloseTagDepth++;
                // Records the expected child tag at the new depth, which is restored after the
                // loop.
                s.acTagStack[s.iCloseTagDepth] = "DATA-TRANSFORMATION-REF-CONDITIONAL";
                while (true)
                {
                    s.SkipWhite();
                    // The comparison below reads up to index 36, so 37 characters must be
                    // available.
                    s.EnforceLength(37);

                    // Start tag "<DATA-TRANSFORMATION-REF-CONDITIONAL", compared in blocks of characters
                    char* pc = s.pcRead + s.piRead;
                    // Any mismatch, such as another element or the parent's end tag, ends the loop
                    // and leaves the reader at that position.
                    if (pc[0] != '<' || pc[1] != 'D'
                        || *(long*)(pc + 1) != 0x0041005400410044L    // "DATA"
                        || *(long*)(pc + 5) != 0x004100520054002DL    // "-TRA"
                        || *(long*)(pc + 9) != 0x004F00460053004EL    // "NSFO"
                        || *(long*)(pc + 13) != 0x00540041004D0052L   // "RMAT"
                        || *(long*)(pc + 17) != 0x002D004E004F0049L   // "ION-"
                        || *(long*)(pc + 21) != 0x002D004600450052L   // "REF-"
                        || *(long*)(pc + 25) != 0x0044004E004F0043L   // "COND"
                        || *(long*)(pc + 29) != 0x004F004900540049L   // "ITIO"
                        || *(uint*)(pc + 33) != 0x0041004Eu           // "NA"
                        || pc[35] != 'L'
                        || !s.ScanEndTag(36u))
                        break;
                    // 36 is '<' plus the 35-character tag name.
                    s.piRead += 36u; // shift over start tag name

                    // The list is created lazily, so an element without matching children keeps a
                    // null list.
                    if (anchor.m_DATA_TRANSFORMATION_REF_CONDITIONAL == null)
                        anchor.m_DATA_TRANSFORMATION_REF_CONDITIONAL = new List<DATA_TRANSFORMATION_REF_CONDITIONAL>();

                    // did parses one child, and bUnparsedChild tells the loop that the child's end
                    // tag is still unread.
                    anchor.m_DATA_TRANSFORMATION_REF_CONDITIONAL.Add(ValreRex.ASLL.DATA_TRANSFORMATION_REF_CONDITIONAL.did(s, out bool bUnparsedChild));
                    if (bUnparsedChild)
                    {
                        // 38 covers "</", the 35-character name and the closing '>'.
                        s.EnforceLength(38);

                        // End tag "</DATA-TRANSFORMATION-REF-CONDITIONAL"
                        pc = s.pcRead + s.piRead;
                        // If the expected end tag is not at the reader, SkipToEndTag moves forward
                        // to it, and the following 37-character advance relies on the reader then
                        // standing at it.
                        if (*(uint*)pc != 0x002F003Cu                 // "</"
                            || *(long*)(pc + 2) != 0x0041005400410044L    // "DATA"
                            || *(long*)(pc + 6) != 0x004100520054002DL    // "-TRA"
                            || *(long*)(pc + 10) != 0x004F00460053004EL   // "NSFO"
                            || *(long*)(pc + 14) != 0x00540041004D0052L   // "RMAT"
                            || *(long*)(pc + 18) != 0x002D004E004F0049L   // "ION-"
                            || *(long*)(pc + 22) != 0x002D004600450052L   // "REF-"
                            || *(long*)(pc + 26) != 0x0044004E004F0043L   // "COND"
                            || *(long*)(pc + 30) != 0x004F004900540049L   // "ITIO"
                            || *(uint*)(pc + 34) != 0x0041004Eu           // "NA"
                            || pc[36] != 'L')
                            s.SkipToEndTag("DATA-TRANSFORMATION-REF-CONDITIONAL");
                        s.piRead += 37u; // shift over end tag name

                        // A '>' is consumed directly; otherwise SkipToTagClose moves past whatever
                        // precedes the close.
                        if (s.pcRead[s.piRead] == '>')
                            s.piRead++;
                        else
                            s.SkipToTagClose();
                    }
                }
                // Drops spare capacity once the list is complete.
                if (anchor.m_DATA_TRANSFORMATION_REF_CONDITIONAL != null)
                    anchor.m_DATA_TRANSFORMATION_REF_CONDITIONAL.TrimExcess();
                // Undoes the depth increase made before the loop.
                s.iCloseTagDepth--;
                s.SkipWhite();
            }
            else
            {
                // No content is present, so only trailing whitespace is consumed and an empty
                // object is returned.
                s.SkipWhite();
            }
            return anchor;
        }
        #endregion
    }
}

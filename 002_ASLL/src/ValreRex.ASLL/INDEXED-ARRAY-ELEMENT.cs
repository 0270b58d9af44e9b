/*
 * Converts an indexed array element between XML text and an object with two optional reference
 * children, an INDEX integer, and optional S and T attributes. To write, ToXml reserves buffer
 * space and emits the start tag with its attributes. It then passes each non-null child to that
 * child's own ToXml and closes the tag. To read, FromXml starts from a string or from a scanner
 * already inside the start tag, collects S and T, and tries each child element in a fixed order,
 * handing the scanner to the child type's FromXml and checking the matching end tag. Every step
 * advances the scanner position and raises and restores the EventPath depth on the shared scanner.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INDEXED_ARRAY_ELEMENT;
using System;


using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class INDEXED_ARRAY_ELEMENT : ARObjectBase
    {
        // declarations
        // $GenerateSerialize
        protected INDEXED_ARRAY_ELEMENTAPPLICATION_ARRAY_ELEMENT_REF m_APPLICATION_ARRAY_ELEMENT_REF;
        /// <summary>
        /// These child fields stay null when the matching element is absent from parsed XML, and
        /// ToXmlNotTraced writes only the ones that are not null.
        /// </summary>
        protected INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF m_IMPLEMENTATION_ARRAY_ELEMENT_REF;
        protected INTEGER m_INDEX;
        // $/GenerateSerialize

        // accessors
        public INDEXED_ARRAY_ELEMENTAPPLICATION_ARRAY_ELEMENT_REF APPLICATION_ARRAY_ELEMENT_REF
        {
            get { return m_APPLICATION_ARRAY_ELEMENT_REF; }
            set { m_APPLICATION_ARRAY_ELEMENT_REF = value; }
        }
        public INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF IMPLEMENTATION_ARRAY_ELEMENT_REF
        {
            get { return m_IMPLEMENTATION_ARRAY_ELEMENT_REF; }
            set { m_IMPLEMENTATION_ARRAY_ELEMENT_REF = value; }
        }
        public INTEGER INDEX
        {
            get { return m_INDEX; }
            set { m_INDEX = value; }
        }

        // methods
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The untraced writer does not end the element with a line break, so this wrapper adds
            // it.
            ToXmlNotTraced(sbXml, sTag, sType);
            sbXml.WriteCrLf();
        }
        internal void ToXmlNotTraced(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // $GenerateToXml
            int nLen = 5 + sTag.Length                  // < / >
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 21 + 12                               // XSI:Type
            ;
            // The reserved size covers the start and end tags, eight positions per attribute
            // character, and the type attribute; e.g. tag ELEMENT (7 characters), S null and T
            // "ab" give 5+7+5+0+5+16+33 = 71.
            sbXml.ExpandBuffer((uint)nLen);
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this one, so an element written under a more general tag still names its own type.
            if (sType != "INDEXED-ARRAY-ELEMENT")
                sbXml.WriteString(" xsi:type=\"INDEXED-ARRAY-ELEMENT\"");
            // Attribute values go through ConvertText.EncodeXml, and a null attribute is left out
            // entirely.
            if (m_S != null)
            {
                sbXml.WriteString(" S=\"");
                sbXml.WriteString(ConvertText.EncodeXml(m_S));
                sbXml.WriteChar('\"');
            }
            if (m_T != null)
            {
                sbXml.WriteString(" T=\"");
                sbXml.WriteString(ConvertText.EncodeXml(m_T));
                sbXml.WriteChar('\"');
            }
            sbXml.WriteChar('>');
            sbXml.WriteCrLf();
            // Children are written in the order FromXml looks for them: application reference,
            // implementation reference, then INDEX; writing them in another order would stop
            // FromXml from matching them.
            if (m_APPLICATION_ARRAY_ELEMENT_REF != null)
            {
                m_APPLICATION_ARRAY_ELEMENT_REF.ToXml(sbXml, "APPLICATION-ARRAY-ELEMENT-REF", "INDEXED-ARRAY-ELEMENTAPPLICATION-ARRAY-ELEMENT-REF");
            }
            if (m_IMPLEMENTATION_ARRAY_ELEMENT_REF != null)
            {
                m_IMPLEMENTATION_ARRAY_ELEMENT_REF.ToXml(sbXml, "IMPLEMENTATION-ARRAY-ELEMENT-REF", "INDEXED-ARRAY-ELEMENTIMPLEMENTATION-ARRAY-ELEMENT-REF");
            }
            if (m_INDEX != null)
            {
                m_INDEX.ToXml(sbXml, "INDEX", "INTEGER");
            }
            sbXml.WriteVoidTag(sTag);
            // $/GenerateToXml

        }
        public static INDEXED_ARRAY_ELEMENT FromXml(string sXml)
        {
            // The scanner is disposed once parsing ends, and the end-tag flag is ignored because
            // nothing encloses the root element.
            using (XmlScan scan = new XmlScan(sXml, "INDEXED-ARRAY-ELEMENT", false))
            {
                bool bScanDummy;
                return FromXml(scan, out bScanDummy);
            }
        }
        /// <summary>
        /// Expects the scanner just past the element name inside its start tag; sets bScanEndTag to
        /// true when the start tag ended with '&gt;' and an end tag must follow, otherwise to the
        /// result of TryScanXMLEndTag.
        /// </summary>
        internal static unsafe INDEXED_ARRAY_ELEMENT FromXml(XmlScan scan, out bool bScanEndTag)
        {
            INDEXED_ARRAY_ELEMENT content = new INDEXED_ARRAY_ELEMENT();
            // $GenerateFromXml
            bool bfound_S = false;
            bool bfound_T = false;

            while (true)
            {
                scan.SkipBlanks();
                scan.Expand(2);
                scan.BackwardChars = "S";
                // On a match Pos moves over the two matched positions, and ScanString then reads
                // the attribute value.
                if (*(UInt32*)(scan.Buffer + scan.Pos) == 3997779 /* S= */)
                {
                    scan.Pos += 2;
                    // A repeated S attribute throws XmlScanException with Error.SelectFound
                    // instead of overwriting the first value.
                    if (bfound_S)
                        throw new XmlScanException(Error.SelectFound, "S", scan.Line);
                    content.m_S = scan.ScanString();
                    bfound_S = true;
                    continue;
                }
                scan.BackwardChars = "T";

                if (*(UInt32*)(scan.Buffer + scan.Pos) == 3997780 /* T= */)
                {
                    scan.Pos += 2;
                    if (bfound_T)
                        throw new XmlScanException(Error.SelectFound, "T", scan.Line);
                    content.m_T = scan.ScanString();
                    bfound_T = true;
                    continue;
                }
                // The loop stops at '>' or '/>' without consuming either; the code after the loop
                // tells the two apart.
                if (*(UInt16*)(scan.Buffer + scan.Pos) == 62 /* GT */ || (*(UInt16*)(scan.Buffer + scan.Pos) == 47 /* / */ && *(UInt16*)(scan.Buffer + scan.Pos + 1) == 62 /* GT */))
                    break;
                scan.SkipBlanksCommentsAndUnknownTags();
            }
            // BackwardChars is cleared so the values set during the attribute checks do not stay
            // on the shared scanner while children are parsed.
            scan.BackwardChars = null;
            bScanEndTag = true;
            // After '>' child content follows and the flag stays true; otherwise TryScanXMLEndTag
            // decides, and a false result skips all child parsing.
            if (*(UInt16*)(scan.Buffer + scan.Pos) == 62 /* GT */)
                scan.Pos++;
            else
                bScanEndTag = scan.TryScanXMLEndTag();

            if (bScanEndTag)
            {
                scan.SkipBlanks();
                // EventPath is raised and given the expected child's name before the match and
                // lowered afterwards, whether or not the child was present.
                scan.EventPath++;
                scan.EventPathElementName[scan.EventPath] = "APPLICATION-ARRAY-ELEMENT-REF";
                scan.Expand(31);
                // The test ORs the differences between buffer words and constants, so the
                // expression is zero only when every word equals its constant; ExpandLock must
                // also succeed.
                if (*(UInt16*)(scan.Buffer + scan.Pos) == 60
                  && *(UInt16*)(scan.Buffer + scan.Pos + 2) == 80
                  && ((*(UInt64*)(scan.Buffer + scan.Pos + 1)) - 21392441832636481 | (*(UInt64*)(scan.Buffer + scan.Pos + 5)) - 23644177220960329 | (*(UInt64*)(scan.Buffer + scan.Pos + 9)) - 12666708964606025 | (*(UInt64*)(scan.Buffer + scan.Pos + 13)) - 18296225678884929 | (*(UInt64*)(scan.Buffer + scan.Pos + 17)) - 21392394585702489 | (*(UInt64*)(scan.Buffer + scan.Pos + 21)) - 21955344541220933 | (*(UInt64*)(scan.Buffer + scan.Pos + 25)) - 19422125583302740 | (UInt32)(*(UInt16*)(scan.Buffer + scan.Pos + 29)) - 70) == 0 /* <APPLICATION-ARRAY-ELEMENT-REF>*/
                  && scan.ExpandLock(30))
                {
                    // Moves past the start-tag name so the child's FromXml begins at whatever
                    // follows the name, as this class's own FromXml does.
                    scan.Pos += 30;
                    bool bScanEndTag__1;
                    content.m_APPLICATION_ARRAY_ELEMENT_REF = INDEXED_ARRAY_ELEMENTAPPLICATION_ARRAY_ELEMENT_REF.FromXml(scan, out bScanEndTag__1);
                    // The closing tag is checked only when the child reports that one is pending;
                    // a mismatch throws XmlScanException with Error.WrongEndTag.
                    if (bScanEndTag__1)
                    {
                        scan.Expand(32);
                        if ((*(UInt32*)(scan.Buffer + scan.Pos) - 3080252 | (*(UInt64*)(scan.Buffer + scan.Pos + 2)) - 21392441832636481 | (*(UInt64*)(scan.Buffer + scan.Pos + 6)) - 23644177220960329 | (*(UInt64*)(scan.Buffer + scan.Pos + 10)) - 12666708964606025 | (*(UInt64*)(scan.Buffer + scan.Pos + 14)) - 18296225678884929 | (*(UInt64*)(scan.Buffer + scan.Pos + 18)) - 21392394585702489 | (*(UInt64*)(scan.Buffer + scan.Pos + 22)) - 21955344541220933 | (*(UInt64*)(scan.Buffer + scan.Pos + 26)) - 19422125583302740 | (UInt32)(*(UInt16*)(scan.Buffer + scan.Pos + 30)) - 70) != 0/* APPLICATION-ARRAY-ELEMENT-REF>*/)
                            throw new XmlScanException(Error.WrongEndTag, "APPLICATION-ARRAY-ELEMENT-REF", scan.Line);
                        // After the name, a '>' is consumed directly; otherwise SkipEndTag handles
                        // the rest of the end tag.
                        scan.Pos += 31;
                        if (*(UInt16*)(scan.Buffer + scan.Pos) == 62 /* GT */)
                            scan.Pos++;
                        else
                            scan.SkipEndTag();
                    }
                }
                // A missing optional child leaves its field null and parsing moves on; an element
                // that appears out of this fixed order is not matched at its step.
                scan.EventPath--;
                scan.SkipBlanks();
                scan.EventPath++;
                scan.EventPathElementName[scan.EventPath] = "IMPLEMENTATION-ARRAY-ELEMENT-REF";
                scan.Expand(34);
                if (*(UInt16*)(scan.Buffer + scan.Pos) == 60
                  && *(UInt16*)(scan.Buffer + scan.Pos + 2) == 77
                  && ((*(UInt64*)(scan.Buffer + scan.Pos + 1)) - 21392441832439881 | (*(UInt64*)(scan.Buffer + scan.Pos + 5)) - 21955344541220933 | (*(UInt64*)(scan.Buffer + scan.Pos + 9)) - 20548034081390676 | (*(UInt64*)(scan.Buffer + scan.Pos + 13)) - 18296066764832847 | (*(UInt64*)(scan.Buffer + scan.Pos + 17)) - 25051552105496658 | (*(UInt64*)(scan.Buffer + scan.Pos + 21)) - 19422099815071789 | (*(UInt64*)(scan.Buffer + scan.Pos + 25)) - 23644233055666253 | (*(UInt64*)(scan.Buffer + scan.Pos + 29)) - 19703544727863341) == 0 /* <IMPLEMENTATION-ARRAY-ELEMENT-REF>*/
                  && scan.ExpandLock(33))
                {
                    scan.Pos += 33;
                    bool bScanEndTag__2;
                    content.m_IMPLEMENTATION_ARRAY_ELEMENT_REF = INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF.FromXml(scan, out bScanEndTag__2);
                    if (bScanEndTag__2)
                    {
                        scan.Expand(35);
                        if ((*(UInt32*)(scan.Buffer + scan.Pos) - 3080252 | (*(UInt64*)(scan.Buffer + scan.Pos + 2)) - 21392441832439881 | (*(UInt64*)(scan.Buffer + scan.Pos + 6)) - 21955344541220933 | (*(UInt64*)(scan.Buffer + scan.Pos + 10)) - 20548034081390676 | (*(UInt64*)(scan.Buffer + scan.Pos + 14)) - 18296066764832847 | (*(UInt64*)(scan.Buffer + scan.Pos + 18)) - 25051552105496658 | (*(UInt64*)(scan.Buffer + scan.Pos + 22)) - 19422099815071789 | (*(UInt64*)(scan.Buffer + scan.Pos + 26)) - 23644233055666253 | (*(UInt64*)(scan.Buffer + scan.Pos + 30)) - 19703544727863341) != 0/* IMPLEMENTATION-ARRAY-ELEMENT-REF>*/)
                            throw new XmlScanException(Error.WrongEndTag, "IMPLEMENTATION-ARRAY-ELEMENT-REF", scan.Line);
                        scan.Pos += 34;
                        if (*(UInt16*)(scan.Buffer + scan.Pos) == 62 /* GT */)
                            scan.Pos++;
                        else
                            scan.SkipEndTag();
                    }
                }
                scan.EventPath--;
                scan.SkipBlanks();
                scan.EventPath++;
                scan.EventPathElementName[scan.EventPath] = "INDEX";
                scan.Expand(7);
                if (*(UInt16*)(scan.Buffer + scan.Pos) == 60
                  && *(UInt16*)(scan.Buffer + scan.Pos + 2) == 78
                  && ((*(UInt64*)(scan.Buffer + scan.Pos + 1)) - 19422065455923273 | (UInt32)(*(UInt16*)(scan.Buffer + scan.Pos + 5)) - 88) == 0 /* <INDEX>*/
                  && scan.ExpandLock(6))
                {
                    scan.Pos += 6;
                    bool bScanEndTag__3;
                    // INDEX follows the same pattern through INTEGER.FromXml; after it the method
                    // looks for no further elements and returns once trailing blanks are skipped.
                    content.m_INDEX = INTEGER.FromXml(scan, out bScanEndTag__3);
                    if (bScanEndTag__3)
                    {
                        scan.Expand(8);
                        if ((*(UInt32*)(scan.Buffer + scan.Pos) - 3080252 | (*(UInt64*)(scan.Buffer + scan.Pos + 2)) - 19422065455923273 | (UInt32)(*(UInt16*)(scan.Buffer + scan.Pos + 6)) - 88) != 0/* INDEX>*/)
                            throw new XmlScanException(Error.WrongEndTag, "INDEX", scan.Line);
                        scan.Pos += 7;
                        if (*(UInt16*)(scan.Buffer + scan.Pos) == 62 /* GT */)
                            scan.Pos++;
                        else
                            scan.SkipEndTag();
                    }
                }
                scan.EventPath--;
                scan.SkipBlanks();
            }
            else
                scan.SkipBlanks();

            // $/GenerateFromXml
            return content;
        }

        // Constructor

        public INDEXED_ARRAY_ELEMENT()
        {
        }
    }
}

/*
 * Reads and writes the XML form of one SW-CALPRM-AXIS element. _ToXml writes the start tag, with
 * an optional xsi:type and the S and T attributes. It then writes each non-null child in a fixed
 * order: SW-AXIS-INDEX, CATEGORY, whichever of SW-AXIS-GROUPED or SW-AXIS-INDIVIDUAL m_Choice
 * holds, SW-CALIBRATION-ACCESS, DISPLAY-FORMAT and BASE-TYPE-REF. ScanClassNode walks the same
 * order over the scanner's character buffer: attributes first, then one test per child start tag,
 * handing the content to that child type's ScanClassNode and checking the child's closing tag
 * itself. FromXml wraps a string in a scanner, and nested elements share that scanner's position
 * counter and tag stack.
 */
using PosStringNex = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CALPRM_AXIS;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Class SW_CALPRM_AXIS : ARObjectBase
    /// </summary>
    public partial class SW_CALPRM_AXIS : ARObjectBase
    {
        /// <summary>
        /// Null means the SW-AXIS-INDEX child is absent: _ToXml skips it, and ScanClassNode leaves
        /// it null unless that start tag is found in its slot of the child order.
        /// </summary>
        protected AXIS_INDEX_TYPE m_SW_AXIS_INDEX = null;
        public AXIS_INDEX_TYPE SW_AXIS_INDEX
        {
            get { return m_SW_AXIS_INDEX; }
            set { m_SW_AXIS_INDEX = value; }
        }
        /// <summary>
        /// Same null-means-absent rule, for the CATEGORY child.
        /// </summary>
        protected CALPRM_AXIS_CATEGORY_ENUM m_CATEGORY = null;
        public CALPRM_AXIS_CATEGORY_ENUM CATEGORY
        {
            get { return m_CATEGORY; }
            set { m_CATEGORY = value; }
        }
        /// <summary>
        /// Holds the single alternative of the grouped/individual choice. ScanClassNode stores an
        /// SW_AXIS_GROUPED, an SW_AXIS_INDIVIDUAL or null here. _ToXml writes only those two
        /// runtime types, so any other ARObjectBase placed here is left out of the output.
        /// </summary>
        protected ARObjectBase m_Choice = null;
        public ARObjectBase Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
        /// <summary>
        /// Null-means-absent child, written under the tag SW-CALIBRATION-ACCESS.
        /// </summary>
        protected SW_CALIBRATION_ACCESS_ENUM m_SW_CALIBRATION_ACCESS = null;
        public SW_CALIBRATION_ACCESS_ENUM SW_CALIBRATION_ACCESS
        {
            get { return m_SW_CALIBRATION_ACCESS; }
            set { m_SW_CALIBRATION_ACCESS = value; }
        }
        /// <summary>
        /// Null-means-absent child, written under the tag DISPLAY-FORMAT.
        /// </summary>
        protected DISPLAY_FORMAT_STRING m_DISPLAY_FORMAT = null;
        public DISPLAY_FORMAT_STRING DISPLAY_FORMAT
        {
            get { return m_DISPLAY_FORMAT; }
            set { m_DISPLAY_FORMAT = value; }
        }
        /// <summary>
        /// Null-means-absent child, written under the tag BASE-TYPE-REF with type name
        /// SW-CALPRM-AXISBASE-TYPE-REF.
        /// </summary>
        protected SW_CALPRM_AXISBASE_TYPE_REF m_BASE_TYPE_REF = null;
        public SW_CALPRM_AXISBASE_TYPE_REF BASE_TYPE_REF
        {
            get { return m_BASE_TYPE_REF; }
            set { m_BASE_TYPE_REF = value; }
        }

        /// <summary>
        /// XML generation
        /// </summary>
        /// <param name="sbXml">XML output stream</param>
        /// <param name="sTag">XML tag</param>
        /// <param name="sType">XML type</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // XML generation for class SW_CALPRM_AXIS in schema Autosar_v2.5.0
            _ToXml(sbXml, sTag, sType);
            // _ToXml already ends with a line break after the closing tag, so this second CRLF
            // leaves an empty line after an element written through the public entry.
            sbXml.AddBinaryBlock("\x0d\x0a");
        }
        /* internal - XML generation for class SW_CALPRM_AXIS in schema Autosar_v2.5.0 ---- */
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer room from the tag and attribute lengths only. Worked example: sTag
            // "SW-CALPRM-AXIS" (14 characters) with m_S and m_T null gives 5+14+5+0+5+0+14+12 =
            // 55. A 3-character m_S adds 24.
            sbXml.EnsureCapacity((uint)(5 +
                 sTag.Length + 5 +
                0 + (m_S == null ? 0 : m_S.Length * 8) + 5 +
                0 + (m_T == null ? 0 : m_T.Length * 8) + 14 +
                12));
            
            sbXml.AddBinaryBlock("<");
            sbXml.AddBinaryBlock(sTag);
            // xsi:type is added only when the caller's expected type name differs from
            // SW-CALPRM-AXIS. A caller passing exactly "SW-CALPRM-AXIS" gets a bare tag.
            if (sType != "SW-CALPRM-AXIS")
            {
                sbXml.AddBinaryBlock(" xsi:type=\"SW-CALPRM-AXIS\"");
            }
            
            // m_S and m_T become attributes S and T only when non-null; an empty string still
            // produces an attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.AddBinaryBlock(" S=\"");
                sbXml.AddStringFast(m_S);
                sbXml.AddBinaryBlock("\"");
            }

            if (m_T != null)
            {
                sbXml.AddBinaryBlock(" T=\"");
                sbXml.AddStringFast(m_T);
                sbXml.AddBinaryBlock("\"");
            }

            // The start tag is always closed and followed by a line break, so an object with every
            // child null is still written as separate open and close tags, never as one
            // self-closing tag.
            sbXml.AddBinaryBlock(">\x0d\x0a");

            // The children's order here must match the order of the tests in ScanClassNode, which
            // finds each child only in its own slot; reordering one side without the other loses
            // elements when the output is read back.
            if (m_SW_AXIS_INDEX != null)
            {
                m_SW_AXIS_INDEX.ToXml(sbXml, "SW-AXIS-INDEX", "AXIS-INDEX-TYPE");
            }

            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CALPRM-AXIS-CATEGORY-ENUM");
            }

            // The element name comes from m_Choice's runtime type. A null m_Choice passes neither
            // test and writes nothing.
            if (m_Choice is SW_AXIS_GROUPED)
            {
                SW_AXIS_GROUPED ard = (SW_AXIS_GROUPED)m_Choice;
                ard.ToXml(sbXml, "SW-AXIS-GROUPED", "SW-AXIS-GROUPED");
            }

            if (m_Choice is SW_AXIS_INDIVIDUAL)
            {
                SW_AXIS_INDIVIDUAL ard = (SW_AXIS_INDIVIDUAL)m_Choice;
                ard.ToXml(sbXml, "SW-AXIS-INDIVIDUAL", "SW-AXIS-INDIVIDUAL");
            }

            if (m_SW_CALIBRATION_ACCESS != null)
            {
                m_SW_CALIBRATION_ACCESS.ToXml(sbXml, "SW-CALIBRATION-ACCESS", "SW-CALIBRATION-ACCESS-ENUM");
            }

            if (m_DISPLAY_FORMAT != null)
            {
                m_DISPLAY_FORMAT.ToXml(sbXml, "DISPLAY-FORMAT", "DISPLAY-FORMAT-STRING");
            }

            if (m_BASE_TYPE_REF != null)
            {
                m_BASE_TYPE_REF.ToXml(sbXml, "BASE-TYPE-REF", "SW-CALPRM-AXISBASE-TYPE-REF");
            }


            // The closing tag reuses sTag, so the name chosen by the caller appears on both ends
            // of the element.
            sbXml.AddBinaryBlock("</");
            sbXml.AddBinaryBlock(sTag);
            sbXml.AddBinaryBlock(">\x0d\x0a");
        }
        #region XML scanning
        // public - Instance FromXml
        public static SW_CALPRM_AXIS FromXml(string sXml)
        {
            // XML scanning code of class SW_CALPRM_AXIS in schema Autosar_v2.5.0
            using (PosStringNex xmlns = new PosStringNex(sXml, "SW-CALPRM-AXIS", false))
            {
                // The scanner is disposed on leaving the using block, including when ScanClassNode
                // throws. The bScanEndTag result is not used here, so the element's own closing
                // tag is not checked by this entry point.
                return ScanClassNode(xmlns, out bool bScanEndTag);
            }
        }
        // internal - instance scan method

        internal static unsafe SW_CALPRM_AXIS ScanClassNode(PosStringNex xmlns, out bool bScanEndTag)
        {
            // Every field of the result stays null unless its attribute or child element is
            // matched below.
            SW_CALPRM_AXIS resultARXMLobj = new SW_CALPRM_AXIS();
            // These flags record whether S or T was already read, so a repeated attribute can be
            // rejected.
            bool s_comp = false;
            bool t_comp = false;

            // Scan attributes until we find end of attributes.
            while (true)
            {
                // Every pass repeats start_scan_block and FormatFastScanArrays(2) before reading
                // ahead, the same pair of calls that comes before each fast test further down.
                xmlns.start_scan_block();

                xmlns.FormatFastScanArrays(2);
                xmlns.FSCAnameString = "S";
                // Reads the next two 16-bit characters as one 32-bit value, so the attribute name
                // and the character after it are tested in one comparison. On a match the counter
                // skips both before ScanFormatEqStart reads the value.
                if (*(uint*)(xmlns.__Program + xmlns.__ConvCounter) == 0x3D0053)
                {
                    xmlns.__ConvCounter += 2;
                    // A second S attribute throws ATTR_TWICE, with the scanner's line and position
                    // text.
                    if (s_comp)
                    {
                        throw new XmlScanException(Error.ATTR_TWICE, "S", xmlns.LinePosString);
                    }

                    resultARXMLobj.m_S = xmlns.ScanFormatEqStart();
                    s_comp = true;

                    
                }
                else
                {
                    // FSCAnameString is set to the name of the attribute being tested before each
                    // test, first S and now T.
                    xmlns.FSCAnameString = "T";
                    if (*(uint*)(xmlns.__Program + xmlns.__ConvCounter) == 0x3D0054)
                    {
                        xmlns.__ConvCounter += 2;
                        if (t_comp)
                        {
                            throw new XmlScanException(Error.ATTR_TWICE, "T", xmlns.LinePosString);
                        }

                        resultARXMLobj.m_T = xmlns.ScanFormatEqStart();
                        t_comp = true;

                        
                    }
                    else
                    {
                        // The loop ends only at one of the two start-tag endings: a single closing
                        // character, or the two-character empty-element form.
                        if ((xmlns.__Program[xmlns.__ConvCounter] == 0x3E) || ((xmlns.__Program[xmlns.__ConvCounter] == 0x2F) && (xmlns.__Program[xmlns.__ConvCounter + 1] == 0x3E)))
                        {
                            break;
                        }
                        
                        // Any other attribute goes to ScanUknownAttribute, and the loop goes on.
                        // Its value is not stored on this object.
                        xmlns.ScanUknownAttribute();
                    }
                }
            }

            // Cleared once attribute scanning is finished, since it was set before every attribute
            // test.
            xmlns.FSCAnameString = null;

            // bScanEndTag tells the caller whether this element has content and a closing tag
            // still to be read.
            bScanEndTag = true;

            // A plain start-tag ending is stepped over here, and content follows. The other form
            // is handed to ScanEndSolidus, whose result decides whether any children are scanned.
            if (xmlns.__Program[xmlns.__ConvCounter] == 0x3E)
            {
                xmlns.__ConvCounter++;
            }
            else
            {
                bScanEndTag = xmlns.ScanEndSolidus();
            }

            // When false, no child tests run and every child field stays null.
            if (bScanEndTag)
            {
                xmlns.start_scan_block();

                // The name of the element being sought is pushed on __TageStack before each test
                // and popped after it, found or not. This keeps __TageSP at its entry value.
                xmlns.__TageSP++;
                xmlns.__TageStack[xmlns.__TageSP] = "SW-AXIS-INDEX";
                // The count passed matches how far the next test reads: here positions 0 to 13
                // plus IsTagNameEnd(14), which is 15 characters. Before each closing-tag test it
                // is one more, which covers the character after the name.
                xmlns.FormatFastScanArrays(15);
                // Each 64-bit read compares four characters. (a-x)|(b-y)|(c-z) is zero only when
                // every difference is zero, so one branch checks twelve characters. The single
                // test at offset 5 comes first, so the && lets most other tags fail before the
                // wide reads.
                if ((xmlns.__Program[xmlns.__ConvCounter] == 0x3C) && (xmlns.__Program[xmlns.__ConvCounter + 5] == 0x58)
                    && (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 1) - 0x0041002D00570053)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 5) - 0x002D005300490058)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 9) - 0x00450044004E0049)) == 0)
                    && (xmlns.__Program[xmlns.__ConvCounter + 13] == 0x58)
                    && xmlns.IsTagNameEnd(14))
                {
                    // Skips 14 characters, the opening bracket plus the 13-character name, so the
                    // child's ScanClassNode starts at its attributes.
                    xmlns.__ConvCounter += 14;

                    // <SW-AXIS-INDEX>
                    resultARXMLobj.m_SW_AXIS_INDEX = AXIS_INDEX_TYPE.ScanClassNode(xmlns, out bool bEndTagScanned_2);
                    // Only when the child's out flag is true does its closing tag follow here.
                    // Otherwise there is nothing more to read for this child.
                    if (bEndTagScanned_2)
                    {
                        xmlns.FormatFastScanArrays(16);
                        // Fast test of the closing name. On a mismatch, ScanEndTag is called with
                        // the expected name.
                        if ((*(uint*)(xmlns.__Program + xmlns.__ConvCounter) != 0x2F003C)
                            || (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 2) - 0x0041002D00570053)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 6) - 0x002D005300490058)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 10) - 0x00450044004E0049)) != 0)
                            || (xmlns.__Program[xmlns.__ConvCounter + 14] != 0x58))
                        {
                            xmlns.ScanEndTag("SW-AXIS-INDEX");
                        }
                        // 15 is the two opening characters of a closing tag plus the 13-character
                        // name.
                        xmlns.__ConvCounter += 15;
                        // The closing character is stepped over directly when it comes at once.
                        // Otherwise ScanEndTag() without a name handles what follows.
                        if (xmlns.__Program[xmlns.__ConvCounter] == 0x3E)
                        {
                            xmlns.__ConvCounter++;
                        }
                        else
                        {
                            xmlns.ScanEndTag();
                        }
                    }
                }

                // This pop matches the push before the SW-AXIS-INDEX test. The same push, test and
                // pop pattern repeats for every later child.
                xmlns.__TageSP--;
                xmlns.start_scan_block();

                xmlns.__TageSP++;
                xmlns.__TageStack[xmlns.__TageSP] = "CATEGORY";
                xmlns.FormatFastScanArrays(10);
                // CATEGORY has 8 characters, so two wide reads at offsets 1 and 5 cover the whole
                // name, and no trailing single-character test is needed.
                if ((xmlns.__Program[xmlns.__ConvCounter] == 0x3C) && (xmlns.__Program[xmlns.__ConvCounter + 5] == 0x47)
                    && (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 1) - 0x0045005400410043)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 5) - 0x00590052004F0047)) == 0)
                    && xmlns.IsTagNameEnd(9))
                {
                    // Skips the bracket plus the 8 characters of CATEGORY.
                    xmlns.__ConvCounter += 9;

                    // <CATEGORY>
                    resultARXMLobj.m_CATEGORY = CALPRM_AXIS_CATEGORY_ENUM.ScanClassNode(xmlns, out bool bEndTagScanned_2);
                    if (bEndTagScanned_2)
                    {
                        xmlns.FormatFastScanArrays(11);
                        if ((*(uint*)(xmlns.__Program + xmlns.__ConvCounter) != 0x2F003C)
                            || (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 2) - 0x0045005400410043)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 6) - 0x00590052004F0047)) != 0))
                        {
                            xmlns.ScanEndTag("CATEGORY");
                        }
                        // Two closing-tag characters plus 8 name characters.
                        xmlns.__ConvCounter += 10;
                        if (xmlns.__Program[xmlns.__ConvCounter] == 0x3E)
                        {
                            xmlns.__ConvCounter++;
                        }
                        else
                        {
                            xmlns.ScanEndTag();
                        }
                    }
                }

                xmlns.__TageSP--;
                xmlns.start_scan_block();
                // go collects whichever choice alternative is found. Both alternative blocks below
                // write to it, and it is stored in m_Choice afterwards.
                ARObjectBase go = null;
                xmlns.__TageSP++;
                xmlns.__TageStack[xmlns.__TageSP] = "SW-AXIS-GROUPED";
                xmlns.FormatFastScanArrays(17);
                // SW-AXIS-GROUPED has 15 characters: three wide reads for 12, a 32-bit read for 2
                // more and a final single character.
                if ((xmlns.__Program[xmlns.__ConvCounter] == 0x3C) && (xmlns.__Program[xmlns.__ConvCounter + 5] == 0x58)
                    && (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 1) - 0x0041002D00570053)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 5) - 0x002D005300490058)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 9) - 0x0055004F00520047)) == 0)
                    && (*(uint*)(xmlns.__Program + xmlns.__ConvCounter + 13) == 0x00450050)
                    && (xmlns.__Program[xmlns.__ConvCounter + 15] == 0x44)
                    && xmlns.IsTagNameEnd(16))
                {
                    // Skips the bracket plus the 15 characters of the name.
                    xmlns.__ConvCounter += 16;

                    // <SW-AXIS-GROUPED>
                    if (go != null)
                    {
                        throw new XmlScanException(Error.TAG_TWICE, "SW-AXIS-GROUPED", xmlns.LinePosString);
                    }
                    go = SW_AXIS_GROUPED.ScanClassNode(xmlns, out bool bEndTagScanned_2);
                    if (bEndTagScanned_2)
                    {
                        xmlns.FormatFastScanArrays(18);
                        if ((*(uint*)(xmlns.__Program + xmlns.__ConvCounter) != 0x2F003C)
                            || (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 2) - 0x0041002D00570053)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 6) - 0x002D005300490058)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 10) - 0x0055004F00520047)) != 0)
                            || (*(uint*)(xmlns.__Program + xmlns.__ConvCounter + 14) != 0x00450050)
                            || (xmlns.__Program[xmlns.__ConvCounter + 16] != 0x44))
                        {
                            xmlns.ScanEndTag("SW-AXIS-GROUPED");
                        }
                        // Two closing-tag characters plus 15 name characters.
                        xmlns.__ConvCounter += 17;
                        if (xmlns.__Program[xmlns.__ConvCounter] == 0x3E)
                        {
                            xmlns.__ConvCounter++;
                        }
                        else
                        {
                            xmlns.ScanEndTag();
                        }
                    }
                }

                // The pop and push pair makes the second alternative reuse the stack slot of the
                // first, with no start_scan_block call between the two tests.
                xmlns.__TageSP--;
                xmlns.__TageSP++;
                xmlns.__TageStack[xmlns.__TageSP] = "SW-AXIS-INDIVIDUAL";
                xmlns.FormatFastScanArrays(20);
                // SW-AXIS-INDIVIDUAL has 18 characters: four wide reads for 16 and one 32-bit read
                // for the last 2.
                if ((xmlns.__Program[xmlns.__ConvCounter] == 0x3C) && (xmlns.__Program[xmlns.__ConvCounter + 5] == 0x58)
                    && (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 1) - 0x0041002D00570053)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 5) - 0x002D005300490058)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 9) - 0x00490044004E0049)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 13) - 0x0055004400490056)) == 0)
                    && (*(uint*)(xmlns.__Program + xmlns.__ConvCounter + 17) == 0x004C0041)
                    && xmlns.IsTagNameEnd(19))
                {
                    xmlns.__ConvCounter += 19;

                    // <SW-AXIS-INDIVIDUAL>
                    if (go != null)
                    {
                        throw new XmlScanException(Error.TAG_TWICE, "SW-AXIS-INDIVIDUAL", xmlns.LinePosString);
                    }
                    go = SW_AXIS_INDIVIDUAL.ScanClassNode(xmlns, out bool bEndTagScanned_2);
                    if (bEndTagScanned_2)
                    {
                        xmlns.FormatFastScanArrays(21);
                        if ((*(uint*)(xmlns.__Program + xmlns.__ConvCounter) != 0x2F003C)
                            || (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 2) - 0x0041002D00570053)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 6) - 0x002D005300490058)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 10) - 0x00490044004E0049)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 14) - 0x0055004400490056)) != 0)
                            || (*(uint*)(xmlns.__Program + xmlns.__ConvCounter + 18) != 0x004C0041))
                        {
                            xmlns.ScanEndTag("SW-AXIS-INDIVIDUAL");
                        }
                        // Two closing-tag characters plus 18 name characters.
                        xmlns.__ConvCounter += 20;
                        if (xmlns.__Program[xmlns.__ConvCounter] == 0x3E)
                        {
                            xmlns.__ConvCounter++;
                        }
                        else
                        {
                            xmlns.ScanEndTag();
                        }
                    }
                }

                xmlns.__TageSP--;
                // null when neither alternative was found, which _ToXml then writes as no choice
                // element.
                resultARXMLobj.m_Choice = go;
                xmlns.start_scan_block();

                xmlns.__TageSP++;
                xmlns.__TageStack[xmlns.__TageSP] = "SW-CALIBRATION-ACCESS";
                xmlns.FormatFastScanArrays(23);
                // SW-CALIBRATION-ACCESS has 21 characters: five wide reads for 20 plus one single
                // character. That gives the count of 23 above.
                if ((xmlns.__Program[xmlns.__ConvCounter] == 0x3C) && (xmlns.__Program[xmlns.__ConvCounter + 5] == 0x41)
                    && (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 1) - 0x0043002D00570053)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 5) - 0x00420049004C0041)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 9) - 0x0049005400410052)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 13) - 0x0041002D004E004F)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 17) - 0x0053004500430043)) == 0)
                    && (xmlns.__Program[xmlns.__ConvCounter + 21] == 0x53)
                    && xmlns.IsTagNameEnd(22))
                {
                    // Skips the bracket plus 21 name characters.
                    xmlns.__ConvCounter += 22;

                    // <SW-CALIBRATION-ACCESS>
                    resultARXMLobj.m_SW_CALIBRATION_ACCESS = SW_CALIBRATION_ACCESS_ENUM.ScanClassNode(xmlns, out bool bEndTagScanned_2);
                    if (bEndTagScanned_2)
                    {
                        xmlns.FormatFastScanArrays(24);
                        if ((*(uint*)(xmlns.__Program + xmlns.__ConvCounter) != 0x2F003C)
                            || (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 2) - 0x0043002D00570053)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 6) - 0x00420049004C0041)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 10) - 0x0049005400410052)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 14) - 0x0041002D004E004F)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 18) - 0x0053004500430043)) != 0)
                            || (xmlns.__Program[xmlns.__ConvCounter + 22] != 0x53))
                        {
                            xmlns.ScanEndTag("SW-CALIBRATION-ACCESS");
                        }
                        // Two closing-tag characters plus 21 name characters.
                        xmlns.__ConvCounter += 23;
                        if (xmlns.__Program[xmlns.__ConvCounter] == 0x3E)
                        {
                            xmlns.__ConvCounter++;
                        }
                        else
                        {
                            xmlns.ScanEndTag();
                        }
                    }
                }

                xmlns.__TageSP--;
                xmlns.start_scan_block();

                xmlns.__TageSP++;
                xmlns.__TageStack[xmlns.__TageSP] = "DISPLAY-FORMAT";
                xmlns.FormatFastScanArrays(16);
                // DISPLAY-FORMAT has 14 characters: three wide reads and one 32-bit read. That
                // gives the count of 16.
                if ((xmlns.__Program[xmlns.__ConvCounter] == 0x3C) && (xmlns.__Program[xmlns.__ConvCounter + 5] == 0x4C)
                    && (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 1) - 0x0050005300490044)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 5) - 0x002D00590041004C)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 9) - 0x004D0052004F0046)) == 0)
                    && (*(uint*)(xmlns.__Program + xmlns.__ConvCounter + 13) == 0x00540041)
                    && xmlns.IsTagNameEnd(15))
                {
                    xmlns.__ConvCounter += 15;

                    // <DISPLAY-FORMAT>
                    resultARXMLobj.m_DISPLAY_FORMAT = DISPLAY_FORMAT_STRING.ScanClassNode(xmlns, out bool bEndTagScanned_2);
                    if (bEndTagScanned_2)
                    {
                        xmlns.FormatFastScanArrays(17);
                        if ((*(uint*)(xmlns.__Program + xmlns.__ConvCounter) != 0x2F003C)
                            || (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 2) - 0x0050005300490044)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 6) - 0x002D00590041004C)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 10) - 0x004D0052004F0046)) != 0)
                            || (*(uint*)(xmlns.__Program + xmlns.__ConvCounter + 14) != 0x00540041))
                        {
                            xmlns.ScanEndTag("DISPLAY-FORMAT");
                        }
                        // Two closing-tag characters plus 14 name characters.
                        xmlns.__ConvCounter += 16;
                        if (xmlns.__Program[xmlns.__ConvCounter] == 0x3E)
                        {
                            xmlns.__ConvCounter++;
                        }
                        else
                        {
                            xmlns.ScanEndTag();
                        }
                    }
                }

                xmlns.__TageSP--;
                xmlns.start_scan_block();

                xmlns.__TageSP++;
                xmlns.__TageStack[xmlns.__TageSP] = "BASE-TYPE-REF";
                xmlns.FormatFastScanArrays(15);
                // BASE-TYPE-REF has 13 characters, tested like SW-AXIS-INDEX: three wide reads and
                // one trailing single character.
                if ((xmlns.__Program[xmlns.__ConvCounter] == 0x3C) && (xmlns.__Program[xmlns.__ConvCounter + 5] == 0x2D)
                    && (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 1) - 0x0045005300410042)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 5) - 0x005000590054002D)
                       | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 9) - 0x00450052002D0045)) == 0)
                    && (xmlns.__Program[xmlns.__ConvCounter + 13] == 0x46)
                    && xmlns.IsTagNameEnd(14))
                {
                    xmlns.__ConvCounter += 14;
                    // <BASE-TYPE-REF>
                    resultARXMLobj.m_BASE_TYPE_REF = SW_CALPRM_AXISBASE_TYPE_REF.ScanClassNode(xmlns, out bool bEndTagScanned_2);
                    if (bEndTagScanned_2)
                    {
                        xmlns.FormatFastScanArrays(16);
                        if ((*(uint*)(xmlns.__Program + xmlns.__ConvCounter) != 0x2F003C)
                            || (((*(long*)(xmlns.__Program + xmlns.__ConvCounter + 2) - 0x0045005300410042)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 6) - 0x005000590054002D)
                               | (*(long*)(xmlns.__Program + xmlns.__ConvCounter + 10) - 0x00450052002D0045)) != 0)
                            || (xmlns.__Program[xmlns.__ConvCounter + 14] != 0x46))
                        {
                            xmlns.ScanEndTag("BASE-TYPE-REF");
                        }
                        // Two closing-tag characters plus 13 name characters.
                        xmlns.__ConvCounter += 15;
                        if (xmlns.__Program[xmlns.__ConvCounter] == 0x3E)
                        {
                            xmlns.__ConvCounter++;
                        }
                        else
                        {
                            xmlns.ScanEndTag();
                        }
                    }
                }

                // Last pop; __TageSP is back at its value on entry to the content branch.
                xmlns.__TageSP--;
                xmlns.start_scan_block();
            }

            else
            {
                
                // Empty-element form: no children are read, and the scanner gets the same
                // start_scan_block call as at the end of the content branch.
                xmlns.start_scan_block();
            }

            // Returns without reading this element's own closing tag. Callers check it themselves
            // when bScanEndTag is true, as the child blocks above do after each child's
            // ScanClassNode.
            return resultARXMLobj;
        }
        #endregion  // XML scanning
    }
}

/*
 * Writes and reads SERVICE-INSTANCE-REF reference elements and their SERVICE-INSTANCE-REFS list
 * container as XML text. The reference type writes its DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes and its text content through an XmlStreamWriter. It reads them back by comparing
 * attribute names as packed UTF-16 characters at the current position of a
 * Native.XmlStreamScanner. The list type parses by handing the shared scanner to the entry's
 * FromXml_internal once per child start tag. It then consumes that child's closing tag itself
 * whenever the entry reports through bScanEndTag that one remains.
 */
using XmlScan_internal = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// S, T, BASE, BLUEPRINT-VALUE and INDEX are stored in fields inherited from ARRefBase; this
    /// class adds only the DEST subtype and the element text.
    /// </summary>
    public class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF : ARRefBase
    {

        /// <summary>
        /// Required when parsing: FromXml_internal throws MISSING_ATTRIBUTE if no DEST attribute
        /// was read.
        /// </summary>
        protected ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the start and end tags; null writes nothing between them.
        /// </summary>
        protected string m_Value;

        public ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        //--------------------
        // ToXml()
        //-------------------
        public override void ToXml(XmlStreamWriter sbXml, string sTag, String sType)
        {
            // Each entry ends with CRLF, so a list of entries is written one per line.
            ToXml_internal(sbXml, sTag, sType);
            // Optional final newline
            sbXml.Append('\r', '\n');
        }    // ToXml()

        //------------------------
        // ToXml_internal
        //------------------------
        internal void ToXml_internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int nMax;
            // Size estimate passed to Check before anything is appended, with optional strings
            // weighted by 8 per character. With sTag "SERVICE-INSTANCE-REF" (20 characters) and
            // every optional string null, it is 5+20+8+25+5+5+8+19+9+92+12 = 208.
            nMax =
                5 + sTag.Length
                + 8 + 25
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 92 + 12
                ;
            sbXml.Check(((uint)nMax));
            // Add element prefix.
            sbXml.Append('<');
            sbXml.Append((sTag));
            // Add xsi:type if it exists.
            if (sType != "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF")
            {
                // Written only when the caller's type name differs from this type's own name; the
                // list writer passes exactly that name, so list entries never get xsi:type.
                sbXml.Append(" xsi:type=\"SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF\"");
            }
            // Add attribute ABSTRACT_SERVICE_INSTANCE_INSTANCE_REF::DEST
            sbXml.Append(" DEST=\"");
            // Only enum values 0 to 2 index the name table; any other value leaves the attribute
            // as DEST="".
            if ((int)(m_DEST) < 3)
            {
                sbXml.Append(ASLL_Enum_Helper.__Enum__ABSTRACT_SERVICE_INSTANCE___SUBTYPES_ENUM[(int)(m_DEST)]);
            }
            sbXml.Append('"');
            // Add attribute Base_Ref::S
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                // Optional attributes appear only when their field is non-null, in the fixed order
                // S, T, BASE, BLUEPRINT-VALUE, INDEX.
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
            // Add attribute Base_Ref::T
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
            // Add attribute CommonConfigurationRef::BASE
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('"');
            }
            // Add attribute CommonConfigurationRef::BLUEPRINT-VALUE
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            // Add attribute INDEX
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('"');
            }
            // Add element tab.
            sbXml.Append('>');
            // The element is always written with an explicit end tag, even when there is no text.
            if (m_Value != null)
            {
                sbXml.Append(m_Value);
            }
            // Add element postfix.
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        }    // ToXml_internal()

        //---------------------------
        // FromXml()
        //--------------------------
        public static new SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(
            string sXml)
        {
            // Disposing the scanner ends its use here. The end-tag flag is dropped because the
            // standalone call has no outer element to close. The new modifier hides the ARRefBase
            // version, so a call made through the base type does not reach this one.
            using (XmlScan_internal s = new XmlScan_internal(sXml, "SERVICE-INSTANCE-REF",
                        false))
                return FromXml_internal(s, out bool bScanEndTag_DISCARDED);
        }    // FromXml()

        //---------------------------
        // FromXml_internal()
        //--------------------------
        internal static unsafe SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml_internal(
                XmlScan_internal s, out bool bScanEndTag)
        {
            // Expects the scanner just past the tag name, at the attributes. It leaves the scanner
            // after the start tag, or after the text content when one follows.
            SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF
                oObject = new SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF();
            // One flag per attribute; a second occurrence of the same name throws DOUBLE_OCCURANCE
            // instead of overwriting the first value.
            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;
            // Each pass matches one attribute name and its '=' and continues, so attributes may
            // come in any order. The loop leaves only at '>' or '/>'.
            for (; ;)
            {
                // Skips whitespace and comments so each comparison starts on the first character
                // of the next attribute.
                s.ScanEmptyAndComments();
                // 16 covers the widest comparison below: the BLUEPRINT-VALUE test reads an Int64
                // at offset 12, which spans characters 12 to 15.
                s.Check(16);
                // sTag is set to the name being tested before each comparison and cleared after
                // the loop.
                s.sTag = ("DEST");
                // The single-character test at offset 1 is evaluated first, so most non-matching
                // input is rejected before the four-character Int64 read. The test at offset 4
                // requires '=' right after the name.
                if (s.pScan[s.nScan + 1] == 'E'
                    && *((Int64*)(&s.pScan[s.nScan])) == 0x0054005300450044L
                    && s.pScan[s.nScan + 4] == '=')
                {
                    // Moves past the four name characters and '=', leaving the scanner at the
                    // quoted value.
                    s.nScan += 5;
                    if (b_DEST)
                    {
                        throw new XmlScanException(Error.DOUBLE_OCCURANCE, "DEST", s.sXml);
                    }
                    // Scan_Enum is given the same name table the writer indexes, so the stored
                    // value is the position of the name in that table.
                    oObject.m_DEST = ((ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM)(s.Scan_Enum(ASLL_Enum_Helper.__Enum__ABSTRACT_SERVICE_INSTANCE___SUBTYPES_ENUM)));
                    b_DEST = true;
                    continue;
                }
                s.sTag = ("S");
                // A UInt32 read covers two UTF-16 characters: the one-letter name and '='. This
                // keeps S from matching a longer name that merely starts with S.
                if (*((UInt32*)(&s.pScan[s.nScan])) == 0x3d0053)
                {
                    s.nScan += 2;
                    if (b_S)
                    {
                        throw new XmlScanException(Error.DOUBLE_OCCURANCE, "S", s.sXml);
                    }
                    oObject.m_S = (s.Scan_STRING());
                    b_S = true;
                    continue;
                }
                s.sTag = ("T");
                if (*((UInt32*)(&s.pScan[s.nScan])) == 0x3d0054)
                {
                    s.nScan += 2;
                    if (b_T)
                    {
                        throw new XmlScanException(Error.DOUBLE_OCCURANCE, "T", s.sXml);
                    }
                    oObject.m_T = (s.Scan_STRING());
                    b_T = true;
                    continue;
                }
                s.sTag = ("BASE");
                if (s.pScan[s.nScan + 1] == 'A'
                    && *((Int64*)(&s.pScan[s.nScan])) == 0x0045005300410042L
                    && s.pScan[s.nScan + 4] == '=')
                {
                    s.nScan += 5;
                    if (b_BASE)
                    {
                        throw new XmlScanException(Error.DOUBLE_OCCURANCE, "BASE", s.sXml);
                    }
                    oObject.m_BASE = (s.Scan_STRING());
                    b_BASE = true;
                    continue;
                }
                s.sTag = ("BLUEPRINT-VALUE");
                // Four Int64 reads cover 16 characters, the 15-character name plus '=', which is
                // why the scanner then advances by 16.
                if (s.pScan[s.nScan + 1] == 'L'
                    && *((Int64*)(&s.pScan[s.nScan])) == 0x00450055004C0042L
                    && *((Int64*)(&s.pScan[s.nScan + 4])) == 0x004E004900520050L
                    && *((Int64*)(&s.pScan[s.nScan + 8])) == 0x00410056002D0054L
                    && *((Int64*)(&s.pScan[s.nScan + 12])) == 0x003D00450055004CL)
                {
                    s.nScan += 16;
                    if (b_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DOUBLE_OCCURANCE, "BLUEPRINT-VALUE", s.sXml);
                    }
                    oObject.m_BLUEPRINT_VALUE = (s.Scan_STRING());
                    b_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.sTag = ("INDEX");
                // An Int64 read for the first four characters and a UInt32 read for the fifth and
                // '=' give the 6 characters skipped below.
                if (s.pScan[s.nScan + 1] == 'N'
                    && *((Int64*)(&s.pScan[s.nScan])) == 0x00450044004E0049L
                    && *((UInt32*)(&s.pScan[s.nScan + 4])) == 0x3d0058)
                {
                    s.nScan += 6;
                    if (b_INDEX)
                    {
                        throw new XmlScanException(Error.DOUBLE_OCCURANCE, "INDEX", s.sXml);
                    }
                    oObject.m_INDEX = (s.Scan_STRING());
                    b_INDEX = true;
                    continue;
                }
                // The end of the start tag, either '>' or '/>', is left unconsumed here and
                // handled after the required-attribute check.
                if (s.pScan[s.nScan] == '>' ||
                    (((UInt32)(s.pScan[s.nScan])) == (UInt32)('/') && ((UInt32)(s.pScan[(s.nScan + 1)])) == (UInt32)('>')))
                {
                    break;
                }
                // Reached when the text at the position is neither a known attribute nor the end
                // of the start tag.
                s.ScanDidNotContainExpectedToken();
            }    // Loop to scan all attributes.
            s.sTag = null;
            // The error names the element type rather than DEST.
            if (!b_DEST)
            {
                throw new XmlScanException(Error.MISSING_ATTRIBUTE, "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF", s.sXml);
            }
            // True when '>' closes the start tag, meaning text content and a closing tag follow.
            // Otherwise Test_2_CHAR decides the value.
            bScanEndTag = true;
            if ((((UInt32)(s.pScan[s.nScan])) == (UInt32)('>')))
            {
                s.nScan++;
            }
            else
            {
                // The returned value is passed to the caller, which uses it to decide whether to
                // consume a closing tag.
                bScanEndTag = s.Test_2_CHAR('/', '>');
            }
            if (bScanEndTag)
            {
                string sOpt_VALUE = s.ScanOptionalPCDATA();
                // Text is the optional character data joined with whatever Scan_STRING reads next.
                // The closing tag itself is left for the caller.
                oObject.m_Value = (sOpt_VALUE + s.Scan_STRING());
                s.ScanEmptyAndComments();
            }
            else
            {
                s.ScanEmptyAndComments();
            }
            return oObject;
        }    // FromXml_internal()
    }    // class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF
    public partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS
    {

        /// <summary>
        /// Created lazily by the parser on the first child, so an element with no children keeps it
        /// null.
        /// </summary>
        protected List<SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> m_SERVICE_INSTANCE_REF;

        public List<SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> SERVICE_INSTANCE_REF
        {
            get
            {
                return m_SERVICE_INSTANCE_REF;
            }
            set
            {
                m_SERVICE_INSTANCE_REF = value;
            }
        }

        //--------------------
        // ToXml()
        //-------------------
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            // Like the entry writer, appends CRLF after the closing tag.
            ToXml_internal(sbXml, sTag);
            // Optional final newline
            sbXml.Append('\r', '\n');
        }    // ToXml()

        //------------------------
        // ToXml_internal
        //------------------------
        internal void ToXml_internal(
            XmlStreamWriter sbXml, String sTag)
        {
            int nMax;
            // Reserves room only for the opening tag; each entry's own ToXml makes its own Check
            // call for its attributes.
            nMax =
                5 + sTag.Length;
            sbXml.Check(((uint)nMax));
            // Add element prefix.
            sbXml.Append('<');
            sbXml.Append((sTag));
            // Add element tab.
            sbXml.Append('>', '\r', '\n');
            // List of Objekt
            if (m_SERVICE_INSTANCE_REF != null)
            {
                // Null entries are skipped, and a null list yields an empty element with just the
                // opening line and closing tag.
                foreach (SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF x in m_SERVICE_INSTANCE_REF)
                {
                    // Save object list element base type!
                    if (x != null)
                    {
                        // Passing this type's own name as sType suppresses xsi:type on every
                        // entry.
                        x.ToXml(sbXml, "SERVICE-INSTANCE-REF", "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF");
                    }
                }
            }
            // Add element postfix.
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        }    // ToXml_internal()

        //---------------------------
        // FromXml()
        //--------------------------
        public static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS FromXml(
            string sXml)
        {
            // The end-tag flag is dropped because a standalone parse has no enclosing element.
            using (XmlScan_internal s = new XmlScan_internal(sXml, "SERVICE-INSTANCE-REFS",
                        false))
                return FromXml_internal(s, out bool bScanEndTag_DISCARDED);
        }    // FromXml()

        //---------------------------
        // FromXml_internal()
        //--------------------------
        internal static unsafe SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS FromXml_internal(
                XmlScan_internal s, out bool bScanEndTag)
        {
            // Create the object.
            SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS
                oObject = new SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS();
            // Ignore attributes unless T_LIST_OBJECT. Ignore tag.
            bScanEndTag = true;
            // Attributes of the list element are not parsed: after the tag name only '>' or the
            // Test_2_CHAR result is checked.
            if ((((UInt32)(s.pScan[s.nScan])) == (UInt32)('>')))
            {
                s.nScan++;
            }
            else
            {
                // Scan all attributes
                bScanEndTag = s.Test_2_CHAR('/', '>');
            }
            if (bScanEndTag)
            {
                s.nLevel++;
                // Stored at the new depth only while the child loop runs.
                s.asTag[s.nLevel] = "SERVICE-INSTANCE-REF";
                // Scan all elements.
                for (; ;)
                {
                    s.ScanEmptyAndComments();
                    // 22 covers the comparisons below: '<', then five Int64 reads at offsets 1 to
                    // 17, each spanning four characters, which together cover the 20-character
                    // child tag name.
                    s.Check(22);
                    // Any mismatch, including a closing tag or a different child element, ends the
                    // loop without consuming input, so the caller sees that position next. The
                    // loop also ends when fewer than 22 characters remain before nMaxScan.
                    if (s.pScan[s.nScan] != '<' || s.pScan[s.nScan + 1] != 'S'
                        || *((Int64*)(&s.pScan[s.nScan + 1])) != 0x0056005200450053L
                        || *((Int64*)(&s.pScan[s.nScan + 5])) != 0x002D004500430049L
                        || *((Int64*)(&s.pScan[s.nScan + 9])) != 0x00540053004E0049L
                        || *((Int64*)(&s.pScan[s.nScan + 13])) != 0x00450043004E0041L
                        || *((Int64*)(&s.pScan[s.nScan + 17])) != 0x004600450052002DL
                        || ((s.nScan + 22) > s.nMaxScan))
                    {
                        break;
                    }
                    // 21 is '<' plus the 20-character tag name, so the entry parser starts just
                    // after the name, at its attributes or '>'.
                    s.nScan += 21;
                    if (oObject.m_SERVICE_INSTANCE_REF == null)
                    {
                        oObject.m_SERVICE_INSTANCE_REF = new List<SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF>();
                    }
                    oObject.m_SERVICE_INSTANCE_REF.Add(
                        SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.FromXml_internal(
                    s, out bool bScanEndTagXX));
                    // A true flag means the entry had a '>'-terminated start tag, so its closing
                    // tag must be matched here before the next child.
                    if (bScanEndTagXX)
                    {
                        // 23 covers the '</' pair read as a UInt32 plus five Int64 reads starting
                        // at offset 2.
                        s.Check(23);
                        // Checks '</' followed by the tag name. If the comparison fails,
                        // ScanWasNot is called with the expected tag name.
                        if (*((UInt32*)(&s.pScan[s.nScan])) != 0x2F003C
                            || *((Int64*)(&s.pScan[s.nScan + 2])) != 0x0056005200450053L
                            || *((Int64*)(&s.pScan[s.nScan + 6])) != 0x002D004500430049L
                            || *((Int64*)(&s.pScan[s.nScan + 10])) != 0x00540053004E0049L
                            || *((Int64*)(&s.pScan[s.nScan + 14])) != 0x00450043004E0041L
                            || *((Int64*)(&s.pScan[s.nScan + 18])) != 0x004600450052002DL)
                        {
                            s.ScanWasNot("SERVICE-INSTANCE-REF");
                        }
                        // 22 is '</' plus the 20-character name; the '>' that should follow is
                        // checked next.
                        s.nScan += 22;
                        if ((((UInt32)(s.pScan[s.nScan])) == (UInt32)('>')))
                        {
                            s.nScan++;
                        }
                        else
                        {
                            // Handles a closing tag whose name is not directly followed by '>'.
                            s.Scan_NoN_O_O();
                        }
                    }
                }    // Endless Loop.
                // Frees spare list capacity once the number of entries is final.
                if (oObject.m_SERVICE_INSTANCE_REF != null)
                {
                    oObject.m_SERVICE_INSTANCE_REF.TrimExcess();
                }
                // Restores the tag-stack depth before trailing whitespace and comments are
                // skipped.
                s.nLevel--;
                s.ScanEmptyAndComments();
            }    // End of element tag.
            else
            {
                // With no content, the list stays null and only trailing whitespace and comments
                // are consumed.
                s.ScanEmptyAndComments();
            }
            return oObject;
        }    // FromXml_internal()
    }    // class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS
}

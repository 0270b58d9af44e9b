/*
 * Converts two element types between objects and XML text. SW_AXIS_GENERICSW_AXIS_TYPE_REF holds a
 * required enum DEST, optional string attributes and text content.
 * SW_AXIS_GENERICSW_GENERIC_AXIS_PARAMS holds a list of SW_GENERIC_AXIS_PARAM children. Writing
 * runs ToXml into XmlGen, which reserves writer capacity and then appends the start tag, the
 * attributes or children, and the end tag. Reading runs FromXml into m_XmlScan, which walks a
 * shared XmlStreamScanner by moving its Idx cursor and comparing packed UTF-16 code units against
 * expected names, so a parent scan can call m_XmlScan directly and continue from where it stops.
 */
using ValreRex.Xml.Dialects.File_SW_AXIS_GENERICSW_AXIS_TYPE_REF;
using System;

namespace ValreRex.ASLL
{
    public partial class SW_AXIS_GENERICSW_AXIS_TYPE_REF : ARRefBase
    {

        #region Properties
        /// <summary>
        /// Enum written as the DEST attribute; a negative value makes XmlGen write DEST with empty
        /// content.
        /// </summary>
        protected SW_AXIS_TYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; null writes nothing between the start and end tags, and parsing
        /// sets it whenever the element has a body.
        /// </summary>
        protected string m_Value;

        public SW_AXIS_TYPE__SUBTYPES_ENUM DEST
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
        #endregion

        #region XML generation
        /// <summary>
        /// Appends CR LF after the element, so each element written this way ends its own line;
        /// sType is the type name the caller expects, passed to XmlGen.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        { d.h.oop.Design_by_contract();
            XmlGen(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        }
        /// <summary>
        /// Writes one element without a trailing line break; the caller supplies the tag name, so
        /// the same object can appear under different tags.
        /// </summary>
        internal void XmlGen(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int nChars;
            // Capacity estimate: fixed counts for the markup plus 8 per character of each non-null
            // attribute. With a one-character tag and all optional attributes null this gives 115;
            // a two-character S adds 16, giving 131.
            nChars =
                  5
                + sTag.Length
                + 8
                + 12
                + 5
                + (m_S == null ? 0 : m_S.Length * 8)
                + 5
                + (m_T == null ? 0 : m_T.Length * 8)
                + 8
                + (m_BASE == null ? 0 : m_BASE.Length * 8)
                + 19
                + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                + 9
                + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                + 31
                + 12;

            sbXml.ResizeCapacity((uint)nChars);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the expected type name differs from this type's name, so
            // a reader of that position can see the actual element type.
            if (sType != "SW-AXIS-GENERICSW-AXIS-TYPE-REF")
            {
                sbXml.Append(" xsi:type=\"SW-AXIS-GENERICSW-AXIS-TYPE-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // DEST is written in every case because the parser requires it; a negative enum gives
            // DEST="", otherwise the enum's integer value indexes c._ss, the same table ScanEnum
            // reads with.
            if (m_DEST >= 0)
            {
                sbXml.Append(c._ss[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Optional attributes appear only when non-null, in the fixed order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX, and go through AppendEx rather than Append; the parser
            // accepts them in any order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEx(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEx(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEx(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEx(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEx(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            // A null Value still leaves an empty start-tag and end-tag pair.
            if (m_Value != null)
            {
                sbXml.AppendEx(m_Value);
            }
            // The end tag is always written in full, so the output is never self-closing.
            sbXml.Append((char)60, (char)47);
            sbXml.Append(sTag);
            sbXml.Append('>');
        }
        #endregion

        #region XML parsing
        /// <summary>
        /// Parses a single element from a string; the end-of-scan flag is discarded because no
        /// parent scan follows.
        /// </summary>
        public static SW_AXIS_GENERICSW_AXIS_TYPE_REF FromXml(string sXml)
        { d.h.oop.Design_by_contract();
            using (global::Native.XmlStreamScanner sc = new global::Native.XmlStreamScanner(sXml, "SW-AXIS-TYPE-REF", false))
            {
                bool bScanEnd;
                return m_XmlScan(sc, out bScanEnd);
            }
        }
        /// <summary>
        /// Reads attributes until '&gt;' or '/&gt;', then the optional text body. On return, Idx is
        /// past the element and trailing whitespace. bScanEndTag is true when the element had a
        /// body.
        /// </summary>
        internal static unsafe SW_AXIS_GENERICSW_AXIS_TYPE_REF m_XmlScan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SW_AXIS_GENERICSW_AXIS_TYPE_REF swaxisgenericswaxistyperef;
            // One flag per attribute in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX; a
            // second occurrence throws DUPLICATE_TAG instead of overwriting.
            bool bTag_1_found = false;
            bool bTag_2_found = false;
            bool bTag_3_found = false;
            bool bTag_4_found = false;
            bool bTag_5_found = false;
            bool bTag_6_found = false;

            swaxisgenericswaxistyperef = new SW_AXIS_GENERICSW_AXIS_TYPE_REF();
            // Each pass consumes exactly one attribute, known or unknown, or breaks at the end of
            // the start tag.
            while (true)
            {
                s.SkipWhiteSpaces();
                // The longest key tested below, BLUEPRINT-VALUE with its '=', is 16 code units,
                // matching the amount requested here.
                s.PrepareScan(16);
                // Records which key is being tried; it is reset to null once all attributes are
                // read.
                s.CurrentParsedFileKey = "DEST";
                // A single-character test at Idx + 1 rejects most mismatches cheaply. The full
                // test subtracts the expected packed values and ORs the differences, which is zero
                // only when every unit matches the name followed by '='.
                if (((s.m_sBufferUShort[s.Idx + 1] == (UInt16)(char)('E')) && ((((((UInt64)s.GetUInt64(s.Idx + 0) - (UInt64)(UInt64)((UInt64)68L << 0 | (UInt64)69L << 16 | (UInt64)83L << 32 | (UInt64)84L << 48)) | ((UInt64)s.GetUInt16(s.Idx + 4) - (UInt64)(UInt64)(UInt16)(char)('='))) == 0)))))
                {
                    {
                        // Skips the name and '=' so the value scan starts at the opening quote.
                        s.Idx += 5;
                        if (bTag_1_found)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_TAG, "DEST", s.ScanErrorInfo);
                        }
                        else
                        {
                            swaxisgenericswaxistyperef.DEST = (SW_AXIS_TYPE__SUBTYPES_ENUM)s.ScanEnum(c._ss);
                            bTag_1_found = true;
                        }
                    }
                }
                else
                {
                    s.CurrentParsedFileKey = "S";
                    // One 32-bit read compares two code units: the one-letter name and '='.
                    if ((s.GetUInt32(s.Idx + 0) == (UInt32)(((UInt32)83 << 0 | (UInt32)61 << 16))))
                    {
                        {
                            s.Idx += 2;
                            if (bTag_2_found)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_TAG, "S", s.ScanErrorInfo);
                            }
                            else
                            {
                                swaxisgenericswaxistyperef.S = s.ExtractStringEx();
                                bTag_2_found = true;
                            }
                        }
                    }
                    else
                    {
                        s.CurrentParsedFileKey = "T";
                        if ((s.GetUInt32(s.Idx + 0) == (UInt32)(((UInt32)84 << 0 | (UInt32)61 << 16))))
                        {
                            {
                                s.Idx += 2;
                                if (bTag_3_found)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_TAG, "T", s.ScanErrorInfo);
                                }
                                else
                                {
                                    swaxisgenericswaxistyperef.T = s.ExtractStringEx();
                                    bTag_3_found = true;
                                }
                            }
                        }
                        else
                        {
                            s.CurrentParsedFileKey = "BASE";
                            if (((s.m_sBufferUShort[s.Idx + 1] == (UInt16)(char)('A')) && ((((((UInt64)s.GetUInt64(s.Idx + 0) - (UInt64)(UInt64)((UInt64)66L << 0 | (UInt64)65L << 16 | (UInt64)83L << 32 | (UInt64)69L << 48)) | ((UInt64)s.GetUInt16(s.Idx + 4) - (UInt64)(UInt64)(UInt16)(char)('='))) == 0)))))
                            {
                                {
                                    s.Idx += 5;
                                    if (bTag_4_found)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_TAG, "BASE", s.ScanErrorInfo);
                                    }
                                    else
                                    {
                                        swaxisgenericswaxistyperef.BASE = s.ExtractStringEx();
                                        bTag_4_found = true;
                                    }
                                }
                            }
                            else
                            {
                                s.CurrentParsedFileKey = "BLUEPRINT-VALUE";
                                // Four 64-bit reads at offsets 0, 4, 8 and 12 cover all 16 code
                                // units of the name and '='.
                                if (((s.m_sBufferUShort[s.Idx + 1] == (UInt16)(char)('L')) && (((((((((UInt64)s.GetUInt64(s.Idx + 0) - (UInt64)(UInt64)((UInt64)66L << 0 | (UInt64)76L << 16 | (UInt64)85L << 32 | (UInt64)69L << 48)) | ((UInt64)s.GetUInt64(s.Idx + 4) - (UInt64)(UInt64)((UInt64)80L << 0 | (UInt64)82L << 16 | (UInt64)73L << 32 | (UInt64)78L << 48)) | ((UInt64)s.GetUInt64(s.Idx + 8) - (UInt64)(UInt64)((UInt64)84L << 0 | (UInt64)45L << 16 | (UInt64)86L << 32 | (UInt64)65L << 48)) | ((UInt64)s.GetUInt64(s.Idx + 12) - (UInt64)(UInt64)((UInt64)76L << 0 | (UInt64)85L << 16 | (UInt64)69L << 32 | (UInt64)61L << 48)))) == 0)))))))
                                {
                                    {
                                        // BLUEPRINT-VALUE sets the BLUEPRINT_VALUE property, since
                                        // a hyphen cannot appear in a C# name.
                                        s.Idx += 16;
                                        if (bTag_5_found)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_TAG, "BLUEPRINT-VALUE", s.ScanErrorInfo);
                                        }
                                        else
                                        {
                                            swaxisgenericswaxistyperef.BLUEPRINT_VALUE = s.ExtractStringEx();
                                            bTag_5_found = true;
                                        }
                                    }
                                }
                                else
                                {
                                    s.CurrentParsedFileKey = "INDEX";
                                    // A 64-bit read plus a 32-bit read cover the six code units of
                                    // INDEX and '='.
                                    if (((s.m_sBufferUShort[s.Idx + 1] == (UInt16)(char)('N')) && ((((((UInt64)s.GetUInt64(s.Idx + 0) - (UInt64)(UInt64)((UInt64)73L << 0 | (UInt64)78L << 16 | (UInt64)68L << 32 | (UInt64)69L << 48)) | ((UInt64)s.GetUInt32(s.Idx + 4) - (UInt64)(UInt64)((UInt64)88L << 0 | (UInt64)61L << 16))) == 0)))))
                                    {
                                        {
                                            s.Idx += 6;
                                            if (bTag_6_found)
                                            {
                                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE_TAG, "INDEX", s.ScanErrorInfo);
                                            }
                                            else
                                            {
                                                swaxisgenericswaxistyperef.INDEX = s.ExtractStringEx();
                                                bTag_6_found = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Reached only when no known key matched; '>' or '/>' ends
                                        // the attribute list without being consumed here.
                                        if ((s.m_sBufferUShort[s.Idx] == (UInt16)(char)('>')) || ((s.m_sBufferUShort[s.Idx] == (UInt16)(char)('/')) && (s.m_sBufferUShort[s.Idx + 1] == (UInt16)(char)('>'))))
                                        {
                                            break;
                                        }

                                        // Any other attribute is skipped, so unknown attributes do
                                        // not stop parsing.
                                        s.SkipUnknowsTagOrAttr();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentParsedFileKey = null;
            // DEST is the only mandatory attribute; without it the whole element fails with
            // MISSING_ATTR.
            if (!bTag_1_found)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_ATTR, "SW-AXIS-GENERICSW-AXIS-TYPE-REF", s.ScanErrorInfo);
            }

            bScanEndTag = true;
            // '>' means a text body follows. Otherwise ScanEndTagEx handles the remaining form,
            // and its result decides whether a body is read.
            if (s.m_sBufferUShort[s.Idx] == (UInt16)(char)('>'))
            {
                s.Idx++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagEx();
            }

            if (bScanEndTag == true)
            {
                string sValue;
                sValue = s.ScanStringValueEx();
                // Value becomes the scanned text joined with what ScanEndTagTextEx returns; when
                // there is no body, Value stays null.
                swaxisgenericswaxistyperef.Value = sValue + s.ScanEndTagTextEx();
                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }
            return swaxisgenericswaxistyperef;
        }
        #endregion

    }

    public partial class SW_AXIS_GENERICSW_GENERIC_AXIS_PARAMS
    {

        #region Properties
        /// <summary>
        /// Null until the parser finds a first child or a caller assigns a list.
        /// </summary>
        protected System.Collections.Generic.List<SW_GENERIC_AXIS_PARAM> m_SW_GENERIC_AXIS_PARAM;

        public System.Collections.Generic.List<SW_GENERIC_AXIS_PARAM> SW_GENERIC_AXIS_PARAM
        {
            get
            {
                return m_SW_GENERIC_AXIS_PARAM;
            }
            set
            {
                m_SW_GENERIC_AXIS_PARAM = value;
            }
        }
        #endregion

        #region XML generation
        /// <summary>
        /// Appends CR LF after the element so it ends its own line.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        { d.h.oop.Design_by_contract();
            XmlGen(sbXml, sTag);
            sbXml.Append((char)13, (char)10);
        }
        internal void XmlGen(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int nChars;
            // Reserves room only for the start tag; for example, a 22-character tag gives 27, and
            // the children grow the writer themselves.
            nChars =
                  5
                + sTag.Length;

            sbXml.ResizeCapacity((uint)nChars);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The start tag is closed and followed by CR LF so each child starts on a new line.
            sbXml.Append((char)62, (char)13, (char)10);
            // A null list and an empty list produce the same output: start tag, line break, end
            // tag.
            if (m_SW_GENERIC_AXIS_PARAM != null)
            {
                foreach (ValreRex.ASLL.SW_GENERIC_AXIS_PARAM axisParam in m_SW_GENERIC_AXIS_PARAM)
                {
                    // Null entries are skipped, so the written child count can be lower than the
                    // list's Count.
                    if (axisParam != null)
                    {
                        axisParam.ToXml(sbXml, "SW-GENERIC-AXIS-PARAM", "SW-GENERIC-AXIS-PARAM");
                    }
                }
            }
            {
                // The end tag is written whether or not any children were written.
                sbXml.Append((char)60, (char)47);
                sbXml.Append(sTag);
                sbXml.Append('>');
            }
        }
        #endregion

        #region XML parsing
        /// <summary>
        /// Parses a single element from a string; the end-of-scan flag is discarded because no
        /// parent scan follows.
        /// </summary>
        public static SW_AXIS_GENERICSW_GENERIC_AXIS_PARAMS FromXml(string sXml)
        { d.h.oop.Design_by_contract();
            using (global::Native.XmlStreamScanner sc = new global::Native.XmlStreamScanner(sXml, "SW-GENERIC-AXIS-PARAMS", false))
            {
                bool bScanEnd;
                return m_XmlScan(sc, out bScanEnd);
            }
        }
        /// <summary>
        /// Reads a list-only element: no attributes are scanned, so the character at Idx must be
        /// '&gt;' for the body path to be taken directly. On return, bScanEndTag tells the caller
        /// whether a body was read.
        /// </summary>
        internal static unsafe SW_AXIS_GENERICSW_GENERIC_AXIS_PARAMS m_XmlScan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SW_AXIS_GENERICSW_GENERIC_AXIS_PARAMS swaxisgenericswgenericaxisparams;

            swaxisgenericswgenericaxisparams = new SW_AXIS_GENERICSW_GENERIC_AXIS_PARAMS();
            bScanEndTag = true;
            if (s.m_sBufferUShort[s.Idx] == (UInt16)(char)('>'))
            {
                s.Idx++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagEx();
            }

            if (bScanEndTag == true)
            {
                // SetInnerTag is paired with ReleaseInnerTag after the loop, and both are called
                // only on the body path.
                s.SetInnerTag("SW-GENERIC-AXIS-PARAM");
                while (true)
                {
                    s.SkipWhiteSpaces();
                    // The match below reads up to offset 22, the whitespace check after the name,
                    // which is 23 code units.
                    s.PrepareScan(23);
                    // Matches '<' plus the child name, then requires whitespace right after it; a
                    // child tag followed directly by '>' or '/' does not match and ends the loop.
                    if ((s.m_sBufferUShort[s.Idx] == (UInt16)(char)('<')) && (s.m_sBufferUShort[s.Idx + 1] == (UInt16)(char)('S')) && (((((UInt64)s.GetUInt64(s.Idx + 1) - (UInt64)(UInt64)((UInt64)83L << 0 | (UInt64)87L << 16 | (UInt64)45L << 32 | (UInt64)71L << 48)) | ((UInt64)s.GetUInt64(s.Idx + 5) - (UInt64)(UInt64)((UInt64)69L << 0 | (UInt64)78L << 16 | (UInt64)69L << 32 | (UInt64)82L << 48)) | ((UInt64)s.GetUInt64(s.Idx + 9) - (UInt64)(UInt64)((UInt64)73L << 0 | (UInt64)67L << 16 | (UInt64)45L << 32 | (UInt64)65L << 48)) | ((UInt64)s.GetUInt64(s.Idx + 13) - (UInt64)(UInt64)((UInt64)88L << 0 | (UInt64)73L << 16 | (UInt64)83L << 32 | (UInt64)45L << 48)) | ((UInt64)s.GetUInt64(s.Idx + 17) - (UInt64)(UInt64)((UInt64)80L << 0 | (UInt64)65L << 16 | (UInt64)82L << 32 | (UInt64)65L << 48)) | ((UInt64)s.GetUInt16(s.Idx + 21) - (UInt64)(UInt64)(UInt16)(char)('M'))) == 0) && s.IsWhiteSpace(22)))
                    {
                        // Skips '<' and the 21-character name, leaving Idx on the following
                        // whitespace, where SW_GENERIC_AXIS_PARAM.m_XmlScan takes over.
                        s.Idx += 22;
                        // The list is created on the first child only, so an element with no
                        // children parses to a null list.
                        if (swaxisgenericswgenericaxisparams.SW_GENERIC_AXIS_PARAM == null)
                        {
                            swaxisgenericswgenericaxisparams.SW_GENERIC_AXIS_PARAM = new System.Collections.Generic.List<SW_GENERIC_AXIS_PARAM>();
                        }

                        bool bScanEnd;
                        swaxisgenericswgenericaxisparams.SW_GENERIC_AXIS_PARAM.Add(ValreRex.ASLL.SW_GENERIC_AXIS_PARAM.m_XmlScan(s, out bScanEnd));

                        // Only a child with a body has a closing tag left for this loop to
                        // consume.
                        if (bScanEnd == true)
                        {
                            s.PrepareScan(24);
                            // Requires '</' followed by the child name; any mismatch goes to
                            // ScanErrorEx.
                            if ((s.GetUInt32(s.Idx + 0) != (UInt32)(((UInt32)60 << 0 | (UInt32)47 << 16))) || (((((UInt64)s.GetUInt64(s.Idx + 2) - (UInt64)(UInt64)((UInt64)83L << 0 | (UInt64)87L << 16 | (UInt64)45L << 32 | (UInt64)71L << 48)) | ((UInt64)s.GetUInt64(s.Idx + 6) - (UInt64)(UInt64)((UInt64)69L << 0 | (UInt64)78L << 16 | (UInt64)69L << 32 | (UInt64)82L << 48)) | ((UInt64)s.GetUInt64(s.Idx + 10) - (UInt64)(UInt64)((UInt64)73L << 0 | (UInt64)67L << 16 | (UInt64)45L << 32 | (UInt64)65L << 48)) | ((UInt64)s.GetUInt64(s.Idx + 14) - (UInt64)(UInt64)((UInt64)88L << 0 | (UInt64)73L << 16 | (UInt64)83L << 32 | (UInt64)45L << 48)) | ((UInt64)s.GetUInt64(s.Idx + 18) - (UInt64)(UInt64)((UInt64)80L << 0 | (UInt64)65L << 16 | (UInt64)82L << 32 | (UInt64)65L << 48)) | ((UInt64)s.GetUInt16(s.Idx + 22) - (UInt64)(UInt64)(UInt16)(char)('M'))) != 0)))
                            {
                                s.ScanErrorEx("SW-GENERIC-AXIS-PARAM");
                            }

                            // 23 is the two characters of '</' plus the 21-character name.
                            s.Idx += 23;
                            if (s.m_sBufferUShort[s.Idx] == (UInt16)(char)('>'))
                            {
                                s.Idx++;
                            }
                            else
                            {
                                s.ScanEndTag();
                            }
                        }
                    }
                    else
                    {
                        // Any other content, including this element's own closing tag, ends the
                        // child list; the closing tag is left for the caller.
                        break;
                    }
                }
                if (swaxisgenericswgenericaxisparams.SW_GENERIC_AXIS_PARAM != null)
                {
                    // Drops spare list capacity once all children are read.
                    swaxisgenericswgenericaxisparams.SW_GENERIC_AXIS_PARAM.TrimExcess();
                }

                s.ReleaseInnerTag();
                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }
            return swaxisgenericswgenericaxisparams;
        }
        #endregion

    }

}

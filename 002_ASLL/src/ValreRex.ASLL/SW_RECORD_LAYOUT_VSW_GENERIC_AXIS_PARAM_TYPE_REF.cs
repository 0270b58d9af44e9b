/*
 * Maps one SW-RECORD-LAYOUT-VSW-GENERIC-AXIS-PARAM-TYPE-REF element between XML text and an
 * object. Serialization first estimates the buffer size, then writes the tag, a DEST enum
 * attribute, the non-null attributes inherited from the base, the escaped text and the closing
 * tag. Parsing walks the attribute list with fixed-width character comparisons against the
 * scanner's raw buffer and rejects duplicates. It requires DEST and reads the body text only when
 * the start tag was not self-closed. The public string overload owns the scanner for a single
 * call.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_VSW_GENERIC_AXIS_PARAM_TYPE_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds the DEST enum and element text. The S, T, BASE, BLUEPRINT-VALUE and INDEX fields it
    /// reads and writes come from ARRefBase.
    /// </summary>
    public class SW_RECORD_LAYOUT_VSW_GENERIC_AXIS_PARAM_TYPE_REF : ARRefBase
    {
        /// <summary>
        /// Must be present when parsing. The value 1 serializes as an empty DEST attribute.
        /// </summary>
        protected SW_GENERIC_AXIS_PARAM_TYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Remains null when no body was parsed. Null and empty text both produce an element with
        /// nothing between its tags.
        /// </summary>
        protected string m_Value;

        public SW_GENERIC_AXIS_PARAM_TYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Appends CR LF after the element it writes.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_Attributes(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        }

        /// <summary>
        /// Produces the complete element, including its content and end tag.
        /// </summary>
        internal void ToXml_Attributes(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves fixed amounts for markup and names, plus 8 per character of each non-null
            // optional value. With tag "X" and no optional values: 5+1+8+26+5+5+8+19+9+48+12 =
            // 146.
            int iL = 5 + sTag.Length + 8 + 26
                + 5 + (m_S == null ? 0 : (m_S.Length * 8))
                + 5 + (m_T == null ? 0 : (m_T.Length * 8))
                + 8 + (m_BASE == null ? 0 : (m_BASE.Length * 8))
                + 19 + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length * 8))
                + 9 + (m_INDEX == null ? 0 : (m_INDEX.Length * 8))
                + 48 + 12;
            sbXml.Allocate((UInt32)iL);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the expected type passed in differs from
            // this type's own name.
            if (sType != @"SW-RECORD-LAYOUT-VSW-GENERIC-AXIS-PARAM-TYPE-REF")
            {
                sbXml.Append(@" xsi:type=""SW-RECORD-LAYOUT-VSW-GENERIC-AXIS-PARAM-TYPE-REF""");
            }
            sbXml.Append(@" DEST=""");
            // Other enum values are used directly as indexes into g_atszValues, so reordering
            // either side breaks the output.
            if (m_DEST != (SW_GENERIC_AXIS_PARAM_TYPE__SUBTYPES_ENUM)1)
            {
                sbXml.Append(SW_GENERIC_AXIS_PARAM_TYPE__SUBTYPES_ENUM__STRING.g_atszValues[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Null attributes are omitted, and the rest are escaped and written in a fixed order
            // whatever order they were parsed in.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(@" BASE=""");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(@" BLUEPRINT-VALUE=""");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(@" INDEX=""");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // With null text the output is still an open tag followed by a close tag, never "/>".
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>
        /// Creates and disposes a scanner for one parse and ignores whether an end tag was scanned.
        /// </summary>
        public static SW_RECORD_LAYOUT_VSW_GENERIC_AXIS_PARAM_TYPE_REF FromXml(string sXml)
        {
            using (XmlScan xs = new XmlScan(sXml, @"SW-GENERIC-AXIS-PARAM-TYPE-REF"))
            {
                bool _bDummy;
                return FromXml(xs, out _bDummy);
            }
        }

        /// <summary>
        /// Repeats the attribute tests until '&gt;' or '/&gt;' is reached, then handles the element
        /// body.
        /// </summary>
        internal static unsafe SW_RECORD_LAYOUT_VSW_GENERIC_AXIS_PARAM_TYPE_REF FromXml(XmlScan xs, out bool bScanEndTag)
        {
            SW_RECORD_LAYOUT_VSW_GENERIC_AXIS_PARAM_TYPE_REF oRet = new SW_RECORD_LAYOUT_VSW_GENERIC_AXIS_PARAM_TYPE_REF();
            Boolean _bDEST = false;
            Boolean _bS = false;
            Boolean _bT = false;
            Boolean _bBASE = false;
            Boolean _bBLUEPRINT_VALUE = false;
            Boolean _bINDEX = false;
            for (; ; )
            {
                xs.ScanTillText();
                // Ensures 16 characters can be read at the cursor, which the widest comparison
                // needs.
                xs.EnsureSizeWithoutCheck(16);
                xs.m_sNextAttribute = @"DEST";
                // A cheap single-character check runs before the wide reads. The subtracted and
                // OR-ed differences are zero only on an exact match, and then the cursor advances
                // past the matched characters.
                if ((xs.m_pS[xs.m_uP + 1] == 'E') && (((*(ulong*)(xs.m_pS + xs.m_uP) - 0x0054005300450044UL)
                    | (uint)(xs.m_pS[xs.m_uP + 4] - '=')) == 0))
                {
                    xs.m_uP += 5;
                    // Duplicates throw at their second occurrence, so the first value is never
                    // overwritten.
                    if (_bDEST) throw xs.XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, "DEST");
                    // The text is resolved through the same table used for output, then cast to
                    // the enum.
                    oRet.m_DEST = (SW_GENERIC_AXIS_PARAM_TYPE__SUBTYPES_ENUM)xs.GetEnumValue(SW_GENERIC_AXIS_PARAM_TYPE__SUBTYPES_ENUM__STRING.g_atszValues);
                    _bDEST = true;
                }
                else
                {
                    xs.m_sNextAttribute = @"S";
                    if (*(uint*)(xs.m_pS + xs.m_uP) == 0x003D0053U)
                    { xs.m_uP += 2; 
                        if (_bS) throw xs.XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, "S");
                        oRet.m_S = xs.GetAttributeContentText();
                        _bS = true;
                    }
                    else
                    {
                        xs.m_sNextAttribute = @"T";
                        if (*(uint*)(xs.m_pS + xs.m_uP) == 0x003D0054U)
                        { xs.m_uP += 2; 
                            if (_bT) throw xs.XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, "T");
                            oRet.m_T = xs.GetAttributeContentText();
                            _bT = true;
                        }
                        else
                        {
                            xs.m_sNextAttribute = @"BASE";
                            if ((xs.m_pS[xs.m_uP + 1] == 'A') && (((*(ulong*)(xs.m_pS + xs.m_uP) - 0x0045005300410042UL)
                                | (uint)(xs.m_pS[xs.m_uP + 4] - '=')) == 0))
                            {
                                xs.m_uP += 5;
                                if (_bBASE) throw xs.XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, "BASE");
                                oRet.m_BASE = xs.GetAttributeContentText();
                                _bBASE = true;
                            }
                            else
                            {
                                xs.m_sNextAttribute = @"BLUEPRINT-VALUE";
                                if ((xs.m_pS[xs.m_uP + 1] == 'L') && (((*(ulong*)(xs.m_pS + xs.m_uP) - 0x00450055004C0042UL)
                                    | (*(ulong*)(xs.m_pS + xs.m_uP + 4) - 0x004E004900520050UL)
                                    | (*(ulong*)(xs.m_pS + xs.m_uP + 8) - 0x00410056002D0054UL)
                                    | (*(ulong*)(xs.m_pS + xs.m_uP + 12) - 0x003D00450055004CUL)) == 0))
                                {
                                    xs.m_uP += 16;
                                    if (_bBLUEPRINT_VALUE) throw xs.XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE");
                                    oRet.m_BLUEPRINT_VALUE = xs.GetAttributeContentText();
                                    _bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    // If this last test fails, the tag end breaks the loop, and
                                    // anything else is skipped as an unknown attribute by
                                    // ScanAnyAttribute.
                                    xs.m_sNextAttribute = @"INDEX";
                                    if ((xs.m_pS[xs.m_uP + 1] == 'N') && (((*(ulong*)(xs.m_pS + xs.m_uP) - 0x00450044004E0049UL)
                                        | (*(uint*)(xs.m_pS + xs.m_uP + 4) - 0x003D0058U)) == 0))
                                    {
                                        xs.m_uP += 6;
                                        if (_bINDEX) throw xs.XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, "INDEX");
                                        oRet.m_INDEX = xs.GetAttributeContentText();
                                        _bINDEX = true;
                                    }
                                    else if ((xs.m_pS[xs.m_uP] == '>') || ((xs.m_pS[xs.m_uP] == '/') && (xs.m_pS[xs.m_uP + 1] == '>'))) break;
                                    else xs.ScanAnyAttribute();
                                }
                            }
                        }
                    }
                }
            }
            // Cleared because the attribute list is finished.
            xs.m_sNextAttribute = null;
            // A missing DEST throws, and the error reports the element type name.
            if (!_bDEST) throw xs.XmlScanException(Error.XML_MISSED_ATTRIBUTE, "SW-RECORD-LAYOUT-VSW-GENERIC-AXIS-PARAM-TYPE-REF");
            /* continue with closing angle bracket of the base element. */
            bScanEndTag = true;
            // '>' is stepped over directly. Any other character, such as '/' of '/>', is left to
            // FindEndOfStatement, whose result says whether a body exists.
            if (xs.m_pS[xs.m_uP] == '>') ++xs.m_uP;
            else bScanEndTag = xs.FindEndOfStatement();

            /* read Value */
            if (bScanEndTag) {
                // Content is collected as raw text plus a decoded tail, joined into one string.
                string __Value = xs.ReadContent();
                oRet.m_Value = __Value + xs.ReadDecodedString();
                // The scanner is advanced with ScanTillText on both paths before the object is
                // returned.
                xs.ScanTillText();
            }
            else
                xs.ScanTillText();
            return oRet;
        }
    }
}

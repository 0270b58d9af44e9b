/*
 * Writes and reads a reference element whose text is a string and whose attributes are a required
 * DEST enumeration plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings. ToXml calls
 * ToXmlInner, which reserves writer space and emits the start tag, the attributes, the text and
 * the end tag, and then appends a line break. The string-based FromXml opens a scanner and hands
 * it to the scanner-based FromXml. That method loops over attributes until it reaches '>' or '/>',
 * requires DEST, then reads the text and returns the end-tag outcome through bScanEndTag.
 */
using XmlSeeker = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF : ARRefBase
    {
        /// <summary>
        /// The enum's integer value is an index into
        /// EnumStrings.DiagnosticAccessPermissionSubtypes, both when ToXmlInner writes it and when
        /// ScanDef parses it.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// When null, the element is written with an empty body. When read, it is assigned only if
        /// bScanEndTag comes back true.
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// Gets/sets DEST. 
        /// </summary>

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        /// <summary>
        /// Gets/sets Value. 
        /// </summary>

        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }

        /// <summary>
        /// Writes my object to XML.
        /// </summary>
        
        /// <param name="sbXml">
        /// a XmlStreamWriter.
        /// </param>
        
        /// <param name="sTag">
        /// The tag to use.
        /// </param>
        
        /// <param name="sType">
        /// the name of the return type.
        /// </param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // ToXmlInner writes no trailing line break, so the CRLF is added here after the end
            // tag.
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            {
                // This is a size estimate for ExpandBy. It is 147 fixed characters plus the tag
                // length plus 8 per character of each non-null optional string; m_Value is not
                // counted. For example, a one-character tag with every optional string null gives
                // 147 + 1 = 148.
                int a = 5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) + 48 + 12;

                sbXml.ExpandBy((uint)a);
                sbXml.Add('<');

                sbXml.Add(sTag);

                // The xsi:type attribute is written only when the caller's declared type differs
                // from this element's own type name.
                if (sType != "DIAGNOSTIC-IO-CONTROL-CLASSACCESS-PERMISSION-REF")
                {
                    sbXml.Add(" xsi:type=\"DIAGNOSTIC-IO-CONTROL-CLASSACCESS-PERMISSION-REF\"");
                }

                sbXml.Add(" DEST=\"");

                // Only enum values whose integer is below 1 have their text looked up and written.
                // Any other value leaves DEST as an empty pair of quotes.
                if ((int)m_DEST < 1)
                {
                    sbXml.AddRaw(EnumStrings.DiagnosticAccessPermissionSubtypes[(int)m_DEST]);
                }

                sbXml.Add('"');

                // Each optional attribute is left out entirely when its field is null, while an
                // empty string still produces an attribute with empty quotes.
                if (m_S != null)
                {
                    sbXml.Add(" S=\"");
                    sbXml.AddE(m_S);
                    sbXml.Add('"');
                }

                if (m_T != null)
                {
                    sbXml.Add(" T=\"");
                    sbXml.AddE(m_T);
                    sbXml.Add('"');
                }

                if (m_BASE != null)
                {
                    sbXml.Add(" BASE=\"");
                    sbXml.AddE(m_BASE);
                    sbXml.Add('"');
                }

                if (m_BLUEPRINT_VALUE != null)
                {
                    sbXml.Add(" BLUEPRINT-VALUE=\"");
                    sbXml.AddE(m_BLUEPRINT_VALUE);
                    sbXml.Add('"');
                }

                if (m_INDEX != null)
                {
                    sbXml.Add(" INDEX=\"");
                    sbXml.AddE(m_INDEX);
                    sbXml.Add('"');
                }

                sbXml.Add('>');

                if (m_Value != null)
                {
                    // The text is written between '>' and the end tag; a null value gives an
                    // element with no content.
                    sbXml.AddE(m_Value);
                }

                sbXml.AddEndTag(sTag);
            }
        }

        /// <summary>
        /// Reads my object from XML.
        /// </summary>
        
        /// <param name="sXml">
        /// a string containing the base XML.
        /// </param>
        
        /// <returns>
        /// My object if successful; otherwise throws an exception.
        /// </returns>

        public static DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
        {
            // The scanner is disposed when parsing finishes. The end-tag flag is dropped because
            // this entry point parses the whole string by itself.
            using (XmlSeeker s = new XmlSeeker(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF FromXml(XmlSeeker s, out bool bScanEndTag)
        {
            DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF a = new DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF();
            // These flags record which attributes have been seen. A second occurrence throws
            // DuplicateAttribute, and a missing DEST is detected after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                s.SkipWhiteSpaceToLT();
                // ExpandBy(16) is called because the longest test below, for BLUEPRINT-VALUE,
                // reads 16 characters from Index through Index+15.
                s.ExpandBy(16);
                s.sTag = "DEST";
                
                // One 64-bit read compares four UTF-16 characters at once, and a char read checks
                // the fifth for '='. The XOR results are ORed together, so the total is zero only
                // when all five match. The single-character test first rejects most non-matches
                // cheaply.
                if (
                    *(char*)((byte*)s.Base + (s.Index + 1u) * 2UL) == 'E'
                    && ((*(long*)((byte*)s.Base + s.Index * 2UL) ^ 0x0054005300450044L) | (long)(*(char*)((byte*)s.Base + (s.Index + 4u) * 2UL) ^ '=')) == 0
                    )
                {
                    // Skip the four-letter name and its '=' so that ScanDef starts at the quoted
                    // value.
                    s.Index += 5;

                    if (bDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.ErrorSeeker);
                    }

                    // ScanDef turns the quoted text into an index into the same string table the
                    // writer uses.
                    a.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ScanDef(EnumStrings.DiagnosticAccessPermissionSubtypes);
                    bDEST = true;
                }
                else
                {
                    s.sTag = "S";

                    // A single 32-bit read covers two UTF-16 characters, the one-letter name and
                    // '=', which is why the cursor advances by 2.
                    if (*(uint*)((byte*)s.Base + s.Index * 2UL) == 0x003D0053U)
                    {
                        s.Index += 2;

                        if (bS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.ErrorSeeker);
                        }

                        a.m_S = s.ScanString();
                        bS = true;
                    }
                    else
                    {
                        s.sTag = "T";

                        if (*(uint*)((byte*)s.Base + s.Index * 2UL) == 0x003D0054U)
                        {
                            s.Index += 2;

                            if (bT)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.ErrorSeeker);
                            }

                            a.m_T = s.ScanString();
                            bT = true;
                        }
                        else
                        {
                            s.sTag = "BASE";

                            // This uses the same five-character pattern as DEST: a 64-bit read for
                            // the name plus a char check for '='.
                            if (
                                *(char*)((byte*)s.Base + (s.Index + 1u) * 2UL) == 'A'
                                && ((*(long*)((byte*)s.Base + s.Index * 2UL) ^ 0x0045005300410042L) | (long)(*(char*)((byte*)s.Base + (s.Index + 4u) * 2UL) ^ '=')) == 0
                                )
                            {
                                s.Index += 5;

                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.ErrorSeeker);
                                }

                                a.m_BASE = s.ScanString();
                                bBASE = true;
                            }
                            else
                            {
                                s.sTag = "BLUEPRINT-VALUE";

                                // Four 64-bit reads cover 16 characters, the 15-character name
                                // plus '=', matching the advance of 16 and the ExpandBy(16) above.
                                if (
                                    *(char*)((byte*)s.Base + (s.Index + 1u) * 2UL) == 'L'
                                    && ((*(long*)((byte*)s.Base + s.Index * 2UL) ^ 0x00450055004C0042L) | (*(long*)((byte*)s.Base + (s.Index + 4u) * 2UL) ^ 0x004E004900520050L) | (*(long*)((byte*)s.Base + (s.Index + 8u) * 2UL) ^ 0x00410056002D0054L) | (*(long*)((byte*)s.Base + (s.Index + 12u) * 2UL) ^ 0x003D00450055004CL)) == 0
                                    )
                                {
                                    s.Index += 16;

                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.ErrorSeeker);
                                    }

                                    a.m_BLUEPRINT_VALUE = s.ScanString();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sTag = "INDEX";

                                    // A 64-bit read plus a 32-bit read cover six characters, the
                                    // five-letter name and '=', so the cursor advances by 6.
                                    if (
                                        *(char*)((byte*)s.Base + (s.Index + 1u) * 2UL) == 'N'
                                        && ((*(long*)((byte*)s.Base + s.Index * 2UL) ^ 0x00450044004E0049L) | (long)(*(uint*)((byte*)s.Base + (s.Index + 4u) * 2UL) ^ 0x003D0058U)) == 0
                                        )
                                    {
                                        s.Index += 6;

                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.ErrorSeeker);
                                        }

                                        a.m_INDEX = s.ScanString();
                                        bINDEX = true;
                                    }
                                    else if (*(char*)((byte*)s.Base + s.Index * 2UL) == '>' || (*(char*)((byte*)s.Base + s.Index * 2UL) == '/' && *(char*)((byte*)s.Base + (s.Index + 1u) * 2UL) == '>'))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Any attribute name not matched above, or any other
                                        // character, makes the parse fail.
                                        s.ThrowInvalidXmlException();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The attribute name that was last tested is cleared once attribute scanning ends.
            s.sTag = null;

            // DEST is the only required attribute; the five string attributes stay null when
            // absent.
            if (!bDEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-IO-CONTROL-CLASSACCESS-PERMISSION-REF", s.ErrorSeeker);
            }

            bScanEndTag = true;

            // For '>' the cursor is moved past it and the flag stays true. Otherwise, for example
            // at '/>', ScanEndTagForValue decides the flag.
            if (*(char*)((byte*)s.Base + s.Index * 2UL) == '>')
            {
                s.Index++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagForValue();
            }

            if (bScanEndTag)
            {
                // The text is built by concatenating StaticValue and FreeValue, and the cursor is
                // then moved past whitespace to the next '<'.
                string _old = s.StaticValue();
                a.m_Value = _old + s.FreeValue();
                s.SkipWhiteSpaceToLT();
            }
            else
            {
                s.SkipWhiteSpaceToLT();
            }

            return a;
        }
    }
}

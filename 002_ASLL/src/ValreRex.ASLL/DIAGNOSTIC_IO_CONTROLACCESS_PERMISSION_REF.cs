/*
 * Converts a reference element between XML text and this object. ToXml writes an opening tag whose
 * attributes come from DEST and from the S, T, BASE, BLUEPRINT-VALUE and INDEX fields, then the
 * escaped reference text, then the closing tag. The string overload of FromXml opens a scanner
 * over the text and hands it to the scanner-based FromXml. That method reads attributes in any
 * order, rejects duplicates and a missing DEST, skips unrecognised attributes, and then reads the
 * element content into Value. Both public entry points call VdzOperators.LogChange before doing
 * any work.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF;
using System;
using ValreRex.Xml.Helper;
using XmlScan = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>A reference to a DIAGNOSTIC-ACCESS-PERMISSON element.</summary>
    public partial class DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF : ARRefBase
    {
        ///<summary>Mandatory attribute, type <see cref="DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM"/>. Destination element type of the reference.</summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text between the tags. ToXml1 writes it escaped and writes nothing when it is
        /// null. When parsed, it becomes the content string followed by the scanner's ExtensionCode
        /// text. It stays null when the scanner reports no content.
        /// </summary>
        protected string m_Value;

        ///<summary>Mandatory attribute, type <see cref="DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM"/>. Destination element type of the reference.</summary>
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        /// <summary>
        /// Value of the reference.
        /// </summary>
        public string Value { get { return m_Value; } set { m_Value = value; } }


        /// <summary>
        /// Serialize from class <see cref="DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF"/> to a string containing valid XML.
        /// </summary>
        /// <param name="sbXml">Pre-initialized string builder for the result.</param>
        /// <param name="sTag">Name of the start and end tag.</param>
        /// <param name="sType">Name of the type in VDM.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            VdzOperators.LogChange();
            // Writes the whole element through ToXml1 and then a CRLF, so each element serialized
            // through ToXml ends its own line; callers of ToXml1 alone get no trailing line break.
            ToXml1(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region Calculation of maximum resulting length
            // Each optional attribute reserves its fixed text plus eight characters per value
            // character (Length << 3). With a 3-character tag and every optional field null, the
            // sum is 8 + 36 + 5 + 5 + 8 + 19 + 9 + 42 + 12 = 144; a 2-character S value adds 16,
            // giving 160.
            Int32 nNeededLength = 5 + sTag.Length; //Opening tag
            nNeededLength += 8 + 28;
            nNeededLength += 5 + (m_S != null ? m_S.Length << 3 : 0); //atr S
            nNeededLength += 5 + (m_T != null ? m_T.Length << 3 : 0); //atr T
            nNeededLength += 8 + (m_BASE != null ? m_BASE.Length << 3 : 0); //atr BASE
            nNeededLength += 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0); //atr BLUEPRINT-VALUE
            nNeededLength += 9 + (m_INDEX != null ? m_INDEX.Length << 3 : 0); //atr INDEX
            nNeededLength += 42;
            nNeededLength += 12; //Closing tag
            #endregion
            // The estimate is passed to AppendExp before the first character of the element is
            // written.
            sbXml.AppendExp((UInt32)nNeededLength);
            #region Writing field contents
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is emitted only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "DIAGNOSTIC-IO-CONTROLACCESS-PERMISSION-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-IO-CONTROLACCESS-PERMISSION-REF\"");
            }
            #region m_DEST
            // DEST is written on every call, unlike the attributes below, which appear only when
            // their field is non-null.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendToken(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES.Tokens[(int)m_DEST]);
            }
            sbXml.Append((Char)34);
            #endregion
            #region m_S
            // Optional attributes are written in the fixed order S, T, BASE, BLUEPRINT-VALUE,
            // INDEX with escaped values. A null field omits the attribute, while an empty string
            // still writes it with empty quotes.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            #endregion
            #region m_T
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            #endregion
            #region m_BASE
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            #endregion
            #region m_BLUEPRINT_VALUE
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            #endregion
            #region m_INDEX
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            #endregion
            sbXml.Append('>');

            // A null Value produces an element with no text between the opening tag and the end
            // tag written by EndTag.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            sbXml.EndTag(sTag);
            #endregion
        }

        /// <summary>Deserialize from string containing valid XML to class <see cref="DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF"/>.</summary>
        /// <param name="sXml">String with contents of an XML tag showing the corresponding item.</param>
        public static DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF FromXml(String sXml)
        {
            VdzOperators.LogChange();

            // The string overload discards the bScanEndTag result, so callers only receive the
            // parsed object.
            using (global::Native.XmlStreamScanner oScanner = new global::Native.XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                return FromXml(oScanner, out _);
            }
        }

        /// <summary>
        /// Expects the scanner positioned in the attribute list just after the element name. The
        /// out flag tells the caller whether element content and an end tag follow, as opposed to
        /// the tag having been closed another way.
        /// </summary>
        internal static unsafe DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF result = new DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF();
            // One flag per attribute records whether it has been seen; a second occurrence throws
            // ATTRIBUTE_TWICE with the current line, and after the loop the DEST flag enforces
            // that DEST is present.
            Boolean bAtrDEST = false;
            Boolean bAtrS = false;
            Boolean bAtrT = false;
            Boolean bAtrBASE = false;
            Boolean bAtrBLUEPRINT_VALUE = false;
            Boolean bAtrINDEX = false;
            while (true)
            {
                s.SkipWhiteSpaces();
                // Guarantees 16 readable characters from the current index, enough for the longest
                // test below, which reads a long at index + 12 and so reaches index + 15.
                s.CheckLength(16);
                // lastAttribute is set to each branch's name before its test and cleared to null
                // once the attribute loop ends.
                s.lastAttribute = "DEST";
                // On a match the index moves 5 characters, past the '=' checked at index + 4, and
                // the value is read as one of the DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES tokens.
                if (s.pChar[s.index + 1] == 'E' && *(long*)&s.pChar[s.index] == 23644254530502724L && s.pChar[s.index + 4] == '=')
                {
                    s.index += 5;
                    if (bAtrDEST)
                        throw new XmlScanException(Error.ATTRIBUTE_TWICE, "DEST", s.iLine);
                    result.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.GetEnumAttribute(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES.Tokens);
                    bAtrDEST = true;
                }
                else
                {
                    s.lastAttribute = "S";
                    // S and T are each tested with a single 4-byte comparison covering two
                    // characters, and a match advances the index by 2.
                    if (*(uint*)&s.pChar[s.index] == 3997779u)
                    {
                        s.index += 2;
                        if (bAtrS)
                            throw new XmlScanException(Error.ATTRIBUTE_TWICE, "S", s.iLine);
                        result.m_S = s.GetStringAttribute();
                        bAtrS = true;
                    }
                    else
                    {
                        s.lastAttribute = "T";
                        if (*(uint*)&s.pChar[s.index] == 3997780u)
                        {
                            s.index += 2;
                            if (bAtrT)
                                throw new XmlScanException(Error.ATTRIBUTE_TWICE, "T", s.iLine);
                            result.m_T = s.GetStringAttribute();
                            bAtrT = true;
                        }
                        else
                        {
                            s.lastAttribute = "BASE";
                            if (s.pChar[s.index + 1] == 'A' && *(long*)&s.pChar[s.index] == 19422129879580738L && s.pChar[s.index + 4] == '=')
                            {
                                s.index += 5;
                                if (bAtrBASE)
                                    throw new XmlScanException(Error.ATTRIBUTE_TWICE, "BASE", s.iLine);
                                result.m_BASE = s.GetStringAttribute();
                                bAtrBASE = true;
                            }
                            else
                            {
                                s.lastAttribute = "BLUEPRINT-VALUE";
                                // The longest attribute test; a match advances the index by 16
                                // before the string value is read.
                                if (s.pChar[s.index + 1] == 'L' && *(long*)&s.pChar[s.index] == 19422138470236226L && *(long*)&s.pChar[s.index + 4] == 21955361721417808L && *(long*)&s.pChar[s.index + 8] == 18296242856329300L && *(long*)&s.pChar[s.index + 12] == 17170269937664076L)
                                {
                                    s.index += 16;
                                    if (bAtrBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.ATTRIBUTE_TWICE, "BLUEPRINT-VALUE", s.iLine);
                                    result.m_BLUEPRINT_VALUE = s.GetStringAttribute();
                                    bAtrBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.lastAttribute = "INDEX";
                                    if (s.pChar[s.index + 1] == 'N' && *(long*)&s.pChar[s.index] == 19422065455923273L && *(uint*)&s.pChar[s.index + 4] == 3997784u)
                                    {
                                        s.index += 6;
                                        if (bAtrINDEX)
                                            throw new XmlScanException(Error.ATTRIBUTE_TWICE, "INDEX", s.iLine);
                                        result.m_INDEX = s.GetStringAttribute();
                                        bAtrINDEX = true;
                                    }
                                    else
                                    {
                                        // When no attribute branch matches, '>' or '/>' ends the
                                        // loop; anything else is passed to
                                        // KillUnsupportedAttribute and scanning continues. A newly
                                        // supported attribute needs its own branch ahead of this
                                        // fallback.
                                        if (s.pChar[s.index] == '>' || s.pChar[s.index] == '/' && s.pChar[s.index + 1] == '>')
                                            break;
                                        s.KillUnsupportedAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.lastAttribute = null;
            // DEST is the only mandatory attribute; the error names the element, not the
            // attribute.
            if (!(bAtrDEST))
                throw new XmlScanException(Error.MANDATORY_ATTRIBUTE_MISSING, "DIAGNOSTIC-IO-CONTROLACCESS-PERMISSION-REF", s.iLine);
            // A plain '>' is consumed here and means content follows; otherwise the result of
            // ScanTagEnd decides whether content is read.
            bScanEndTag = true;
            if (s.pChar[s.index] == '>')
            {
                s.index++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }

            if (bScanEndTag)
            {
                string sb = s.GetElementContentAsString();
                // The content string and the scanner's ExtensionCode text are concatenated into
                // Value; when no content is scanned, Value keeps its default null.
                result.m_Value = $"{sb}{s.ExtensionCode()}";

                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }

            return result;
        }
    }
}

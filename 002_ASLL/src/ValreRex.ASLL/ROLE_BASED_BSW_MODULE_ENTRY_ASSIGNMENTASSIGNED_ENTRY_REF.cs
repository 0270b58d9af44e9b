/*
 * Represents a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value, and converts it to and from XML.
 * ToXmlImpl writes the start tag, the attributes and the escaped text on one line. FromXmlScanner
 * reads the attributes in any order, requires DEST, then reads the text. The DEST text is looked
 * up in the same XmlEnumNames.BswModuleEntrySubtypes table on write and on read, so the name and
 * the enum index stay paired. The element's own closing tag is left to the caller, as
 * ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT.FromXmlScanner does.
 */
using ValreRex.Xml.Dialects.File_ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENTASSIGNED_ENTRY_REF;
namespace ValreRex.ASLL
{
    public class ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENTASSIGNED_ENTRY_REF : ARRefBase
    {
        /// <summary>
        /// Stored as an enum whose integer value indexes the BswModuleEntrySubtypes name table.
        /// </summary>
        protected BSW_MODULE_ENTRY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// The element's text content. When null, nothing is written between the tags.
        /// </summary>
        protected string m_Value;

        public BSW_MODULE_ENTRY__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// Same wrapper as the other types: guard check, write, then CR LF.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryGuard.Check();
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // With tag "ASSIGNED-ENTRY-REF" (18 characters) and every optional attribute null, the
            // estimate is 5+18+8+16+5+5+8+19+9+56+12 = 161. Each non-null string attribute adds 8
            // per character.
            int length = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 56 + 12;
            sbXml.Ensure((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENTASSIGNED-ENTRY-REF")
            {
                sbXml.Append(" xsi:type=\"ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENTASSIGNED-ENTRY-REF\"");
            }
            // DEST is always written, unlike the optional attributes, because the reader rejects
            // an element without it.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(XmlEnumNames.BswModuleEntrySubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            // No line break follows, because the value is inline text that sits directly against
            // both tags.
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENTASSIGNED_ENTRY_REF FromXml(string sXml)
        {
            LibraryGuard.Check();
            bool bScanEndTag;
            // The scanner is created for the "ASSIGNED-ENTRY-REF" tag name, the name a parent uses
            // for this child.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ASSIGNED-ENTRY-REF", false))
            {
                return FromXmlScanner(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same contract as the parent parser. It starts just past the tag name, and when
        /// bScanEndTag is true the caller matches the closing tag.
        /// </summary>
        internal static unsafe ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENTASSIGNED_ENTRY_REF FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENTASSIGNED_ENTRY_REF result = new ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENTASSIGNED_ENTRY_REF();
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            while (true)
            {
                s.ScanWhitespace();
                // 16 characters cover the widest comparison: BLUEPRINT-VALUE reads four longs,
                // from s.i through s.i+15.
                s.Ensure(16);
                s.XmlScanTag = "DEST";
                // The single character at s.i+1 is checked first to rule out other names cheaply.
                // Then a long covering four characters and one more ushort confirm the name and
                // the character after it, so the skip is 4+1 = 5.
                if (*(ushort*)((byte*)(void*)s.mem + (s.i + 1) * 2) == 69 && (*(long*)((byte*)(void*)s.mem + s.i * 2) - 23644254530502724L | (long)(*(ushort*)((byte*)(void*)s.mem + (s.i + 4) * 2) - 61)) == 0L)
                {
                    s.i += 5;
                    if (hasDest)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASLL_XmlScan_MultipleAttributeError, "DEST", s.NextXmlLineNumber);
                    }
                    // XmlScanEnum returns the index of the matching entry in the name table, and
                    // that index is cast straight to the enum.
                    result.m_DEST = (BSW_MODULE_ENTRY__SUBTYPES_ENUM)s.XmlScanEnum(XmlEnumNames.BswModuleEntrySubtypes);
                    hasDest = true;
                }
                else
                {
                    s.XmlScanTag = "S";
                    if (*(uint*)((byte*)(void*)s.mem + s.i * 2) == 3997779u)
                    {
                        s.i += 2;
                        if (hasS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASLL_XmlScan_MultipleAttributeError, "S", s.NextXmlLineNumber);
                        }
                        result.m_S = s.XmlScanString();
                        hasS = true;
                    }
                    else
                    {
                        s.XmlScanTag = "T";
                        if (*(uint*)((byte*)(void*)s.mem + s.i * 2) == 3997780u)
                        {
                            s.i += 2;
                            if (hasT)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASLL_XmlScan_MultipleAttributeError, "T", s.NextXmlLineNumber);
                            }
                            result.m_T = s.XmlScanString();
                            hasT = true;
                        }
                        else
                        {
                            s.XmlScanTag = "BASE";
                            // BASE is tested the same way as DEST: a quick single-character test,
                            // then four characters plus one, and a skip of 5.
                            if (*(ushort*)((byte*)(void*)s.mem + (s.i + 1) * 2) == 65 && (*(long*)((byte*)(void*)s.mem + s.i * 2) - 19422129879580738L | (long)(*(ushort*)((byte*)(void*)s.mem + (s.i + 4) * 2) - 61)) == 0L)
                            {
                                s.i += 5;
                                if (hasBase)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASLL_XmlScan_MultipleAttributeError, "BASE", s.NextXmlLineNumber);
                                }
                                result.m_BASE = s.XmlScanString();
                                hasBase = true;
                            }
                            else
                            {
                                s.XmlScanTag = "BLUEPRINT-VALUE";
                                // The 15-character name plus its following character fill four
                                // longs exactly, giving the skip of 16.
                                if (*(ushort*)((byte*)(void*)s.mem + (s.i + 1) * 2) == 76 && (*(long*)((byte*)(void*)s.mem + s.i * 2) - 19422138470236226L | *(long*)((byte*)(void*)s.mem + (s.i + 4) * 2) - 21955361721417808L | *(long*)((byte*)(void*)s.mem + (s.i + 8) * 2) - 18296242856329300L | *(long*)((byte*)(void*)s.mem + (s.i + 12) * 2) - 17170269937664076L) == 0L)
                                {
                                    s.i += 16;
                                    if (hasBlueprintValue)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASLL_XmlScan_MultipleAttributeError, "BLUEPRINT-VALUE", s.NextXmlLineNumber);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.XmlScanString();
                                    hasBlueprintValue = true;
                                }
                                else
                                {
                                    s.XmlScanTag = "INDEX";
                                    // INDEX has 5 letters: one long plus a uint covering two more
                                    // characters gives the skip of 6.
                                    if (*(ushort*)((byte*)(void*)s.mem + (s.i + 1) * 2) == 78 && (*(long*)((byte*)(void*)s.mem + s.i * 2) - 19422065455923273L | (long)(*(uint*)((byte*)(void*)s.mem + (s.i + 4) * 2) - 3997784u)) == 0L)
                                    {
                                        s.i += 6;
                                        if (hasIndex)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASLL_XmlScan_MultipleAttributeError, "INDEX", s.NextXmlLineNumber);
                                        }
                                        result.m_INDEX = s.XmlScanString();
                                        hasIndex = true;
                                    }
                                    else
                                    {
                                        // The same two end-of-start-tag patterns as in the parent
                                        // stop the loop. Anything else is an unknown attribute and
                                        // is consumed.
                                        if (*(ushort*)((byte*)(void*)s.mem + s.i * 2) == 62 || (*(ushort*)((byte*)(void*)s.mem + s.i * 2) == 47 && *(ushort*)((byte*)(void*)s.mem + (s.i + 1) * 2) == 62))
                                        {
                                            break;
                                        }
                                        s.XmlScanAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.XmlScanTag = null;
            // DEST is checked only after every attribute has been read, so a duplicate attribute
            // is reported before a missing DEST. The error names this type, not the tag.
            if (!hasDest)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASLL_XmlScan_AttributeMissing, "ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENTASSIGNED-ENTRY-REF", s.NextXmlLineNumber);
            }
            // Defaults to true, and stays true when the single-character ending was consumed
            // directly.
            bScanEndTag = true;
            if (*(ushort*)((byte*)(void*)s.mem + s.i * 2) == 62)
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.XmlScanTagEnd();
            }
            if (bScanEndTag)
            {
                // The value is formed from the XmlScanCData result followed by the
                // XmlScanEndTagStr result. bScanEndTag stays true, so the caller still checks the
                // closing tag.
                string cdata = s.XmlScanCData();
                result.m_Value = cdata + s.XmlScanEndTagStr();
                s.ScanWhitespace();
            }
            else
            {
                // A self-closed reference carries no text, so Value stays null.
                s.ScanWhitespace();
            }
            return result;
        }
    }
}

/*
 * Writes and reads one reference element whose required DEST attribute holds a service instance
 * subtype and whose text body is the reference value. ToXml checks readiness, writes the element
 * through ToXmlInternal and then ends the line; FromXml checks readiness, opens a scanner over the
 * string and passes it to ScanXml, which builds a new instance from the attributes and the text.
 * The optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes use inherited fields and are
 * written only when non-null.
 */
using ValreRex.Xml.Dialects.File_COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF;
namespace ValreRex.ASLL
{
    public partial class COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF : ARRefBase
    {
        /// <summary>
        /// DEST must be present when parsing, and serialization always writes it, even as an empty
        /// attribute when the value falls outside the name table.
        /// </summary>
        protected ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any output, just as it runs before parsing in FromXml.
            global::ValreRex.ASLL.Runtime.Guard.EnsureReady();
            this.ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed markup counts plus 8 per character of each non-null optional attribute.
            // For example, a 20-character tag and a 3-character S with the others null gives 195.
            int nLenTotal = 5 + sTag.Length +  8 + 38 + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) +  5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_BASE == null) ? 0 : (m_BASE.Length * 8)) + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((m_INDEX == null) ? 0 : (m_INDEX.Length * 8)) + 42 + 12;
            sbXml.EnsureSpace((uint)nLenTotal);
            sbXml.Append('<'); sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own name.
            if(sType != "COM-FIND-SERVICE-GRANTSERVICE-INSTANCE-REF") { sbXml.Append(" xsi:type=\"COM-FIND-SERVICE-GRANTSERVICE-INSTANCE-REF\""); }
#region Attributes
            sbXml.Append(" DEST=\"");
            // The numeric value indexes the shared name table, and values of 9 or more leave the
            // quotes empty.
            if ((int)m_DEST < 9) sbXml.AppendRaw(global::ValreRex.ASLL.Literals.EnumText.ServiceInstanceSubtypes[(int)m_DEST]);
            sbXml.Append('"');
            // Null attributes are left out entirely, and non-null values are escaped before they
            // are written.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"'); }
#endregion
            sbXml.Append('>');
#region Content
            // A null Value yields an element with no text between the tags.
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
#endregion
            sbXml.AppendEndTag(sTag);
        }

        public static COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.Runtime.Guard.EnsureReady();
            // The using block disposes the scanner once parsing returns, and the end-tag flag is
            // discarded.
            using (var scan = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-REF", false)) {
                bool bScanEndTag ; return COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF.ScanXml(scan, out bScanEndTag);
            }
        }

        internal unsafe static COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Each attribute has its own found flag, so a repeated attribute throws instead of
            // silently overwriting the earlier value.
            var ret = new COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF(); bool bDestFound = false; bool b_SFound = false; bool b_TFound = false; bool bBASEFound = false; bool bBLUEPRINT_VALUEFound = false; bool bINDEXFound = false;
            while(true) {
                s.SkipWhiteSpaces();
#region Attributes
                // Requests lookahead before the raw pointer reads below, the longest of which
                // spans sixteen 2-byte characters from Pos.
                s.EnsureAvailable(16); s.CurrentAttribute = "DEST";
                // Tests the second character first, then subtracts a constant from one 8-byte read
                // of four characters and ORs in the fifth character's difference, so the result is
                // zero only when all five match.
                if ('E'==*(ushort*)((byte*)s.Buffer + (s.Pos + 1)*2) && ((*(long*)((byte*)s.Buffer + ((s.Pos))*2) - 23644254530502724L) | ((long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + (s.Pos + 4)*2) - 61))) == 0) { s.Pos += 5; if(bDestFound) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_SET, "DEST" , s.Location); ret.m_DEST = (global::ValreRex.ASLL.ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM)s.ReadEnumValue(global::ValreRex.ASLL.Literals.EnumText.ServiceInstanceSubtypes); bDestFound = true; continue; }
                else { s.CurrentAttribute = "S";
                    // A single 4-byte read covers two characters, so one comparison matches both.
                    if(3997779==*(uint*)((byte*)s.Buffer + (s.Pos)*2)) { s.Pos += 2; if(b_SFound) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_SET, "S" , s.Location); ret.m_S = s.ReadAttributeValue(); b_SFound = true; continue; }
                    else { s.CurrentAttribute = "T";
                        if(3997780==*(uint*)((byte*)s.Buffer + (s.Pos)*2)) { s.Pos += 2; if(b_TFound) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_SET, "T" , s.Location); ret.m_T = s.ReadAttributeValue(); b_TFound = true; continue; }
                        else { s.CurrentAttribute = "BASE";
                            if('A'==*(ushort*)((byte*)s.Buffer + (s.Pos + 1)*2) && ((*(long*)((byte*)s.Buffer + ((s.Pos))*2) - 19422129879580738L) | ((long)(ulong)(uint)(*(ushort*)((byte*)s.Buffer + (s.Pos + 4)*2) - 61))) == 0) { s.Pos += 5; if(bBASEFound) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_SET, "BASE" , s.Location); ret.m_BASE = s.ReadAttributeValue(); bBASEFound = true; continue; }
                            else { s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // Four 8-byte reads cover sixteen characters, and any mismatch
                                // leaves a nonzero difference in the OR.
                                if('L'==*(ushort*)((byte*)s.Buffer + (s.Pos + 1)*2) && ((*(long*)((byte*)s.Buffer + ((s.Pos))*2)  - 19422138470236226L | (*(long*)((byte*)s.Buffer + ((s.Pos + 4)*2))) - 21955361721417808L | (*(long*)((byte*)s.Buffer + ((s.Pos + 8)*2))) - 18296242856329300L | (*(long*)((byte*)s.Buffer + ((s.Pos + 12)*2))) - 17170269937664076L)) == 0) { s.Pos += 16; if(bBLUEPRINT_VALUEFound) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_SET, "BLUEPRINT-VALUE" , s.Location); ret.m_BLUEPRINT_VALUE = s.ReadAttributeValue(); bBLUEPRINT_VALUEFound = true; continue; }
                                else { s.CurrentAttribute = "INDEX";
                                    // The trailing 4-byte read covers characters five and six,
                                    // which matches the advance of 6.
                                    if('N'==*(ushort*)((byte*)s.Buffer + (s.Pos + 1)*2) && ((*(long*)((byte*)s.Buffer + ((s.Pos))*2) - 19422065455923273L) | ((long)(ulong)(uint)(*(uint*)((byte*)s.Buffer + (s.Pos + 4)*2) - 3997784))) == 0) { s.Pos += 6; if(bINDEXFound) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_SET, "INDEX" , s.Location); ret.m_INDEX = s.ReadAttributeValue(); bINDEXFound = true; continue; }
#endregion
                                    else if (('>'==*(ushort*)((byte*)s.Buffer + ((s.Pos))*2)) || (('/'==*(ushort*)((byte*)s.Buffer + ((s.Pos))*2)) && ('>'==*(ushort*)((byte*)s.Buffer + ((s.Pos + 1))*2)))) break;
                                    else s.SkipAttribute();
                                }
                            }
                        }
                    }
                }
            } s.CurrentAttribute = null;
            // Attribute scanning stops at '>' or "/>", and any unrecognized attribute is skipped
            // along the way.
            if(!bDestFound) throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MISSING_ATTRIBUTE, "COM-FIND-SERVICE-GRANTSERVICE-INSTANCE-REF", s.Location);
            bScanEndTag = true;
#region ElementText
            // A bare '>' means text follows. Otherwise ReadTagClose decides the flag that is
            // returned to the caller.
            if ( ('>'==*(ushort*)((byte*)s.Buffer + (s.Pos)*2))) s.Pos++;
            else bScanEndTag = s.ReadTagClose();
            if(bScanEndTag) { 
                // Value is the element text joined with whatever ReadTextRemainder returns.
                var sElementText = s.ReadElementText(); ret.m_Value = sElementText + (s.ReadTextRemainder()); s.SkipWhiteSpaces();
            }
            else { s.SkipWhiteSpaces();}
#endregion
            return ret;
        }
    }
}

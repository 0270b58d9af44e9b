/*
 * Serializes and parses a reference element that has a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text body held in Value. ToXml calls
 * WriteXmlContent and then adds CR LF. WriteXmlContent reserves an estimated capacity, then writes
 * the start tag, the attributes and the escaped text in a fixed order. FromXml opens a scanner on
 * a string and passes it to ReadXml. ReadXml accepts the attributes in any order, rejects repeats
 * and a missing DEST, reads the body, and reports through bScanEndTag whether the start tag had a
 * body.
 */
using XmlScanner286 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPINGDESIGN_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class PROCESS_TO_MACHINE_MAPPINGDESIGN_REF : ARRefBase
    {
        /// <summary>
        /// ReadXml throws MissingAttribute when DEST is absent, so every parsed object has this set
        /// from its input.
        /// </summary>
        protected PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Stays null after ReadXml when bScanEndTag comes back false, because the text read is
        /// then skipped.
        /// </summary>
        protected string m_Value;
        public PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check(); WriteXmlContent(sbXml, sTag, sType); sbXml.Append('\r', '\n');
        }
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The reservation is a fixed count for markup and attribute names plus 8 per character
            // of each non-null string. Example: with tag "DESIGN-REF" (10 chars) and only S = "ab"
            // set, the total is 5+10+8+40+5+16+5+8+19+9+36+12 = 173. The xsi:type attribute is
            // added only when sType differs from this class's own type name.
            int nCapacity = 5 + sTag.Length + 8 + 40 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 36 + 12; sbXml.Reserve((uint)nCapacity); sbXml.Append('<'); sbXml.Append(sTag); if (sType != "PROCESS-TO-MACHINE-MAPPINGDESIGN-REF") sbXml.Append(" xsi:type=\"PROCESS-TO-MACHINE-MAPPINGDESIGN-REF\"");
            // DEST is always written. Its text comes from EnumStrings, indexed by the enum's
            // integer value, and is appended raw, unlike the escaped string attributes below.
            sbXml.Append(" DEST=\""); if ((int)m_DEST < 1) sbXml.AppendRaw(EnumStrings.ProcessDesignToMachineDesignMappingSubtypes[(int)m_DEST]); sbXml.Append('"');
            // Null omits the attribute, while an empty string still writes it with an empty value.
            // The same holds for the four attributes that follow.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"'); }
            // The end tag is always written in long form, even when Value is null.
            sbXml.Append('>'); if (m_Value != null) sbXml.AppendEscaped(m_Value); sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// The end-tag flag from ReadXml is discarded here, and the scanner is disposed when the
        /// using block ends.
        /// </summary>
        public static PROCESS_TO_MACHINE_MAPPINGDESIGN_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner286 s = new XmlScanner286(sXml, "DESIGN-REF", false))
            {
                bool bScanEndTag; return ReadXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner to sit inside the start tag, after the element name. On return,
        /// Position is past the tag's close and, when there was a body, past the text and the
        /// whitespace after it.
        /// </summary>
        internal static unsafe PROCESS_TO_MACHINE_MAPPINGDESIGN_REF ReadXml(XmlScanner286 s, out bool bScanEndTag)
        {
            PROCESS_TO_MACHINE_MAPPINGDESIGN_REF obj = new PROCESS_TO_MACHINE_MAPPINGDESIGN_REF();
            // One flag per attribute, so a second occurrence throws DuplicateAttribute instead of
            // silently overwriting the first value.
            bool bDestFound = false, bSFound = false, bTFound = false, bBaseFound = false, bBlueprintValueFound = false, bIndexFound = false;
            while (true)
            {
                // Each pass skips whitespace and reserves lookahead for the unsafe multi-byte
                // reads. It then tries the known names in turn, testing one byte first and then
                // comparing whole words against constants.
                s.SkipWhitespace(); s.Reserve(16); s.CurrentAttribute = "DEST"; if (s.Buffer[s.Position + 1] == 69 && (*(long*)(s.Buffer + s.Position) - 23644254530502724 | (long)(ulong)(uint)(*(ushort*)(s.Buffer + s.Position + 4) - 61)) == 0)
                {
                    // A match skips the matched bytes so the value reader starts right after them:
                    // 5 here, 2 for S and T, 5 for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
                    s.Position += 5;
                    if (bDestFound) { throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location); }
                    // The value is resolved against the same EnumStrings table the writer uses.
                    obj.m_DEST = (PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumStrings.ProcessDesignToMachineDesignMappingSubtypes); bDestFound = true;
                }
                else
                {
                    s.CurrentAttribute = "S";
                    if (*(uint*)(s.Buffer + s.Position) == 3997779)
                    {
                        s.Position += 2;
                        if (bSFound) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location); }
                        obj.m_S = s.ReadAttributeValue(); bSFound = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        if (*(uint*)(s.Buffer + s.Position) == 3997780)
                        {
                            s.Position += 2;
                            if (bTFound) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location); }
                            obj.m_T = s.ReadAttributeValue(); bTFound = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BASE";
                            if (s.Buffer[s.Position + 1] == 65 && (*(long*)(s.Buffer + s.Position) - 19422129879580738 | (long)(ulong)(uint)(*(ushort*)(s.Buffer + s.Position + 4) - 61)) == 0)
                            {
                                s.Position += 5;
                                if (bBaseFound) { throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location); }
                                obj.m_BASE = s.ReadAttributeValue(); bBaseFound = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                if (s.Buffer[s.Position + 1] == 76 && (*(long*)(s.Buffer + s.Position) - 19422138470236226 | *(long*)(s.Buffer + s.Position + 4) - 21955361721417808 | *(long*)(s.Buffer + s.Position + 8) - 18296242856329300 | *(long*)(s.Buffer + s.Position + 12) - 17170269937664076) == 0)
                                {
                                    s.Position += 16;
                                    if (bBlueprintValueFound) { throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location); }
                                    obj.m_BLUEPRINT_VALUE = s.ReadAttributeValue(); bBlueprintValueFound = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    if (s.Buffer[s.Position + 1] == 78 && (*(long*)(s.Buffer + s.Position) - 19422065455923273 | (long)(ulong)(*(uint*)(s.Buffer + s.Position + 4) - 3997784)) == 0)
                                    {
                                        s.Position += 6;
                                        if (bIndexFound) { throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location); }
                                        obj.m_INDEX = s.ReadAttributeValue(); bIndexFound = true;
                                    }
                                    else
                                    {
                                        // When no known name matches, '>' (62) or '/>' (47, 62)
                                        // ends the attribute list. Anything else is skipped as an
                                        // unknown attribute, and the loop continues.
                                        if (s.Buffer[s.Position] == 62 || s.Buffer[s.Position] == 47 && s.Buffer[s.Position + 1] == 62) { break; }
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Only DEST is mandatory, and the error reports the element type name rather than the
            // attribute name.
            s.CurrentAttribute = null; if (!bDestFound) throw new XmlScanException(Error.MissingAttribute, "PROCESS-TO-MACHINE-MAPPINGDESIGN-REF", s.Location);
            bScanEndTag = true;
            // A plain '>' means a body follows. Otherwise CloseSimpleStartTag closes the tag, and
            // its result decides whether text is read.
            if (s.Buffer[s.Position] == 62) { s.Position++; }
            else { bScanEndTag = s.CloseSimpleStartTag(); }
            if (bScanEndTag)
            {
                // The text is built from ReadText plus ReadRemainingText. This method does not
                // match a closing tag itself, and bScanEndTag stays true for the caller.
                string sText = s.ReadText(); obj.m_Value = string.Concat(sText, s.ReadRemainingText()); s.SkipWhitespace();
            }
            else { s.SkipWhitespace(); }
            return obj;
        }
    }
}

/*
 * Holds a reference whose kind is the DEST enum and whose target is the element text, and converts
 * it to and from XML. ToXml and _ToXml reserve buffer space once, then write the start tag with
 * DEST and each non-null optional attribute (S, T, BASE, BLUEPRINT-VALUE, INDEX), then the escaped
 * text and the end tag. FromXml opens a scanner on a string and hands it to _FromXml, which
 * matches attribute names directly in the scanner buffer, rejects duplicates, requires DEST and
 * reads the text content. Both public entry points call ThreadGuard.Check before doing any work.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF;




namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF : ARRefBase
    {
        /// <summary>
        /// The same table, _enum_select_array_7, is passed to ReadEnumAttribute when parsing and
        /// indexed when writing, so enum values map to table entries by position.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. When it is null nothing is written between the tags, and a self-closing
        /// element leaves it null when parsed.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }

        /// <summary>Serialises this element to XML.</summary>
        /// <param name="sbXml">XML stream in which to write.</param>
        /// <param name="sTag">Tag name to use when serialising this element.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // _ToXml adds no line break after the end tag; this public entry appends CRLF after
            // it.
            ThreadGuard.Check();

            _ToXml(sbXml, sTag, sType);
            sbXml._AppendUnsafe('\r', '\n');
        }

        internal void _ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper bound on output characters. Fixed counts cover the markup and attribute names,
            // and each non-null optional string reserves eight characters per character for its
            // escaped form. For example, tag "X" with only S = "ab" gives
            // 5+1+8+28+5+16+5+8+19+9+53+12 = 169. CheckCapacity is called once with this total
            // before the _AppendUnsafe writes below.
            var len = 5 /* XML opening tag chars '<', '\r', '\n', '>' plus one char reserved for XML closing tag '/' */ +
                      sTag.Length +
                      8 +
                      28 +
                      5 +
                      ((m_S != null) ? m_S.Length * 8 : 0) + 5 +
                      ((m_T != null) ? m_T.Length * 8 : 0) + 8 +
                      ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 +
                      ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 +
                      ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) +
                      53 +
                      12;
            sbXml.CheckCapacity((uint)len);

            sbXml._AppendUnsafe('<');
            sbXml._AppendUnsafe(sTag);
            // The xsi:type attribute is written only when the caller's declared type name differs
            // from this element's own type name, so the element carries its concrete type.
            if (sType != "DIAGNOSTIC-ROUTINE-CONTROL-CLASSACCESS-PERMISSION-REF")
                sbXml._AppendUnsafe(" xsi:type=\"DIAGNOSTIC-ROUTINE-CONTROL-CLASSACCESS-PERMISSION-REF\"");
            sbXml._AppendUnsafe(" DEST=\"");
            // Only enum values whose int is below 1 look up a name here; for any other value, DEST
            // is written as an empty string between the quotes.
            if ((int)m_DEST < 1)
                sbXml._Append(EnumTables._enum_select_array_7[(int)m_DEST]);
            sbXml._AppendUnsafe('\"');
            // Each optional attribute is tested against null only, so an empty string still writes
            // the attribute with an empty value.
            if (m_S != null)
            {
                sbXml._AppendUnsafe(" S=\"");
                sbXml.WriteXmlEscaped(m_S);
                sbXml._AppendUnsafe('\"');
            }
            if (m_T != null)
            {
                sbXml._AppendUnsafe(" T=\"");
                sbXml.WriteXmlEscaped(m_T);
                sbXml._AppendUnsafe('\"');
            }
            if (m_BASE != null)
            {
                sbXml._AppendUnsafe(" BASE=\"");
                sbXml.WriteXmlEscaped(m_BASE);
                sbXml._AppendUnsafe('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml._AppendUnsafe(" BLUEPRINT-VALUE=\"");
                sbXml.WriteXmlEscaped(m_BLUEPRINT_VALUE);
                sbXml._AppendUnsafe('\"');
            }
            if (m_INDEX != null)
            {
                sbXml._AppendUnsafe(" INDEX=\"");
                sbXml.WriteXmlEscaped(m_INDEX);
                sbXml._AppendUnsafe('\"');
            }
            sbXml._AppendUnsafe('>');
            if (m_Value != null)
                sbXml.WriteXmlEscaped(m_Value);
            sbXml.OverwriteLastCloseTagChar(sTag);
        }
        
        public static DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
        {
            ThreadGuard.Check();

            // The scanner is created with "ACCESS-PERMISSION-REF" as its tag name and is disposed
            // after parsing; the end-tag flag from _FromXml is discarded here.
            using (var s = new global::Native.XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false))
                return _FromXml(s, out _);
        }

        internal static unsafe DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Each known attribute has a flag recording whether it has been seen. A second
            // occurrence throws DuplicateAttribute, and after the loop the DEST flag drives the
            // mandatory check.
            var v = new DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF();
            var bDEST = false;
            var bS = false;
            var bT = false;
            var bBASE = false;
            var bBLUEPRINT_VALUE = false;
            var bINDEX = false;

            // attribute* (closed by '>')
            for (;;)
            {
                s.SkipWhitespace();
                // 16 matches the longest name tested below, BLUEPRINT-VALUE followed by '=', which
                // is also why that branch advances pos by 16.
                s.CheckOutOfBox(16);
                // tok_next names the attribute currently being tried and is reset to null once the
                // attribute loop ends.
                s.tok_next = "DEST";
                // Each test compares the text at pos with one attribute name and its '='. On a
                // match, pos advances by that length: 5 for DEST=.
                if (*((ushort*)(s.pbBuffer + s.pos + 1)) == 'E' &&
                   (*((ulong*)(s.pbBuffer + s.pos)) ^ 0x0054005300450044UL) == 0 &&
                   (*((ushort*)(s.pbBuffer + s.pos + 4)) ^ '=') == 0)
                {
                    s.pos += 5;

                    if (bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.lineNum);

                    v.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumTables._enum_select_array_7);
                    bDEST = true;
                    continue;
                }
                
                s.tok_next = "S";
                if ((*((uint*)(s.pbBuffer + s.pos)) ^ 0x003D0053U) == 0)
                {
                    // S= is two characters, so pos moves 2 before the value is read.
                    s.pos += 2;
                    if (bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.lineNum);

                    v.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }
            
                s.tok_next = "T";
                if ((*((uint*)(s.pbBuffer + s.pos)) ^ 0x003D0054U) == 0)
                {
                    s.pos += 2;
                    if (bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.lineNum);

                    v.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                
                s.tok_next = "BASE";
                if ((*((ushort*)(s.pbBuffer + s.pos + 1)) ^ 'A') == 0 &&
                   (*((ulong*)(s.pbBuffer + s.pos)) ^ 0x0045005300410042UL) == 0 &&
                   (*((ushort*)(s.pbBuffer + s.pos + 4)) ^ '=') == 0)
                {
                    s.pos += 5;
                    if (bBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.lineNum);

                    v.m_BASE = s.ReadAttributeValue();
                    bBASE = true;
                    continue;
                }
                
                s.tok_next = "BLUEPRINT-VALUE";
                if ((*((ushort*)(s.pbBuffer + s.pos + 1)) ^ 'L') == 0 &&
                   (*((ulong*)(s.pbBuffer + s.pos)) ^ 0x00450055004C0042UL) == 0 &&
                   (*((ulong*)(s.pbBuffer + s.pos + 4)) ^ 0x004E004900520050UL) == 0 &&
                   (*((ulong*)(s.pbBuffer + s.pos + 8)) ^ 0x00410056002D0054UL) == 0 &&
                   (*((ulong*)(s.pbBuffer + s.pos + 12)) ^ 0x003D00450055004CUL) == 0)
                {
                    s.pos += 16;
                    if (bBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.lineNum);

                    v.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                
                s.tok_next = "INDEX";
                if ((*((ushort*)(s.pbBuffer + s.pos + 1)) ^ 'N') == 0 &&
                   (*((ulong*)(s.pbBuffer + s.pos)) ^ 0x00450044004E0049UL) == 0 &&
                   (*((uint*)(s.pbBuffer + s.pos + 4)) ^ 0x003D0058U) == 0)
                {
                    s.pos += 6;
                    if (bINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.lineNum);

                    v.m_INDEX = s.ReadAttributeValue();
                    bINDEX = true;
                    continue;
                }
                
                // The loop ends at '>' or '/>'. Anything else that matched no known name goes to
                // SkipUnknownAttribute, so unknown attributes are ignored rather than rejected.
                if (*((ushort*)(s.pbBuffer + s.pos)) == '>' ||
                   (*((ushort*)(s.pbBuffer + s.pos)) == '/' &&
                    *((ushort*)(s.pbBuffer + s.pos + 1)) == '>'))
                {
                    break;
                }
                
                s.SkipUnknownAttribute();
            }

            s.tok_next = null;
            // DEST is the only mandatory attribute; the exception carries the element name, not
            // the attribute name.
            if (!bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingMandatoryAttribute, "DIAGNOSTIC-ROUTINE-CONTROL-CLASSACCESS-PERMISSION-REF", s.lineNum);

            // A true flag means the element has content and an end tag that the caller must still
            // consume. After a '>', pos simply steps past it; otherwise ScanElementStartEnd
            // supplies the flag.
            bScanEndTag = true;
            if (*((ushort*)(s.pbBuffer + s.pos)) == '>')
                s.pos++;
            else
                bScanEndTag = s.ScanElementStartEnd();

            if (bScanEndTag)
            {
                // The text is read in two parts, ReadText and then ReadTextToEndTag, and the parts
                // are joined into Value.
                var str = s.ReadText();
                v.m_Value = str + s.ReadTextToEndTag();

                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();

            // When bScanEndTag is true, the caller must match the end tag, as the fragments loop
            // in this document does for its children.
            return v;
        }
    }


}

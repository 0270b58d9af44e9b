/*
 * Converts one DIAGNOSTIC-OPERATION-CYCLE-NEEDS element between its object form and XML text.
 * ToXml and WriteXml write the inherited attributes S, T and UUID and the inherited children, then
 * this class's own seven optional children, in one fixed order. FromXml(string) wraps the text in
 * a scanner and hands it to the internal FromXml. That method reads attributes in any order, then
 * expects children in the same order WriteXml writes them and passes over any that are absent.
 * Each child is built by its own FromXml on the same scanner, which reports whether this method
 * must still consume the child's closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_NEEDS;
using ValreRex.Xml.Helper;

using System;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds the parsed element: the attributes and children inherited from ARIdentifiable plus the
    /// fields below; a null field is left out of the XML output.
    /// </summary>
    public class DIAGNOSTIC_OPERATION_CYCLE_NEEDS : ARIdentifiable
    {
        /// <summary>
        /// Optional child elements specific to this type; each stays null until it is set or
        /// parsed.
        /// </summary>
        protected DIAGNOSTIC_OPERATION_CYCLE_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected DIAGNOSTIC_OPERATION_CYCLE_NEEDSAUDIENCES m_AUDIENCES;
        protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
        protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;
        protected OPERATION_CYCLE_TYPE_ENUM m_OPERATION_CYCLE;
        protected BOOLEAN m_OPERATION_CYCLE_AUTOMATIC_END;
        protected BOOLEAN m_OPERATION_CYCLE_AUTOSTART;

        /// <summary>
        /// Plain pass-through accessors with no validation; assigning null drops that element from
        /// the next ToXml output.
        /// </summary>
        public DIAGNOSTIC_OPERATION_CYCLE_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public DIAGNOSTIC_OPERATION_CYCLE_NEEDSAUDIENCES AUDIENCES
        {
            get { return m_AUDIENCES; }
            set { m_AUDIENCES = value; }
        }
        public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
        {
            get { return m_DIAG_REQUIREMENT; }
            set { m_DIAG_REQUIREMENT = value; }
        }
        public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
        {
            get { return m_SECURITY_ACCESS_LEVEL; }
            set { m_SECURITY_ACCESS_LEVEL = value; }
        }
        public OPERATION_CYCLE_TYPE_ENUM OPERATION_CYCLE
        {
            get { return m_OPERATION_CYCLE; }
            set { m_OPERATION_CYCLE = value; }
        }
        public BOOLEAN OPERATION_CYCLE_AUTOMATIC_END
        {
            get { return m_OPERATION_CYCLE_AUTOMATIC_END; }
            set { m_OPERATION_CYCLE_AUTOMATIC_END = value; }
        }
        public BOOLEAN OPERATION_CYCLE_AUTOSTART
        {
            get { return m_OPERATION_CYCLE_AUTOSTART; }
            set { m_OPERATION_CYCLE_AUTOSTART = value; }
        }
        /// <summary>
        /// RuntimeCheck.Verify runs before any output is written; WriteXml then emits the element
        /// and a CR LF ends it.
        /// </summary>
        public unsafe override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region *** check ***
            RuntimeCheck.Verify();
            #endregion

            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Writes the element without the runtime check and without a trailing line break.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag: fixed counts for '<', the attribute names and
            // quotes, 8 units per attribute character (more than any single character needs once
            // escaped as an XML entity), and 32 + 12 for the optional xsi:type text. Example: a
            // 10-character tag, S and T null, a 10-character UUID gives 5+10+5+0+5+0+8+80+32+12 =
            // 157.
            int iSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 32 + 12;
            // The estimate covers only the start tag and its attributes; the children are written
            // afterwards by their own ToXml calls.
            sbXml.PreCheck((uint)iSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is added only when the type the caller declares for this slot differs from
            // this element's own type name; when they are equal the attribute is omitted.
            if (sType != "DIAGNOSTIC-OPERATION-CYCLE-NEEDS")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-OPERATION-CYCLE-NEEDS\"");
            }
            #region  *** ATTRIBUTES ***
            // Each attribute is written only when non-null, so an empty string still yields an
            // empty attribute value; values go through WriteEscaped while names and quotes are
            // written as they are.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            #endregion
            // The start tag is closed and the line broken even when no child follows, so this
            // method never writes the element self-closing.
            sbXml.Write('>', '\r', '\n');
            // Children are written in the order FromXml reads them; FromXml tries each name only
            // once, in sequence, so a change of order here must be matched there or the output
            // will not read back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Collection-style children are passed only a tag name, with no type argument.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // The remaining children belong to this class; those above fill inherited fields.
            if (m_AUDIENCES != null)
            {
                m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
            }
            if (m_DIAG_REQUIREMENT != null)
            {
                m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
            }
            if (m_SECURITY_ACCESS_LEVEL != null)
            {
                m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
            }
            if (m_OPERATION_CYCLE != null)
            {
                m_OPERATION_CYCLE.ToXml(sbXml, "OPERATION-CYCLE", "OPERATION-CYCLE-TYPE-ENUM");
            }
            if (m_OPERATION_CYCLE_AUTOMATIC_END != null)
            {
                m_OPERATION_CYCLE_AUTOMATIC_END.ToXml(sbXml, "OPERATION-CYCLE-AUTOMATIC-END", "BOOLEAN");
            }
            if (m_OPERATION_CYCLE_AUTOSTART != null)
            {
                m_OPERATION_CYCLE_AUTOSTART.ToXml(sbXml, "OPERATION-CYCLE-AUTOSTART", "BOOLEAN");
            }
            // WriteEND closes the element with sTag, the same name used to open it.
            sbXml.WriteEND(sTag);
        }
        /// <summary>
        /// Entry point for a whole XML string: the scanner is given the expected root element name,
        /// the using block disposes it even when parsing throws, and the end-tag flag from the
        /// inner parse is discarded.
        /// </summary>
        public static new DIAGNOSTIC_OPERATION_CYCLE_NEEDS FromXml(string sXml)
        {
            #region *** check ***
            RuntimeCheck.Verify();
            #endregion

            #region  *** Scan ***
            using (XmlScan s = new XmlScan(sXml, "DIAGNOSTIC-OPERATION-CYCLE-NEEDS", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        #endregion
        /// <summary>
        /// Expects the scanner positioned just after the element name inside the start tag, as the
        /// child slots below leave it for their own parsers. bScanEndTag is true when the start tag
        /// ended with '&gt;', so the caller must consume the closing tag; this method never reads
        /// its own closing tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_OPERATION_CYCLE_NEEDS FromXml(XmlScan s, out bool bScanEndTag)
		{
			// Fields are assigned directly on the new instance, not through the property setters.
			DIAGNOSTIC_OPERATION_CYCLE_NEEDS lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS= new DIAGNOSTIC_OPERATION_CYCLE_NEEDS();
			// Flags that detect a repeated S, T or UUID attribute.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Each pass handles one attribute and returns to the top with continue; the loop exits
			// only at the end of the start tag.
			while (true)
			{
				s.SkipWhiteSpace();
				// PreCheck(5) guards the raw pointer reads below; the widest of them, the UUID
				// test, spans five characters.
				s.PreCheck(5);
				// _elementPath is set before each test so an exception raised while handling the
				// attribute names it.
				s._elementPath = "S";
				// Reads two UTF-16 characters at once as a 32-bit value and compares them with
				// this attribute's name and the character after it; zei counts characters, so the
				// byte offset is zei*2.
				if(*(UInt32*)(s.ze + s.zei*2) == 3997779)
				{
					s.zei += 2;
					// A second occurrence throws instead of overwriting the first value.
					if(bS)
					{
						throw new XmlScanException(Error.Attribut_defined_twice, "S", s.CurrentPath);
					}
					// ReadStringValue reads the value that starts after the two matched
					// characters.
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_S= s.ReadStringValue();
					bS= true;
					continue;
				}

				s._elementPath = "T";
				if(*(UInt32*)(s.ze + s.zei*2) == 3997780)
				{
					s.zei += 2;
					if(bT)
					{
						throw new XmlScanException(Error.Attribut_defined_twice, "T", s.CurrentPath);
					}
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_T= s.ReadStringValue();
					bT= true;
					continue;
				}

				s._elementPath = "UUID";
				// The first character is tested alone before the wider reads, so most other
				// attributes are rejected by one comparison; the differences are ORed, so the
				// whole expression is zero only when all five characters match.
				if(*(UInt16*)(s.ze + s.zei*2) == 85 && (*(Int64*)(s.ze + s.zei*2) - 0x0044004900550055 | (Int64)(*(UInt16*)(s.ze + (s.zei+4)*2) - 61)) == 0)// the 5 characters starting at s.zei : U U I D =
				{
					s.zei += 5;
					if(bUUID)
					{
						throw new XmlScanException(Error.Attribut_defined_twice, "UUID", s.CurrentPath);
					}
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_UUID= s.ReadStringValue();
					bUUID= true;
					continue;
				}

				// 62 is '>' and 47 is '/': the loop stops at '>' or '/>'. Any other attribute is
				// not known to this type and SkipAttribut steps over it.
				if (*(UInt16*)(s.ze + s.zei*2) == 62 || *(UInt16*)(s.ze + s.zei*2) == 47 && *(UInt16*)(s.ze + (s.zei+1)*2) == 62)
				{
					break;
				}
				s.SkipAttribut();
			}

			// Clears the attribute marker so later errors are not labelled with the last attribute
			// tested.
			s._elementPath = null;
			bScanEndTag= true;
			// At '>' the element has content, so the flag stays true and the character is
			// consumed; otherwise the loop stopped at '/', and ReadEndTag decides the flag.
			if(*(UInt16*)(s.ze + s.zei*2) == 62)
			{
				s.zei++;
			}
			else 
			{ 
				bScanEndTag= s.ReadEndTag();
			}
			// Children are read only when the element is open; otherwise only whitespace is
			// skipped and an object with attributes alone is returned.
			if(bScanEndTag)
			{
				// SHORT-NAME (Value) 
				s.SkipWhiteSpace();
				// Each child slot pushes its name onto s.da at the next depth and pops it
				// afterwards, keeping s.dp balanced from one slot to the next.
				s.dp++;
				s.da[s.dp]= "SHORT-NAME";
				// PreCheck(12) covers '<', the ten name characters and one character after them
				// before the raw reads.
				s.PreCheck(12);
				// Tests '<' and one inner character first, then ORs the differences of overlapping
				// 64-bit and 32-bit reads over the name, so zero means every character matched.
				// Because && short-circuits, RequireMoreData(11) runs only after a full match.
				if(*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 72 && (*(Int64*)(s.ze + (s.zei+1)*2) - 0x0052004F00480053 | *(Int64*)(s.ze + (s.zei+5)*2) - 0x0041004E002D0054 | (Int64)(*(UInt32*)(s.ze + (s.zei+9)*2) - 0x0045004Du)) == 0 && s.RequireMoreData(11))
				{
					// Skips '<' and the name, leaving zei on the first character after the name,
					// where the child parser reads its own attributes.
					s.zei+= 11;
					bool bScanTagSeen;
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_SHORT_NAME= (IDENTIFIER.FromXml(s, out bScanTagSeen));
					// When the child reports an open element, its closing tag is checked here:
					// '</', the same ten-character name and '>' make 13 characters, hence
					// PreCheck(13).
					if (bScanTagSeen)
					{
						s.PreCheck(13);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x0052004F00480053 | *(Int64*)(s.ze + (s.zei+6)*2) - 0x0041004E002D0054 | (Int64)(*(UInt32*)(s.ze + (s.zei+10)*2) - 0x0045004Du)) != 0)
                        {
                            // Reached when the next closing tag carries a different name.
                            s.ThrowUnexpectedEND("SHORT-NAME");
                        }
                        // Skips '</' and the name (2 + 10 = 12), leaving zei on the expected '>';
                        // whitespace there, or a longer name with this prefix, leads to
                        // ThrowWrongEND.
                        s.zei+= 12;
						if(*(UInt16*)(s.ze + s.zei*2) == 62)
						{
							s.zei++;
						}
						else
						{
							s.ThrowWrongEND();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws; every later slot leaves
					// its field null when the tag does not match.
					throw new XmlScanException(Error.invalid_Tag, "SHORT-NAME", s.CurrentPath);
				}
				s.dp--;

				// SHORT-NAME-FRAGMENTS (ComplexType) 
				s.SkipWhiteSpace();
				s.dp++;
				s.da[s.dp]= "SHORT-NAME-FRAGMENTS";
				s.PreCheck(22);
				// An absent optional child leaves the field null with no error, and zei stays
				// where it was for the next slot to test.
				if(*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 72 && (*(Int64*)(s.ze + (s.zei+1)*2) - 0x0052004F00480053 | *(Int64*)(s.ze + (s.zei+5)*2) - 0x0041004E002D0054 | *(Int64*)(s.ze + (s.zei+9)*2) - 0x0046002D0045004D | *(Int64*)(s.ze + (s.zei+13)*2) - 0x004D004700410052 | *(Int64*)(s.ze + (s.zei+17)*2) - 0x00530054004E0045) == 0 && s.RequireMoreData(21))
				{
					s.zei+= 21;
					bool bScanTagSeen;
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_SHORT_NAME_FRAGMENTS= (DIAGNOSTIC_OPERATION_CYCLE_NEEDSSHORT_NAME_FRAGMENTS.FromXml(s, out bScanTagSeen));
					if (bScanTagSeen)
					{
						// Same closing-tag check as for SHORT-NAME, sized 23 = '</' + 20 name
						// characters + '>'.
						s.PreCheck(23);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x0052004F00480053 | *(Int64*)(s.ze + (s.zei+6)*2) - 0x0041004E002D0054 | *(Int64*)(s.ze + (s.zei+10)*2) - 0x0046002D0045004D | *(Int64*)(s.ze + (s.zei+14)*2) - 0x004D004700410052 | *(Int64*)(s.ze + (s.zei+18)*2) - 0x00530054004E0045) != 0)
                        {
                            s.ThrowUnexpectedEND("SHORT-NAME-FRAGMENTS");
                        }
                        s.zei+= 22;
						if(*(UInt16*)(s.ze + s.zei*2) == 62)
						{
							s.zei++;
						}
						else
						{
							s.ThrowWrongEND();
						}
					}
				}
				s.dp--;

				// LONG-NAME (ComplexType) 
				s.SkipWhiteSpace();
				s.dp++;
				s.da[s.dp]= "LONG-NAME";
				s.PreCheck(11);
				// LONG-NAME has nine characters: 10 are skipped on entry ('<' + name) and
				// PreCheck(12) guards the '</' + 9 + '>' closing tag.
				if(*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 79 && (*(Int64*)(s.ze + (s.zei+1)*2) - 0x0047004E004F004C | *(Int64*)(s.ze + (s.zei+5)*2) - 0x004D0041004E002D | (Int64)(*(UInt16*)(s.ze + (s.zei+9)*2) - 69)) == 0 && s.RequireMoreData(10))
				{
					s.zei+= 10;
					bool bScanTagSeen;
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_LONG_NAME= (MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanTagSeen));
					if (bScanTagSeen)
					{
						s.PreCheck(12);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x0047004E004F004C | *(Int64*)(s.ze + (s.zei+6)*2) - 0x004D0041004E002D | (Int64)(*(UInt16*)(s.ze + (s.zei+10)*2) - 69)) != 0)
                        {
                            s.ThrowUnexpectedEND("LONG-NAME");
                        }
                        s.zei+= 11;
						if(*(UInt16*)(s.ze + s.zei*2) == 62)
						{
							s.zei++;
						}
						else
						{
							s.ThrowWrongEND();
						}
					}
				}
				s.dp--;

				// DESC (ComplexType) 
				s.SkipWhiteSpace();
				s.dp++;
				s.da[s.dp]= "DESC";
				s.PreCheck(6);
				// The four DESC name characters fit in one 64-bit read, so no OR is needed.
				if(*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 69 && *(Int64*)(s.ze + (s.zei+1)*2) - 0x0043005300450044 == 0 && s.RequireMoreData(5))
				{
					s.zei+= 5;
					bool bScanTagSeen;
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_DESC= (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanTagSeen));
					if (bScanTagSeen)
					{
						s.PreCheck(7);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x0043005300450044) != 0)
                        {
                            s.ThrowUnexpectedEND("DESC");
                        }
                        s.zei+= 6;
						if(*(UInt16*)(s.ze + s.zei*2) == 62)
						{
							s.zei++;
						}
						else
						{
							s.ThrowWrongEND();
						}
					}
				}
				s.dp--;

				// CATEGORY (Simple,primitiveTypeName = CATEGORY-STRING) 
				s.SkipWhiteSpace();
				s.dp++;
				s.da[s.dp]= "CATEGORY";
				s.PreCheck(10);
				if(*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 65 && (*(Int64*)(s.ze + (s.zei+1)*2) - 0x0045005400410043 | *(Int64*)(s.ze + (s.zei+5)*2) - 0x00590052004F0047) == 0 && s.RequireMoreData(9))
				{
					s.zei+= 9;
					bool bScanTagSeen;
					// CATEGORY holds a simple-typed value, but the scan is the same as for the
					// complex children; only the parser called differs.
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_CATEGORY= (CATEGORY_STRING.FromXml(s, out bScanTagSeen));
                    if (bScanTagSeen)
                    {
                        s.PreCheck(11);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x0045005400410043 | *(Int64*)(s.ze + (s.zei+6)*2) - 0x00590052004F0047) != 0)
                        {
                            s.ThrowUnexpectedEND("CATEGORY");
                        }
                        s.zei+= 10;
                        if (*(UInt16*)(s.ze + s.zei*2) == 62)
                        {
                            s.zei++;
                        }
                        else
                        {
                            s.ThrowWrongEND();
                        }
                    }
                }
				s.dp--;

				// ADMIN-DATA (ComplexType) 
				s.SkipWhiteSpace();
				s.dp++;
				s.da[s.dp]= "ADMIN-DATA";
				s.PreCheck(12);
				if(*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 68 && (*(Int64*)(s.ze + (s.zei+1)*2) - 0x0049004D00440041 | *(Int64*)(s.ze + (s.zei+5)*2) - 0x00410044002D004E | (Int64)(*(UInt32*)(s.ze + (s.zei+9)*2) - 0x00410054u)) == 0 && s.RequireMoreData(11))
				{
					s.zei+= 11;
					bool bScanTagSeen;
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_ADMIN_DATA= (ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanTagSeen));
					if (bScanTagSeen)
					{
						s.PreCheck(13);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x0049004D00440041 | *(Int64*)(s.ze + (s.zei+6)*2) - 0x00410044002D004E | (Int64)(*(UInt32*)(s.ze + (s.zei+10)*2) - 0x00410054u)) != 0)
                        {
                            s.ThrowUnexpectedEND("ADMIN-DATA");
                        }
                        s.zei+= 12;
						if(*(UInt16*)(s.ze + s.zei*2) == 62)
						{
							s.zei++;
						}
						else
						{
							s.ThrowWrongEND();
						}
					}
				}
				s.dp--;

				// INTRODUCTION (ComplexType) 
				s.SkipWhiteSpace();
				s.dp++;
				s.da[s.dp]= "INTRODUCTION";
				s.PreCheck(14);
				if(*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 78 && (*(Int64*)(s.ze + (s.zei+1)*2) - 0x00520054004E0049 | *(Int64*)(s.ze + (s.zei+5)*2) - 0x004300550044004F | *(Int64*)(s.ze + (s.zei+9)*2) - 0x004E004F00490054) == 0 && s.RequireMoreData(13))
				{
					// 13 = '<' plus the 12-character INTRODUCTION name.
					s.zei+= 13;
					bool bScanTagSeen;
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_INTRODUCTION= (DOCUMENTATION_BLOCK.FromXml(s, out bScanTagSeen));
					if (bScanTagSeen)
					{
						s.PreCheck(15);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x00520054004E0049 | *(Int64*)(s.ze + (s.zei+6)*2) - 0x004300550044004F | *(Int64*)(s.ze + (s.zei+10)*2) - 0x004E004F00490054) != 0)
                        {
                            s.ThrowUnexpectedEND("INTRODUCTION");
                        }
                        s.zei+= 14;
						if(*(UInt16*)(s.ze + s.zei*2) == 62)
						{
							s.zei++;
						}
						else
						{
							s.ThrowWrongEND();
						}
					}
				}
				s.dp--;

				// ANNOTATIONS (ComplexType) 
				s.SkipWhiteSpace();
				s.dp++;
				s.da[s.dp]= "ANNOTATIONS";
				s.PreCheck(13);
                if (*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 78 && (*(Int64*)(s.ze + (s.zei+1)*2) - 0x004F004E004E0041 | *(Int64*)(s.ze + (s.zei+5)*2) - 0x0049005400410054 | (Int64)(*(UInt32*)(s.ze + (s.zei+9)*2) - 0x004E004Fu) | (Int64)(*(UInt16*)(s.ze + (s.zei+11)*2) - 83)) == 0 && s.RequireMoreData(12))
				{
					s.zei+= 12;
					bool bScanTagSeen;
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_ANNOTATIONS= (ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanTagSeen));
					if (bScanTagSeen)
					{
						s.PreCheck(14);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x004F004E004E0041 | *(Int64*)(s.ze + (s.zei+6)*2) - 0x0049005400410054 | (Int64)(*(UInt32*)(s.ze + (s.zei+10)*2) - 0x004E004Fu) | (Int64)(*(UInt16*)(s.ze + (s.zei+12)*2) - 83)) != 0)
                        {
                            s.ThrowUnexpectedEND("ANNOTATIONS");
                        }
                        s.zei+= 13;
						if(*(UInt16*)(s.ze + s.zei*2) == 62)
						{
							s.zei++;
						}
						else
						{
							s.ThrowWrongEND();
						}
					}
				}
				s.dp--;

				// AUDIENCES (ComplexType) 
				s.SkipWhiteSpace();
				s.dp++;
				s.da[s.dp]= "AUDIENCES";
				s.PreCheck(11);
                if (*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 85 && (*(Int64*)(s.ze + (s.zei+1)*2) - 0x0049004400550041 | *(Int64*)(s.ze + (s.zei+5)*2) - 0x00450043004E0045 | (Int64)(*(UInt16*)(s.ze + (s.zei+9)*2) - 83)) == 0 && s.RequireMoreData(10))
				{
					s.zei+= 10;
					bool bScanTagSeen;
					// From this slot on, the parsed values go into this class's own fields.
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_AUDIENCES= (DIAGNOSTIC_OPERATION_CYCLE_NEEDSAUDIENCES.FromXml(s, out bScanTagSeen));
					if (bScanTagSeen)
					{
						s.PreCheck(12);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x0049004400550041 | *(Int64*)(s.ze + (s.zei+6)*2) - 0x00450043004E0045 | (Int64)(*(UInt16*)(s.ze + (s.zei+10)*2) - 83)) != 0)
                        {
                            s.ThrowUnexpectedEND("AUDIENCES");
                        }
                        s.zei+= 11;
						if(*(UInt16*)(s.ze + s.zei*2) == 62)
						{
							s.zei++;
						}
						else
						{
							s.ThrowWrongEND();
						}
					}
				}
				s.dp--;

				// DIAG-REQUIREMENT (Simple,primitiveTypeName = DIAG-REQUIREMENT-ID-STRING) 
				s.SkipWhiteSpace();
				s.dp++;
				s.da[s.dp]= "DIAG-REQUIREMENT";
				s.PreCheck(18);
				if(*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 73 && (*(Int64*)(s.ze + (s.zei+1)*2) - 0x0047004100490044 | *(Int64*)(s.ze + (s.zei+5)*2) - 0x005100450052002D | *(Int64*)(s.ze + (s.zei+9)*2) - 0x0045005200490055 | *(Int64*)(s.ze + (s.zei+13)*2) - 0x0054004E0045004D) == 0 && s.RequireMoreData(17))
				{
					// 17 = '<' plus the 16-character name; on exit 18 characters are skipped
					// before the '>' test.
					s.zei+= 17;
					bool bScanTagSeen;
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_DIAG_REQUIREMENT= (DIAG_REQUIREMENT_ID_STRING.FromXml(s, out bScanTagSeen));
					if (bScanTagSeen)
					{
						s.PreCheck(19);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x0047004100490044 | *(Int64*)(s.ze + (s.zei+6)*2) - 0x005100450052002D | *(Int64*)(s.ze + (s.zei+10)*2) - 0x0045005200490055 | *(Int64*)(s.ze + (s.zei+14)*2) - 0x0054004E0045004D) != 0)
                        {
                            s.ThrowUnexpectedEND("DIAG-REQUIREMENT");
                        }
                        s.zei+= 18;
						if(*(UInt16*)(s.ze + s.zei*2) == 62)
						{
							s.zei++;
						}
						else
						{
							s.ThrowWrongEND();
						}
					}
				}
				s.dp--;

				// SECURITY-ACCESS-LEVEL (Simple,primitiveTypeName = POSITIVE-INTEGER) 
				s.SkipWhiteSpace();
				s.dp++;
				s.da[s.dp]= "SECURITY-ACCESS-LEVEL";
				s.PreCheck(23);
                // For the 21-character name, five 64-bit reads cover positions 1 to 20 and one
                // 16-bit read covers position 21, with no overlap.
                if (*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 69 && (*(Int64*)(s.ze + (s.zei+1)*2) - 0x0055004300450053 | *(Int64*)(s.ze + (s.zei+5)*2) - 0x0059005400490052 | *(Int64*)(s.ze + (s.zei+9)*2) - 0x004300430041002D | *(Int64*)(s.ze + (s.zei+13)*2) - 0x002D005300530045 | *(Int64*)(s.ze + (s.zei+17)*2) - 0x004500560045004C | (Int64)(*(UInt16*)(s.ze + (s.zei+21)*2) - 76)) == 0 && s.RequireMoreData(22))
				{
					s.zei+= 22;
					bool bScanTagSeen;
					// POSITIVE_INTEGER.FromXml handles the element's text; this method applies no
					// range rule to the value.
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_SECURITY_ACCESS_LEVEL= (POSITIVE_INTEGER.FromXml(s, out bScanTagSeen));
					if (bScanTagSeen)
					{
						s.PreCheck(24);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x0055004300450053 | *(Int64*)(s.ze + (s.zei+6)*2) - 0x0059005400490052 | *(Int64*)(s.ze + (s.zei+10)*2) - 0x004300430041002D | *(Int64*)(s.ze + (s.zei+14)*2) - 0x002D005300530045 | *(Int64*)(s.ze + (s.zei+18)*2) - 0x004500560045004C | (Int64)(*(UInt16*)(s.ze + (s.zei+22)*2) - 76)) != 0)
                        {
                            s.ThrowUnexpectedEND("SECURITY-ACCESS-LEVEL");
                        }
                        s.zei+= 23;
						if(*(UInt16*)(s.ze + s.zei*2) == 62)
						{
							s.zei++;
						}
						else
						{
							s.ThrowWrongEND();
						}
					}
				}
				s.dp--;

				// OPERATION-CYCLE (Simple,primitiveTypeName = OPERATION-CYCLE-TYPE-ENUM) 
				s.SkipWhiteSpace();
				s.dp++;
				s.da[s.dp]= "OPERATION-CYCLE";
				s.PreCheck(17);
				if(*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 80 && (*(Int64*)(s.ze + (s.zei+1)*2) - 0x005200450050004F | *(Int64*)(s.ze + (s.zei+5)*2) - 0x004F004900540041 | *(Int64*)(s.ze + (s.zei+9)*2) - 0x00590043002D004E | (Int64)(*(UInt32*)(s.ze + (s.zei+13)*2) - 0x004C0043u) | (Int64)(*(UInt16*)(s.ze + (s.zei+15)*2) - 69)) == 0 && s.RequireMoreData(16))
				{
					s.zei+= 16;
					bool bScanTagSeen;
					// The parsed enum value is stored as it is returned; this method does not
					// check it against the other fields.
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_OPERATION_CYCLE= (OPERATION_CYCLE_TYPE_ENUM.FromXml(s, out bScanTagSeen));
					if (bScanTagSeen)
					{
						s.PreCheck(18);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x005200450050004F | *(Int64*)(s.ze + (s.zei+6)*2) - 0x004F004900540041 | *(Int64*)(s.ze + (s.zei+10)*2) - 0x00590043002D004E | (Int64)(*(UInt32*)(s.ze + (s.zei+14)*2) - 0x004C0043u) | (Int64)(*(UInt16*)(s.ze + (s.zei+16)*2) - 69)) != 0)
                        {
                            s.ThrowUnexpectedEND("OPERATION-CYCLE");
                        }
                        s.zei+= 17;
						if(*(UInt16*)(s.ze + s.zei*2) == 62)
						{
							s.zei++;
						}
						else
						{
							s.ThrowWrongEND();
						}
					}
				}
				s.dp--;

				// OPERATION-CYCLE-AUTOMATIC-END 
				s.SkipWhiteSpace();
				s.dp++;
				s.da[s.dp]= "OPERATION-CYCLE-AUTOMATIC-END";
				s.PreCheck(31);
                // The two BOOLEAN slots use the same first five 64-bit reads; their tests differ
                // only from the sixth read on.
                if (*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 80 && (*(Int64*)(s.ze + (s.zei+1)*2) - 0x005200450050004F | *(Int64*)(s.ze + (s.zei+5)*2) - 0x004F004900540041 | *(Int64*)(s.ze + (s.zei+9)*2) - 0x00590043002D004E | *(Int64*)(s.ze + (s.zei+13)*2) - 0x002D0045004C0043 | *(Int64*)(s.ze + (s.zei+17)*2) - 0x004F005400550041 | *(Int64*)(s.ze + (s.zei+21)*2) - 0x004900540041004D | *(Int64*)(s.ze + (s.zei+25)*2) - 0x004E0045002D0043 | (Int64)(*(UInt16*)(s.ze + (s.zei+29)*2) - 68)) == 0 && s.RequireMoreData(30))
				{
					s.zei+= 30;
					bool bScanTagSeen;
					// An absent element leaves the field null, which differs from a parsed false
					// value.
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_OPERATION_CYCLE_AUTOMATIC_END= (BOOLEAN.FromXml(s, out bScanTagSeen));
					if (bScanTagSeen)
					{
						s.PreCheck(32);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x005200450050004F | *(Int64*)(s.ze + (s.zei+6)*2) - 0x004F004900540041 | *(Int64*)(s.ze + (s.zei+10)*2) - 0x00590043002D004E | *(Int64*)(s.ze + (s.zei+14)*2) - 0x002D0045004C0043 | *(Int64*)(s.ze + (s.zei+18)*2) - 0x004F005400550041 | *(Int64*)(s.ze + (s.zei+22)*2) - 0x004900540041004D | *(Int64*)(s.ze + (s.zei+26)*2) - 0x004E0045002D0043 | (Int64)(*(UInt16*)(s.ze + (s.zei+30)*2) - 68)) != 0)
                        {
                            s.ThrowUnexpectedEND("OPERATION-CYCLE-AUTOMATIC-END");
                        }
                        s.zei+= 31;
						if(*(UInt16*)(s.ze + s.zei*2) == 62)
						{
							s.zei++;
						}
						else
						{
							s.ThrowWrongEND();
						}
					}
				}
				s.dp--;

				// OPERATION-CYCLE-AUTOSTART 
				s.SkipWhiteSpace();
				s.dp++;
				s.da[s.dp]= "OPERATION-CYCLE-AUTOSTART";
				s.PreCheck(27);
                if (*(UInt16*)(s.ze + s.zei*2) == 60 && *(UInt16*)(s.ze + (s.zei+2)*2) == 80 && (*(Int64*)(s.ze + (s.zei+1)*2) - 0x005200450050004F | *(Int64*)(s.ze + (s.zei+5)*2) - 0x004F004900540041 | *(Int64*)(s.ze + (s.zei+9)*2) - 0x00590043002D004E | *(Int64*)(s.ze + (s.zei+13)*2) - 0x002D0045004C0043 | *(Int64*)(s.ze + (s.zei+17)*2) - 0x004F005400550041 | *(Int64*)(s.ze + (s.zei+21)*2) - 0x0052004100540053 | (Int64)(*(UInt16*)(s.ze + (s.zei+25)*2) - 84)) == 0 && s.RequireMoreData(26))
				{
					s.zei+= 26;
					bool bScanTagSeen;
					lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS.m_OPERATION_CYCLE_AUTOSTART= (BOOLEAN.FromXml(s, out bScanTagSeen));
					if (bScanTagSeen)
					{
						s.PreCheck(28);
                        if (((Int64)(*(UInt32*)(s.ze + s.zei*2) - 0x002F003Cu) | *(Int64*)(s.ze + (s.zei+2)*2) - 0x005200450050004F | *(Int64*)(s.ze + (s.zei+6)*2) - 0x004F004900540041 | *(Int64*)(s.ze + (s.zei+10)*2) - 0x00590043002D004E | *(Int64*)(s.ze + (s.zei+14)*2) - 0x002D0045004C0043 | *(Int64*)(s.ze + (s.zei+18)*2) - 0x004F005400550041 | *(Int64*)(s.ze + (s.zei+22)*2) - 0x0052004100540053 | (Int64)(*(UInt16*)(s.ze + (s.zei+26)*2) - 84)) != 0)
                        {
                            s.ThrowUnexpectedEND("OPERATION-CYCLE-AUTOSTART");
                        }
                        // 27 = '</' plus the 25-character name, leaving zei on the expected '>'.
                        s.zei+= 27;
						if(*(UInt16*)(s.ze + s.zei*2) == 62)
						{
							s.zei++;
						}
						else
						{
							s.ThrowWrongEND();
						}
					}
				}
				s.dp--;

				// Whitespace before this element's own closing tag is skipped; the closing tag is
				// left to the caller, which got bScanEndTag true.
				s.SkipWhiteSpace();
			}
			else
			{
			   s.SkipWhiteSpace();
			}
			// The result may hold attributes only, and any optional child not found in its slot
			// stays null.
			return lo_DIAGNOSTIC_OPERATION_CYCLE_NEEDS;
		}
	}
}

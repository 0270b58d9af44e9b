/*
 * Reads and writes two reference elements as XML. Each holds a DEST enum attribute, a text value
 * and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings. ToXml wraps WriteXml, which
 * reserves writer space once and then emits the start tag, the attributes, the escaped text and
 * the end tag. FromXml opens a scanner on a string and passes it to ScanElement, which reads
 * attributes in any order by comparing raw characters, rejects duplicates and a missing DEST, and
 * then reads the text up to the end tag. The two classes differ only in the DEST enum, its literal
 * table and the element names.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF;
using System;



using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#pragma warning disable 414


	// SHORT-NAME: VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF
	public partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF : ARRefBase
	{
		protected APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;  // A Specifies the sub type of the referenced element

		/// <summary>
		/// Element text. When null, WriteXml writes an empty element body, and ScanElement leaves
		/// it null when the tag closes with "/&gt;".
		/// </summary>
		protected string m_Value;
		public APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Public entry point: writes one element and then a CR LF, which WriteXml leaves out.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			CallGuard.Enter();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// sTag is the element name. sType is the type the caller expects, and it decides whether
		/// an xsi:type attribute is needed.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Computes the space to reserve once, before any Append. It is a sum of fixed amounts
			// plus eight units per character of each non-null attribute string. m_Value is not
			// part of the sum.
			uint nCapacity = 5 + (uint)sTag.Length + 8 + 44 + 5 + (uint)(m_S != null ? m_S.Length * 8 : 0) + 5 + (uint)(m_T != null ? m_T.Length * 8 : 0) + 8 + (uint)(m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (uint)(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (uint)(m_INDEX != null ? m_INDEX.Length * 8 : 0) + 66 + 12;
			sbXml.EnsureBuffer(nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the caller's expected type differs from this class's type name, xsi:type
			// records the concrete type so that a reader can tell which one it was.
			if (sType != "VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF") { sbXml.Append(" xsi:type=\"VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF\""); }
			sbXml.Append(" DEST=\"");
			// The cast enum value indexes the literal table. Values of 4 and above write nothing,
			// which leaves DEST="" in the output. For example, a value of 2 writes table entry 2
			// unescaped.
			if ((int)m_DEST < 4) sbXml.AppendRaw(EnumLiterals.ApplicationCompositeElementDataPrototypeSubtypes[(int)m_DEST]);
			sbXml.Append('"');
			// Optional attributes are written only when set. Their values are escaped, unlike the
			// DEST literal.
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

			sbXml.Append('>');
			// The text goes between the start and end tags. A null value gives an element with no
			// content and not a self-closing tag.
			if (m_Value != null) { sbXml.AppendEscaped(m_Value); }
			sbXml.AppendEndTag(sTag);
		}


		/// <summary>
		/// Parses a string whose root element is CONTEXT-DATA-PROTOTYPE-REF. The scanner is
		/// disposed after the parse, and the end-tag flag is discarded.
		/// </summary>
		public static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXml(string sXml)
		{
			CallGuard.Enter();

			using (XmlScanner s = new XmlScanner(sXml, "CONTEXT-DATA-PROTOTYPE-REF", false))
				return ScanElement(s, out var _);
		}

		/// <summary>
		/// Starts just after the element name and fills a new instance. bScanEndTag tells the
		/// caller whether the element had a body and an end tag that were consumed here.
		/// </summary>
		internal static unsafe VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF ScanElement(XmlScanner s, out bool bScanEndTag)
		{
			var a = new VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF();
			// One flag per attribute, used to reject a second occurrence. hs tracks DEST.
			var hs = false;
			var hS = false;
			var hT = false;
			var hBASE = false;
			var hBLUEPRINT_VALUE = false;
			var hINDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				// Sixteen characters must be readable, because the longest test,
				// "BLUEPRINT-VALUE=", reads positions 0 through 15 from the current position.
				s.EnsureBuffer(16);
				s.CurrentAttribute = "DEST";
				// Buffer holds 16-bit chars, so one long compares four characters. The first
				// character sits in the low 16 bits, so 'D','E','S','T' matches only in
				// little-endian layout. The single-character check on position 1 runs first as a
				// cheaper filter.
				if (s.Buffer[s.Position + 1] == 'E' && *(long*)(s.Buffer + s.Position) == ('D' + 'E' * 0x10000L + 'S' * 0x100000000L + 'T' * 0x1000000000000L) && s.Buffer[s.Position + 4] == '=') { s.Position += 5;
				if (hs) throw new XmlScanException(Error.WrongOrDuplicateAtt, s.CurrentAttribute, s.Location);
				a.m_DEST = (APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(EnumLiterals.ApplicationCompositeElementDataPrototypeSubtypes); hs = true; } else {
				s.CurrentAttribute = "S";
				// The name must be followed directly by '='. With a space before '=', no branch
				// matches, and the attribute is skipped as unknown.
				if (*(uint*)(s.Buffer + s.Position) == ('S' + '=' * 65536u))
				{ s.Position += 2;
				if (hS) throw new XmlScanException(Error.WrongOrDuplicateAtt, s.CurrentAttribute, s.Location);
				a.m_S = s.ReadAttributeValue(); hS = true; }
				else
				{
					s.CurrentAttribute = "T";
					if (*(uint*)(s.Buffer + s.Position) == ('T' + '=' * 65536u))
					{ s.Position += 2;
					if (hT) throw new XmlScanException(Error.WrongOrDuplicateAtt, s.CurrentAttribute, s.Location);
					a.m_T = s.ReadAttributeValue(); hT = true; }
					else
					{
						s.CurrentAttribute = "BASE";
						if (s.Buffer[s.Position + 1] == 'A' && *(long*)(s.Buffer + s.Position) == ('B' + 'A' * 0x10000L + 'S' * 0x100000000L + 'E' * 0x1000000000000L) && s.Buffer[s.Position + 4] == '=') { s.Position += 5;
						if (hBASE) throw new XmlScanException(Error.WrongOrDuplicateAtt, s.CurrentAttribute, s.Location);
						a.m_BASE = s.ReadAttributeValue(); hBASE = true; }
						else
						{
							s.CurrentAttribute = "BLUEPRINT-VALUE";
							// Four long reads at offsets 0, 4, 8 and 12 cover the 16 characters
							// "BLUEPRINT-VALUE=". The reads overlap nothing and leave no gap.
							if (s.Buffer[s.Position + 1] == 'L'
								&& *(long*)(s.Buffer + s.Position) == ('B' + 'L' * 0x10000L + 'U' * 0x100000000L + 'E' * 0x1000000000000L)
								&& *(long*)(s.Buffer + s.Position + 4) == ('P' + 'R' * 0x10000L + 'I' * 0x100000000L + 'N' * 0x1000000000000L)
								&& *(long*)(s.Buffer + s.Position + 8) == ('T' + '-' * 0x10000L + 'V' * 0x100000000L + 'A' * 0x1000000000000L)
								&& *(long*)(s.Buffer + s.Position + 12) == ('L' + 'U' * 0x10000L + 'E' * 0x100000000L + '=' * 0x1000000000000L)) { s.Position += 16;
							if (hBLUEPRINT_VALUE) throw new XmlScanException(Error.WrongOrDuplicateAtt, s.CurrentAttribute, s.Location);
							a.m_BLUEPRINT_VALUE = s.ReadAttributeValue(); hBLUEPRINT_VALUE = true; }
							else
							{
								s.CurrentAttribute = "INDEX";
								if (s.Buffer[s.Position + 1] == 'N' && *(long*)(s.Buffer + s.Position) == ('I' + 'N' * 0x10000L + 'D' * 0x100000000L + 'E' * 0x1000000000000L) && *(uint*)(s.Buffer + s.Position + 4) == ('X' + '=' * 65536u)) { s.Position += 6;
								if (hINDEX) throw new XmlScanException(Error.WrongOrDuplicateAtt, s.CurrentAttribute, s.Location);
								a.m_INDEX = s.ReadAttributeValue(); hINDEX = true; }
								else
								{
									// The attribute list ends at '>' or "/>". Any other attribute
									// is skipped without error, so unknown attributes are ignored.
									if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')) break;
									s.SkipAttribute();
								}
							}
						}
					}
				}
				}
			}
			// CurrentAttribute names the attribute under test so that exceptions can report it. It
			// is cleared once the attributes are done.
			s.CurrentAttribute = null;
			// DEST is required. An element without it, or with it written as "DEST =", fails here.
			if (!hs) throw new XmlScanException(Error.MissingAtt, "VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF", s.Location);
			bScanEndTag = true;
			// '>' opens a body, and the position moves past it. Otherwise ScanTagEnd handles the
			// "/>" case and reports whether a body follows.
			if (s.Buffer[s.Position] == '>') { s.Position++;	}
			else bScanEndTag = s.ScanTagEnd();

			// Only an element with a body has text to read. A self-closing element keeps m_Value
			// null.
			if (bScanEndTag)
			{
				var sInner = s.ReadText();
				// The value is the text first read, followed by whatever ReadToEndTag returns up
				// to the closing tag.
				a.m_Value = sInner + s.ReadToEndTag();
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			return a;
		}
	}

	// SHORT-NAME: VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF
	public partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF : ARRefBase
	{
		protected DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;  // A Specifies the sub type of the referenced element

		/// <summary>
		/// Element text. When null, nothing is written between the tags, and a parse of a
		/// self-closing tag leaves it null.
		/// </summary>
		protected string m_Value;
		public DATA_PROTOTYPE__SUBTYPES_ENUM DEST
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
			CallGuard.Enter();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Works the same way as the CONTEXT version but uses the DataPrototypeSubtypes literal
		/// table and this class's type name.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same sum as the CONTEXT version except that one fixed amount is 65 instead of 66.
			uint nCapacity = 5 + (uint)sTag.Length + 8 + 44 + 5 + (uint)(m_S != null ? m_S.Length * 8 : 0) + 5 + (uint)(m_T != null ? m_T.Length * 8 : 0) + 8 + (uint)(m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (uint)(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (uint)(m_INDEX != null ? m_INDEX.Length * 8 : 0) + 65 + 12;
			sbXml.EnsureBuffer(nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF") { sbXml.Append(" xsi:type=\"VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF\""); }
			sbXml.Append(" DEST=\"");
			// The literal table is indexed by the enum value. Values of 11 and above write an
			// empty DEST.
			if ((int)m_DEST < 11) sbXml.AppendRaw(EnumLiterals.DataPrototypeSubtypes[(int)m_DEST]);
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

			sbXml.Append('>');
			if (m_Value != null) { sbXml.AppendEscaped(m_Value); }
			sbXml.AppendEndTag(sTag);
		}


		/// <summary>
		/// Parses a string whose root element is TARGET-DATA-PROTOTYPE-REF. The end-tag flag is
		/// discarded.
		/// </summary>
		public static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml(string sXml)
		{
			CallGuard.Enter();

			using (XmlScanner s = new XmlScanner(sXml, "TARGET-DATA-PROTOTYPE-REF", false))
				return ScanElement(s, out var _);
		}

		/// <summary>
		/// Same attribute scan as the CONTEXT version. DEST is read through DataPrototypeSubtypes,
		/// and the error names this class's type.
		/// </summary>
		internal static unsafe VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF ScanElement(XmlScanner s, out bool bScanEndTag)
		{
			var a = new VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF();
			var hs = false;
			var hS = false;
			var hT = false;
			var hBASE = false;
			var hBLUEPRINT_VALUE = false;
			var hINDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureBuffer(16);
				s.CurrentAttribute = "DEST";
				// Four 16-bit chars are compared in one long, first character lowest, after a
				// quick check of the second character.
				if (s.Buffer[s.Position + 1] == 'E' && *(long*)(s.Buffer + s.Position) == ('D' + 'E' * 0x10000L + 'S' * 0x100000000L + 'T' * 0x1000000000000L) && s.Buffer[s.Position + 4] == '=') { s.Position += 5;
				if (hs) throw new XmlScanException(Error.WrongOrDuplicateAtt, s.CurrentAttribute, s.Location);
				a.m_DEST = (DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(EnumLiterals.DataPrototypeSubtypes); hs = true; } else {
				s.CurrentAttribute = "S";
				if (*(uint*)(s.Buffer + s.Position) == ('S' + '=' * 65536u))
				{ s.Position += 2;
				if (hS) throw new XmlScanException(Error.WrongOrDuplicateAtt, s.CurrentAttribute, s.Location);
				a.m_S = s.ReadAttributeValue(); hS = true; }
				else
				{
					s.CurrentAttribute = "T";
					if (*(uint*)(s.Buffer + s.Position) == ('T' + '=' * 65536u))
					{ s.Position += 2;
					if (hT) throw new XmlScanException(Error.WrongOrDuplicateAtt, s.CurrentAttribute, s.Location);
					a.m_T = s.ReadAttributeValue(); hT = true; }
					else
					{
						s.CurrentAttribute = "BASE";
						if (s.Buffer[s.Position + 1] == 'A' && *(long*)(s.Buffer + s.Position) == ('B' + 'A' * 0x10000L + 'S' * 0x100000000L + 'E' * 0x1000000000000L) && s.Buffer[s.Position + 4] == '=') { s.Position += 5;
						if (hBASE) throw new XmlScanException(Error.WrongOrDuplicateAtt, s.CurrentAttribute, s.Location);
						a.m_BASE = s.ReadAttributeValue(); hBASE = true; }
						else
						{
							s.CurrentAttribute = "BLUEPRINT-VALUE";
							if (s.Buffer[s.Position + 1] == 'L'
								&& *(long*)(s.Buffer + s.Position) == ('B' + 'L' * 0x10000L + 'U' * 0x100000000L + 'E' * 0x1000000000000L)
								&& *(long*)(s.Buffer + s.Position + 4) == ('P' + 'R' * 0x10000L + 'I' * 0x100000000L + 'N' * 0x1000000000000L)
								&& *(long*)(s.Buffer + s.Position + 8) == ('T' + '-' * 0x10000L + 'V' * 0x100000000L + 'A' * 0x1000000000000L)
								&& *(long*)(s.Buffer + s.Position + 12) == ('L' + 'U' * 0x10000L + 'E' * 0x100000000L + '=' * 0x1000000000000L)) { s.Position += 16;
							if (hBLUEPRINT_VALUE) throw new XmlScanException(Error.WrongOrDuplicateAtt, s.CurrentAttribute, s.Location);
							a.m_BLUEPRINT_VALUE = s.ReadAttributeValue(); hBLUEPRINT_VALUE = true; }
							else
							{
								s.CurrentAttribute = "INDEX";
								if (s.Buffer[s.Position + 1] == 'N' && *(long*)(s.Buffer + s.Position) == ('I' + 'N' * 0x10000L + 'D' * 0x100000000L + 'E' * 0x1000000000000L) && *(uint*)(s.Buffer + s.Position + 4) == ('X' + '=' * 65536u)) { s.Position += 6;
								if (hINDEX) throw new XmlScanException(Error.WrongOrDuplicateAtt, s.CurrentAttribute, s.Location);
								a.m_INDEX = s.ReadAttributeValue(); hINDEX = true; }
								else
								{
									// Stops at '>' or "/>", and skips any attribute it does not
									// recognize.
									if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')) break;
									s.SkipAttribute();
								}
							}
						}
					}
				}
				}
			}
			s.CurrentAttribute = null;
			if (!hs) throw new XmlScanException(Error.MissingAtt, "VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF", s.Location);
			bScanEndTag = true;
			// '>' means a body follows. For "/>", ScanTagEnd returns false and the body read is
			// skipped.
			if (s.Buffer[s.Position] == '>') { s.Position++;	}
			else bScanEndTag = s.ScanTagEnd();

			// A body is read as text up to the end tag. Without a body, m_Value stays null.
			if (bScanEndTag)
			{
				var sInner = s.ReadText();
				a.m_Value = sInner + s.ReadToEndTag();
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			return a;
		}
	}

}

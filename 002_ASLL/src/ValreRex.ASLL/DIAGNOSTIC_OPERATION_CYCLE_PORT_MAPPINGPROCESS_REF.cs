/*
 * Two reference element types, each with a DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and a text value, convert to and from XML text. ToXml
 * writes one element and then a CRLF through WriteXmlElement. FromXml wraps a string in a scanner
 * and passes it to Scan, which reads attributes in any order from a scanner positioned inside the
 * start tag. Scan rejects duplicate attributes, skips unknown ones and requires DEST, then reads
 * the element text when the tag is not closed. The two classes differ only in the DEST enum type,
 * its name table, the xsi:type name and the tag FromXml expects.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGPROCESS_REF;
using System;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGPROCESS_REF : ARRefBase
	{
		/// <summary>
		/// DEST is the only required attribute; Scan throws when it is absent, and WriteXmlElement
		/// always writes it.
		/// </summary>
		protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content; null when Scan finds no content to read, and written escaped only
		/// when non-null.
		/// </summary>
		protected string m_Value;
		public PROCESS_DESIGN__SUBTYPES_ENUM DEST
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
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.EnsureReady();
			WriteXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space ahead of writing: fixed amounts plus eight per character of each
			// non-null optional string. For an 11-character tag such as PROCESS-REF with every
			// optional string null, this is 5+11+8+14+5+5+8+19+9+50+12 = 146.
			int capacity = 5 + sTag.Length + 8 + 14 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 50 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// type name.
			if (sType != "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPINGPROCESS-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPINGPROCESS-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only DEST values below 1 are looked up in the name table; any other value leaves the
			// attribute as DEST="".
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumNames.ProcessDesignSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is left out when null, but an empty string still writes the
			// attribute with an empty value.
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
			// A null Value writes no text, so the start tag is followed directly by the end tag.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static global::ValreRex.ASLL.DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGPROCESS_REF FromXml(string sXml)
		{
			Guard.EnsureReady();
			// The using block disposes the scanner even when Scan throws.
			using (XmlScanner scanner = new XmlScanner(sXml, "PROCESS-REF", false))
			{
				// This entry point does not use the end-tag flag that Scan reports.
				bool scanEndTag;
				return ValreRex.ASLL.DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGPROCESS_REF.Scan(scanner, out scanEndTag);
			}
		}
		internal unsafe static global::ValreRex.ASLL.DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGPROCESS_REF Scan(XmlScanner s, out bool bScanEndTag)
		{
			global::ValreRex.ASLL.DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGPROCESS_REF result = new DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGPROCESS_REF();
			// One flag per attribute lets a second occurrence be detected and rejected.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			for (;;)
			{
				s.SkipWhitespace();
				// Sixteen characters are requested because the longest comparison below reads p[0]
				// through p[15].
				s.EnsureAvailable(16U);
				char* p = (char*)s.Buffer + s.Position;
				s.CurrentAttribute = "DEST";
				// Compares four characters at once with a single 64-bit read, checks the fifth
				// character for '=', and on a match skips all five.
				if (*(long*)p == 23644254530502724L && p[4] == '=')
				{
					s.Position += 5U;
					if (hasDest)
					{
						// The cursor has already moved past the name, so the reported location
						// lies after the duplicate's name.
						throw new ValreRex.Xml.Helper.XmlScanException(Error.ARObject, "DEST", s.Location);
					}
					// The value is resolved through the same EnumNames table that WriteXmlElement
					// uses for output, so names read here match the names written there.
					result.m_DEST = (PROCESS_DESIGN__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.ProcessDesignSubtypes);
					hasDest = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					// Two-character names are matched with one 32-bit read and consumed as two
					// characters.
					if (*(int*)p == 3997779)
					{
						s.Position += 2U;
						if (hasS)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(Error.ARObject, "S", s.Location);
						}
						result.m_S = s.ReadAttributeValue();
						hasS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(int*)p == 3997780)
						{
							s.Position += 2U;
							if (hasT)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(Error.ARObject, "T", s.Location);
							}
							result.m_T = s.ReadAttributeValue();
							hasT = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (*(long*)p == 19422129879580738L && p[4] == '=')
							{
								s.Position += 5U;
								if (hasBase)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(Error.ARObject, "BASE", s.Location);
								}
								result.m_BASE = s.ReadAttributeValue();
								hasBase = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								// Four 64-bit reads cover sixteen characters, and all sixteen are
								// consumed on a match.
								if (*(long*)p == 19422138470236226L && *(long*)(p + 4) == 21955361721417808L && *(long*)(p + 8) == 18296242856329300L && *(long*)(p + 12) == 17170269937664076L)
								{
									s.Position += 16U;
									if (hasBlueprintValue)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(Error.ARObject, "BLUEPRINT-VALUE", s.Location);
									}
									result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									hasBlueprintValue = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									// A 64-bit read plus a 32-bit read cover six characters, which
									// are consumed on a match.
									if (*(long*)p == 19422065455923273L && *(int*)(p + 4) == 3997784)
									{
										s.Position += 6U;
										if (hasIndex)
										{
											throw new ValreRex.Xml.Helper.XmlScanException(Error.ARObject, "INDEX", s.Location);
										}
										result.m_INDEX = s.ReadAttributeValue();
										hasIndex = true;
									}
									else
									{
										// Reaching '>' or '/>' ends attribute reading. Any other
										// attribute is skipped, so unknown attributes do not stop
										// the parse.
										if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
										{
											break;
										}
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			// Reset once attribute reading is finished.
			s.CurrentAttribute = null;
			if (!hasDest)
			{
				// A missing DEST is reported only after every attribute has been read.
				throw new ValreRex.Xml.Helper.XmlScanException(Error.NoAREndTag, "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPINGPROCESS-REF", s.Location);
			}
			bScanEndTag = true;
			// A plain '>' means content follows and is consumed here; otherwise the result of
			// ReadTagClose decides whether text is read.
			if (((char*)s.Buffer)[s.Position] == '>')
			{
				s.Position += 1U;
			}
			else
			{
				bScanEndTag = s.ReadTagClose();
			}
			if (bScanEndTag)
			{
				// Text is built from ReadText followed by ReadRemainingText. The whitespace skip
				// that follows leaves the scanner at the next markup.
				string text = s.ReadText();
				result.m_Value = text + s.ReadRemainingText();
				s.SkipWhitespace();
			}
			else
			{
				// Without text, Value stays null, but trailing whitespace is still skipped.
				s.SkipWhitespace();
			}
			return result;
		}
	}
	public partial class DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF : ARRefBase
	{
		protected SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM DEST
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
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.EnsureReady();
			WriteXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same sizing rule with larger fixed parts. For the 31-character tag
			// SWC-FLAT-SERVICE-DEPENDENCY-REF with no optional strings, this is
			// 5+31+8+22+5+5+8+19+9+70+12 = 194.
			int capacity = 5 + sTag.Length + 8 + 22 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 70 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added when the expected type is anything other than this
			// class's own type name.
			if (sType != "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// As in the other class, only values below 1 get a name from
			// SwcServiceDependencySubtypes.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumNames.SwcServiceDependencySubtypes[(int)m_DEST]);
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
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static global::ValreRex.ASLL.DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF FromXml(string sXml)
		{
			Guard.EnsureReady();
			// The scanner expects SWC-FLAT-SERVICE-DEPENDENCY-REF as the element tag and is
			// disposed after Scan returns or throws.
			using (XmlScanner scanner = new XmlScanner(sXml, "SWC-FLAT-SERVICE-DEPENDENCY-REF", false))
			{
				bool scanEndTag;
				return ValreRex.ASLL.DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF.Scan(scanner, out scanEndTag);
			}
		}
		internal unsafe static global::ValreRex.ASLL.DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF Scan(XmlScanner s, out bool bScanEndTag)
		{
			global::ValreRex.ASLL.DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF result = new DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			for (;;)
			{
				s.SkipWhitespace();
				// Sixteen characters cover the BLUEPRINT-VALUE comparison, the longest made on
				// each pass.
				s.EnsureAvailable(16U);
				char* p = (char*)s.Buffer + s.Position;
				s.CurrentAttribute = "DEST";
				if (*(long*)p == 23644254530502724L && p[4] == '=')
				{
					s.Position += 5U;
					if (hasDest)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(Error.ARObject, "DEST", s.Location);
					}
					// DEST names are looked up in SwcServiceDependencySubtypes, the table
					// WriteXmlElement uses for output.
					result.m_DEST = (SWC_SERVICE_DEPENDENCY__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.SwcServiceDependencySubtypes);
					hasDest = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					if (*(int*)p == 3997779)
					{
						s.Position += 2U;
						if (hasS)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(Error.ARObject, "S", s.Location);
						}
						result.m_S = s.ReadAttributeValue();
						hasS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(int*)p == 3997780)
						{
							s.Position += 2U;
							if (hasT)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(Error.ARObject, "T", s.Location);
							}
							result.m_T = s.ReadAttributeValue();
							hasT = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (*(long*)p == 19422129879580738L && p[4] == '=')
							{
								s.Position += 5U;
								if (hasBase)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(Error.ARObject, "BASE", s.Location);
								}
								result.m_BASE = s.ReadAttributeValue();
								hasBase = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if (*(long*)p == 19422138470236226L && *(long*)(p + 4) == 21955361721417808L && *(long*)(p + 8) == 18296242856329300L && *(long*)(p + 12) == 17170269937664076L)
								{
									s.Position += 16U;
									if (hasBlueprintValue)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(Error.ARObject, "BLUEPRINT-VALUE", s.Location);
									}
									result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									hasBlueprintValue = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (*(long*)p == 19422065455923273L && *(int*)(p + 4) == 3997784)
									{
										s.Position += 6U;
										if (hasIndex)
										{
											throw new ValreRex.Xml.Helper.XmlScanException(Error.ARObject, "INDEX", s.Location);
										}
										result.m_INDEX = s.ReadAttributeValue();
										hasIndex = true;
									}
									else
									{
										// Loop exit and unknown-attribute skipping work as in the
										// other class.
										if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
										{
											break;
										}
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			// DEST is mandatory here as well.
			if (!hasDest)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(Error.NoAREndTag, "DIAGNOSTIC-OPERATION-CYCLE-PORT-MAPPINGSWC-FLAT-SERVICE-DEPENDENCY-REF", s.Location);
			}
			bScanEndTag = true;
			if (((char*)s.Buffer)[s.Position] == '>')
			{
				s.Position += 1U;
			}
			else
			{
				// ReadTagClose decides whether element text follows.
				bScanEndTag = s.ReadTagClose();
			}
			if (bScanEndTag)
			{
				string text = s.ReadText();
				// Value is the concatenation of both text reads.
				result.m_Value = text + s.ReadRemainingText();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}

/*
 * Writes and reads one reference element as XML. The element has a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content held in Value. ToXml
 * and WriteXml emit the start tag, the attributes and the escaped text, then the end tag. FromXml
 * opens a scanner on a string expecting ACTUAL-EVENT-REF and hands it to ReadXml, which walks the
 * attributes with raw pointer compares over the scanner's 16-bit character buffer. ReadXml reports
 * through bScanEndTag whether an end tag remains for its caller to consume.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGACTUAL_EVENT_REF;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGACTUAL_EVENT_REF : ARRefBase
	{
		
		/// <summary>
		/// Enum value written as the DEST attribute; ReadXml throws if the attribute is absent.
		/// </summary>
		protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content between the start and end tags; when null, WriteXml writes an empty body.
		/// </summary>
		protected string m_Value;
		
		public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST
		{
			get	{ return m_DEST; }
			set	{ m_DEST = value; }
		}
		public string Value
		{
			get	{ return m_Value; }
			set	{ m_Value = value; }
		}
	

		/// <summary>
		/// Writes the element and then a CRLF, so consecutive elements end up on separate lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
			
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes the reserve from fixed counts for the tag, type and attribute markup, plus 8
			// per character of each non-null optional string; m_Value is not counted.
			int iAllocation = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 50 + 12;
			sbXml.Reserve((uint)iAllocation);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own.
			if (sType != "DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPINGACTUAL-EVENT-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPINGACTUAL-EVENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only values below 1 are looked up in the name table; any other value leaves the DEST
			// attribute empty.
			if (((int)m_DEST) < 1)
			{
				sbXml.AppendRaw(EnumNames.DiagnosticEventSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Optional attributes are written only when non-null, in a fixed order, with their
			// values escaped.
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
		
		/// <summary>
		/// Parses a standalone string whose root is ACTUAL-EVENT-REF; the scanner is disposed
		/// afterwards, and the end-tag flag is discarded.
		/// </summary>
		public static DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGACTUAL_EVENT_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (XmlScanHelper scan = new XmlScanHelper(sXml, "ACTUAL-EVENT-REF", false))
			{
				bool bScanEndTag;
				return ReadXml(scan, out bScanEndTag);
			}
		}
		internal unsafe static DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGACTUAL_EVENT_REF ReadXml(XmlScanHelper scan, out bool bScanEndTag)
		{
			DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGACTUAL_EVENT_REF n = new DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGACTUAL_EVENT_REF();
			// Per-attribute seen flags, used to reject duplicates and to check afterwards that
			// DEST was present.
			bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
			// Each pass tries the known names in turn, falling through on a mismatch, until the
			// cursor reaches '>' or '/>'.
			for(; ;)
			{
				scan.SkipWhitespace();
				// Buffers at least 16 characters, the widest span read below, so the pointer reads
				// stay inside the data.
				scan.Reserve(16);
				scan.CurrentAttribute = "DEST";
				// Checks one character first as a cheap filter, then subtracts expected constants
				// from wide reads at the cursor and ORs the differences; the result is zero only
				// if every read matches the 5 characters consumed next.
				if (*(ushort*)(scan.Buffer + ((scan.Position + 1) * 2)) == 'E' && ((*(long*)(scan.Buffer + (scan.Position*2)) - 23644254530502724) | (*(ushort*)(scan.Buffer + ((scan.Position + 4) * 2)) - 61L)) == 0L)
				{
					scan.Position += 5;
					if (bDEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", scan.Location);
					}
					// ReadEnum turns the attribute text into an index, using the same name table
					// that WriteXml uses.
					n.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)scan.ReadEnum(EnumNames.DiagnosticEventSubtypes);
					bDEST = true;
				}
				else
				{
					scan.CurrentAttribute = "S";
					// A single 32-bit read compares two characters at once: the one-letter name
					// and the character that follows it.
					if (*(uint*)(scan.Buffer + (scan.Position*2)) == 3997779L)
					{
						scan.Position += 2;
						if (bS)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", scan.Location);
						}
						n.m_S = scan.ReadAttributeValue();
						bS = true;
					}
					else
					{
						scan.CurrentAttribute = "T";
						if (*(uint*)(scan.Buffer + (scan.Position*2)) == 3997780L)
						{
							scan.Position += 2;
							if (bT)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "T", scan.Location);
							}
							n.m_T = scan.ReadAttributeValue();
							bT = true;
						}
						else
						{
							scan.CurrentAttribute = "BASE";
							if (*(ushort*)(scan.Buffer + ((scan.Position + 1) * 2)) == 'A' && ((*(long*)(scan.Buffer + (scan.Position*2)) - 19422129879580738) | (*(ushort*)(scan.Buffer + ((scan.Position + 4) * 2)) - 61L)) == 0L)
							{
								scan.Position += 5;
								if (bBASE)
								{
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", scan.Location);
								}
								n.m_BASE = scan.ReadAttributeValue();
								bBASE = true;
							}
							else
							{
								scan.CurrentAttribute = "BLUEPRINT-VALUE";
								if (*(ushort*)(scan.Buffer + ((scan.Position + 1) * 2)) == 'L' && ((*(long*)(scan.Buffer + (scan.Position*2)) - 19422138470236226) | (*(long*)(scan.Buffer + ((scan.Position + 4) * 2)) - 21955361721417808) | (*(long*)(scan.Buffer + ((scan.Position + 8) * 2)) - 18296242856329300) | (*(long*)(scan.Buffer + ((scan.Position + 12) * 2)) - 17170269937664076)) == 0L)
								{
									scan.Position += 16;
									if (bBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", scan.Location);
									}
									n.m_BLUEPRINT_VALUE = scan.ReadAttributeValue();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									scan.CurrentAttribute = "INDEX";
									if (*(ushort*)(scan.Buffer + ((scan.Position + 1) * 2)) == 'N' && ((*(long*)(scan.Buffer + (scan.Position*2)) - 19422065455923273) | (*(uint*)(scan.Buffer + ((scan.Position + 4) * 2)) - 3997784L)) == 0L)
									{
										scan.Position += 6;
										if (bINDEX)
										{
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", scan.Location);
										}
										n.m_INDEX = scan.ReadAttributeValue();
										bINDEX = true;
									}
									else
									{
										// Unknown attributes are skipped rather than rejected; the
										// loop ends at '>' or '/>' without consuming either.
										if (*(ushort*)(scan.Buffer + (scan.Position*2)) == '>' || (*(ushort*)(scan.Buffer + (scan.Position*2)) == '/' && *(ushort*)(scan.Buffer + ((scan.Position + 1) * 2)) == '>'))
											break;
										scan.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			scan.CurrentAttribute = null;
			// DEST is required, so an element without it fails here, after all its attributes have
			// been read.
			if (!bDEST)
			{
				throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-FIM-ALIAS-EVENT-MAPPINGACTUAL-EVENT-REF", scan.Location);
			}
			// A '>' means content follows and is consumed here; otherwise ScanAttributesEnd
			// decides, and a false result leaves Value null.
			bScanEndTag = true;
			if (*(ushort*)(scan.Buffer + (scan.Position*2)) == '>')
			{
				scan.Position++;
			}
			else
			{
				bScanEndTag = scan.ScanAttributesEnd();
			}
			if (bScanEndTag)
			{
				// Value is the ReadText result joined with the ReadTextEnd result; the closing tag
				// is left for the caller, which bScanEndTag signals.
				string s = scan.ReadText();
				n.m_Value = s + scan.ReadTextEnd();
				scan.SkipWhitespace();
			}
			else
			{
				scan.SkipWhitespace();
			}
			return n;
		}
		
		public DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGACTUAL_EVENT_REF()
		{
		}
	}
}

/*
 * Holds a reference with a DEST enum value, text content and the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings, and converts it to and from XML. ToXml writes the start tag
 * with its attributes, then the text and a closing tag. FromXml wraps a string in a scanner and
 * hands it to the internal reader. The reader walks the start tag attribute by attribute, using
 * raw pointer reads over 2-byte characters. It rejects repeated attributes and a missing DEST,
 * then reads the text content into Value.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// Written as the DEST attribute through its index into
		/// Enums._mapPORT_PROTOTYPE__SUBTYPES_ENUM. Parsing throws if the attribute is absent.
		/// </summary>
		protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text. Parsing leaves it null when ScanEndOfStartTagAfterAttributes reports no
		/// content after the start tag.
		/// </summary>
		protected string m_Value;
		public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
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
		/// Adds a line break after the element, since the inner method writes none.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF(sbXml, sTag, sType);
			sbXml.WriteLine();
		}
		internal void ToXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves fixed room for the markup plus 8 per character of each non-null optional
			// string. For example, with sTag "X" and every optional string null, the sum is
			// 5+1+8+32+5+5+8+19+9+72+12 = 176.
			int capacity = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 +
			               (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 +
			               (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 +
			               (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 72 + 12;
			sbXml.IncreaseCapacity((uint) capacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this class's own name.
			if (sType != "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFCONTEXT-PORT-PROTOTYPE-REF")
			{
				sbXml.Write(" xsi:type=\"IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFCONTEXT-PORT-PROTOTYPE-REF\"");
			}

			sbXml.Write(" DEST=\"");
			// An enum value of 6 or more has no entry to look up, so the attribute is written as
			// DEST="".
			if ((int) m_DEST < 6)
				sbXml.Write(Enums._mapPORT_PROTOTYPE__SUBTYPES_ENUM[(int) m_DEST]);
			sbXml.Write('"');
			// Each optional attribute appears only when its string is non-null, always in the
			// order S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteStringaEvol(m_S);
				sbXml.Write('"');
			}

			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteStringaEvol(m_T);
				sbXml.Write('"');
			}

			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteStringaEvol(m_BASE);
				sbXml.Write('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteStringaEvol(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteStringaEvol(m_INDEX);
				sbXml.Write('"');
			}

			sbXml.Write('>');
			// When Value is null, nothing is written between the start tag and the closing tag.
			if (m_Value != null)
			{
				sbXml.WriteStringaEvol(m_Value);
			}

			sbXml.WriteClosingTag(sTag);
		}
		
			
		public static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF FromXml(string sXml)
		{
			// The using block disposes the scanner after parsing, and the bScanEndTag result is
			// discarded.
			using (XmlStreamReader scanner = new XmlStreamReader(sXml, "CONTEXT-PORT-PROTOTYPE-REF", false))
			{
				bool bScanEndTag;
				return FromXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF(scanner,
					out bScanEndTag);
			}
		}
		internal static unsafe IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF FromXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF(
			XmlStreamReader s,
			out bool bScanEndTag)
		{
			IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF result = new IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF();
			// Each flag marks one attribute already read, so a second occurrence throws
			// DuplicateAttr. The flag sc also enforces that DEST is present.
			bool sc = false;
			bool pc = false;
			bool tc = false;
			bool bc = false;
			bool blc = false;
			bool ic = false;
			while (true)
			{
				s.SkipWhiteSpace();
				// The 16 matches the widest lookahead below: four 8-byte reads covering 16
				// characters from nIndex.
				s.Scan(16U);
				s.sCurrentTag = "DEST";
				// A single-character test first rules out most input cheaply. The packed test then
				// ORs the differences of each read against its constant, and the result is zero
				// only when every read matches exactly.
				if (*(ushort*)((byte*)s.p + (s.nIndex + 1U) * 2) == 69 /* E */ &&
				    (*(long*)((byte*)s.p + s.nIndex * 2) - 23644254530502724L |
				     (uint) (*(ushort*)((byte*)s.p + (s.nIndex + 4U) * 2) - 61 /* '=' */)) == 0L)
				{
					// The step of 5 skips the matched name and its '=', leaving the scanner on the
					// quoted value.
					s.nIndex += 5U;
					if (sc)
						throw new XmlScanException(Error.DuplicateAttr, "DEST", s.sCurrentElement);
					result.m_DEST =
						(PORT_PROTOTYPE__SUBTYPES_ENUM) s.ScanVarEnum(Enums._mapPORT_PROTOTYPE__SUBTYPES_ENUM);
					sc = true;
				}
				else
				{
					s.sCurrentTag = "S";
					if (*(uint*)((byte*)s.p + s.nIndex * 2) == 3997779U /* S= */)
					{
						s.nIndex += 2U;
						if (pc)
							throw new XmlScanException(Error.DuplicateAttr, "S", s.sCurrentElement);
						result.m_S = s.ScanString() as string;
						pc = true;
					}
					else
					{
						s.sCurrentTag = "T";
						if (*(uint*)((byte*)s.p + s.nIndex * 2) == 3997780U /* T= */)
						{
							s.nIndex += 2U;
							if (tc)
								throw new XmlScanException(Error.DuplicateAttr, "T", s.sCurrentElement);
							result.m_T = s.ScanString() as string;
							tc = true;
						}
						else
						{
							s.sCurrentTag = "BASE";
							if (*(ushort*)((byte*)s.p + (s.nIndex + 1U) * 2) == 65 /* A */ &&
							    (*(long*)((byte*)s.p + s.nIndex * 2) - 19422129879580738L |
							     (uint) (*(ushort*)((byte*)s.p + (s.nIndex + 4U) * 2) - 61 /* '=' */)) == 0L)
							{
								s.nIndex += 5U;
								if (bc)
									throw new XmlScanException(Error.DuplicateAttr, "BASE", s.sCurrentElement);
								result.m_BASE = s.ScanString() as string;
								bc = true;
							}
							else
							{
								s.sCurrentTag = "BLUEPRINT-VALUE";
								if (*(ushort*)((byte*)s.p + (s.nIndex + 1U) * 2) == 76 /* L */ &&
								    (*(long*)((byte*)s.p + s.nIndex * 2) - 19422138470236226L |
								     *(long*)((byte*)s.p + (s.nIndex + 4U) * 2) - 21955361721417808L |
								     *(long*)((byte*)s.p + (s.nIndex + 8U) * 2) - 18296242856329300L |
								     *(long*)((byte*)s.p + (s.nIndex + 12U) * 2) - 17170269937664076L) == 0L)
								{
									s.nIndex += 16U;
									if (blc)
										throw new XmlScanException(Error.DuplicateAttr, "BLUEPRINT-VALUE",
											s.sCurrentElement);
									result.m_BLUEPRINT_VALUE = s.ScanString() as string;
									blc = true;
								}
								else
								{
									s.sCurrentTag = "INDEX";
									if (*(ushort*)((byte*)s.p + (s.nIndex + 1U) * 2) == 78 /* N */ &&
									    (*(long*)((byte*)s.p + s.nIndex * 2) - 19422065455923273L |
									     *(uint*)((byte*)s.p + (s.nIndex + 4U) * 2) - 3997784U /* X= */) == 0L)
									{
										s.nIndex += 6U;
										if (ic)
											throw new XmlScanException(Error.DuplicateAttr, "INDEX", s.sCurrentElement);
										result.m_INDEX = s.ScanString() as string;
										ic = true;
									}
									else
									{
										// The loop ends on '>' or "/>". Any other input goes to
										// ScanEndOfStartTagWithTypeAttr, and then matching
										// restarts.
										if (*(ushort*)((byte*)s.p + s.nIndex * 2) == 62 /* '>' */ ||
										    *(ushort*)((byte*)s.p + s.nIndex * 2) == 47 /* '/' */ &&
										    *(ushort*)((byte*)s.p + (s.nIndex + 1U) * 2) == 62 /* '>' */)
										{
											break;
										}
										else
											s.ScanEndOfStartTagWithTypeAttr();
									}
								}
							}
						}
					}
				}
			}

			s.sCurrentTag = null;
			// DEST is the one mandatory attribute. Without it the whole element is rejected.
			if (!sc)
				throw new XmlScanException(Error.MissAttr, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFCONTEXT-PORT-PROTOTYPE-REF", s.sCurrentElement);
			bScanEndTag = true;
			// A plain '>' is consumed directly. Otherwise ScanEndOfStartTagAfterAttributes decides
			// whether content follows.
			if (*(ushort*)((byte*)s.p + s.nIndex * 2) == 62 /* '>' */)
				++s.nIndex;
			else
				bScanEndTag = s.ScanEndOfStartTagAfterAttributes();

			if (bScanEndTag)
			{
				// The text and the whitespace run after it are joined, so trailing whitespace is
				// kept in Value.
				string oData = s.ScanContent();
result.m_Value = oData + s.ScanWhiteSpaceSequence();
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();

			return result;
		}
	}
}

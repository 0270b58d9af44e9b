/*
 * Represents one FRAME-PORT-REF element with a required DEST enum attribute and optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, which are inherited from ARRefBase. The
 * element's text is kept as Value. ToXml writes the start tag with these attributes, then the
 * encoded text, then the close tag. FromXmlIntern starts just after the tag name and reads
 * attributes until '>' or '/>'. If a body follows, it reads the text and leaves the end tag for
 * the parent, as the FRAME-PORT-REFS loop expects.
 */
using XmlObjectScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF;

using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
	// ASLL class for complex XSD type: URSchemaTypes/ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF
	public class ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF : ARRefBase
	{
		#region Class Members
		// Enumeration field
		protected FRAME_PORT__SUBTYPES_ENUM m_DEST;
		// Regular string field
		protected string m_Value;
		#endregion
		#region Properties
		/// <summary>
		/// DEST
		/// </summary>
		public FRAME_PORT__SUBTYPES_ENUM DEST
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
		/// <summary>
		///  Element value, as simple string
		/// </summary>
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
		#endregion
		#region Serialization methods
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.AssertThread();
			ToXmlIntern(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		#endregion
		#region Internal serialization methods
		internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate is fixed parts for the tags, xsi:type, DEST and punctuation, plus 8 per
			// character of each non-null string attribute. For example, a 3-character BASE adds
			// 24, while an absent one adds only its constant.
			uint size = 5 + ((uint) sTag.Length) + 8 + 10 + 5 + (m_S != null ? ((uint) m_S.Length) * 8 : 0) + 5 + (m_T != null ? ((uint) m_T.Length) * 8 : 0) + 8 + (m_BASE != null ? ((uint) m_BASE.Length) * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? ((uint) m_BLUEPRINT_VALUE.Length) * 8 : 0) + 9 + (m_INDEX != null ? ((uint) m_INDEX.Length) * 8 : 0) + 54/*'ETHERNET-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF'*/ + 12;
			sbXml.AddSize(size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this type. The
			// FRAME-PORT-REFS parent passes this exact name, so it gets no xsi:type.
			if (sType != "ETHERNET-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF")
			{
				sbXml.Append(" xsi:type=\"ETHERNET-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// The enum text comes from EnumLut and is written only for numeric values below 1. For
			// any other value DEST is written with empty quotes.
			if ((int) m_DEST < 1)
				sbXml.AppendUnsafe(EnumLut.FRAME_PORT__SUBTYPES_ENUM[(int) m_DEST]);
			sbXml.Append('"');
			// Each optional attribute is written only when non-null and is XML-encoded, so null
			// means the attribute is left out.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.EncodeXmlValue(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.EncodeXmlValue(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.EncodeXmlValue(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.EncodeXmlValue(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.EncodeXmlValue(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value still produces the open and close tags, with nothing between them.
			if (m_Value != null)
				sbXml.EncodeXmlValue(m_Value);
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}
		#endregion
		#region FromXml methods
		public static ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF FromXml(string sXml)
		{
			oop.AssertThread();
			using(XmlObjectScanner scanner = new XmlObjectScanner(sXml, "FRAME-PORT-REF"/*XmlTag*/, false))
			{
				bool ignore;
				return FromXmlIntern(scanner, out ignore);
			}
		}
		/// <summary>
		/// Each scanned_ flag makes a repeated attribute throw AttributeExists. DEST must also
		/// appear at least once, or MissingRequiredAttribute is thrown after the loop.
		/// </summary>
		unsafe internal static ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF FromXmlIntern(XmlObjectScanner scanner, out bool bScanEndTag)
		{
			ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF @this = new ETHERNET_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF(); 
			bool scanned_DEST = false;
			bool scanned_S = false;
			bool scanned_T = false;
			bool scanned_BASE = false;
			bool scanned_BLUEPRINT_VALUE = false;
			bool scanned_INDEX = false;
			while (true)
			{
				scanner.SkipWhiteSpaces();
				// Sixteen characters cover the longest test, "BLUEPRINT-VALUE=" at offsets 0 to
				// 15.
				scanner.EnsureElements(16);
				// Names the attribute being tried on the scanner while it is matched and scanned.
				// It is reset to null once the attribute list ends.
				scanner.sCurrentAttribute = "DEST";
				// Each name is matched together with its '=', so no whitespace may stand between
				// them. The second character is tested first; BASE and BLUEPRINT-VALUE are told
				// apart there, 'A' against 'L'.
				if (('E' == scanner.pcBuffer[scanner.iPos + 1])
					&& (('D' == scanner.pcBuffer[scanner.iPos])
						&& ('S' == scanner.pcBuffer[scanner.iPos + 2])
						&& ('T' == scanner.pcBuffer[scanner.iPos + 3])
						&& ('=' == scanner.pcBuffer[scanner.iPos + 4])))
				{
					scanner.iPos += 5;
					if (scanned_DEST) throw new XmlScanException(Error.AttributeExists, "DEST", scanner.sCurrentElementTag);
					// ScanEnums maps the quoted text through the same EnumLut table that
					// ToXmlIntern uses for writing.
					@this.m_DEST = (FRAME_PORT__SUBTYPES_ENUM) scanner.ScanEnums(EnumLut.FRAME_PORT__SUBTYPES_ENUM);
					scanned_DEST = true;
				}
				else
				{
					scanner.sCurrentAttribute = "S";
					if (('S' == scanner.pcBuffer[scanner.iPos])
						&& ('=' == scanner.pcBuffer[scanner.iPos + 1]))
					{
						scanner.iPos += 2;
						if (scanned_S) throw new XmlScanException(Error.AttributeExists, "S", scanner.sCurrentElementTag);
						@this.m_S = scanner.ScanString();
						scanned_S = true;
					}
					else
					{
						scanner.sCurrentAttribute = "T";
						if (('T' == scanner.pcBuffer[scanner.iPos])
							&& ('=' == scanner.pcBuffer[scanner.iPos + 1]))
						{
							scanner.iPos += 2;
							if (scanned_T) throw new XmlScanException(Error.AttributeExists, "T", scanner.sCurrentElementTag);
							@this.m_T = scanner.ScanString();
							scanned_T = true;
						}
						else
						{
							scanner.sCurrentAttribute = "BASE";
							if (('A' == scanner.pcBuffer[scanner.iPos + 1])
								&& (('B' == scanner.pcBuffer[scanner.iPos])
									&& ('S' == scanner.pcBuffer[scanner.iPos + 2])
									&& ('E' == scanner.pcBuffer[scanner.iPos + 3])
									&& ('=' == scanner.pcBuffer[scanner.iPos + 4])))
							{
								scanner.iPos += 5;
								if (scanned_BASE) throw new XmlScanException(Error.AttributeExists, "BASE", scanner.sCurrentElementTag);
								@this.m_BASE = scanner.ScanString();
								scanned_BASE = true;
							}
							else
							{
								scanner.sCurrentAttribute = "BLUEPRINT-VALUE";
								if (('L' == scanner.pcBuffer[scanner.iPos + 1])
									&& ('B' == scanner.pcBuffer[scanner.iPos])
									&& ('U' == scanner.pcBuffer[scanner.iPos + 2])
									&& ('E' == scanner.pcBuffer[scanner.iPos + 3])
									&& ('P' == scanner.pcBuffer[scanner.iPos + 4])
									&& ('R' == scanner.pcBuffer[scanner.iPos + 5])
									&& ('I' == scanner.pcBuffer[scanner.iPos + 6])
									&& ('N' == scanner.pcBuffer[scanner.iPos + 7])
									&& ('T' == scanner.pcBuffer[scanner.iPos + 8])
									&& ('-' == scanner.pcBuffer[scanner.iPos + 9])
									&& ('V' == scanner.pcBuffer[scanner.iPos + 10])
									&& ('A' == scanner.pcBuffer[scanner.iPos + 11])
									&& ('L' == scanner.pcBuffer[scanner.iPos + 12])
									&& ('U' == scanner.pcBuffer[scanner.iPos + 13])
									&& ('E' == scanner.pcBuffer[scanner.iPos + 14])
									&& ('=' == scanner.pcBuffer[scanner.iPos + 15]))
								{
									scanner.iPos += 16;
									if (scanned_BLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeExists, "BLUEPRINT-VALUE", scanner.sCurrentElementTag);
									@this.m_BLUEPRINT_VALUE = scanner.ScanString();
									scanned_BLUEPRINT_VALUE = true;
								}
								else
								{
									scanner.sCurrentAttribute = "INDEX";
									if (('N' == scanner.pcBuffer[scanner.iPos + 1])
										&& (('I' == scanner.pcBuffer[scanner.iPos])
											&& ('D' == scanner.pcBuffer[scanner.iPos + 2])
											&& ('E' == scanner.pcBuffer[scanner.iPos + 3])
											&& ('X' == scanner.pcBuffer[scanner.iPos + 4])
											&& ('=' == scanner.pcBuffer[scanner.iPos + 5])))
									{
										scanner.iPos += 6;
										if (scanned_INDEX) throw new XmlScanException(Error.AttributeExists, "INDEX", scanner.sCurrentElementTag);
										@this.m_INDEX = scanner.ScanString();
										scanned_INDEX = true;
									}
									else
									{
										// Only '>' or '/>' ends the attribute list. Anything else
										// at this point is rejected as an unknown attribute.
										if ('>' == scanner.pcBuffer[scanner.iPos])
											break;
										if (('/' == scanner.pcBuffer[scanner.iPos])
											&& ('>' == scanner.pcBuffer[scanner.iPos + 1]))
											break;
										scanner.ThrowErrorUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
			scanner.sCurrentAttribute = null;
			if (!scanned_DEST) throw new XmlScanException(Error.MissingRequiredAttribute, "ETHERNET-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF", scanner.sCurrentElementTag);
			bScanEndTag = true;
			// On '>' a body follows and bScanEndTag stays true. Otherwise ScanToClosingTag
			// decides; when it returns false no Value is read and the parent looks for no end tag.
			if ('>' == scanner.pcBuffer[scanner.iPos]) scanner.iPos++;
			else bScanEndTag = scanner.ScanToClosingTag();
			if (bScanEndTag)
			{
				string braced_value = scanner.ScanBracedValue();
				// Value is ScanBracedValue's result followed by the remaining character data. C#
				// string concatenation treats null as empty, so after a body Value is never null.
				@this.m_Value = braced_value + scanner.ScanCharacterDataAndCloseTag();
				scanner.SkipWhiteSpaces();
			}
			else
			{
				scanner.SkipWhiteSpaces();
			}
			return @this;
		}
		#endregion
	}
}

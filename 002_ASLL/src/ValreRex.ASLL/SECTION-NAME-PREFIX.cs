/*
 * Serializes and parses the SECTION-NAME-PREFIX XML element for an ARReferrable subclass.
 * ToXmlCore writes the S and T attributes from the m_S and m_T fields, then the SHORT-NAME,
 * SHORT-NAME-FRAGMENTS, SYMBOL, IMPLEMENTED-IN-REF and VARIATION-POINT children in that order,
 * skipping null ones. FromXml reads the same order from a shared XmlScanner by comparing raw
 * UTF-16 units in its buffer against packed constants. Each child is handed to its own type's
 * FromXml, and all of them advance the same scan position. On read only SHORT-NAME is required;
 * the other four may be absent.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECTION_NAME_PREFIX;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SECTION_NAME_PREFIX : ARReferrable
	{
		/// <summary>
		/// These four child fields are optional: ToXmlCore writes an element only for a non-null
		/// field, and FromXml leaves a field null when its element is absent.
		/// </summary>
		protected SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected C_IDENTIFIER m_SYMBOL;

		protected SECTION_NAME_PREFIXIMPLEMENTED_IN_REF m_IMPLEMENTED_IN_REF;

		protected VARIATION_POINT m_VARIATION_POINT;

		public SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public C_IDENTIFIER SYMBOL
		{
			get
			{
				return m_SYMBOL;
			}
			set
			{
				m_SYMBOL = value;
			}
		}

		public SECTION_NAME_PREFIXIMPLEMENTED_IN_REF IMPLEMENTED_IN_REF
		{
			get
			{
				return m_IMPLEMENTED_IN_REF;
			}
			set
			{
				m_IMPLEMENTED_IN_REF = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// Calls LicenseGuard.Check before writing and, unlike ToXmlCore, appends a line break
		/// after the element.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseGuard.Check();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate reserved up front, with attribute values counted at eight times their
			// length; for example, tag "SECTION-NAME-PREFIX" (19 chars), null S and a 4-char T
			// give 5+19+5+0+5+32 = 66, plus 31 on the next line = 97.
			int iSize = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0);
			iSize += 19 + 12;
			sbXml.Reserve((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name.
			if (sType != "SECTION-NAME-PREFIX")
			{
				sbXml.Append(" xsi:type=\"SECTION-NAME-PREFIX\"");
			}
			// S and T become attributes only when non-null, and their values are XML-encoded; an
			// empty string still yields an empty attribute.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEncoded(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEncoded(m_T);
				sbXml.Append('"');
			}
			sbXml.Append(">\r\n");
			// Children are written in the fixed order FromXml reads them, and FromXml throws if
			// SHORT-NAME is not the first child.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_SYMBOL != null)
			{
				m_SYMBOL.ToXml(sbXml, "SYMBOL", "C-IDENTIFIER");
			}
			if (m_IMPLEMENTED_IN_REF != null)
			{
				m_IMPLEMENTED_IN_REF.ToXml(sbXml, "IMPLEMENTED-IN-REF", "SECTION-NAME-PREFIXIMPLEMENTED-IN-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.XmlTag(sTag);
		}

		/// <summary>
		/// Parses a whole string with a scanner that the using block disposes, and discards the
		/// end-tag flag.
		/// </summary>
		public static SECTION_NAME_PREFIX FromXml(string sXml)
		{
			LicenseGuard.Check();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "SECTION-NAME-PREFIX", false))
			{
				return FromXml(xmlScanner, out var _);
			}
		}

		/// <summary>
		/// The scanner arrives where the caller's matched element name ends, so the loop starts on
		/// attributes; bScanEndTag tells the caller whether it must still match this element's
		/// closing tag.
		/// </summary>
		internal unsafe static SECTION_NAME_PREFIX FromXml(XmlScanner scn, out bool bScanEndTag)
		{
			SECTION_NAME_PREFIX obj = new SECTION_NAME_PREFIX();
			bool bSFound = false;
			bool bTFound = false;
			// Each pass skips whitespace and tests the next characters for S, then T. A repeat of
			// either throws XMLAttrNotDefinedOnce, unknown attributes go to
			// IgnoreUnknownAttribute, and either tag-ending check below breaks out. The S branch
			// has no continue, but falling to the loop end has the same effect.
			while (true)
			{
				scn.IgnoreWhiteSpace();
				scn.Reserve(2u);
				scn.sErr = "S";
				// A uint read at index*2 bytes compares two UTF-16 units at once; Reserve(2) above
				// requests them first.
				if (*(uint*)((byte*)scn.chunk + scn.index * 2L) == 3997779)
				{
					scn.index += 2u;
					if (bSFound)
					{
						throw new XmlScanException(Error.XMLAttrNotDefinedOnce, "S", scn.sData);
					}
					obj.m_S = scn.ReadQuote();
					bSFound = true;
				}
				else
				{
					scn.sErr = "T";
					if (*(uint*)((byte*)scn.chunk + scn.index * 2L) == 3997780)
					{
						scn.index += 2u;
						if (bTFound)
						{
							throw new XmlScanException(Error.XMLAttrNotDefinedOnce, "T", scn.sData);
						}
						obj.m_T = scn.ReadQuote();
						bTFound = true;
						continue;
					}
					if (*(ushort*)((byte*)scn.chunk + scn.index * 2L) == 62)
					{
						break;
					}
					if (*(ushort*)((byte*)scn.chunk + scn.index * 2L) == 47 && *(ushort*)((byte*)scn.chunk + (scn.index + 1) * 2L) == 62)
					{
						break;
					}
					scn.IgnoreUnknownAttribute();
				}
			}
			// sErr held the attribute name under test and is cleared once attributes are done.
			scn.sErr = null;
			bScanEndTag = true;
			// The one-character ending is consumed and leaves bScanEndTag true, so children
			// follow; otherwise ScanTagEnd decides, and a false result returns the object with no
			// children read.
			if (*(ushort*)((byte*)scn.chunk + scn.index * 2L) == 62)
			{
				scn.index++;
			}
			else
			{
				bScanEndTag = scn.ScanTagEnd();
			}
			if (!bScanEndTag)
			{
				scn.IgnoreWhiteSpace();
				return obj;
			}
			scn.IgnoreWhiteSpace();
			// Each child name is pushed onto xmlStack before its test and iLevel is decremented
			// afterwards, so the stack depth stays balanced whether or not the child is found.
			scn.xmlStack[++scn.iLevel] = "SHORT-NAME";
			scn.Reserve(12u);
			// The differences of several wide reads are ORed, so the name matches only when the
			// result is zero; Push runs last, only after the text matched, and a false Push counts
			// as no match.
			if (*(ushort*)((byte*)scn.chunk + scn.index * 2L) == 60 && *(ushort*)((byte*)scn.chunk + (scn.index + 2) * 2L) == 72 && (*(long*)((byte*)scn.chunk + (scn.index + 1) * 2L) - 23081287397408851L | *(long*)((byte*)scn.chunk + (scn.index + 5) * 2L) - 18296208496590932L | (*(uint*)((byte*)scn.chunk + (scn.index + 9) * 2L) - 4522061L)) == 0L && scn.Push(11u))
			{
				scn.index += 11u;
				bool bScanEndTag2;
				IDENTIFIER shortName = IDENTIFIER.FromXml(scn, out bScanEndTag2);
				obj.m_SHORT_NAME = shortName;
				if (bScanEndTag2)
				{
					// The closing tag is compared the same way, and on mismatch VerifyXmlTag is
					// called. index then skips the name and either consumes the single ending
					// character or hands the rest to IgnoreAttributes.
					scn.Reserve(13u);
					if (((long)(*(uint*)((byte*)scn.chunk + scn.index * 2L) - 3080252L) | *(long*)((byte*)scn.chunk + (scn.index + 2) * 2L) - 23081287397408851L | *(long*)((byte*)scn.chunk + (scn.index + 6) * 2L) - 18296208496590932L | (*(uint*)((byte*)scn.chunk + (scn.index + 10) * 2L) - 4522061L)) != 0)
					{
						scn.VerifyXmlTag("SHORT-NAME");
					}
					scn.index += 12u;
					if (*(ushort*)((byte*)scn.chunk + scn.index * 2L) == 62)
					{
						scn.index++;
					}
					else
					{
						scn.IgnoreAttributes();
					}
				}
			}
			else
			{
				// SHORT-NAME is mandatory, so any other content here throws XMLElementExpected.
				throw new XmlScanException(Error.XMLElementExpected, "SHORT-NAME", scn.sData);
			}
			scn.iLevel--;
			scn.IgnoreWhiteSpace();
			scn.xmlStack[++scn.iLevel] = "SHORT-NAME-FRAGMENTS";
			scn.Reserve(22u);
			// For optional children a failed match leaves index unchanged and the field null, and
			// the scan moves on to the next expected name.
			if (*(ushort*)((byte*)scn.chunk + scn.index * 2L) == 60 && *(ushort*)((byte*)scn.chunk + (scn.index + 2) * 2L) == 72 && (*(long*)((byte*)scn.chunk + (scn.index + 1) * 2L) - 23081287397408851L | *(long*)((byte*)scn.chunk + (scn.index + 5) * 2L) - 18296208496590932L | *(long*)((byte*)scn.chunk + (scn.index + 9) * 2L) - 19703441647796301L | *(long*)((byte*)scn.chunk + (scn.index + 13) * 2L) - 21673878153658450L | *(long*)((byte*)scn.chunk + (scn.index + 17) * 2L) - 23362783849349189L) == 0L && scn.Push(21u))
			{
				scn.index += 21u;
				bool bScanEndTag3;
				SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS shortNameFragments = SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS.FromXml(scn, out bScanEndTag3);
				obj.m_SHORT_NAME_FRAGMENTS = shortNameFragments;
				if (bScanEndTag3)
				{
					scn.Reserve(23u);
					if (((long)(*(uint*)((byte*)scn.chunk + scn.index * 2L) - 3080252L) | *(long*)((byte*)scn.chunk + (scn.index + 2) * 2L) - 23081287397408851L | *(long*)((byte*)scn.chunk + (scn.index + 6) * 2L) - 18296208496590932L | *(long*)((byte*)scn.chunk + (scn.index + 10) * 2L) - 19703441647796301L | *(long*)((byte*)scn.chunk + (scn.index + 14) * 2L) - 21673878153658450L | *(long*)((byte*)scn.chunk + (scn.index + 18) * 2L) - 23362783849349189L) != 0)
					{
						scn.VerifyXmlTag("SHORT-NAME-FRAGMENTS");
					}
					scn.index += 22u;
					if (*(ushort*)((byte*)scn.chunk + scn.index * 2L) == 62)
					{
						scn.index++;
					}
					else
					{
						scn.IgnoreAttributes();
					}
				}
			}
			scn.iLevel--;
			scn.IgnoreWhiteSpace();
			scn.xmlStack[++scn.iLevel] = "SYMBOL";
			scn.Reserve(8u);
			if (*(ushort*)((byte*)scn.chunk + scn.index * 2L) == 60 && *(ushort*)((byte*)scn.chunk + (scn.index + 2) * 2L) == 89 && (*(long*)((byte*)scn.chunk + (scn.index + 1) * 2L) - 18577679181217875L | (*(uint*)((byte*)scn.chunk + (scn.index + 5) * 2L) - 4980815L)) == 0L && scn.Push(7u))
			{
				scn.index += 7u;
				bool bScanEndTag4;
				C_IDENTIFIER symbol = C_IDENTIFIER.FromXml(scn, out bScanEndTag4);
				obj.m_SYMBOL = symbol;
				if (bScanEndTag4)
				{
					scn.Reserve(9u);
					if (((long)(*(uint*)((byte*)scn.chunk + scn.index * 2L) - 3080252L) | *(long*)((byte*)scn.chunk + (scn.index + 2) * 2L) - 18577679181217875L | (*(uint*)((byte*)scn.chunk + (scn.index + 6) * 2L) - 4980815L)) != 0)
					{
						scn.VerifyXmlTag("SYMBOL");
					}
					scn.index += 8u;
					if (*(ushort*)((byte*)scn.chunk + scn.index * 2L) == 62)
					{
						scn.index++;
					}
					else
					{
						scn.IgnoreAttributes();
					}
				}
			}
			scn.iLevel--;
			scn.IgnoreWhiteSpace();
			scn.xmlStack[++scn.iLevel] = "IMPLEMENTED-IN-REF";
			scn.Reserve(20u);
			// The index advances (19 here, 20 after the end tag) and the Reserve counts must stay
			// in step with the number of units compared.
			if (*(ushort*)((byte*)scn.chunk + scn.index * 2L) == 60 && *(ushort*)((byte*)scn.chunk + (scn.index + 2) * 2L) == 77 && (*(long*)((byte*)scn.chunk + (scn.index + 1) * 2L) - 21392441832439881L | *(long*)((byte*)scn.chunk + (scn.index + 5) * 2L) - 21955344541220933L | *(long*)((byte*)scn.chunk + (scn.index + 9) * 2L) - 12666666014277716L | *(long*)((byte*)scn.chunk + (scn.index + 13) * 2L) - 23081141368913993L | (*(uint*)((byte*)scn.chunk + (scn.index + 17) * 2L) - 4587589L)) == 0L && scn.Push(19u))
			{
				scn.index += 19u;
				bool bScanEndTag5;
				SECTION_NAME_PREFIXIMPLEMENTED_IN_REF implementedInRef = SECTION_NAME_PREFIXIMPLEMENTED_IN_REF.FromXml(scn, out bScanEndTag5);
				obj.m_IMPLEMENTED_IN_REF = implementedInRef;
				if (bScanEndTag5)
				{
					scn.Reserve(21u);
					if (((long)(*(uint*)((byte*)scn.chunk + scn.index * 2L) - 3080252L) | *(long*)((byte*)scn.chunk + (scn.index + 2) * 2L) - 21392441832439881L | *(long*)((byte*)scn.chunk + (scn.index + 6) * 2L) - 21955344541220933L | *(long*)((byte*)scn.chunk + (scn.index + 10) * 2L) - 12666666014277716L | *(long*)((byte*)scn.chunk + (scn.index + 14) * 2L) - 23081141368913993L | (*(uint*)((byte*)scn.chunk + (scn.index + 18) * 2L) - 4587589L)) != 0)
					{
						scn.VerifyXmlTag("IMPLEMENTED-IN-REF");
					}
					scn.index += 20u;
					if (*(ushort*)((byte*)scn.chunk + scn.index * 2L) == 62)
					{
						scn.index++;
					}
					else
					{
						scn.IgnoreAttributes();
					}
				}
			}
			scn.iLevel--;
			scn.IgnoreWhiteSpace();
			scn.xmlStack[++scn.iLevel] = "VARIATION-POINT";
			scn.Reserve(17u);
			// This name's comparison ends with a ushort read, covering one unit past the last
			// uint.
			if (*(ushort*)((byte*)scn.chunk + scn.index * 2L) == 60 && *(ushort*)((byte*)scn.chunk + (scn.index + 2) * 2L) == 65 && (*(long*)((byte*)scn.chunk + (scn.index + 1) * 2L) - 20548025491456086L | *(long*)((byte*)scn.chunk + (scn.index + 5) * 2L) - 22236836698259521L | *(long*)((byte*)scn.chunk + (scn.index + 9) * 2L) - 22236866760474702L | (*(uint*)((byte*)scn.chunk + (scn.index + 13) * 2L) - 5111881L) | (*(ushort*)((byte*)scn.chunk + (scn.index + 15) * 2L) - 84)) == 0L && scn.Push(16u))
			{
				scn.index += 16u;
				bool bScanEndTag6;
				VARIATION_POINT variationPoint = VARIATION_POINT.FromXml(scn, out bScanEndTag6);
				obj.m_VARIATION_POINT = variationPoint;
				if (bScanEndTag6)
				{
					scn.Reserve(18u);
					if (((long)(*(uint*)((byte*)scn.chunk + scn.index * 2L) - 3080252L) | *(long*)((byte*)scn.chunk + (scn.index + 2) * 2L) - 20548025491456086L | *(long*)((byte*)scn.chunk + (scn.index + 6) * 2L) - 22236836698259521L | *(long*)((byte*)scn.chunk + (scn.index + 10) * 2L) - 22236866760474702L | (*(uint*)((byte*)scn.chunk + (scn.index + 14) * 2L) - 5111881L) | (*(ushort*)((byte*)scn.chunk + (scn.index + 16) * 2L) - 84)) != 0)
					{
						scn.VerifyXmlTag("VARIATION-POINT");
					}
					scn.index += 17u;
					if (*(ushort*)((byte*)scn.chunk + scn.index * 2L) == 62)
					{
						scn.index++;
					}
					else
					{
						scn.IgnoreAttributes();
					}
				}
			}
			// Nothing after VARIATION-POINT is consumed here; the caller resumes after trailing
			// whitespace, where it checks this element's closing tag.
			scn.iLevel--;
			scn.IgnoreWhiteSpace();
			return obj;
		}
	}
}

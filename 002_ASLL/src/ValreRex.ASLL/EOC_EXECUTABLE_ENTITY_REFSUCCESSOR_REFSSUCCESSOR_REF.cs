/*
 * Holds one successor reference: a required DEST enum value, optional text content, and the S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes kept in fields inherited from ARRefBase. WriteXml
 * emits the tag with its attributes and escaped text. FromXml(XmlScanner) reads them back from a
 * scanner positioned just after the tag name, as the list parser leaves it after matching
 * "<SUCCESSOR-REF", and reports through bScanEndTag whether a closing tag must follow. The string
 * overloads run LicenseGuard.Check and wrap the scanner-based methods.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFSSUCCESSOR_REF;
namespace ValreRex.ASLL
{
	using ValreRex.Xml.Helper;
	using ValreRex.Toolbox.DevTools;

	public class EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFSSUCCESSOR_REF : ARRefBase
	{
		/// <summary>
		/// The enum's int value is the index used into
		/// EnumDictionaries.EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM_UDICTIONARY when both
		/// writing and reading.
		/// </summary>
		protected EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM	m_DEST;

		/// <summary>
		/// Text between the tags; it stays null when the element had no body, and WriteXml then
		/// writes no text.
		/// </summary>
		protected string											m_Value;

		public EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

		public string Value { get { return m_Value; } set { m_Value = value; } }

		/// <summary>
		/// Runs LicenseGuard.Check, writes the element, then ends it with CRLF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseGuard.Check();

			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves fixed amounts plus eight times each attribute's length, e.g. an m_S of 3
			// chars adds 5 + 24 = 29, while a null attribute adds only its fixed part.
			int nXmlLength =
				5 + sTag.Length
				+ 8
				+ 34
				+ 5 + (m_S == null ? 0 : m_S.Length * 8)
				+ 5 + (m_T == null ? 0 : m_T.Length * 8)
				+ 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
				+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
				+ 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
				+ 52
				+ 12
				;
			sbXml.EnsureCapacity((uint)nXmlLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this type
			// name; the list writer passes the same name, so list entries omit it.
			if (sType != "EOC-EXECUTABLE-ENTITY-REFSUCCESSOR-REFSSUCCESSOR-REF")
			{
				sbXml.Append(" xsi:type=\"EOC-EXECUTABLE-ENTITY-REFSUCCESSOR-REFSSUCCESSOR-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only an int value below 4 writes a dictionary entry; any other value leaves the
			// quotes empty.
			if ((int)m_DEST < 4)
			{
				sbXml.AppendRaw(EnumDictionaries.EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM_UDICTIONARY[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is written only when non-null and its value is escaped; an
			// empty string still produces an empty attribute.
			if (m_S != null)
			{
				sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"');
			}
			sbXml.Append('>');

			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFSSUCCESSOR_REF FromXml(string sXml)
		{
			LicenseGuard.Check();

			using (XmlScanner s =
				new XmlScanner(sXml, "SUCCESSOR-REF", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		internal static unsafe EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFSSUCCESSOR_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFSSUCCESSOR_REF c = new EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFSSUCCESSOR_REF();

			// the attributes /////////////////////////////////////////////////
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			// Each pass matches one attribute name followed directly by '=', so a space before '='
			// sends that attribute to ScanUnknownAttribute; the loop stops at '>' or '/>'.
			for (; ; )
			{
				// next tag
				s.ScanNextTag();

				s.LookingAt(16);
				// The scanner's attribute name is set before each test and cleared to null once
				// the loop ends.
				s.m_sAttributeName = "DEST";
				if (s.m_chars[s.m_nPos] == 'D' && s.m_chars[s.m_nPos + 1] == 'E' && s.m_chars[s.m_nPos + 2] == 'S' &&
					s.m_chars[s.m_nPos + 3] == 'T' && s.m_chars[s.m_nPos + 4] == '=')
				{
					s.m_nPos += 5;

					// Each flag is set after a successful read, so a second DEST throws
					// XmlDuplicateAttribute with the current line; the other attributes follow the
					// same pattern.
					if (bDEST) { throw new XmlScanException(Error.XmlDuplicateAttribute, "DEST", s.m_nLine); }
					// The quoted value is read against the same dictionary WriteXml indexes, and
					// the resulting index is cast to the enum.
					c.m_DEST = (EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM)s.ReadAttributeEnumIndex(EnumDictionaries.EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM_UDICTIONARY);
					bDEST = true;
				}
				else
				{
					s.m_sAttributeName = "S";
					if (s.m_chars[s.m_nPos] == 'S' && s.m_chars[s.m_nPos + 1] == '='
						)
					{
						s.m_nPos += 2;

						if (bS) { throw new XmlScanException(Error.XmlDuplicateAttribute, "S", s.m_nLine); }
						c.m_S = s.ScanAttributeValue();
						bS = true;
					}
					else
					{
						s.m_sAttributeName = "T";
						if (s.m_chars[s.m_nPos] == 'T' && s.m_chars[s.m_nPos + 1] == '=')
						{
							s.m_nPos += 2;

							if (bT) { throw new XmlScanException(Error.XmlDuplicateAttribute, "T", s.m_nLine); }
							c.m_T = s.ScanAttributeValue();
							bT = true;
						}
						else
						{
							s.m_sAttributeName = "BASE";
							// BASE and BLUEPRINT-VALUE both start with 'B' but differ at the
							// second character, so the order of these tests does not change the
							// result.
							if (s.m_chars[s.m_nPos] == 'B' && s.m_chars[s.m_nPos + 1] == 'A' && s.m_chars[s.m_nPos + 2] == 'S' &&
								s.m_chars[s.m_nPos + 3] == 'E' && s.m_chars[s.m_nPos + 4] == '=')
							{
								s.m_nPos += 5;

								if (bBASE) { throw new XmlScanException(Error.XmlDuplicateAttribute, "BASE", s.m_nLine); }
								c.m_BASE = s.ScanAttributeValue();
								bBASE = true;
							}
							else
							{
								s.m_sAttributeName = "BLUEPRINT-VALUE";
								if (s.m_chars[s.m_nPos] == 'B' && s.m_chars[s.m_nPos + 1] == 'L' && s.m_chars[s.m_nPos + 2] == 'U' && s.m_chars[s.m_nPos + 3] == 'E' &&
									s.m_chars[s.m_nPos + 4] == 'P' && s.m_chars[s.m_nPos + 5] == 'R' && s.m_chars[s.m_nPos + 6] == 'I' && s.m_chars[s.m_nPos + 7] == 'N' &&
									s.m_chars[s.m_nPos + 8] == 'T' && s.m_chars[s.m_nPos + 9] == '-' && s.m_chars[s.m_nPos + 10] == 'V' && s.m_chars[s.m_nPos + 11] == 'A' &&
									s.m_chars[s.m_nPos + 12] == 'L' && s.m_chars[s.m_nPos + 13] == 'U' && s.m_chars[s.m_nPos + 14] == 'E' && s.m_chars[s.m_nPos + 15] == '=')
								{
									s.m_nPos += 16;

									if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.XmlDuplicateAttribute, "BLUEPRINT-VALUE", s.m_nLine); }
									c.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.m_sAttributeName = "INDEX";
									if (s.m_chars[s.m_nPos] == 'I' && s.m_chars[s.m_nPos + 1] == 'N' && s.m_chars[s.m_nPos + 2] == 'D' &&
										s.m_chars[s.m_nPos + 3] == 'E' && s.m_chars[s.m_nPos + 4] == 'X' && s.m_chars[s.m_nPos + 5] == '=')
									{
										s.m_nPos += 6;

										if (bINDEX) { throw new XmlScanException(Error.XmlDuplicateAttribute, "INDEX", s.m_nLine); }
										c.m_INDEX = s.ScanAttributeValue();
										bINDEX = true;
									}
									else
									{
										// stop the attribute loop if we find one of > or />
										if (s.m_chars[s.m_nPos] == '>' ||
											(s.m_chars[s.m_nPos] == '/' && s.m_chars[s.m_nPos + 1] == '>'))
										{
											break;
										}
										else
										{
											// Any other attribute goes to ScanUnknownAttribute and
											// the loop carries on with the next one.
											s.ScanUnknownAttribute();
										}
									}
								}
							}
						}
					}
				}
			} // for (; ; )

			// After the loop, a missing DEST throws XmlMissingMandatoryAttribute; the five
			// optional attributes simply stay null when absent.
			s.m_sAttributeName = null;

			// mandatory attribute error checking /////////////////////////////
			if (bDEST == false) { throw new XmlScanException(Error.XmlMissingMandatoryAttribute, "EOC-EXECUTABLE-ENTITY-REFSUCCESSOR-REFSSUCCESSOR-REF", s.m_nLine); }

			// A '>' means a body follows; otherwise ScanSimpleElementContinueTest decides, and
			// bScanEndTag hands that result to the caller, which then requires "</SUCCESSOR-REF".
			if (s.m_chars[s.m_nPos] == '>')
			{
				s.m_nPos += 1;
				bScanEndTag = true;
			}
			else
			{
				bScanEndTag = s.ScanSimpleElementContinueTest();
			}
			if (bScanEndTag == true)
			{
				string sContent = s.ScanContent();

				// Value joins the results of ScanContent and ScanContentEnd; without a body it
				// stays null rather than empty.
				c.m_Value = sContent + s.ScanContentEnd();

				s.ScanNextTag();
			}
			else
			{
				s.ScanNextTag();
			}
			return c;
		}
	}
}

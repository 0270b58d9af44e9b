/*
 * Reads and writes a reference element that has a DEST attribute naming an inhibit-source subtype
 * and text content holding the reference value. Before writing, WriteXml reserves a size estimated
 * from the tag and the optional strings, then emits DEST, the S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes that are set, the escaped text and the end tag; ToXml adds a trailing line
 * break. The scanner-based FromXml matches attribute names character by character, rejects
 * duplicates, skips unknown names, requires DEST and reads the content. The string overload of
 * FromXml opens a scanner for an INHIBITION-SOURCE-REF element and hands it to the scanner-based
 * FromXml.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGINHIBITION_SOURCE_REF;
using System;








using System.Xml.Serialization;





using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGINHIBITION_SOURCE_REF : ARRefBase
	{
		
		
		
	
		
		/// <summary>
		/// Subtype from the DEST attribute; parsing fails without DEST, so after FromXml this field
		/// always comes from the input.
		/// </summary>
		protected DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE__SUBTYPES_ENUM m_DEST;
		
		/// <summary>
		/// Element content; null when the element is self-closing, and then written as an empty
		/// element.
		/// </summary>
		protected string m_Value;
		




		public DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE__SUBTYPES_ENUM DEST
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
		/// CR LF is appended after WriteXml returns, so each element written this way ends its own
		/// line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		
		
		
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			
			// Estimated size: fixed parts per attribute plus eight per string character; e.g. tag
			// "INHIBITION-SOURCE-REF" (21 chars) with every string null gives 68 + 5 + 5 + 8 + 19
			// + 9 + 72 = 186.
			int iBuffLen = 0;
			iBuffLen += 5 + sTag.Length + 8 + 34;
			iBuffLen += 5 + (m_S != null ? m_S.Length*8 : 0);
			iBuffLen += 5 + (m_T != null ? m_T.Length*8 : 0);
			iBuffLen += 8 + (m_BASE != null ? m_BASE.Length*8 : 0);
			iBuffLen += 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0);
			iBuffLen += 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0);
			iBuffLen += 60 + 12;
			
				sbXml.RequestBuff((uint)iBuffLen);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type is named in xsi:type only when it differs from what the caller expects,
			// keeping output short in the usual case.
			if (sType != "DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPINGINHIBITION-SOURCE-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPINGINHIBITION-SOURCE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int) m_DEST < 1)
			{
				sbXml.AppendValue(DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE__SUBTYPES_ENUM_Init.m_sDIAGNOSTIC_FUNCTION_INHIBIT_SOURCE__SUBTYPES_ENUM[(int) m_DEST]);
			}
			sbXml.Append('"');
			// Attributes appear in a fixed order and only for non-null strings; values pass
			// through AppendEscaped so quotes in them cannot end the attribute.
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
			// Null content writes nothing between start and end tag.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		
		
		
		/// <summary>
		///		From Xml
		/// </summary>
		public static DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGINHIBITION_SOURCE_REF FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner; the end-tag flag from the inner call is
			// discarded.
			using (global::Native.XmlStreamScanner autoStream = new global::Native.XmlStreamScanner(sXml, "INHIBITION-SOURCE-REF", false))
			{
				return FromXml(autoStream, out var scanEndTag);
			}
		}
		
		
		internal unsafe static DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGINHIBITION_SOURCE_REF FromXml(global::Native.XmlStreamScanner autoStream, out bool bScanEndTag)
		{
			
			
			
			// The has* flags start false and are set after each attribute is read, so a repeated
			// attribute throws ErrNoMoreXmlAtt.
			DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGINHIBITION_SOURCE_REF result = new DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGINHIBITION_SOURCE_REF();
			
			bool hasDest = false;
			
			bool hasS = false;
			
			bool hasT = false;
			
			bool hasBase = false;
			
			bool hasBlueprintValue = false;
			
			bool hasIndex = false;
			
			while (true)
			{
				autoStream.SkipWhiteSpace();
				// Ensures sixteen characters are readable through p, the length of
				// "BLUEPRINT-VALUE=", the longest comparison below.
				autoStream.RequestBuff(16u);
				char* p = (char*)autoStream.Buffer + autoStream.Position;
				// CurrentAttribute is set to each candidate name before it is tested, then cleared
				// once the attribute list ends.
				autoStream.CurrentAttribute = "DEST";
				if (p[0] == 'D' && p[1] == 'E' && p[2] == 'S' && p[3] == 'T' && p[4] == '=')
				{
					// The position moves past the name and '=' before the duplicate check, so an
					// error reports the position just past them.
					autoStream.Position += 5u;
					if (hasDest)
					{
						throw new XmlScanException(Error.ErrNoMoreXmlAtt, "DEST", autoStream.LineInfo);
					}
					result.m_DEST = (DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE__SUBTYPES_ENUM) autoStream.ReadEnumValue(DIAGNOSTIC_FUNCTION_INHIBIT_SOURCE__SUBTYPES_ENUM_Init.m_sDIAGNOSTIC_FUNCTION_INHIBIT_SOURCE__SUBTYPES_ENUM);
					hasDest = true;
				}
				else
				{
					autoStream.CurrentAttribute = "S";
					if (p[0] == 'S' && p[1] == '=')
					{
						autoStream.Position += 2u;
						if (hasS)
						{
							throw new XmlScanException(Error.ErrNoMoreXmlAtt, "S", autoStream.LineInfo);
						}
						result.m_S = autoStream.ReadAttributeValue();
						hasS = true;
					}
					else
					{
						autoStream.CurrentAttribute = "T";
						if (p[0] == 'T' && p[1] == '=')
						{
							autoStream.Position += 2u;
							if (hasT)
							{
								throw new XmlScanException(Error.ErrNoMoreXmlAtt, "T", autoStream.LineInfo);
							}
							result.m_T = autoStream.ReadAttributeValue();
							hasT = true;
						}
						else
						{
							autoStream.CurrentAttribute = "BASE";
							// "BASE=" and "BLUEPRINT-VALUE=" differ at the second character, so
							// the tests cannot both match.
							if (p[0] == 'B' && p[1] == 'A' && p[2] == 'S' && p[3] == 'E' && p[4] == '=')
							{
								autoStream.Position += 5u;
								if (hasBase)
								{
									throw new XmlScanException(Error.ErrNoMoreXmlAtt, "BASE", autoStream.LineInfo);
								}
								result.m_BASE = autoStream.ReadAttributeValue();
								hasBase = true;
							}
							else
							{
								autoStream.CurrentAttribute = "BLUEPRINT-VALUE";
								if (p[0] == 'B' && p[1] == 'L' && p[2] == 'U' && p[3] == 'E'
									&& p[4] == 'P' && p[5] == 'R' && p[6] == 'I' && p[7] == 'N'
									&& p[8] == 'T' && p[9] == '-' && p[10] == 'V' && p[11] == 'A'
									&& p[12] == 'L' && p[13] == 'U' && p[14] == 'E' && p[15] == '=')
								{
									autoStream.Position += 16u;
									if (hasBlueprintValue)
									{
										throw new XmlScanException(Error.ErrNoMoreXmlAtt, "BLUEPRINT-VALUE", autoStream.LineInfo);
									}
									result.m_BLUEPRINT_VALUE = autoStream.ReadAttributeValue();
									hasBlueprintValue = true;
								}
								else
								{
									autoStream.CurrentAttribute = "INDEX";
									if (p[0] == 'I' && p[1] == 'N' && p[2] == 'D' && p[3] == 'E' && p[4] == 'X' && p[5] == '=')
									{
										autoStream.Position += 6u;
										if (hasIndex)
										{
											throw new XmlScanException(Error.ErrNoMoreXmlAtt, "INDEX", autoStream.LineInfo);
										}
										result.m_INDEX = autoStream.ReadAttributeValue();
										hasIndex = true;
									}
									else
									{
										// Loop exit: '>' or "/>" closes the attribute list; any
										// other text is taken as an unknown attribute and skipped.
										if (p[0] == '>' || p[0] == '/' && p[1] == '>')
										{
											break;
										}
										autoStream.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			autoStream.CurrentAttribute = null;
			// Only DEST is required; a start tag without it throws ErrMissingMandatoryAtt naming
			// this element type.
			if (!hasDest)
			{
				throw new XmlScanException(Error.ErrMissingMandatoryAtt, "DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPINGINHIBITION-SOURCE-REF", autoStream.LineInfo);
			}
			bScanEndTag = true;
			// A '>' right after the attributes is consumed here with content expected; otherwise
			// ReadStartTagEnd returns whether content follows.
			if (*((char*)autoStream.Buffer + autoStream.Position) == '>')
			{
				autoStream.Position++;
			}
			else
			{
				bScanEndTag = autoStream.ReadStartTagEnd();
			}
			if (bScanEndTag)
			{
				// The text is read in two parts and joined, so Value holds everything up to the
				// end tag.
				string text = autoStream.ReadText();
				result.m_Value = text + autoStream.ReadTextToEndTag();
				autoStream.SkipWhiteSpace();
			}
			else
			{
				// Trailing whitespace is skipped on both paths, so the caller resumes at the next
				// markup.
				autoStream.SkipWhiteSpace();
			}
			return result;
		}
	}
}

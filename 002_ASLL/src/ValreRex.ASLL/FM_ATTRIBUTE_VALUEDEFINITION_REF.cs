/*
 * Writes and reads a DEFINITION-REF reference element whose DEST attribute is required and whose
 * text content is held in m_Value. ToXmlInternal always writes DEST, then the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, then the escaped text. gwd is reached from FromXml or from
 * FM_ATTRIBUTE_VALUE.gwe. It reads those attributes in any order, throws on a repeated attribute
 * or on a missing DEST, and collects the body text when bScanEndTag is set.
 */
using ValreRex.Xml.Dialects.File_FM_ATTRIBUTE_VALUEDEFINITION_REF;
namespace ValreRex.ASLL
{
    public partial class FM_ATTRIBUTE_VALUEDEFINITION_REF : ARRefBase
    {
		/// <summary>
		/// Serializes the current instance into XML format.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// With sTag "DEFINITION-REF" (14 characters) and every string null, the reserve is
			// 5+14+8+16+5+5+8+19+9+32+12 = 133. Each string that is present adds 8 per character.
			int iReserveLen = 5 + sTag.Length
			                  + 8
			                  + 16
			                  + 5 + (m_S?.Length * 8 ?? 0)
			                  + 5 + (m_T?.Length * 8 ?? 0)
			                  + 8 + (m_BASE?.Length * 8 ?? 0)
			                  + 19 + (m_BLUEPRINT_VALUE?.Length * 8 ?? 0)
			                  + 9 + (m_INDEX?.Length * 8 ?? 0)
			                  + 32
			                  + 12;

			sbXml.AppendWithReserve((uint) iReserveLen);
			
			sbXml.Append('<');
			sbXml.Append(sTag);

			if (sType != "FM-ATTRIBUTE-VALUEDEFINITION-REF")
			{
				sbXml.Append(" xsi:type=\"FM-ATTRIBUTE-VALUEDEFINITION-REF\"");
			}

			// DEST is written on every call, in line with gwd, which throws when it is missing.
			sbXml.Append(" DEST=\"");
			if (m_DEST < (FM_ATTRIBUTE_DEF__SUBTYPES_ENUM)1)
			{
				sbXml.AppendRaw(FM_ATTRIBUTE_DEF__SubTypes_EnumExtensions.g_asSerialise[(int)m_DEST]);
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

			// No line break follows '>' because the escaped text sits directly inside the element
			// before CloseTag.
			sbXml.Append('>');

			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			
			sbXml.CloseTag(sTag);
		}

		public static FM_ATTRIBUTE_VALUEDEFINITION_REF FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			// The scanner expects the child tag name "DEFINITION-REF", not the type name, because
			// that is how the element appears inside its parent.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DEFINITION-REF", false))
			{
				return gwd(s, out _);
			}
		}
		
		internal static unsafe FM_ATTRIBUTE_VALUEDEFINITION_REF gwd(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			FM_ATTRIBUTE_VALUEDEFINITION_REF x = new FM_ATTRIBUTE_VALUEDEFINITION_REF();
			
			bool bReadDEST = false;
			bool bReadS = false;
			bool bReadT = false;
			bool bReadBASE = false;
			bool bReadBLUEPRINT_VALUE = false;
			bool bReadINDEX = false;
			
			while (true)
			{
				s.SkipSpace();

				// Enough characters must be loaded for the widest compare in the loop, the
				// four-word BLUEPRINT-VALUE check.
				s.CurNeed(16L);
				s.TagLastRead = "DEST";

				// The one-character test rejects most other names before the wide read. pos then
				// moves 5, the length of "DEST=".
				if (s.cur[s.pos+1] == 'E' &&
				    (
				    (*(ulong*) (s.cur+s.pos) - 23644254530502724ul)
				    |(s.cur[s.pos+4] - (ulong)'=')
				    ) == 0)
				{
					s.pos+= 5;
					if (bReadDEST)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyRead, "DEST", s.Source);
					}
					// The enum is parsed against the same g_asSerialise table that ToXmlInternal
					// writes from, so written names read back to the same value.
					x.m_DEST = (FM_ATTRIBUTE_DEF__SUBTYPES_ENUM)s.NextXml_AttributeEnum(FM_ATTRIBUTE_DEF__SubTypes_EnumExtensions.g_asSerialise);
					bReadDEST = true;
				

				continue;
				}

				s.TagLastRead = "S";
				// match for  'S' '='
				if (*(uint*) (s.cur + s.pos) == 3997779u)
				{
					s.pos += 2;
					if (bReadS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyRead, "S", s.Source);
					}
					x.m_S = s.NextXml_AttributeValue();
					bReadS = true;

				continue;
				}

				s.TagLastRead = "T";
				// match for  'T' '='
				if (*(uint*) (s.cur + s.pos) == 3997780u)
				{
					s.pos += 2;
					if (bReadT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyRead, "T", s.Source);
					}
					x.m_T = s.NextXml_AttributeValue();
					bReadT = true;

				continue;
				}

				s.TagLastRead = "BASE";
				if ( (s.cur[s.pos+1]) == (int)'A' &&    //We are assuming that all the tags are capitalized. Otherwise, this check will fail
				    (  (*(ulong*) (s.cur+s.pos) - 19422129879580738ul)
				    | ( s.cur[s.pos+4] - (ulong)'=')
				    ) ==          0)
				{
					s.pos += 5;
					if (bReadBASE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyRead, "BASE", s.Source);
					}
					x.m_BASE = s.NextXml_AttributeValue();
					bReadBASE = true;

				continue;
				}  

				s.TagLastRead = "BLUEPRINT-VALUE";
				if (s.cur[s.pos + 1] == 'L' &&  //We are assuming that all the tags are capitalized. Otherwise, this check will fail
				    ((*(ulong*) (s.cur + s.pos) - 19422138470236226ul)
				     | (ulong) (*(ulong*)  (s.cur + s.pos + 4) - 21955361721417808ul)
				     | (ulong) (*(ulong*)  (s.cur + s.pos + 8) - 18296242856329300ul)
				     | (ulong) (*(ulong*)  (s.cur + s.pos+ 12) - 17170269937664076ul)
				    ) == 0)
				{
					// 16 is the length of "BLUEPRINT-VALUE=", the span the four-word compare
					// covered.
					s.pos += 16;
					if (bReadBLUEPRINT_VALUE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyRead, "BLUEPRINT-VALUE", s.Source);
					}
					x.m_BLUEPRINT_VALUE = s.NextXml_AttributeValue();
					bReadBLUEPRINT_VALUE = true;

				continue;
				}

				s.TagLastRead = "INDEX";
				if (s.cur[s.pos + 1] == 'N' &&          //We are assuming that all the tags are capitalized. Otherwise, this check will fail
				    (*(ulong*) (s.cur + s.pos) - 19422065455923273ul
				     | (ulong) (*(uint*) (s.cur + s.pos + 4) - 3997784u)
				    ) == 0)
				{
					// 6 is the length of "INDEX=".
					s.pos += 6;
					if (bReadINDEX)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyRead, "INDEX", s.Source);
					}
					x.m_INDEX = s.NextXml_AttributeValue();
					bReadINDEX = true;

				continue;
				}

				// As in the parent reader, only '>' or '/>' ends the loop; any other text goes to
				// SeekEndOfTag.
				if (s.cur[s.pos] == '>' || (s.cur[s.pos] == '/' && s.cur[s.pos + 1] == '>'))
				{
					break;
				}

				s.SeekEndOfTag();
				
			}

			s.TagLastRead = null;
			
			// The DEST check runs after the loop, so DEST may appear anywhere among the
			// attributes.
			if (!bReadDEST)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TagMissing, "FM-ATTRIBUTE-VALUEDEFINITION-REF", s.Source);
			}
			bScanEndTag = true;

			if (s.cur[s.pos] == '>')
			{
				s.pos++;
            }
			else
			{
				bScanEndTag = s.SkipSpace_EndTagFind();
			}
			

			if (bScanEndTag)
			{
				// The text content is built by concatenating two scanner reads, taken up to the
				// end tag.
				string s1 = s.NextXml_UntilEndTagFind();
				x.m_Value = s1 + s.NextXml_UntilTagIndication();
				s.SkipSpace();
				
			}
			else
			{
				// When bScanEndTag is false, no body is read and m_Value stays null.
				s.SkipSpace();
			}

			return x;
		}
    }

}

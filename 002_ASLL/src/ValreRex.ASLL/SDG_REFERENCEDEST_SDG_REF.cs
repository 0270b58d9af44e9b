/*
 * Converts one reference element between its object form and XML text, holding a DEST enum
 * attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes it inherits, and the
 * raw element content in Value. Writing goes from ToXml to WriteXmlContent, which writes the start
 * tag, attributes, content and end tag straight into the stream writer. Reading goes from FromXml
 * to ReadXmlContent. ReadXmlContent loops over attributes by comparing raw characters at the
 * scanner cursor and rejects duplicates. It then requires DEST and captures any content up to the
 * end tag as a string.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_REFERENCEDEST_SDG_REF;
#pragma warning disable 219
#pragma warning disable 169
#pragma warning disable 162
#pragma warning disable 649

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SDG_REFERENCEDEST_SDG_REF : ARRefBase
	{
		protected SDG_CLASS__SUBTYPES_ENUM m_DEST;
		public SDG_CLASS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } } 
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } } 
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			EntryGuard.Check();
			WriteXmlContent(sbXml, sTag, sType);
			// WriteXmlContent writes no line break of its own, so only this public entry point
			// ends the element with CRLF.
			sbXml.Write('\r', '\n');
		}
		unsafe internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iLen;
			// Estimates the output size from fixed attribute overhead plus 8 per character of each
			// present attribute, and reserves it with Checked. For example, tag "DEST-SDG-REF"
			// with only S = "ab" gives 133. Value's length is not part of the sum.
			iLen = 5 + sTag.Length + 8 + 9 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 25 + 12;
			sbXml.Checked((uint)iLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is only written when the caller's expected type name differs from this
			// element's own type.
			if(sType != "SDG-REFERENCEDEST-SDG-REF")
				sbXml.Write(" xsi:type=\"SDG-REFERENCEDEST-SDG-REF\"");
			sbXml.Write(" DEST=\"");
			// DEST text is looked up in the ARef_IList.rx table only when the enum's integer value
			// is below 1. Otherwise the attribute is written with empty quotes. ReadXmlContent
			// maps the text back with the same table.
			if((int)m_DEST < 1)
				sbXml.WriteInt32EList(ARef_IList.rx[(int)m_DEST]);
			sbXml.Write('"');
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteValue(m_S);
				sbXml.Write('"');
			}
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteValue(m_T);
				sbXml.Write('"');
			}
			if(m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteValue(m_BASE);
				sbXml.Write('"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteValue(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if(m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteValue(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if(m_Value != null)
				sbXml.WriteValue(m_Value);
			sbXml.WriteEndTag(sTag);
		}
		static public new SDG_REFERENCEDEST_SDG_REF FromXml(string sXml)
		{
			EntryGuard.Check();
			// The scanner is disposed when parsing ends, and the end-tag flag from ReadXmlContent
			// is not used here.
			using(XmlStreamReader sbXml = new XmlStreamReader(sXml, "DEST-SDG-REF", false))
			{
				bool bScanEndTag;
				return ReadXmlContent(sbXml, out bScanEndTag);
			}
		}
		unsafe static internal SDG_REFERENCEDEST_SDG_REF ReadXmlContent(XmlStreamReader s, out bool bScanEndTag)
		{
			SDG_REFERENCEDEST_SDG_REF O;
			O = new SDG_REFERENCEDEST_SDG_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			for(;;)
			{
				s.SkipSpace();
				// Checked(16) comes before reads of up to 16 characters from the cursor. The
				// longest test, for BLUEPRINT-VALUE, reads offsets 0 to 15.
				s.Checked(16);
				s.Def = "DEST";
				// A single character at offset 1 is tested first as a cheap reject. Then four
				// characters are compared as one long, and the fifth character must be '='. So a
				// match consumes 5 characters.
				if(*(char*)(s.Txt + s.Ndx + 1) == 'E' && (*(long*)(s.Txt + s.Ndx) ^ 23644254530502724L | *(char*)(s.Txt + s.Ndx + 4) ^ '=') == 0L)
				{
					s.Ndx += 5;
					if(bDEST)
						throw new XmlScanException(Error.ContainsDoubleAttributName, "DEST", s.ErrorPos);
					O.m_DEST = (SDG_CLASS__SUBTYPES_ENUM)s.ScanIList(ARef_IList.rx);
					bDEST = true;
				}
				else
				{
					s.Def = "S";
					if(*(uint*)(s.Txt + s.Ndx) == 3997779U)
					{
						s.Ndx += 2;
						if(bS)
							throw new XmlScanException(Error.ContainsDoubleAttributName, "S", s.ErrorPos);
						O.m_S = s.ScanString();
						bS = true;
					}
					else
					{
						s.Def = "T";
						if(*(uint*)(s.Txt + s.Ndx) == 3997780U)
						{
							s.Ndx += 2;
							if(bT)
								throw new XmlScanException(Error.ContainsDoubleAttributName, "T", s.ErrorPos);
							O.m_T = s.ScanString();
							bT = true;
						}
						else
						{
							s.Def = "BASE";
							if(*(char*)(s.Txt + s.Ndx + 1) == 'A' && (*(long*)(s.Txt + s.Ndx) ^ 19422129879580738L | *(char*)(s.Txt + s.Ndx + 4) ^ '=') == 0L)
							{
								s.Ndx += 5;
								if(bBASE)
									throw new XmlScanException(Error.ContainsDoubleAttributName, "BASE", s.ErrorPos);
								O.m_BASE = s.ScanString();
								bBASE = true;
							}
							else
							{
								s.Def = "BLUEPRINT-VALUE";
								// Four overlapping long reads cover 16 characters. The cursor is
								// then moved past all of them at once.
								if(*(char*)(s.Txt + s.Ndx + 1) == 'L' && (*(long*)(s.Txt + s.Ndx) ^ 19422138470236226L | *(long*)(s.Txt + s.Ndx + 4) ^ 21955361721417808L | *(long*)(s.Txt + s.Ndx + 8) ^ 18296242856329300L | *(long*)(s.Txt + s.Ndx + 12) ^ 17170269937664076L) == 0L)
								{
									s.Ndx += 16;
									if(bBLUEPRINT_VALUE)
										throw new XmlScanException(Error.ContainsDoubleAttributName, "BLUEPRINT-VALUE", s.ErrorPos);
									O.m_BLUEPRINT_VALUE = s.ScanString();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.Def = "INDEX";
									// When no known name matches, the loop stops at '>' or '/>'.
									// Anything else is an unknown attribute that ScanAttributBlock
									// skips before the next pass.
									if(*(char*)(s.Txt + s.Ndx + 1) == 'N' && (*(long*)(s.Txt + s.Ndx) ^ 19422065455923273L | *(uint*)(s.Txt + s.Ndx + 4) ^ 3997784U) == 0L)
									{
										s.Ndx += 6;
										if(bINDEX)
											throw new XmlScanException(Error.ContainsDoubleAttributName, "INDEX", s.ErrorPos);
										O.m_INDEX = s.ScanString();
										bINDEX = true;
									}
									else
									if(*(char*)(s.Txt + s.Ndx) == '>' || *(char*)(s.Txt + s.Ndx) == '/' && *(char*)(s.Txt + s.Ndx + 1) == '>')
									break;
									else
									s.ScanAttributBlock();
								}
							}
						}
					}
				}
			}
			s.Def = null;
			// DEST is the only required attribute. The other five stay null when absent.
			if(!bDEST)
				throw new XmlScanException(Error.MissingAttribut, "SDG-REFERENCEDEST-SDG-REF", s.ErrorPos);
			bScanEndTag = true;
			// '>' means content follows. Otherwise ScanStartEnd decides whether content and an end
			// tag follow.
			if(*(char*)(s.Txt + s.Ndx) == '>')
				s.Ndx++;
			else
			bScanEndTag = s.ScanStartEnd();
			if(bScanEndTag)
			{
				string s0;
				s0 = s.GetSubSource();
				// Content is kept as raw text: the source slice plus whatever PendingScanEndTag
				// returns.
				O.m_Value = s0 + s.PendingScanEndTag();
				s.SkipSpace();
			}
			else
			s.SkipSpace();
			return O;
		}
	}
}

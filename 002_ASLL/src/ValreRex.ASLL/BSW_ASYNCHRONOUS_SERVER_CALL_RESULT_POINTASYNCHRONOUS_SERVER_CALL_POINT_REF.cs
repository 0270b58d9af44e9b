/*
 * Writes and parses one reference element that has a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. WriteXml reserves buffer
 * room, then emits the start tag, the non-null attributes, the text and the end tag, and ToXml
 * adds a line break after it. FromXml(string) wraps the text in a scanner and hands it to the
 * scanner overload. That overload matches attribute names by reading raw UTF-16 characters at the
 * current offset, records each one once, and then reads the element content.
 */
using XmlReader2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF;
using ValreRex;
using ValreRex.Xml.Helper;
using c = ValreRex.ASLL;
using r = ValreRex.Xml.Helper.XmlReader2;
using w = ValreRex.Xml.Helper.XmlWriter2;


namespace ValreRex
{
	namespace ASLL
	{
		public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF : ARRefBase
		{
			protected BSW_ASYNCHRONOUS_SERVER_CALL_POINT__SUBTYPES_ENUM m_DEST;
			protected string m_Value;


			public BSW_ASYNCHRONOUS_SERVER_CALL_POINT__SUBTYPES_ENUM DEST
			{
				get{return m_DEST;}
				set{m_DEST=value;}
			}

			public string Value
			{
				get{return m_Value;}
				set{m_Value=value;}
			}

			public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
			{
				WriteXml(sbXml, sTag, sType);
				// The CR LF follows the end tag, so each element written through ToXml ends its
				// own line.
				sbXml.WriteCharsX('\r', '\n');
			}

			internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
			{
				// Reserves an upper bound before any write: fixed tag and attribute text plus
				// eight characters for each character of every non-null string; for example,
				// S="ab" alone adds 16 to the fixed part.
				int iLength = 5 + sTag.Length + 8 + 34 + 5 + (m_S==null ? 0 : m_S.Length<<3) + 5 + (m_T==null ? 0 : m_T.Length<<3) + 8 + (m_BASE==null ? 0 : m_BASE.Length<<3) + 19 + (m_BLUEPRINT_VALUE==null ? 0 : m_BLUEPRINT_VALUE.Length<<3) + 9 + (m_INDEX==null ? 0 : m_INDEX.Length<<3) + 75 + 8 + 1 + 3    ;
				sbXml.CheckLength((uint)iLength);
				sbXml.WriteCharX('<');
				sbXml.WriteChars(sTag);
				// The xsi:type attribute is written only when the caller's expected type name
				// differs from this class's element type.
				if (sType!="BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINTASYNCHRONOUS-SERVER-CALL-POINT-REF")
					{sbXml.WriteChars(" xsi:type=\"BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINTASYNCHRONOUS-SERVER-CALL-POINT-REF\"");}
				sbXml.WriteChars(" DEST=\"");
				// Only enum values below 1 are looked up in the string table; any other value
				// leaves DEST as an empty attribute.
				if ((int)m_DEST<1)
					sbXml.WriteString(c.SHARED.BSW_ASYNCHRONOUS_SERVER_CALL_POINT__SUBTYPES_ENUM_STRINGS[(int)m_DEST]);
				sbXml.WriteCharX('\"');
				if (m_S != null)
				{
					sbXml.WriteChars(" S=\"");
					sbXml.WriteLString(m_S);
					sbXml.WriteCharX('\"');
				}
				if (m_T != null)
				{
					sbXml.WriteChars(" T=\"");
					sbXml.WriteLString(m_T);
					sbXml.WriteCharX('\"');
				}
				if (m_BASE != null)
				{
					sbXml.WriteChars(" BASE=\"");
					sbXml.WriteLString(m_BASE);
					sbXml.WriteCharX('\"');
				}
				if (m_BLUEPRINT_VALUE != null)
				{
					sbXml.WriteChars(" BLUEPRINT-VALUE=\"");
					sbXml.WriteLString(m_BLUEPRINT_VALUE);
					sbXml.WriteCharX('\"');
				}
				if (m_INDEX != null)
				{
					sbXml.WriteChars(" INDEX=\"");
					sbXml.WriteLString(m_INDEX);
					sbXml.WriteCharX('\"');
				}
				sbXml.WriteCharX('>');
				// A null Value yields an element with no text between its start and end tags.
				if (m_Value!=null)
				{
					sbXml.WriteLString(m_Value);
				}
				sbXml.WriteEndTag(sTag);
			}
			public static BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF FromXml(string sXml)
			{
				unsafe
				{
					using( XmlReader2 s = new XmlReader2(sXml, "ASYNCHRONOUS-SERVER-CALL-POINT-REF", false))
					{
						bool bScanEndTag;
						return FromXml(s, out bScanEndTag);
					}
				}
			}
			internal unsafe static BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF FromXml(XmlReader2 s, out bool bScanEndTag)
			{
				BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF o = new BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF();
				bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
				while(true)
				{
					s.Ignore();
					// Sixteen characters must be available because the longest name test below
					// reads offsets 0 to 15 ("BLUEPRINT-VALUE=").
					s.CheckLength(16);
					s.xTAG="DEST";
					// The check at offset+1 rejects most mismatches quickly; then the packed
					// "DEST" is subtracted from a 64-bit read and ORed with the fifth character
					// minus '=', so the result is zero only when "DEST=" matches exactly.
					if (*(ushort*)(s.pcXml + ((s.iOffset+1)<<1)) == 'E' && (*(long*)(s.pcXml + (s.iOffset<<1)) - ((long)'D' | (long)'E' << 16 | (long)'S' << 32 | (long)'T' << 48) | (long)(uint)(*(ushort*)(s.pcXml + ((s.iOffset+4)<<1)) - '=')) == 0)
					{
						s.iOffset += 5;
						// A repeated attribute throws rather than silently overwriting the first
						// value.
						if (bDEST)
							throw new XmlScanException(Error.NodeRedefinition, "DEST", s.iLine);
						o.m_DEST=(BSW_ASYNCHRONOUS_SERVER_CALL_POINT__SUBTYPES_ENUM)s.ScanXmlEnum(c.SHARED.BSW_ASYNCHRONOUS_SERVER_CALL_POINT__SUBTYPES_ENUM_STRINGS);
						bDEST=true;
						continue;
					}
					s.xTAG="S";
					// A single 32-bit read compares both characters of "S=" at once.
					if (*(uint*)(s.pcXml + (s.iOffset<<1)) == ((uint)'S' | (uint)'=' << 16))
					{
						s.iOffset += 2;
						if (bS)
							throw new XmlScanException(Error.NodeRedefinition, "S", s.iLine);
						o.m_S = s.ScanLString();
						bS=true;
						continue;
					}
					s.xTAG="T";
					if (*(uint*)(s.pcXml + (s.iOffset<<1)) == ((uint)'T' | (uint)'=' << 16))
					{
						s.iOffset += 2;
						if (bT)
							throw new XmlScanException(Error.NodeRedefinition, "T", s.iLine);
						o.m_T = s.ScanLString();
						bT=true;
						continue;
					}
					s.xTAG="BASE";
					if (*(ushort*)(s.pcXml + ((s.iOffset+1)<<1)) == 'A' && (*(long*)(s.pcXml + (s.iOffset<<1)) - ((long)'B' | (long)'A' << 16 | (long)'S' << 32 | (long)'E' << 48) | (long)(uint)(*(ushort*)(s.pcXml + ((s.iOffset+4)<<1)) - '=')) == 0)
					{
						s.iOffset += 5;
						if (bBASE)
							throw new XmlScanException(Error.NodeRedefinition, "BASE", s.iLine);
						o.m_BASE = s.ScanLString();
						bBASE=true;
						continue;
					}
					s.xTAG="BLUEPRINT-VALUE";
					// Four 64-bit reads cover all sixteen characters of "BLUEPRINT-VALUE=", and
					// any nonzero difference fails the match.
					if (*(ushort*)(s.pcXml + ((s.iOffset+1)<<1)) == 'L' && (*(long*)(s.pcXml + (s.iOffset<<1)) - ((long)'B' | (long)'L' << 16 | (long)'U' << 32 | (long)'E' << 48) | *(long*)(s.pcXml + ((s.iOffset+4)<<1)) - ((long)'P' | (long)'R' << 16 | (long)'I' << 32 | (long)'N' << 48) | *(long*)(s.pcXml + ((s.iOffset+8)<<1)) - ((long)'T' | (long)'-' << 16 | (long)'V' << 32 | (long)'A' << 48) | *(long*)(s.pcXml + ((s.iOffset+12)<<1)) - ((long)'L' | (long)'U' << 16 | (long)'E' << 32 | (long)'=' << 48)) == 0)
					{
						s.iOffset += 16;
						if (bBLUEPRINT_VALUE)
							throw new XmlScanException(Error.NodeRedefinition, "BLUEPRINT-VALUE", s.iLine);
						o.m_BLUEPRINT_VALUE = s.ScanLString();
						bBLUEPRINT_VALUE=true;
						continue;
					}
					s.xTAG="INDEX";
					// A 64-bit read covers "INDE" and a 32-bit read covers "X=", six characters in
					// all.
					if (*(ushort*)(s.pcXml + ((s.iOffset+1)<<1)) == 'N' && (*(long*)(s.pcXml + (s.iOffset<<1)) - ((long)'I' | (long)'N' << 16 | (long)'D' << 32 | (long)'E' << 48) | (long)(ulong)(*(uint*)(s.pcXml + ((s.iOffset+4)<<1)) - ((uint)'X' | (uint)'=' << 16))) == 0)
					{
						s.iOffset += 6;
						if (bINDEX)
							throw new XmlScanException(Error.NodeRedefinition, "INDEX", s.iLine);
						o.m_INDEX = s.ScanLString();
						bINDEX=true;
						continue;
					}
					// The loop ends at '>' or "/>"; any other attribute is passed to SkipOther and
					// then ignored.
					if (*(ushort*)(s.pcXml + (s.iOffset<<1)) == '>' || *(ushort*)(s.pcXml + (s.iOffset<<1)) == '/' && *(ushort*)(s.pcXml + ((s.iOffset+1)<<1)) == '>')
						break;
					s.SkipOther();
				}
				s.xTAG=null;
				// DEST is the only required attribute, so a tag without it throws MissingNode.
				if (!bDEST)
					throw new XmlScanException(Error.MissingNode, "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINTASYNCHRONOUS-SERVER-CALL-POINT-REF", s.iLine);
				bScanEndTag=true;
				// After '>', content follows directly. Otherwise the tag ends in "/>", and
				// ScanXmlForEndTag decides whether content is read.
				if (*(ushort*)(s.pcXml + (s.iOffset<<1)) == '>')
					++(s.iOffset);
				else
					bScanEndTag = s.ScanXmlForEndTag();
				if (bScanEndTag)
				{
					string sVALUE=s.ScanXmlValue();
					// The text is built from the value scan and the whitespace-value scan joined
					// together.
					o.m_Value=sVALUE + s.ScanWhiteSpacedValue();
					s.Ignore();
				}
				else
				{
					// In this path m_Value stays null, because the new object never had it set.
					s.Ignore();
				}
				return o;
			}
		}
	}
}

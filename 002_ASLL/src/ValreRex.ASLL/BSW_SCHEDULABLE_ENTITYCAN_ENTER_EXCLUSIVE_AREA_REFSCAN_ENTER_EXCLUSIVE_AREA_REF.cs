/*
 * Represents a reference element with a required enum attribute DEST, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX held in fields of ARRefBase, and a text value.
 * WriteXml reserves buffer space and writes each attribute only when it is set, followed by the
 * text and the closing tag. Parse reads attributes in any order through a chain of fixed-constant
 * comparisons, throws on a repeated attribute or a missing DEST, skips unknown attributes, and
 * then reads the text content. FromXml and ToXml wrap these two methods for string input and for
 * writer output.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF : ARRefBase
	{
		/// <summary>
		/// Required on parse; written back through the ExclusiveAreaSubtypeNames table.
		/// </summary>
		protected EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; null writes an empty body.
		/// </summary>
		protected string m_Value;
		public EXCLUSIVE_AREA__SUBTYPES_ENUM DEST
		{
			get{ return m_DEST; }
			set{ m_DEST = value; }
		}
		public string Value
		{
			get{ return m_Value; }
			set{ m_Value = value; }
		}
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();

			WriteXml( sbXml, sTag, sType );
			sbXml.W1('\r','\n');
		}
		internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType)
		{

			int iSize;
			// Each set string attribute reserves 8 per character, on top of fixed overhead for the
			// names and quotes. For example, a 28-character tag with only S="ab" set gives
			// 5+28+8+14+5+16+5+8+19+9+79+12 = 208.
			iSize = 	5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_BASE != null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) + 79 + 12 ;
			sbXml.Ensure((uint) iSize);
			sbXml.W1('<');
			sbXml.W(sTag);
			// xsi:type is written only when the requested type name differs from this element's
			// own type name.
			if(sType != "BSW-SCHEDULABLE-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFSCAN-ENTER-EXCLUSIVE-AREA-REF")
			{
				sbXml.W(" xsi:type=\"BSW-SCHEDULABLE-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFSCAN-ENTER-EXCLUSIVE-AREA-REF\"");
			}
			sbXml.W(" DEST=\"");
			// A name is looked up only for enum values below 1; for any other value the DEST
			// quotes enclose nothing.
			if((int)m_DEST<1)
			{
				sbXml.WS(XmlAttrEnums.ExclusiveAreaSubtypeNames[(int)m_DEST]);
			}
			sbXml.W1('\"');
			// Each optional attribute is written only when non-null, in a fixed order that does
			// not depend on the order it was parsed in.
			if(m_S != null)
			{
				sbXml.W(" S=\"");
				sbXml.W2(m_S);
				sbXml.W1('\"');
			}
			if(m_T != null)
			{
				sbXml.W(" T=\"");
				sbXml.W2(m_T);
				sbXml.W1('\"');
			}
			if(m_BASE != null)
			{
				sbXml.W(" BASE=\"");
				sbXml.W2(m_BASE);
				sbXml.W1('\"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.W(" BLUEPRINT-VALUE=\"");
				sbXml.W2(m_BLUEPRINT_VALUE);
				sbXml.W1('\"');
			}
			if(m_INDEX != null)
			{
				sbXml.W(" INDEX=\"");
				sbXml.W2(m_INDEX);
				sbXml.W1('\"');
			}
			sbXml.W1('>');
			if(m_Value != null)
			{
				sbXml.W2(m_Value);
			}
			sbXml.WX(sTag);
		}
		public static BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF FromXml( String sXml )
		{
			RuntimeCheck.Verify();

			using( XmlScanner s = new XmlScanner( sXml, "CAN-ENTER-EXCLUSIVE-AREA-REF" ,  false ) )
			{
				bool bST;
				return Parse( s, out bST );
			}
		}
		internal unsafe static BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF Parse( XmlScanner s ,out bool bScanEndTag)
		{

			BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF_res = new BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF();
			// One flag per attribute, used to detect duplicates and, for DEST, absence.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while(true)
			{
				s.SkipWhitespace();
				// Loads 16 characters ahead, enough for the widest comparison in the chain below.
				s.Ensure( 8 + 8 );
				// CurrentAttribute names the attribute under test and is cleared after the loop.
				// On a match, the cursor skips the matched prefix so that ReadEnumAttribute starts
				// at the value.
				s.CurrentAttribute = "DEST"; if( *(ushort*)(s.pBuffer+s.Pos+1)==69 && ( *(long*)(s.pBuffer+s.Pos) - 23644254530502724L | (long)( *(ushort*)(s.pBuffer+s.Pos+4) - 61 ) ) == 0 )
				{
					s.Pos += 5;
					if( bDEST )
					{
						// A repeated attribute aborts the whole parse with the scanner's location.
						throw new XmlScanException( Error.ERR_ATTRIBUTE_ALREADY_SET, "DEST", s.Location  );
					}
					// The attribute text is resolved to an index in ExclusiveAreaSubtypeNames and
					// cast to the enum.
					BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF_res.m_DEST = (EXCLUSIVE_AREA__SUBTYPES_ENUM) s.ReadEnumAttribute( XmlAttrEnums.ExclusiveAreaSubtypeNames );
					bDEST = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					if( *(uint*)(s.pBuffer+s.Pos) - 3997779 == 0 )
					{
						s.Pos += 2;
						if( bS )
						{
							throw new XmlScanException( Error.ERR_ATTRIBUTE_ALREADY_SET, "S", s.Location  );
						}
						BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF_res.m_S = s.ReadAttribute();
						bS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if( *(uint*)(s.pBuffer+s.Pos) - 3997780 == 0 )
						{
							s.Pos += 2;
							if( bT )
							{
								throw new XmlScanException( Error.ERR_ATTRIBUTE_ALREADY_SET, "T", s.Location  );
							}
							BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF_res.m_T = s.ReadAttribute();
							bT = true;
						}
						else
						{
							s.CurrentAttribute = "BASE"; if( *(ushort*)(s.pBuffer+s.Pos+1)==65 && ( *(long*)(s.pBuffer+s.Pos) - 19422129879580738L | (long)( *(ushort*)(s.pBuffer+s.Pos+4) - 61 ) ) == 0 )
							{
								s.Pos += 5;
								if( bBASE )
								{
									throw new XmlScanException( Error.ERR_ATTRIBUTE_ALREADY_SET, "BASE", s.Location  );
								}
								BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF_res.m_BASE = s.ReadAttribute();
								bBASE = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE"; if( *(ushort*)(s.pBuffer+s.Pos+1)==76 && ( *(long*)(s.pBuffer+s.Pos) - 19422138470236226L | *(long*)(s.pBuffer+s.Pos+4) - 21955361721417808L | *(long*)(s.pBuffer+s.Pos+8) - 18296242856329300L | *(long*)(s.pBuffer+s.Pos+12) - 17170269937664076L ) == 0 )
								{
									s.Pos += 16;
									if( bBLUEPRINT_VALUE )
									{
										throw new XmlScanException( Error.ERR_ATTRIBUTE_ALREADY_SET, "BLUEPRINT-VALUE", s.Location  );
									}
									BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF_res.m_BLUEPRINT_VALUE = s.ReadAttribute();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX"; if( *(ushort*)(s.pBuffer+s.Pos+1)==78 && ( *(long*)(s.pBuffer+s.Pos) - 19422065455923273L | (long)( *(uint*)(s.pBuffer+s.Pos+4) - 3997784 ) ) == 0 )
									{
										s.Pos += 6;
										if( bINDEX )
										{
											throw new XmlScanException( Error.ERR_ATTRIBUTE_ALREADY_SET, "INDEX", s.Location  );
										}
										BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF_res.m_INDEX = s.ReadAttribute();
										bINDEX = true;
									}
									else
									{
										// At either form of tag close tested here the attribute
										// loop ends; any unrecognized attribute is skipped, not
										// rejected.
										if( *(ushort*)(s.pBuffer+s.Pos) == 62 || *(ushort*)(s.pBuffer+s.Pos)==47 && *(ushort*)(s.pBuffer+s.Pos+1) == 62 )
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
			// DEST is mandatory; the others may stay null.
			if( !bDEST )
			{
				throw new XmlScanException( Error.ERR_ELEMENT_ATTRIBUTE_MISSED, "BSW-SCHEDULABLE-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFSCAN-ENTER-EXCLUSIVE-AREA-REF", s.Location  );
			}
			bScanEndTag = true;
			if( *(((ushort*)s.pBuffer)+s.Pos) == 62 )
			{
				s.Pos ++;
			}
			else
			{
				// Uses the text-aware variant because this element carries character content, not
				// child elements.
				bScanEndTag = s.ScanStartTagEndWithText();
			}
			if( bScanEndTag )
			{
				// The value is the text up to any markup, joined with the rest read up to the end
				// tag.
				string s142 = s.ReadText();
				BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF_res.m_Value = s142 + s.ReadTextToEndTag();
				s.SkipWhitespace();
			}
			else
			{
				// With no body, m_Value stays null.
				s.SkipWhitespace();
			}
			return BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF_res;
		}
	}
}

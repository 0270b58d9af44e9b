/*
 * Serializes and parses one reference element whose required DEST attribute holds a
 * LIN_FRAME_TRIGGERING__SUBTYPES_ENUM value and whose text is kept in Value. ToXml wraps
 * WriteXmlContent, which writes the start tag with DEST and each non-null optional attribute, then
 * the text and the end tag. FromXml(string) opens a scanner and hands it to the scanner-based
 * FromXml. That method loops over the attributes by comparing raw buffer code units, rejects
 * duplicates and requires DEST, then reads any text content up to the end tag.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_ENTRYFRAME_TRIGGERING_REF_SubTypes;
using ns = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class APPLICATION_ENTRYFRAME_TRIGGERING_REF : ARRefBase
	{
		#region Properties
		/// <summary>
		/// Required when parsing: FromXml throws MissingAttribute if no DEST attribute was read.
		/// </summary>
		protected LIN_FRAME_TRIGGERING__SUBTYPES_ENUM m_DEST;
		public LIN_FRAME_TRIGGERING__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		
		/// <summary>
		/// Stays null after parsing an element without content.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }
		
		#endregion

		#region new parsing code
		public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
		{
			WriteXmlContent( sbXml, sTag, sType );
			// Each element written through ToXml is followed by a CR LF pair, while
			// WriteXmlContent alone writes none.
			sbXml.Append('\r', '\n');
		}
		internal void WriteXmlContent( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed parts plus eight per character of each non-null optional attribute. With a
			// 20-character tag and no optional attributes the sum is 5+20+8+20+5+5+8+19+9+37+12 =
			// 148, and an m_S of length 3 adds 24, giving 172.
			int iExpandCapacity = (5)+(sTag).Length+(8)+(20)+(5)+(((m_S != null) ? m_S.Length*8 : 0))+(5)+(((m_T != null) ? m_T.Length*8 : 0))+(8)+(((m_BASE != null) ? m_BASE.Length*8 : 0))+(19)+(((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length*8 : 0))+(9)+(((m_INDEX != null) ? m_INDEX.Length*8 : 0))+(37)+(12);
			sbXml.EnsureCapacity((uint)(iExpandCapacity));
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own.
			if (sType != "APPLICATION-ENTRYFRAME-TRIGGERING-REF")
				sbXml.Append( " xsi:type=\"APPLICATION-ENTRYFRAME-TRIGGERING-REF\"" );
			sbXml.Append( " DEST=\"" );
			if ((int)m_DEST < 1) sbXml.AppendRaw( EnumStrings.LIN_FRAME_TRIGGERING__SUBTYPES_ENUMValues[(int)m_DEST] );
			sbXml.Append( '"' );
			// m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX are not declared here; each is
			// written only when non-null, with its value passed through XmlAppend.
			if (null != m_S) { sbXml.Append( " S=\"" );  sbXml.XmlAppend(m_S); sbXml.Append( '"' ); }
			if (null != m_T) { sbXml.Append( " T=\"" );  sbXml.XmlAppend(m_T); sbXml.Append( '"' ); }
			if (null != m_BASE) { sbXml.Append( " BASE=\"" );  sbXml.XmlAppend(m_BASE); sbXml.Append( '"' ); }
			if (null != m_BLUEPRINT_VALUE) { sbXml.Append( " BLUEPRINT-VALUE=\"" );  sbXml.XmlAppend(m_BLUEPRINT_VALUE); sbXml.Append( '"' ); }
			if (null != m_INDEX) { sbXml.Append( " INDEX=\"" );  sbXml.XmlAppend(m_INDEX); sbXml.Append( '"' ); }
			sbXml.Append( '>');
			// A null Value still produces both the start tag and the end tag.
			if (null != m_Value) sbXml.XmlAppend( m_Value );
			sbXml.AppendEndTag( sTag );
		}
		#endregion

		#region new parsing code
		public static APPLICATION_ENTRYFRAME_TRIGGERING_REF FromXml( string sXml )
		{
			// The scanner is disposed whether parsing returns or throws, and the flag telling
			// whether content was scanned is discarded.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "FRAME-TRIGGERING-REF", false ))
			{
				bool b;
				return FromXml( s, out b);
			}
		}
		internal static unsafe APPLICATION_ENTRYFRAME_TRIGGERING_REF FromXml( global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			APPLICATION_ENTRYFRAME_TRIGGERING_REF obj = new APPLICATION_ENTRYFRAME_TRIGGERING_REF();
			// There is one flag per attribute, so a second occurrence throws DuplicateAttribute
			// with the current line.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				// Makes at least 16 code units available before the unsafe reads, because the
				// longest comparison, for BLUEPRINT-VALUE, reads 16 units from the cursor.
				s.EnsureCapacity( 16 );
				// CurrentAttribute names the attribute being tried at each step and is reset to
				// null once the loop ends.
				s.CurrentAttribute = "DEST";
				// The buffer is read as two-byte units, so a position is scaled by 2. One unit is
				// tested first, then wider words are subtracted from constants and OR-ed together,
				// so the match holds only when every difference is zero.
				if (*(ushort*)(s.m_pBuffer+((int)s.m_nPos+1)*2) == 69 && ((*(long*)(s.m_pBuffer+(int)s.m_nPos*2)-23644254530502724)|(long)(uint)(*(ushort*)(s.m_pBuffer+((int)s.m_nPos+4)*2)-61)) == 0)
				{
					// Skips the five units just compared, leaving the cursor where ReadEnum
					// expects the value.
					s.m_nPos += 5;
					if (bDEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "DEST", s.m_nLine);
					obj.m_DEST = (LIN_FRAME_TRIGGERING__SUBTYPES_ENUM)s.ReadEnum( EnumStrings.LIN_FRAME_TRIGGERING__SUBTYPES_ENUMValues );
					bDEST = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					if (*(uint*)(s.m_pBuffer+((int)s.m_nPos)*2) == 3997779u)
					{
						s.m_nPos += 2;
						if (bS) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "S", s.m_nLine);
						obj.m_S = s.ReadAttributeString();
						bS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(uint*)(s.m_pBuffer+((int)s.m_nPos)*2) == 3997780u)
						{
							s.m_nPos += 2;
							if (bT) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "T", s.m_nLine);
							obj.m_T = s.ReadAttributeString();
							bT = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (*(ushort*)(s.m_pBuffer+((int)s.m_nPos+1)*2) == 65 && ((*(long*)(s.m_pBuffer+(int)s.m_nPos*2)-19422129879580738)|(long)(uint)(*(ushort*)(s.m_pBuffer+((int)s.m_nPos+4)*2)-61)) == 0)
							{
								s.m_nPos += 5;
								if (bBASE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "BASE", s.m_nLine);
								obj.m_BASE = s.ReadAttributeString();
								bBASE = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if (*(ushort*)(s.m_pBuffer+((int)s.m_nPos+1)*2) == 76 && ((*(long*)(s.m_pBuffer+(int)s.m_nPos*2)-19422138470236226)|(*(long*)(s.m_pBuffer+((int)s.m_nPos+4)*2)-21955361721417808)|(*(long*)(s.m_pBuffer+((int)s.m_nPos+8)*2)-18296242856329300)|(*(long*)(s.m_pBuffer+((int)s.m_nPos+12)*2)-17170269937664076)) == 0)
								{
									s.m_nPos += 16;
									if (bBLUEPRINT_VALUE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_nLine);
									obj.m_BLUEPRINT_VALUE = s.ReadAttributeString();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (*(ushort*)(s.m_pBuffer+((int)s.m_nPos+1)*2) == 78 && ((*(long*)(s.m_pBuffer+(int)s.m_nPos*2)-19422065455923273)|(long)(*(uint*)(s.m_pBuffer+((int)s.m_nPos+4)*2)-3997784u)) == 0)
									{
										s.m_nPos += 6;
										if (bINDEX) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "INDEX", s.m_nLine);
										obj.m_INDEX = s.ReadAttributeString();
										bINDEX = true;
									}
									else
									{
										// At a position matching none of the names, the loop ends
										// when the units at the cursor equal the values tested
										// here; otherwise the unknown attribute is skipped and
										// scanning continues.
										if (*(ushort*)(s.m_pBuffer+(int)s.m_nPos*2) == 62 || *(ushort*)(s.m_pBuffer+(int)s.m_nPos*2) == 47 && *(ushort*)(s.m_pBuffer+((int)s.m_nPos+1)*2) == 62)
											break;
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			if (!bDEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MissingAttribute, "APPLICATION-ENTRYFRAME-TRIGGERING-REF", s.m_nLine);
			
			bScanEndTag = true;
			// If the unit at the cursor matches, it is consumed and content is expected. Otherwise
			// ScanStartTagEnd decides, and a false result leaves Value null.
			if (*(ushort*)(s.m_pBuffer+(int)s.m_nPos*2) == 62)
			{
				s.m_nPos++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				string sValue = s.ReadText();
				// Value joins the text read here with whatever ReadEndTag returns.
				obj.m_Value = sValue + s.ReadEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return obj;
		}
		#endregion
	}
}

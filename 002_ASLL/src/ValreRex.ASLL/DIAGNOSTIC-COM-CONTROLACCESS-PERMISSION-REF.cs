/*
 * Serializes and parses a reference element whose text content is the referenced path, carrying a
 * required DEST enum attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX string
 * attributes. WriteXml builds the element on an XmlStreamWriter, and ToXml adds a CRLF after it.
 * The scanner-based FromXml reads attributes in any order, then reads text content only when the
 * start tag is not self-closing. Reading the closing tag is left to the caller, which learns
 * through bScanEndTag whether one is still pending.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROLACCESS_PERMISSION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_COM_CONTROLACCESS_PERMISSION_REF : ARRefBase
	{
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM	m_DEST;
		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		protected String m_Value;
		public String Value { get => m_Value; set => m_Value = value; }
		public override void ToXml( XmlStreamWriter sbXml, String sTag, String sType)
		{
			WriteXml( sbXml, sTag, sType);
			sbXml.Append('\r','\n');
		}
		internal void WriteXml( XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Reserves space up front: fixed markup counts plus 8 per character of each non-null
			// optional attribute. This is an estimate and does not track the exact output length.
			sbXml.EnsureCapacity( (UInt32)(5 /* '<', '>', '<', '/', '>' */
			+ sTag.Length
			+ 8 /* "</$DEST=\"\"" */
			+ 28
			+ 5 /* "/$S=\"\"" */
			+ (m_S != null ? (8 * m_S.Length) : 0)
			+ 5 /* "/$T=\"\"" */
			+ (m_T != null ? (8 * m_T.Length) : 0)
			+ 8 /* "/$BASE=\"\"" */
			+ (m_BASE != null ? (8 * m_BASE.Length) : 0)
			+ 19 /* "/$BLUEPRINT-VALUE=\"\"" */
			+ (m_BLUEPRINT_VALUE != null ? (8 * m_BLUEPRINT_VALUE.Length) : 0)
			+ 9 /* "/$INDEX=\"\"" */
			+ (m_INDEX != null ? (8 * m_INDEX.Length) : 0)
			+ 43
			+ 12
			));
			sbXml.Append('<');
			sbXml.Append( sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name.
			if ( sType != "DIAGNOSTIC-COM-CONTROLACCESS-PERMISSION-REF")
			{
				sbXml.Append( " xsi:type=\"DIAGNOSTIC-COM-CONTROLACCESS-PERMISSION-REF\"");
			}
			sbXml.Append( " DEST=\"");
			// DEST is always emitted, but the enum name is looked up only for cast values below 1.
			// Any other value leaves the attribute as an empty string.
			if ( (Int32)m_DEST < 1)
			{
				sbXml.FastAppend( EnumNames.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES[(Int32)m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is written only when non-null, and its value is XML-escaped.
			// A null attribute is therefore left out rather than written empty.
			if ( m_S != null)
			{
				sbXml.Append( " S=\"");
				sbXml.FastAppendEncodeXml( m_S);
				sbXml.Append('"');
			}
			if ( m_T != null)
			{
				sbXml.Append( " T=\"");
				sbXml.FastAppendEncodeXml( m_T);
				sbXml.Append('"');
			}
			if ( m_BASE != null)
			{
				sbXml.Append( " BASE=\"");
				sbXml.FastAppendEncodeXml( m_BASE);
				sbXml.Append('"');
			}
			if ( m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append( " BLUEPRINT-VALUE=\"");
				sbXml.FastAppendEncodeXml( m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if ( m_INDEX != null)
			{
				sbXml.Append( " INDEX=\"");
				sbXml.FastAppendEncodeXml( m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if ( m_Value != null)
			{
				sbXml.FastAppendEncodeXml( m_Value);
			}
			sbXml.AppendEndTag( sTag);
		}
		public static DIAGNOSTIC_COM_CONTROLACCESS_PERMISSION_REF FromXml( String sXml)
		{
			// The scanner is created for this one string and is disposed by the using block. The
			// end-tag flag is thrown away because no caller continues scanning.
			using ( XmlScanner Scanner = new XmlScanner( sXml, "ACCESS-PERMISSION-REF", false))
			{
				Boolean bScanEndTag;
				return FromXml( Scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Entered with the scanner just past the element name. It returns with the scanner past
		/// the text content, or past "/&gt;". The closing tag is still unread when bScanEndTag is
		/// true.
		/// </summary>
		internal static DIAGNOSTIC_COM_CONTROLACCESS_PERMISSION_REF FromXml (XmlScanner Scanner, out Boolean bScanEndTag)
		{
			DIAGNOSTIC_COM_CONTROLACCESS_PERMISSION_REF Value = new DIAGNOSTIC_COM_CONTROLACCESS_PERMISSION_REF( );
			Boolean bDESTFound = false;
			Boolean bSFound = false;
			Boolean bTFound = false;
			Boolean bBASEFound = false;
			Boolean bBLUEPRINT_VALUEFound = false;
			Boolean bINDEXFound = false;
			while ( true)
			{
				Scanner.ParseWhiteSpace( );
				// Sixteen characters covers the longest attribute prefix compared below,
				// "BLUEPRINT-VALUE=", so IsAtText never reads beyond the buffered text.
				Scanner.EnsureScanLength( 16);
				// sAttribName is set before each test so that a duplicate or parse error reports
				// the attribute being examined.
				Scanner.sAttribName = "DEST";
				if ( IsAtText( Scanner, "DEST="))
				{
					// The index advances by the length of the matched prefix, here "DEST=" at 5.
					// ParseAttribEnumSimple then starts at the opening quote.
					Scanner.m_iIndex += 5;
					if ( bDESTFound)
					{
						throw new XmlScanException( Error.ASLL29, Scanner.sAttribName, Scanner.iLine);
					}
					Value.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)Scanner.ParseAttribEnumSimple( EnumNames.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES);
					bDESTFound = true;
				} else
				{
					Scanner.sAttribName = "S";
					if ( IsAtText( Scanner, "S="))
					{
						Scanner.m_iIndex += 2;
						if ( bSFound)
						{
							throw new XmlScanException( Error.ASLL29, Scanner.sAttribName, Scanner.iLine);
						}
						Value.m_S = Scanner.ParseAttribStringSimple( );
						bSFound = true;
					} else
					{
						Scanner.sAttribName = "T";
						if ( IsAtText( Scanner, "T="))
						{
							Scanner.m_iIndex += 2;
							if ( bTFound)
							{
								throw new XmlScanException( Error.ASLL29, Scanner.sAttribName, Scanner.iLine);
							}
							Value.m_T = Scanner.ParseAttribStringSimple( );
							bTFound = true;
						} else
						{
							Scanner.sAttribName = "BASE";
							if ( IsAtText( Scanner, "BASE="))
							{
								Scanner.m_iIndex += 5;
								if ( bBASEFound)
								{
									throw new XmlScanException( Error.ASLL29, Scanner.sAttribName, Scanner.iLine);
								}
								Value.m_BASE = Scanner.ParseAttribStringSimple( );
								bBASEFound = true;
							} else
							{
								Scanner.sAttribName = "BLUEPRINT-VALUE";
								if ( IsAtText( Scanner, "BLUEPRINT-VALUE="))
								{
									Scanner.m_iIndex += 16;
									if ( bBLUEPRINT_VALUEFound)
									{
										throw new XmlScanException( Error.ASLL29, Scanner.sAttribName, Scanner.iLine);
									}
									Value.m_BLUEPRINT_VALUE = Scanner.ParseAttribStringSimple( );
									bBLUEPRINT_VALUEFound = true;
								} else
								{
									Scanner.sAttribName = "INDEX";
									if ( IsAtText( Scanner, "INDEX="))
									{
										Scanner.m_iIndex += 6;
										if ( bINDEXFound)
										{
											throw new XmlScanException( Error.ASLL29, Scanner.sAttribName, Scanner.iLine);
										}
										Value.m_INDEX = Scanner.ParseAttribStringSimple( );
										bINDEXFound = true;
									} else
									{
										// The loop stops without consuming ">" or "/>". Any
										// attribute it does not recognise is skipped rather than
										// rejected.
										if ( IsAtText( Scanner, ">") || IsAtText( Scanner, "/>"))
										{
											break;
										}
										Scanner.IgnoreUnknownAttribute( );
									}
								}
							}
						}
					}
				}
			}
			Scanner.sAttribName = null;
			// DEST is the only required attribute, so its absence raises ASLL8 after all
			// attributes have been seen.
			if ( bDESTFound == false)
			{
				throw new XmlScanException( Error.ASLL8, "DIAGNOSTIC-COM-CONTROLACCESS-PERMISSION-REF", Scanner.iLine);
			}
			bScanEndTag = true;
			if ( IsAtText( Scanner, ">"))
			{
				Scanner.m_iIndex++;
			} else
			{
				// For "/>" the scanner's result decides whether end-tag handling follows. A false
				// result leaves Value null and tells the caller not to look for a closing tag.
				bScanEndTag = Scanner.ParseSingleEndTagEnd( );
			}
			if ( bScanEndTag)
			{
				String V = Scanner.ParseText( );
				// The text is read up to the next markup, and any trailing entity is appended
				// after it.
				Value.m_Value = V + Scanner.ParseXmlEntity( );
				Scanner.ParseWhiteSpace( );
			} else
			{
				Scanner.ParseWhiteSpace( );
			}
			return Value;
		}
		/// <summary>
		/// Compares characters in place at the scanner's current index without checking bounds.
		/// Callers must first make sText.Length characters available with EnsureScanLength.
		/// </summary>
		private static unsafe Boolean IsAtText( XmlScanner Scanner, String sText)
		{
			Char* pText = (Char*)Scanner.m_pBuffer + Scanner.m_iIndex;
			for ( Int32 i = 0; i < sText.Length; i++)
			{
				if ( pText[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
